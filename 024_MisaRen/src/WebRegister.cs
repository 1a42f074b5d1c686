/*
 * A registration dialog that validates a credit key against a web service and then registers the
 * product, or synchronises it with the server. The constructors parse the app's connection string
 * into CurrrentAppDBSets. On load the form points Connection.Con at that string and checks that
 * the Key Manager's stored settings name the same server, catalog and password; if they don't, it
 * closes. Register calls GetValidated and then, once a key store exists, GetResponse. Sync sends
 * the connection string and product number to ServerSynchronise.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Security.Cryptography;
using MisaRen.Business_Logic;
using System.Data;
using MisaRen.KeyGenerator;

namespace MisaRen
{
    public partial class WebRegister : Form
    {
        /// <summary>
        /// Zero means no product; both button handlers refuse to call the service while it stays
        /// zero.
        /// </summary>
        private int Nnumber = 0;
        private string SsecCode = string.Empty;
        private string PprodNm = string.Empty;
        private string AppConnectionStr = string.Empty;
        /// <summary>
        /// Empty unless the six-argument constructor supplies it; a non-empty value makes
        /// registration machine-specific.
        /// </summary>
        private string MmachineCode = string.Empty;
        private string Vversion;
        /// <summary>
        /// Filled field by field in FormatConnectionStr, then compared with the Key Manager's
        /// settings in IsConnectionSame.
        /// </summary>
        private RegistryDB CurrrentAppDBSets = new RegistryDB();
        /// <summary>
        /// Leaves every field at its default, so Nnumber stays 0 and Register and Sync only show
        /// their input errors.
        /// </summary>
        public WebRegister()
        {
            InitializeComponent();
        }
        public WebRegister(string constr, string Number, string SecCode, string Version, string ProdNm)
        {
            // Convert.ToInt32 returns 0 for a null string and throws FormatException for text that
            // is not an integer.
            Nnumber = Convert.ToInt32(Number);
            SsecCode = SecCode;
            PprodNm = ProdNm;
            Vversion = Version;
            // Must run before the form loads, because WebRegister_Load and IsConnectionSame read
            // the connection string and CurrrentAppDBSets.
            AppConnectionStr = FormatConnectionStr(constr);
            InitializeComponent();
        }
        public WebRegister(string constr, string Number, string SecCode, string Version, string ProdNm, string MachineCode)
        {
            Nnumber = Convert.ToInt32(Number);
            SsecCode = SecCode;
            PprodNm = ProdNm;
            Vversion = Version;
            AppConnectionStr = FormatConnectionStr(constr);
            MmachineCode = MachineCode;
            InitializeComponent();
        }
        /// <summary>
        /// Rebuilds the string from only four keys (user id, password or pwd, data source or
        /// server, initial catalog), dropping all others, and copies each value into
        /// CurrrentAppDBSets. For example, "Server=A;Database=B;Pwd=p" becomes "Server=A;Pwd=p;".
        /// </summary>
        private string FormatConnectionStr(string Constr)
        {
            string[] x, cons;
            string s;
            cons = Constr.Split(';');
            if (cons != null)
            {
                Constr = string.Empty;
                foreach (string con1 in cons)
                {
                    s = con1;
                    // Only the text after the first '=' is stored, so a value that itself contains
                    // '=' is cut short in CurrrentAppDBSets but kept whole in the returned string.
                    x = s.Split('=');
                    x[0] = x[0].Trim().ToLower();
                    // An empty segment, such as the one after a trailing ';', matches no case, so
                    // x[1] is never read for it.
                    switch (x[0])
                    {
                        case "user id":
                            Constr = Constr + s + ";";
                            CurrrentAppDBSets.UserNm = x[1];
                            break;
                        case "password":
                        case "pwd":
                            Constr = Constr + s + ";";
                            CurrrentAppDBSets.Password = x[1];
                            break;
                        case "data source":
                        case "server":
                            Constr = Constr + s + ";";
                            CurrrentAppDBSets.DataSource = x[1];
                            break;
                        case "initial catalog":
                            Constr = Constr + s + ";";
                            CurrrentAppDBSets.InitialCat = x[1];
                            break;
                    }
                }
            }
            return Constr;
        }
        /* 
         * 1. Validate credit key.
         * 2. fetch Machine serial key
         * 3. Update registry and DB
        */
        private void BtnReg_Click(object sender, EventArgs e)
        {
            try
            {
                BtnCancel.Enabled = BtnSync.Enabled = BtnReg.Enabled = false;
                // The key is trimmed before this length check, and the designer caps input at 20
                // characters, so accepted keys are 10 to 20 characters long.
                if (txtCreditKey.Text.Trim().Length < 10)
                    MessageBox.Show("Please enter valid credit key!", "VelsaNoControl");
                else if (Nnumber == 0 || SsecCode.Trim().Length == 0 || PprodNm.Trim().Length == 0 || Vversion.Trim().Length == 0)
                    MessageBox.Show("Please provide valid input data!", "VelsaNoControl");
                else
                {
                    WebServiceCaller WS = new WebServiceCaller();
                    MisaRen.KeyGenerator.BOClientResponse response = new BOClientResponse();
                    response = WS.GetValidated(txtCreditKey.Text.Trim(), Nnumber, SsecCode, PprodNm, Vversion, "<WEB_SERVICE_ACCESS_TOKEN>");
                    if (response.Sucess == "true")
                    {
                        DotNetKey myKey = new DotNetKey();
                        // Reset before FrmStore may open, so a value left over from an earlier
                        // registration cannot skip the second service call; the flag is read again
                        // once the dialog closes.
                        MisaRen.Business_Logic.Common.shouldIcontinue = true;
                        if (!myKey.IsRR_AppKeyExists())
                        {
                            // The store dialog opens only when no app key exists yet, and it
                            // receives the key owner returned by validation.
                            FrmStore Fs = new FrmStore(response.KeyOwnerId);
                            Fs.ShowDialog();
                        }
                        if (MisaRen.Business_Logic.Common.shouldIcontinue)
                        {
                            if (MmachineCode.Length != 0)
                            {
                                response.IsMachineSpecific = true;
                                response.MachineKey = MmachineCode;
                            }
                            // Sends the validated response back, carrying the machine key when one
                            // was supplied, to complete registration.
                            response = WS.GetResponse(response, "<WEB_SERVICE_ACCESS_TOKEN>");
                            if (response.Sucess == "true")
                                MessageBox.Show("Product Registration Completed!", "VelsaNoControl");
                            else
                                MessageBox.Show(response.Sucess + response.Serial, "VelsaNoControl");
                        }

                        // Runs whenever validation succeeded, whether or not the second call
                        // succeeded or the flag stopped it.
                        this.Close();
                    }
                    else
                        MessageBox.Show(response.Sucess + response.Serial, "VelsaNoControl");
                }
                BtnCancel.Enabled = BtnReg.Enabled = true;
            }
            catch (Exception ex)
            {
                // Timeouts are recognised only by this text in the exception message; any other
                // failure shows its raw message.
                if (ex.Message.Contains("operation timeout"))
                {
                    MessageBox.Show("Our Server is responding slowly, please try again after sometime!", "VelsaNoControl");
                }
                else
                    MessageBox.Show(ex.Message, "VelsaNoControl");
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSync_Click(object sender, EventArgs e)
        {
            BtnCancel.Enabled = BtnSync.Enabled = BtnReg.Enabled = false;
            if (Nnumber != 0)
            {
                WebServiceCaller WS = new WebServiceCaller();
                string response = string.Empty;
                try
                {
                    // If this throws, response stays empty, so the check below keeps the form
                    // open.
                    response = WS.ServerSynchronise(AppConnectionStr, Nnumber.ToString(), "<WEB_SERVICE_ACCESS_TOKEN>");
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("RRKC_Store" ))
                    {
                        MessageBox.Show("Store is not initialized yet!", "VelsaNoControl");
                    }else
                        MessageBox.Show(ex.Message, "VelsaNoControl");
                }
                // Only a reply longer than two characters after trimming is shown, and the form
                // then closes; a shorter reply leaves the dialog open with its buttons re-enabled.
                if (response.Trim().Length > 2)
                {
                    MessageBox.Show(response, "VelsaNoControl");
                    this.Close();
                }
            }
            else
                MessageBox.Show("Product not found!", "VelsaNoControl");
            BtnCancel.Enabled = BtnSync.Enabled = BtnReg.Enabled = true;
        }

        private void WebRegister_Load(object sender, EventArgs e)
        {
            bool Cansync = false;
            RegistryDB KeyMDBSets = new RegistryDB();
            if (!Connection.ConnectionIsOk(AppConnectionStr))
                MessageBox.Show(PprodNm + "'s database connection is invalid!", "VelsaNoControl");
            else
                Connection.Con = AppConnectionStr;
            // Sync is enabled and the machine code locked only when the product is already
            // registered.
            BtnSync.Enabled = txtMachineCode.ReadOnly = IsThisProdRegistered(Nnumber);// already registered
            // Runs after the connection check, so an invalid connection string still reaches this
            // step with only a warning shown.
            Common.InitDBType();
            if (Common.DbType == DbTypeEnum.dbtypeUnknown)
            {
                MessageBox.Show("Invalid Database type!", "VelsaNoControl");
                Application.Exit();
            }
            else
            {
                KeyMDBSets.Read();
                // When the connections match, the machine code box is locked whatever the
                // registration check set above.
                if (IsConnectionSame(KeyMDBSets))
                {
                    txtMachineCode.Text = MmachineCode;
                    txtMachineCode.ReadOnly = true;
                    Cansync = true;
                }
                if (!Cansync)
                {
                    MessageBox.Show("Either Key Manager is not installed or Key Manager's and " + PprodNm + "'s database connection settings are different or invalid.\nPlease make them same.", "VelsaNoControl");
                    this.Close();
                }
            }
        }
        private bool IsConnectionSame(RegistryDB KeyMDBSets)
        {
            try
            {
                string CurrInstanceNm = SqlHelper.ExecuteScalar(CurrrentAppDBSets.ToString(), CommandType.Text, "select @@ServerName").ToString();
                string KeyMInstanceNm = SqlHelper.ExecuteScalar(KeyMDBSets.ToString(), CommandType.Text, "select @@ServerName").ToString();
                if (CurrInstanceNm.Equals(KeyMInstanceNm))
                {
                    if (CurrrentAppDBSets.InitialCat.Trim().ToLower().Equals(KeyMDBSets.InitialCat.Trim().ToLower()))
                        if (CurrrentAppDBSets.Password.Trim().ToLower().Equals(KeyMDBSets.Password.Trim().ToLower()))
                            return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Passes the product number to DotNetKey and lets any exception reach WebRegister_Load.
        /// </summary>
        private bool IsThisProdRegistered(int Number)
        {
            try
            {
                DotNetKey Mykey = new DotNetKey();
                return Mykey.IsThisProdRegistered(Number);

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
