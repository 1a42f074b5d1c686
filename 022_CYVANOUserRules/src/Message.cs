/*
 * Shows the library's messages to the user. Warnings and Yes/No questions go through MessageBox
 * with ProgramName as the caption, and exceptions appear in a modal frmError form that is created
 * once per instance and reused.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace CYVANO.User.Rules
{
    public class Message
    {
        private Session m_objSession;
        private frmError frmE;

        public Message()
        {
            frmE = new frmError();
            m_objSession = Session.Create();
        }

        public void Response(string strMessage)
        {
            MessageBox.Show(strMessage, ProgReference.ProgramName.ToString(),
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Returns true only when the user clicks Yes. blnDefaultYes only chooses which button has
        /// focus first: Yes (Button1) when true, No (Button2) when false.
        /// </summary>
        public bool Confirm(string strMessage, bool blnDefaultYes)
        {
            if (blnDefaultYes)
            {
                if (MessageBox.Show(strMessage, ProgReference.ProgramName.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    return true;
                }
                else return false;
            }
            else
            {
                if (MessageBox.Show(strMessage, ProgReference.ProgramName.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    return true;
                }
                else return false;
            }
        }

        public void Error(Exception e)
        {       
            // The same frmError instance is loaded with the new exception and shown again on each
            // call; ShowDialog blocks until the user closes it.
            frmE.LoadError(e);
            frmE.ShowDialog();
        }
    }
}
