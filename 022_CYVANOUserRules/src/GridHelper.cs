using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

namespace CYVANO.User.Rules
{
	/// <summary>
	/// Summary description for GridHelper.
	/// </summary>
	public class GridHelper
	{
		/// <summary>
		/// Static helpers only; the private constructor stops instances being created.
		/// </summary>
		private GridHelper(){}

		/// <summary>
		/// Only band 0 is resized, and only visible columns with no Tag; setting a Tag on a column
		/// keeps its width fixed.
		/// </summary>
		public static void AutoResizeUltraGrid(UltraGridLayout l)
		{
			foreach (UltraGridColumn col in l.Bands[0].Columns)
			{
				if (!col.Hidden)
				{
					if (col.Tag == null)
					 col.PerformAutoResize();
				}
			}
		}
		/// <summary>
		/// Needs a list that implements IBindingList and has an "ID" property, or the cast yields
		/// null and Find throws. Returns -1 when cm is null.
		/// </summary>
		public static int FindIndexByID(CurrencyManager cm, int ID)
		{
			if (cm != null)
			{
				PropertyDescriptor prop = cm.GetItemProperties()["ID"];
				IBindingList bl = cm.List as IBindingList;
				return bl.Find(prop, ID);
			}
			return -1;
		}
		/// <summary>
		/// Arrow keys move between cells; edit says whether the newly active cell should enter edit
		/// mode. Any exception is swallowed so a key press never breaks the form.
		/// </summary>
		public static void ActiveCellKeyDown(UltraGrid g, KeyEventArgs e, bool edit)
		{
			try
			{
				if (g == null || g.ActiveCell == null) return;

				// Captured before moving, so in the Left and Right cases ed is the editor of the
				// cell being left, not the new one.
				EmbeddableEditorBase ed = g.ActiveCell.EditorResolved;
				
				switch (e.KeyCode)
				{
					case Keys.Down:
						g.PerformAction(UltraGridAction.ExitEditMode);
						g.PerformAction(UltraGridAction.BelowCell);
						e.Handled = true;
						if (edit && g.ActiveCell != null && g.ActiveCell.CanEnterEditMode)
						 g.PerformAction(UltraGridAction.EnterEditMode);
						break;
					case Keys.Up:
						g.PerformAction(UltraGridAction.ExitEditMode);
						g.PerformAction(UltraGridAction.AboveCell);
						e.Handled = true;
						if (edit && g.ActiveCell != null && g.ActiveCell.CanEnterEditMode)
						 g.PerformAction(UltraGridAction.EnterEditMode);
						break;
					case Keys.Right:
						// While the caret is inside the text, Right moves the caret and not the
						// cell; only at the end or with a selection does it jump to the next cell.
						if (ed != null && ed.IsInEditMode && ed.SupportsSelectableText && ed.TextLength > 0)
							if (ed.SelectionLength == 0 && ed.SelectionStart != ed.TextLength)
								return;
						g.PerformAction(UltraGridAction.ExitEditMode);
						g.PerformAction(UltraGridAction.NextCellByTab);
						e.Handled = true;
						if (g.ActiveCell != null && g.ActiveCell.CanEnterEditMode && ed != null)
						{
							if (edit)
							{ if (!ed.IsInEditMode) g.PerformAction(UltraGridAction.EnterEditMode); }
							else
							{ if (ed.IsInEditMode) g.PerformAction(UltraGridAction.ExitEditMode); }
						}
						break;
					case Keys.Left:
						// Same rule as Right, but the caret must be at position 0 before Left
						// leaves the cell.
						if (ed != null && ed.IsInEditMode && ed.SupportsSelectableText && ed.TextLength > 0)
							if (ed.SelectionLength == 0 && ed.SelectionStart != 0)
								return;
						g.PerformAction(UltraGridAction.ExitEditMode);
						g.PerformAction(UltraGridAction.PrevCellByTab);
						e.Handled = true;
						if (g.ActiveCell != null && g.ActiveCell.CanEnterEditMode && ed != null)
						{
							if (edit)
							{ if (!ed.IsInEditMode) g.PerformAction(UltraGridAction.EnterEditMode); }
							else
							{ if (ed.IsInEditMode) g.PerformAction(UltraGridAction.ExitEditMode); }
						}
						break;
				}
			}
			catch{}
		}
		/// <summary>
		/// Falls back to the first row when none is active, then to column col when no cell is
		/// active. col must exist in the row's Cells or the exception is swallowed.
		/// </summary>
		public static void ActivateGridCell(UltraGrid g, string col, bool edit)
		{
			try
			{
				if (g.ActiveRow == null)
					g.ActiveRow = g.GetRow(ChildRow.First);
				if (g.ActiveRow == null) return;

				if (g.ActiveCell == null && col != null)
					g.ActiveRow.Cells[col].Activate();

				if (edit && g.ActiveCell != null && g.ActiveCell.CanEnterEditMode)
					g.PerformAction(UltraGridAction.EnterEditMode);
			}
			catch{}
		}

		/// <summary>
		/// Activates a grid row by index
		/// </summary>
		/// <param name="g"></param>
		/// <param name="index"></param>
		/// <param name="select"></param>
		public static void ActivateGridRow(UltraGrid g, int index, bool select)
		{
			if (index >= 0 && index < g.Rows.Count)
			{
				// Clears the active row and selection first, so only the row at index ends up
				// active and selected.
				g.ActiveRow = null; g.Selected.Rows.Clear();
				g.Rows[index].Activate();
				if (select) g.ActiveRow.Selected = true;
			}
		}
		/// <summary>
		/// Binary search on the first sorted column for searchText, converted to that column's
		/// type. Returns -1 when there is no sort, no manager, or the text cannot be converted; for
		/// example "abc" on an int column. Assumes cm.List is a DataView already sorted the same
		/// way, as ApplySort sets it.
		/// </summary>
		public static int FindText(UltraGrid g, CurrencyManager cm, string searchText)
		{
			// check if there's a sorted column
			if (g.DisplayLayout.Bands[0].SortedColumns.Count == 0) return - 1;
			if (cm == null) return - 1;

			UltraGridColumn sortCol = g.DisplayLayout.Bands[0].SortedColumns[0];
			object value = null; 

			try  
			{ 
				value =  System.Convert.ChangeType(searchText, sortCol.DataType); 
			} 
			catch 
			{
			} 

			// check that conversion worked
			if (value == null) return -1;

			// check that the data type is IComparable
			IComparable comparableValue = value as IComparable;
			if (comparableValue == null) return -1;

			try
			{
				// use the existing sort
				DataView dataView = (DataView) cm.List;

				// this is for binary walking 
				int minIndex = 0;
				// With one row or none, maxIndex is at most 0, the search is skipped and -1 is
				// returned.
				int maxIndex = dataView.Count - 1;

				if (maxIndex > 0) 
				{
					// Unless we have a previous position assume that we will
					// find the item in the middle. Otherwise, if we are 
					// searching within the same column then search relative
					// to the last position. If you wanted you could {visually
					// walk" to the current position if the new value less than 
					// the old value by some threshold like 10.
					int curIndex = ( cm.Position == 0 ? 
						(minIndex+maxIndex)/2 : cm.Position );

					do 
					{
						int compareResult = comparableValue.CompareTo(dataView[curIndex][sortCol.Key]);

						// Check if the value I'm looking for is less 
						// than or greater than the value of the item
						// at the current position to olny look at the appropriate
						// half of the list. You need to know whether it's ascending or
						// descending.
						if (compareResult < 0)
						{
							if (sortCol.SortIndicator == SortIndicator.Ascending)
								maxIndex = curIndex;
							else
								minIndex = curIndex+1;
						}
						else if (compareResult > 0)
						{
							if (sortCol.SortIndicator == SortIndicator.Ascending)
								minIndex = curIndex+1;
							else
								maxIndex = curIndex;
						} 
						// check if the current position is a match, then finish here
						else if (compareResult == 0)
							break;
                        // When the loop ends without a match, curIndex is the nearest position,
                        // not an exact hit; the range check below always passes, so a near match
                        // is returned too.
                        curIndex= (minIndex+maxIndex)/2; 
					} while (minIndex < maxIndex);

					// make sure we didn't walk to a non-match with the binary
					// search. If the item isn't found then it will point to 
					// the first item closest to it alphabetically
					if ( curIndex >= 0 && curIndex < dataView.Count)
					{
						return curIndex; // binarySearchedPosition;
					}
				}
			}
			catch(Exception ex){ MessageBox.Show(ex.Message.ToString()); }

			return -1;
		}
		/// <summary>
		/// Copies the grid's first sort column and direction onto the DataView, so the view's row
		/// order matches the grid as FindText expects.
		/// </summary>
		public static void ApplySort(UltraGrid g, CurrencyManager cm)
		{
			// check if there's a sorted column
			if (g.DisplayLayout.Bands[0].SortedColumns.Count == 0)
				return;

			if (cm == null) return;

			try
			{
				UltraGridColumn sortCol = g.DisplayLayout.Bands[0].SortedColumns[0];
				// use the existing sort
				DataView dataView = (DataView) cm.List;
				if (sortCol.SortIndicator == SortIndicator.Ascending)
					dataView.Sort = sortCol.Key;
				else
					dataView.Sort = sortCol.Key + " DESC";
				g.Selected.Rows.Clear();
			}
			catch{}
		}
		/// <summary>
		/// Marks key as sorted ascending, but only when header clicks do single-column sorting and
		/// the column exists.
		/// </summary>
		public static void InitSort(UltraGrid g, string key)
		{
			if (g.DisplayLayout.Override.HeaderClickAction == HeaderClickAction.SortSingle &&
				key != null && g.DisplayLayout.Bands[0].Columns.Exists(key))
			 g.DisplayLayout.Bands[0].Columns[key].SortIndicator = SortIndicator.Ascending;
		}
		/// <summary>
		/// Ensures key is the first sorted column, replacing any other sort with an ascending sort
		/// on key. Returns false when sorting by key is not possible.
		/// </summary>
		public static bool CheckSort(UltraGrid g, CurrencyManager cm, string key)
		{
			if (cm == null) return false;

			if (g.DisplayLayout.Override.HeaderClickAction != HeaderClickAction.SortSingle) return false;
			if (string.IsNullOrEmpty(key) || !g.DisplayLayout.Bands[0].Columns.Exists(key)) return false;
			if (g.DisplayLayout.Bands[0].SortedColumns.Count > 0 &&
				g.DisplayLayout.Bands[0].SortedColumns[0].Key == key)
				return true;

			// reset sort
			g.DisplayLayout.Bands[0].SortedColumns.Clear();
			g.DisplayLayout.Bands[0].SortedColumns.Add(key, false);

			return true;
		}

		/// <summary>
		/// Activate the entry of a UltraNumericEditor after the decimal separator
		/// </summary>
		/// <param name="e"></param>
		public static void ActivateNumEditor(UltraNumericEditorBase e)
		{
			try 
			{
				if (e.Editor == null) return;
				if (!e.Editor.SupportsSelectableText) return;

				// Puts the caret just after the last prompt character and selects the rest. With
				// no prompt char, LastIndexOf gives -1, so the start is 0 and the whole text is
				// selected.
				e.SelectionStart = e.Editor.CurrentEditText.LastIndexOf(e.PromptChar)+1;
				e.SelectionLength = e.Editor.TextLength - e.SelectionStart;
			}
			catch{}
		}
	}
}
