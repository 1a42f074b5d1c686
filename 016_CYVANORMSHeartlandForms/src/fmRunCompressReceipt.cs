/*
 * Shows a small progress dialog that gzip-compresses the receipt text stored in
 * RRHeartland_AccountHistory. On Load the form adds its compression method to a private event
 * whose backing delegate is the field d, and the Shown handler invokes d, so the work runs on the
 * UI thread once the dialog is visible. Rows with Compressed = 0 and non-empty ReceiptText are
 * fetched in batches of up to 1000 ordered by ID. Each row's text is encoded as UTF-8 and passed
 * through Compress, the bytes are written to ReceiptCompressed with Compressed = 1, and then
 * ReceiptText is blanked. Afterwards, rows with empty text are flagged as compressed and the form
 * closes itself; any exception shows a message box and also closes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DRADETO.Welvodor.DB;
using System.IO;
using System.IO.Compression;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinProgressBar;

namespace CYVANO.RMS.Heartland.Forms
{
    public class fmRunCompressReceipt : Form
    {
        /// <summary>
        /// Database scope supplied by the caller, used for every query and update the form runs.
        /// </summary>
        private SqlDatabaseScope _Scope = null;

        /// <param name="scope">The scope<see cref="SqlDatabaseScope"/></param>
        public fmRunCompressReceipt(SqlDatabaseScope scope)
        {
            this._Scope = scope;
            this.InitializeComponent();
        }

        /// <summary>
        /// Holds the current batch of ID and ReceiptText rows and is replaced by each fetch.
        /// </summary>
        private DataSet ds = new DataSet();

        /// <summary>
        /// Backing delegate for the CompressReceipt event; the custom add and remove accessors swap
        /// it, and the Shown handler calls it.
        /// </summary>
        private CompressReceiptHandler d;

        /// <summary>
        /// Number of batch passes, derived from count as ceiling(count / 1000).
        /// </summary>
        private int times = 0;

        /// <summary>
        /// Pending row count read once at the start; it sets the progress bar maximum and the total
        /// label.
        /// </summary>
        private int count = 0;

        /// <summary>
        /// Read by SetvalueToControls to build its status text.
        /// </summary>
        private int TotalRecord;

        /// <summary>
        /// The same encoding has to be used when the compressed receipts are read back. UTF-8 keeps
        /// every character and reads receipts stored as ASCII the same.
        /// </summary>
        private System.Text.Encoding enc = System.Text.Encoding.UTF8;

        /// <summary>
        /// Gzip output for the row currently being processed.
        /// </summary>
        private byte[] compress;

        /// <summary>
        /// The fmRunCompressReceipt_Load
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void fmRunCompressReceipt_Load(object sender, EventArgs e)
        {
            // Load is raised before Shown, so d already holds the handler when
            // fmRunCompressReceipt_Shown checks it.
            this.CompressReceipt += new CompressReceiptHandler(this.fmRunCompressReceipt_CompressReceipt);
        }

        private System.Threading.Thread t1;

        /// <summary>
        /// The Timer_Elapsed
        /// </summary>
        /// <param name="source">The source<see cref="object"/></param>
        /// <param name="e">The e<see cref="System.Timers.ElapsedEventArgs"/></param>
        private void Timer_Elapsed(object source, System.Timers.ElapsedEventArgs e)
        {
            // The counter is checked before it is incremented, so the form closes and disposes on
            // the eleventh elapsed event, when inttimes has reached 10.
            if (inttimes == 10)
            {
                Close(); base.Dispose(); Refresh();
            }
            inttimes++;
        }

        private System.Timers.Timer Timer;

        /// <summary>
        /// Tick counter for Timer_Elapsed, starting at 0.
        /// </summary>
        private int inttimes = 0;

        #region CompressReceipt

        /// <summary>
        /// The fmRunCompressReceipt_CompressReceiptOld
        /// </summary>
        private void fmRunCompressReceipt_CompressReceiptOld()
        {
            // This variant counts every uncompressed row, including those with empty text, and
            // flags the empty ones one by one inside the loop instead of with a single update at
            // the end.
            string strqry = "";
            string strqry1 = "";
            int number = 0;
            try
            {
                var CompressCommand = _Scope.Database.GetSqlStringCommand(" Select count(*) AS count From RRHeartland_AccountHistory Where Compressed = 0");
                using (var reader = new SmartDataReader(_Scope.ExecuteReader(CompressCommand)))
                    if (reader.Read())
                    {
                        count = reader.GetInt32("count");
                        reader.Close();
                    }
                lblTotRecords.Text = count.ToString();
                Refresh();
                // Zero rows still gives one pass here, because the count < 1000 branch sets times
                // to 1.
                if (count < 1000) { times = 1; } else { times = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(count) / 1000)); }
                if (count > 0)
                {
                    pgCompress.Minimum = 1;
                    pgCompress.Maximum = count;
                    pgCompress.Value = 1;
                    pgCompress.Step = 1;
                }
                else { lblRecordCount.Text = "0"; }
                int incrementedrecord = 1;
                for (int a1 = 1; a1 <= times; a1++)
                {
                    if (a1 > 1) { label1.Text = "Retrieving next batch for updation..."; } else { label1.Text = "Retrieving batch for updation..."; }
                    Refresh();
                    // The same Top 1000 query is run on every pass without an offset; it reaches
                    // the next rows only because rows updated in the previous pass no longer match
                    // Compressed = 0.
                    var GetReceiptcommand = _Scope.Database.GetSqlStringCommand(" Select Top 1000 ID, ReceiptText From RRHeartland_AccountHistory Where Compressed = 0 Order By ID");
                    DataSet dsApplication = new DataSet();
                    dsApplication = _Scope.Database.ExecuteDataSet(GetReceiptcommand);
                    label1.Text = "Updating receipt...";
                    Refresh();
                    foreach (DataRow row in dsApplication.Tables[0].Rows)
                    {
                        number = number + 1;
                        pgCompress.Value = number;
                        pgCompress.PerformStep();
                        Refresh();
                        if (lblRecordCount.Text == "") { lblRecordCount.Text = "0"; }
                        lblRecordCount.Text = (incrementedrecord + Convert.ToInt32(lblRecordCount.Text)).ToString();
                        Refresh();
                        System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
                        if (!(string.IsNullOrEmpty(row["ReceiptText"].ToString())))
                        {
                            byte[] encodeCompressString = Compress(utf8.GetBytes(row["ReceiptText"].ToString()));
                            if (encodeCompressString.Length > 0)
                            {
                                strqry = " Update RRHeartland_AccountHistory  Set ReceiptCompressed =@ReceiptCompressed, Compressed=@Compressed Where ID = @ID ";
                                // The blob write goes through its own SqlConnection, opened and
                                // closed for each row, and not through _Scope.
                                SqlConnection DbCon = new SqlConnection(_Scope.Database.ConnectionString);
                                DbCon.Open();
                                SqlCommand cmd = new SqlCommand(strqry, DbCon);
                                cmd.Parameters.Add("@ID", SqlDbType.Int);
                                cmd.Parameters["@ID"].Value = row["ID"] as object;
                                cmd.Parameters.Add("@ReceiptCompressed", SqlDbType.Image);
                                cmd.Parameters["@ReceiptCompressed"].IsNullable = true;
                                cmd.Parameters["@ReceiptCompressed"].Value = encodeCompressString as Object;
                                cmd.Parameters.Add("@Compressed", SqlDbType.Bit);
                                cmd.Parameters["@Compressed"].Value = 1 as Object;
                                cmd.ExecuteNonQuery();
                                DbCon.Close();
                                // The Compressed = 1 condition clears the text only after the
                                // compressed bytes and flag from the update above are in place.
                                strqry1 = "Update RRHeartland_AccountHistory set ReceiptText ='' where ID = @ID AND Compressed = 1 ";
                                var UpdateCmd = _Scope.Database.GetSqlStringCommand(strqry1);
                                _Scope.Database.AddParameter(UpdateCmd, "@ID", row["ID"]);
                                _Scope.ExecuteNonQuery(UpdateCmd);
                            }
                        }
                        else
                        {
                            strqry1 = "";
                            strqry1 = "Update RRHeartland_AccountHistory set Compressed = 1 where ID = @ID";
                            var UpdateCmd = _Scope.Database.GetSqlStringCommand(strqry1);
                            _Scope.Database.AddParameter(UpdateCmd, "@ID", row["ID"]);
                            _Scope.ExecuteNonQuery(UpdateCmd);
                        }
                    }
                }

                // With nothing to process, the dialog stays visible for two seconds so the zero
                // totals can be read before it closes.
                if (count == 0)
                {
                    Refresh();
                    System.Threading.Thread.Sleep(2000);
                }
                Close(); base.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "CYVANO RMS Heartland Payment Processing", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The fmRunCompressReceipt_CompressReceipt
        /// </summary>
        private void fmRunCompressReceipt_CompressReceipt()
        {
            // Running total of processed rows across all batches; it drives the progress bar
            // value.
            int number = 0;
            command2 = new SqlCommand();

            try
            {
                // NOT LIKE '' with no wildcard matches only non-empty strings, and NULL text fails
                // the comparison, so empty and NULL receipts are left out of both the count and
                // the batches.
                var CompressCommand = _Scope.Database.GetSqlStringCommand(" Select count(*) AS count From RRHeartland_AccountHistory Where (Compressed = 0 AND ReceiptText NOT Like '')");
                var GetReceiptcommand = _Scope.Database.GetSqlStringCommand(" Select Top 1000 ID, ReceiptText From RRHeartland_AccountHistory Where (Compressed = 0 AND ReceiptText NOT Like '') Order By ID");
                // Built once and reused for every row; its parameters are cleared and added again
                // before each execution.
                var UpdateReceiptCommand = _Scope.Database.GetSqlStringCommand(@" Update RRHeartland_AccountHistory  Set ReceiptCompressed =@ReceiptCompressed, Compressed=@Compressed Where ID = @ID ");

                using (var reader = new SmartDataReader(_Scope.ExecuteReader(CompressCommand)))
                    if (reader.Read())
                    {
                        count = reader.GetInt32("count");
                        reader.Close();
                    }
                lblTotRecords.Text = count.ToString();
                Refresh();
                // The work runs inside the Shown handler on the UI thread, so DoEvents is what
                // lets the labels and progress bar repaint during the loop.
                Application.DoEvents();
                // Example: count 2500 gives ceiling(2.5) = 3 passes, 999 gives 1 pass, 1000 gives
                // ceiling(1.0) = 1 pass, and 0 gives no passes.
                if (count == 0) { times = 0; }
                else if (count < 1000) { times = 1; }
                else { times = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(count) / 1000)); }

                if (count > 0)
                {
                    // The range runs from 1 to count, so the bar shows rows processed out of the
                    // starting total.
                    pgCompress.Minimum = 1;
                    pgCompress.Maximum = count;
                    pgCompress.Value = 1;
                    pgCompress.Step = 1;
                }
                else { lblRecordCount.Text = "0"; }
                int incrementedrecord = 1;
                for (int i = 1; i <= times; i++)
                {
                    if (i > 1) { label1.Text = "Collecting next batch of receipts for updating.."; }
                    else { label1.Text = "Collecting batch of receipts for updating.."; }
                    Refresh();
                    ds.Clear();
                    // Each pass refetches from the table; rows written in earlier passes now have
                    // Compressed = 1 and drop out of the result.
                    ds = _Scope.Database.ExecuteDataSet(GetReceiptcommand);
                    label1.Text = "Updating receipt...";
                    Refresh(); Application.DoEvents();
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        number = number + 1;
                        pgCompress.Value = number;
                        pgCompress.PerformStep();
                        Refresh();
                        Application.DoEvents();
                        // The label doubles as the counter: an empty label is treated as 0, and
                        // incrementedrecord (1) is added to its parsed value for each row.
                        if (lblRecordCount.Text == "") { lblRecordCount.Text = "0"; }
                        lblRecordCount.Text = (incrementedrecord + Convert.ToInt32(lblRecordCount.Text)).ToString();
                        Refresh();
                        Application.DoEvents();

                        // Generate the compressed string using UTF-8

                        if (!(string.IsNullOrEmpty(row["ReceiptText"].ToString())))
                        {
                            // The text is turned into bytes as UTF-8 before compression, so
                            // anything reading ReceiptCompressed has to gunzip and then decode as
                            // UTF-8.
                            compress = Compress(enc.GetBytes(row["ReceiptText"].ToString()));
                            if (compress.Length > 0)
                            {
                                // Clearing is required because the same command object carries the
                                // parameters from the previous row.
                                UpdateReceiptCommand.Parameters.Clear();
                                UpdateReceiptCommand.Parameters.Add("@ID", SqlDbType.Int);
                                UpdateReceiptCommand.Parameters["@ID"].Value = row["ID"];
                                UpdateReceiptCommand.Parameters.Add("@ReceiptCompressed", SqlDbType.Image);
                                UpdateReceiptCommand.Parameters["@ReceiptCompressed"].IsNullable = true;
                                UpdateReceiptCommand.Parameters["@ReceiptCompressed"].Value = compress as Object;
                                UpdateReceiptCommand.Parameters.Add("@Compressed", SqlDbType.Bit);
                                UpdateReceiptCommand.Parameters["@Compressed"].Value = 1 as Object;
                                _Scope.ExecuteNonQuery(UpdateReceiptCommand);
                                // Blanking is limited to rows already marked Compressed = 1, so
                                // text is removed only once the compressed copy has been stored.
                                command2 = _Scope.Database.GetSqlStringCommand("Update RRHeartland_AccountHistory set ReceiptText ='' where ID = @ID AND Compressed = 1 ");
                                _Scope.Database.AddParameter(command2, "@ID", row["ID"]);
                                _Scope.ExecuteNonQuery(command2);
                            }
                        }
                    }
                }
                // Rows with empty text never entered a batch; this flags them in one statement,
                // while rows blanked above already have Compressed = 1 and are not touched.
                command2 = _Scope.Database.GetSqlStringCommand("Update RRHeartland_AccountHistory set Compressed = 1 where (ReceiptText like '' AND Compressed = 0 )");
                _Scope.ExecuteNonQuery(command2);
                // The form has no control box, so this call and the one in the catch block are
                // what end the dialog.
                Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "CYVANO RMS Heartland Payment Processing", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Closing after the message keeps a failed run from leaving the borderless dialog
                // open.
                Close();
            }
        }

        #endregion CompressReceipt

        /// <summary>
        /// Reused for each per-row blanking update and for the final update that flags empty rows.
        /// </summary>
        private SqlCommand command2;

        /// <param name="raw">The raw<see cref="byte[]"/></param>
        /// <returns>The <see cref="byte[]"/></returns>
        public static byte[] Compress(byte[] raw)
        {
            // leaveOpen is true, so disposing the GZipStream writes the gzip trailer without
            // closing memory; ToArray is called after that block, so the returned bytes contain a
            // complete gzip stream. An empty input still produces a non-empty header and trailer,
            // and a null input throws when raw.Length is read.
            using (MemoryStream memory = new MemoryStream())
            {
                using (GZipStream gzip = new GZipStream(memory, CompressionMode.Compress, true))
                {
                    gzip.Write(raw, 0, raw.Length);
                }
                return memory.ToArray();
            }
        }

        /// <summary>
        /// The fmRunCompressReceipt_Shown
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void fmRunCompressReceipt_Shown(object sender, EventArgs e)
        {
            // Runs every handler that Load subscribed, which starts the compression as soon as the
            // dialog is first shown.
            if (d != null) { d(); }
        }

        /// <summary>
        /// The fmRunCompressReceipt_FormClosed
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="FormClosedEventArgs"/></param>
        private void fmRunCompressReceipt_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The SetvalueToControls
        /// </summary>
        /// <param name="item">The item<see cref="object"/></param>
        private void SetvalueToControls(object item)
        {
            // When called from a non-UI thread, the method re-invokes itself on the label's thread
            // with the same argument and returns.
            if (this.lblRecordCount.InvokeRequired)
            {
                this.lblRecordCount.Invoke(new DisplayStatus(SetvalueToControls), new object[] { item });
                return;
            }

            // The text is built only from TotalRecord; the item argument is used only for the
            // cross-thread re-invocation.
            this.lblRecordCount.Text = TotalRecord + " records will be updated.";
        }

        /// <summary>
        /// Lock-free accessors: each reads d, builds the combined or reduced delegate, and
        /// publishes it with CompareExchange, retrying until no other thread has replaced d between
        /// the read and the swap.
        /// </summary>
        private event CompressReceiptHandler CompressReceipt
        {
            add
            {
                CompressReceiptHandler previousHandler, currentHandler;
                do
                {
                    previousHandler = d;
                    CompressReceiptHandler newHandler = (CompressReceiptHandler)Delegate.Combine(previousHandler, value);
                    currentHandler = Interlocked.CompareExchange<CompressReceiptHandler>(ref d, newHandler, previousHandler);
                }
                while (currentHandler != previousHandler);
            }
            remove
            {
                CompressReceiptHandler previousHandler, currentHandler;
                do
                {
                    previousHandler = d;
                    CompressReceiptHandler newHandler = (CompressReceiptHandler)Delegate.Remove(previousHandler, value);
                    currentHandler = Interlocked.CompareExchange<CompressReceiptHandler>(ref d, newHandler, previousHandler);
                }
                while (currentHandler != previousHandler);
            }
        }
        /// <summary>
        /// Signature of the parameterless compression handler stored in d.
        /// </summary>
        private delegate void CompressReceiptHandler();
        /// <summary>
        /// Signature used to marshal SetvalueToControls onto the UI thread.
        /// </summary>
        private delegate void DisplayStatus(Object item);

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer component container, disposed in Dispose when it is non-null.
        /// </summary>
        private IContainer components = null;
        private Label label1;
        private UltraProgressBar pgCompress;
        private Label label2;
        private Label lblRecordCount;
        private Label label3;
        private Label lblTotRecords;
        private Button button1;

        /// <summary>
        /// Dispose.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Container components are released only on explicit disposal, and never from a
            // finalizer call where disposing is false.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a status label, the progress bar, updated and total counters, and a
        /// hidden button. ControlBox is off and the border is fixed, so the user cannot close the
        /// dialog; this method also wires the Load, Shown and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.pgCompress = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRecordCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTotRecords = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(441, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Running compress receipt utility .....";
            // 
            // pgCompress
            // 
            this.pgCompress.Location = new System.Drawing.Point(12, 35);
            this.pgCompress.Name = "pgCompress";
            this.pgCompress.Size = new System.Drawing.Size(442, 23);
            this.pgCompress.TabIndex = 1;
            this.pgCompress.Text = "[Formatted]";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "Records Updated:";
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.Location = new System.Drawing.Point(107, 66);
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(149, 19);
            this.lblRecordCount.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(320, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 19);
            this.label3.TabIndex = 4;
            this.label3.Text = "Total Records :";
            // 
            // lblTotRecords
            // 
            this.lblTotRecords.Location = new System.Drawing.Point(400, 66);
            this.lblTotRecords.Name = "lblTotRecords";
            this.lblTotRecords.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTotRecords.Size = new System.Drawing.Size(55, 19);
            this.lblTotRecords.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(181, 64);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // fmRunCompressReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 92);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblTotRecords);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblRecordCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pgCompress);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fmRunCompressReceipt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Compressed Receipt Data";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fmRunCompressReceipt_FormClosed);
            this.Load += new System.EventHandler(this.fmRunCompressReceipt_Load);
            this.Shown += new System.EventHandler(this.fmRunCompressReceipt_Shown);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
