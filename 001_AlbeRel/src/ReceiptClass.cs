/*
 * Reads a receipt object's Description, Template and Title as strings through reflection. The
 * public constructor chains to the protected one, so the Type from PrileRexClassNames is resolved
 * before the object is stored. Each getter then checks MemberExists, invokes the property on that
 * Type and converts the result with Convert.ToString, giving string.Empty for a missing member or
 * a null value. No value is cached; each read goes back to the object.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class ReceiptClass
    {
        #region Declarations

        /// <summary>
        /// Only resolves the Type; an instance built solely through this constructor has no object,
        /// and every getter throws.
        /// </summary>
        protected ReceiptClass()
        {
            _receiptType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.ReceiptClass);
        }
        public ReceiptClass(object receipt)
            : this()
        {
            // A null receipt is stored as given and surfaces as a NullReferenceException on the
            // first property read.
            _receiptObject = receipt;
        }
        private object _receiptObject;
        private Type _receiptType;
        #endregion

        #region Properties

        public string Description
        {
            get
            {
                if (_receiptObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_receiptObject, "Description"))
                    {
                        var retVal = _receiptType.InvokeMember(
                            "Description",
                            BindingFlags.GetProperty,
                            null,
                            _receiptObject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToString(retVal);
                        }

                        return string.Empty;
                    }

                    return string.Empty;
                }
                // Thrown only when no object was supplied; a missing member is not an error.
                throw new NullReferenceException(PrileRexClassNames.ReceiptClass);
            }
            set { }
        }

        public string Template
        {
            get
            {
                if (_receiptObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_receiptObject, "Template"))
                    {
                        var retVal = _receiptType.InvokeMember(
                            "Template",
                            BindingFlags.GetProperty,
                            null,
                            _receiptObject,
                            null
                        );

                        if (retVal != null)
                        {
                            // Convert.ToString turns a non-string result into its text form, so 5
                            // becomes "5".
                            return Convert.ToString(retVal);
                        }

                        return string.Empty;
                    }

                    return string.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.ReceiptClass);
            }
            set { }
        }

        public string Title
        {
            get
            {
                if (_receiptObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_receiptObject, "Title"))
                    {
                        var retVal = _receiptType.InvokeMember(
                            "Title",
                            BindingFlags.GetProperty,
                            null,
                            _receiptObject,
                            null
                        );

                        if (retVal != null)
                        {
                            return Convert.ToString(retVal);
                        }

                        // Title, like the other two properties, returns string.Empty rather than
                        // null, so callers do not need a null check.
                        return string.Empty;
                    }

                    return string.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.ReceiptClass);
            }
            set { }
        }
        #endregion

        #region Method

        public void Add(object obj)
        {
            // Not implemented.
        }
        #endregion
    }
}
