/*
 * Provides a base dialog for viewing, editing or adding one record at a time, with a fixed toolbar
 * of save, refresh, new, copy and navigation buttons. A caller builds it with a module context,
 * may attach an owner form or list, calls Init, then OpenRecord or OpenCurrent; OpenRecord checks
 * the form's Mode and access rights and hands off to InitRecord, which sets button visibility and
 * remembers the current action and ID. Toolbar clicks run through ToolbarClicked, which validates,
 * saves through SaveRecordBase (SaveRecord, CommitRecord, owner sync, ResetRecord) and then
 * reloads the card or sets DialogResult to close it. The record hooks in this base class do
 * nothing or return fixed values, so subclasses override RecordID, HasChanges, SaveRecord and the
 * others. Closing and list navigation go through CheckChanges, which may validate, ask to save, or
 * save automatically.
 */
namespace DRADETO.Welvodor.Forms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.AppStyling;
    using Core = DRADETO.Welvodor.Core;
    using Common = DRADETO.Welvodor.Common;
    using BO = DRADETO.Welvodor.BO;
    using DB = DRADETO.Welvodor.DB;
    public partial class frmBaseCard : frmBase
    {
        #region Constants

        /// <summary>
        /// Key of a toolbar that the designer code never adds; only the MainToolbar key below is
        /// created there.
        /// </summary>
        private const string MAIN_MENU = "MainMenu";
        private const string MAIN_TOOL = "MainToolbar";

        /// <summary>
        /// These keys must equal the tool keys created in InitializeComponent, because the
        /// constructor and ToolbarClicked find and dispatch tools by these strings.
        /// </summary>
        public const string TOOL_Refresh = "REFRESH";
        public const string TOOL_Close = "CLOSE";
        public const string TOOL_RecSave1 = "SAVE1";
        public const string TOOL_RecSave2 = "SAVE2";
        public const string TOOL_RecSave3 = "SAVE3";
        public const string TOOL_RecNew = "NEW";
        public const string TOOL_RecCopy = "COPY";
        public const string TOOL_RecPrint = "PRINT";
        public const string TOOL_NavFirst = "FIRST";
        public const string TOOL_NavPrev = "PREV";
        public const string TOOL_NavNext = "NEXT";
        public const string TOOL_NavLast = "LAST";
        public const string TOOL_NavCurrent = "CURRENT";

        #endregion

        #region Instance Fields

        /// <summary>
        /// Action and ID passed to the last InitRecord call; Refresh reloads with exactly this
        /// pair.
        /// </summary>
        private CardFormAction _action;
        private int _actionID = 0;
        /// <summary>
        /// Starts at -1 so the first InitRecord always calls InitMode; afterwards it holds 0 for
        /// read-only and 1 for editable, and InitMode runs again only when that changes.
        /// </summary>
        private int _actionRO = -1;
        /// <summary>
        /// Set by Init; OpenRecord returns false until it is true.
        /// </summary>
        private bool _inited = false;

        /// <summary>
        /// Owner notified after each save; when a list is attached through RecordList, the same
        /// object sits in both fields.
        /// </summary>
        protected IParentForm _loform = null;
        protected IParentList _lolist = null;
        /// <summary>
        /// Passed unchanged to Navigate and SynchRecord; nothing in this class assigns it.
        /// </summary>
        protected int _loparam;

        /// <summary>
        /// Limits which actions OpenRecord accepts: a form in Add mode cannot View or Edit, one in
        /// Edit mode cannot Add.
        /// </summary>
        protected CardFormMode Mode;
        /// <summary>
        /// When true, the Edit toolbar hides save and refresh, and CheckChanges skips the save
        /// prompt.
        /// </summary>
        protected bool DirectUpdate = false;
        /// <summary>
        /// When true, the save-and-new button is hidden.
        /// </summary>
        protected bool SigleRecord = false;

        /// <summary>
        /// Instance tools of the main toolbar; changing SharedProps affects every instance of the
        /// same tool key, while InstanceProps affects only this one.
        /// </summary>
        protected ButtonTool btnRefresh;
        protected ButtonTool btnRecSave1;
        protected ButtonTool btnRecSave2;
        protected ButtonTool btnRecSave3;
        protected ButtonTool btnRecNew;
        protected ButtonTool btnRecCopy;
        protected ButtonTool btnRecPrint;
        protected ButtonTool btnNavFirst;
        protected ButtonTool btnNavPrev;
        protected ButtonTool btnNavNext;
        protected ButtonTool btnNavLast;
        protected ButtonTool btnNavCurrent;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraTB;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ErrorProvider errPRV;
        protected System.Windows.Forms.Panel pnlCard;
        protected System.Windows.Forms.BindingSource recSource;
        private UltraButton cmdCancel;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Leaves the button fields null and _ctx unset, so InitRecord and Init cannot be used on a
        /// form built this way.
        /// </summary>
        public frmBaseCard()
        {
            InitializeComponent();
        }

        public frmBaseCard(IModuleContext ctx) : base(ctx)
        {
            InitializeComponent();

            // _lookupRule is a base-class field set from the context.
            _lookupRule = ctx.LookupRule;
            UltraToolbar tb = ToolBarMain;

            // Get Toolbar Tools
            btnRefresh = ((ButtonTool)tb.Tools[TOOL_Refresh]);
            // Each lookup casts the tool found under its key on the main toolbar; the keys come
            // from the constants and match the designer's ButtonTool keys.
            btnRecSave1 = ((ButtonTool)tb.Tools[TOOL_RecSave1]);
            btnRecSave2 = ((ButtonTool)tb.Tools[TOOL_RecSave2]);
            btnRecSave3 = ((ButtonTool)tb.Tools[TOOL_RecSave3]);
            btnRecNew = ((ButtonTool)tb.Tools[TOOL_RecNew]);
            btnRecCopy = ((ButtonTool)tb.Tools[TOOL_RecCopy]);
            btnRecPrint = ((ButtonTool)tb.Tools[TOOL_RecPrint]);
            btnNavFirst = ((ButtonTool)tb.Tools[TOOL_NavFirst]);
            btnNavPrev = ((ButtonTool)tb.Tools[TOOL_NavPrev]);
            btnNavNext = ((ButtonTool)tb.Tools[TOOL_NavNext]);
            btnNavLast = ((ButtonTool)tb.Tools[TOOL_NavLast]);
            btnNavCurrent = ((ButtonTool)tb.Tools[TOOL_NavCurrent]);
        }

        #endregion

        #region Form Methods

        /// <summary>
        /// A false result from CheckChanges keeps the form open; if it throws, the close is not
        /// cancelled and the message or error is shown while the form still closes.
        /// </summary>
        private void frmBaseCard_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // Runs in Exit mode, so the prompt offers Yes, No and Cancel, and No lets the form
                // close without saving.
                if (! CheckChanges(CardFormCheckChangeMode.Exit))
                {
                    e.Cancel = true;
                }
            }
            catch (DRADETO.Welvodor.Core.CancelException)
            {
            }
            catch (DRADETO.Welvodor.Core.ValidationException vex)
            {
                Dialog.HandleValidation(vex.Message);
            }
            catch (System.Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        #endregion

        #region ToolBar Methods

        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ToolBar
        {
            get { return ultraTB; }
        }

        protected Infragistics.Win.UltraWinToolbars.UltraToolbar ToolBarMain
        {
            get { return ultraTB.Toolbars[MAIN_TOOL]; }
        }

        protected Infragistics.Win.UltraWinToolbars.UltraToolbar ToolBarMenu
        {
            get { return ultraTB.Toolbars[MAIN_MENU]; }
        }

        /// <summary>
        /// Wraps the overridable ToolbarClicked: CancelException ends the action silently,
        /// ValidationException shows its message, anything else goes to the general error dialog.
        /// </summary>
        private void ultraTB_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            try
            {
                ToolbarClicked(e);
            }
            catch (DRADETO.Welvodor.Core.CancelException)
            {
            }
            catch (DRADETO.Welvodor.Core.ValidationException vex)
            {
                Dialog.HandleValidation(vex.Message);
            }
            catch (System.Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void ultraTB_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            try
            {
                ToolbarValueChanged(e);
            }
            catch (DRADETO.Welvodor.Core.CancelException)
            {
            }
            catch (DRADETO.Welvodor.Core.ValidationException vex)
            {
                Dialog.HandleValidation(vex.Message);
            }
            catch (System.Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// Unlike the other two handlers there is no ValidationException branch, so such an
        /// exception reaches the general error handler.
        /// </summary>
        private void ultraTB_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            try
            {
                BeforeToolDropdown(e);
            }
            catch (DRADETO.Welvodor.Core.CancelException)
            {
            }
            catch (System.Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        #endregion

        #region Form/Record Methods

        /// <summary>
        /// Base form grants every access token; subclasses override it to restrict View, Edit or
        /// Add.
        /// </summary>
        protected virtual bool AccessOK(Common.AccessTokenType access)
        {
            return true;
        }

        protected ErrorProvider ErrPRV
        {
            get { return errPRV; }
        }

        /// <summary>
        /// True for View action or when the record is blocked; CheckChanges then accepts without
        /// validating.
        /// </summary>
        protected bool ReadOnly
        {
            get { return (Action == CardFormAction.View || BlockRecord); }
        }

        protected CardFormAction Action
        {
            get { return _action; }
        }

        /// <summary>
        /// 0 means no record: NavigateList treats a 0 ID as nothing to load.
        /// </summary>
        protected virtual int RecordID
        {
            get { return 0; }
        }

        /// <summary>
        /// Passed to the owner's SynchRecord after a save; defaults to the card's own record ID.
        /// </summary>
        protected virtual int ParentRecordID
        {
            get { return RecordID; }
        }

        /// <summary>
        /// Base returns false, so CheckChanges never prompts unless a subclass overrides this.
        /// </summary>
        protected virtual bool HasChanges
        {
            get { return false; }
        }

        protected virtual bool BlockRecord
        {
            get { return false; }
        }

        /// <summary>
        /// Yes means ask, No means close without asking, Update means save without asking when
        /// editing.
        /// </summary>
        protected virtual CardFormExitCheckMode ExitCheckMode
        {
            get { return CardFormExitCheckMode.Yes; }
        }

        /// <summary>
        /// Compares exact runtime types, so an owner of a subclass of t does not match.
        /// </summary>
        protected bool IsRecordOwner(System.Type t)
        {
            if (_loform == null)
                return false;
            else
                return _loform.GetType().Equals(t);
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParentForm RecordOwner
        {
            get { return _loform; }
            // Setting an owner drops any list, so setting RecordOwner after RecordList removes
            // navigation.
            set
            {
                _loform = value;
                _lolist = null;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParentList RecordList
        {
            get { return _lolist; }
            // The list is also stored as owner, so saves through this card call SynchRecord on the
            // list.
            set
            {
                _loform = value;
                _lolist = value;
            }
        }

        protected virtual void ToolbarClicked(Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Save and Close: on a successful save, setting DialogResult OK closes the modal
                // form, which runs FormClosing and CheckChanges again.
                case TOOL_RecSave1:
                    if (ValidateRecord() && SaveRecordBase(0))
                        DialogResult = DialogResult.OK;
                    break;
                // Save and New: after saving, the card is reset to Add with ID 0; if that reset
                // fails the form closes with Abort.
                case TOOL_RecSave2:
                    if (ValidateRecord() && SaveRecordBase(0) && ! InitRecord(CardFormAction.Add, 0))
                        DialogResult = DialogResult.Abort;
                    break;
                // Save and Edit: reloads as Edit using RecordID as it stands after the save.
                case TOOL_RecSave3:
                    if (ValidateRecord() && SaveRecordBase(0) && ! InitRecord(CardFormAction.Edit, RecordID))
                        DialogResult = DialogResult.Abort;
                    break;
                case TOOL_RecNew:
                    if (ValidateRecord() && ! InitRecord(CardFormAction.Add, 0))
                        DialogResult = DialogResult.Abort;
                    break;
                // Copy starts an Add but passes the current RecordID, so InitRecord overrides can
                // prefill from that record.
                case TOOL_RecCopy:
                    if (ValidateRecord() && ! InitRecord(CardFormAction.Add, RecordID))
                        DialogResult = DialogResult.Abort;
                    break;
                case TOOL_Refresh:
                    // Asks for confirmation with No as the default button; only a Yes reloads the
                    // stored action and ID.
                    if (MessageBox.Show(Common.ResAppText.QuestionSure(), ApplicationData.Name,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes && ! InitRecord(this._action, this._actionID))
                        DialogResult = DialogResult.Abort;
                    break;
                // Navigation codes passed to the list: 1 first, 2 previous, 3 next, 4 last, 0
                // current.
                case TOOL_NavFirst:
                    NavigateList(1);
                    break;
                case TOOL_NavPrev:
                    NavigateList(2);
                    break;
                case TOOL_NavNext:
                    NavigateList(3);
                    break;
                case TOOL_NavLast:
                    NavigateList(4);
                    break;
                case TOOL_NavCurrent:
                    NavigateList(0);
                    break;
                case TOOL_Close:
                    // With DirectUpdate in Edit, a failing validation keeps the form open;
                    // otherwise Cancel starts closing, and FormClosing still runs CheckChanges.
                    if (DirectUpdate && Action == CardFormAction.Edit && ! ValidateRecord())
                        break;
                    DialogResult = DialogResult.Cancel;
                    break;
            }
        }

        protected virtual void ToolbarValueChanged(Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
        }

        protected virtual void BeforeToolDropdown(Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
        }

        /// <summary>
        /// Returns true when the caller may proceed (close or move on), false to stay; steps run in
        /// order: read-only passes, validation must pass, only Edit with pending changes and no
        /// DirectUpdate reaches the prompt.
        /// </summary>
        protected bool CheckChanges(CardFormCheckChangeMode mode)
        {
            if (ReadOnly)
                return true;

            if (!ValidateRecord())
                return false;

            // From here on Action is always Edit, so the Action test inside the Update branch
            // below is always true.
            if (Action != CardFormAction.Edit)
                return true;

            if (DirectUpdate)
                return true;

            if (! HasChanges)
                return true;

            DialogResult reply;
            // Inside this branch the button choice is always YesNoCancel, and in the else branch
            // always YesNo, because mode is tested again.
            if (mode == CardFormCheckChangeMode.Exit)
            {
                if (ExitCheckMode == CardFormExitCheckMode.No)
                    return true;
                else
                    if (ExitCheckMode == CardFormExitCheckMode.Update && Action == CardFormAction.Edit)
                        reply = DialogResult.Yes;
                    else
                        reply = MessageBox.Show(Common.ResAppText.QuestionSave(), ApplicationData.Name,
                            (mode == CardFormCheckChangeMode.Exit ?
                            MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo),
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            }
            else
                reply = MessageBox.Show(Common.ResAppText.QuestionSave(), ApplicationData.Name,
                    (mode == CardFormCheckChangeMode.Exit ?
                    MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo),
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            switch (reply)
            {
				// Example: Exit mode, ExitCheckMode Update, changes pending: reply is Yes without
				// a dialog, SaveRecordBase runs, and the method returns true if it saved.
				case DialogResult.Yes:
                    if (SaveRecordBase(0))
                    {
                        // Only LoadNext reloads the record after saving; a failed reload closes
                        // the form with Abort.
                        if (mode == CardFormCheckChangeMode.LoadNext && ! InitRecord(CardFormAction.Edit, RecordID))
                        {
                            this.DialogResult = DialogResult.Abort;
                            return false;
                        }
                    }
                    else
                        return false;
                    break;
				case DialogResult.No:
                    // In Exit mode No means discard and proceed; in any other mode No blocks the
                    // caller.
                    return mode == CardFormCheckChangeMode.Exit;
				case DialogResult.Cancel:
                    return false;
			}
            return true;
        }

        /// <summary>
        /// Does nothing without a list; moves (action not 0) first go through CheckChanges in Exit
        /// mode, while action 0 reloads the list's current entry without that check.
        /// </summary>
        protected void NavigateList(int action)
        {
            if (_lolist == null)
                return;
            if (action != 0 && !CheckChanges(CardFormCheckChangeMode.Exit))
                return;

            int ID = 0;
            try
            {
                ID = _lolist.Navigate(action, RecordID, _loparam);
            }
            catch (Exception ex)
            {
                // A failed Navigate is reported and leaves ID at 0, which falls through to the
                // rules below.
                Dialog.HandleError(this, ex);
            }

            // Example: if NEXT returns 0, ID becomes the current RecordID and the same record is
            // reloaded; with action 0 and a 0 result the method stops.
            if (ID == 0 && action != 0)
                ID = RecordID;
            if (ID == 0)
                return;

            // Keeps view-only cards in View; any other action reloads as Edit.
            if (!InitRecord((this._action == CardFormAction.View ? CardFormAction.View : CardFormAction.Edit), ID))
                this.DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// Needs a context and a non-zero FormID from the base form, otherwise throws; must run
        /// before OpenRecord or OpenCurrent will open anything.
        /// </summary>
        public void Init()
        {
            if (_ctx == null || this.FormID.Equals(0))
                throw new Exception(Common.ResAppText.Text("ERR_INVALID_FORM", this.Name));

            InitForm();
            _inited = true;
        }

        protected virtual void InitForm() { }

        protected virtual void OpenForm(CardFormAction action) { }

        /// <summary>
        /// Asks the list for its current entry with the None navigation action and current ID 0; a
        /// 0 result means nothing to open.
        /// </summary>
        public bool OpenCurrent(CardFormAction action)
        {
            if (_lolist == null)
                return false;

            int ID = 0;

            ID = _lolist.Navigate((int)RecNavAction.None, 0, _loparam);
            if (ID == 0)
                return false;
            else
                return OpenRecord(action, ID);
        }

        /// <summary>
        /// Returns false when Init has not run, when Mode or access forbids the action, or when an
        /// exception occurs (which is reported here).
        /// </summary>
        public bool OpenRecord(CardFormAction action, int ID)
        {
            if (!_inited)
                return false;

            bool result = false;
            try
            {
                switch (action)
                {
                    case CardFormAction.View:
                        if (this.Mode == CardFormMode.Add || ! AccessOK(DRADETO.Welvodor.Common.AccessTokenType.View))
                            return false;
                        break;
                    case CardFormAction.Edit:
                        if (this.Mode == CardFormMode.Add)
                            return false;
                        // Edit without edit rights falls back to View when view rights exist, so
                        // the card opens read-only instead of failing.
                        if (!AccessOK(DRADETO.Welvodor.Common.AccessTokenType.Edit))
                        {
                            if (AccessOK(DRADETO.Welvodor.Common.AccessTokenType.View))
                                action = CardFormAction.View;
                            else
                                return false;
                        }
                        break;
                    case CardFormAction.Add:
                        if (this.Mode == CardFormMode.Edit || !AccessOK(DRADETO.Welvodor.Common.AccessTokenType.Add))
                            return false;
                        break;
                }

                // OpenForm runs before InitRecord, giving subclasses a chance to prepare controls
                // for the chosen action.
                OpenForm(action);
                result = InitRecord(action, ID);
            }
            catch (System.Exception ex)
            {
                Dialog.HandleError(this, ex);
            }

            return result;
        }

        /// <summary>
        /// Unlike Refresh, reloads with the current RecordID rather than the ID stored by the last
        /// InitRecord.
        /// </summary>
        protected bool ReInitRecord()
        {
            return InitRecord(this._action, this.RecordID);
        }

        /// <summary>
        /// Base version always returns true after adjusting controls and toolbar; overrides that
        /// load data may return false, which callers turn into DialogResult Abort.
        /// </summary>
        protected virtual bool InitRecord(CardFormAction action, int ID)
        {
            bool ro = (action == CardFormAction.View || BlockRecord);

            // Initialize controls visibility
            int ctrlMode = (ro ? 0 : 1);
            if (_actionRO != ctrlMode)
            {
                InitMode(ro);
                _actionRO = ctrlMode;
            }

            // Setup toolbar by action mode
            switch (action)
            {
                case CardFormAction.View:

                    btnRefresh.SharedProps.Visible = false;
                    btnRecSave1.SharedProps.Visible = false;
                    btnRecSave2.SharedProps.Visible = false;
                    btnRecSave3.SharedProps.Visible = false;
                    btnRecNew.SharedProps.Visible = false;
                    btnRecCopy.SharedProps.Visible = false;

                    break;

                case CardFormAction.Edit:

                    // dEdit is false for DirectUpdate or blocked records: save and refresh are
                    // hidden and New is shown instead when adding is allowed.
                    bool dEdit = (!DirectUpdate && !BlockRecord);
                    bool dAllowAdd = (this.Mode != CardFormMode.Edit && AccessOK(DRADETO.Welvodor.Common.AccessTokenType.Add));

                    btnRefresh.SharedProps.Visible = dEdit;
                    btnRecSave1.SharedProps.Visible = dEdit;
                    btnRecSave2.SharedProps.Visible = (dEdit && dAllowAdd && ! SigleRecord);
                    btnRecSave3.SharedProps.Visible = dEdit;
                    btnRecNew.SharedProps.Visible = (dEdit ? false : dAllowAdd);
                    // Copy visibility changes here only while the tool is enabled; the designer
                    // creates it disabled and hidden, so a subclass must enable it first.
                    if (btnRecCopy.SharedProps.Enabled)
                        btnRecCopy.SharedProps.Visible = dAllowAdd;

                    break;

                // Save and Edit is hidden on forms whose Mode is Add, since OpenRecord refuses
                // Edit there.
                case CardFormAction.Add:

                    btnRefresh.SharedProps.Visible = true;
                    btnRecSave1.SharedProps.Visible = true;
                    btnRecSave2.SharedProps.Visible = ! SigleRecord;
                    btnRecSave3.SharedProps.Visible = ! (this.Mode == CardFormMode.Add);
                    btnRecNew.SharedProps.Visible = false;
                    btnRecCopy.SharedProps.Visible = false;

                    break;
            }

            // When New is hidden, Copy starts its own separator group on the toolbar.
            if (btnRecCopy.SharedProps.Visible)
                btnRecCopy.InstanceProps.IsFirstInGroup = ! btnRecNew.SharedProps.Visible;

            bool dList = ! (this._lolist == null);
            bool dAdd = (action == CardFormAction.Add);

            // First, previous, next and last need a list and are hidden while adding; Current
            // appears only while adding from a list on a form that also allows Edit.
            btnNavFirst.SharedProps.Visible = (dList && ! dAdd);
            btnNavPrev.SharedProps.Visible = (dList && ! dAdd);
            btnNavNext.SharedProps.Visible = (dList && ! dAdd);
            btnNavLast.SharedProps.Visible = (dList && ! dAdd);
            btnNavCurrent.SharedProps.Visible = (dList && dAdd && ! (this.Mode == CardFormMode.Add));

            // Stored last, so the earlier visibility logic can still see the previous action if an
            // override needs it.
            _action = action;
            _actionID = ID;
            return true;
        }

        protected virtual void InitMode(bool readOnly)
        {
            // In read-only mode the hidden cmdCancel, whose DialogResult is Cancel, becomes the
            // form's CancelButton; editable cards have none.
            CancelButton = (readOnly ? cmdCancel : null);
        }

        /// <summary>
        /// On a successful SaveRecord, CommitRecord runs and the owner is asked to sync; sync
        /// errors are only reported and the save still counts. ResetRecord runs in every case,
        /// including when SaveRecord throws, and that exception goes on to the caller.
        /// </summary>
        protected bool SaveRecordBase(int action)
        {
            bool result = false;
            try
            {
                if (SaveRecord(action))
                {
                    CommitRecord();
                    try
                    {
                        if (_loform != null)
                            _loform.SynchRecord(this.ParentRecordID, _loparam);
                    }
                    catch (Exception ex)
                    {
                        Dialog.HandleError(this, ex);
                    }
                    result = true;
                }
            }
            finally
            {
                ResetRecord();
            }

            return result;
        }

        /// <summary>
        /// Base returns false, so a card without an override never saves and the save buttons do
        /// nothing.
        /// </summary>
        protected virtual bool SaveRecord(int action)
        {
            return false;
        }


        protected virtual bool ValidateRecord()
        {
            // Default runs WinForms validation of the focused control through Form.Validate.
            return Validate();
        }

        protected virtual void ResetRecord()
        {
        }

        protected virtual void CommitRecord()
        {
        }

        #endregion

        /// <summary>
        /// Restores window position and size from the context settings under FormKey; skipped when
        /// there is no context.
        /// </summary>
        protected override void FormLoaded()
        {
            if (_ctx != null)
                FormIniFile.RestoreLocationSize(this, _ctx.Settings, this.FormKey);
        }

        protected override void FormUnloaded()
        {
            if (_ctx != null)
                FormIniFile.SaveLocationSize(this, _ctx.Settings, this.FormKey);
        }


        /// <summary>
        /// Example: Add with caption "Item" gives "Item: " plus the TXT_NEW resource text; Edit
        /// with code "A1" and name "Bolt" gives "Item: A1 - Bolt".
        /// </summary>
        protected string DefaultCaption(CardFormAction action, string caption, string code, string name)
        {
            if (action == CardFormAction.Add)
            {
                return string.Format("{0}: {1}", caption, Common.ResAppText.Text("TXT_NEW"));
            }
            else
            {
                return string.Format("{0}: {1} - {2}", caption, code, name);
            }
        }

        private void pnlCard_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
