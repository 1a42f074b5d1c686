/*
 * Shows item messages in a list window whose rows come from boItemMessageList, and adds Select as
 * the only toolbar command. GetGridLayout defines the three visible columns and their widths.
 * LayoutGrid gives them captions from rhItemMessage.Field and hides any other column the row
 * carries. GetLookupObject turns the chosen row into a full record by reading it again by ID.
 */
using System.Drawing;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;
using LanteVex.Common;
using Infragistics.Win.UltraWinGrid;

namespace LanteVex.Forms
{
    /// <summary>
    /// Pick-list of item messages. The list shows its own rows; the picked record is returned as
    /// the full item message read by its ID.
    /// </summary>
    public class frmItemMessageList : frmBaseListView
    {
        public const int FORM_ID = 951003024;

        public static string FORM_NAME
        {
            get { return ResRmsText.Text("FRM_ITEMMESSAGE_LIST"); }
        }

        private readonly boItemMessageList BO;
        private readonly ModuleContext CTX;

        public frmItemMessageList(ModuleContext context)
            : base(context)
        {
            MinimumSize = new Size(480, 320);
            FormID = FORM_ID;
            CTX = context;
            BO = GetObject<boItemMessageList>(context.Context);
            ListConfig.RecLimitType = rrListRecLimitType.Full;

            Text = FORM_NAME;
        }

        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);

            //setup commands
            EnableToolBarCommand(ToolbarCommand.Select);
            // Runs after Select is enabled, so the toolbar is checked with that command already
            // on.
            ValidateToolBarCommand();
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            base.LayoutGrid(layout);

            // Only band 0 is touched. Any column other than the three keys is hidden and kept out
            // of the column chooser, so the user cannot bring it back.
            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Title":
                        column.Header.Caption = rhItemMessage.Field.Title;
                        break;
                    case "Message":
                        column.Header.Caption = rhItemMessage.Field.Message;
                        break;
                    case "AgeLimit":
                        column.Header.Caption = rhItemMessage.Field.AgeLimit;
                        break;

                    //Hide unused columns
                    default:
                        column.Hidden = true;
                        column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        protected override rrListLayout GetGridLayout(int index)
        {
            var r = new rrListLayout();
            rrGridBand mainband = r.AddBand();
            // These keys must match the case labels in LayoutGrid. Renaming AgeLimit here to Age,
            // for example, would leave that column hidden there.
            mainband.AddColumn(new rrGridColumn("Title", 0, 150, true, true, false));
            mainband.AddColumn(new rrGridColumn("Message", 1, 300, true, true, false));
            mainband.AddColumn(new rrGridColumn("AgeLimit", 2, 70, false, false, false));

            return r;
        }

        /// <summary>
        /// The lookup hands back the item message itself (borItemMessage), not the list row.
        /// </summary>
        protected override object GetLookupObject(UltraGridRow row)
        {
            borItemMessageBase rec = base.GetLookupObject(row) as borItemMessageBase;
            // Each pick costs one extra read; a row that is not a borItemMessageBase yields null.
            return (rec == null) ? null : borItemMessage.Get(CTX.Context, rec.ID);
        }
    }
}
