// Stand-in for the Mexico EMV integration library (cpIntegracionEMV.dll) and its Magtek pin pad:
// a plain device and gateway stand-in. It logs the user in, "reads" a card at the pin pad and
// approves or declines a sale by its amount (see Approval); a cancellation of a sale it approved
// is approved.
using System;
using System.Collections.Generic;
using System.Globalization;
using EftStandIns;

namespace cpIntegracionEMV
{
    public class clsCpIntegracionEMV
    {
        private string url = "", user = "", pass = "", rspError = "";
        private string dsResponse = "", friendly = "", dsError = "", auth = "", operation = "", amount = "", reference = "";
        private readonly Dictionary<string, string> approved = new Dictionary<string, string>();

        public string chkPp_CdError { get; private set; } = "";
        public string chkPp_DsError { get; private set; } = "";
        public string chkCc_ExpMonth { get; private set; } = "";
        public string chkCc_ExpYear { get; private set; } = "";

        public void dbgSetUrl(ref string value) { url = value ?? ""; }
        public void dbgSetActivateMagtek(bool value) { }
        public void dbgSetTimeOut(string seconds) { }
        public void dbgSetCurrencyType(string currency) { }

        public bool dbgLoginUser(string userId, string password)
        {
            if (url.Length == 0) { rspError = "Sin URL de servicio"; return false; }
            if (string.IsNullOrEmpty(userId) || string.IsNullOrEmpty(password)) { rspError = "Usuario o contraseña incorrectos"; return false; }
            user = userId; pass = password; rspError = "";
            return true;
        }

        public string dbgGetRspError() { return rspError; }
        public string dbgGetUser() { return user; }
        public string dbgGetPass() { return pass; }
        public string dbgGetId_Company() { return "1"; }
        public string dbgGetId_Branch() { return "1"; }
        public string dbgGetCountry() { return "MEX"; }
        public string dbgGetMerchantBanda(ref string bandaType) { return "TAN" + bandaType; }

        /// <summary>
        /// The pin pad reads the card: a test card expiring at the end of next year.
        /// </summary>
        public void dbgStartTxEMV(string txAmount)
        {
            decimal value;
            chkPp_CdError = ""; chkPp_DsError = "";
            if (user.Length == 0) { chkPp_CdError = "PP01"; chkPp_DsError = "Usuario no firmado"; return; }
            if (!decimal.TryParse(txAmount, NumberStyles.Number, CultureInfo.InvariantCulture, out value) || value <= 0)
            { chkPp_CdError = "PP02"; chkPp_DsError = "Importe invalido"; return; }
            amount = value.ToString("0.00", CultureInfo.InvariantCulture);
            chkCc_ExpMonth = "12";
            chkCc_ExpYear = (DateTime.Today.Year + 1).ToString().Substring(2);
        }

        public void sndVtaDirectaEMV(string usr, string pwd, string txId, string company, string branch, string country,
            string merchant, string tan, string seqNo, string entry, string currency, ref string cvvAmex)
        {
            reference = txId;
            if (Approval.Approves(decimal.Parse(amount, CultureInfo.InvariantCulture)))
            {
                Answer("approved", "", "");
                approved[operation] = amount;
            }
            else
                Answer("denied", "Fondos insuficientes", "");
        }

        public void sndCancelacion(string usr, string pwd, string txId, string company, string branch, string country,
            string txAmount, string authTransId, string authOrderId)
        {
            reference = txId;
            amount = txAmount;
            if (!string.IsNullOrEmpty(authTransId) && approved.ContainsKey(authTransId))
            {
                approved.Remove(authTransId);
                Answer("approved", "", "");
            }
            else
                Answer("error", "", "Operacion " + authTransId + " no encontrada");
        }

        private void Answer(string response, string friendlyText, string error)
        {
            dsResponse = response; friendly = friendlyText; dsError = error;
            auth = response == "approved" ? Approval.Code(decimal.Parse(amount, CultureInfo.InvariantCulture)) : "";
            operation = response == "approved" ? DateTime.Now.Ticks.ToString() : "";
        }

        public string getRspDsResponse() { return dsResponse; }
        public string getRspFriendlyResponse() { return friendly; }
        public string getRspDsError() { return dsError; }
        public string getRspAuth() { return auth; }
        public string getRspOperationNumber() { return operation; }
        public string getRspVoucherCliente() { return dsResponse == "approved" ? "@bCOPIA CLIENTE@br" + reference + " $" + amount : ""; }
        public string getRspVoucherComercio() { return dsResponse == "approved" ? "@bCOPIA COMERCIO@br" + reference + " $" + amount : ""; }
        public string getRspFeTxLeyenda() { return ""; }
        public string getCc_Number() { return "************0119"; }
        public string getCc_Type() { return "VISA"; }
        public string getCc_Name() { return "CLIENTE PRUEBA"; }
        public string getTx_Amount() { return amount; }
        public string getTx_Reference() { return reference; }
    }
}
