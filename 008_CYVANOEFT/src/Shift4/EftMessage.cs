/*
 * Converts a whole message to and from a string made of tagged data blocks, with one property per
 * block type. Pack walks the public properties by reflection, asks each block whether it is
 * flagged for packing, joins the text of the flagged blocks and closes it with the end-of-text
 * marker. UnPack cuts an incoming string into chunks at delimiter characters and routes each chunk
 * by its leading code to that block type's static UnPack. The response and source arguments are
 * passed to every block parser so that each one can record its own parse warnings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Reflection;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Shift4
{
    /// <summary>
    /// Holds one instance of every block type, so that a message always has a block object for each
    /// kind, whether it was filled in or not.
    /// </summary>
    class EftMessage
    {
        /// <summary>
        /// Plain backing fields for the properties below; they start as null until the constructor
        /// fills them.
        /// </summary>
        MdbTransactionHeader transactionHeader;
        MdbVendorDescription vendorDescription;
        MdbStandardTransaction standardTransaction;
        MdbAVSDescription aVSDescription;
        MdbLevel2CardData level2CardData;
        MdbPurchasingCard purchasingCard;
        MdbNotes notes;
        MdbTerminal terminalId;
        MdbAPIDescription aPIDescription;
        MdbCVV2 cVV2;
        MdbAPIOptions aPIOptions;
        MdbReceiptText receiptText;
        MdbTokenData tokenData;
        MdbVoiceAuthCenter voiceAuthCenter;
        MdbExtendedError extendedError;
        MdbSignatureCapture signatureCapture;
        MdbP2PE p2PE;
        MdbBinManagement binManagement;
        MdbIYC iYC;
        MdbIYCReasonText iYCReasonText;
        MdbDBA dBA;
        MdbEMVReceipt eMVReceipt;
        MdbMerchantReceipt merchantReceipt;
        MdbCustomerReceipt customerReceipt;
        MdbValidCheck validCheck;
        MdbCheckApproval checkApproval;
        MdbFSA fSA;
        /// <summary>
        /// Pack finds blocks through these public properties by reflection, so any public property
        /// added here is treated as a block. Its type must then expose an IsPack property and a
        /// Pack method.
        /// </summary>
        public MdbTransactionHeader TransactionHeader { get { return transactionHeader; } set { transactionHeader = value; } }
        public MdbVendorDescription VendorDescription { get { return vendorDescription; } set { vendorDescription = value; } }
        public MdbStandardTransaction StandardTransaction { get { return standardTransaction; } set { standardTransaction = value; } }
        public MdbAVSDescription AVSDescription { get { return aVSDescription; } set { aVSDescription = value; } }
        public MdbLevel2CardData Level2CardData { get { return level2CardData; } set { level2CardData = value; } }
        public MdbPurchasingCard PurchasingCard { get { return purchasingCard; } set { purchasingCard = value; } }
        public MdbNotes Notes { get { return notes; } set { notes = value; } }
        public MdbTerminal TerminalId { get { return terminalId; } set { terminalId = value; } }
        public MdbAPIDescription APIDescription { get { return aPIDescription; } set { aPIDescription = value; } }   
        public MdbCVV2 CVV2 { get { return cVV2; } set { cVV2 = value; } }
        public MdbAPIOptions APIOptions { get { return aPIOptions; } set { aPIOptions = value; } }
        public MdbReceiptText ReceiptText { get { return receiptText; } set { receiptText = value; } }
        public MdbTokenData TokenData { get { return tokenData; } set { tokenData = value; } }
        public MdbVoiceAuthCenter VoiceAuthCenter { get { return voiceAuthCenter; } set { voiceAuthCenter = value; } }
        public MdbExtendedError ExtendedError { get { return extendedError; } set { extendedError = value; } }
        public MdbSignatureCapture SignatureCapture { get { return signatureCapture; } set { signatureCapture = value; } }
        public MdbP2PE P2PE { get { return p2PE; } set { p2PE = value; } }
        public MdbBinManagement BinManagement { get { return binManagement; } set { binManagement = value; } }
        public MdbIYC IYC { get { return iYC; } set { iYC = value; } }
        public MdbIYCReasonText IYCReasonText { get { return iYCReasonText; } set { iYCReasonText = value; } }
        public MdbDBA DBA { get { return dBA; } set { dBA = value; } }
        public MdbEMVReceipt EMVReceipt { get { return eMVReceipt; } set { eMVReceipt = value; } }
        public MdbMerchantReceipt MerchantReceipt { get { return merchantReceipt; } set { merchantReceipt = value; } }
        public MdbCustomerReceipt CustomerReceipt { get { return customerReceipt; } set { customerReceipt = value; } }
        public MdbValidCheck ValidCheck { get { return validCheck; } set { validCheck = value; } }
        public MdbCheckApproval CheckApproval { get { return checkApproval; } set { checkApproval = value; } }
        public MdbFSA FSA { get { return fSA; } set { fSA = value; } }
        /// <summary>
        /// Gives every property a fresh default block, so that Pack and callers never meet a null
        /// block on a new message.
        /// </summary>
        public EftMessage()
        {
            TransactionHeader = new MdbTransactionHeader();
            VendorDescription = new MdbVendorDescription();
            StandardTransaction = new MdbStandardTransaction();
            AVSDescription = new MdbAVSDescription();
            Level2CardData = new MdbLevel2CardData();
            PurchasingCard = new MdbPurchasingCard();
            Notes = new MdbNotes();
            TerminalId = new MdbTerminal();
            APIDescription = new MdbAPIDescription();
            CVV2 = new MdbCVV2();
            APIOptions = new MdbAPIOptions();
            ReceiptText = new MdbReceiptText();
            TokenData = new MdbTokenData();
            VoiceAuthCenter = new MdbVoiceAuthCenter();
            ExtendedError = new MdbExtendedError();
            SignatureCapture = new MdbSignatureCapture();
            P2PE = new MdbP2PE();
            BinManagement = new MdbBinManagement();
            IYC = new MdbIYC();
            IYCReasonText = new MdbIYCReasonText();
            DBA = new MdbDBA();
            EMVReceipt = new MdbEMVReceipt();
            MerchantReceipt = new MdbMerchantReceipt();
            CustomerReceipt = new MdbCustomerReceipt();
            ValidCheck = new MdbValidCheck();
            CheckApproval = new MdbCheckApproval();
            FSA = new MdbFSA();

        }
        /// <summary>
        /// Builds the outgoing text from the blocks whose IsPack is true, then appends the
        /// end-of-text marker. A message with no flagged blocks yields only that marker.
        /// </summary>
        public string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            string data = "";
            // The block order in the output is the order in which GetProperties returns the
            // properties.
            PropertyInfo[] blocks = this.GetType().GetProperties();
            foreach(PropertyInfo blk in blocks)
            {
                // The property type is looked up by reflection, so a block type without an IsPack
                // property gives a null lookup and the call throws. A block property set to null
                // also throws when its value is read.
                if (Convert.ToBoolean(blk.PropertyType.GetProperty("IsPack").GetValue(blk.GetValue(this,null),null)))
                {
                    // Each block's Pack output is expected to begin with its own separator and
                    // code, so blocks are joined with nothing between them; null or empty output
                    // adds nothing.
                    data = Convert.ToString(blk.PropertyType.GetMethod("Pack").Invoke(blk.GetValue(this, null),null));
                    if (!string.IsNullOrEmpty(data)) sbData.Append( data);
                }
            }
            sbData.Append(Common.GetEndText());
            return sbData.ToString(); 
        }
        /// <summary>
        /// Returns null for null or empty input. Otherwise it always returns a message, and any
        /// block type that does not appear in the data keeps its default instance.
        /// </summary>
        public static EftMessage UnPack(string data,EftResponce responce, string source)
        {
            if (string.IsNullOrEmpty(data)) return null;
           
            StringBuilder sbMessage = new StringBuilder();
            List<string> lstData = new List<string>();
            // Collects characters until a delimiter and closes the current chunk with that
            // delimiter still attached. Any characters after the last delimiter are never added to
            // the list.
            foreach (char c in data)
            {
                sbMessage.Append(c);
                // A chunk ends at the start-text marker, at ETX or at the block separator.
                if (!c.Equals(Common.GetStartText()) && !c.Equals(Common.ETX) && !c.Equals((char)Common.BLOCK_SEPARATOR))
                { }
                else
                {
                    // Because each packed block begins with a separator, the separator ends the
                    // previous chunk. For example "<sep>AAA123<sep>BBB9<ETX>" gives "<sep>" as a
                    // chunk, then "AAA123" followed by a newline, then "BBB9<ETX>". Each chunk
                    // therefore starts with its block code.
                    lstData.Add(sbMessage.ToString().Replace(((char)Common.BLOCK_SEPARATOR).ToString(), Environment.NewLine));
                    sbMessage = new StringBuilder();                    
                }
            }

            // Blocks are parsed into a fresh message, so every block that is not matched below
            // stays at its constructor default.
            EftMessage eftMsg = new EftMessage();
            foreach (string data_block in lstData)
            {
                // Chunks of three characters or fewer are skipped, which covers bare delimiters
                // such as a lone separator. Those chunks cannot hold a three-character code plus
                // data anyway.
                if (data_block.Length > 3)
                {
                    // The header is recognised by a two-character prefix and is tested before the
                    // three-character codes.
                    if (data_block.Substring(0, 2) == Common.HeaderBlock) { 
                        eftMsg.TransactionHeader = MdbTransactionHeader.UnPack(data_block,responce,source);
                    }
                    else
                    {
                        // Any other chunk is routed by its first three characters, and each block
                        // parser receives the whole chunk with the code still in front. An unknown
                        // code matches no case and is ignored. If a code appears twice, the later
                        // chunk overwrites the earlier one.
                        switch (data_block.Substring(0, 3))
                        {
                            case Common.VendorBlock:
                                eftMsg.VendorDescription = MdbVendorDescription.UnPack(data_block,responce,source);
                                break;
                            case Common.StdTransactionBlock:
                                eftMsg.StandardTransaction = MdbStandardTransaction.UnPack(data_block,responce,source);
                                break;
                            case Common.AVSBlock:
                                eftMsg.AVSDescription = MdbAVSDescription.UnPack(data_block,responce,source);
                                break;
                            case Common.Level2CardDataBlock:
                                eftMsg.Level2CardData = MdbLevel2CardData.UnPack(data_block,responce,source);
                                break;
                            case Common.PurchasingCardBlock:
                                eftMsg.PurchasingCard = MdbPurchasingCard.UnPack(data_block,responce,source);
                                break;
                            case Common.NotesBlock:
                                eftMsg.Notes = MdbNotes.UnPack(data_block,responce,source);
                                break;
                            case Common.TerminalId:
                                eftMsg.TerminalId = MdbTerminal.UnPack(data_block,responce,source);
                                break;
                            case Common.APISerialBlock:
                                eftMsg.APIDescription = MdbAPIDescription.UnPack(data_block,responce,source);
                                break;
                            case Common.CVV2Block:
                                eftMsg.CVV2 = MdbCVV2.UnPack(data_block,responce,source);
                                break;
                            case Common.APIOptionsBlock:
                                eftMsg.APIOptions = MdbAPIOptions.UnPack(data_block,responce,source);
                                break;
                            case Common.ReceiptTextBlock:
                                eftMsg.ReceiptText = MdbReceiptText.UnPack(data_block,responce,source);
                                break;
                            case Common.TokenBlock:
                                eftMsg.TokenData = MdbTokenData.UnPack(data_block,responce,source);
                                break;
                            case Common.VoiceAuthCenter:
                                eftMsg.VoiceAuthCenter = MdbVoiceAuthCenter.UnPack(data_block,responce,source);
                                break;
                            case Common.ExtendedError:
                                eftMsg.ExtendedError = MdbExtendedError.UnPack(data_block,responce,source);
                                break;
                            case Common.SignatureCapture:
                                eftMsg.SignatureCapture = MdbSignatureCapture.UnPack(data_block,responce,source);
                                break;
                            case Common.P2PE:
                                eftMsg.P2PE = MdbP2PE.UnPack(data_block,responce,source);
                                break;
                            case Common.BinManagement:
                                eftMsg.BinManagement = MdbBinManagement.UnPack(data_block,responce,source);
                                break;
                            case Common.IYC:
                                eftMsg.IYC = MdbIYC.UnPack(data_block,responce,source);
                                break;
                            case Common.IYCReasonText:
                                eftMsg.IYCReasonText = MdbIYCReasonText.UnPack(data_block,responce,source);
                                break;
                            case Common.DBA:
                                eftMsg.DBA = MdbDBA.UnPack(data_block,responce,source);
                                break;
                            case Common.EMVReceipt:
                                eftMsg.EMVReceipt = MdbEMVReceipt.UnPack(data_block,responce,source);
                                break;
                            case Common.MerchantReceipt:
                                eftMsg.MerchantReceipt = MdbMerchantReceipt.UnPack(data_block,responce, source);
                                break;
                            case Common.CustomerReceipt:
                                eftMsg.CustomerReceipt = MdbCustomerReceipt.UnPack(data_block,responce, source);
                                break;
                            case Common.ValidCheck:
                                eftMsg.ValidCheck = MdbValidCheck.UnPack(data_block,responce,source);
                                break;
                            case Common.CheckApproval:
                                eftMsg.CheckApproval = MdbCheckApproval.UnPack(data_block,responce,source);
                                break;
                        }
                    }
                }
            }
            // The message is returned even when some block parsers recorded warnings, so callers
            // need to check the response for errors.
            return eftMsg;
        }

    }
}
