/*
 * Lists the cashiers from the session's cashier query in an editable grid, lets the user link each
 * cashier to a user, and writes every link back in one database transaction. The constructor gives
 * the base list form the key, sort and table names it uses to build and bind the dataset. The
 * login column's edit button opens a user picker. The picker's choice comes back through the
 * shared session and goes into the active row, unless another cashier already holds that user.
 */
#region using System

using System;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

#endregion

#region using Extensions

using Infragistics.Win;

using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinToolbars;

#endregion

namespace CYVANO.User.Rules
{
	/// <summary>
	/// Summary description for frmRMSCashierMapping.
	/// </summary>
	public class frmRMSCashierMapping : frmBaseListAR
	{
		#region Constants
		/// <summary>
		/// These are handed to the base list form: the key column, the column for default sorting,
		/// and the dataset table that the cashier query fills.
		/// </summary>
		private const string	cstrPrimaryKeyColName	= "ID";
        private const string    cstrSortColName			= "Number";
        private const string    cstrTableName			= "Cashier";
        private Session _Session;
		#endregion

		#region Columns Number

		/// <summary>
		/// These are column positions in band 0. Cells and columns are addressed by index, so these
		/// values must follow the column order the cashier query returns.
		/// </summary>
		private int cintID					= 0;
		private int cintNumber				= 1;
        private int cintName				= 2;
		private int cintRRUserID				= 3;
        private int cintLogin				= 4;

		#endregion

		#region Constructor
		public frmRMSCashierMapping()
		{
			InitializeComponent();
			_Session = Session.Create();
			_ColNamePrimaryKey	= cstrPrimaryKeyColName;
			_ColNameSort		= cstrSortColName;
            _TableName			= cstrTableName;
		}

		#endregion

		#region EventHandlers

		/// <summary>
		/// FormatGrid runs after FillList because it indexes columns that exist only once the
		/// dataset is bound.
		/// </summary>
		private void frmRMSCashierMapping_Load(object sender, System.EventArgs e) 
		{			
			this.LayoutForm(false);
			FillList();			
			FormatGrid();
		}

		#endregion

		#region Specific Methods

		/// <summary>
		/// Hides the key and user ID columns and sizes the rest from the grid's current width. For
		/// a 500 pixel grid, Number and Login get 100 pixels each and Name gets 250.
		/// </summary>
		protected override void FormatGrid()
		{
			int intWidth = this._listGrid.ClientSize.Width;
			

			this._listGrid.DisplayLayout.Bands[0].Columns[cintID].Hidden = true;
	
			this._listGrid.DisplayLayout.Bands[0].Columns[cintRRUserID].Hidden = true;
			this._listGrid.DisplayLayout.Bands[0].Columns[cintNumber].Width = Convert.ToInt32(intWidth * 0.2);
            this._listGrid.DisplayLayout.Bands[0].Columns[cintName].Width = Convert.ToInt32(intWidth * 0.5);
			this._listGrid.DisplayLayout.Bands[0].Columns[cintLogin].Width = Convert.ToInt32(intWidth * 0.2);
			this._listGrid.DisplayLayout.Bands[0].Columns[cintLogin].Style = ColumnStyle.EditButton;		
		}
		

		/// <summary>
		/// FillList
		/// </summary>
		protected override void FillList()
		{
			// The connection is open only while the base dataset is reset, filled by the cashier
			// query and rebound to the grid.
			SqlConnection oConnection	= new SqlConnection(_Session.Database.ConnectionString);
			oConnection.Open();

			base.InitDataset();
			
			_Session.Database.FillListDataSet(_listData,  _Session.Command.SelectRMSCashier(oConnection), cstrTableName);
		
			base.BindDataset();
            
			SetDefaultSort();
			oConnection.Close();
		}

		#endregion
		
		#region ToolbarEventhandlers

		protected override void ToolbarClicked(ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case	"KeySave"	: SaveGrid();
                    break;
				case	"Exit"	: Close();
                    break;
				default:	
					base.ToolbarClicked(e);
					break;
			}
		}

		#endregion

		#region Cashier

		private void SaveGrid()
		{
			SqlTransaction sqlTransaction = null;
            try
            {
                SqlConnection oConnection	= new SqlConnection(_Session.Database.ConnectionString);
                oConnection.Open();
				
                sqlTransaction			= oConnection.BeginTransaction();

                if(this._listGrid.Rows.Count > 0)
                {
                    for(int i = 0; i < this._listGrid.Rows.Count; i++)
                    {                        
							// Every row is written in the same transaction, so a failure on any
							// row also undoes the rows before it. Cell 0 is the ID column, and an
							// empty user cell is sent as 0.
							_Session.Command.InsertUpdateMap(sqlTransaction,
								Convert.ToInt32(this._listGrid.Rows[i].Cells[0].Value),
								(this._listGrid.Rows[i].Cells[cintRRUserID].Value) == DBNull.Value ? 0 : Convert.ToInt32(this._listGrid.Rows[i].Cells[cintRRUserID].Value)
								);
                    }                    
                }
                sqlTransaction.Commit();
            
                sqlTransaction.Dispose();
                oConnection.Close();
                oConnection.Dispose();
            }
            catch(Exception e)
            {
                // Rollback runs only if the transaction was begun. The error text is shown to the
                // user and not rethrown.
                if (sqlTransaction != null)
                    sqlTransaction.Rollback();
                _Session.Message.Response(e.Message);
            }
		}


        /// <summary>
        /// The picker dialog reports its choice through _Session.UserID and _Session.UserCode,
        /// which are read after it closes.
        /// </summary>
        protected override void CellButtonClicked(CellEventArgs e)
        {
			//initilaize the User list screen
			frmRRUserDetails oSearch = new frmRRUserDetails();
			oSearch.ShowDialog();

			if(oSearch.DialogResult != DialogResult.Cancel)
			{
				// With a user ID of 0, the duplicate check is skipped and 0 goes into the row as
				// is.
				if(_Session.UserID != 0)
				{
					if(!CheckIfAlredyAssigned(Convert.ToInt32(e.Cell.Row.Cells[cintID].Value), _Session.UserID))
					{
						this._listGrid.ActiveRow.Cells[3].Value = _Session.UserID;
						this._listGrid.ActiveRow.Cells[4].Value = _Session.UserCode;
					}
				}
				else
				{
					this._listGrid.ActiveRow.Cells[3].Value = _Session.UserID;
					this._listGrid.ActiveRow.Cells[4].Value = _Session.UserCode;
				}
			}
        }


		/// <summary>
		/// Returns true, after telling the user, when any row other than the one with key ID
		/// already holds user SSID. For SSID 7 and ID 12, the filter becomes "RRUserID = 7 and ID
		/// &lt;&gt; 12".
		/// </summary>
		private bool CheckIfAlredyAssigned(int ID, int SSID)
		{
			DataSet ds = (DataSet)this._listGrid.DataSource;
			
			ds.AcceptChanges();
			string strSelect ="RRUserID = @SSID and ID <> @ID ";

			strSelect = strSelect.Replace("@SSID",SSID.ToString());
			strSelect = strSelect.Replace("@ID",ID.ToString());

			DataRow[] row = ds.Tables[0].Select(strSelect);

			if ( row.Length > 0 )
			{
				_Session.Message.Response(_Session.Translate.TranslateString("You have already assigned this user"));
				return true;
			}

			return false;
		}

		#endregion


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRMSCashierMapping));
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlGrid.Size = new System.Drawing.Size(568, 201);
            this.pnlCommand.Location = new System.Drawing.Point(0, 241);
            this.pnlEditCard.Location = new System.Drawing.Point(0, 229);
            this.ClientSize = new System.Drawing.Size(568, 273);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmRMSCashierMapping";
            this.Text = "Cashier Mapping";
            this.Load += new System.EventHandler(this.frmRMSCashierMapping_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRMSCashierMapping_KeyPress);
            this.ResumeLayout(false);

		}
		#endregion	
  
        private void frmRMSCashierMapping_KeyPress(object sender,
            System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while a grid cell
            // has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
                base.Dispose();
            }
        }
	}
}
