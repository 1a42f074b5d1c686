/*
 * Lets the user choose how a table query is restricted: no filter, an advanced condition list
 * edited in a dialog, manual entry, or a tick list of lookup values for one column. The host calls
 * Init, then any of the Add methods to fill the type combo, then Open, which selects the first
 * combo item and binds the grid. Each combo item's value encodes the choice: 0 is none, 1 is
 * advanced, 2 is manual, and 3 or more points into _columns. Changing the combo rebinds the grid
 * to _filters or _selects, and Apply, GetFilters and GetSelections read back the result for the
 * current type.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Forms
{
	public class RrStdFilter : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lblFilter;
		private System.Windows.Forms.Label lblFilterType;
		private Infragistics.Win.Misc.UltraButton cmdSel2;
		private Infragistics.Win.Misc.UltraButton cmdSel1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFilterType;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugFilter;
		private System.ComponentModel.Container components = null;
        
		public RrStdFilter()
		{
			InitializeComponent();
            
			// The collections are built here rather than in Open so that the Add methods, which
			// fill them, can run before Open.
			_columns = new System.Collections.Generic.List<rrTableColumn>();
			_filters = new rrFilterConditionsEdit();
			_selects = new rrFilterSelectionsEdit();
            
			// Grid formatting constants
			ugFilter.DisplayLayout.Appearance.BackColor = Color.White;
			ugFilter.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            
			// Set soruce combo box
			cmbFilterType.Items.Clear();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}

				// The advanced filter dialog is created lazily by EditFilters and reused, so this
				// control owns it and disposes it along with itself.
				if (_formFilter != null)
				{
					_formFilter.Dispose();
					_formFilter = null;
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.lblFilter = new System.Windows.Forms.Label();
			this.cmdSel2 = new Infragistics.Win.Misc.UltraButton();
			this.cmdSel1 = new Infragistics.Win.Misc.UltraButton();
			this.lblFilterType = new System.Windows.Forms.Label();
			this.cmbFilterType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ugFilter = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.cmbFilterType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugFilter)).BeginInit();
			this.SuspendLayout();
			// 
			// lblFilter
			// 
			this.lblFilter.Location = new System.Drawing.Point(4, 35);
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.Size = new System.Drawing.Size(92, 16);
			this.lblFilter.TabIndex = 31;
			this.lblFilter.Text = "Filters:";
			// 
			// cmdSel2
			// 
			this.cmdSel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdSel2.Location = new System.Drawing.Point(292, 32);
			this.cmdSel2.Name = "cmdSel2";
			this.cmdSel2.Size = new System.Drawing.Size(75, 23);
			this.cmdSel2.TabIndex = 2;
			this.cmdSel2.TabStop = false;
			this.cmdSel2.Text = "&All";
			this.cmdSel2.Click += new System.EventHandler(this.cmdSel2_Click);
			// 
			// cmdSel1
			// 
			this.cmdSel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdSel1.Location = new System.Drawing.Point(208, 32);
			this.cmdSel1.Name = "cmdSel1";
			this.cmdSel1.Size = new System.Drawing.Size(75, 23);
			this.cmdSel1.TabIndex = 1;
			this.cmdSel1.TabStop = false;
			this.cmdSel1.Text = "Non&e";
			this.cmdSel1.Click += new System.EventHandler(this.cmdSel1_Click);
			// 
			// lblFilterType
			// 
			this.lblFilterType.Location = new System.Drawing.Point(4, 6);
			this.lblFilterType.Name = "lblFilterType";
			this.lblFilterType.Size = new System.Drawing.Size(92, 16);
			this.lblFilterType.TabIndex = 28;
			this.lblFilterType.Text = "Selection Type:";
			// 
			// cmbFilterType
			// 
			this.cmbFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbFilterType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbFilterType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbFilterType.Location = new System.Drawing.Point(104, 4);
			this.cmbFilterType.Name = "cmbFilterType";
			this.cmbFilterType.Size = new System.Drawing.Size(264, 21);
			this.cmbFilterType.TabIndex = 0;
			this.cmbFilterType.SelectionChangeCommitted += new System.EventHandler(this.cmbFilterType_SelectionChangeCommitted);
			// 
			// ugFilter
			// 
			this.ugFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ugFilter.Cursor = System.Windows.Forms.Cursors.Default;
			appearance1.BackColor = System.Drawing.Color.Silver;
			this.ugFilter.DisplayLayout.Appearance = appearance1;
			this.ugFilter.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ugFilter.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugFilter.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ugFilter.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.ugFilter.DisplayLayout.Override.CardAreaAppearance = appearance2;
			this.ugFilter.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ugFilter.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.ugFilter.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance3.BorderColor = System.Drawing.Color.LightGray;
			this.ugFilter.DisplayLayout.Override.RowAppearance = appearance3;
			appearance4.BackColor = System.Drawing.Color.Navy;
			appearance4.ForeColor = System.Drawing.Color.White;
			this.ugFilter.DisplayLayout.Override.SelectedRowAppearance = appearance4;
			this.ugFilter.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugFilter.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ugFilter.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ugFilter.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.ugFilter.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugFilter.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ugFilter.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ugFilter.Location = new System.Drawing.Point(4, 60);
			this.ugFilter.Name = "ugFilter";
			this.ugFilter.Size = new System.Drawing.Size(364, 224);
			this.ugFilter.TabIndex = 3;
			this.ugFilter.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugFilter_InitializeLayout);
			// 
			// RrStdFilter
			// 
			this.Controls.Add(this.lblFilter);
			this.Controls.Add(this.cmdSel2);
			this.Controls.Add(this.cmdSel1);
			this.Controls.Add(this.lblFilterType);
			this.Controls.Add(this.cmbFilterType);
			this.Controls.Add(this.ugFilter);
			this.Name = "RrStdFilter";
			this.Size = new System.Drawing.Size(372, 288);
			((System.ComponentModel.ISupportInitialize)(this.cmbFilterType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugFilter)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private IModuleContext _context = null;
		private ILookupFormRule _lookupRule = null;
        
		// Filter selection types
		rrFilterConditionsEdit _filters;
		rrFilterSelectionsEdit _selects;

		/// <summary>
		/// Columns offered as selection lists; a column at index i has combo value i + 3.
		/// </summary>
		System.Collections.Generic.List<rrTableColumn> _columns;
        
		// Advanced filter
		frmFilter _formFilter = null;
		/// <summary>
		/// Column handed to the filter dialog along with the conditions; it is the sort column
		/// given to AddAdvancedFilter, or else the table's key code.
		/// </summary>
		string _filterCol = null;
        
		public void Init(IModuleContext context)
		{
			if (context == null) throw new System.ArgumentNullException("context");
            
			_context = context;
			// The lookup rule starts as the context's rule; the LookupRule property can replace it
			// later.
			_lookupRule = context.LookupRule;
		}
        
		public void AddNoFilter()
		{
			// Value 0 maps to rrFilterQueryType.None in FilterType.
			cmbFilterType.Items.Add(0, " ");
		}
        
		public void AddAdvancedFilter(rrTable table, string sortcol)
		{
			if (table == null) throw new System.ArgumentNullException("table");
            
			// Lets work with a copy of our list
			_filters.Copy(table);
			_filterCol = String.IsNullOrEmpty(sortcol) ? table.KeyCode : sortcol;
			cmbFilterType.Items.Add(1, ResAppText.Text("CTL_STD_FLT_AF"));
		}
        
		public void AddManualEntry()
		{
			cmbFilterType.Items.Add(2, ResAppText.Text("CTL_STD_FLT_ME"));
		}

		public void AddTableFilter(rrTableColumn column)
		{
			AddTableFilter(column, null);
		}
        
		public void AddTableFilter(rrTableColumn column, string caption)
		{
			if (column == null) throw new System.ArgumentNullException("column");
            
			
			bool lookup = false;
			// Combo columns and plain non-date columns get a lookup list; other types are
			// skipped without adding a combo item.
			switch (column.Type)
			{
				case rrTableColumnType.Combo: lookup = true; break;
				case rrTableColumnType.Column: lookup = (column.SubType != rrTableColumnSubType.Date); break;
			}
                
			if (!lookup) return;

			_columns.Add(column);
			
			// The value is computed after the add, so the first column gets 3 and the second gets
			// 4; GetFilterSelections subtracts 3 to get back to index 0 or 1.
			cmbFilterType.Items.Add(_columns.Count + 2, String.IsNullOrEmpty(caption) ? column.Caption : caption);
		}
        
		public void Open()
		{
			// Init must run first, because the dialog, the lookup rule and the dictionary lookups
			// all come from the context.
			if (_context == null) throw new System.Exception(ResAppText.ErrorVariableIsNull("context"));
            
			// This is where we initialize our filter specifications.
			cmbFilterType.SelectedIndex = 0;
			// Called directly because setting SelectedIndex in code does not raise
			// SelectionChangeCommitted.
			SelectFilter();
		}
        
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ILookupFormRule LookupRule { get { return _lookupRule; } set { _lookupRule = (value == null) ? _context.LookupRule : value; } }
        
		#region Return Conditions
		//
		// Filters
		//
		// Query, Selects, Manual
        
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public rrFilterQueryType FilterType
		{
			get
			{
				// Every value from 3 upward is a column selection, so the cases only need to
				// single out 0, 1 and 2.
				switch (FilterNumber)
				{
                    case 0:
                        return rrFilterQueryType.None;

					case 1: 
						return rrFilterQueryType.Filter;

					case 2:
						return rrFilterQueryType.Manual;

					default: 
						return rrFilterQueryType.Selection;
				}
			}
		}
        
		public rrFilterConditions GetFilters()
		{
			// Returns null unless the advanced filter is chosen, so callers can tell which kind of
			// result applies.
			if (FilterType == rrFilterQueryType.Filter) return _filters.GetFilters();
			return null;
		}
        
		public rrFilterSelections GetSelections()
		{
			if (FilterType == rrFilterQueryType.Selection) return _selects.GetSelections();
			return null;
		}
        
		public void Apply(rrTableQuery query)
		{
			// Set initial setting
			query.UserFilters = null;
			// Both are cleared first so that a result from an earlier type is not left behind;
			// None and Manual leave both null.
			query.SelectFilter = null;
			
            switch (FilterType)
			{
				case rrFilterQueryType.Selection:
					query.SelectFilter = _selects.GetSelections().GetSqlSelections();
					break;

				case rrFilterQueryType.Filter:
					query.UserFilters = _filters.GetFilters().GetSqlConditions();
					break;
			}			
		}
		#endregion
        
		#region Private Functions
        
		/// <summary>
		/// A null combo value converts to 0, which FilterType reads as None.
		/// </summary>
		private int FilterNumber { get { return Convert.ToInt32(cmbFilterType.Value); } }
        
		/// <summary>
		/// Runs when SelectFilter assigns a new DataSource, so FilterType at that moment decides
		/// which columns are shown and whether cells can be edited.
		/// </summary>
		private void ugFilter_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Turn off column headers for band 0
			e.Layout.Bands[0].ColHeadersVisible = false;
            
			switch (FilterType)
			{
				case rrFilterQueryType.Filter:
					e.Layout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Default;
					e.Layout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Default;
					e.Layout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
					e.Layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                    
					// Format the grid so the selected and filter caption is displayed
					foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
					{
						switch (column.Key)
						{
							case "Filter":
								continue;

							case "Group":
								column.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
								column.Width = 30;
								column.MinWidth = column.Width;
								column.MaxWidth = column.Width;
								// A non-null Tag marks a fixed-width column, and PerfomLayout
								// skips auto-resizing for such columns.
								column.Tag = column.Width;
								continue;

							case "Name":
								column.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
								continue;
						}

						column.Hidden = true;
					}
					// C# does not allow falling through to the next case, so goto reaches the
					// shared auto-fit setting.
					goto case rrFilterQueryType.Manual;

				case rrFilterQueryType.Selection:
					e.Layout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
					e.Layout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
					e.Layout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
					e.Layout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Default;
                    
					// Format the grid so that the caption is read-only and the select resides to the left
					// of the caption.
					foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
					{
						switch (column.Key) 
						{
							case "Selected":
								column.Width = 30;
								column.MinWidth = column.Width;
								column.MaxWidth = column.Width;
								column.Tag = column.Width;
								// Moves the check column to the far left, ahead of the caption.
								column.Header.VisiblePosition = 0;
								continue;

							case "Name":
								column.Header.Enabled = false;							
								column.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
								continue;
						}

						column.Hidden = true;
					}
					goto case rrFilterQueryType.Manual;

				// We have to do this to avoid the lack of implicit gotos
				case rrFilterQueryType.None:
				case rrFilterQueryType.Manual: 
					e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
					break;
			}
		}
        
		private void PerfomLayout()
		{
			int groups = _filters.CalcGroups();
            
			Infragistics.Win.UltraWinGrid.UltraGridLayout layout = ugFilter.DisplayLayout;
			// The group column is shown only when there are at least two groups; with one group it
			// would hold no useful information.
			layout.Bands[0].Columns["Group"].Hidden = (groups < 2);

			if (_filters.Count > 0)
			{
                foreach (UltraGridColumn column in layout.Bands[0].Columns)
				{
					if (column.Hidden) continue;
                    
					// Auto-sizes only visible columns without a fixed width, and only when there
					// are conditions to size against.
					if (column.Tag == null) column.PerformAutoResize();
				}
			}
		}
        
		//
		// Selectors
		//
		// None
		// Filter
		// Selection
		// Manual
		//
		private void cmbFilterType_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			SelectFilter();
		}
        
		private void SelectFilter()
		{
			// Foolproof
			ugFilter.DataSource = null;
            
			switch (FilterType)
			{
                // None and Manual leave the grid unbound and hide both buttons.
                case rrFilterQueryType.None:
				case rrFilterQueryType.Manual:
					cmdSel1.Visible = false;
					cmdSel2.Visible = false;
					break;
                    
				case rrFilterQueryType.Filter:
					cmdSel1.Visible = false;
					cmdSel2.Visible = true;
					cmdSel2.Text = "&Define";

					// Switching to the advanced filter always starts from an empty list, so
					// conditions defined earlier are lost when the user switches away and back.
					_filters.Clear();		// Clear out existing filter values

					ugFilter.DataSource = _filters;
					break;
                    
				default:
					cmdSel1.Visible = true;
					cmdSel2.Visible = true;
					cmdSel2.Text = "&All";
                   
					// The list is refilled for the chosen column before binding, so the grid's
					// InitializeLayout sees the new rows.
					GetFilterSelections(_selects, FilterNumber);
					ugFilter.DataSource = _selects;
                	break;
			}   
		}
        
		private void cmdSel1_Click(object sender, System.EventArgs e)
		{
			switch (FilterType)
			{
				// Only the Selection type uses this button; it is hidden for every other type.
				case rrFilterQueryType.Filter:
					break;				
                    
				case rrFilterQueryType.Manual:
					break;

				case rrFilterQueryType.Selection:
					SelectAll(false);					
					break;
			}
		}
        
		private void cmdSel2_Click(object sender, System.EventArgs e)
		{
			switch (FilterType)
			{
				case rrFilterQueryType.Filter:
					EditFilters();
					break;				
                    
				case rrFilterQueryType.Manual:
					break;

				case rrFilterQueryType.Selection:
					SelectAll(true);					
					break;
			}
		}
        
		private void EditFilters()
		{
			// Created once and reused for later edits; Dispose releases it.
			if (_formFilter == null) 
			{
				_formFilter = new frmFilter(_context);
				_formFilter.SetLookupRule(_lookupRule);
			}
            
			// If we have some functional issues err on the show rather then continue
			if (!_formFilter.SetFilters(_filters.GetFilters(), _filterCol)) return;

			// Editing filter condition list
			if (_formFilter.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

			// Get filter variables
			_filters.Copy(_formFilter.GetFilters());

			// Perform aopropriate layout, mostly to remove grouping
			PerfomLayout();
		}
        
		private void SelectAll(bool select)
		{
			foreach (rrFilterSelectionEdit item in _selects)
			{
				item.Selected = select;
			}
			// The grid is redrawn so that the changed check boxes become visible.
			ugFilter.Refresh();
		}
        
		private void GetFilterSelections(rrFilterSelectionsEdit list, int number)
		{
			list.Clear();
			
            // Subtracting 3 undoes the offset used in AddTableFilter, so combo value 4 gives index
            // 1; values below 3 or beyond the list leave it empty.
            int pos = number - 3;
			if (pos < 0 || pos >= _columns.Count) return;
			
			rrTableColumn col = _columns[pos];
			if (col == null) return;

			list.Copy(col);

			// Existing and valid
			list.Add(new rrFilterSelectionEdit(0, ResAppText.Text("TXT_LIST_ZERO")));
			try
			{
				IListable[] titles = _context.Context.Dictionary.GetTitles(col.Param);
				if (titles != null)
				{
					foreach (IListable litem in titles)
						list.Add(new rrFilterSelectionEdit(litem.ID, litem.Title));
				}
			}
			catch (Exception ex)
			{
				// If the dictionary lookup fails, the error is reported to the user and the list
				// keeps only the entries added before the failure.
				Dialog.HandleError(this, ex);
			}
		}
		#endregion
	}
}
