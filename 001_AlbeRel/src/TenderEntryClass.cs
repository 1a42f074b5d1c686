/*
 * Wraps a single tender entry that is held as a plain object, and reads its key, amounts and
 * descriptor by name through reflection on the Type resolved at construction. Each getter throws
 * NullReferenceException when no object is wrapped. Key and the two amounts fall back to an empty
 * string or 0m when the member is missing or null. Descriptor instead wraps the returned object in
 * a TenderDescriptorClass and keeps it in a field.
 */
using System;
using System.Reflection;

namespace AlbeRel {
    public class TenderEntryClass {
        protected TenderEntryClass() {
            // Runs before the public constructor stores the object, so the Type is ready for the
            // first getter.
            this._tenderEntryType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.TenderEntryClass);
        }
        public TenderEntryClass(object TenderEntry) : this() {
            this._tenderEntryObject = TenderEntry;
        }
        public string Key {
            get {
                if (this._tenderEntryObject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderEntryObject, "Key")) {
                        object Key = this._tenderEntryType.InvokeMember("Key", BindingFlags.GetProperty, null, this._tenderEntryObject, null);
                        if ((Key != null)) {
                            return Convert.ToString(Key);
                        }
                        return "";
                    }
                    return "";
                }
                throw new NullReferenceException(PrileRexClassNames.TenderEntryClass);
            }
            set {
            }
        }
        public decimal AmountIn {
            get {
                if (this._tenderEntryObject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderEntryObject, "AmountIn")) {
                        // Read independently of AmountOut; each get is a fresh reflection call,
                        // and a null or missing value gives 0m.
                        object amount = this._tenderEntryType.InvokeMember("AmountIn", BindingFlags.GetProperty, null, this._tenderEntryObject, null);
                        if ((amount != null)) {
                            return Convert.ToDecimal(amount);
                        }
                        return 0m;
                    }
                    return 0m;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderEntryClass);
            }
            set {
            }
        }
        public decimal AmountOut {
            get {
                if (this._tenderEntryObject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderEntryObject, "AmountOut")) {
                        object amount = this._tenderEntryType.InvokeMember("AmountOut", BindingFlags.GetProperty, null, this._tenderEntryObject, null);
                        if ((amount != null)) {
                            return Convert.ToDecimal(amount);
                        }
                        return 0m;
                    }
                    return 0m;
                }
                throw new NullReferenceException(PrileRexClassNames.TenderEntryClass);
            }
            set {
            }
        }
        public TenderDescriptorClass Descriptor {
            get {
                if (this._tenderEntryObject != null) {
                    if (PrileRexClassNames.MemberExists(this._tenderEntryObject, "Descriptor")) {
                        // The result is not checked for null: a null descriptor is still wrapped,
                        // and that wrapper's getters then throw NullReferenceException.
                        object descriptor = this._tenderEntryType.InvokeMember("Descriptor", BindingFlags.GetProperty, null, this._tenderEntryObject, null);
                        // A new wrapper is built and stored on every get while the member exists.
                        // The field is returned as it stands only when the member is missing,
                        // which gives the last stored wrapper, or null if none was built yet.
                        this._tenderDescriptor = new TenderDescriptorClass(descriptor);
                    }
                } else {
                    throw new NullReferenceException(PrileRexClassNames.TenderEntryClass);
                }
                return this._tenderDescriptor;
            }
            set {
            }
        }
        public void Add(object obj) {
        }
        private object _tenderEntryObject;
        private System.Type _tenderEntryType;
        /// <summary>
        /// The last descriptor wrapper built by the Descriptor getter; it stays null until that
        /// getter first finds the member.
        /// </summary>
        private TenderDescriptorClass _tenderDescriptor;
    }
}
