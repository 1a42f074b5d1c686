/*
 * Edits number series in a grid of six columns: code, name, inactive flag, prefix, digit count and
 * last used value. GetGridLayout declares the columns with their default positions and widths.
 * LayoutGrid sets captions and entry rules by column key and hides anything else. The static
 * LayoutLookup formats a separate lookup grid over the same data, showing five of the columns in a
 * fixed order with fixed widths and reporting any exception through Dialog.HandleError.
 */
using System;
using System.Windows.Forms;

using DRADETO.Welvodor.Forms;
using DRADETO.Welvodor.BO;
using LanteVex.BO;
using LanteVex.DB;
using LanteVex.Common;
using DRADETO.Welvodor.Common;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

using System.Collections.Generic;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
namespace LanteVex.Forms
{
    /// <summary>
    /// boundary class frmNumberseriesListEdit. Handle update list numberseries.
    /// </summary> 
    public class frmNumberSeriesListEdit : frmBaseListEdit
    {
        public static string FORM_NAME { get { return ResRmsText.Text("FRM_NUMSERIES"); } }

        public const int FORM_ID = 901003001; // 9 01 0030 001

        readonly boNumberSeriesList BO;
        readonly ModuleContext CTX;

        /// <summary>
        /// Create an object Numberseries form
        /// </summary>
        /// <param name="context">Module context - provide Context ibject</param>
        public frmNumberSeriesListEdit(ModuleContext context)
            : base(context)
        {
            FormID = FORM_ID;
            CTX = context;
            BO = GetObject<boNumberSeriesList>(context.Context);
            ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.Full;
            
            this.Text = FORM_NAME;
        }

        /// <summary>
        /// Initialize layout for each column
        /// </summary>
        /// <param name="layout">grid layout </param>
        protected override void LayoutGrid(UltraGridLayout layout)
        {
            // Base formatting runs first, so the per-column settings below are applied on top of
            // it.
            base.LayoutGrid(layout);

            //Initialize layout for each column    
            foreach (UltraGridColumn c in layout.Bands[0].Columns)
            {
                switch (c.Key)
                {
                    case "Code":
                        c.Header.Caption = rhSysLookup.Field.Code;
                        // EmptyString makes a cleared cell store an empty string rather than null.
                        c.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                        break;
                    case "Name":
                        c.Header.Caption = rhSysLookup.Field.Name;
                        c.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                        break;
                    case "Inactive":
                        c.Header.Caption = rhSysLookup.Field.Inactive;
                        break;
                    case "Prefix":
                        c.Header.Caption = rhNumberSeries.Field.Prefix;
                        c.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
                        break;
                    case "NoOfDigit":
                        c.Header.Caption = rhNumberSeries.Field.NoOfDigit;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        // Disallow makes an empty cell fail validation, so NoOfDigit always has a
                        // value.
                        c.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Disallow;
                        // Bounds the value to 0 through 255, the range of a byte, so a typed value
                        // such as 300 fails validation.
                        c.MinValue = 0;
                        c.MaxValue = (byte)255;
                        c.Format = FormHelper.GetIntegerFormat(false);
                        c.MaskInput = FormHelper.GetIntegerMask(3, false);                        
                        // IncludeLiterals shows mask literals but not prompt characters when the
                        // cell is displayed.
                        c.MaskDisplayMode = MaskMode.IncludeLiterals;
                        c.PromptChar = FormHelper.PROMPT_CHAR;
                        break;
                    case "LastUsed":
                        c.Header.Caption = rhNumberSeries.Field.LastUsed;
                        c.CellAppearance.TextHAlign = HAlign.Right;
                        // Like NoOfDigit, LastUsed may not be left empty. It is right-aligned and
                        // edited as masked text, with no MinValue or MaxValue set.
                        c.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Disallow;
                        c.Style = ColumnStyle.MaskedText;
                        c.MaskDisplayMode = MaskMode.IncludeLiterals;
                        c.PromptChar = FormHelper.PROMPT_CHAR;
                        break;
                    default:
                        // Hidden and kept out of the column chooser, so only the six columns above
                        // can be shown.
                        c.Hidden = true;
                        c.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
        }

        /// <summary>
        /// Create Layout. 
        /// </summary>
        /// <param name="index">string</param>
        /// <returns>Layout</returns>
        protected override rrListLayout GetGridLayout(int index)
        {
            // Keys must match the cases in LayoutGrid, because any other key would be hidden there
            // by the default case.
            rrListLayout layout = new rrListLayout();
            rrGridBand band = layout.AddBand();

            //Add all column to grid. 
            band.AddColumn(new rrGridColumn("Code", 0, 100, true, true));
            band.AddColumn(new rrGridColumn("Name", 1, 200, true, true));
            band.AddColumn(new rrGridColumn("Inactive", 2, 70, true, false));
            band.AddColumn(new rrGridColumn("Prefix", 3, 50, true, false));
            band.AddColumn(new rrGridColumn("NoOfDigit", 4, 70, true, false));
            band.AddColumn(new rrGridColumn("LastUsed", 5, 80, true, false));
            return layout;
        }

        /// <summary>
        /// Layout For UltraGridColumn
        /// </summary>
        /// <param name="layout">Grid layout</param>
        /// <param name="context">BusinessContext</param>
        public static void LayoutLookup(UltraGridLayout layout, BusinessContext context)
        {
            // There is no Inactive case here, so in the lookup that column is hidden along with
            // all unknown ones.
            try
            {
                //Get order list from sub-form.
                SortedList<int, UltraGridColumn> lst = new SortedList<int, UltraGridColumn>();
                foreach (UltraGridColumn c in layout.Bands[0].Columns)
                {
                    switch (c.Key)
                    {
                        case "Code":
                            c.Header.Caption = rhSysLookup.Field.Code;
                            c.Width = 100;
                            // The numbers 0 to 4 are sort keys that set display order, and each
                            // key may be added only once.
                            lst.Add(0, c);
                            break;
                        case "Name":
                            c.Header.Caption = rhSysLookup.Field.Name;
                            c.Width = 200;
                            lst.Add(1, c);
                            break;
                        case "Prefix":
                            c.Header.Caption = rhNumberSeries.Field.Prefix;
                            c.Width = 50;
                            lst.Add(2, c);
                            break;
                        case "NoOfDigit":
                            c.Header.Caption = rhNumberSeries.Field.NoOfDigit;
                            c.Width = 70;
                            // Gets the same alignment and number format as in the list grid, but
                            // no mask, range or null rule.
                            c.CellAppearance.TextHAlign = HAlign.Right;
                            c.Format = FormHelper.GetIntegerFormat(false);
                            lst.Add(3, c);
                            break;
                        case "LastUsed":
                            c.Header.Caption = rhNumberSeries.Field.LastUsed;
                            c.Width = 80;
                            c.CellAppearance.TextHAlign = HAlign.Right;
                            c.Style = ColumnStyle.MaskedText;
                            lst.Add(4, c);
                            break;
                        default:
                            c.Hidden = true;
                            break;
                    }
                }

                //Change order of gird. 
                for (int i = 0; i < lst.Count; i++)
                {
                    // Positions are renumbered from zero in key order, so if Prefix is missing,
                    // NoOfDigit gets position 2 and LastUsed gets 3.
                    lst.Values[i].Header.VisiblePosition = i;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown instead of thrown, and columns processed before the failure
                // keep their new settings.
                Dialog.HandleError(null, ex);
            }
        }
    }
}
