/*
 * Renders a signature string into a 300x100 white bitmap and shows it stretched in the picture box
 * when the form loads. The string is a '^'-separated list of 'x,y' integer pairs. DrawSignature
 * first sets a black pixel for each pair. Then, only if some pair has a y of 65535, it draws
 * 2-pixel lines between neighbouring pairs. Pass the data through the string constructor; the
 * parameterless one leaves the box empty.
 */
namespace CYVANO.RMS.Heartland.Forms
{
    using Infragistics.Win.Misc;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class frmShowSign : Form
    {
        /// <summary>
        /// Set only by the string constructor. It stays null with the parameterless one, and
        /// frmShowSign_Load then draws nothing.
        /// </summary>
        private string _SignData;
        private Bitmap sigarea;
        private IContainer components;
        private UltraButton btnClose;
        private PictureBox pictureBox1;

        public frmShowSign()
        {
            this.InitializeComponent();
        }

        public frmShowSign(string signData)
            : this()
        {
            _SignData = signData;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmShowSign_Load(object sender, EventArgs e)
        {
            sigarea = new Bitmap(pictureBox1.ClientRectangle.Width, pictureBox1.ClientRectangle.Height);
            if (_SignData != null)
            {
                ShowImageSignature(_SignData);
            }
        }

        private void ShowImageSignature(string SignatureData)
        {
            Bitmap bmp = DrawSignature(SignatureData);
            pictureBox1.Image = bmp;
            // StretchImage replaces the CenterImage mode set in InitializeComponent, so the
            // 300x100 bitmap is scaled to fill the picture box.
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private Bitmap DrawSignature(string sigdata)
        {
            Bitmap destination = new Bitmap(300, 100);
            Graphics sigGraph = Graphics.FromImage(destination);
            sigGraph.Clear(Color.White);
            Font font = new Font("Calibri", 9f);
            SolidBrush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(Color.Black, 2f);
            pen.EndCap = LineCap.NoAnchor;
            pen.DashStyle = DashStyle.Solid;
            char[] ch = new char[] { '^' };
            string[] strData = sigdata.Split(ch);
            string x;
            string y;
            string data;
            int pen_up_found = 0;
            // Stops one short of the end, so the item after the last '^' is never read:
            // '10,20^11,21^' splits into '10,20', '11,21' and '', and only the first two are used.
            for (int i = 0; i < strData.Length - 1; i++)
            {
                try
                {
                    data = strData[i];
                    // A piece without a comma gives -1 here, so Substring(0, -1) throws and the
                    // empty catch skips that piece. A non-numeric part fails in Int32.Parse and is
                    // skipped the same way.
                    int comma = strData[i].IndexOf(",");
                    x = data.Substring(0, comma);
                    y = data.Substring(comma + 1);
                    if (Int32.Parse(y) == 65535)
                    {
                        pen_up_found = 1;
                    }
                    // A y of 65535 fails the 320 limit, so those pairs never set a pixel.
                    if (Int32.Parse(x) <= 480 && Int32.Parse(y) <= 320)
                    {
                        destination.SetPixel(Convert.ToInt32(x), Convert.ToInt32(y), Color.Black);
                    }
                }
                catch (Exception)
                {

                }
            }
            // Second pass over the same pairs, joining each item to the one before it. A pair with
            // y 65535 at either end is skipped, so '1,1^2,2^0,65535^5,5^' draws only the line from
            // 1,1 to 2,2.
            if (pen_up_found == 1)
            {
                Point point = new Point();
                Point point2 = new Point();
                Pen pen2 = new Pen(Color.Black, 2f);
                for (int i = 1; i < strData.Length - 1; i++)
                {
                    try
                    {
                        data = strData[i - 1];
                        int comma = strData[i - 1].IndexOf(",");
                        y = data.Substring(comma + 1);
                        x = data.Substring(0, comma);
                        if (Int32.Parse(y) == 65535)
                        {
                            continue;
                        }
                        point.X = Convert.ToInt32(x);
                        point.Y = Convert.ToInt32(y);

                        data = strData[i];
                        comma = (strData[i]).IndexOf(",");
                        y = data.Substring(comma + 1);
                        x = data.Substring(0, comma);
                        if (Int32.Parse(y) == 65535)
                        {
                            continue;
                        }
                        point2.X = Convert.ToInt32(x);
                        point2.Y = Convert.ToInt32(y);

                        sigGraph.DrawLine(pen2, point, point2);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            return destination;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmShowSign));
            this.btnClose = new UltraButton();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(0x141, 0xc1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x199, 0xbc);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(0x19f, 0xe4);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmShowSign";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Signature";
            base.Load += new EventHandler(this.frmShowSign_Load);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
