/*
 * Shows the wait cursor on a control while an instance lives, typically inside a using block;
 * Dispose puts back the cursor it had before.
 */
using System;
using System.Windows.Forms;

namespace DRADETO.Welvodor.Forms
{
    public sealed class WaitCursor : IDisposable
    {
        private Cursor previousCursor;
        private Control owner;

        /// <summary>
        /// Uses the form that is active when constructed; if none is active, neither construction
        /// nor Dispose changes anything.
        /// </summary>
        public WaitCursor()
        {
            Init(Form.ActiveForm);
        }

        public WaitCursor(Form owner)
        {
            Init(owner);
        }

        public WaitCursor(Control owner)
        {
            Init(owner);
        }

        private void Init(Control owner)
        {
            if (owner != null)
            {
                this.owner = owner;
                this.previousCursor = this.owner.Cursor;
                this.owner.Cursor = Cursors.WaitCursor;
            }
        }

        public void Dispose()
        {
            if (owner != null)
                owner.Cursor = previousCursor;
        }
    }
}
