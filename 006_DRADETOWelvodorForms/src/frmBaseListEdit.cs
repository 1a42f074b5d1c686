/*
 * Lets the user edit the list grid in place, on top of the base list form. The constructor sets
 * the grid to commit edits when the user leaves a row or the grid loses focus. It also wires grid
 * events to private handlers, which ignore CancelException, show ValidationException messages and
 * pass other errors to Dialog. Each commit goes through BeforeRowUpdate, which hands the row's
 * object to IRecordUpdate.Update and lets the grid finish only if that succeeds. Saves come from
 * Enter, the Save button or closing the form. The edit settings, the add row and the button states
 * depend on Action being Complete, on Mode and on the list's access tokens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Subclasses customise behaviour through the virtual CellChange, AfterCellUpdate,
    /// AfterRowUpdate and HandleError methods.
    /// </summary>
    public class frmBaseListEdit : frmBaseList
    {
        /*--------------------------Design------------------------*/
        #region Views/Layout
        #region Member Classes
        protected Infragistics.Win.UltraWinToolbars.ButtonTool btnRecSave;
        protected Infragistics.Win.UltraWinToolbars.ButtonTool btnRecUndo;
        /// <summary>
        /// EditRights turns on the Delete command and the bottom add row; the value is read in
        /// LayoutForm and LayoutGrid.
        /// </summary>
        protected ListEditFormMode Mode;
        #endregion
        #region Constructor
        /// <summary>
        /// Only sets up the panels; it neither wires grid events nor fetches btnRecSave and
        /// btnRecUndo, which UpdateListStatus uses.
        /// </summary>
        public frmBaseListEdit()
        {
            InitializeComponent();
        }
        public frmBaseListEdit(IModuleContext ctx)
            : base(ctx)
        { 
            InitializeComponent();
            // Editable grid
            this.ListGrid.UpdateMode = UpdateMode.OnRowChangeOrLostFocus;
            // When BeforeRowUpdate cancels a commit, the typed values and the active row are kept,
            // so the user can correct them.
            this.ListGrid.RowUpdateCancelAction = RowUpdateCancelAction.RetainDataAndActivation;
            this.ListGrid.BeforeRowDeactivate += new CancelEventHandler(listGrid_BeforeRowDeactivate);
            this.ListGrid.BeforeRowUpdate += new CancelableRowEventHandler(listGrid_BeforeRowUpdate);
            this.ListGrid.CellChange += new CellEventHandler(listGrid_CellChange);
            this.ListGrid.AfterCellUpdate += new CellEventHandler(listGrid_AfterCellUpdate);
            this.ListGrid.AfterRowUpdate += new RowEventHandler(listGrid_AfterRowUpdate);
            this.ListGrid.KeyDown += new KeyEventHandler(listGrid_KeyDown);
            this.ListGrid.Error += new ErrorEventHandler(listGrid_Error);
            // Get controls
            btnRecSave = (ButtonTool)ToolBar.Tools[TOOL_RecSave];
            btnRecUndo = (ButtonTool)ToolBar.Tools[TOOL_RecUndo];
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // Controls
            this.pnlList0.Location = new System.Drawing.Point(0, 28);
            this.pnlList1.Location = new System.Drawing.Point(0, 64);
            this.pnlList1.Size = new System.Drawing.Size(392, 178);
            // Form
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(392, 306);
            this.Name = "frmBaseListEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBaseListEdit_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion
        #region Events
        /// <summary>
        /// Enter on an existing row saves it with SaveRecord(false) and suppresses the grid's own
        /// Enter handling. Enter on the add row falls through and does nothing here. Other keys go
        /// to GridHelper.
        /// </summary>
        private void listGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.ListGrid.DisplayLayout.Override.AllowUpdate == DefaultableBoolean.True)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        if (this.ListGrid.ActiveRow != null && this.ListGrid.ActiveRow.IsAddRow == false)
                        {
                            e.Handled = true;
                            this.SaveRecord();
                        }
                    }
                    else
                    {
                        GridHelper.ActiveCellKeyDown(this.ListGrid, e, true);
                    }
                }
            }
            catch (CancelException) { }
            catch (ValidationException ex) { Dialog.HandleValidation(ex.Message); }
            catch (Exception ex) { Dialog.HandleError(this, ex); }
        }
        private void listGrid_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            try
            {
                // Moving off the add row discards its unsaved input instead of committing it as a
                // new record.
                if (this.ListGrid.DisplayLayout.Override.AllowUpdate == DefaultableBoolean.True && this.ListGrid.ActiveRow != null && this.ListGrid.ActiveRow.IsAddRow == true)
                {
                    this.ListGrid.ActiveRow.CancelUpdate();
                }
            }
            catch { }
        }
        private void listGrid_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            // Starts as cancelled, so any exception from CommitRowUpdate blocks the grid update;
            // it is cleared only after the record saved.
            e.Cancel = true;
            try
            {
                this.CommitRowUpdate(e.Row);
                e.Cancel = false;
            }
            catch (CancelException) { }
            catch (ValidationException ex) { Dialog.HandleValidation(ex.Message); }
            catch (Exception ex) { Dialog.HandleError(this, ex); }
        }
        /// <summary>
        /// Rows whose object is not an IRecordUpdate are passed by without saving. For a new row, a
        /// RecordCount of 1 means the list was empty before. In that case the list status is
        /// refreshed, so the Save and Undo buttons can turn on.
        /// </summary>
        private void CommitRowUpdate(UltraGridRow row)
        {
            //***
            // Update row object
            //***
            IRecordUpdate record = GridHelper.GetDataRowObject(row) as IRecordUpdate;
            if (record != null)
            {
                record.Update();
                //***
                // Post update actions - default
                //***
                if (row.IsAddRow)
                {
                    if (this.RecordCount == 1)
                    {
                        UpdateListStatus();
                    }
                    NotifyStatus(StatusChangeReason.Change);
                }
            }
        }
        private void listGrid_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                CellChange(e);
            }
            catch (CancelException) { }
            catch (ValidationException ex) { Dialog.HandleValidation(ex.Message); }
            catch (Exception ex) { Dialog.HandleError(this, ex); }
        }
        private void listGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                AfterCellUpdate(e);
            }
            catch (CancelException) { }
            catch (ValidationException ex) { Dialog.HandleValidation(ex.Message); }
            catch (Exception ex) { Dialog.HandleError(this, ex); }
        }
        private void listGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            try
            {
                // Exceptions from the subclass hook are swallowed, since the row is already saved
                // at this point.
                AfterRowUpdate(e);
            }
            catch { }
        }
        private void listGrid_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            try
            {
                // Errors raised inside the override are swallowed, so a failing handler cannot
                // bring up a second error.
                HandleError(e);
            }
            catch { }
        }
        private void frmBaseListEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Flushes a pending row edit through the normal BeforeRowUpdate path. A failure is
                // reported, but the close itself is not cancelled here.
                this.ListGrid.UpdateData();
            }
            catch (Exception ex) { Dialog.HandleError(this, ex); }
        }
        #endregion
        #region Subscribed Grid Event Handler Handlers
        protected virtual void CellChange(CellEventArgs e)
        {

        }
        protected virtual void AfterCellUpdate(CellEventArgs e)
        {

        }
        protected virtual void AfterRowUpdate(RowEventArgs e)
        {
            // Moves the saved row to its sorted place after its values changed.
            e.Row.RefreshSortPosition();
        }
        #endregion
        #endregion
        /*--------------------------Run---------------------------*/
        #region Views/Display
        protected override void LayoutForm(ListFormAction action)
        {
            base.LayoutForm(action);
            // Edit commands are turned on only once loading is Complete.
            if (this.Action == ListFormAction.Complete)
            {
                if (Mode == ListEditFormMode.EditRights)
                {
                    //*** Enable Delete for Edit+
                    EnableToolBarCommand(ToolbarCommand.Delete);
                }
                // Save is enabled before ValidateToolBarCommand runs, so that the validation sees
                // the updated state.
                EnableToolBarCommand(ToolbarCommand.Save);
                ValidateToolBarCommand();
            }

        }
        protected override void LayoutGrid(UltraGridLayout layout)
        {
            base.LayoutGrid(layout);
           
            // Tints the template and new rows light blue, so they differ from saved records.
            layout.Override.TemplateAddRowAppearance.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);
            layout.Override.AddRowAppearance.BackColor = System.Drawing.Color.FromArgb(245, 250, 255);

            // Allow for writing
            if (this.Action == ListFormAction.Complete)
            {
                // Without Write access the grid keeps the base read-only settings.
                if (_list.AccessOK(AccessTokenType.Write))
                {
                    layout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextCell;
                    layout.Override.AllowUpdate = DefaultableBoolean.True;

                    // Turn on edit mode when a CELL is clicked.
                    layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

                    // Allow AddNew support
                    if (this.Mode == ListEditFormMode.EditRights && _list.AccessOK(AccessTokenType.Create))
                    {
                        layout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnBottom;
                    }
                }
            }
        }
        protected override void UpdateListStatus()
        {
            base.UpdateListStatus();
            // With Create access the buttons are on even for an empty list. With only Write access
            // and 0 rows they are off, and with Write and 3 rows they are on.
            bool isWriting = (this.Action == ListFormAction.Complete && (_list.AccessOK(AccessTokenType.Create) || (_list.AccessOK(AccessTokenType.Write) && this.ListSource.Count > 0)));
            this.btnRecSave.SharedProps.Enabled = isWriting;
            this.btnRecUndo.SharedProps.Enabled = isWriting;
        }
        #endregion
        #region Events
        protected override void ToolbarClicked(ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                //*** Record
                case TOOL_RecSave:
                    SaveRecord();
                    break;
                case TOOL_RecUndo:
                    UndoRecord();
                    break;
                //*** Pass along
                default:
                    base.ToolbarClicked(e);
                    break;
            }
        }
        #endregion
        #region Commands
        /// <summary>
        /// Add and Copy are never enabled from this form; new records are entered through the
        /// grid's add row instead.
        /// </summary>
        protected override void EnableToolBarCommand(ToolbarCommand command)
        {
            switch (command)
            {
                case ToolbarCommand.Add:
                case ToolbarCommand.Copy:
                    break;
                default:
                    base.EnableToolBarCommand(command);
                    break;
            }
        }
        /// <summary>
        /// Cancels the cell being edited first, then reverts the changes in the active row that
        /// have not been committed yet. On a new row this discards its entries.
        /// </summary>
        protected void UndoRecord()
        {
            // Undo Cell Change to Revert Previous Update, Undo New Row
            if (this.ListGrid.DisplayLayout.Override.AllowUpdate == DefaultableBoolean.True)
            {
                if (this.ListGrid.ActiveCell != null)
                {
                    this.ListGrid.ActiveCell.CancelUpdate();
                }
                if (this.ListGrid.ActiveRow != null && this.ListGrid.ActiveRow.DataChanged == true)
                {
                    this.ListGrid.ActiveRow.CancelUpdate();
                }
            }
        }
        protected void SaveRecord()
        {
            SaveRecord(false);
        }
        /// <summary>
        /// Does nothing when there is no active row or only the untouched template add row. The
        /// force flag commits an unchanged row directly through CommitRowUpdate. On that path
        /// exceptions are not caught by BeforeRowUpdate and reach the caller. Both the Enter key
        /// and the Save button pass false.
        /// </summary>
        protected void SaveRecord(bool force)
        {
            // Save or Add Row
            if (this.ListGrid.DisplayLayout.Override.AllowUpdate == DefaultableBoolean.True)
            {
                if (this.ListGrid.ActiveRow == null || this.ListGrid.ActiveRow.IsUnmodifiedTemplateAddRow == true)
                {
                    // Not valid status to save - exit
                    return;
                }
                if (this.ListGrid.ActiveRow.DataChanged == false)
                {
                    // No changes. Invoked by menu or toolbar, save anyway.
                    //*** Pick up any pending updates to the record. ***
                    if (force)
                    {
                        CommitRowUpdate(this.ListGrid.ActiveRow);
                    }
                }
                else
                {
                    // Normal - Save
                    this.ListGrid.PerformAction(UltraGridAction.CommitRow);
                }
            }
        }
        /// <summary>
        /// Only data errors with an unspecified source are handled. The grid's own error dialog is
        /// suppressed, and the exception is shown, or the generic invalid cell message when there
        /// is none.
        /// </summary>
        protected virtual void HandleError(Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            // Only handle data errors.
            if (e.ErrorType != Infragistics.Win.UltraWinGrid.ErrorType.Data) return;

            // Only handle data errors of this source.
            if (e.DataErrorInfo.Source != Infragistics.Win.UltraWinGrid.DataErrorSource.Unspecified) return;

            // Prevent infragistics errors & error UI. Validation of fields must
            //  be handled in the business object then bubbled up to this layer.
            e.Cancel = true;

            // Get Exception.
            if (e.DataErrorInfo != null && e.DataErrorInfo.Exception != null)
            {
                // Handle exception.
                Dialog.HandleError(this, e.DataErrorInfo.Exception);
            }
            else
            {
                // No other exception...
                Dialog.HandleError(ResAppText.MessageInvalidCellValue());
            }
        }
        #endregion
    }
}
