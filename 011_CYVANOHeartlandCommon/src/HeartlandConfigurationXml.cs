/*
 * Holds the Heartland integration settings in memory and converts them to and from a single
 * encoded string. rrHeartlandConfiguration is the working object that callers read and edit.
 * Decode fills it by parsing text into rrHeartlandConfigurationXml with ObjectEncoder.TryParse,
 * and Encode goes the other way through ObjectEncoder.ToString. Both directions copy every
 * property of the five section classes one at a time, so the two method bodies must list the same
 * properties. The section classes are plain property bags with parameterless constructors, so they
 * can be created empty and filled member by member.
 */
using System;
using System.Linq;
using System.Xml.Serialization;


namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Boolean flags grouped under HeartlandGeneral.ReceiptField; every flag is false on a new
    /// instance.
    /// </summary>
    public class ReceiptField
    {
        public ReceiptField()
        { }

        public Boolean DBAAddress { get; set; }
        public Boolean TranDate { get; set; }
        public Boolean FormOfPay { get; set; }
        public Boolean AmtOfPur { get; set; }
        public Boolean AuthCode { get; set; }
        public Boolean RFEMV { get; set; }
        public Boolean RFCardBalance { get; set; }
        public Boolean RFCashBack { get; set; }
        public Boolean RFCardNumber { get; set; }
        public Boolean RFApprovalCode { get; set; }
        public Boolean RFEntryMethod { get; set; }
        public Boolean RFExpDate { get; set; }
    }

    public class HeartlandGeneral
    {
        public HeartlandGeneral()
        {
            // Created here so that a new HeartlandGeneral never has a null ReceiptField; Decode
            // may later swap in the instance from the parsed object.
            ReceiptField = new ReceiptField();
        }

        public Boolean RecordLog {get;set;}
        /// <summary>
        /// Holds DateTime.MinValue until a value is decoded or set.
        /// </summary>
        public DateTime RecordLogUpTo { get; set; }
        public string Port { get; set; }
        public string ServerAddress { get; set; }
        public Boolean EnableSessionVariable { get; set; }
        public ReceiptField ReceiptField { get; set;}
        public Boolean EnableTipTransaction { get; set; }
        public Boolean PromptTipAtAuthorization { get; set; }
        public Boolean TipWithWorkOrder { get; set; }
        /// <summary>
        /// Zero on a new instance; Decode and Encode carry it across unchanged.
        /// </summary>
        public Int32 GiftItemID { get; set; }
        public Boolean EnableToken { get; set; }
        public Boolean EnableSaveToken { get; set; }
    }

    /// <summary>
    /// Two integer IDs, both zero until decoded or set.
    /// </summary>
    public class HeartlandTender
    {
        public HeartlandTender()
        {}

        public Int32 ItemID { get; set; }
        public Int32 TenderID { get; set; }
    }

    public class HeartlandReceipt
    {
        public HeartlandReceipt()
        {}

        /// <summary>
        /// These three flags are independent booleans; nothing in this file keeps more than one of
        /// them from being true at once.
        /// </summary>
        public Boolean DoNotPrint { get; set; }
        public Boolean AutomaticallyPrint { get; set; } 
        public Boolean AfterAskingPrint { get; set; }
        
        public Boolean DisplayPreview { get; set; }
        public Boolean PrintOnWindows { get; set; }
        public String OPOSDeviceName { get; set; }
        public String WindowsPrinterName { get; set; }
        public Boolean PrintCustomerCopy { get; set; }
        public Boolean PrintMerchantCopy { get; set; }
    }

    public class HeartlandEBT
    {
        public HeartlandEBT()
        {}

        public String FSNNumber { get; set; }
        public Int32 FSTenderID { get; set; }
        public Int32 CBTenderID { get; set; }

    }

    public class TipPrintOption
    {
        public TipPrintOption()
        {}

        public Boolean ShowPreview { get; set; }
        public Boolean DoNotPrint { get; set; }
        public Boolean AutoPrint { get; set; }
    }

    /// <summary>
    /// Working configuration object. Decode replaces its five section objects wholesale, so a
    /// reference that a caller took earlier to a section such as HeartlandGeneral no longer
    /// reflects this configuration after a Decode.
    /// </summary>
    public class rrHeartlandConfiguration
    {
        public HeartlandGeneral HeartlandGeneral { get; set; }
        public HeartlandTender HeartlandTender { get; set; }
        public HeartlandReceipt HeartlandReceipt { get; set; }
        public HeartlandEBT HeartlandEBT { get; set; }
        public TipPrintOption TipPrintOption { get; set; }
        /// <summary>
        /// Starts every section at fresh defaults so that no section property is null on a new
        /// object.
        /// </summary>
        public rrHeartlandConfiguration()
        {
            HeartlandGeneral = new HeartlandGeneral();
            HeartlandTender = new HeartlandTender();
            HeartlandReceipt = new HeartlandReceipt();
            TipPrintOption = new TipPrintOption();
            HeartlandEBT = new HeartlandEBT();
        }

        /// <summary>
        /// Chains to the parameterless constructor and then decodes. Decode resets the sections
        /// again, so for null or empty text the result matches new rrHeartlandConfiguration().
        /// </summary>
        public rrHeartlandConfiguration(string text)
            : this()
        {
            Decode(text);
        }

        /// <summary>
        /// Replacing the section objects first means nothing from an earlier Decode or edit
        /// survives. When text is empty or parsing yields null, every setting comes out as its type
        /// default: false, 0, null or DateTime.MinValue.
        /// </summary>
        public void Decode(string text)
        {
            // defaults
            HeartlandGeneral = new HeartlandGeneral();
            HeartlandTender = new HeartlandTender();
            HeartlandReceipt = new HeartlandReceipt();
            TipPrintOption = new TipPrintOption();
            HeartlandEBT = new HeartlandEBT();

            // Null or empty text skips parsing and leaves the fresh defaults in place.
            if (!String.IsNullOrEmpty(text))
            {
                rrHeartlandConfigurationXml cxml = (rrHeartlandConfigurationXml)DRADETO.Welvodor.Common.ObjectEncoder.TryParse(text, typeof(rrHeartlandConfigurationXml), null);
                // A null parse result leaves all sections at their defaults and does not throw, so
                // the result alone does not tell an unreadable string from an empty one.
                if (cxml != null)
                {
                    // transpose to 'flat' view
                    HeartlandGeneral.RecordLog = cxml.HeartlandGeneral.RecordLog;
                    HeartlandGeneral.RecordLogUpTo = cxml.HeartlandGeneral.RecordLogUpTo;
                    HeartlandGeneral.Port = cxml.HeartlandGeneral.Port;
                    HeartlandGeneral.ServerAddress = cxml.HeartlandGeneral.ServerAddress;
                    HeartlandGeneral.EnableSessionVariable = cxml.HeartlandGeneral.EnableSessionVariable;
                    // ReceiptField is a reference type, so this assigns the parsed ReceiptField
                    // object itself instead of copying its flags; the default instance made by the
                    // HeartlandGeneral constructor is discarded.
                    HeartlandGeneral.ReceiptField = cxml.HeartlandGeneral.ReceiptField;
                    HeartlandGeneral.EnableTipTransaction = cxml.HeartlandGeneral.EnableTipTransaction;
                    HeartlandGeneral.PromptTipAtAuthorization = cxml.HeartlandGeneral.PromptTipAtAuthorization;
                    HeartlandGeneral.TipWithWorkOrder = cxml.HeartlandGeneral.TipWithWorkOrder;
                    HeartlandGeneral.GiftItemID = cxml.HeartlandGeneral.GiftItemID;
                    // The same pattern repeats for the other sections. A property left out of this
                    // list keeps its default after decoding, even if the text carried a value for
                    // it.
                    HeartlandTender.ItemID = cxml.HeartlandTender.ItemID;
                    HeartlandTender.TenderID = cxml.HeartlandTender.TenderID;
                    HeartlandReceipt.DoNotPrint = cxml.HeartlandReceipt.DoNotPrint;
                    HeartlandReceipt.AutomaticallyPrint = cxml.HeartlandReceipt.AutomaticallyPrint;
                    HeartlandReceipt.AfterAskingPrint = cxml.HeartlandReceipt.AfterAskingPrint;
                    HeartlandReceipt.DisplayPreview = cxml.HeartlandReceipt.DisplayPreview;
                    HeartlandReceipt.PrintOnWindows = cxml.HeartlandReceipt.PrintOnWindows;
                    HeartlandReceipt.WindowsPrinterName = cxml.HeartlandReceipt.WindowsPrinterName;
                    HeartlandReceipt.OPOSDeviceName = cxml.HeartlandReceipt.OPOSDeviceName;
                    HeartlandReceipt.PrintCustomerCopy = cxml.HeartlandReceipt.PrintCustomerCopy;
                    HeartlandReceipt.PrintMerchantCopy = cxml.HeartlandReceipt.PrintMerchantCopy;
                    TipPrintOption.ShowPreview = cxml.TipPrintOption.ShowPreview;
                    TipPrintOption.DoNotPrint = cxml.TipPrintOption.DoNotPrint;
                    TipPrintOption.AutoPrint = cxml.TipPrintOption.AutoPrint;
                    HeartlandEBT.CBTenderID = cxml.HeartlandEBT.CBTenderID;
                    HeartlandEBT.FSNNumber = cxml.HeartlandEBT.FSNNumber;
                    HeartlandEBT.FSTenderID = cxml.HeartlandEBT.FSTenderID;
                    HeartlandGeneral.EnableToken = cxml.HeartlandGeneral.EnableToken;
                    HeartlandGeneral.EnableSaveToken = cxml.HeartlandGeneral.EnableSaveToken;
                }
            }
        }

        /// <summary>
        /// Builds a fresh rrHeartlandConfigurationXml, copies every section property into it and
        /// returns ObjectEncoder's string form. A value set on this object survives a round trip
        /// through Encode and Decode only if it appears in both copy lists.
        /// </summary>
        public string Encode()
        {
            // The Xml object's constructor creates its five sections, so the assignments below can
            // write into them without null checks.
            rrHeartlandConfigurationXml cxml = new rrHeartlandConfigurationXml();

            // transpose from 'flat'
            
            cxml.HeartlandGeneral.RecordLog = this.HeartlandGeneral.RecordLog;
            cxml.HeartlandGeneral.RecordLogUpTo = this.HeartlandGeneral.RecordLogUpTo;
            cxml.HeartlandGeneral.Port = this.HeartlandGeneral.Port;
            cxml.HeartlandGeneral.ServerAddress = this.HeartlandGeneral.ServerAddress;
            cxml.HeartlandGeneral.EnableSessionVariable = this.HeartlandGeneral.EnableSessionVariable;
            // Shares the same ReceiptField object with the Xml copy rather than duplicating it.
            cxml.HeartlandGeneral.ReceiptField = this.HeartlandGeneral.ReceiptField;
            cxml.HeartlandGeneral.EnableTipTransaction = this.HeartlandGeneral.EnableTipTransaction;
            cxml.HeartlandGeneral.PromptTipAtAuthorization = this.HeartlandGeneral.PromptTipAtAuthorization;
            cxml.HeartlandGeneral.TipWithWorkOrder = this.HeartlandGeneral.TipWithWorkOrder;
            cxml.HeartlandGeneral.GiftItemID = this.HeartlandGeneral.GiftItemID;
            cxml.HeartlandTender.ItemID = this.HeartlandTender.ItemID;
            cxml.HeartlandTender.TenderID = this.HeartlandTender.TenderID;
            cxml.HeartlandReceipt.DoNotPrint = this.HeartlandReceipt.DoNotPrint;
            cxml.HeartlandReceipt.AutomaticallyPrint = this.HeartlandReceipt.AutomaticallyPrint;
            cxml.HeartlandReceipt.AfterAskingPrint = this.HeartlandReceipt.AfterAskingPrint;
            cxml.HeartlandReceipt.DisplayPreview = this.HeartlandReceipt.DisplayPreview;
            cxml.HeartlandReceipt.PrintOnWindows = this.HeartlandReceipt.PrintOnWindows;
            cxml.HeartlandReceipt.WindowsPrinterName = this.HeartlandReceipt.WindowsPrinterName;
            cxml.HeartlandReceipt.OPOSDeviceName = this.HeartlandReceipt.OPOSDeviceName;
            cxml.HeartlandReceipt.PrintCustomerCopy = this.HeartlandReceipt.PrintCustomerCopy;
            cxml.HeartlandReceipt.PrintMerchantCopy = this.HeartlandReceipt.PrintMerchantCopy;
            cxml.TipPrintOption.ShowPreview = this.TipPrintOption.ShowPreview;
            cxml.TipPrintOption.DoNotPrint = this.TipPrintOption.DoNotPrint;
            cxml.TipPrintOption.AutoPrint = this.TipPrintOption.AutoPrint;
            cxml.HeartlandEBT.CBTenderID = this.HeartlandEBT.CBTenderID;
            cxml.HeartlandEBT.FSNNumber = this.HeartlandEBT.FSNNumber;
            cxml.HeartlandEBT.FSTenderID = this.HeartlandEBT.FSTenderID;
            cxml.HeartlandGeneral.EnableToken = this.HeartlandGeneral.EnableToken;
            cxml.HeartlandGeneral.EnableSaveToken = this.HeartlandGeneral.EnableSaveToken;
            
            return DRADETO.Welvodor.Common.ObjectEncoder.ToString(cxml);
        }
    }

    /// <summary>
    /// XmlRoot names the root element HeartlandConfiguration when this type goes through
    /// XmlSerializer. HeartlandGeneral and HeartlandTender are public fields while the other three
    /// sections are properties; XmlSerializer handles public fields and public read/write
    /// properties alike.
    /// </summary>
    [XmlRoot("HeartlandConfiguration")]
    public class rrHeartlandConfigurationXml
    {
        // flat
        public HeartlandGeneral HeartlandGeneral;
        public HeartlandTender HeartlandTender;
        public HeartlandReceipt HeartlandReceipt { get; set; }
        public TipPrintOption TipPrintOption { get; set; }
        public HeartlandEBT HeartlandEBT { get; set; }

        /// <summary>
        /// Creates every section so that Encode can assign into them directly and a newly
        /// constructed instance has no null sections.
        /// </summary>
        public rrHeartlandConfigurationXml()
        {
            HeartlandGeneral = new HeartlandGeneral();
            HeartlandTender = new HeartlandTender();
            HeartlandReceipt = new HeartlandReceipt();
            TipPrintOption = new TipPrintOption();
            HeartlandEBT = new HeartlandEBT();
        }
    }
}
