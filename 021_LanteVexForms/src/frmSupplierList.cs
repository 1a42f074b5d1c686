/*
 * Shows supplier records in a selectable list built on frmBaseListView. The constructor gets the
 * boSupplierList business object and sets the title and minimum size. LayoutForm turns on the
 * Select toolbar command after the base layout has run. GetGridLayout declares twelve columns at
 * positions 0 to 11. LayoutGrid captions those same twelve keys, using address and record field
 * text for the shared columns, and hides every other column.
 */
using System.Drawing;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;
using LanteVex.Common;
using Infragistics.Win.UltraWinGrid;

namespace LanteVex.Forms
{
    public class frmSupplierList : frmBaseListView
    {
        public const int FORM_ID = 951003050;

        public static string FORM_NAME
        {
            get { return ResRmsText.Text("FRM_SUPPLIER_LIST"); }
        }

        private readonly boSupplierList BO;
        private readonly ModuleContext CTX;

        public frmSupplierList(ModuleContext context)
            : base(context)
        {
            MinimumSize = new Size(640, 400);
            FormID = FORM_ID;
            CTX = context;
            BO = GetObject<boSupplierList>(context.Context);
            ListConfig.RecLimitType = rrListRecLimitType.Full;

            Text = FORM_NAME;
        }

        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);

            //setup commands
            EnableToolBarCommand(ToolbarCommand.Select);
            // Select is enabled only after the base layout has run, and ValidateToolBarCommand
            // follows once the command set is final.
            ValidateToolBarCommand();
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            base.LayoutGrid(layout);

            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                // Each case captions a kept column. Supplier fields use rhSupplier text, while the
                // address, phone, e-mail and last-updated columns reuse the shared rhSysAddress
                // and rhSysRecord text.
                switch (column.Key)
                {
                    //Add filterable columns
                    case "Code":
                        column.Header.Caption = rhSupplier.Field.Code;
                        break;
                    case "Name":
                        column.Header.Caption = rhSupplier.Field.Name;
                        break;
                    case "Contact":
                        column.Header.Caption = rhSupplier.Field.Contact;
                        break;
                    case "Address1":
                        column.Header.Caption = rhSysAddress.Field.Address1;
                        break;
                    case "Address2":
                        column.Header.Caption = rhSysAddress.Field.Address2;
                        break;
                    case "City":
                        column.Header.Caption = rhSysAddress.Field.City;
                        break;
                    case "State":
                        column.Header.Caption = rhSysAddress.Field.State;
                        break;
                    case "Zip":
                        column.Header.Caption = rhSysAddress.Field.Zip;
                        break;
                    case "Country":
                        column.Header.Caption = rhSysAddress.Field.Country;
                        break;
                    case "PhoneNumber":
                        column.Header.Caption = rhSysAddress.Field.Phone;
                        break;
                    case "EMail":
                        column.Header.Caption = rhSysAddress.Field.EMail;
                        break;
                    case "LastUpdated":
                        column.Header.Caption = rhSysRecord.Field.LastUpdated;
                        break;

                    //Hide unused columns
                    default:
                        // Any key without a case is hidden and kept out of the column chooser, so
                        // a column added to GetGridLayout needs a matching case here to stay
                        // visible.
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
            //Unhide filterable columns
            mainband.AddColumn(new rrGridColumn("Code", 0, 100, true, true, false));
            mainband.AddColumn(new rrGridColumn("Name", 1, 200, true, true, false));
            mainband.AddColumn(new rrGridColumn("Contact", 2, 200, true, true, false));
            mainband.AddColumn(new rrGridColumn("Address1", 3, 150, false, true, false));
            mainband.AddColumn(new rrGridColumn("Address2", 4, 150, false, true, false));
            mainband.AddColumn(new rrGridColumn("City", 5, 100, false, true, false));
            mainband.AddColumn(new rrGridColumn("State", 6, 80, false, true, false));
            mainband.AddColumn(new rrGridColumn("Zip", 7, 80, false, true, false));
            mainband.AddColumn(new rrGridColumn("Country", 8, 100, false, true, false));
            mainband.AddColumn(new rrGridColumn("PhoneNumber", 9, 120, true, true, false));
            mainband.AddColumn(new rrGridColumn("EMail", 10, 150, true, true, false));
            mainband.AddColumn(new rrGridColumn("LastUpdated", 11, 70, false, false, false));

            return r;
        }
    }
}
