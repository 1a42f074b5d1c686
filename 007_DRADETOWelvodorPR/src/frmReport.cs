/*
 * A modal dialog that sets up and runs one report. Open loads a roBase, fills the Filters, Options
 * and Sorting tabs, and shows each tab only when it has content. It also binds a BasicReportSource
 * for the template file. The E-Mail, Print, Preview and design buttons all call Generate first,
 * which copies the user's choices back into the roBase and builds its data. They then pass the
 * source, dataset and header to the ReportingManager. Open must run before any button is clicked,
 * because the handlers read RO and _source directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;

using Infragistics.Win.UltraWinTabControl;
using PerpetuumSoft.Reporting.DOM;
using Infragistics.Win;

namespace DRADETO.Welvodor.PR
{

    public class frmReport : Form
    {
        #region Private content
        /// <summary>
        /// The module context passed to the constructor. Its inner Context creates RM, and its
        /// Access is probed in Open to decide whether template editing is offered.
        /// </summary>
        readonly IModuleContext CTX;
        readonly ReportingManager RM;
        /// <summary>
        /// The report object set by Open. Every action reads its TableView, Dataset, Header and
        /// Title.
        /// </summary>
        roBase RO;
        ctlReportOptions _options;
        BasicReportSource _source;
        /// <summary>
        /// Set while the custom-template handler runs, so the handler's own assignment to
        /// chkCustomTemplate.Checked re-enters it and returns at once.
        /// </summary>
        bool _suppressEvent;
        #endregion

        #region Create/dispose

        public frmReport(IModuleContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            CTX = context;
            RM = ReportingManager.Create(context.Context);

            InitializeComponent();

            // Set images
            cmdDesign.Appearance.Image = ImgAppMenu.Configure;

            // Initialize
            AdvFilter.Init(context);

            // Events
            KeyUp += frmReport_KeyUp;
        }

        #endregion

        #region Public members

        /// <summary>
        /// Open report for new data view.
        /// </summary>
        public void Open(roBase ro, ctlReportOptions options)
        {
            if (ro == null)
                throw new ArgumentNullException("report");

            RO = ro;

            // Filters
            if (ro.TableView != null)
                AdvFilter.Open(ro.TableView.Table, ro.TableView.FilterColumn);
            // Tab indices follow the designer order: 0 Filters, 1 Options, 2 Sorting, 3 Report.
            // Only the Report tab is never hidden.
            ultraTC.Tabs[0].Visible = ro.TableView != null;

            // Options
            if (_options != null)
                ultraTabPageOptions.Controls.Remove(_options);
            // The previous options control was removed just above, so calling Open again on the
            // same form never leaves two controls on the Options tab.
            _options = options;
            if (_options != null)
            {
                ultraTabPageOptions.Controls.Add(_options);
                _options.Location = new System.Drawing.Point(0, 0);
                _options.Name = "pnlReport";
                _options.TabIndex = 0;
                // The control receives the module context before the report is loaded into it.
                _options.Init(CTX);
                _options.Open(ro);
            }
            ultraTC.Tabs[1].Visible = _options != null;

            // Sorting
            optSorting.Items.Clear();
            var sorting = ro.SortOrderList;
            if (sorting != null)
            {
                foreach (var item in sorting)
                    optSorting.Items.Add(item);
                // The first sort entry is preselected. Its position in the list is the number
                // Generate later writes to RO.SortOrder; for example, checking the third entry
                // gives 2.
                optSorting.CheckedIndex = 0;
            }
            ultraTC.Tabs[2].Visible = optSorting.Items.Count > 0;

            // Source
            _source = new BasicReportSource(ro.GetReport());
            txtFileName.Text = _source.FileName;

            // Buttons
            var visible = CTX.Context.Access.Probe(99, "50");
            // Design is offered only when the access probe passes and either a customized template
            // exists or there is no default template. The checkbox can toggle only when a default
            // exists.
            cmdDesign.Visible = visible && (_source.Customized || !_source.HasDefault);
            chkCustomTemplate.Enabled = visible && _source.HasDefault;
            // The handler is detached while Checked is synchronized, so loading the state does not
            // prompt the user to create or delete a template.
            chkCustomTemplate.CheckedChanged -= chkCustomTemplate_CheckedChanged;
            chkCustomTemplate.Checked = _source.Customized;
            chkCustomTemplate.CheckedChanged += chkCustomTemplate_CheckedChanged;

            this.Text = ro.Title;   //  Reflect title in opened window
        }

        #endregion

        #region Event handlers

        #region Form events

        private void frmReport_Activated(object sender, EventArgs e)
        {
            // When the Filters tab is selected, reactivating the form hands focus back to the
            // filter's field editor.
            if (ultraTC.Tabs[0].Selected)
                AdvFilter.ActivateFieldEditor();
        }

        private void frmReport_KeyUp(object sender, KeyEventArgs e)
        {
            // If Options tab page is visible, then pass child keypress events to 
            // handle keyboard sequence and navigation used by DateTimeRange and DateRange controls.
            if (_options != null && ultraTC.Tabs[1].Selected)
                FormHelper.HandleEscapeKey(_options, e);
        }

        #endregion

        #region Custom template

        private void chkCustomTemplate_CheckedChanged(object sender, EventArgs e)
        {
            if (_suppressEvent || _source == null)
                return;

            try
            {
                _suppressEvent = true;

                // A click only raises a confirmation prompt. The action depends on the file state:
                // a customized template is deleted, otherwise one is created. Cancel leaves the
                // file unchanged.
                if (_source.Customized)
                {
                    if (System.Windows.Forms.MessageBox.Show(ResAppText.Text("MSG_REPORT_DELETE"), ApplicationData.Name, MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                        _source.DeleteFile();
                }
                else
                {
                    if (System.Windows.Forms.MessageBox.Show(ResAppText.Text("MSG_REPORT_CREATE"), ApplicationData.Name, MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                        _source.CreateFile();
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex);
            }
            finally
            {
                // After a cancelled prompt, a success or an error, the checkbox and design button
                // are reset to the source's actual Customized state.
                cmdDesign.Visible = _source.Customized;
                chkCustomTemplate.Checked = _source.Customized;
                _suppressEvent = false;
            }
        }

        #endregion
        #region Button events
        private void cmdEMail_Click(object sender, EventArgs e)
        {
            // Email
            try
            {
                Generate();
                // The last argument is the template name without extension; for example, a path
                // ending in Sales.rst gives Sales.
                RM.SendMail(_source, RO.Dataset, RO.Header, null, RO.Title, "", System.IO.Path.GetFileNameWithoutExtension(_source.FileName));
                // OK closes the modal form after a successful send. On an exception the form stays
                // open.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex);
            }
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Print
            try
            {
                Generate();
                RM.Print(_source, RO.Dataset, RO.Header);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex);
            }
        }

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            // Preview
            try
            {
                Generate();
                using (new WaitCursor())
                    RM.Preview(_source,RO.Dataset,RO.Header);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex);
            }
        }

        private void cmdDesign_Click(object sender, EventArgs e)
        {
            // Design Report Template
            try
            {
                Generate();

                // Unlike the other actions, design leaves DialogResult unset, so the form stays
                // open after the designer returns.
                RM.Design(_source, RO.Dataset,RO.Header);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex);
            }
        }

        /// <summary>
        /// Pushes the filter, options and selected sort index into RO, in that order, then builds
        /// the report data. Each output action runs this before reading RO.Dataset.
        /// </summary>
        private void Generate()
        {
            // Apply filter
            if (RO.TableView != null)
                RO.TableView.CopyFilters(AdvFilter.GetFilters());

            // Options
            if (_options != null)
                _options.Apply();

            // Sorting
            if (optSorting.Items.Count > 0)
                RO.SortOrder = optSorting.CheckedIndex;

            // Generate
            using (new WaitCursor())
            {
                // A false result becomes a MessageException. The calling button handler passes it
                // to Dialog.HandleError, so no output is produced.
                if (!RO.Generate())
                    throw new MessageException(ResAppText.ErrorReportData());
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Dispose filter in order to suppress filter updated events
            AdvFilter.Dispose();

            // Dispose
            Close();
            // Close does not dispose a form shown with ShowDialog, so the form is disposed
            // explicitly here.
            Dispose();
            GC.Collect();
        }

        #endregion
        #endregion

        #region Generated code

        /// <summary>
        /// components is never assigned in InitializeComponent, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four tabs in the order that Open's Tabs indices depend on. The three sorting
        /// items added here are cleared by Open before the report's own list is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageFilter = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.AdvFilter = new DRADETO.Welvodor.Forms.RrAdvFilter();
            this.ultraTabPageOptions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageSorting = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.optSorting = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblSorting = new System.Windows.Forms.Label();
            this.ultraTabPageReport = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtFileName = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.chkCustomTemplate = new System.Windows.Forms.CheckBox();
            this.ultraTC = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControls = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cmdDesign = new Infragistics.Win.Misc.UltraButton();
            this.cmdEMail = new Infragistics.Win.Misc.UltraButton();
            this.cmdPrint = new Infragistics.Win.Misc.UltraButton();
            this.cmdPreview = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageFilter.SuspendLayout();
            this.ultraTabPageSorting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optSorting)).BeginInit();
            this.ultraTabPageReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTC)).BeginInit();
            this.ultraTC.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageFilter
            // 
            this.ultraTabPageFilter.Controls.Add(this.AdvFilter);
            this.ultraTabPageFilter.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageFilter.Name = "ultraTabPageFilter";
            this.ultraTabPageFilter.Size = new System.Drawing.Size(378, 294);
            // 
            // AdvFilter
            // 
            this.AdvFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AdvFilter.Location = new System.Drawing.Point(4, 4);
            this.AdvFilter.Name = "AdvFilter";
            this.AdvFilter.Size = new System.Drawing.Size(372, 288);
            this.AdvFilter.TabIndex = 0;
            // 
            // ultraTabPageOptions
            // 
            this.ultraTabPageOptions.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageOptions.Name = "ultraTabPageOptions";
            this.ultraTabPageOptions.Size = new System.Drawing.Size(378, 294);
            // 
            // ultraTabPageSorting
            // 
            this.ultraTabPageSorting.Controls.Add(this.optSorting);
            this.ultraTabPageSorting.Controls.Add(this.lblSorting);
            this.ultraTabPageSorting.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageSorting.Name = "ultraTabPageSorting";
            this.ultraTabPageSorting.Size = new System.Drawing.Size(378, 294);
            // 
            // optSorting
            // 
            this.optSorting.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Default Item";
            valueListItem1.DisplayText = "Default Item";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem3.DataValue = "ValueListItem2";
            this.optSorting.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optSorting.ItemSpacingVertical = 7;
            this.optSorting.Location = new System.Drawing.Point(112, 7);
            this.optSorting.Name = "optSorting";
            this.optSorting.Size = new System.Drawing.Size(263, 283);
            this.optSorting.TabIndex = 1;
            this.optSorting.TextIndentation = 3;
            // 
            // lblSorting
            // 
            this.lblSorting.AutoSize = true;
            this.lblSorting.BackColor = System.Drawing.Color.Transparent;
            this.lblSorting.Location = new System.Drawing.Point(5, 10);
            this.lblSorting.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblSorting.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblSorting.Name = "lblSorting";
            this.lblSorting.Size = new System.Drawing.Size(100, 13);
            this.lblSorting.TabIndex = 0;
            this.lblSorting.Text = "Sort By";
            // 
            // ultraTabPageReport
            // 
            this.ultraTabPageReport.Controls.Add(this.txtFileName);
            this.ultraTabPageReport.Controls.Add(this.lblFileName);
            this.ultraTabPageReport.Controls.Add(this.chkCustomTemplate);
            this.ultraTabPageReport.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageReport.Name = "ultraTabPageReport";
            this.ultraTabPageReport.Size = new System.Drawing.Size(378, 294);
            // 
            // txtFileName
            // 
            this.txtFileName.AutoSize = true;
            this.txtFileName.Location = new System.Drawing.Point(112, 10);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(0, 13);
            this.txtFileName.TabIndex = 1;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblFileName.Location = new System.Drawing.Point(5, 10);
            this.lblFileName.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblFileName.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(100, 13);
            this.lblFileName.TabIndex = 0;
            this.lblFileName.Text = "File Name:";
            // 
            // chkCustomTemplate
            // 
            this.chkCustomTemplate.AutoSize = true;
            this.chkCustomTemplate.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomTemplate.Location = new System.Drawing.Point(8, 31);
            this.chkCustomTemplate.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chkCustomTemplate.Name = "chkCustomTemplate";
            this.chkCustomTemplate.Size = new System.Drawing.Size(127, 17);
            this.chkCustomTemplate.TabIndex = 3;
            this.chkCustomTemplate.Text = "Customized Template";
            this.chkCustomTemplate.UseVisualStyleBackColor = false;
            // 
            // ultraTC
            // 
            this.ultraTC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTC.Controls.Add(this.ultraTabSharedControls);
            this.ultraTC.Controls.Add(this.ultraTabPageFilter);
            this.ultraTC.Controls.Add(this.ultraTabPageOptions);
            this.ultraTC.Controls.Add(this.ultraTabPageReport);
            this.ultraTC.Controls.Add(this.ultraTabPageSorting);
            this.ultraTC.Location = new System.Drawing.Point(4, 4);
            this.ultraTC.Name = "ultraTC";
            this.ultraTC.SharedControlsPage = this.ultraTabSharedControls;
            this.ultraTC.Size = new System.Drawing.Size(380, 317);
            this.ultraTC.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2010Ribbon;
            this.ultraTC.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageFilter;
            ultraTab1.Text = "Filters";
            ultraTab2.TabPage = this.ultraTabPageOptions;
            ultraTab2.Text = "Options";
            ultraTab3.TabPage = this.ultraTabPageSorting;
            ultraTab3.Text = "Sorting";
            ultraTab4.TabPage = this.ultraTabPageReport;
            ultraTab4.Text = "Report";
            this.ultraTC.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControls
            // 
            this.ultraTabSharedControls.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControls.Name = "ultraTabSharedControls";
            this.ultraTabSharedControls.Size = new System.Drawing.Size(378, 294);
            // 
            // cmdDesign
            // 
            this.cmdDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdDesign.Location = new System.Drawing.Point(5, 327);
            this.cmdDesign.Name = "cmdDesign";
            this.cmdDesign.Size = new System.Drawing.Size(24, 23);
            this.cmdDesign.TabIndex = 5;
            this.cmdDesign.Visible = false;
            this.cmdDesign.Click += new System.EventHandler(this.cmdDesign_Click);
            // 
            // cmdEMail
            // 
            this.cmdEMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEMail.Location = new System.Drawing.Point(66, 327);
            this.cmdEMail.Name = "cmdEMail";
            this.cmdEMail.Size = new System.Drawing.Size(75, 23);
            this.cmdEMail.TabIndex = 4;
            this.cmdEMail.Text = "E-Mail";
            this.cmdEMail.Click += new System.EventHandler(this.cmdEMail_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.AcceptsFocus = false;
            this.cmdPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPrint.Location = new System.Drawing.Point(147, 327);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(75, 23);
            this.cmdPrint.TabIndex = 3;
            this.cmdPrint.Text = "Print";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPreview.Location = new System.Drawing.Point(228, 327);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(75, 23);
            this.cmdPreview.TabIndex = 2;
            this.cmdPreview.Text = "Preview";
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(309, 327);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 0;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(388, 355);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdDesign);
            this.Controls.Add(this.cmdEMail);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdPreview);
            this.Controls.Add(this.ultraTC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report";
            this.Activated += new System.EventHandler(this.frmReport_Activated);
            this.ultraTabPageFilter.ResumeLayout(false);
            this.ultraTabPageSorting.ResumeLayout(false);
            this.ultraTabPageSorting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optSorting)).EndInit();
            this.ultraTabPageReport.ResumeLayout(false);
            this.ultraTabPageReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTC)).EndInit();
            this.ultraTC.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTC;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControls;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageFilter;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageOptions;
        /// <summary>
        /// The advanced filter control on the Filters tab. It is initialized in the constructor,
        /// opened per report in Open and disposed in cmdCancel_Click.
        /// </summary>
        private RrAdvFilter AdvFilter;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageReport;
        private Infragistics.Win.Misc.UltraButton cmdDesign;
        private Infragistics.Win.Misc.UltraButton cmdEMail;
        private Infragistics.Win.Misc.UltraButton cmdPrint;
        private Infragistics.Win.Misc.UltraButton cmdPreview;
        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageSorting;
        private System.Windows.Forms.Label lblSorting;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optSorting;
        private CheckBox chkCustomTemplate;
        private System.Windows.Forms.Label txtFileName;
        private System.Windows.Forms.Label lblFileName;

        #endregion
    }
}
