/*
 * Timer-driven copy dialog that runs about two seconds after construction. It copies tables
 * between the context's default scope and the offline scope passed in, in the direction set by
 * DataSyncType, and names each table in lbltablename. It then closes and disposes itself. Going
 * online to offline, it first calls TruncateOfflineTables and then copies four tables; going
 * offline to online, it copies four other tables.
 */
namespace CYVANO.RMS.Heartland.Forms
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using DRADETO.Welvodor.Core;
    using DRADETO.Welvodor.DB;
    using DRADETO.Welvodor.Forms;
    using CYVANO.RMS.Heartland.BO;
    using LanteVex.BO;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Timers;
    using System.Windows.Forms;

    public class frmtestoffline : Form
    {
        /// <summary>
        /// Read once, when the timer fires, so it has to be set within the 2000 ms interval. A
        /// value matching neither case copies nothing before the form closes.
        /// </summary>
        private enumDataSync dataSyncType;
        private readonly ModuleContext CTX;
        private IContainer components;
        private SqlDatabaseScope dboffline;
        private UltraLabel lbltablename;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private ProcessRMSOffline processoffline;
        private System.Timers.Timer Tia;

        public enumDataSync DataSyncType
        {
            get
            {
                return this.dataSyncType;
            }
            set
            {
                this.dataSyncType = value;
            }
        }

        /// <summary>
        /// InitializeComponent runs first, then the scopes are stored and the timer starts; the
        /// constructor itself performs no copy.
        /// </summary>
        public frmtestoffline(ModuleContext ctx, SqlDatabaseScope dbsffline)
        {
            this.InitializeComponent();
            this.CTX = ctx;
            this.dboffline = dbsffline;
            this.Tia = new System.Timers.Timer();
            GC.KeepAlive(this.Tia);
            this.Tia.Interval = 2000.0;
            this.Tia.SynchronizingObject = this; // the copy updates labels and closes the form: run it on the form's thread
            this.Tia.Enabled = true;
            this.Tia.Elapsed += new ElapsedEventHandler(this.Tia_Elapsed);
            this.Tia.Start();
        }

        /// <summary>
        /// Elapsed runs on the form's thread (SynchronizingObject). Stopping the timer and removing the handler first
        /// keeps the copy to a single run.
        /// </summary>
        private void Tia_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.Tia.Stop();
            this.Tia.Enabled = false;
            this.Tia.Elapsed -= new ElapsedEventHandler(this.Tia_Elapsed);
            // These lines sit before the try, so a failure here leaves the handler without the
            // message box or the closing in finally.
            DesktopContext context = this.CTX.Context as DesktopContext;
            SqlDatabaseScope defaultScope = context.Database.DefaultScope;
            this.processoffline = new ProcessRMSOffline();
            try
            {
                switch (this.dataSyncType)
                {
                    case enumDataSync.OnlineToOffline:
                        // TruncateOfflineTables runs on the offline scope before any copy. If it
                        // or a later copy throws, the remaining copies are skipped and the catch
                        // reports the error.
                        this.processoffline.TruncateOfflineTables(this.dboffline);
                        // Each label is set just before its copy, so after a failure the label
                        // still names the table whose copy threw.
                        this.lbltablename.Text = "RR_AppData";
                    
                        this.processoffline.UpdateDradeToData(defaultScope, this.dboffline);
                        this.lbltablename.Text = "RRHeartland_CardType";
                  
                        this.processoffline.UpdateCardType(defaultScope, this.dboffline);
                        this.lbltablename.Text = "RRHeartland_RegisterSettings";
                   
                        this.processoffline.UpdateRegisterSettings(defaultScope, this.dboffline);
                        this.lbltablename.Text = "RRHeartland_CustomerToken";

                        this.processoffline.UpdateCustomerToken(defaultScope, this.dboffline);
                        this.lbltablename.Text = "";
                        break;

                    // If one copy throws, the later copies do not run.
                    case enumDataSync.OfflineToOnline:
                        this.lbltablename.Text = "RRHeartland_CustomerSign";
                        this.processoffline.UpdateDataFromOfflineCustomerSign(defaultScope, this.dboffline);
                        this.lbltablename.Text = "RRHeartland_CustomerToken";
                        this.processoffline.UpdateDataFromOfflineCustomerToken(defaultScope, this.dboffline);
                        this.lbltablename.Text = "RRHeartland_OfflineTransaction";
                        this.processoffline.UpdateDataFromOfflineOfflineTransaction(defaultScope, this.dboffline);
                        this.lbltablename.Text = "RRHeartland_AccountHistory";
                        this.processoffline.UpdateDataFromOfflineAccountHistory(defaultScope, this.dboffline);
                        this.lbltablename.Text = "";
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failed copy is reported, and the dialog still closes below.
                MessageBox.Show(ex.Message, "CYVANO RMS Heartland Payment Processing", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Close and Dispose run whether or not a copy threw, so the form cannot be reused
                // after one run.
                this.Close();
                base.Dispose();
            }

            // Reached after the form is disposed. The Elapsed handler was removed at the top, so
            // the restarted timer starts no second copy.
            this.Tia.Enabled = true;
            this.Tia.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmtestoffline));
            this.lbltablename = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.lbltablename.Location = new Point(181, 0x4a);
            this.lbltablename.Margin = new Padding(4);
            this.lbltablename.Name = "lbltablename";
            this.lbltablename.Size = new Size(272, 28);
            this.lbltablename.TabIndex = 0x1a;
            this.ultraLabel2.Location = new Point(8, 0x4a);
            this.ultraLabel2.Margin = new Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(0x8b, 0x1c);
            this.ultraLabel2.TabIndex = 0x1b;
            this.ultraLabel2.Text = "Transfering table :";
            this.ultraLabel1.Location = new Point(8, 0x2f);
            this.ultraLabel1.Margin = new Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(0x1bd, 0x1b);
            this.ultraLabel1.TabIndex = 0x19;
            this.ultraLabel1.Text = "Transfer data to offline databse :";
            this.ultraLabel3.BorderStyleOuter = UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new Point(11, 0x95);
            this.ultraLabel3.Margin = new Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(440, 1);
            this.ultraLabel3.TabIndex = 0x18;
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(4, 5);
            this.pictureBox2.Margin = new Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(0x1c, 0x1a);
            this.pictureBox2.TabIndex = 0x17;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            this.pictureBox1.Image = CYVANO.RMS.Heartland.Forms.Properties.Resources.SRRlogo;
            this.pictureBox1.Location = new Point(8, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x1bd, 0x1a);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(460, 156);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.lbltablename);
            base.Controls.Add(this.ultraLabel2);
            base.Controls.Add(this.ultraLabel1);
            base.Controls.Add(this.ultraLabel3);
            base.Controls.Add(this.pictureBox2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmtestoffline";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmtestoffline";
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
