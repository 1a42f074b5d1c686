/*
 * Applies a fixed look to the first band of a login lookup grid. Code, Name and Indirect each get
 * a resource caption, a fixed width and a slot in a sorted list, and every other column is hidden.
 * The slots then become visible positions, so these three columns appear in that order whatever
 * order the data source gives them. Any exception is passed to Dialog.HandleError rather than
 * thrown.
 */
using LanteVex.DB;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using Infragistics.Win.UltraWinGrid;
using DRADETO.Welvodor.BO;
using System.Collections.Generic;
using LanteVex.Common;

namespace LanteVex.Forms
{
    /// <summary>
    /// Boundary class Format layout for Login list
    /// </summary>
    public static class fmtLoginList
    {
        /// <summary>
        /// Layout For UltraGridColumn
        /// </summary>
        /// <param name="layout">Object</param>
        public static void LayoutLookup(UltraGridLayout layout, BusinessContext context)
        {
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
                            // Slot numbers are the keys of the sorted list, so a second column
                            // with the same key would make Add throw and end up in the catch
                            // below.
                            lst.Add(0, c);
                            break;
                        case "Name":
                            c.Header.Caption = rhSysLookup.Field.Name;
                            c.Width = 200;
                            lst.Add(1, c);
                            break;
                        case "Indirect":
                            c.Header.Caption = rhLogin.Field.Indirect;
                            c.Width = 70;
                            lst.Add(2, c);
                            break;
                        default:
                            c.Hidden = true;
                            break;
                    }
                }

                //Change order of gird. 
                for (int i = 0; i < lst.Count; i++)
                {
                    // Values come back in key order and i counts from zero, so gaps close up: with
                    // only Code and Indirect present, Code gets position 0 and Indirect gets 1.
                    lst.Values[i].Header.VisiblePosition = i;
                }
            }
            catch (System.Exception ex)
            {
                Dialog.HandleError(null, ex);
            }
        }
    }
}
