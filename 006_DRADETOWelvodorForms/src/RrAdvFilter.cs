using System.Windows.Forms;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Forms
{
	/// <summary>
	/// The advanced filter of a report: the standard filter picker with only the advanced filter
	/// (frmFilter) on the table's columns.
	/// </summary>
	public class RrAdvFilter : RrStdFilter
	{
		/// <summary>
		/// Offers the table's conditions, starting from the filter column.
		/// </summary>
		public void Open(rrTable table, string filterColumn)
		{
			AddAdvancedFilter(table, filterColumn);
			Open();
		}

		/// <summary>
		/// Puts the focus on the condition list.
		/// </summary>
		public void ActivateFieldEditor()
		{
			Control[] grid = Controls.Find("ugFilter", false);
			if (grid.Length > 0) grid[0].Focus();
		}
	}
}
