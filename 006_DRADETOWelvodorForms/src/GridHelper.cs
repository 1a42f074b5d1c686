/*
 * Helpers for Infragistics UltraGrid controls. They apply a comma-separated sort spec to a band,
 * find and activate rows by record ID or list index, and drive cell navigation from key presses.
 * They also binary-search the first sorted column for typed text, step through records, delete
 * selected records after confirmation, and handle cell-update data errors. Every member is static
 * and keeps no state of its own; each call works only on the grid, band or row passed in. Row
 * lookups check the active row before scanning band 0. Activation paths clear the selection,
 * optionally refresh the row's sort position and then activate the row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    public static class GridHelper
    {
        /// <summary>
        /// Group-by columns are cleared on the whole layout, but the sort spec is applied only to
        /// band 0. The key uses the same format as InitBandSort, for example "Name,-Date".
        /// </summary>
        public static void InitSort(UltraGridLayout l, string key)
        {
            if (l == null)
                throw new ArgumentNullException("layout");

            l.ClearGroupByColumns();

            InitBandSort(l.Bands[0], key);
        }

        /// <summary>
        /// Entries in order are comma-separated column keys, and a leading "-" means descending. If
        /// the band's sorted columns already match the spec in order, key and direction, the method
        /// returns without touching the grid. Otherwise it clears the sort and reapplies it from
        /// scratch.
        /// </summary>
        public static void InitBandSort(UltraGridBand b, string order)
        {
            if (b == null)
                throw new ArgumentNullException("band");

            UltraGridColumn column;
            string name, key;
            bool desc, same = false;

            string[] cols = null;
            if (!string.IsNullOrEmpty(order))
                cols = order.Split(',');

            // A null or empty spec counts as matching only when the band has no sort. Otherwise
            // the existing sort is cleared below and nothing is reapplied, so the band ends up
            // unsorted.
            if (cols == null || cols.Length == 0)
                same = b.SortedColumns.Count == 0;
            else
            {
                // The entry count must equal the sorted-column count before any entry is compared,
                // and the loop stops at the first mismatch. For example, "Name,-Date" against Name
                // ascending then Date descending keeps same true and leaves the grid alone. If
                // Date were ascending, same turns false at x = 1.
                same = cols.Length == b.SortedColumns.Count;
                for (int x = 0; x < b.SortedColumns.Count && same != false; x++)
                {
                    column = b.SortedColumns[x];
                    name = cols[x].Trim();
                    // A blank entry, as in "Name,,Date", never matches, so the sort is rebuilt.
                    if (!string.IsNullOrEmpty(name))
                    {
                        desc = name.StartsWith("-");
                        key = desc ? name.Substring(1) : name;
                        if (desc)
                            same = column.SortIndicator == SortIndicator.Descending && column.Key.Equals(key);
                        else
                            same = column.SortIndicator == SortIndicator.Ascending && column.Key.Equals(key);
                    }
                    else
                        same = false;
                }
            }

            if (same)
                return;

            if (b.SortedColumns.Count > 0)
                b.SortedColumns.Clear();

            // Entries are applied in order, so the first becomes the primary sort. Application
            // stops at the first blank entry or unknown key: "Name,Bogus,Date" ends up sorted by
            // Name only.
            if (cols != null)
            {
                foreach (string c in cols)
                {
                    name = c.Trim();
                    if (string.IsNullOrEmpty(name))
                        break;

                    desc = name.StartsWith("-");
                    key = desc ? name.Substring(1) : name;

                    column = GetColumn(b, key);
                    if (column == null)
                        break;

                    if (desc)
                        column.SortIndicator = SortIndicator.Descending;
                    else
                        column.SortIndicator = SortIndicator.Ascending;
                }
            }
        }

        /// <summary>
        /// Removes every sort indicator from the band, leaving rows in their bound-list order.
        /// </summary>
        public static void ResetBandSort(UltraGridBand b)
        {
            if (b == null)
                throw new ArgumentNullException("band");

            if (b.SortedColumns.Count > 0)
                b.SortedColumns.Clear();
        }

        /// <summary>
        /// Looks only in band 0; child-band columns are not found through this overload.
        /// </summary>
        public static UltraGridColumn GetColumn(UltraGrid g, string name)
        {
            if (g == null)
                throw new ArgumentNullException("grid");

            return GetColumn(g.DisplayLayout.Bands[0], name);
        }

        /// <summary>
        /// Returns null for an empty name or a key the band lacks, instead of letting the column
        /// indexer fail.
        /// </summary>
        public static UltraGridColumn GetColumn(UltraGridBand b, string name)
        {
            if (b == null)
                throw new ArgumentNullException("band");

            if (string.IsNullOrEmpty(name))
                return null;

            if (!b.Columns.Exists(name))
                return null;

            return b.Columns[name];
        }

        #region UltraGrid Data Row Helpers

        /// <summary>
        /// Only data rows carry a list object; group-by and other non-data rows give null.
        /// </summary>
        public static object GetDataRowObject(UltraGridRow row)
        {
            if (row == null || !row.IsDataRow)
                return null;

            return row.ListObject;
        }

        /// <summary>
        /// Gives the IRecord ID of the bound object. It gives 0 for non-data rows and for objects
        /// that are not IRecord, so 0 means "no record" throughout this class.
        /// </summary>
        public static int GetDataRowKey(UltraGridRow row)
        {
            if (row == null || !row.IsDataRow)
                return 0;

            IRecord r = row.ListObject as IRecord;
            if (r != null)
                return r.ID;
            return 0;
        }

        /// <summary>
        /// Gives the row's position in the bound list, not its visible position; -1 means not a
        /// data row.
        /// </summary>
        public static int GetDataRowIndex(UltraGridRow row)
        {
            if (row == null || !row.IsDataRow)
                return -1;

            return row.ListIndex;
        }

        /// <summary>
        /// Key 0 is rejected because GetDataRowKey returns 0 for rows without a record, so it would
        /// match the wrong row. The active row is tested first to skip the scan. Otherwise the data
        /// rows of band 0 are scanned linearly and the first row whose ID equals key is returned.
        /// </summary>
        public static UltraGridRow FindRowByKey(UltraGrid g, int key)
        {
            if (g == null)
                throw new ArgumentException("grid");
            if (key == 0)
                return null;
            if (g.ActiveRow != null && g.ActiveRow.Band.Index == 0 && GetDataRowKey(g.ActiveRow) == key)
                return g.ActiveRow;
            foreach (UltraGridRow r in g.DisplayLayout.Bands[0].GetRowEnumerator(GridRowType.DataRow))
                if (GetDataRowKey(r) == key) return r;
            return null;
        }

        /// <summary>
        /// Same lookup as FindRowByKey, but by list index; a negative index can never match a data
        /// row and returns null.
        /// </summary>
        public static UltraGridRow FindRowByIndex(UltraGrid g, int index)
        {
            if (g == null)
                throw new ArgumentException("grid");
            if (index < 0)
                return null;
            if (g.ActiveRow != null && g.ActiveRow.Band.Index == 0 && GetDataRowIndex(g.ActiveRow) == index)
                return g.ActiveRow;
            foreach (UltraGridRow r in g.DisplayLayout.Bands[0].GetRowEnumerator(GridRowType.DataRow))
                if (GetDataRowIndex(r) == index) return r;
            return null;
        }

        /// <summary>
        /// Returns false when no band-0 row has the key; otherwise activates it, refreshing its
        /// sort position if sort is true.
        /// </summary>
        public static bool ActivateRowByKey(UltraGrid g, int key, bool sort)
        {
            if (g == null)
                throw new ArgumentException("grid");

            UltraGridRow r = FindRowByKey(g, key);
            if (r == null)
                return false;
            return ActivateRow(g, r, sort);
        }

        /// <summary>
        /// Decides whether to refresh the sort position from the column named col. An empty name
        /// always refreshes, an existing column refreshes only if it is sorted, and an unknown
        /// column never does. This lets a caller refresh only when the edited column can move the
        /// row.
        /// </summary>
        public static bool ActivateRowByIndex(UltraGrid g, int index, string col)
        {
            if (g == null)
                throw new ArgumentException("grid");

            bool sort = false;
            if (string.IsNullOrEmpty(col))
                sort = true;
            else
            {
                UltraGridBand b = g.DisplayLayout.Bands[0];
                if (b.Columns.Exists(col))
                {
                    UltraGridColumn c = b.Columns[col];
                    sort = c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending;
                }
            }
            return ActivateRowByIndex(g, index, sort);
        }

        public static bool ActivateRowByIndex(UltraGrid g, int index, bool sort)
        {
            if (g == null)
                throw new ArgumentException("grid");

            UltraGridRow r = FindRowByIndex(g, index);
            if (r == null)
                return false;
            return ActivateRow(g, r, sort);
        }

        /// <summary>
        /// If the row is already active, it is only re-sorted, because an edited value may have
        /// moved it. Otherwise the selection is cleared so old selected rows are not left
        /// highlighted, and the row is re-sorted before it is activated. The method always returns
        /// true.
        /// </summary>
        private static bool ActivateRow(UltraGrid g, UltraGridRow row, bool sort)
        {
            if (row == g.ActiveRow)
            {
                if (sort)
                    row.RefreshSortPosition();
            }
            else
            {
                g.Selected.Rows.Clear();
                if (sort)
                    row.RefreshSortPosition();
                row.Activate();
            }
            return true;
        }

        /// <summary>
        /// Index addresses the top-level g.Rows collection, not the bound list. The column of the
        /// current active cell is remembered so the same column position can be reactivated in the
        /// new row. Edit mode is then entered there unless the layout forbids updates.
        /// </summary>
        public static bool ActivateRow(UltraGrid g, int index)
        {
            if (g == null)
                throw new ArgumentException("grid");
            if (index < 0 || index >= g.Rows.Count)
                return false;
            if (!g.Rows[index].IsDataRow)
                return false;

            int a = g.ActiveCell == null ? -1 : g.ActiveCell.Column.Index;

            g.Selected.Rows.Clear();
            g.Rows[index].Activate();

            // In RowSelect click mode, or if activation failed, no cell is activated.
            if (g.DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect || g.ActiveRow == null)
                return true;

            // The remembered value is a column Index used as a Cells position. For example, an
            // active cell in column 3 leads to Cells[3] of the new row; an out-of-range value
            // skips cell activation.
            if (a < 0 || a >= g.ActiveRow.Cells.Count)
                return true;
            g.ActiveRow.Cells[a].Activate();
            if (g.ActiveCell != null && g.DisplayLayout.Override.AllowUpdate != DefaultableBoolean.False)
                g.PerformAction(UltraGridAction.EnterEditMode, false, false);

            return true;
        }

        /// <summary>
        /// Discards any pending edit of the cell, restoring its stored value. If the cell is still
        /// active and editable, edit mode is re-entered.
        /// </summary>
        public static void RefreshCellButton(UltraGrid g, UltraGridCell c)
        {
            if (g == null)
                throw new ArgumentException("grid");
            if (c == null)
                throw new ArgumentException("cell");
            c.CancelUpdate();
            if (c.IsActiveCell && c.CanEnterEditMode)
                g.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>
        /// Editing is assumed allowed unless the layout's AllowUpdate is explicitly False; Default
        /// counts as editable.
        /// </summary>
        public static void ActiveCellKeyDown(UltraGrid g, KeyEventArgs e)
        {
            if (g == null)
                return;
            ActiveCellKeyDown(g, e, g.DisplayLayout.Override.AllowUpdate != DefaultableBoolean.False);
        }

        /// <summary>
        /// Turns arrow and page keys into grid moves. Keys.Next is PageDown and moves to the cell
        /// below, while Down moves to the row below; Prior (PageUp) and Up mirror these upward.
        /// Each move leaves edit mode first, marks the key handled and re-enters edit mode in the
        /// new cell when edit is true. Any exception is swallowed so a key press never surfaces an
        /// error.
        /// </summary>
        public static void ActiveCellKeyDown(UltraGrid g, KeyEventArgs e, bool edit)
        {
            try
            {
                if (g == null || g.ActiveCell == null)
                    return;
                EmbeddableEditorBase ctrl = g.ActiveCell.EditorResolved;
                switch (e.KeyCode)
                {
                    case Keys.Next:
                        g.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        g.PerformAction(UltraGridAction.BelowCell, false, false);
                        e.Handled = true;
                        if (edit && g.ActiveCell != null && g.ActiveCell.CanEnterEditMode)
                            g.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case Keys.Down:
                        g.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        g.PerformAction(UltraGridAction.BelowRow, false, false);
                        e.Handled = true;
                        if (edit && g.ActiveCell != null && g.ActiveCell.CanEnterEditMode)
                            g.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case Keys.Prior:
                        g.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        g.PerformAction(UltraGridAction.AboveCell, false, false);
                        e.Handled = true;
                        if (edit && g.ActiveCell != null && g.ActiveCell.CanEnterEditMode)
                            g.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case Keys.Up:
                        g.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        g.PerformAction(UltraGridAction.AboveRow, false, false);
                        e.Handled = true;
                        if (edit && g.ActiveCell != null && g.ActiveCell.CanEnterEditMode)
                            g.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        break;
                    case Keys.Right:
                        // When the caret sits inside non-empty text with nothing selected and is
                        // not at the end, the key is left to the editor. For example, with "abc"
                        // and the caret at 1 the caret moves; with the caret at 3 the grid moves
                        // to the next cell.
                        if (ctrl.IsInEditMode && ctrl.SupportsSelectableText && ctrl.TextLength > 0 && ctrl.SelectionLength == 0 &&
                            ctrl.SelectionStart != ctrl.TextLength)
                            return;
                        g.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        g.PerformAction(UltraGridAction.NextCellByTab, false, false);
                        e.Handled = true;
                        // ctrl still refers to the editor resolved for the cell that was active
                        // when the key was pressed.
                        if (g.ActiveCell != null && g.ActiveCell.CanEnterEditMode)
                        {
                            if (edit)
                            {
                                if (!ctrl.IsInEditMode)
                                    g.PerformAction(UltraGridAction.EnterEditMode, false, false);
                            }
                            else
                            {
                                if (ctrl.IsInEditMode)
                                    g.PerformAction(UltraGridAction.ExitEditMode, false, false);
                            }
                        }
                        break;
                    case Keys.Left:
                        // Mirror of the Right case: the editor keeps the key unless the caret is
                        // at position 0.
                        if (ctrl.IsInEditMode && ctrl.SupportsSelectableText && ctrl.TextLength > 0 && ctrl.SelectionLength == 0 &&
                            ctrl.SelectionStart != 0)
                            return;
                        g.PerformAction(UltraGridAction.ExitEditMode, false, false);
                        g.PerformAction(UltraGridAction.PrevCellByTab, false, false);
                        e.Handled = true;
                        if (g.ActiveCell != null && g.ActiveCell.CanEnterEditMode)
                        {
                            if (edit)
                            {
                                if (!ctrl.IsInEditMode)
                                    g.PerformAction(UltraGridAction.EnterEditMode, false, false);
                            }
                            else
                            {
                                if (ctrl.IsInEditMode)
                                    g.PerformAction(UltraGridAction.ExitEditMode, false, false);
                            }
                        }
                        break;
                    // While editing, F8 copies the same column's value from the previous sibling
                    // row into the active cell. On the first row there is no previous sibling, so
                    // nothing changes, but the key is still marked handled.
                    case Keys.F8:
                        if (ctrl.IsInEditMode)
                        {
                            e.Handled = true;
                            UltraGridRow sibling = g.ActiveCell.Row.GetSibling(SiblingRow.Previous, false);
                            if (sibling != null)
                                g.ActiveCell.Value = sibling.Cells[g.ActiveCell.Column.Key].Value;
                        }
                        break;
                    // Home and End are not marked handled, so the grid or editor applies its
                    // default behaviour.
                    case Keys.End:
                        break;
                    case Keys.Home:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false when any band has a group-by column. FindText treats g.Rows as one flat
        /// list sorted by the first sorted column.
        /// </summary>
        public static bool FindEnabled(UltraGrid g)
        {
            foreach (UltraGridBand b in g.DisplayLayout.Bands)
                foreach (UltraGridColumn c in b.SortedColumns)
                    if (c.IsGroupByColumn)
                        return false;
            return true;
        }

        /// <summary>
        /// Binary search of the top-level rows on the cell text of band 0's first sorted column,
        /// compared case-insensitively. Returns the index of an exact match or of the last
        /// acceptable probe. It returns -1 for empty text, no sort, too few rows, or a non-data row
        /// probed.
        /// </summary>
        public static int FindText(UltraGrid g, string searchText)
        {
            if (string.IsNullOrEmpty(searchText))
                return -1;

            if (g == null || g.Rows.Count == 0)
                return -1;

            if (g.DisplayLayout.Bands[0].SortedColumns.Count == 0)
                return -1;

            UltraGridColumn c = g.DisplayLayout.Bands[0].SortedColumns[0];

            // The bounds exclude fixed rows: fixed rows at the bottom lower l, while fixed rows at
            // the top raise f. For example, 10 rows with 2 fixed at the top give f = 2 and l = 9.
            int f = 0;
            int l = g.Rows.Count - 1;
            if (g.DisplayLayout.Override.FixedRowStyle == FixedRowStyle.Bottom)
                l -= g.Rows.FixedRows.Count;
            else
                f += g.Rows.FixedRows.Count;
            // Fewer than two searchable rows (l <= f) returns -1.
            if (f < 0 || l <= f)
                return -1;
            // The search starts at the active row when there is one, otherwise at the midpoint;
            // with f = 2 and l = 9 that is row 5.
            int i = (g.ActiveRow == null || g.ActiveRow.Index < 0) ? (f + l) / 2 : g.ActiveRow.Index;
            int o = -1;
            int r;
            UltraGridRow n = g.Rows[i];
            do
            {
                // A non-data row, such as a group-by row, aborts the whole search with -1.
                if (n.IsDataRow && c.Index < n.Cells.Count)
                    r = string.Compare(searchText, n.Cells[c.Index].Text, true);
                else
                    return -1;

                // A descending sort reverses the meaning of the comparison, so each half is chosen
                // by the column's sort indicator. The bound on the side of the match keeps i (the
                // probe may be the first row starting with the text), and a descending search
                // probes the upper middle, so the loop narrows until f meets l.
                if (r < 0)
                {
                    if (c.SortIndicator == SortIndicator.Ascending)
                        l = i;
                    else
                        f = i;
                }
                else if (r > 0)
                {
                    if (c.SortIndicator == SortIndicator.Ascending)
                        f = i + 1;
                    else
                        l = i - 1;
                }
                else if (r == 0)
                {
                    o = i;
                    break;
                }

                // An ascending search probes the lower middle and a descending search the upper
                // middle. With f = 2 and l = 5 the next probe is row 3 ascending and row 4
                // descending.
                i = (f + l + (c.SortIndicator == SortIndicator.Ascending ? 0 : 1)) / 2;
                n = g.Rows[i];
                // o records the latest probe that is a visible data row, so a search without an
                // exact match returns the closest row reached.
                if (n.IsDataRow && n.IsFilteredOut == false)
                    o = i;
            } while (f < l);
            return o;
        }
        #endregion

        #region UltraGrid Navigation & Record-Manipulation Code
        /// <summary>
        /// Moves the active row by a RecNavAction value, but only when the active row's record ID
        /// equals current. If it does not, or the action is None or unknown, the active row itself
        /// is reactivated and re-sorted, resyncing the caller. Returns the ID of the row that ends
        /// up active, or 0 when there are no rows, no active row, or GetSibling yields no row.
        /// </summary>
        public static int Navigate(UltraGrid g, int action, int current)
        {
            if (g == null)
                throw new ArgumentException("grid");
            if (g.Rows.Count == 0 || g.ActiveRow == null)
                return 0;

            UltraGridRow r = g.ActiveRow;
            if (action != (int)RecNavAction.None && GetDataRowKey(r) == current)
            {
                switch (action)
                {
                    case (int)RecNavAction.First:
                        r = g.ActiveRow.GetSibling(SiblingRow.First, true);
                        break;
                    case (int)RecNavAction.Previous:
                        r = g.ActiveRow.GetSibling(SiblingRow.Previous, true);
                        break;
                    case (int)RecNavAction.Next:
                        r = g.ActiveRow.GetSibling(SiblingRow.Next, true);
                        break;
                    case (int)RecNavAction.Last:
                        r = g.ActiveRow.GetSibling(SiblingRow.Last, true);
                        break;
                }
            }

            if (r != null)
            {
                g.Selected.Rows.Clear();
                r.RefreshSortPosition();
                r.Activate();
                return GetDataRowKey(g.ActiveRow);
            }
            return 0;
        }

        /// <summary>
        /// The active row is added to the selection so a single focused row can be deleted without
        /// selecting it. Only bound objects that are IRecordDelete are collected, and only from the
        /// band of the first such row, so rows from different bands are never deleted together.
        /// </summary>
        public static void Delete(UltraGrid g)
        {
            if (g == null)
                throw new ArgumentException("grid");

            if (g.ActiveRow != null)
                g.ActiveRow.Selected = true;

            if (g.Selected.Rows.Count == 0)
                return;

            List<IRecordDelete> l = new List<IRecordDelete>();
            IRecordDelete r;
            int b = -1;
            foreach (UltraGridRow row in g.Selected.Rows)
            {
                r = GetDataRowObject(row) as IRecordDelete;
                if (r != null)
                {
                    if (b < 0)
                        b = row.Band.Index;
                    if (b == row.Band.Index)
                        l.Add(r);
                }
            }

            // With nothing deletable the method returns silently. The question is worded for one
            // or several records, Yes is the default button, and No cancels the whole batch.
            switch (l.Count)
            {
                case 0:
                    return;
                case 1:
                    if (MessageBox.Show(ResAppText.QuestionDeleteSingle(), ApplicationData.Name, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        return;
                    break;
                default:
                    if (MessageBox.Show(ResAppText.QuestionDeleteMultiple(l.Count), ApplicationData.Name, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        return;
                    break;
            }

            // Records are deleted one by one in selection order; an exception from one Delete
            // stops the remaining deletions.
            foreach (IRecordDelete x in l)
                x.Delete();
        }

        /// <summary>
        /// Meant for a grid Error event. Only data errors raised by cell updates are taken over:
        /// Cancel is set so the grid's default handling is skipped, and the exception is shown
        /// through Dialog.HandleError. When there is no exception, a generic invalid-value message
        /// is shown instead. Other errors pass through untouched, and any exception thrown here is
        /// swallowed.
        /// </summary>
        public static void ErrorHandler(object caller, ErrorEventArgs e)
        {
            try
            {
                if (e.ErrorType != ErrorType.Data)
                    return;

                if (e.DataErrorInfo.Source != DataErrorSource.CellUpdate)
                    return;

                e.Cancel = true;
                if (e.DataErrorInfo != null && e.DataErrorInfo.Exception != null)
                    Dialog.HandleError(caller, e.DataErrorInfo.Exception);
                else
                    Dialog.HandleError(ResAppText.MessageInvalidCellValue());
            }
            catch
            {
            }
        }
        #endregion
    }
}
