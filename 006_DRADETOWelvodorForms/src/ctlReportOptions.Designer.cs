namespace DRADETO.Welvodor.Forms
{
	partial class ctlReportOptions
	{
		private System.ComponentModel.IContainer components = null;

		protected System.Windows.Forms.BindingSource recSource;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.recSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.recSource)).BeginInit();
			this.SuspendLayout();
			// 
			// ctlReportOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "pnlReport";
			this.Size = new System.Drawing.Size(378, 294);
			((System.ComponentModel.ISupportInitialize)(this.recSource)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
