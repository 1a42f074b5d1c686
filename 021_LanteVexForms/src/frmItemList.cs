/*
 * Shows item records in a selectable list built on frmBaseListView. The constructor gets the
 * boItemList business object and builds an ItemType value list from the DB.ItemType enum and its
 * option text. LayoutGrid captions twelve columns, formats Price with the amount rounding format
 * and Cost with the cost rounding format, and hides every other column. GetGridLayout declares
 * those twelve columns at explicit positions. Prepare filters on active items by POS version, and
 * for type 1 also on service items, then pushes the filters into the view and invalidates the data
 * unless the type is unchanged.
 */
using System.Drawing;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using DB = LanteVex.DB;
using LanteVex.BO;
using LanteVex.Common;
using Infragistics.Win.UltraWinGrid;

namespace LanteVex.Forms
{
    public class frmItemList : frmBaseListView
    {
        public const int FORM_ID = 951003020;

		public static string FORM_NAME
		{
			get { return ResRmsText.Text("FRM_ITEM_LIST"); }
		}
        private readonly boItemList BO;
        private readonly ModuleContext CTX;
		/// <summary>
		/// Value list added to the grid layout under the key ItemType and attached to the ItemType
		/// column in LayoutGrid.
		/// </summary>
		private Infragistics.Win.ValueList vlItemType;
        /// <summary>
        /// Type given to the last Prepare call; null until the first call.
        /// </summary>
        private int? _seltype = null;
        

		public frmItemList(ModuleContext context) : base(context)
		{
			MinimumSize = new Size(640, 400);
			FormID = FORM_ID; //Form ID 951003020
			CTX = context;
			BO = GetObject<boItemList>(context.Context);
			ListConfig.RecLimitType = rrListRecLimitType.Full;

			vlItemType = ListGrid.DisplayLayout.ValueLists.Add("ItemType");
			// DisplayTextOnly shows the option text for each stored item type instead of its
			// value.
			vlItemType.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextOnly;
			FormOptionText.StringToValueListCollection(typeof(DB.ItemType), vlItemType.ValueListItems, rhItem.Option.Text.ItemType(true));

			Text = FORM_NAME;
		}

        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);

            //setup commands
            EnableToolBarCommand(ToolbarCommand.Select);
            ValidateToolBarCommand();
        }

        protected override void LayoutGrid(UltraGridLayout layout)
        {
            // Prices follow the amount rounding setting and costs follow the cost rounding
            // setting, so the two columns can show different formats when those settings differ.
            string cfmt = FormHelper.GetCurrencyFormat(BO.CH.Settings.General.Rounding.Amount);
            string ifmt = FormHelper.GetCurrencyFormat(BO.CH.Settings.General.Rounding.Cost);

            base.LayoutGrid(layout);

            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    //Add filterable columns
                    case "ItemLookupCode":
                        column.Header.Caption = rhItem.Field.ItemLookupCode;
                        break;
                    case "Description":
                        column.Header.Caption = rhItem.Field.Description;
                        break;
                    case "SubDescription1":
                        column.Header.Caption = rhItem.Field.SubDescription1;
                        break;
                    case "SubDescription2":
                        column.Header.Caption = rhItem.Field.SubDescription2;
                        break;
                    case "SubDescription3":
                        column.Header.Caption = rhItem.Field.SubDescription3;
                        break;
                    case "BinLocation":
                        column.Header.Caption = rhItem.Field.BinLocation;
                        break;
                    case "ItemType":
                        column.Header.Caption = rhItem.Field.ItemType;
                        column.ValueList = vlItemType;
                        break;
                    case "Inactive":
                        column.Header.Caption = rhItem.Field.Inactive;
                        break;
                    case "Price":
                        column.Header.Caption = rhItem.Field.Price;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Format = cfmt;
                        break;
                    case "Cost":
                        column.Header.Caption = rhItem.Field.Cost;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        column.Format = ifmt;
                        break;
                    case "Quantity":
                        // The Quantity key is captioned with the quantity-available text and right
                        // aligned, with no currency format.
                        column.Header.Caption = rhItem.Field.QuantityAvailable;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "LastUpdated":
                        column.Header.Caption = rhSysRecord.Field.LastUpdated;
                        break;

                    //Hide unused columns
                    default:
                        // Any key without a case here is hidden and kept out of the column
                        // chooser, including a column newly added to GetGridLayout.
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
            mainband.AddColumn(new rrGridColumn("ItemLookupCode", 0, 150, true, true, false));
            mainband.AddColumn(new rrGridColumn("ItemType", 1, 70, true, false, false));
            mainband.AddColumn(new rrGridColumn("Description", 2, 200, true, true, false));
            mainband.AddColumn(new rrGridColumn("SubDescription1", 3, 120, false, true, false));
            mainband.AddColumn(new rrGridColumn("SubDescription2", 4, 120, false, true, false));
            mainband.AddColumn(new rrGridColumn("SubDescription3", 5, 120, false, true, false));
            mainband.AddColumn(new rrGridColumn("BinLocation", 6, 100, false, true, false));
            mainband.AddColumn(new rrGridColumn("Inactive", 7, 70, false, false, false));
            mainband.AddColumn(new rrGridColumn("Price", 8, 80, true, false, false));
            mainband.AddColumn(new rrGridColumn("Cost", 9, 80, false, false, false));
            mainband.AddColumn(new rrGridColumn("Quantity", 10, 60, true, false, false));
            mainband.AddColumn(new rrGridColumn("LastUpdated", 11, 70, false, false, false));

            return r;
        }

        public void Prepare(int type)
        {
            // Returns early when this type was the last one prepared, so repeated calls with the
            // same type do not reload.
            if( _seltype.HasValue && _seltype.Value == type ) { return; }

			rrFilterConditions modfilters = BO.View.CreateFilters();
            // From POS version 3, rows must have Active equal to true. Older versions instead
            // require Inactive equal to false. This filter applies to every type.
            if( CTX.POSVersion >= 3 )
			    modfilters.AddFilter("Active", rrFilterComparisionOperator.Equal, true);
		    else
                modfilters.AddFilter("Inactive", rrFilterComparisionOperator.Equal, false);

            // With type 1, a ItemType equal to Service filter is added and the title becomes the
            // service option text, a space, then FORM_NAME. Any other type keeps the default title
            // and adds no further filter.
            switch (type)
            {
                case 1:
                    modfilters.AddFilter("ItemType", rrFilterComparisionOperator.Equal, DB.ItemType.Service);
					Text = string.Format("{0} {1}", rhItem.Option.Value.ItemType(DB.ItemType.Service), FORM_NAME);
                    break;
                default:
                    Text = FORM_NAME;
                    break;
            }
            // The filters reach the view before InvalidateData is called, and _seltype is set
            // last.
            BO.View.CopySystemFilters(modfilters);
            InvalidateData();
            _seltype = type;
        }

        /// <summary>
        /// KeyPreview routes key presses to the form first for the Escape handler below, and
        /// cmdCancel is set as the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(0, 64);
            this.pnlList1.Size = new System.Drawing.Size(392, 178);
            // 
            // frmItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(392, 306);
            this.KeyPreview = true;
            this.Name = "frmItemList";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmItemList_KeyPress);
            this.pnlCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void frmItemList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Key character 27 is Escape, which closes the form and then disposes it.
            if (e.KeyChar == 27)
            {
                this.Close();
                this.Dispose();
            }
        }
    }
}
