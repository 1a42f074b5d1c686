/*
 * Read-only grid that lists cashiers, loaded through the login cashier list business object.
 * GetGridLayout declares four columns. LayoutGrid then captions them from shared field names,
 * locks them and greys them, and hides every other column the source brings.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;
using LanteVex.Common;
using LanteVex.Forms;
using CYVANO.Heartland.Common;


namespace CYVANO.RMS.Heartland.Forms
{
  public class frmEmployeeList : frmBaseListView
  {
    public const int FORM_ID = 901003012;

    private const string RES_PREFIX = "FRM_EMP_";

    private readonly boLoginCashierList BO;

    private readonly ModuleContext CTX;

    public static string FORM_NAME
    {
      get { return ResHeartlandText.Text("FRM_EMP_LIST"); }
    }

    /********************************************************************************************/
    /// <summary> Constructor
    /// 
    /// </summary>
    public frmEmployeeList(ModuleContext context)
      : base(context)
    {
      this.MinimumSize = new Size(500, 400);
      FormID = FORM_ID;
      CTX = context;
      // The business object is created against the host context, not the module context.
      this.BO = GetObject<boLoginCashierList>(context.Context);
      this.ListConfig.DefaultSettings.AutoFit = rrGridAutoFit.Source;
      this.Text = FORM_NAME;   // initialize
    }
    /// <summary> Configure grid appearance</summary>
    protected override void LayoutGrid(UltraGridLayout layout)
    {
      base.LayoutGrid(layout);

      // Only the first band is configured, since the layout defines just one.
      foreach (UltraGridColumn c in layout.Bands[0].Columns)
      {
        // Keys here must match the names added in GetGridLayout; a column with any other key,
        // including a renamed one, is hidden and left out of the column chooser.
        switch (c.Key)
        {
          // Each shown column is read-only and painted with the disabled colour.
          case "Number":
            c.Header.Caption = LanteVex.Common.rhCashier.Field.Number;
            c.CellActivation = Activation.NoEdit;
            c.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
            break;

          case "Name":
            c.Header.Caption = DRADETO.Welvodor.Common.rhSysContact.Field.Name;
            c.CellActivation = Activation.NoEdit;
            c.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
            break;

          case "Telephone":
            c.Header.Caption = DRADETO.Welvodor.Common.rhSysAddress.Field.Phone;
            c.CellActivation = Activation.NoEdit;
            c.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
            break;

          case "EmailAddress":
            c.Header.Caption = DRADETO.Welvodor.Common.rhSysAddress.Field.EMail;
            c.CellActivation = Activation.NoEdit;
            c.CellAppearance.BackColor = GridFormat.DISABLED_COLOR;
            break;

          default:
            c.Hidden = true;
            c.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            break;
        }
      }
    }

    /// <summary> configure grid layouts </summary>
    protected override rrListLayout GetGridLayout(int index)
    {
     
      // Ignores index and returns the same single-band layout for every request.
      rrListLayout ly = new rrListLayout();

      rrGridBand b1 = ly.AddBand();
      b1.AddColumn(new rrGridColumn("Number", 0, 100, true, true, false));
      b1.AddColumn(new rrGridColumn("Name", 1, 200, true, true, false));
      b1.AddColumn(new rrGridColumn("Telephone", 3, 120, false, true, false));
      b1.AddColumn(new rrGridColumn("EmailAddress", 4, 150, false, true, false));
      return ly;
    }
    protected override void Dispose(bool disposing)
    {
      // Disposes designer components only on explicit disposal, then lets the base form release
      // its own resources.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);   
    }
    #region Windows Form Designer generated code

    /// <summary> Required designer variable. </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Wraps the changes in BeginInit/EndInit and SuspendLayout/ResumeLayout, so the grid and
    /// panels lay out once, after all sizes are set.
    /// </summary>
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
      // frmEmployeeList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(392, 306);
      this.Name = "frmEmployeeList";
      this.Text = "frmEmployeeList";
      ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
      this.pnlCommand.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
