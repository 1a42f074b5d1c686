/*
 * Wraps one item record (REC) in an editable business object: each property reads its value from
 * the record, and each setter writes the record and then calls RegisterChange. Money setters round
 * through RoundAmount using the price or cost decimals in CH.Settings. Setters that take an ID or
 * a code check it against CH.Dictionary or the borSupplier, borItemMessage and borItem Get calls
 * before storing it, and throw ValidationException when the check fails. Resolved dictionary
 * entries are kept in private fields and read lazily. RecordBuild drops any cached entry whose ID
 * no longer matches the record, and RecordBeforeUpdate rejects a blank lookup code before the
 * record is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO {
    /// <remarks> 
    /// Edit version of the corresponding BO class.
    /// </remarks>
    public abstract partial class borItemEditBase: borBase<dorItem>, borItemBase, ILookupable, IRecord {

        #region Data

        /// <summary>
        /// Cached department for REC.DepartmentID. The Department getter fills it lazily,
        /// SetDepartment replaces it, and RecordBuild clears it when the record's ID no longer
        /// matches.
        /// </summary>
        private lorDepartment _department;
        /// <summary>
        /// Cached category for REC.CategoryID, kept in step with the record the same way as the
        /// department cache.
        /// </summary>
        private lorCategory _category;
        /// <summary>
        /// Cached tax entry for REC.TaxID, filled by the ItemTax getter and replaced by SetItemTax.
        /// </summary>
        private lorItemTax _itemtax;
        /// <summary>
        /// Cached quantity discount for REC.QuantityDiscountID, filled by the QuantityDiscount
        /// getter and replaced by SetQuantityDiscount.
        /// </summary>
        private lorQuantityDiscount _qtydisc;
        /// <summary>
        /// Cached schedule for REC.SaleScheduleID, which is the sale schedule, not the block-sales
        /// schedule held below.
        /// </summary>
        private lorSchedule _scheduls;
        /// <summary>
        /// Cached schedule for REC.BlockSalesScheduleID. It is separate from the sale schedule
        /// because both IDs come from the same Schedules dictionary but may differ.
        /// </summary>
        private lorSchedule _schedulb;

        #endregion

        #region Context

        /// <summary>
        /// Supplies every lookup source this class uses: Dictionary for departments, categories,
        /// taxes, discounts and schedules, Settings for rounding decimals, and Context for the
        /// supplier, message and item Get calls.
        /// </summary>
        protected abstract ContextHelper CH { get; }

        #endregion

        #region Rounding

        /// <summary>
        /// Math.Round on a decimal rounds midpoints to even, so at 2 decimals 2.345 becomes 2.34
        /// and 2.355 becomes 2.36. A decimals value above 28 makes Math.Round throw
        /// ArgumentOutOfRangeException. Subclasses may override this to change how every price and
        /// cost setter rounds.
        /// </summary>
        protected virtual decimal RoundAmount(decimal value, byte decimals) {
            return Math.Round(value, decimals);
        }

        #endregion

        #region Lookup

        /// <summary>
        /// The lookup pair exposed through ILookupable is the item's lookup code with its
        /// Description as the display name.
        /// </summary>
        public string LookupCode {
            get { return REC.ItemLookupCode; }
        }

        public string LookupName {
            get { return REC.Description; }
        }

        #endregion

        #region Updating

        /// <summary>
        /// Compares each cached lookup object with the ID now stored in the record and drops the
        /// cache on a mismatch, so the next getter refetches from the dictionary. For example, a
        /// cached department with ID 5 while REC.DepartmentID is now 7 is cleared, and
        /// DepartmentCode then reads entry 7. A zero ID also clears the cache, because zero means
        /// nothing is assigned. The Supplier, message, tag-along and parent values need no step
        /// here because their codes are stored in the record itself.
        /// </summary>
        protected override void RecordBuild() {
            if (_department != null) {
                if (REC.DepartmentID == 0 || REC.DepartmentID != _department.ID) {
                    _department = null;
                }
            }
            if (_category != null) {
                if (REC.CategoryID == 0 || REC.CategoryID != _category.ID) {
                    _category = null;
                }
            }
            if (_itemtax != null) {
                if (REC.TaxID == 0 || REC.TaxID != _itemtax.ID) {
                    _itemtax = null;
                }
            }
            if (_qtydisc != null) {
                if (REC.QuantityDiscountID == 0 || REC.QuantityDiscountID != _qtydisc.ID) {
                    _qtydisc = null;
                }
            }
            if (_scheduls != null) {
                if (REC.SaleScheduleID == 0 || REC.SaleScheduleID != _scheduls.ID) {
                    _scheduls = null;
                }
            }
            if (_schedulb != null) {
                if (REC.BlockSalesScheduleID == 0 || REC.BlockSalesScheduleID != _schedulb.ID) {
                    _schedulb = null;
                }
            }
        }

        #endregion

        #region Properties (DALC)

        /// <summary>
        /// The ID, HQID and LastUpdated values are read-only here; they come from the record as it
        /// was loaded or saved.
        /// </summary>
        public override int ID {
            get { return REC.ID; }
        }

        public int HQID {
            get { return REC.HQID; }
        }

        public DateTime LastUpdated {
            get { return REC.LastUpdated; }
        }

        public string ItemLookupCode {
            get { return REC.ItemLookupCode; }
            // The setter accepts any value, including empty. A blank code is only rejected later,
            // by RecordBeforeUpdate.
            set {
                REC.ItemLookupCode = value;
                RegisterChange(1, "ItemLookupCode");
            }
        }

        public string Description {
            get { return REC.Description; }
            set {
                REC.Description = value;
                RegisterChange();
            }
        }

        public string SubDescription1 {
            get { return REC.SubDescription1; }
            set {
                REC.SubDescription1 = value;
                RegisterChange();
            }
        }

        public string SubDescription2 {
            get { return REC.SubDescription2; }
            set {
                REC.SubDescription2 = value;
                RegisterChange();
            }
        }

        public string SubDescription3 {
            get { return REC.SubDescription3; }
            set {
                REC.SubDescription3 = value;
                RegisterChange();
            }
        }

        public string BinLocation {
            get { return REC.BinLocation; }
            set {
                REC.BinLocation = value;
                RegisterChange();
            }
        }

        public ItemType ItemType {
            get { return REC.ItemType; }
            set {
                // Changing the type always resets SerialNumberCount: Serialized gives 1 and any
                // other type gives 0. This keeps the count valid under the rules of the
                // SerialNumberCount setter. As a result, set ItemType before SerialNumberCount, or
                // a count of 3 is overwritten with 1.
                REC.ItemType = value;
                if (REC.ItemType == ItemType.Serialized) {
                    REC.SerialNumberCount = 1;
                }
                else {
                    REC.SerialNumberCount = 0;
                }
                // SerialNumberCount is changed directly on the record here, not through its
                // property, so listeners are told about it by name.
                NotifyChanges("SerialNumberCount");
                RegisterChange();
            }
        }

        public bool Inactive {
            get { return REC.Inactive; }
            set {
                REC.Inactive = value;
                RegisterChange();
            }
        }

        public string ExtendedDescription {
            get { return REC.ExtendedDescription; }
            set {
                REC.ExtendedDescription = value;
                RegisterChange();
            }
        }

        public string UnitOfMeasure {
            get { return REC.UnitOfMeasure; }
            set {
                REC.UnitOfMeasure = value;
                RegisterChange();
            }
        }

        public byte BarcodeFormat {
            get { return REC.BarcodeFormat; }
            set {
                REC.BarcodeFormat = value;
                RegisterChange();
            }
        }

        public byte SerialNumberCount {
            get { return REC.SerialNumberCount; }
            set {
                // A serialized item accepts 1 to 3; for example 4 throws. Any other type accepts
                // only 0, so 2 on a non-serialized item throws. The byte type rules out negative
                // values.
                if (REC.ItemType == ItemType.Serialized) {
                    if (value < 1 || value > 3) {
                        throw new ValidationException(ResAppText.ValueInvalid());
                    }
                }
                else {
                    if (value != 0) {
                        throw new ValidationException(ResAppText.ValueInvalid());
                    }
                }
                REC.SerialNumberCount = value;
                RegisterChange();
            }
        }

        public int DepartmentID {
            get { return REC.DepartmentID; }
            set {
                // Zero clears the department. Any other ID must exist in the dictionary and report
                // IsValid, or the setter throws before anything is changed.
                lorDepartment department = null;
                if (value != 0) {
                    department = CH.Dictionary.Departments[value];
                    if (department == null || !department.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhDepartment.TableName, rhDepartment.Field.ID, value));
                    }
                }
                SetDepartment(department);
                // Category is cleared on every department assignment, even when the same
                // department is assigned again, so set the category after the department.
                SetCategory(null);
                RegisterChange();
            }
        }

        public string DepartmentCode {
            // Returns an empty string when no department is set, whereas DepartmentName returns
            // null for the same case.
            get { return REC.DepartmentID == 0 ? string.Empty : Department.Code; }
            set {
                lorDepartment department = null;
                if (!string.IsNullOrEmpty(value)) {
                    // A null or empty code clears the department; otherwise the lookup goes
                    // through the dictionary's string indexer by code.
                    department = CH.Dictionary.Departments[value];
                    if (department == null || !department.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhDepartment.TableName, rhDepartment.Field.Code, value));
                    }
                }
                SetDepartment(department);
                SetCategory(null);
                // The change is registered under DepartmentID, the field actually stored in the
                // record, not under the code property.
                RegisterChange("DepartmentID");
            }
        }

        public string DepartmentName {
            get { return REC.DepartmentID == 0 ? null : Department.Name; }
        }

        /// <summary>
        /// Reads the dictionary only when the cache is empty. Callers check REC.DepartmentID for
        /// zero first, so this is only reached with an assigned ID.
        /// </summary>
        private lorDepartment Department {
            get {
                if (_department == null) {
                    _department = CH.Dictionary.Departments[REC.DepartmentID];
                }
                return _department;
            }
        }

        /// <summary>
        /// Keeps the cache and REC.DepartmentID in step and tells listeners that the code and name
        /// changed. Registering the change is left to the caller, because the ID and code setters
        /// register it under the same field name.
        /// </summary>
        private void SetDepartment(lorDepartment department) {
            _department = department;
            REC.DepartmentID = department == null ? 0 : department.ID;
            NotifyChanges("DepartmentCode", "DepartmentName");
        }

        public int CategoryID {
            get { return REC.CategoryID; }
            set {
                // Same validation as DepartmentID: zero clears the category, and any other ID must
                // resolve to a valid dictionary entry. It does not touch the department.
                lorCategory category = null;
                if (value != 0) {
                    category = CH.Dictionary.Categories[value];
                    if (category == null || !category.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhCategory.TableName, rhCategory.Field.ID, value));
                    }
                }
                SetCategory(category);
                RegisterChange();
            }
        }

        public string CategoryCode {
            // An empty string means no category; CategoryName returns null in that case.
            get { return REC.CategoryID == 0 ? string.Empty : Category.Code; }
            set {
                lorCategory category = null;
                if (!string.IsNullOrEmpty(value)) {
                    category = CH.Dictionary.Categories[value];
                    if (category == null || !category.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhCategory.TableName, rhCategory.Field.Code, value));
                    }
                }
                SetCategory(category);
                // Registered under CategoryID, the stored field.
                RegisterChange("CategoryID");
            }
        }

        public string CategoryName {
            get { return REC.CategoryID == 0 ? null : Category.Name; }
        }

        /// <summary>
        /// Lazy dictionary read, reached only when REC.CategoryID is nonzero.
        /// </summary>
        private lorCategory Category {
            get {
                if (_category == null) {
                    _category = CH.Dictionary.Categories[REC.CategoryID];
                }
                return _category;
            }
        }

        /// <summary>
        /// Used by both category setters and by the department setters, which pass null to clear
        /// the category.
        /// </summary>
        private void SetCategory(lorCategory category) {
            _category = category;
            REC.CategoryID = category == null ? 0 : category.ID;
            NotifyChanges("CategoryCode", "CategoryName");
        }

        public int TaxID {
            get { return REC.TaxID; }
            set {
                // Zero clears the tax; a nonzero ID must map to a valid ItemTaxes entry.
                lorItemTax itemtax = null;
                if (value != 0) {
                    itemtax = CH.Dictionary.ItemTaxes[value];
                    if (itemtax == null || !itemtax.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhItemTax.TableName, rhItemTax.Field.ID, value));
                    }
                }
                SetItemTax(itemtax);
                RegisterChange();
            }
        }

        public string TaxCode {
            // Returns an empty string when REC.TaxID is 0; otherwise the code comes from the
            // lazily loaded tax entry.
            get { return REC.TaxID == 0 ? string.Empty : ItemTax.Code; }
            set {
                lorItemTax itemtax = null;
                if (!string.IsNullOrEmpty(value)) {
                    itemtax = CH.Dictionary.ItemTaxes[value];
                    if (itemtax == null || !itemtax.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhItemTax.TableName, rhItemTax.Field.Code, value));
                    }
                }
                SetItemTax(itemtax);
                // Registered under TaxID, the stored field.
                RegisterChange("TaxID");
            }
        }

        public string TaxName {
            get { return REC.TaxID == 0 ? null : ItemTax.Name; }
        }

        /// <summary>
        /// Lazy read of the tax entry for the current REC.TaxID.
        /// </summary>
        private lorItemTax ItemTax {
            get {
                if (_itemtax == null) {
                    _itemtax = CH.Dictionary.ItemTaxes[REC.TaxID];
                }
                return _itemtax;
            }
        }

        /// <summary>
        /// Updates the cache and the record ID together and raises change notices for TaxCode and
        /// TaxName.
        /// </summary>
        private void SetItemTax(lorItemTax itemtax) {
            _itemtax = itemtax;
            REC.TaxID = itemtax == null ? 0 : itemtax.ID;
            NotifyChanges("TaxCode", "TaxName");
        }

        /// <summary>
        /// Taxable has no setter here, so changing TaxID does not change this flag in this class.
        /// </summary>
        public bool Taxable {
            get { return REC.Taxable; }
        }

        public int QuantityDiscountID {
            get { return REC.QuantityDiscountID; }
            set {
                // Zero clears the discount; a nonzero ID must map to a valid QuantityDiscounts
                // entry.
                lorQuantityDiscount qtydisc = null;
                if (value != 0) {
                    qtydisc = CH.Dictionary.QuantityDiscounts[value];
                    if (qtydisc == null || !qtydisc.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhQuantityDiscount.TableName, rhQuantityDiscount.Field.ID, value));
                    }
                }
                SetQuantityDiscount(qtydisc);
                RegisterChange();
            }
        }

        public string QuantityDiscountCode {
            // Returns an empty string when no discount is assigned, and the code of the lazily
            // loaded discount otherwise.
            get { return REC.QuantityDiscountID == 0 ? string.Empty : QuantityDiscount.Code; }
            set {
                lorQuantityDiscount qtydisc = null;
                if (!string.IsNullOrEmpty(value)) {
                    qtydisc = CH.Dictionary.QuantityDiscounts[value];
                    if (qtydisc == null || !qtydisc.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhQuantityDiscount.TableName, rhQuantityDiscount.Field.Description, value));
                    }
                }
                SetQuantityDiscount(qtydisc);
                // Registered under QuantityDiscountID.
                RegisterChange("QuantityDiscountID");
            }
        }

        public string QuantityDiscountName {
            get { return REC.QuantityDiscountID == 0 ? null : QuantityDiscount.Name; }
        }

        /// <summary>
        /// Lazy read of the discount for the current REC.QuantityDiscountID.
        /// </summary>
        private lorQuantityDiscount QuantityDiscount {
            get {
                if (_qtydisc == null) {
                    _qtydisc = CH.Dictionary.QuantityDiscounts[REC.QuantityDiscountID];
                }
                return _qtydisc;
            }
        }

        /// <summary>
        /// Keeps the discount cache, the record ID and the two display notices together.
        /// </summary>
        private void SetQuantityDiscount(lorQuantityDiscount qtydisc) {
            _qtydisc = qtydisc;
            REC.QuantityDiscountID = qtydisc == null ? 0 : qtydisc.ID;
            NotifyChanges("QuantityDiscountCode", "QuantityDiscountName");
        }

        public int SupplierID {
            get { return REC.SupplierID; }
            set {
                // The supplier is loaded through borSupplier.Get rather than the dictionary, and
                // only its existence is checked. This setter has no same-value shortcut, so
                // assigning the current ID still loads the supplier and registers a change.
                borSupplier supplier = null;
                if (value != 0) {
                    supplier = borSupplier.Get(CH.Context, value, borSupplierViewMode.Base);
                    if (supplier == null) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhSupplier.TableName, rhSupplier.Field.ID, value));
                    }
                }
                SetSupplier(supplier);
            }
        }

        public string SupplierCode {
            get { return REC.SupplierCode; }
            set {
                // An unchanged code returns before any load, notice or change registration.
                // Comparison is ordinal and case-sensitive, so a code that differs only in case is
                // looked up again.
                if (REC.SupplierCode == value) {
                    return;
                }
                borSupplier supplier = null;
                // A null or empty code clears the supplier; otherwise the supplier is fetched by
                // code and must exist.
                if (!string.IsNullOrEmpty(value)) {
                    supplier = borSupplier.Get(CH.Context, value, false, borSupplierViewMode.Base);
                    if (supplier == null) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhSupplier.TableName, rhSupplier.Field.Code, value));
                    }
                }
                SetSupplier(supplier);
            }
        }

        /// <summary>
        /// Public, so a caller that already holds a supplier object can assign it without another
        /// lookup. The record stores both the ID and the supplier's lookup code, which is why
        /// SupplierCode reads REC directly with no cache to refresh.
        /// </summary>
        public void SetSupplier(borSupplierBase supplier) {
            if (supplier == null) {
                // Clearing sets the code to an empty string, not null, so SupplierCode then
                // returns "" rather than null.
                REC.SupplierID = 0;
                REC.SupplierCode = string.Empty;
            }
            else {
                REC.SupplierID = supplier.ID;
                REC.SupplierCode = supplier.LookupCode;
            }
            NotifyChanges("SupplierCode");
            RegisterChange(2, "SupplierID");
        }

        public int MessageID {
            get { return REC.MessageID; }
            set {
                // The message must exist in CH.Context; zero clears it. There is no same-value
                // shortcut.
                borItemMessage message = null;
                if (value != 0) {
                    message = borItemMessage.Get(CH.Context, value);
                    if (message == null) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhItemMessage.TableName, rhItemMessage.Field.ID, value));
                    }
                }
                SetMessage(message);
            }
        }

        public string MessageCode {
            get { return REC.MessageCode; }
            set {
                // Same early return as SupplierCode: an equal code skips the lookup and the change
                // registration.
                if (REC.MessageCode == value) {
                    return;
                }
                borItemMessage message = null;
                if (!string.IsNullOrEmpty(value)) {
                    message = borItemMessage.Get(CH.Context, value, false);
                    if (message == null) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhItemMessage.TableName, rhItemMessage.Field.Title, value));
                    }
                }
                SetMessage(message);
            }
        }

        /// <summary>
        /// Stores the message ID together with the message's lookup code, so MessageCode can be
        /// read without loading the message again.
        /// </summary>
        public void SetMessage(borItemMessageBase message) {
            if (message == null) {
                REC.MessageID = 0;
                REC.MessageCode = string.Empty;
            }
            else {
                REC.MessageID = message.ID;
                REC.MessageCode = message.LookupCode;
            }
            NotifyChanges("MessageCode");
            RegisterChange("MessageName");
        }

        public decimal Price {
            get { return REC.Price; }
            set {
                // Rounded to the price decimals from settings. Profit is derived from Price, so
                // listeners are told it changed too.
                REC.Price = RoundAmount(value, CH.Settings.General.Rounding.Price);
                NotifyChanges("Profit");
                RegisterChange();
            }
        }

        public decimal PriceA {
            get { return REC.PriceA; }
            set {
                // PriceA, PriceB, PriceC, the price bounds, MSRP, the buydown price and the sale
                // price all round with the same price decimals. Only Price itself notifies Profit.
                REC.PriceA = RoundAmount(value, CH.Settings.General.Rounding.Price);
                RegisterChange();
            }
        }

        public decimal PriceB {
            get { return REC.PriceB; }
            set {
                REC.PriceB = RoundAmount(value, CH.Settings.General.Rounding.Price);
                RegisterChange();
            }
        }

        public decimal PriceC {
            get { return REC.PriceC; }
            set {
                REC.PriceC = RoundAmount(value, CH.Settings.General.Rounding.Price);
                RegisterChange();
            }
        }

        public decimal PriceLowerBound {
            get { return REC.PriceLowerBound; }
            set {
                REC.PriceLowerBound = RoundAmount(value, CH.Settings.General.Rounding.Price);
                RegisterChange();
            }
        }

        public decimal PriceUpperBound {
            get { return REC.PriceUpperBound; }
            set {
                REC.PriceUpperBound = RoundAmount(value, CH.Settings.General.Rounding.Price);
                RegisterChange();
            }
        }

        public decimal MSRP {
            get { return REC.MSRP; }
            set {
                REC.MSRP = RoundAmount(value, CH.Settings.General.Rounding.Price);
                RegisterChange();
            }
        }

        public decimal BuydownPrice {
            get { return REC.BuydownPrice; }
            set {
                REC.BuydownPrice = RoundAmount(value, CH.Settings.General.Rounding.Price);
                RegisterChange();
            }
        }

        /// <summary>
        /// Quantities are doubles and are stored unrounded.
        /// </summary>
        public double BuydownQuantity {
            get { return REC.BuydownQuantity; }
            set {
                REC.BuydownQuantity = value;
                RegisterChange();
            }
        }

        public ItemSaleType SaleType {
            get { return REC.SaleType; }
            set {
                REC.SaleType = value;
                RegisterChange();
            }
        }

        public decimal SalePrice {
            get { return REC.SalePrice; }
            set {
                REC.SalePrice = RoundAmount(value, CH.Settings.General.Rounding.Price);
                RegisterChange();
            }
        }

        /// <summary>
        /// Stored unchanged, and null is allowed. This setter does not compare the value with
        /// SaleEndDate.
        /// </summary>
        public DateTime? SaleStartDate {
            get { return REC.SaleStartDate; }
            set {
                REC.SaleStartDate = value;
                RegisterChange();
            }
        }

        public DateTime? SaleEndDate {
            get { return REC.SaleEndDate; }
            set {
                REC.SaleEndDate = value;
                RegisterChange();
            }
        }

        public int SaleScheduleID {
            get { return REC.SaleScheduleID; }
            set {
                // Zero clears the sale schedule; a nonzero ID must resolve to a valid Schedules
                // entry.
                lorSchedule schedule = null;
                if (value != 0) {
                    schedule = CH.Dictionary.Schedules[value];
                    if (schedule == null || !schedule.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhSchedule.TableName, rhSchedule.Field.ID, value));
                    }
                }
                SetSaleSchedule(schedule);
                RegisterChange();
            }
        }

        public string SaleScheduleCode {
            // Returns an empty string when REC.SaleScheduleID is 0; otherwise the code comes from
            // the lazily loaded schedule.
            get { return REC.SaleScheduleID == 0 ? string.Empty : SaleSchedule.Code; }
            set {
                lorSchedule schedule = null;
                if (!string.IsNullOrEmpty(value)) {
                    schedule = CH.Dictionary.Schedules[value];
                    if (schedule == null || !schedule.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhSchedule.TableName, rhSchedule.Field.Description, value));
                    }
                }
                SetSaleSchedule(schedule);
                // Registered under SaleScheduleID.
                RegisterChange("SaleScheduleID");
            }
        }

        public string SaleScheduleName {
            get { return REC.SaleScheduleID == 0 ? null : SaleSchedule.Name; }
        }

        /// <summary>
        /// Lazy read from the shared Schedules dictionary, kept in _scheduls, separate from the
        /// block-sales cache.
        /// </summary>
        private lorSchedule SaleSchedule {
            get {
                if (_scheduls == null) {
                    _scheduls = CH.Dictionary.Schedules[REC.SaleScheduleID];
                }
                return _scheduls;
            }
        }

        /// <summary>
        /// Keeps _scheduls and REC.SaleScheduleID in step and raises the two display notices.
        /// </summary>
        private void SetSaleSchedule(lorSchedule schedule) {
            _scheduls = schedule;
            REC.SaleScheduleID = schedule == null ? 0 : schedule.ID;
            NotifyChanges("SaleScheduleCode", "SaleScheduleName");
        }

        public decimal Cost {
            get { return REC.Cost; }
            set {
                // Costs round with the cost decimals, which may differ from the price decimals
                // used by Price and Profit's setter.
                REC.Cost = RoundAmount(value, CH.Settings.General.Rounding.Cost);
                NotifyChanges("Profit");
                RegisterChange();
            }
        }

        /// <summary>
        /// Margin on price as a percentage, rounded to 3 places. For example, Price 10 and Cost 7.5
        /// give (10 - 7.5) / 10 * 100 = 25.000. A zero price returns 0 rather than dividing by
        /// zero. A cost above the price gives a negative margin: Price 10, Cost 12 gives -20.
        /// </summary>
        public double Profit {
            get {
                if (REC.Price == 0) {
                    return 0;
                }
                return (double)Math.Round((REC.Price - REC.Cost) / REC.Price * 100, 3);
            }
            set {
                // Solves the margin formula for price while keeping cost fixed: price = cost / (1
                // - p/100). For example, cost 60 and p 40 give 60 / 0.6 = 100, and p -50 gives 60
                // / 1.5 = 40. At p 100 the divisor is 0 and decimal division throws
                // DivideByZeroException. Reading Profit back after rounding may differ slightly
                // from the value set.
                REC.Price = RoundAmount(REC.Cost / (decimal)(1 - value / 100), CH.Settings.General.Rounding.Price);
                NotifyChanges("Price");
                RegisterChange();
            }
        }

        /// <summary>
        /// LastCost is read-only here and is never recalculated by the Cost setter.
        /// </summary>
        public decimal LastCost {
            get { return REC.LastCost; }
        }

        public decimal ReplacementCost {
            get { return REC.ReplacementCost; }
            set {
                REC.ReplacementCost = RoundAmount(value, CH.Settings.General.Rounding.Cost);
                RegisterChange();
            }
        }

        public double Quantity {
            get { return REC.Quantity; }
        }

        public double QuantityCommitted {
            get { return REC.QuantityCommitted; }
        }

        /// <summary>
        /// Computed on each read as on-hand minus committed, and it can be negative: 5 on hand with
        /// 8 committed gives -3.
        /// </summary>
        public double QuantityAvailable {
            get { return REC.Quantity - REC.QuantityCommitted; }
        }

        /// <summary>
        /// The stock thresholds and the weight values that follow are stored as given, with no
        /// range check or rounding.
        /// </summary>
        public double ReorderPoint {
            get { return REC.ReorderPoint; }
            set {
                REC.ReorderPoint = value;
                RegisterChange();
            }
        }

        public double RestockLevel {
            get { return REC.RestockLevel; }
            set {
                REC.RestockLevel = value;
                RegisterChange();
            }
        }

        public double Weight {
            get { return REC.Weight; }
            set {
                REC.Weight = value;
                RegisterChange();
            }
        }

        public double TareWeight {
            get { return REC.TareWeight; }
            set {
                REC.TareWeight = value;
                RegisterChange();
            }
        }

        public double TareWeightPercent {
            get { return REC.TareWeightPercent; }
            set {
                REC.TareWeightPercent = value;
                RegisterChange();
            }
        }

        public int TagAlongItem {
            get { return REC.TagAlongItem; }
            set {
                // Item links are loaded with borItem.Get and must exist and be active; zero clears
                // the link. There is no same-value shortcut.
                borItem item = null;
                if (value != 0) {
                    item = borItem.Get(CH.Context, value, borItemViewMode.Base);
                    if (item == null || item.Inactive) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ID, value));
                    }
                }
                SetTagAlongItem(item);
            }
        }

        public string TagAlongCode {
            get { return REC.TagAlongCode; }
            set {
                borItem item = null;
                // Unlike SupplierCode, this setter has no unchanged-value early return, so
                // assigning the current code still looks the item up and registers a change.
                if (!string.IsNullOrEmpty(value)) {
                    item = borItem.Get(CH.Context, value, false, borItemViewMode.Base);
                    if (item == null || item.Inactive) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ItemLookupCode, value));
                    }
                }
                SetTagAlongItem(item);
            }
        }

        /// <summary>
        /// Stores the item's ID and its ItemLookupCode together, so TagAlongCode reads the record
        /// directly. It is public, so callers with an item object can skip the active-item check
        /// done by the ID and code setters.
        /// </summary>
        public void SetTagAlongItem(borItemBase item) {
            if (item == null) {
                REC.TagAlongItem = 0;
                REC.TagAlongCode = string.Empty;
            }
            else {
                REC.TagAlongItem = item.ID;
                REC.TagAlongCode = item.ItemLookupCode;
            }
            NotifyChanges("TagAlongItemCode");
            RegisterChange("TagAlongItem");
        }

        /// <summary>
        /// The tag-along quantity is stored without checks, including when no tag-along item is
        /// set.
        /// </summary>
        public double TagAlongQuantity {
            get { return REC.TagAlongQuantity; }
            set {
                REC.TagAlongQuantity = value;
                RegisterChange();
            }
        }

        public int ParentItem {
            get { return REC.ParentItem; }
            set {
                // Same rule as the tag-along link: the parent item must exist and be active, and
                // zero clears it.
                borItem item = null;
                if (value != 0) {
                    item = borItem.Get(CH.Context, value, borItemViewMode.Base);
                    if (item == null || item.Inactive) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ID, value));
                    }
                }
                SetParentItem(item);
            }
        }

        public string ParentCode {
            get { return REC.ParentCode; }
            set {
                borItem item = null;
                if (!string.IsNullOrEmpty(value)) {
                    // Looks the parent up by lookup code; an empty or null code clears the link.
                    item = borItem.Get(CH.Context, value, false, borItemViewMode.Base);
                    if (item == null || item.Inactive) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhItem.TableName, rhItem.Field.ItemLookupCode, value));
                    }
                }
                SetParentItem(item);
            }
        }

        /// <summary>
        /// Writes the parent ID and lookup code together and registers the change under ParentItem.
        /// Like SetTagAlongItem, it does no active check on the item passed in.
        /// </summary>
        public void SetParentItem(borItemBase item) {
            if (item == null) {
                REC.ParentItem = 0;
                REC.ParentCode = string.Empty;
            }
            else {
                REC.ParentItem = item.ID;
                REC.ParentCode = item.ItemLookupCode;
            }
            NotifyChanges("ParentItemCode");
            RegisterChange("ParentItem");
        }

        /// <summary>
        /// The parent quantity is stored unchecked and independently of whether a parent item is
        /// set.
        /// </summary>
        public double ParentQuantity {
            get { return REC.ParentQuantity; }
            set {
                REC.ParentQuantity = value;
                RegisterChange();
            }
        }

        /// <summary>
        /// These flags are plain record fields with no dependent notices.
        /// </summary>
        public bool PriceMustBeEntered {
            get { return REC.PriceMustBeEntered; }
            set {
                REC.PriceMustBeEntered = value;
                RegisterChange();
            }
        }

        public bool QuantityEntryNotAllowed {
            get { return REC.QuantityEntryNotAllowed; }
            set {
                REC.QuantityEntryNotAllowed = value;
                RegisterChange();
            }
        }

        public bool FoodStampable {
            get { return REC.FoodStampable; }
            set {
                REC.FoodStampable = value;
                RegisterChange();
            }
        }

        public bool ItemNotDiscountable {
            get { return REC.ItemNotDiscountable; }
            set {
                REC.ItemNotDiscountable = value;
                RegisterChange();
            }
        }

        public bool WebItem {
            get { return REC.WebItem; }
            set {
                REC.WebItem = value;
                RegisterChange();
            }
        }

        public bool DoNotOrder {
            get { return REC.DoNotOrder; }
            set {
                REC.DoNotOrder = value;
                RegisterChange();
            }
        }

        public bool Consignment {
            get { return REC.Consignment; }
            set {
                REC.Consignment = value;
                RegisterChange();
            }
        }

        public string UsuallyShip {
            get { return REC.UsuallyShip; }
            set {
                REC.UsuallyShip = value;
                RegisterChange();
            }
        }

        /// <summary>
        /// The block type and its before/after dates are stored independently; none of these
        /// setters cross-checks the others.
        /// </summary>
        public ItemBlockSalesType BlockSalesType {
            get { return REC.BlockSalesType; }
            set {
                REC.BlockSalesType = value;
                RegisterChange();
            }
        }

        public DateTime? BlockSalesBeforeDate {
            get { return REC.BlockSalesBeforeDate; }
            set {
                REC.BlockSalesBeforeDate = value;
                RegisterChange();
            }
        }

        public DateTime? BlockSalesAfterDate {
            get { return REC.BlockSalesAfterDate; }
            set {
                REC.BlockSalesAfterDate = value;
                RegisterChange();
            }
        }

        public int BlockSalesScheduleID {
            get { return REC.BlockSalesScheduleID; }
            set {
                // Validated like the sale schedule but written to BlockSalesScheduleID and its own
                // cache.
                lorSchedule schedule = null;
                if (value != 0) {
                    schedule = CH.Dictionary.Schedules[value];
                    if (schedule == null || !schedule.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhSchedule.TableName, rhSchedule.Field.ID, value));
                    }
                }
                SetBlockSalesSchedule(schedule);
                RegisterChange();
            }
        }

        public string BlockSalesScheduleCode {
            // Returns an empty string when REC.BlockSalesScheduleID is 0; otherwise the code comes
            // from the lazily loaded block-sales schedule.
            get { return REC.BlockSalesScheduleID == 0 ? string.Empty : BlockSalesSchedule.Code; }
            set {
                lorSchedule schedule = null;
                if (!string.IsNullOrEmpty(value)) {
                    schedule = CH.Dictionary.Schedules[value];
                    if (schedule == null || !schedule.IsValid) {
                        throw new ValidationException(ResAppText.ValueInvalid(rhSchedule.TableName, rhSchedule.Field.Description, value));
                    }
                }
                SetBlockSalesSchedule(schedule);
                // Registered under BlockSalesScheduleID.
                RegisterChange("BlockSalesScheduleID");
            }
        }

        public string BlockSalesScheduleName {
            get { return REC.BlockSalesScheduleID == 0 ? null : BlockSalesSchedule.Name; }
        }

        /// <summary>
        /// Lazy read into _schedulb, kept apart from the sale schedule even when both IDs are
        /// equal.
        /// </summary>
        private lorSchedule BlockSalesSchedule {
            get {
                if (_schedulb == null) {
                    _schedulb = CH.Dictionary.Schedules[REC.BlockSalesScheduleID];
                }
                return _schedulb;
            }
        }

        /// <summary>
        /// Keeps _schedulb and the record ID in step and raises the two display notices.
        /// </summary>
        private void SetBlockSalesSchedule(lorSchedule schedule) {
            _schedulb = schedule;
            REC.BlockSalesScheduleID = schedule == null ? 0 : schedule.ID;
            NotifyChanges("BlockSalesScheduleCode", "BlockSalesScheduleName");
        }

        public string BlockSalesReason {
            get { return REC.BlockSalesReason; }
            set {
                REC.BlockSalesReason = value;
                RegisterChange();
            }
        }

        /// <summary>
        /// The commission mode and its values are stored as given. The amounts are not passed
        /// through RoundAmount, unlike prices and costs.
        /// </summary>
        public ItemCommissionMode CommissionMode {
            get { return REC.CommissionMode; }
            set {
                REC.CommissionMode = value;
                RegisterChange();
            }
        }

        public decimal CommissionAmount {
            get { return REC.CommissionAmount; }
            set {
                REC.CommissionAmount = value;
                RegisterChange();
            }
        }

        public decimal CommissionMaximum {
            get { return REC.CommissionMaximum; }
            set {
                REC.CommissionMaximum = value;
                RegisterChange();
            }
        }

        public float CommissionPercentProfit {
            get { return REC.CommissionPercentProfit; }
            set {
                REC.CommissionPercentProfit = value;
                RegisterChange();
            }
        }

        public float CommissionPercentSale {
            get { return REC.CommissionPercentSale; }
            set {
                REC.CommissionPercentSale = value;
                RegisterChange();
            }
        }

        public string Notes {
            get { return REC.Notes; }
            set {
                REC.Notes = value;
                RegisterChange();
            }
        }

        public string PictureName {
            get { return REC.PictureName; }
            set {
                REC.PictureName = value;
                RegisterChange();
            }
        }

        /// <summary>
        /// The creation date and the last sold, counted and received dates are read-only here.
        /// </summary>
        public DateTime DateCreated {
            get { return REC.DateCreated; }
        }

        public DateTime? LastSold {
            get { return REC.LastSold; }
        }

        public DateTime? LastCounted {
            get { return REC.LastCounted; }
        }

        public DateTime? LastReceived {
            get { return REC.LastReceived; }
        }

        #endregion

        #region Record method overrides

        /// <summary>
        /// Runs before the record is written. This is the only validation in this class that waits
        /// until update: a null or empty ItemLookupCode throws, while whitespace-only codes pass.
        /// </summary>
        protected override void RecordBeforeUpdate() {
            // validate
            if (string.IsNullOrEmpty(REC.ItemLookupCode)) {
                throw new ValidationException(ResAppText.ValueNotBlank(rhItem.Field.ItemLookupCode));
            }
        }

        #endregion
    }
}
