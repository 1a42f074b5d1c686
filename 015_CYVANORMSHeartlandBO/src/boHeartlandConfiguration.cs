/*
 * Edits the Heartland settings kept as one system application data record under
 * HeartlandClientConfiguration.KEY. Load reads the record through BaseGet, decodes its Data into
 * an rrHeartlandConfiguration and accepts changes. The properties then read and write that decoded
 * object directly, and each setter calls RegisterChange on record index 0. Save works only when
 * GetDataStatus(0) is true: it encodes the object, checks Port, posts the record and resets the
 * KEY entry in Context.Storage. Tender and item properties convert between stored IDs and codes or
 * names through cached lookups, and their code setters refuse unknown entries.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.Common;
using LanteVex.BO;
using LanteVex.Common;
using LanteVex.DB;
using System;

namespace CYVANO.RMS.Heartland.BO
{
    public class boHeartlandConfiguration : boBaseObject<aoSysAppData>
    {
        /// <summary>
        /// Gives access to CoreDictionary.Tenders, which the tender lookups below index by ID or by
        /// code.
        /// </summary>
        public readonly ContexHelper CH;
        /// <summary>
        /// The decoded configuration that every property reads and writes and that Save encodes.
        /// The constructor creates it, so the properties can run before Load.
        /// </summary>
        private rrHeartlandConfiguration HeartlandConfig;

        public boHeartlandConfiguration(IBusinessContext ctx)
            : base(ctx)
        {
            CH = new ContexHelper(Context);
            HeartlandConfig = new rrHeartlandConfiguration();
        }

        public override bool AccessOK(AccessTokenType access)
        {
            // Every access type is allowed.
            return true;
        }

        public void Load()
        {
            // The record is read under the same KEY that HeartlandClientConfiguration uses, so
            // both classes see one stored record.
            recSysAppData rec = Get(HeartlandClientConfiguration.KEY);
            if (rec != null)
            {
                HeartlandConfig.Decode(rec.Data);
            }
            else
            {
                // Decode is still called when no record exists, with null as its input.
                HeartlandConfig.Decode(null);
            }
            // Runs after decoding so the values just read are the baseline, and later setters mark
            // real edits.
            AcceptChanges();
        }

        public void Save()
        {
            // Index 0 is the only record index any setter here passes to RegisterChange, so this
            // check covers every property.
            if (GetDataStatus(0))
            {
                recSysAppData rec = new recSysAppData();
                // The data is encoded before Validate. If Validate throws, Update, the storage
                // reset and AcceptChanges are all skipped, and the pending changes stay
                // registered.
                rec.Data = HeartlandConfig.Encode();
                Validate();
                Update(HeartlandClientConfiguration.KEY, rec);

                // Clears the storage entry under KEY after the record is posted, so the entry is
                // not left holding the values from before the save.
                Context.Storage.Reset(HeartlandClientConfiguration.KEY);
            }
            // Also runs when nothing was changed, which leaves the status unchanged.
            AcceptChanges();
        }

        recSysAppData Get(int ID)
        {
            // The integer ID is turned into a key with ParamEncoder.EncodeKey. The result is cast
            // to recSysAppData, so BaseGet must return that type or null.
            return (recSysAppData)BaseGet(ParamEncoder.EncodeKey(ID), null);
        }

        void Update(int ID, recSysAppData rec)
        {
            if (rec == null)
                throw new ArgumentNullException("rec");
            // The record is posted under the encoded KEY with the mode string "U" as given.
            BasePost(rec, ParamEncoder.EncodeKey(ID), "U");
        }

        public void Validate()
        {
            // Port is the only setting checked: null or an empty string fails, and any other text
            // passes.
            if(string.IsNullOrEmpty(HeartlandConfig.HeartlandGeneral.Port))
            {
                throw new ValidationException("Please Specify Port");
            }
        }

        #region Tender Id
        /// <summary>
        /// Cache for the tender record that TenderTypeRec fills and SetTenderType replaces.
        /// </summary>
        private lorTender _TendType;
        public string TenderTypeName
        {
            get
            {
                // A TenderID of 0 means no tender, and the name is then null rather than empty.
                if (HeartlandConfig.HeartlandTender.TenderID != 0)
                {
                    return TenderTypeRec.Name;
                }
                return null;
            }
        }

        private lorTender TenderTypeRec
        {
            get
            {
                // The lookup runs only while the cache is null, so a lookup that returns null is
                // tried again on the next read.
                if (_TendType == null)
                {
                    _TendType = CH.CoreDictionary.Tenders[HeartlandConfig.HeartlandTender.TenderID];
                }
                return (_TendType);
            }
        }

        public int TenderID
        {
            get
            {
                return HeartlandConfig.HeartlandTender.TenderID;
            }
            set
            {
                // The raw ID is stored without a lookup or an inactive check, and the cached
                // _TendType is left as it is.
                HeartlandConfig.HeartlandTender.TenderID = value;
                RegisterChange(0, "TenderID");
            }
        }

        public string TenderTypeCode
        {
            get
            {
                // The inactive check comes first and reads TenderTypeRec even when TenderID is 0.
                // An inactive tender makes reading the code throw.
                if (TenderTypeRec != null && TenderTypeRec.Inactive)
                    throw new ValidationException(ResAppText.ValueNotActive(rhItem.TableName, TenderTypeRec.Code));
                else if (HeartlandConfig.HeartlandTender.TenderID != 0)
                {
                    return TenderTypeRec.Code;
                }

                // With no tender set, the code is an empty string, while TenderTypeName gives
                // null.
                return string.Empty;
            }

            set
            {
                lorTender lor = null;
                // A null or empty code skips the lookup and passes null on, which clears the
                // tender to ID 0.
                if (!string.IsNullOrEmpty(value))
                {
                    lor = CH.CoreDictionary.Tenders[value];
                    // A code that is unknown or not IsValid is refused before SetTenderType is
                    // called.
                    if (lor == null || !lor.IsValid)
                        throw new ValidationException(ResAppText.ValueInvalid(rhTender.TableName, rhSysLookup.Field.Code, value));
                }
                SetTenderType(lor);
            }
        }

        private void SetTenderType(lorTender lor)
        {
            // Unlike the ID setter, this path refuses an inactive tender.
            if (lor != null && lor.Inactive)
                throw new ValidationException(ResAppText.ValueNotActive(rhItem.TableName, lor.Code));

            _TendType = lor;
            // A tender with ID 7 stores 7, and null stores 0. The cache and the stored ID are
            // updated together.
            HeartlandConfig.HeartlandTender.TenderID = lor == null ? 0 : lor.ID;
            RegisterChange(0, "TenderID");
        }
        #endregion

        #region Preferences
        public int ItemID
        {
            get
            {
                return HeartlandConfig.HeartlandTender.ItemID;
            }
            set
            {
                borItemBase bor = null;
                // An ID of 0 clears the item. Any other ID must resolve to an item, or a
                // ValidationException is raised.
                if (value != 0)
                {
                    bor = borItem.Get(Context, value, borItemViewMode.Minimal);
                    if (bor == null)
                        throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhSysRecord.Field.ID, value));
                }
                SetItem(bor);
            }
        }

        public string ItemCode
        {
               get
                {
                    // The item is loaded from ItemID on first read. Because this goes through
                    // SetItem, reading can throw for an inactive or merchandise item and also
                    // registers a change on ItemID.
                    if (_Item == null)
                    {
                        borItemBase bor = null;
                        if (ItemID != 0)
                        {
                            bor = borItem.Get(Context, ItemID, borItemViewMode.Minimal);
                            if (bor == null)
                                throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ItemLookupCode, ItemID));
                        }
                        SetItem(bor);
                    }
                    if (_Item != null)
                        return _Item.ItemLookupCode;
                    return "";
                }
                // An empty or null code clears the item.
                set
                {
                    borItemBase bor = null;
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Looks the item up by lookup code, passing false as given, so that an ID
                        // is not needed here.
                        bor = borItem.Get(Context, value, false, borItemViewMode.Minimal);
                        if (bor == null)
                            throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ItemLookupCode, value));
                    }
                    SetItem(bor);
                }
        }
        public string ItemName
        {
            get
            {
                if (_Item == null)
                {
                    borItemBase bor = null;

                    if (ItemID != 0)
                    {
                        bor = borItem.Get(Context, ItemID, borItemViewMode.Minimal);
                        if (bor == null)
                            throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ItemLookupCode, ItemID));
                    }
                    SetItem(bor);
                }
                if (_Item != null)
                    return _Item.Description;
                return "";
            }
            // The value only appears in the error text; the item comes from the current ItemID.
            set
            {
                borItemBase bor = null;

                if (ItemID != 0)
                {
                    bor = borItem.Get(Context, ItemID, borItemViewMode.Minimal);
                    if (bor == null)
                        throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ItemLookupCode, value));
                }
                SetItem(bor);
            }
        }

        private borItemBase _Item;
        /// <summary>
        /// Every way of setting the item ends here. A non-null item must be active and of type
        /// NonMerchandise, while null is always accepted and clears the item.
        /// </summary>
        public void SetItem(borItemBase bor)
        {
            if (bor != null)
            {
                if (bor.Inactive)
                    throw new ValidationException(ResAppText.ValueNotActive(rhItem.TableName, bor.ItemLookupCode));
                // A merchandise item is refused even when it is active.
                if (bor.ItemType != ItemType.NonMerchandise)
                    throw new ValidationException(ResAppText.ValueMust(rhItem.Field.ItemType, ItemType.NonMerchandise, rhItem.TableName, bor.ItemLookupCode));

            }
            _Item = bor;
            // An item with ID 42 stores 42, and null stores 0. The cached _Item and the stored
            // ItemID change together.
            HeartlandConfig.HeartlandTender.ItemID = bor == null ? 0 : bor.ID;
            RegisterChange(0, "ItemID");
        }

        /// <summary>
        /// Like the plain settings below, the value is written straight into the decoded
        /// configuration with no check, and only RegisterChange marks it for Save.
        /// </summary>
        public bool RecordLog
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.RecordLog;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.RecordLog = value;
                RegisterChange(0, "RecordLog");
            }
        }

        public DateTime RecordLogUpTo
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.RecordLogUpTo;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.RecordLogUpTo = value;
                RegisterChange(0, "RecordLogUpTo");
            }
        }

        public string FSNNumber
        {
            get
            {
                return HeartlandConfig.HeartlandEBT.FSNNumber;
            }
            set
            {
                HeartlandConfig.HeartlandEBT.FSNNumber = value;
                RegisterChange(0, "FSNNumber");
            }
        }

        /// <summary>
        /// Any value is accepted here, but Save fails through Validate while Port is null or empty.
        /// </summary>
        public string Port
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.Port;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.Port = value;
                RegisterChange(0, "Port");
            }
        }

        public string ServerAddress
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ServerAddress;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ServerAddress = value;
                RegisterChange(0, "ServerAddress");
            }
        }


        /// <summary>
        /// The change is registered under "EMV", not under the property name.
        /// </summary>
        public bool RFEMV
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.RFEMV;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.RFEMV = value;
                RegisterChange(0, "EMV");
            }
        }

        /// <summary>
        /// The change is registered under "CardBalance".
        /// </summary>
        public bool RFCardBalance
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.RFCardBalance;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.RFCardBalance = value;
                RegisterChange(0, "CardBalance");
            }
        }

        public bool EnableSessionVariable
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.EnableSessionVariable;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.EnableSessionVariable = value;
                RegisterChange(0, "EnableSessionVariable");
            }
        }

        /// <summary>
        /// Maps to ReceiptField.DBAAddress, and the change is registered as "DBAAddress".
        /// </summary>
        public bool RFDBAAddress
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.DBAAddress;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.DBAAddress = value;
                RegisterChange(0, "DBAAddress");
            }
        }

        public bool RFTranDate
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.TranDate;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.TranDate = value;
                RegisterChange(0, "TranDate");
            }
        }
        public bool RFFormOfPay
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.FormOfPay;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.FormOfPay = value;
                RegisterChange(0, "FormOfPay");
            }
        }
        /// <summary>
        /// Maps to ReceiptField.AmtOfPur, and the change is registered as "AmtOFPur".
        /// </summary>
        public bool RFAmtOfPurchase
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.AmtOfPur;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.AmtOfPur = value;
                RegisterChange(0, "AmtOFPur");
            }
        }

        public bool RFAuthCode
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.AuthCode;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.AuthCode = value;
                RegisterChange(0, "AuthCode");
            }
        }

        /// <summary>
        /// The change is registered under "CashBack".
        /// </summary>
        public bool RFCashBack
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.RFCashBack;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.RFCashBack = value;
                RegisterChange(0, "CashBack");
            }
        }

        public bool RFCardNumber
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.RFCardNumber;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.RFCardNumber = value;
                RegisterChange(0, "RFCardNumber");
            }
        }

        public bool RFApprovalCode
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.RFApprovalCode;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.RFApprovalCode = value;
                RegisterChange(0, "RFApprovalCode");
            }
        }

        public bool RFEntryMethod
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.RFEntryMethod;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.RFEntryMethod = value;
                RegisterChange(0, "RFEntryMethod");
            }
        }
        public bool RFExpDate
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.ReceiptField.RFExpDate;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.ReceiptField.RFExpDate = value;
                RegisterChange(0, "RFExpDate");
            }
        }

        public bool EnableTipTransaction
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.EnableTipTransaction;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.EnableTipTransaction = value;
                RegisterChange(0, "EnableTipTransaction");
            }
        }

        /// <summary>
        /// Stored in the TipPrintOption section, not in HeartlandGeneral, and registered as
        /// "DoNotPrint".
        /// </summary>
        public bool TipDoNotPrint
        {
            get
            {
                return HeartlandConfig.TipPrintOption.DoNotPrint;
            }
            set
            {
                HeartlandConfig.TipPrintOption.DoNotPrint = value;
                RegisterChange(0, "DoNotPrint");
            }
        }


        /// <summary>
        /// The change is registered under "AutomaticallyPrint".
        /// </summary>
        public bool AutoPrint
        {
            get
            {
                return HeartlandConfig.TipPrintOption.AutoPrint;
            }
            set
            {
                HeartlandConfig.TipPrintOption.AutoPrint = value;
                RegisterChange(0, "AutomaticallyPrint");
            }
        }

        /// <summary>
        /// Unlike the print options nearby, this tip setting is stored in HeartlandGeneral.
        /// </summary>
        public bool TipWithWorkOrder
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.TipWithWorkOrder;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.TipWithWorkOrder = value;
                RegisterChange(0, "TipWithWorkOrder");
            }
        }

        /// <summary>
        /// The change is registered under "DisplayPreview".
        /// </summary>
        public bool ShowPreview
        {
            get
            {
                return HeartlandConfig.TipPrintOption.ShowPreview;
            }
            set
            {
                HeartlandConfig.TipPrintOption.ShowPreview = value;
                RegisterChange(0, "DisplayPreview");
            }
        }

        /// <summary>
        /// Follows the same rules as ItemID but stores HeartlandGeneral.GiftItemID and uses its own
        /// cache, _giftItem. An ID of 0 clears it.
        /// </summary>
        public int GiftItemID
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.GiftItemID;
            }
            set
            {
                borItemBase bor = null;
                if (value != 0)
                {
                    bor = borItem.Get(Context, value, borItemViewMode.Minimal);
                    if (bor == null)
                        throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhSysRecord.Field.ID, value));
                }
                SetGiftItem(bor);
            }
        }

        public string GiftItemCode
        {
            get
            {
                // The gift item is loaded from GiftItemID on first read and goes through
                // SetGiftItem, so reading can throw and also registers a change on GiftItemID.
                if (_giftItem == null)
                {
                    borItemBase bor = null;
                    if (GiftItemID != 0)
                    {
                        bor = borItem.Get(Context, GiftItemID, borItemViewMode.Minimal);
                        if (bor == null)
                            throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ItemLookupCode, GiftItemID));
                    }
                    SetGiftItem(bor);
                }
                if (_giftItem != null)
                    return _giftItem.ItemLookupCode;
                return "";
            }
            // An empty or null code clears the gift item.
            set
            {
                borItemBase bor = null;
                if (!string.IsNullOrEmpty(value))
                {
                    // Looks the gift item up by lookup code, passing false as given.
                    bor = borItem.Get(Context, value, false, borItemViewMode.Minimal);
                    if (bor == null)
                        throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ItemLookupCode, value));
                }
                SetGiftItem(bor);
            }
        }
        public string GiftItemName
        {
            get
            {
                if (_giftItem == null)
                {
                    borItemBase bor = null;
                    
                    if (GiftItemID != 0)
                    {
                        bor = borItem.Get(Context, GiftItemID, borItemViewMode.Minimal);
                        if (bor == null)
                            throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ItemLookupCode, GiftItemID));
                    }
                    SetGiftItem(bor);
                }
                if (_giftItem != null)
                    return _giftItem.Description;
                return "";
            }
            // Only the current GiftItemID decides the result; the value appears in the error text.
            set
            {
                borItemBase bor = null;

                if (GiftItemID != 0)
                {
                    bor = borItem.Get(Context, GiftItemID, borItemViewMode.Minimal);
                    if (bor == null)
                        throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ItemLookupCode, value));
                }
                SetGiftItem(bor);
            }
        }

        private borItemBase _giftItem;
        /// <summary>
        /// Applies the same checks as SetItem: the gift item must be active and NonMerchandise, and
        /// null clears the ID to 0.
        /// </summary>
        public void SetGiftItem(borItemBase bor)
        {
            if (bor != null)
            {
                if (bor.Inactive)
                    throw new ValidationException(ResAppText.ValueNotActive(rhItem.TableName, bor.ItemLookupCode));
                if (bor.ItemType != ItemType.NonMerchandise)
                    throw new ValidationException(ResAppText.ValueMust(rhItem.Field.ItemType, ItemType.NonMerchandise, rhItem.TableName, bor.ItemLookupCode));

            }
            _giftItem = bor;
            HeartlandConfig.HeartlandGeneral.GiftItemID = bor == null ? 0 : bor.ID;
            RegisterChange(0, "GiftItemID");
        }
        #endregion

        #region EBT
        /// <summary>
        /// The raw ID is stored without a lookup, and the cached _tenderFS is left as it is.
        /// </summary>
        public int FSTenderID
        {
            get
            {
                return HeartlandConfig.HeartlandEBT.FSTenderID;
            }
            set
            {
                HeartlandConfig.HeartlandEBT.FSTenderID = value;
                RegisterChange(0, "FSTenderID");
            }
        }

        public string FSTenderCode
        {
            get
            {
                // A nonzero ID reads the code through the cached FSTenderRec, and 0 gives an empty
                // string.
                if (HeartlandConfig.HeartlandEBT.FSTenderID != 0)
                {
                    return FSTenderRec.Code;
                }
                return string.Empty;
            }
            set
            {
                lorTender lor = null;
                if (!string.IsNullOrEmpty(value))
                {
                    lor = CH.CoreDictionary.Tenders[value];
                    // The code must name a known tender that is IsValid, and an empty code clears
                    // the ID to 0.
                    if (lor == null || !lor.IsValid)
                        throw new ValidationException(ResAppText.ValueInvalid(rhTender.TableName, rhSysLookup.Field.Code, value));
                }
                SetFSTender(lor);
            }
        }

        public string FSTenderName
        {
            get
            {
                // The name is null when no tender is set.
                if (HeartlandConfig.HeartlandEBT.FSTenderID != 0)
                    return FSTenderRec.Name;
                return null;
            }
        }
        private lorTender _tenderFS;
        private lorTender FSTenderRec
        {
            get
            {
                // The record is looked up by ID only while the cache is empty.
                if (_tenderFS == null)
                {
                    _tenderFS = CH.CoreDictionary.Tenders[HeartlandConfig.HeartlandEBT.FSTenderID];
                }
                return (_tenderFS);
            }
        }

        /// <summary>
        /// No inactive check is applied here, unlike SetTenderType, so only the IsValid test in
        /// FSTenderCode screens the tender.
        /// </summary>
        private void SetFSTender(lorTender lor)
        {
            _tenderFS = lor;
            HeartlandConfig.HeartlandEBT.FSTenderID = lor == null ? 0 : lor.ID;
            RegisterChange(0, "FSTenderID");
        }

        /// <summary>
        /// This property and the CB members below follow the FS tender pattern, using
        /// HeartlandEBT.CBTenderID and the _tenderCB cache.
        /// </summary>
        public int CBTenderID
        {
            get
            {
                return HeartlandConfig.HeartlandEBT.CBTenderID;
            }
            set
            {
                HeartlandConfig.HeartlandEBT.CBTenderID = value;
                RegisterChange(0, "CBTenderID");
            }
        }

        public string CBTenderCode
        {
            get
            {
                if (HeartlandConfig.HeartlandEBT.CBTenderID != 0)
                {
                    return CBTenderRec.Code;
                }
                return string.Empty;
            }
            set
            {
                lorTender lor = null;
                if (!string.IsNullOrEmpty(value))
                {
                    lor = CH.CoreDictionary.Tenders[value];
                    // The same check as FSTenderCode: the code must name a known tender that is
                    // IsValid.
                    if (lor == null || !lor.IsValid)
                        throw new ValidationException(ResAppText.ValueInvalid(rhTender.TableName, rhSysLookup.Field.Code, value));
                }
                SetCBTender(lor);
            }
        }

        public string CBTenderName
        {
            get
            {
                if (HeartlandConfig.HeartlandEBT.CBTenderID != 0)
                    return CBTenderRec.Name;
                return null;
            }
        }
        private lorTender _tenderCB;
        private lorTender CBTenderRec
        {
            get
            {
                if (_tenderCB == null)
                {
                    _tenderCB = CH.CoreDictionary.Tenders[HeartlandConfig.HeartlandEBT.CBTenderID];
                }
                return (_tenderCB);
            }
        }

        /// <summary>
        /// As with SetFSTender, the tender is cached and its ID is stored without an inactive
        /// check, and null stores 0.
        /// </summary>
        private void SetCBTender(lorTender lor)
        {
            _tenderCB = lor;
            HeartlandConfig.HeartlandEBT.CBTenderID = lor == null ? 0 : lor.ID;
            RegisterChange(0, "CBTenderID");
        }
        #endregion

        #region Neighborhood Settings
        /// <summary>
        /// Stored in HeartlandGeneral with no check and registered under the property name.
        /// </summary>
        public bool EnableToken
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.EnableToken;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.EnableToken = value;
                RegisterChange(0, "EnableToken");
            }
        }

        /// <summary>
        /// Stored alongside EnableToken, and this setter does not look at EnableToken's value.
        /// </summary>
        public bool EnableSaveToken
        {
            get
            {
                return HeartlandConfig.HeartlandGeneral.EnableSaveToken;
            }
            set
            {
                HeartlandConfig.HeartlandGeneral.EnableSaveToken = value;
                RegisterChange(0, "EnableSaveToken");
            }
        }
        #endregion
    }
}
