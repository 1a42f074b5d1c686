/*
 * Wraps a tender-descriptor object that is held as a plain object, and exposes its settings as
 * typed values that are fetched by name through reflection on every get. The constructors resolve
 * a Type through PrileRexClassNames.GetTypeFromProgID and keep the wrapped object. Each getter
 * then takes the same path: it throws NullReferenceException if no object is wrapped, asks
 * PrileRexClassNames.MemberExists whether the named member is there, calls InvokeMember with
 * BindingFlags.GetProperty on the resolved Type, and converts the result. A missing member or a
 * null result gives a default (0, 0m, an empty string, false or EnumTenderType.Unknown) rather
 * than an exception, so callers can't tell an absent setting from a zero one.
 */
using System;
using System.Reflection;

namespace AlbeRel {
    public class TenderDescriptorClass {
        /// <summary>
        /// Resolves the Type that every getter passes to InvokeMember. It is protected, so code
        /// outside derived classes goes through the public constructor, which chains here first so
        /// the Type is set before the object is stored.
        /// </summary>
        protected TenderDescriptorClass() {
            this._tenderDescriptorType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.TenderDescriptorClass);
        }
        /// <summary>
        /// Takes the object to wrap without checking it. A null argument is accepted here and only
        /// shows up later, when any getter throws NullReferenceException.
        /// </summary>
        public TenderDescriptorClass(object TenderDescriptor) : this() {
            this._tenderDescriptorobject = TenderDescriptor;
        }
        public int TenderID {
            get {
                if (this._tenderDescriptorobject != null) {
                    // MemberExists is checked before InvokeMember so that a descriptor lacking
                    // this property reads as 0 instead of throwing.
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "TenderID")) {
                        object TenderID = this._tenderDescriptorType.InvokeMember("TenderID", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((TenderID != null)) {
                            // Convert.ToInt32 accepts any IConvertible value: a boxed 42 or the
                            // string "42" both give 42, a double 2.5 rounds half to even and gives
                            // 2, and a non-numeric string throws FormatException.
                            return Convert.ToInt32(TenderID);
                        }
                        return 0;
                    }
                    return 0;
                }
                // Reached only when the constructor was given null; the exception text is the
                // PrileRexClassNames constant passed here.
                throw new NullReferenceException(PrileRexClassNames.TenderDescriptorClass);
            }
            set {
            }
        }

        public string Key {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "Key")) {
                        object Key = this._tenderDescriptorType.InvokeMember("Key", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((Key != null)) {
                            // Convert.ToString formats non-string values with the current culture,
                            // so a numeric Key such as 1.5 can read as "1,5" under some cultures.
                            return Convert.ToString(Key);
                        }
                        // Both fallbacks return an empty string, so a null Key and a missing Key
                        // look the same to callers.
                        return "";
                    }
                    return "";
                }
                throw new NullReferenceException(PrileRexClassNames.TenderDescriptorClass);
            }
            set {
            }
        }

        public PrileRexClassNames.EnumTenderType TenderType {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "TenderType")) {
                        object TenderType = this._tenderDescriptorType.InvokeMember("TenderType", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((TenderType != null)) {
                            // This is an unboxing cast, not a conversion. It succeeds when the
                            // boxed value is EnumTenderType or its underlying integer type, and
                            // throws InvalidCastException for anything else, such as a boxed
                            // string or an integer of another width.
                            return (PrileRexClassNames.EnumTenderType)TenderType;
                        }
                        // Unknown is the fallback both for a null value and, below, for a missing
                        // member.
                        return PrileRexClassNames.EnumTenderType.Unknown;
                    }
                    return PrileRexClassNames.EnumTenderType.Unknown;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderDescriptorClass);
            }
            set {
            }
        }

        public bool AllowMultipleEntries {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "AllowMultipleEntries")) {
                        object AllowMultipleEntries = this._tenderDescriptorType.InvokeMember("AllowMultipleEntries", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        // The null test short-circuits, so Convert.ToBoolean never sees null.
                        // Convert.ToBoolean returns true for any nonzero number and for the string
                        // "True" in any letter case, and throws FormatException for other strings
                        // such as "yes".
                        return AllowMultipleEntries != null && Convert.ToBoolean(AllowMultipleEntries);
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set {
            }
        }

        public decimal CashBackFee {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "CashBackFee")) {
                        object CashBackFee = this._tenderDescriptorType.InvokeMember("CashBackFee", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((CashBackFee != null)) {
                            // Convert.ToDecimal keeps integer and decimal inputs exact, turns a
                            // double 0.1 into 0.1m, and parses a string with the current culture,
                            // so "1,5" and "1.5" can read differently depending on the culture.
                            return Convert.ToDecimal(CashBackFee);
                        }
                        return 0m;
                    }
                    return 0m;
                }
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set {
            }
        }

        public decimal CashBackLimit {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "CashBackLimit")) {
                        // Like every getter here, this queries the wrapped object on each access
                        // with no caching. Repeated reads each cost a reflection call and show the
                        // object's state at that moment.
                        object CashBackLimit = this._tenderDescriptorType.InvokeMember("CashBackLimit", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((CashBackLimit != null)) {
                            return Convert.ToDecimal(CashBackLimit);
                        }
                        return 0m;
                    }
                    return 0m;
                }
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set {
            }
        }
        public decimal DebitSurcharge {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "DebitSurcharge")) {
                        object DebitSurcharge = this._tenderDescriptorType.InvokeMember("DebitSurcharge", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((DebitSurcharge != null)) {
                            return Convert.ToDecimal(DebitSurcharge);
                        }
                        // 0m is returned both for a null value and, below, for a missing member,
                        // so a zero surcharge and an unreported one can't be told apart here.
                        return 0m;
                    }
                    return 0m;
                }
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set {
            }
        }

        public string Description {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "Description")) {
                        object Description = this._tenderDescriptorType.InvokeMember("Description", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((Description != null)) {
                            // A value that is already a string is returned unchanged; other types
                            // go through their own ToString with the current culture.
                            return Convert.ToString(Description);
                        }
                        return "";
                    }
                    return "";
                }
                throw new NullReferenceException(PrileRexClassNames.TenderDescriptorClass);
            }
            set {
            }
        }
       
        public decimal MaximumAmount {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "MaximumAmount")) {
                        object MaximumAmount = this._tenderDescriptorType.InvokeMember("MaximumAmount", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((MaximumAmount != null)) {
                            // A missing MaximumAmount reads as 0m, so a caller comparing an amount
                            // against this value gets a limit of 0 when the member is absent.
                            return Convert.ToDecimal(MaximumAmount);
                        }
                        return 0m;
                    }
                    return 0m;
                }
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set {
            }
        }

        public bool PreventOverTendering {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "PreventOverTendering")) {
                        object PreventOverTendering = this._tenderDescriptorType.InvokeMember("PreventOverTendering", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        // Uses the same null-then-convert rule as AllowMultipleEntries: null gives
                        // false, a boxed 1 gives true and a boxed 0 gives false.
                        return PreventOverTendering != null && Convert.ToBoolean(PreventOverTendering);
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set {
            }
        }

        public bool PrinterValidation {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "PrinterValidation")) {
                        // InvokeMember matches the name "PrinterValidation" case-sensitively,
                        // because BindingFlags.IgnoreCase is not passed.
                        object PrinterValidation = this._tenderDescriptorType.InvokeMember("PrinterValidation", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        return PrinterValidation != null && Convert.ToBoolean(PrinterValidation);
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set {
            }
        }

        public int ScanCode {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "ScanCode")) {
                        object ScanCode = this._tenderDescriptorType.InvokeMember("ScanCode", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((ScanCode != null)) {
                            // A value outside the Int32 range, such as a long 3000000000, makes
                            // Convert.ToInt32 throw OverflowException instead of wrapping.
                            return Convert.ToInt32(ScanCode);
                        }
                        return 0;
                    }
                    return 0;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderDescriptorClass);
            }
            set {
            }
        }

        public bool SignatureRequired {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "SignatureRequired")) {
                        object SignatureRequired = this._tenderDescriptorType.InvokeMember("SignatureRequired", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        // false covers three cases: the member is missing, the value is null, or
                        // the value converts to false.
                        return SignatureRequired != null && Convert.ToBoolean(SignatureRequired);
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set {
            }
        }
        public bool SupportCashBack {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "SupportCashBack")) {
                        object SupportCashBack = this._tenderDescriptorType.InvokeMember("SupportCashBack", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        // Read on its own, with no cross-check against CashBackFee or
                        // CashBackLimit, so false here can sit alongside a nonzero fee and limit.
                        return SupportCashBack != null && Convert.ToBoolean(SupportCashBack);
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set {
            }
        }
        public string ValidationMask {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "ValidationMask")) {
                        object ValidationMask = this._tenderDescriptorType.InvokeMember("ValidationMask", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((ValidationMask != null)) {
                            // The mask text is returned as read; nothing in this class applies it
                            // to any input.
                            return Convert.ToString(ValidationMask);
                        }
                        return "";
                    }
                    return "";
                }
                throw new NullReferenceException(PrileRexClassNames.TenderDescriptorClass);
            }
            set {
            }
        }

        public string ValidationText1 {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "ValidationText1")) {
                        object ValidationText1 = this._tenderDescriptorType.InvokeMember("ValidationText1", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        // ValidationText1, ValidationText2 and ValidationText3 are three separate
                        // lookups with the same empty-string fallbacks, so reading all three costs
                        // three MemberExists checks and three InvokeMember calls.
                        if ((ValidationText1 != null)) {
                            return Convert.ToString(ValidationText1);
                        }
                        return "";
                    }
                    return "";
                }
                throw new NullReferenceException(PrileRexClassNames.TenderDescriptorClass);
            }
            set {
            }
        }
        public string ValidationText2 {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "ValidationText2")) {
                        object ValidationText2 = this._tenderDescriptorType.InvokeMember("ValidationText2", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((ValidationText2 != null)) {
                            return Convert.ToString(ValidationText2);
                        }
                        return "";
                    }
                    return "";
                }
                throw new NullReferenceException(PrileRexClassNames.TenderDescriptorClass);
            }
            set {
            }
        }

        public string ValidationText3 {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "ValidationText3")) {
                        object ValidationText3 = this._tenderDescriptorType.InvokeMember("ValidationText3", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        if ((ValidationText3 != null)) {
                            return Convert.ToString(ValidationText3);
                        }
                        return "";
                    }
                    return "";
                }
                throw new NullReferenceException(PrileRexClassNames.TenderDescriptorClass);
            }
            set {
            }
        }
        public bool VerifyViaEDC {
            get {
                if (this._tenderDescriptorobject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderDescriptorobject, "VerifyViaEDC")) {
                        object VerifyViaEDC = this._tenderDescriptorType.InvokeMember("VerifyViaEDC", BindingFlags.GetProperty, null, this._tenderDescriptorobject, null);
                        // Follows the same boolean rule as the other flags: a string value must
                        // parse as "True" or "False" in some letter case, or this throws
                        // FormatException.
                        return VerifyViaEDC != null && Convert.ToBoolean(VerifyViaEDC);
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set {
            }
        }
        public void Add(object obj) {
        }
        /// <summary>
        /// The wrapped object. It is set only by the public constructor, and when it is null every
        /// getter throws.
        /// </summary>
        private object _tenderDescriptorobject;
        /// <summary>
        /// The Type resolved in the protected constructor and used as the target of every
        /// InvokeMember call; the wrapped object is passed as the instance, so this Type's members
        /// must be invokable on it.
        /// </summary>
        private System.Type _tenderDescriptorType;
    }
}
