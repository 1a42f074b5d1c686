/*
 * Shows item class records in a selectable list built on frmBaseListView. The constructor gets the
 * boItemClassList business object and builds a ClassType value list from the DB.ItemClassType enum
 * and its option text. LayoutGrid attaches that value list to the ClassType column. GetGridLayout
 * declares seven visible columns, and LayoutGrid captions those same keys and hides any other.
 * Prepare can restrict the list to general classes and retitle the form, then pushes the filters
 * into the view and invalidates the data, skipping all of this when the type is unchanged.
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
    public class frmItemClassList : frmBaseListView
    {
        public const int FORM_ID = 951003022;

		public static string FORM_NAME
		{
			get { return ResRmsText.Text("FRM_ITEMCLASS_LIST"); }
		}

        private readonly boItemClassList BO;
        private readonly ModuleContext CTX;
		/// <summary>
		/// Value list added to the grid layout under the key ClassType. Its items pair stored class
		/// type values with their option text.
		/// </summary>
		private Infragistics.Win.ValueList vlClassType;
        private int?  _seltype = null ;

        public frmItemClassList(ModuleContext context) : base(context)
        {
			MinimumSize = new Size(640, 400);
            FormID = FORM_ID; //951003022
            CTX = context;
            BO = GetObject<boItemClassList>(context.Context);
            ListConfig.RecLimitType = rrListRecLimitType.Full;

			vlClassType = ListGrid.DisplayLayout.ValueLists.Add("ClassType");
			// DisplayTextOnly makes cells show the option text instead of the stored value.
			vlClassType.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextOnly;
			FormOptionText.StringToValueListCollection(typeof(DB.ItemClassType), vlClassType.ValueListItems, rhItemClass.Option.Text.ClassType(true));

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
            base.LayoutGrid(layout);

            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    //Add filterable columns
                    case "ItemLookupCode":
                        column.Header.Caption = rhItemClass.Field.ItemLookupCode;
                        break;
                    case "Description":
                        column.Header.Caption = rhItemClass.Field.Description;
                        break;
                    case "ClassType":
                        column.Header.Caption = rhItemClass.Field.ClassType;
                        // Attaching the value list makes this column show option text in place of
                        // the raw class type value.
                        column.ValueList = vlClassType;
                        break;
                    case "Dimensions":
                        column.Header.Caption = rhItemClass.Field.Dimensions;
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        break;
                    case "Title1":
                        column.Header.Caption = rhItemClass.Field.Title1;
                        break;
                    case "Title2":
                        column.Header.Caption = rhItemClass.Field.Title2;
                        break;
                    case "Title3":
                        column.Header.Caption = rhItemClass.Field.Title3;
                        break;

                    //Hide unused columns
                    default:
                        // Columns other than the seven listed are hidden and kept out of the
                        // column chooser, so a new layout column also needs a case here.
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
            mainband.AddColumn(new rrGridColumn("Description", 1, 200, true, true, false));
            mainband.AddColumn(new rrGridColumn("ClassType", 2, 70, true, false, false));
            mainband.AddColumn(new rrGridColumn("Dimensions", 3, 70, true, false, false));
            mainband.AddColumn(new rrGridColumn("Title1", 4, 120, true, true, false));
            mainband.AddColumn(new rrGridColumn("Title2", 5, 120, true, true, false));
            mainband.AddColumn(new rrGridColumn("Title3", 6, 120, true, true, false));

            return r;
        }

	    public void Prepare(int type)
	    {
            // Returns early when this type was the last one prepared. Because _seltype starts as
            // null, the first call always runs.
            if (_seltype.HasValue && _seltype.Value == type) { return; }

			var modfilters = BO.View.CreateFilters();

            // Type 1 adds a ClassType equal to General filter and takes its title from
            // FRM_ITEMCLASS_LIST1. Any other value, for example 0, adds no filter and uses the
            // default title.
            switch (type)
            {
                case 1:
                    modfilters.AddFilter("ClassType", rrFilterComparisionOperator.Equal, DB.ItemClassType.General);
                    Text = ResRmsText.Text("FRM_ITEMCLASS_LIST1");
					break;
				default:
					Text = FORM_NAME;
                    break;
            }
            // The filters are handed to the view before InvalidateData is called, and the type is
            // recorded only after that.
            BO.View.CopySystemFilters(modfilters);
            InvalidateData();
            _seltype = type;

	    }
    }
}
