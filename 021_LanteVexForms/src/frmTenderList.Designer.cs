using DRADETO.Welvodor.Forms;

namespace LanteVex.Forms
{
    partial class frmTenderList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(0, 64);
            this.pnlList1.Size = new System.Drawing.Size(392, 178);
            // 
            // frmTenderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 306);
            this.Name = "frmTenderList";
            this.Text = "frmTenderList";
            this.Load += new System.EventHandler(this.frmTenderList_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTenderList_KeyPress);
            this.pnlCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
