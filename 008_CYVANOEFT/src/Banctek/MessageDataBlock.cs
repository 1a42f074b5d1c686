namespace CYVANO.Eft.Banctek
{
    using CYVANO.Eft.Contracts;
    using System;
    using System.Xml;

    /// <summary>
    /// The message data block.
    /// </summary>
    internal abstract class MessageDataBlock
    {
        /// <summary>
        /// The pack.
        /// </summary>
        /// <returns>
        /// A packed request message of type string.
        /// </returns>
        public abstract string Pack();
    }

    /// <summary>
    /// The mdb device header.
    /// </summary>
    internal class mdbDeviceHeader : MessageDataBlock
    {
        /// <summary>
        /// Gets or sets the TRAN code.
        /// </summary>
        /// <value>
        /// The TRAN code.
        /// </value>
        public string TranCode { get; set; }

        /// <summary>
        /// Gets or sets the secure device.
        /// </summary>
        /// <value>
        /// The secure device.
        /// </value>
        public string SecureDevice { get; set; }

        /// <summary>
        /// Gets or sets the com port.
        /// </summary>
        /// <value>
        /// The com port.
        /// </value>
        public string ComPort { get; set; }

        /// <summary>
        /// Gets a value indicating whether the device is pack.
        /// </summary>
        /// <value>
        /// <c>true</c> if the device is pack; otherwise, <c>false</c>.
        /// </value>
        public bool IsPack { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the transaction uses NETePay
        /// </summary>
        /// <value>
        /// <c>true</c> if the transaction uses NETePay; otherwise, <c>false</c>.
        /// </value>
        public bool IsNetePay { get; set; }

        /// <summary>
        /// Gets or sets type of the card
        /// </summary>
        /// <value>
        /// Credit or Debit
        /// </value>
        public string TranType { get; set; }

        /// <summary>
        /// The pack.
        /// </summary>
        /// <returns>
        /// Gets the header in XML form.
        /// </returns>
        public override string Pack()
        {
            // Values are joined into the XML without escaping, so a value containing "<" or "&"
            // changes the message structure.
            string temp = "<TranCode>" + this.TranCode + "</TranCode>\n"
                          + "<SecureDevice>" + this.SecureDevice + "</SecureDevice>\n" + "<ComPort>" + this.ComPort
                          + "</ComPort>\n";

            // TranType is written only for NETePay. DeviceHeader sets it only on NETePay paths.
            if (IsNetePay && !string.IsNullOrEmpty(TranType))
            {
                temp += "<TranType>" + this.TranType + "</TranType>\n";
            }

            return temp;
        }
    }

    /// <summary>
    /// The mdb setup.
    /// </summary>
    internal class mdbSetup : MessageDataBlock
    {
        /// <summary>
        /// Gets or sets the PAD type.
        /// </summary>
        /// <value>
        /// The PAD type.
        /// </value>
        public string PadType { get; set; }

        /// <summary>
        /// Gets or sets the TRAN type.
        /// </summary>
        /// <value>
        /// The TRAN type.
        /// </value>
        public string TranType { get; set; }

        /// <summary>
        /// Gets a value indicating whether the setup is pack.
        /// </summary>
        /// <value>
        /// <c>true</c> if the setup is pack; otherwise, <c>false</c>.
        /// </value>
        public bool IsPack { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the setup is IsNETePay.
        /// </summary>
        /// <value>
        /// <c>true</c> if the setup is IsNETePay; otherwise, <c>false</c>.
        /// </value>
        public bool IsNetePay { get; set; }

        /// <summary>
        /// The pack.
        /// </summary>
        /// <returns>
        /// Gets the setup in xml format.
        /// </returns>
        public override string Pack()
        {
            // The setup block is empty under NETePay, so it adds nothing to the message.
            if (!IsNetePay)
            {
                string temp="<TranType>" + TranType + "</TranType>\n"
                           + "<PadType>" + PadType + "</PadType>\n";
                return temp;
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// The mdb EMV.
    /// </summary>
    internal class mdbEMV : MessageDataBlock
    {
        /// <summary>
        /// Gets or sets the host or ip.
        /// </summary>
        /// <value>
        /// The host or ip.
        /// </value>
        public string HostOrIp { get; set; }

        /// <summary>
        /// Gets or sets the port number.
        /// </summary>
        /// <value>
        /// The ip port.
        /// </value>
        public string IpPort { get; set; }

        /// <summary>
        /// Gets or sets the EMV sequence number.
        /// </summary>
        /// <value>
        /// The sequence number.
        /// </value>
        public string SequenceNo { get; set; }

        /// <summary>
        /// Gets a value indicating whether the EMV is pack.
        /// </summary>
        /// <value>
        /// <c>true</c> if the EMV is pack; otherwise, <c>false</c>.
        /// </value>
        public bool IsPack { get; set; }

        /// <summary>
        /// The pack.
        /// </summary>
        /// <returns>
        /// The packed emv in xml format.
        /// </returns>
        public override string Pack()
        {
            // IpPort is set on the block but is not written by Pack.
            var temp = "<HostOrIP>" + this.HostOrIp + "</HostOrIP>\n";

            // A missing sequence number is replaced with a default value. Pack also saves that
            // value back to the object.
            if (string.IsNullOrEmpty(this.SequenceNo))
                this.SequenceNo = "001.0.0.00";

            temp += "<SequenceNo>" + this.SequenceNo + "</SequenceNo>\n";

            return temp;
        }

        /// <summary>
        /// The un pack.
        /// </summary>
        /// <param name="data">
        /// The buffer.
        /// </param>
        /// <param name="responce">
        /// The responce.
        /// </param>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="doc">
        /// The doc.
        /// </param>
        /// <returns>
        /// The EFT banctek message data block EMV.
        /// </returns>
        public static mdbEMV UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            var emv = new mdbEMV();
            try
            {
                // A tag that is missing from the reply is read through EftCommon. Exceptions here
                // are logged as warnings, and the partly filled block is still returned.
                emv.HostOrIp = EftCommon.GetSingleNodeValue(doc, "HostOrIP");
                emv.IpPort = EftCommon.GetSingleNodeValue(doc, "IpPort");
                emv.SequenceNo = EftCommon.GetSingleNodeValue(doc, "SequenceNo");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Emv");
            }

            return emv;
        }
    }

    /// <summary>
    /// The mdb main header.
    /// </summary>
    internal class mdbMainHeader : MessageDataBlock
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the merchant id.
        /// </summary>
        /// <value>
        /// The merchant id.
        /// </value>
        public string MerchantId { get; set; }

        /// <summary>
        /// Gets or sets the acct no.
        /// </summary>
        /// <value>
        /// The acct no.
        /// </value>
        public string AcctNo { get; set; }

        /// <summary>
        /// Gets or sets the terminal name.
        /// </summary>
        /// <value>
        /// The terminal name.
        /// </value>
        public string TerminalName { get; set; }

        /// <summary>
        /// Gets or sets the shift id.
        /// </summary>
        /// <value>
        /// The shift id.
        /// </value>
        public string ShiftId { get; set; }

        /// <summary>
        /// Gets or sets the operator id.
        /// </summary>
        /// <value>
        /// The operator id.
        /// </value>
        public string OperatorId { get; set; }

        /// <summary>
        /// Gets or sets the memo.
        /// </summary>
        /// <value>
        /// The memo.
        /// </value>
        public string Memo { get; set; }

        /// <summary>
        /// Gets a value indicating whether the main header is pack.
        /// </summary>
        /// <value><c>true</c> if the main header is pack; otherwise, <c>false</c>.</value>
        public bool IsPack { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the main header is NETePay
        /// </summary>
        /// <value><c>true</c> if the main header is NETePay; otherwise, <c>false</c>.</value>
        public bool IsNetePay { get; set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// The pack.
        /// </summary>
        /// <returns>
        /// The xml as string.
        /// </returns>
        public override string Pack()
        {
            var temp = string.Empty;

            // MerchantID and Account are optional elements. An empty value leaves the whole
            // element out rather than sending it empty.
            if (!string.IsNullOrEmpty(MerchantId))
                temp += "<MerchantID>" + this.MerchantId + "</MerchantID>\n";

            if (!string.IsNullOrEmpty(AcctNo))
                temp += "<Account><AcctNo>" + this.AcctNo + "</AcctNo></Account>\n";
            
            temp += "<TerminalName>" + this.TerminalName + "</TerminalName>\n" + "<ShiftID>" + this.ShiftId
                    + "</ShiftID>\n" + "<OperatorID>" + this.OperatorId + "</OperatorID>\n";

            temp += "<Memo>" + this.Memo + "</Memo>\n";

            return temp;
        }

        /// <summary>
        /// The <see cref="mdbMainHeader" /> class may also be used
        /// in the APPROVE transaction, in which case we need to interpret
        /// its response elements
        /// </summary>
        /// <param name="data">
        /// The buffer.
        /// </param>
        /// <param name="responce">
        /// The responce.
        /// </param>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="doc">
        /// The doc.
        /// </param>
        /// <returns>
        /// The EFT banctek message data block main header.
        /// </returns>
        public static mdbMainHeader UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            var pkt = new mdbMainHeader();
            try
            {
                // TerminalName is not read back, so it stays null on a parsed reply.
                pkt.MerchantId = EftCommon.GetSingleNodeValue(doc, "MerchantID");
                pkt.AcctNo = EftCommon.GetSingleNodeValue(doc, "AcctNo");
                pkt.ShiftId = EftCommon.GetSingleNodeValue(doc, "ShiftID");
                pkt.OperatorId = EftCommon.GetSingleNodeValue(doc, "OperatorID");
                pkt.Memo = EftCommon.GetSingleNodeValue(doc, "Memo");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Main Header");
            }

            return pkt;
        }

        #endregion
    }
    
    /// <summary>
    /// The mdb tran header.
    /// </summary>
    internal class mdbTranHeader : MessageDataBlock
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the lane id.
        /// </summary>
        /// <value>
        /// The lane id.
        /// </value>
        public string LaneId { get; set; }

        /// <summary>
        /// Gets or sets the TRAN type.
        /// </summary>
        /// <value>
        /// The TRAN type.
        /// </value>
        public string TranType { get; set; }

        /// <summary>
        /// Gets or sets the invoice no.
        /// </summary>
        /// <value>
        /// The invoice no.
        /// </value>
        public string InvoiceNo { get; set; }

        /// <summary>
        /// Gets or sets the reference no.
        /// </summary>
        /// <value>
        /// The reference no.
        /// </value>
        public string RefNo { get; set; }

        /// <summary>
        /// Gets a value indicating whether the TRAN header is pack.
        /// </summary>
        /// <value><c>true</c> if the TRAN header is pack; otherwise, <c>false</c>.</value>
        public bool IsPack { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TRAN header is NETePay
        /// </summary>
        /// <value><c>true</c> if the TRAN header is NETePay; otherwise, <c>false</c>.</value>
        public bool IsNetePay { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// The pack.
        /// </summary>
        /// <returns>
        /// The packed transaction as an xml string.
        /// </returns>
        public override string Pack()
        {
            var temp = String.Empty;
            if (IsNetePay)
            {
                // Under NETePay the lane is always sent as "002", and the LaneId set by TranHeader
                // is overwritten.
                LaneId = "002";
                temp += "<TerminalID>" + this.LaneId + "</TerminalID>\n";
            }

            // TranType goes only to the classic host. Under NETePay, the device header carries it
            // instead.
            if (!IsNetePay)
            {
                temp += "<TranType>" + this.TranType + "</TranType>\n";
            }

            // The invoice and reference numbers are sent as a pair or not at all. If either is
            // empty, both are left out.
            if (!string.IsNullOrEmpty(this.InvoiceNo) && !string.IsNullOrEmpty(this.RefNo))
            {
                temp += "<InvoiceNo>" + this.InvoiceNo + "</InvoiceNo>\n" + "<RefNo>" + this.RefNo + "</RefNo>\n";
            }

            return temp;
        }

        /// <summary>
        /// The <see cref="mdbTranHeader" /> class may also be used
        /// in the APPROVE transaction, in which case we need to interpret
        /// its response elements
        /// </summary>
        /// <param name="data">
        /// The buffer.
        /// </param>
        /// <param name="responce">
        /// The responce.
        /// </param>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="doc">
        /// The doc.
        /// </param>
        /// <returns>
        /// The mdb tran header.
        /// </returns>
        public static mdbTranHeader UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            var pkt = new mdbTranHeader();
            try
            {
                pkt.LaneId = EftCommon.GetSingleNodeValue(doc, "LaneID");
                // The reply's CardType tag is stored in TranType.
                pkt.TranType = EftCommon.GetSingleNodeValue(doc, "CardType");
                pkt.InvoiceNo = EftCommon.GetSingleNodeValue(doc, "InvoiceNo");
                
                pkt.RefNo = EftCommon.GetSingleNodeValue(doc, "RefNo");
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Tran Header");
            }

            return pkt;
        }
        #endregion
    }

    /// <summary>
    /// The mdb tran amount.
    /// </summary>
    internal class mdbTranAmount : MessageDataBlock
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the purchase.
        /// </summary>
        /// <value>
        /// The purchase.
        /// </value>
        public decimal Purchase { get; set; }

        /// <summary>
        /// Gets or sets the authorize.
        /// </summary>
        /// <value>
        /// The authorize.
        /// </value>
        public decimal Authorize { get; set; }

        /// <summary>
        /// Gets or sets the cash back.
        /// </summary>
        /// <value>
        /// The cash back.
        /// </value>
        public decimal CashBack { get; set; }

        /// <summary>
        /// Gets or sets the gratuity.
        /// </summary>
        /// <value>
        /// The gratuity.
        /// </value>
        public decimal Gratuity { get; set; }

        /// <summary>
        /// Gets or sets the balance.
        /// </summary>
        /// <value>
        /// The balance.
        /// </value>
        public decimal Balance { get; set; }

        /// <summary>
        /// Gets a value indicating whether tran amount is pack.
        /// </summary>
        /// <value><c>true</c> if tran amount is pack; otherwise, <c>false</c>.</value>
        public bool IsPack { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TRAN header is NETePay
        /// </summary>
        /// <value><c>true</c> if the TRAN amount is NETePay; otherwise, <c>false</c>.</value>
        public bool IsNetePay { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// The pack.
        /// </summary>
        /// <returns>
        /// The xml as string.
        /// </returns>
        public override string Pack()
        {
            // Purchase is always written, even when it is zero, using two decimals (12.5 becomes
            // "12.50"). The format uses the current culture, so a comma-decimal culture writes
            // "12,50".
            string temp = "<Amount>\n" + "<Purchase>" + Purchase.ToString("0.00") + "</Purchase>\n";
            if (Authorize > 0)
                temp += "<Authorize>" + Authorize.ToString("0.00") + "</Authorize>\n";

            if (CashBack > 0)
                temp += "<CashBack>" + CashBack.ToString("0.00") + "</CashBack>\n";

            if (Gratuity > 0)
                temp += "<Gratuity>" + Gratuity.ToString("0.00") + "</Gratuity>\n";

            temp += "</Amount>\n";

            return temp;
        }

        /// <summary>
        /// The <see cref="mdbTranAmount" /> class may also be used
        /// in the APPROVE transaction, in which case we need to interpret
        /// its response elements
        /// </summary>
        /// <param name="data">
        /// The buffer.
        /// </param>
        /// <param name="responce">
        /// The responce.
        /// </param>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="doc">
        /// The doc.
        /// </param>
        /// <returns>
        /// The mdb tran amount.
        /// </returns>
        public static mdbTranAmount UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            var pkt = new mdbTranAmount();
            try
            {
                // Each amount is parsed only when its tag is non-empty. A parse failure stops the
                // later fields, which keep zero, and is logged as a warning.
                if (EftCommon.GetSingleNodeValue(doc, "Purchase") != string.Empty)
                    pkt.Purchase = Decimal.Parse(EftCommon.GetSingleNodeValue(doc, "Purchase"));

                if (EftCommon.GetSingleNodeValue(doc, "Authorize") != string.Empty)
                    pkt.Authorize = Decimal.Parse(EftCommon.GetSingleNodeValue(doc, "Authorize"));

                if (EftCommon.GetSingleNodeValue(doc, "CashBack") != string.Empty)
                    pkt.CashBack = Decimal.Parse(EftCommon.GetSingleNodeValue(doc, "CashBack"));

                if (EftCommon.GetSingleNodeValue(doc, "Gratuity") != string.Empty)
                    pkt.Gratuity = Decimal.Parse(EftCommon.GetSingleNodeValue(doc, "Gratuity"));

                if (EftCommon.GetSingleNodeValue(doc, "Balance") != string.Empty)
                    pkt.Balance = Decimal.Parse(EftCommon.GetSingleNodeValue(doc, "Balance"));
            }
            catch (Exception ex)
            {
                responce.Errors.AddWarning(ex.Message, data, source, "Tran Amount");
            }

            return pkt;
        }
        #endregion
    }
}
