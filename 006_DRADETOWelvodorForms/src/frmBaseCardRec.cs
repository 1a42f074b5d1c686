/*
 * Record card form that tracks edits through an extension wrapped around recSource: HasChanges
 * reads its modified state, committing resets that state, resetting refreshes the current item,
 * and releasing the Escape key is passed to a shared helper.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;

namespace DRADETO.Welvodor.Forms
{

    public class frmBaseCardRec : frmBaseCard
    {
        protected readonly BindingSrcExt _bindExt;

        /// <summary>
        /// Leaves _bindExt unset, so HasChanges and CommitRecord need the context constructor.
        /// </summary>
        public frmBaseCardRec()
        {

        }

        public frmBaseCardRec(IModuleContext ctx)
            : base(ctx)
        {
            KeyUp += frmBaseCard_KeyUp;

            _bindExt = new BindingSrcExt(recSource);
            _bindExt.ChangeNotification = true;
        }

        protected override bool HasChanges
        {
            get
            {
                return _bindExt.Modified;
            }
        }

        protected override void CommitRecord()
        {
            // Committing only resets the extension's modified state; nothing else is written here.
            _bindExt.ResetModified();
        }

        protected override void ResetRecord()
        {
            recSource.ResetCurrentItem();
        }

        private void frmBaseCard_KeyUp(object sender, KeyEventArgs e)
        {
            FormHelper.HandleEscapeKey(this, e);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.recSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCard
            // 
            this.pnlCard.Location = new System.Drawing.Point(0, 28);
            this.pnlCard.Size = new System.Drawing.Size(354, 240);
            // 
            // frmBaseCardRec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(354, 268);
            this.Name = "frmBaseCardRec";
            ((ISupportInitialize)(this.recSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
