/*
 * Wraps a late-bound receipt printer. Simple flags and values are read by name, several members go
 * one level down through the object returned by its CO property, and methods such as Claim,
 * PrintNormal, Disable and Release are invoked by name. Most members probe with MemberExists first
 * and fall back to false, string.Empty, an Unknown value, 0 or -1. Members that go through CO read
 * it again on every call. Receipt wraps the printer's receipt in a ReceiptClass and keeps the
 * latest one in a field.
 */
using System;
using System.Reflection;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace AlbeRel
{
    public class ReceiptPrinterClass
    {
        #region Class Fields
        /// <summary>
        /// The object every member reads from or invokes on. It may be a COM object or a managed
        /// one, since MemberExists handles both.
        /// </summary>
        private object _receiptPrinterObject;
        private Type _receiptPrinterType;
        /// <summary>
        /// The last wrapper built by the Receipt getter. It stays null until a read finds a
        /// non-null Receipt.
        /// </summary>
        private ReceiptClass _receipt; 
        #endregion

        public ReceiptPrinterClass()
        {
            _receiptPrinterType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.ReceiptPrinterClass);
        }
        public ReceiptPrinterClass(Object receiptPrinter)
            : this()
        {
            _receiptPrinterObject = receiptPrinter;
        }

        #region Class Properties
         /// <summary>
         /// The result is false when OnDemand is missing or null; otherwise it is the value passed
         /// through Convert.ToBoolean, so a COM value of -1 is true and 0 is false.
         /// </summary>
         public bool OnDemand
        {
            get
            {
                if (_receiptPrinterObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "OnDemand"))
                    {
                        object result = _receiptPrinterType.InvokeMember("OnDemand",
                            BindingFlags.GetProperty,
                            null, _receiptPrinterObject, null);

                        return (result != null && System.Convert.ToBoolean(result));
                    }
                    else
                        return false;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
            }
            set
            { }
        }
        public string Name
        {
            get
            {
                if (_receiptPrinterType != null)
                {
                    // A missing Name member and a null name both give string.Empty.
                    if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "Name"))
                    {
                        object printerName = _receiptPrinterType.InvokeMember("Name",
                                                BindingFlags.GetProperty,
                                                null, _receiptPrinterObject, null);
                        if (printerName != null)
                        {
                            return Convert.ToString(printerName); 
                        }
                        return string.Empty;
                    }
                    return string.Empty;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionEntriesClass);
            }
            set
            {
            }
        }

        public bool PrintEnabled
        {
            get
            {
                if (_receiptPrinterObject != null)
                {
                    // PrintEnabled and JournalEnabled use the same false-on-missing rule as
                    // OnDemand.
                    if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "PrintEnabled"))
                    {
                        object result = _receiptPrinterType.InvokeMember("PrintEnabled",
                            BindingFlags.GetProperty,
                            null, _receiptPrinterObject, null);

                        return (result != null && System.Convert.ToBoolean(result));
                    }
                    else
                        return false;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
            }
            set
            { }
        }

        public PrinterType PrinterType
        {
            get
            {
                if (_receiptPrinterObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "PrinterType"))
                    {
                        object printerType = _receiptPrinterType.InvokeMember("PrinterType", BindingFlags.GetProperty,
                            null, _receiptPrinterObject, null);
                        if (printerType != null)
                        {
                            // The result is unboxed to PrinterType rather than converted, so a
                            // value boxed as a type of a different size from the enum's underlying
                            // type throws InvalidCastException. PrinterType.Unknown is the
                            // fallback for a missing member or a null value.
                            return (PrinterType)printerType; 
                        }
                        return PrinterType.Unknown;
                    }
                    return PrinterType.Unknown;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
            }
            set
            { }
        }

        public int CharacterSet
        {
            get
            {
                if (_receiptPrinterType != null)
                {
                    // CharacterSet lives on the object returned by CO, and that object's Type
                    // comes from its own GetType, not from a ProgID.
                    if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "CO"))
                    {
                        object co = _receiptPrinterType.InvokeMember("CO", BindingFlags.GetProperty,
                            null, _receiptPrinterObject, null);
                        if (co != null)
                        {
                            Type coType = co.GetType();
                            if (PrileRexClassNames.MemberExists(co, "CharacterSet"))
                            {
                                object characterSet = coType.InvokeMember("CharacterSet", BindingFlags.GetProperty,
                                                     null, co, null);
                                if (characterSet != null)
                                {
                                    // A missing CO, or a CO that reads as null, throws
                                    // NullReferenceException. A CO without CharacterSet, or a null
                                    // CharacterSet, gives -1. Otherwise the value goes through
                                    // Convert.ToInt32, so a boxed short 3 becomes 3.
                                    return Convert.ToInt32(characterSet); 
                                }
                                return -1;
                            }
                            return -1;
                        }
                        else
                            throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
                    }
                    else
                        throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
            }
            set
            {
                if (_receiptPrinterType != null)
                {
                    if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "CO"))
                    {
                        object co = _receiptPrinterType.InvokeMember("CO", BindingFlags.GetProperty,
                            null, _receiptPrinterObject, null);
                        // As in the getter, a missing or null CO throws NullReferenceException
                        // before CharacterSet is checked.
                        if (co != null)
                        {
                            Type coType = co.GetType();
                            object[] args = { value };
                            // The setter does nothing unless CO exposes CharacterSet.
                            if (PrileRexClassNames.MemberExists(co, "CharacterSet"))
                            {
                                // Writes through SetProperty on CO. On a COM object the probe just
                                // before this reads CharacterSet, so one read precedes the write.
                                coType.InvokeMember("CharacterSet", BindingFlags.SetProperty,
                                     null, co, args);
                            }
                        }
                        else
                            throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
                    }
                    else
                        throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
            }
        }

        public string CharacterSetList
        {
            get
            {
                if (_receiptPrinterType != null)
                {
                    if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "CO"))
                    {
                        object co = _receiptPrinterType.InvokeMember("CO", BindingFlags.GetProperty,
                            null, _receiptPrinterObject, null);
                        if (co != null)
                        {
                            Type coType = co.GetType();
                            // CharacterSetList follows the CharacterSet getter's throw rules for
                            // CO but falls back to string.Empty instead of -1.
                            if (PrileRexClassNames.MemberExists(co, "CharacterSetList"))
                            {
                                object characterSetList = coType.InvokeMember("CharacterSetList", BindingFlags.GetProperty,
                                                     null, co, null);

                                // A null list gives string.Empty; any other value is turned into
                                // text with Convert.ToString.
                                if (characterSetList != null)
                                {
                                    return Convert.ToString(characterSetList);
                                }
                                return string.Empty;
                            }
                            return string.Empty;
                        }
                        else
                            throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
                    }
                    else
                        throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
            }
            set
            {}
        }

        public bool IsOn
        {
            get
            {
                if (_receiptPrinterObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "IsOn"))
                    {
                        object result = _receiptPrinterType.InvokeMember("IsOn",
                            BindingFlags.GetProperty,
                            null, _receiptPrinterObject, null);

                        // IsOn converts the same way as OnDemand, so a missing member reads as
                        // false, the same as a printer that reports off.
                        return (result != null && System.Convert.ToBoolean(result));
                    }
                    else
                        return false;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
            }
            set
            {}
        }

        public bool JournalEnabled
        {
            get
            {
                if (_receiptPrinterObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "JournalEnabled"))
                    {
                        object result = _receiptPrinterType.InvokeMember("JournalEnabled",
                            BindingFlags.GetProperty,
                            null, _receiptPrinterObject, null);

                        return (result != null && System.Convert.ToBoolean(result));
                    }
                    else
                        return false;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
            }
            set
            {}
        }
        public ReceiptClass Receipt
        {
            get
            {
                if (_receiptPrinterObject != null)
                {
                    // If Receipt is missing or reads as null, the field is not replaced. The
                    // getter then returns the wrapper from an earlier successful read, or null if
                    // there was none.
                    if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "Receipt"))
                    {
                        object result = _receiptPrinterType.InvokeMember("Receipt",
                                                    BindingFlags.GetProperty,
                                                    null, _receiptPrinterObject, null);
                        // A new ReceiptClass is built on every successful read, so two reads give
                        // two different wrapper instances.
                        _receipt = new ReceiptClass(result);
                    }
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
                return this._receipt;
            }
            set
            { }
        }
        #endregion
        #region Class Methods
        public void Disable()
        {
            if (_receiptPrinterType != null)
            {
                object[] args = { };
                // On the late-bound path MemberExists requires a non-null result, so the
                // InvokeMember call here runs only when the probe returned a value. On a managed
                // object, any public Disable taking no parameters is enough.
                if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "Disable", args))
                {
                    _receiptPrinterType.InvokeMember("Disable",
                       BindingFlags.InvokeMethod,
                       null, _receiptPrinterObject, args);
                }
            }
            else
                throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
        }
        public StatusCategory Claim()
        {
            if (_receiptPrinterType != null)
            {
                object[] args = { };
                // args is empty, so for a managed printer the probe matches a public Claim that
                // has no parameters.
                if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "Claim", args))
                {
                    object doit = _receiptPrinterType.InvokeMember("Claim",
                       BindingFlags.InvokeMethod,
                       null, _receiptPrinterObject, args);
                    if (doit != null)
                    {
                        // Claim's result is unboxed to StatusCategory; a missing member or a null
                        // result gives StatusCategory.Unknown.
                        return (StatusCategory)doit; 
                    }
                    return StatusCategory.Unknown;
                }
                return StatusCategory.Unknown;
            }
            throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
        }
        public object Release()
        {
            if (_receiptPrinterType != null)
            {
                object[] args = { };
                // Release is the one method in this class called without a MemberExists probe, so
                // a missing Release member surfaces as an exception from InvokeMember.
                return _receiptPrinterType.InvokeMember("Release",
                   BindingFlags.InvokeMethod,
                   null, _receiptPrinterObject, args);
            }
            else
                throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
        }           
        public int PrintNormal(int station, string data)
        {
            if (_receiptPrinterType != null)
            {
                object[] args ={ station, data };
                // The station and the data are passed to the probe too. For a COM printer,
                // PrintNormal(2, "abc") is therefore sent once by the probe and again by
                // InvokeMember when the probe returned non-null.
                if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "PrintNormal", args))
                {
                    object result = _receiptPrinterType.InvokeMember("PrintNormal",
                               BindingFlags.InvokeMethod,
                               null, _receiptPrinterObject, args);
                    if (result != null)
                            return Convert.ToInt32(result);
                    // 0 is returned both when PrintNormal is missing and when its result is null.
                    return 0;
                }
                return 0;
            }
            else
                throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
        }
        public int CutPaper(int percentage)
        {
            if (_receiptPrinterType != null)
            {
                if (PrileRexClassNames.MemberExists(_receiptPrinterObject, "CO"))
                {
                    object co = _receiptPrinterType.InvokeMember("CO", BindingFlags.GetProperty,
                            null, _receiptPrinterObject, null);
                    if (co != null)
                    {
                        Type coType = co.GetType();
                        object[] args = { percentage };
                        // percentage is passed to the probe as well, so on a COM CO the cut is
                        // also requested during the check.
                        if (PrileRexClassNames.MemberExists(co, "CutPaper", args))
                        {
                            object doit = coType.InvokeMember("CutPaper",
                                  BindingFlags.InvokeMethod,
                                  null, co, args);
                            if (doit != null)
                            {
                                return Convert.ToInt32(doit);
                            }
                        }
                    }
                }
                // This single -1 covers every failed step above: no CO, a null CO, no CutPaper for
                // one argument, or a null result. For example, CutPaper(90) on a printer whose CO
                // lacks CutPaper returns -1 without an exception, unlike CharacterSet.
                return -1;
            }
            else
                throw new NullReferenceException(PrileRexClassNames.ReceiptPrinterClass);
        }
        #endregion

        #region Class Methods
        public void Add(object obj)
        {
        }
        #endregion
   
    }
}
