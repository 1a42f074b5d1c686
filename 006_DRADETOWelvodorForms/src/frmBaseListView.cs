/*
 * List form that adds add and copy commands, enabled by write access, and implements record
 * navigation for a parent list. Navigate moves the grid's active row according to the action and
 * resyncs that row's record. It returns the key of the row left active, with 0 meaning none.
 * Toolbar clicks for add and copy go to virtual hooks that subclasses fill.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Forms
{
	#region 	frmBaseListView

	/// <summary>
	/// Summary description for frmBaseListView.
	/// </summary>
	public class frmBaseListView : frmBaseList, IParentList, IParentForm
	{
		protected ButtonTool btnRecCopy;
	
		public frmBaseListView()
		{
		}

		public frmBaseListView(IModuleContext ctx)
			: base(ctx)
		{
			// Only this constructor fetches the copy button.
			this.btnRecCopy = (ButtonTool)this.ToolBar.Tools[TOOL_RecCopy];
		}

		protected override void LayoutForm(ListFormAction action)
		{
			base.LayoutForm(action);

			this.ToolBar.Tools[TOOL_RecAdd].SharedProps.Enabled	= _list.AccessOK(AccessTokenType.Write);
		}

		
		protected override void UpdateListStatus()
		{
			base.UpdateListStatus();

			// Copy needs write access and at least one row.
			this.btnRecCopy.SharedProps.Enabled = _list.AccessOK(AccessTokenType.Write) && (_list.List.Count > 0);
		}
		
		public int Navigate(int action, int current, int param)
		{
			// 0 means no record to move to.
			if ((this.RecordCount == 0) || (this.ListGrid.ActiveRow == null))
				return 0;

			int key		= 0;
			int last	= 0;
			bool sync	= true;

			try
			{
				UltraGridRow		row = this.ListGrid.ActiveRow;

				// The move happens only if the active row still holds current; otherwise the
				// active row is kept.
				if ((action != (int)RecNavAction.None) && (GridHelper.GetDataRowKey(row) == current))
				{
					switch (action)
					{
						case (int)RecNavAction.First:
							row	= this.ListGrid.ActiveRow.GetSibling(SiblingRow.First, true);
							break;
						case (int)RecNavAction.Previous:
							row	= this.ListGrid.ActiveRow.GetSibling(SiblingRow.Previous, true);
							break;
						case (int)RecNavAction.Next:
							row	= this.ListGrid.ActiveRow.GetSibling(SiblingRow.Next, true);
							break;
						case (int)RecNavAction.Last:
							row	= this.ListGrid.ActiveRow.GetSibling(SiblingRow.Last, true);
							break;
					}
				}

				if (row == null)
					return 0;

				// --
				UltraGridRow stepRow	= row;
				// The fallback neighbour is chosen before the resync, in case the record leaves
				// the list: the next row if there is one, else the previous.
				if (stepRow.HasNextSibling(true))
					stepRow	= stepRow.GetSibling(SiblingRow.Next, true);
				else
					stepRow	= stepRow.GetSibling(SiblingRow.Previous, true);
				// --
		
				// resync current record
				last	= this.RecordCount;
				// --
				IRecordResync rs	= GridHelper.GetDataRowObject(row) as IRecordResync;
				if (rs != null)
					sync	=  rs.Resync();
				// --

				if (sync)
				{
					this.ListGrid.Selected.Rows.Clear();

					// The refreshed record may sort elsewhere, so it is repositioned before
					// activation.
					row.RefreshSortPosition();
					row.Activate();

					key	= GridHelper.GetDataRowKey(this.ListGrid.ActiveRow);
				}
				else
				{
					int sel	= this.RecordCount;
					// Status is refreshed only when the list goes from empty to non-empty or back;
					// for example, last 3 and sel 0 triggers it.
					if (((last == 0) && (sel != 0)) || ((last != 0) && (sel == 0)))
						this.UpdateListStatus();

					this.NotifyStatus(StatusChangeReason.Change); // весь список!
	
					// The code tries to reactivate current, falling back to the neighbour row.
					if (current != 0)
						GridHelper.ActivateRowByKey(this.ListGrid, current, false);

					if (this.ListGrid.ActiveRow == null)
						this.ListGrid.ActiveRow	= stepRow;

					if (this.ListGrid.ActiveRow != null)
						key	= GridHelper.GetDataRowKey(this.ListGrid.ActiveRow);
				}
			}
			catch (Exception ex)
			{
				// Errors are reported and key keeps any value already set, usually 0.
				Dialog.HandleError(this, ex);
			}

			return key;
		}

		public void SynchRecord(int ID, int param)
		{
			// An ID of 0 is ignored.
			if (ID != 0)
				this.RefreshRecord (ID);
		}

		/// <summary>
		/// Empty hook for subclasses, run by the add tool; CopyRecord serves the copy tool the same
		/// way.
		/// </summary>
		protected virtual void AddRecord()
		{}
		
		protected virtual void CopyRecord()
		{}
		
		protected override void ToolbarClicked(ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case TOOL_RecAdd:
					this.AddRecord();
					break;
				case TOOL_RecCopy:
					this.CopyRecord();
					break;
				default:
					base.ToolbarClicked (e);
					break;
			}
		}

		protected override void EnableToolBarCommand(ToolbarCommand command)
		{
			switch (command)
			{
				// Save is swallowed here, so the base never enables it on this list.
				case ToolbarCommand.Save:
					break;
				default:
					base.EnableToolBarCommand (command);
					break;
			}
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
			this.pnlCommand.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlList1
			// 
			this.pnlList1.Location = new System.Drawing.Point(0, 64);
			this.pnlList1.Size = new System.Drawing.Size(392, 178);
			// 
			// frmBaseListView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(392, 306);
			this.Name = "frmBaseListView";
			((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
			this.pnlCommand.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}

	#endregion
}
