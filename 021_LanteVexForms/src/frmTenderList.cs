/*
 * Shows tenders in a list grid with three visible columns, optionally narrowed to a single tender
 * type. The constructor gets a boTenderList object from the context and sets the caption.
 * GetGridLayout declares the Code, Name and AdditionalDetailType columns, and LayoutGrid captions
 * those three and hides every other column of the first band. Prepare applies a type filter to the
 * object's view and reloads the data. Pressing Escape closes the form.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using DRADETO.Welvodor;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.Forms
{
    public partial class frmTenderList : frmBaseListView
    {
        public const int FORM_ID = 951003100;
        public static string FORM_NAME { get { return ResRmsText.Text("TENDER"); } }

        private readonly boTenderList BO;
        private readonly ModuleContext CTX;

        public frmTenderList(ModuleContext context) : base(context)
        {
            this.FormID = FORM_ID;
            this.CTX = context;
            // Prepare builds its filters on this object's View, so it needs this to be set first.
            this.BO = base.GetObject<boTenderList>(context.Context);
            this.Text = FORM_NAME;
        }
        
        protected override void LayoutGrid(UltraGridLayout layout)
        {
            base.LayoutGrid(layout);
            // Only band 0 is handled, so columns in any other band keep the base layout.
            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case "Code":
                        column.Header.Caption = rhTender.Field.Code;
                        continue;

                    case "Name":
                        column.Header.Caption = rhTender.Field.Name;
                        continue;

                    case "AdditionalDetailType":
                        column.Header.Caption = rhTender.Field.Type;
                        continue;

                    // Unlisted columns are hidden and excluded from the column chooser, so the
                    // user cannot show them again.
                    default:
                        column.Hidden = true;
                        column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        continue;
                }
            }
        }

        protected override rrListLayout GetGridLayout(int index)
        {
            rrListLayout layout = new rrListLayout();
            rrGridBand band = layout.AddBand();
            band.AddColumn(new rrGridColumn("Code", 0, 150, true, false, true));
            band.AddColumn(new rrGridColumn("Name", 1, 400, true, false, true));
            band.AddColumn(new rrGridColumn("AdditionalDetailType", 2, 200, true, false, true));
            return layout;
        }

        private void frmTenderList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds the type last applied by Prepare. It stays null until the first call, so that
        /// first call always filters and reloads.
        /// </summary>
        private Nullable<int> _seltype = null;

        public void Prepare(int type)
        {
            // A repeat call with the same type returns early: calling Prepare(2) twice reloads
            // only once.
            if (_seltype.HasValue && _seltype.Value == type) return;

            rrFilterConditions conds = BO.View.CreateFilters();
            switch (type)
            {
                case 1:
                    conds.AddFilter("AdditionalDetailType", rrFilterComparisionOperator.EQ, TenderType.IfcCash);
                    this.Text = string.Format("{0} {1}", rhTender.Option.Value.TenderType(TenderType.IfcCash), FORM_NAME);
                    break;

                case 2:
                    conds.AddFilter("AdditionalDetailType", rrFilterComparisionOperator.EQ, TenderType.IfcCreditCard);
                    this.Text = string.Format("{0} {1}", rhTender.Option.Value.TenderType(TenderType.IfcCreditCard), FORM_NAME);
                    break;

                // Any other type, such as 0, adds no type condition and resets the caption to the
                // plain form name.
                default:
                    this.Text = FORM_NAME;
                    break;
            }
            // The filters are copied before InvalidateData so the reload uses them. _seltype is
            // recorded only after both steps.
            BO.View.CopySystemFilters(conds);
            InvalidateData();
            _seltype = type;
        }

        private void frmTenderList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape.
            if (e.KeyChar == 27)
            {
                Close();
                Dispose();
            }
        }
    }
}
