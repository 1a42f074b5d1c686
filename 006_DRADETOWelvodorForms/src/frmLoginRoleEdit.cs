/*
 * Builds a dialog for assigning each active login a role per application, excluding the
 * application titled "Administration". The constructor gathers the applications and the active
 * logins, passes them to the business object's Init, and then creates one role drop-down per
 * application from the same list. The grid shows logins in band 0 and application/role rows in
 * band 1. When a row whose list object is a borSysLoginRole is first initialized, its RoleCode
 * cell is bound to the drop-down keyed by that row's ID. Open is the entry point: it constructs
 * the form, calls Init(List), and shows it through MDIManager only if Open succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.BO;

namespace DRADETO.Welvodor.Forms {

	public class frmLoginRoleEdit : frmBaseListEdit {
		// combo-box management object
		private class AppRoleDropDown {
			private frmLoginRoleEdit _host;
			private Dictionary<int, UltraDropDown> _ht;

			public AppRoleDropDown(frmLoginRoleEdit host, recSysAppRole[] apps) {
				_host = host;
				_ht = new Dictionary<int,UltraDropDown>();
				if (apps != null) {
					foreach (recSysAppRole app in apps) {
						_ht[app.ID] = Create(app.ID);
					}
				}
			}

			/// <summary>
			/// Returns null for an unknown ID, because TryGetValue leaves the out value at its
			/// default.
			/// </summary>
			public UltraDropDown this[int ID] {
				get {
					UltraDropDown grid;
					_ht.TryGetValue(ID, out grid);
					return grid;
				}
			}

			/// <summary>
			/// Both value and display use Code, so the cell stores and shows the role code. The
			/// source is the roles filtered by this application ID. Adding the drop-down to
			/// pnlList1 puts it in the form's control tree, so it is disposed with the form.
			/// </summary>
			private UltraDropDown Create(int ID) {
				UltraDropDown grid = new UltraDropDown();
				GridFormat.InitDropDown(grid);
				grid.ValueMember   = lorBase.Field.Code;
				grid.DisplayMember = lorBase.Field.Code;
				grid.InitializeLayout += new InitializeLayoutEventHandler(InitializeLayout);
				grid.DataSource = _host.BO.Roles.Select(ID, false);
				_host.pnlList1.Controls.Add(grid);
				return grid;
			}
			private void InitializeLayout(object sender, InitializeLayoutEventArgs e) {
				frmAppRoleEdit.LayoutLookup(e.Layout, _host.BO.Context);
			}
		}

		public const int FORM_ID = 3011;
		public static string FORM_NAME { get { return ResAppText.Text("FRM_LOGINROLES"); } }
		private readonly IModuleContext CTX;
		private readonly boSysLoginRole BO;
		private AppRoleDropDown udmAppRole;

		public frmLoginRoleEdit(IModuleContext context, 
								IApplicationManager appmanager, 
								ISysLoginRecord[] logins) : base(context) {

			MinimumSize = new Size(640, 400);
			FormID      = FORM_ID;
			CTX         = context;
			// BO must be set before InitBO, which calls BO.Init, and before Create, which reads
			// BO.Roles.
			BO          = GetObject<boSysLoginRole>(context.Manager.Context);

			InitBO(appmanager, logins);

			ListConfig.LayoutsEnabled     = false;
			ListConfig.SettingsType       = rrListSettingsType.Multiband;
			ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.None;
			ListConfig.DefaultSettings.SearchBox = false;
			
			// With OnUpdate, cell edits reach the data source only when the grid is told to
			// update, not on each cell change.
			ListGrid.UpdateMode = UpdateMode.OnUpdate;
			ListGrid.InitializeRow += new InitializeRowEventHandler(lgInitializeRow);
			
			Text = FORM_NAME;
			
			InitializeComponent();
		}
		private void InitBO(IApplicationManager appmanager, ISysLoginRecord[] logins) {
			List<recSysAppRole>   roles = new List<recSysAppRole>();
			ModuleAppMainBase[] applications = appmanager.GetApplications();
			if (applications != null) {
				foreach (ModuleAppMainBase app in applications) {
					if (app.Title != "Administration") {
						roles.Add(new recSysAppRole(app.Number, app.Title));
					}
				}
			}			
			List<recSysLoginRole> users = new List<recSysLoginRole>();
			if (logins != null) {
				foreach (ISysLoginRecord login in logins) {
					// Each login must implement IDictionaryEntry, or this cast throws
					// InvalidCastException. Inactive entries get no role row.
					IDictionaryEntry dictrec = (IDictionaryEntry)login;
					if (!dictrec.Inactive) {
						users.Add(new recSysLoginRole(dictrec.ID, dictrec.Code, dictrec.Name));
					}
				}
			}
			BO.Init(roles.ToArray(), 
					users.ToArray());
					
			// Built from the same list passed to BO.Init, so every application given to the
			// business object has a matching drop-down.
			udmAppRole = new AppRoleDropDown(this, roles.ToArray());
		}
		protected override void LayoutGrid(UltraGridLayout layout) {
			base.LayoutGrid(layout);

			layout.ViewStyle = ViewStyle.SingleBand;
            layout.Override.HeaderClickAction = HeaderClickAction.Select;
            layout.Override.AllowAddNew = AllowAddNew.No;
            layout.Override.AllowColSizing = AllowColSizing.Synchronized;
			layout.Bands[0].Override.CellClickAction = CellClickAction.RowSelect;
            layout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;

            // Band 0 is read-only and shows only Code and Name. Any other bound column is hidden
            // and kept out of the column chooser.
            foreach (UltraGridColumn col in layout.Bands[0].Columns) {
				switch (col.Key) {
					case "Code":
						col.Header.Caption = rhSysLookup.Field.Code;
						break;
					case "Name":
						col.Header.Caption = rhSysLookup.Field.Name;
                        break;
					default:
						col.Hidden = true;
						col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                        break;
                }
            }
			// In band 1 only RoleCode is editable. Clearing it stores an empty string rather than
			// null.
			foreach (UltraGridColumn col in layout.Bands[1].Columns) {
				switch (col.Key) {
					case "Name":
						col.Header.Caption    = rhAppRole.Field.AppID;
                        col.CellActivation    = Activation.Disabled;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
                    case "RoleCode":
						col.Header.Caption = rhLoginRole.Field.RoleID;
                        col.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
						break;
                    case "RoleName":
                        col.Header.Caption    = "";
                        col.CellActivation    = Activation.Disabled;
                        col.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
                        break;
					default:
						col.Hidden = true;
						col.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
						break;
				}
			}
		}
		private void lgInitializeRow(object sender, InitializeRowEventArgs e) {
			try {
				// A row is bound to its drop-down only once, on first initialization, and repeat
				// initializations are skipped.
				if (e.ReInitialize) { return; }
				borSysLoginRole bo = e.Row.ListObject as borSysLoginRole;
				if (bo == null)     { return; }
				UltraGridCell cell = e.Row.Cells["RoleCode"];
				// If no application has this ID, the indexer yields null and the cell gets no
				// value list.
				cell.ValueList = udmAppRole[bo.ID];
			}
			catch (Exception ex) {
				Dialog.HandleError(null, ex);
			}
		}
		/// <summary>
		/// The keys added here must match the ones LayoutGrid switches on, or the captions fall
		/// through to the hidden default.
		/// </summary>
		protected override rrListLayout GetGridLayout(int index) {
			rrListLayout layout = new rrListLayout();

			//add band and columns - 0 Login record.
			rrGridBand band = layout.AddBand();
			band.AddColumn("Code", 100, true, true, false);
			band.AddColumn("Name", 200, true, true, false);
			
			band = layout.AddBand();
			band.AddColumn("Name",     200, true, true, false);
			band.AddColumn("RoleCode", 100, true, true, false);
			band.AddColumn("RoleName", 200, true, true, false);

			return layout;
		}
		//static methods
		//**************
		public static void Open(IModuleContext context, ISysLoginRecord[] logins) {
			if (context == null) { throw new ArgumentNullException("context"); }

			IApplicationManager appmanager = context.Manager.QueryInterface<IApplicationManager>();
			// With no application manager, the form is never created and nothing is shown.
			if (appmanager == null) { return; }

			// The using block disposes the form after OpenDialog returns.
			using (frmLoginRoleEdit dlg = new frmLoginRoleEdit(context, appmanager, logins)) {
				dlg.Init(ListFormAction.List);
				if (dlg.Open()) {
					MDIManager.OpenDialog(context.Manager.Controller, dlg);
				}
			}
		}
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginRoleEdit));
			((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
			this.pnlCommand.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlList1
			// 
			this.pnlList1.Location = new System.Drawing.Point(0, 64);
			this.pnlList1.Size = new System.Drawing.Size(392, 178);
			// 
			// frmLoginRoleEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = null;
			this.ClientSize = new System.Drawing.Size(392, 306);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmLoginRoleEdit";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLoginRoleEdit_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
			this.pnlCommand.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		private void frmLoginRoleEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes and disposes the form.
            if (e.KeyChar == (char)27)
            {
                this.Close();
                this.Dispose();
            }
        }
	}
}
