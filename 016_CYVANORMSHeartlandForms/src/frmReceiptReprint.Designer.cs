namespace CYVANO.RMS.Heartland.Forms
{
    partial class frmReceiptReprint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptReprint));
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).BeginInit();
            this.pnlCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList0
            // 
            this.pnlList0.Margin = new System.Windows.Forms.Padding(4);
            this.pnlList0.Size = new System.Drawing.Size(633, 12);
            // 
            // pnlList1
            // 
            this.pnlList1.Location = new System.Drawing.Point(0, 64);
            this.pnlList1.Margin = new System.Windows.Forms.Padding(4);
            this.pnlList1.Size = new System.Drawing.Size(633, 303);
            // 
            // pnlList2
            // 
            this.pnlList2.Location = new System.Drawing.Point(0, 367);
            this.pnlList2.Margin = new System.Windows.Forms.Padding(4);
            this.pnlList2.Size = new System.Drawing.Size(633, 12);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 411);
            this.ultraSB.Margin = new System.Windows.Forms.Padding(4);
            this.ultraSB.Size = new System.Drawing.Size(633, 20);
            // 
            // cmdOK
            // 
            this.cmdOK.Visible = false;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // pnlCommand
            // 
            this.pnlCommand.Location = new System.Drawing.Point(0, 379);
            this.pnlCommand.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCommand.Size = new System.Drawing.Size(633, 32);
            // 
            // frmReceiptReprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 431);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(527, 407);
            this.Name = "frmReceiptReprint";
            this.Text = "Review Signature";
            this.Load += new System.EventHandler(this.frmReceiptReprint_Load);
            this.Shown += new System.EventHandler(this.frmReceiptReprint_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraSB)).EndInit();
            this.pnlCommand.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
