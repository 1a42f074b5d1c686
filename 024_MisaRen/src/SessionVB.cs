/*
 * Gives callers two ways to open the WebRegister registration dialog modally and centred on
 * screen. ShowCreditForm hides the machine-code label and box, then moves the remaining controls
 * up and shortens the window. ShowMachineCreditForm passes a machine code through and leaves the
 * layout as designed. Both rethrow any exception and otherwise return true once the dialog closes.
 */
using System;

using System.Windows.Forms;

using System.Data.OleDb;
using MisaRen.Data_Access;
namespace MisaRen
{
    //This class acts as session for VB, contains credit form for equal temp number
    public class SessionVB
    {
        public SessionVB() { }
        public bool ShowCreditForm(string ConStr, string Number, string SecCode, string Version, string ProdNm)
        {
            try
            {
                WebRegister fm= new WebRegister(ConStr, Number, SecCode, Version, ProdNm);
                fm.StartPosition = FormStartPosition.CenterScreen;
                // Controls are looked up by name, so renaming any of these controls in WebRegister
                // makes the indexer return null and the property access throw.
                fm.Controls["lblMachinCode"].Visible = false; // Controls acts like Session
                fm.Controls["txtMachineCode"].Visible = false;
                fm.Controls["lblMsg"].Top = 16;
                fm.Controls["txtCreditKey"].Top = 16;
                fm.Controls["BtnSync"].Top = 50;
                fm.Controls["BtnReg"].Top = 50;
                fm.Controls["BtnCancel"].Top = 50;
                // Takes 20 pixels off the window to match the rows moved up above.
                fm.Height = fm.Height - 20;
                fm.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
            // The result is true whatever the user did in the dialog, so it signals only that no
            // exception occurred.
            return true;

        }

        /// <summary>
        /// Shows Registration form with machine cde field enabled
        /// </summary>
        public bool ShowMachineCreditForm(string ConStr, string Number, string SecCode, string Version, string ProdNm, string MachineCode)
        {
            try
            {
                WebRegister fm= new WebRegister(ConStr, Number, SecCode, Version, ProdNm, MachineCode);
                fm.StartPosition = FormStartPosition.CenterScreen;
                fm.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
            return true;

        }

    }
}
