/*
 * Shows a progress dialog that, about two seconds after construction, copies tables between the
 * context's default database scope and the offline scope passed in. The direction comes from
 * DataSyncType. The timer's Elapsed handler does the whole job once: it names each table in
 * lbltablename and calls the matching ProcessRMSOffline method. It then shows any exception's
 * message and closes and disposes the form.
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

    public class frmTransferDataToOffline : Form
    {
        /// <summary>
        /// Read only when the timer fires, so callers must set DataSyncType within the 2000 ms
        /// interval. A value matching neither case copies nothing, and the form just closes.
        /// </summary>
        private enumDataSync dataSyncType;
        private readonly ModuleContext CTX;
        private IContainer components;
        /// <summary>
        /// The offline side of every copy; the other side is the DesktopContext's DefaultScope,
        /// read when the timer fires.
        /// </summary>
        private SqlDatabaseScope dboffline;
        private UltraLabel ultraLabel3;
        private PictureBox pictureBox2;
        private UltraLabel lblHead;
        private UltraLabel ultraLabel2;
        private UltraLabel lbltablename;
        private PictureBox pictureBox1;
        private ProcessRMSOffline processoffline;
        private System.Timers.Timer Tia;

        public enumDataSync DataSyncType
        {
            get { return this.dataSyncType; }
            set { this.dataSyncType = value; }
        }

        public frmTransferDataToOffline(ModuleContext ctx, SqlDatabaseScope dbsffline)
        {
            this.CTX = ctx;
            this.dboffline = dbsffline;
            this.InitializeComponent();
            this.Tia = new System.Timers.Timer();
            GC.KeepAlive(this.Tia);
            this.Tia.Interval = 2000.0;
            this.Tia.SynchronizingObject = this; // the copy updates labels and closes the form: run it on the form's thread
            this.Tia.Enabled = true;
            this.Tia.Elapsed += new ElapsedEventHandler(this.Tia_Elapsed);
            this.Tia.Start();
        }

        /// <summary>
        /// Runs on the form's thread (SynchronizingObject); stopping the timer and removing the handler first keeps
        /// the copy to one run.
        /// </summary>
        private void Tia_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.Tia.Stop();
            this.Tia.Enabled = false;
            this.Tia.Elapsed -= new ElapsedEventHandler(this.Tia_Elapsed);
            // The cast and the DefaultScope read sit before the try. An exception here escapes the
            // handler without the message box or the closing in finally.
            DesktopContext context = this.CTX.Context as DesktopContext;
            SqlDatabaseScope defaultScope = context.Database.DefaultScope;
            this.processoffline = new ProcessRMSOffline();
            try
            {
                switch (this.dataSyncType)
                {
                    // Copies only the customer token table. A one-second Sleep on the form's
                    // thread before and after the call makes this branch take at least two
                    // seconds.
                    case enumDataSync.OnlineToOffline:
                        this.lblHead.Text = "Transfer data from online to offline database";
                        this.lbltablename.Text = "RRHeartland_CustomerToken";
                        Thread.Sleep(1000);
                        this.processoffline.UpdateCustomerToken(defaultScope, this.dboffline);
                        Thread.Sleep(1000);
                        this.lbltablename.Text = "";
                        break;

                    // Four copies in a fixed order, each after a one-second Sleep; if one throws,
                    // the later ones do not run.
                    case enumDataSync.OfflineToOnline:
                        this.lblHead.Text = "Transfer data from offline to online database";
                        this.lbltablename.Text = "RRHeartland_CustomerSign";
                        Thread.Sleep(1000);
                        this.processoffline.UpdateDataFromOfflineCustomerSign(defaultScope, this.dboffline);
                        this.lbltablename.Text = "RRHeartland_CustomerToken";
                        Thread.Sleep(1000);
                        this.processoffline.UpdateDataFromOfflineCustomerToken(defaultScope, this.dboffline);
                        this.lbltablename.Text = "RRHeartland_OfflineTransaction";
                        Thread.Sleep(1000);
                        this.processoffline.UpdateDataFromOfflineOfflineTransaction(defaultScope, this.dboffline);
                        this.lbltablename.Text = "RRHeartland_AccountHistory";
                        Thread.Sleep(1000);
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
                // The Elapsed handler was removed above, so restarting the timer does not start
                // the copy again before the form closes.
                this.Tia.Enabled = true;
                this.Tia.Start();
                this.Close();
                // The form is disposed right after Close, so callers must not use it once the copy
                // finishes.
                base.Dispose();
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTransferDataToOffline));
            this.ultraLabel3 = new UltraLabel();
            this.pictureBox2 = new PictureBox();
            this.lblHead = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.lbltablename = new UltraLabel();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.ultraLabel3.BorderStyleOuter = UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new Point(13, 0x99);
            this.ultraLabel3.Margin = new Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(440, 1);
            this.ultraLabel3.TabIndex = 20;
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(7, 9);
            this.pictureBox2.Margin = new Padding(4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(0x1a, 0x1d);
            this.pictureBox2.TabIndex = 19;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            this.lblHead.Location = new Point(10, 14);
            this.lblHead.Margin = new Padding(4);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new Size(445, 27);
            this.lblHead.TabIndex = 21;
            this.ultraLabel2.Location = new Point(10, 0x29);
            this.ultraLabel2.Margin = new Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(0x8b, 0x1c);
            this.ultraLabel2.TabIndex = 22;
            this.ultraLabel2.Text = "Transfering table :";
            this.lbltablename.Location = new Point(0xb8, 0x29);
            this.lbltablename.Margin = new Padding(4);
            this.lbltablename.Name = "lbltablename";
            this.lbltablename.Size = new Size(272, 28);
            this.lbltablename.TabIndex = 22;
            this.pictureBox1.Image = CYVANO.RMS.Heartland.Forms.Properties.Resources.SRRlogo;
            this.pictureBox1.Location = new Point(10, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x1bd, 0x1a);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0x1d;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1cb, 160);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.lbltablename);
            base.Controls.Add(this.ultraLabel2);
            base.Controls.Add(this.lblHead);
            base.Controls.Add(this.ultraLabel3);
            base.Controls.Add(this.pictureBox2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmTransferDataToOffline";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CYVANO RMS Heartland Payment Processing";
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
