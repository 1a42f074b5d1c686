/*
 * Wraps a transaction instance reached through late binding, so callers get typed properties and
 * methods instead of raw reflection calls. The protected constructor resolves a Type from the
 * PrileRexClassNames.TransactionClass constant, and the public constructor chains to it and then
 * stores the instance. After that, each member passes that instance and that Type to
 * Type.InvokeMember, naming the member as a string. Most getters first ask
 * PrileRexClassNames.MemberExists, then convert the result with System.Convert or an enum cast,
 * falling back to a fixed default when the member is absent or returns null. Getters that return
 * other wrappers build a new wrapper on each read and keep the latest one in a field.
 */
using System;
using System.Reflection;
using ADODB;

namespace AlbeRel
{
    public class TransactionClass
    {
        /// <summary>
        /// The wrapped instance that every member reads from or writes to. It is set only by the
        /// public constructor. While it is null, each getter and each Set or Clear method throws
        /// NullReferenceException, with the class name constant as the message.
        /// </summary>
        private object _transactionObject = null;
        /// <summary>
        /// The Type resolved once in the protected constructor. Every InvokeMember call goes
        /// through it, with _transactionObject as the target, so both fields are used together on
        /// every access.
        /// </summary>
        private Type _transactionType = null;
        /// <summary>
        /// Holds the TransactionEntriesClass from the last read of Entries that found the member.
        /// It starts as null and is returned unchanged when a later read finds no Entries member.
        /// </summary>
        private TransactionEntriesClass _transactionEntries;
        /// <summary>
        /// Holds the CustomerClass from the last read of Customer that found the member. Customer
        /// returns it as is, or null before the first such read, when the member is absent.
        /// </summary>
        private CustomerClass _customer;
        /// <summary>
        /// Holds the TenderEntriesClass from the last read of Tenders that found the member.
        /// </summary>
        private TenderEntriesClass _tender;
        /// <summary>
        /// Replaced by ReasonCode only when the transaction returns a non-null value, so it can
        /// outlive a later null result.
        /// </summary>
        private ReasonCodeClass _reasonCode;
        /// <summary>
        /// Replaced by DefaultDiscountReasonCode only for non-null results; it starts as null.
        /// </summary>
        private ReasonCodeClass _defaultDiscountReasonCode;
        /// <summary>
        /// Replaced by DefaultReturnReasonCode only for non-null results; it starts as null.
        /// </summary>
        private ReasonCodeClass _defaultReturnReasonCode;
        /// <summary>
        /// Replaced by DefaultTaxChangeReasonCode only for non-null results; it starts as null.
        /// </summary>
        private ReasonCodeClass _defaultTaxChangeReasonCode;
        /// <summary>
        /// Holds the SalesRepClass from the last read of SalesRep that found the member.
        /// </summary>
        private SalesRepClass _salesRep;
        /// <summary>
        /// Holds the TenderClass from the last read of TenderDefault that found the member.
        /// </summary>
        private TenderClass _tenderDefault;

        /// <summary>
        /// Resolves the Type before any instance is stored. Because the public constructor chains
        /// here first, _transactionType is already set when _transactionObject is assigned.
        /// </summary>
        protected TransactionClass()
        {
            _transactionType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.TransactionClass);
        }

        /// <summary>
        /// Wraps an existing transaction instance. A null argument is accepted without complaint;
        /// it only comes to light at the first getter or method that checks the field and throws
        /// NullReferenceException.
        /// </summary>
        public TransactionClass(object transaction)
            : this()
        {
            _transactionObject = transaction;
        }

        /// <summary>
        /// Returns a new CustomerClass around the transaction's Customer value on each read where
        /// MemberExists reports the member. When the member is absent, it returns the wrapper from
        /// the previous such read, or null if there was none. The value from InvokeMember is
        /// wrapped without a null check, unlike the reason code getters.
        /// </summary>
        public CustomerClass Customer
        {
            get
            {
                // The instance check comes before the member check. A missing instance therefore
                // raises an exception, while a missing member only falls back to the cached
                // wrapper.
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "Customer"))
                    {
                        // This is a late-bound property read. InvokeMember finds "Customer" by
                        // name at run time, so a misspelt member name is not caught at compile
                        // time.
                        object customerObject = _transactionType.InvokeMember("Customer", BindingFlags.GetProperty, null, _transactionObject, null);
                        _customer = new CustomerClass(customerObject);
                    }
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
                // This line is reached both after a fresh wrap and after a read that found no
                // member, so a caller cannot tell a current customer from a cached one.
                return _customer;
            }
            set
            {
            }
        }



        /// <summary>
        /// Returns the key as text through Convert.ToString. An absent member and a null value both
        /// give string.Empty, so neither can be told apart from a real empty key.
        /// </summary>
        public string CurrentEntryKey
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "CurrentEntryKey"))
                    {
                        object param = _transactionType.InvokeMember("CurrentEntryKey", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToString(param); 
                        else
                            return String.Empty;
                    }
                    else
                        return string.Empty ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            // This setter calls the accessor method set_CurrentEntryKey with InvokeMethod instead
            // of using SetProperty as the other writable properties do. It skips MemberExists, so
            // any exception from InvokeMember reaches the caller.
            set
            {
                if (_transactionObject != null)
                {
                    // InvokeMember takes its arguments as an object array; this single element
                    // carries the new key to the accessor.
                    object[] parameters = new object[1];
                    parameters[0] = value;
                    _transactionType.InvokeMember("set_CurrentEntryKey", BindingFlags.InvokeMethod, null, _transactionObject,
                         parameters);
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
        }



        /// <summary>
        /// Returns false both for an absent member and for a null value, so false alone does not
        /// show that the transaction reported itself as not an order.
        /// </summary>
        public bool IsOrder
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "IsOrder"))
                    {
                        object param = _transactionType.InvokeMember("IsOrder", BindingFlags.GetProperty, null, _transactionObject, null);
                        // Convert.ToBoolean maps a non-zero number to true, so a boxed 1 or -1
                        // reads as true and 0 as false. A string must read "True" or "False",
                        // ignoring case; any other text throws FormatException.
                        if (param != null)
                            return System.Convert.ToBoolean(param);
                        else
                            return false;
                    }
                    else
                        return false ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }



        /// <summary>
        /// Converts the Recalled member in the same way as IsOrder. An absent member and a null
        /// value both read as false.
        /// </summary>
        public bool Recalled
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "Recalled"))
                    {
                        object param = _transactionType.InvokeMember("Recalled", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToBoolean(param);
                        else
                            return false;
                    }
                    else
                        return false ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }


        /// <summary>
        /// Lists the recall kinds that RecallType can return. This wrapper returns Unknown (-1)
        /// when the member is absent or the value is null. RecallNone (0) is what a transaction
        /// that was not recalled itself reports.
        /// </summary>
        public enum  EnumRecall
        {
	        Unknown = -1,
	        RecallNone = 0,
	        RecallTransactionForReturn = 1,
	        RecallTransactionForRepost =2,
	        RecallTransactionForVoid = 3,
	        RecallOrder = 4,
	        RecallTransactionOnHold = 5 
        }
        /// <summary>
        /// Casts the returned object straight to EnumRecall instead of going through Convert.
        /// Unboxing succeeds only if the boxed value is an int or an EnumRecall; a boxed short,
        /// long or string throws InvalidCastException. Numbers outside the declared members pass
        /// through without a name, so a returned 9 becomes (EnumRecall)9.
        /// </summary>
        public EnumRecall RecallType
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "RecallType"))
                    {
                        object param = _transactionType.InvokeMember("RecallType", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return (EnumRecall)param;
                        else
                            return EnumRecall.Unknown;
                    }
                    else
                        return EnumRecall.Unknown ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }

        /// <summary>
        /// Zero stands for both an absent member and a null value. Convert.ToInt32 rounds a
        /// fractional double to the nearest integer with ties to even, so 2.5 becomes 2 and 3.5
        /// becomes 4.
        /// </summary>
        public int RecallID
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "RecallID"))
                    {
                        object param = _transactionType.InvokeMember("RecallID", BindingFlags.GetProperty, null, _transactionObject, null);
                        // Convert.ToInt32 throws OverflowException when the value lies outside the
                        // int range, instead of clipping it.
                        if (param != null)
                            return System.Convert.ToInt32(param);
                        else
                            return 0;
                    }
                    else
                        return 0 ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }




        /// <summary>
        /// An absent member and a null value both read as false, the same as an order that is still
        /// open.
        /// </summary>
        public bool OrderClosed
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "OrderClosed"))
                    {
                        object param = _transactionType.InvokeMember("OrderClosed", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToBoolean(param);
                        else
                            return false;
                    }
                    else
                        return false ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns 0 for an absent member or a null value. OrderID, by contrast, uses -1 for those
        /// cases, so these two order identifiers use different defaults.
        /// </summary>
        public int OrderHistoryID
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "OrderHistoryID"))
                    {
                        object param = _transactionType.InvokeMember("OrderHistoryID", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToInt32(param);
                        else
                            return 0;
                    }
                    else
                        return 0;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }


 
        /// <summary>
        /// Reads the transaction's own AnyItemsOrdered flag. The wrapper does not work it out from
        /// Entries, and it returns false when the member is absent or the value is null.
        /// </summary>
        public bool AnyItemsOrdered
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "AnyItemsOrdered"))
                    {
                        object param = _transactionType.InvokeMember("AnyItemsOrdered", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToBoolean(param);
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }


        /// <summary>
        /// Lists the transaction kinds used by TransactionType, ReceiptReferenceType and
        /// ReceiptTransactionType, and taken by SetTransactionType. Sale, DropMoney and Payment
        /// share the values of TransactionSales, TransactionDrop and TransactionAccountPayment, so
        /// Sale == TransactionSales is true, and ToString on such a value may print either name. No
        /// member has a value from 6 to 10, so a cast of 7 returns an unnamed value.
        /// </summary>
        public enum  EnumTransactionType
        {
	        Unknown = -1,
	        TransactionSales = 1,
            TransactionWorkOrder = 2,
            TransactionQuotation = 3,
            TransactionBackOrder = 4,
            TransactionLayaway = 5,
            TransactionDrop = 11,
            TransactionPayOut = 12,
            TransactionNoSale = 13,
            TransactionAborted = 14,
            TransactionAccountPayment = 15,
            TransactionX = 16,
            TransactionZ = 17,
            TransactionZZ = 18,
            TransactionBlindCloseout = 19,
            TransactionAccountAdjustment = 20,
            TransactionFinanceCharge = 21,
            Sale = TransactionSales,
            DropMoney = TransactionDrop,
            Payment = TransactionAccountPayment,
            IssueCredit = 22,
            AddOnAccount = 23,
            Bleeding = 24,
            ReconcileCancel = 25,
            EODReconcile = 26,
            EODReport = 27,
            SAR = 28,
            OpenShift = 29,
            CloseShift = 30,
            Receiving = 31,
            Adjustment = 32,
            PreSale = 33
        }
        /// <summary>
        /// Uses the same direct unboxing cast as RecallType, so the transaction must return a boxed
        /// int or enum value. When the member is absent or the value is null, it returns Unknown
        /// (-1), which no transaction kind uses.
        /// </summary>
        public EnumTransactionType TransactionType
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "TransactionType"))
                    {
                        object param = _transactionType.InvokeMember("TransactionType", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return (EnumTransactionType)param;
                        else
                            return  EnumTransactionType.Unknown;
                    }
                    else
                        return EnumTransactionType.Unknown  ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }


        /// <summary>
        /// Builds a new TransactionEntriesClass around the Entries value on each read where the
        /// member exists, and stores it in _transactionEntries. Two reads therefore return two
        /// different wrapper objects, even when the underlying collection is the same.
        /// </summary>
        public TransactionEntriesClass Entries
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "Entries"))
                    {
                        object entitiesObject = _transactionType.InvokeMember("Entries", BindingFlags.GetProperty, null, _transactionObject, null);
                        _transactionEntries = new TransactionEntriesClass(entitiesObject);
                    }
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
                // This line is also reached when the member was absent, so the result can be a
                // wrapper from an earlier read, or null if Entries was never found.
                return _transactionEntries;
            }
            set
            {
            }
        }

        public double TransactionNumber
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "TransactionNumber"))
                    {

                        object param = _transactionType.InvokeMember("TransactionNumber", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToDouble(param);
                        else
                            return 0;
                    }
                    else
                        return 0;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }




        /// <summary>
        /// Uses -1 rather than 0 for an absent member or a null value. A real order ID of 0
        /// therefore comes back as 0 and stays distinct from the fallback.
        /// </summary>
        public int OrderID
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "OrderID"))
                    {
                        object param = _transactionType.InvokeMember("OrderID", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToInt32(param);
                        else
                            return -1;
                    }
                    else
                        return -1;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }



        /// <summary>
        /// Takes the total from the transaction's own Total member; the wrapper does not add
        /// SubTotal and SalesTax. Convert.ToDecimal rounds a double to 15 significant digits, and a
        /// double outside the decimal range throws OverflowException.
        /// </summary>
        public decimal Total
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "Total"))
                    {
                        object param = _transactionType.InvokeMember("Total", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToDecimal(param);
                        else
                            return 0;
                    }
                    else
                        return 0;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads the reference number as text, with string.Empty for an absent member or null. Its
        /// setter writes through SetProperty.
        /// </summary>
        public string ReferenceNumber
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "ReferenceNumber"))
                    {
                        object param = _transactionType.InvokeMember("ReferenceNumber", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToString(param);
                        else
                            return string .Empty ;
                    }
                    else
                        return  string .Empty ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            // Writes without a MemberExists check. A transaction without this property makes
            // InvokeMember throw here, even though the getter would quietly return string.Empty
            // for the same transaction.
            set
            {
                if (_transactionObject != null)
                {
                    // The new value goes in a single-element argument array. A null value is
                    // passed on as it is, and the transaction decides what to do with it.
                    object[] parameters = new object[1];
                    parameters[0] = value;
                    _transactionType.InvokeMember("ReferenceNumber",
                        BindingFlags.SetProperty,
                        null,
                        _transactionObject,
                        parameters);

                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
        }


        /// <summary>
        /// Reads the transaction's SalesTax member, separate from SalesTaxOnOrder and
        /// SalesTaxPurchased. The wrapper does no arithmetic between the three.
        /// </summary>
        public decimal SalesTax
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "SalesTax"))
                    {
                        object param = _transactionType.InvokeMember("SalesTax", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToDecimal(param);
                        else
                            return 0;
                    }
                    else
                        return 0 ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }



        /// <summary>
        /// Returns DateTime.MinValue for an absent member or a null value. Callers can compare
        /// against that value to detect a missing time.
        /// </summary>
        public DateTime TransactionTime
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "TransactionTime"))
                    {
                        object param = _transactionType.InvokeMember("TransactionTime", BindingFlags.GetProperty, null, _transactionObject, null);
                        // If the value arrives as a string, Convert.ToDateTime parses it with the
                        // current culture. Text such as 03/04 can therefore give different dates
                        // under different culture settings.
                        if (param != null)
                            return System.Convert.ToDateTime (param);
                        else
                            return DateTime.MinValue;
                    }
                    else
                        return DateTime.MinValue;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            // Writes the boxed DateTime through SetProperty without a MemberExists check, so a
            // missing property makes InvokeMember throw.
            set
            {
                if (_transactionObject != null)
                {
                    object[] parameters = new object[1];
                    parameters[0] = value;
                    _transactionType.InvokeMember("TransactionTime",
                        BindingFlags.SetProperty,
                        null,
                        _transactionObject,
                         parameters);

                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
        }


        /// <summary>
        /// The property type is long, but the read goes through Convert.ToInt32. A stored value
        /// above int.MaxValue throws OverflowException before it can be widened to long. It returns
        /// 0 for an absent member or null.
        /// </summary>
        public long ExchangeID
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "ExchangeID"))
                    {
                        object param = _transactionType.InvokeMember("ExchangeID", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToInt32(param);
                        else
                            return 0;
                    }
                    else
                        return 0 ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
                if (_transactionObject != null)
                {
                    object[] parameters = new object[1];
                    // The value is boxed as a long, so the transaction receives a 64-bit integer
                    // here, even though the getter converts through int.
                    parameters[0] = value;
                    _transactionType.InvokeMember("ExchangeID",
                        BindingFlags.SetProperty,
                        null,
                        _transactionObject,
                         parameters);

                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
        }

        /// <summary>
        /// Read and written the same way as ExchangeID: the getter goes through Convert.ToInt32
        /// with 0 as the fallback, and the setter sends a boxed long through SetProperty without
        /// checking MemberExists.
        /// </summary>
        public long ExchangeStatus
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "ExchangeStatus"))
                    {
                        object param = _transactionType.InvokeMember("ExchangeStatus", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToInt32(param);
                        else
                            return 0;
                    }
                    else
                        return 0 ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
                if (_transactionObject != null)
                {
                    object[] parameters = new object[1];
                    parameters[0] = value;
                    _transactionType.InvokeMember("ExchangeStatus",
                        BindingFlags.SetProperty,
                        null,
                        _transactionObject,
                         parameters);

                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
        }


        /// <summary>
        /// Passes customerID to the transaction's SetCustomer method and returns its result
        /// converted to int. It returns 0 when MemberExists rejects the call, in which case nothing
        /// is invoked, and also when the call returns null. Because Customer builds a new wrapper
        /// on each read, reading it after this call fetches the transaction's current customer
        /// again.
        /// </summary>
        public int SetCustomer(int customerID)
        {
            if (_transactionObject != null)
            {
                object[] parameters = new object[1];
                parameters[0] = customerID;

                // The same argument array is given to MemberExists before it is used for the call,
                // so the check receives the argument as well as the name.
                if (PrileRexClassNames.MemberExists(_transactionObject, "SetCustomer", parameters))
                {
                    object param = _transactionType.InvokeMember("SetCustomer", BindingFlags.InvokeMethod, null, _transactionObject, parameters);
                    if (param != null)
                        return System.Convert.ToInt32(param);
                    else
                        return 0;
                }
                else
                    return 0;
            }
            else
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
        }

        /// <summary>
        /// Lists the result categories that SetTransactionType can return. The int base type is
        /// stated explicitly and matches the default. The wrapper returns Unknown (-1) when the
        /// method is missing or the result is null.
        /// </summary>
        public enum  StatusCategory:int
        {
	         Unknown = -1,
	         Development = 1,
	         FileIOFail = 2,
	         General = 3,
	         HardwareFail = 4 , 
	         InsufficientPrivilege = 5,
	         InvalidOperation = 6 ,
	         NotFound = 7 , 
	         ServerFail =8 , 
	         Validation = 9 , 
	         Warning = 10
        }
        /// <summary>
        /// Sends the boxed enum value to the transaction's SetTransactionType method and casts the
        /// result straight to StatusCategory. As with the other enum casts, the result must be a
        /// boxed int or StatusCategory, and an undeclared number such as 12 passes through without
        /// a name.
        /// </summary>
        public StatusCategory SetTransactionType(EnumTransactionType TransactionType)
        {
            if (_transactionObject != null)
            {
                object[] parameters = new object[1];
                parameters[0] = TransactionType;

                if (PrileRexClassNames.MemberExists(_transactionObject, "SetTransactionType", parameters))
                {
                    object param = _transactionType.InvokeMember("SetTransactionType", BindingFlags.InvokeMethod, null, _transactionObject, parameters);
                    if (param != null)
                        return (StatusCategory)param;
                    else
                        return StatusCategory.Unknown;
                }
                else
                    return StatusCategory.Unknown;
            }
            else
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
        }




        /// <summary>
        /// Calls the transaction's SetDummyPostData method with transactionNumber first and orderID
        /// second, so SetDummyPostData(1001, 55) sends the array [1001, 55]. Swapping the arguments
        /// would swap their meaning at the target. It returns the result as an int, or 0 when the
        /// method is missing or the result is null.
        /// </summary>
        public int SetDummyPostData(int transactionNumber, int orderID)
        {
            if (_transactionObject != null)
            {
                object[] parameters = new object[2];
                parameters[0] = transactionNumber;
                parameters[1] = orderID;

                if (PrileRexClassNames.MemberExists(_transactionObject, "SetDummyPostData", parameters))
                {
                    object param = _transactionType.InvokeMember("SetDummyPostData", BindingFlags.InvokeMethod, null, _transactionObject, parameters);
                    if (param != null)
                        return System.Convert.ToInt32(param);
                    else
                        return 0;
                }
                else
                    return 0;
            }
            else
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
        }


        /// <summary>
        /// Invokes ClearSalesRep with no arguments and ignores any return value. When MemberExists
        /// reports no such member, it returns without doing anything and without reporting that
        /// nothing happened.
        /// </summary>
        public void  ClearSalesRep()
        {
            if (_transactionObject != null)
            {
                if (PrileRexClassNames.MemberExists(_transactionObject, "ClearSalesRep"))
                {
                    _transactionType.InvokeMember("ClearSalesRep", BindingFlags.InvokeMethod, null, _transactionObject, null);
                }
            }
            else
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
        }


        /// <summary>
        /// Loads a sales rep through the transaction's LoadSalesRep method. Both the MemberExists
        /// check and the call use that name, not SetSalesRep. The result comes back as an int, with
        /// 0 when the method is missing or returns null. Reading SalesRep afterwards builds a new
        /// wrapper from the transaction.
        /// </summary>
        public int SetSalesRep(int salesRepID)
        {
            if (_transactionObject != null)
            {
                object[] parameters = new object[1];
                parameters[0] = salesRepID;

                if (PrileRexClassNames.MemberExists(_transactionObject, "LoadSalesRep", parameters))
                {
                    object param = _transactionType.InvokeMember("LoadSalesRep", BindingFlags.InvokeMethod, null, _transactionObject, parameters);
                    if (param != null)
                        return System.Convert.ToInt32(param);
                    else
                        return 0;
                }
                else
                    return 0;
            }
            else
                throw new NullReferenceException(PrileRexClassNames.TransactionClass);
        }




        /// <summary>
        /// Read as a double, so fractional quantities survive. It returns 0 for an absent member or
        /// null, the same as a real zero quantity.
        /// </summary>
        public double TotalQuantityPurchased
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "TotalQuantityPurchased"))
                    {
                        object param = _transactionType.InvokeMember("TotalQuantityPurchased", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return System.Convert.ToDouble(param);
                        else
                            return 0;
                    }
                    else
                        return 0 ;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }

		/// <summary>
		/// Builds a new TenderEntriesClass on each read where the Tenders member exists, wrapping
		/// the returned object without a null check. When the member is absent, it returns the
		/// previous wrapper, or null if there was none.
		/// </summary>
		public TenderEntriesClass Tenders
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "Tenders") )
					{
						object tenderObject = _transactionType.InvokeMember("Tenders", BindingFlags.GetProperty, null, _transactionObject,null);
						_tender = new TenderEntriesClass(tenderObject);
					}
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
				return _tender;
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the transaction's Discount member as a decimal, or 0 for an absent member or
		/// null. DiscountPercent and DiscountPurchased are read from separate members and are not
		/// derived from this value.
		/// </summary>
		public decimal Discount
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "Discount") )
					{
						object param = _transactionType.InvokeMember("Discount", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}


		/// <summary>
		/// Returns the transaction's CashBackSurcharge member as a decimal, with 0 for an absent
		/// member or null.
		/// </summary>
		public decimal CashBackSurcharge
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "CashBackSurcharge") )
					{
						object param = _transactionType.InvokeMember("CashBackSurcharge", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the transaction's ChangeFoodStamp member as a decimal, with 0 for an absent
		/// member or null. The wrapper does not compare it with TenderedFoodStamps or
		/// TenderedInFoodStamps.
		/// </summary>
		public decimal ChangeFoodStamp
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ChangeFoodStamp") )
					{
						object param = _transactionType.InvokeMember("ChangeFoodStamp", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Reads the comment as text, with string.Empty for an absent member or null. It is one of
		/// the few properties whose setter writes back to the transaction.
		/// </summary>
		public string Comment
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "Comment") )
					{
						object param = _transactionType.InvokeMember("Comment", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
							return System.Convert.ToString(param);
						else
							return string.Empty ;
					}
					else
						return string.Empty ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
			// Sends the new comment through SetProperty without a MemberExists check, so a
			// transaction without Comment makes InvokeMember throw instead of ignoring the write.
			set
			{
                if (_transactionObject != null)
                {
                    object[] parameters = new object[1];
                    parameters[0] = value;
                    _transactionType.InvokeMember("Comment",
                        BindingFlags.SetProperty,
                        null,
                        _transactionObject,
                         parameters);

                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);			
            }
		}

		/// <summary>
		/// Returns the ContactHqServer flag through Convert.ToBoolean, with false for an absent
		/// member or null.
		/// </summary>
		public bool ContactHqServer
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ContactHqServer" ) )
					{
						object param = _transactionType.InvokeMember("ContactHqServer", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns DebitAllSurcharges as a decimal. It is read from its own member and is not
		/// summed here from DebitSurcharge or CashBackSurcharge.
		/// </summary>
		public decimal DebitAllSurcharges
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DebitAllSurcharges" ) )
					{
						object param = _transactionType.InvokeMember("DebitAllSurcharges", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns DebitSurcharge as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal DebitSurcharge
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DebitSurcharge" ) )
					{
						object param = _transactionType.InvokeMember("DebitSurcharge", BindingFlags.GetProperty, null, _transactionObject, null);
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Builds a new ReasonCodeClass only when the transaction returns a non-null value. A null
		/// result or an absent member leaves _defaultDiscountReasonCode as it was, so the getter
		/// can keep returning an older reason code. It returns null only if no non-null value has
		/// been seen yet.
		/// </summary>
		public ReasonCodeClass DefaultDiscountReasonCode
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DefaultDiscountReasonCode" ) )
					{
						object param = _transactionType.InvokeMember("DefaultDiscountReasonCode", BindingFlags.GetProperty, null, _transactionObject, null);
						if ( param != null)
							_defaultDiscountReasonCode = new ReasonCodeClass (param);
					}
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
				return _defaultDiscountReasonCode;
			}
            set
            {
            }
		}

		/// <summary>
		/// Follows the same caching rule as DefaultDiscountReasonCode, with its own field, so each
		/// of the three default reason codes is cached separately.
		/// </summary>
		public ReasonCodeClass DefaultReturnReasonCode
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DefaultReturnReasonCode" ) )
					{
						object param = _transactionType.InvokeMember("DefaultReturnReasonCode", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
                            _defaultReturnReasonCode = new ReasonCodeClass(param);
					}
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
				return _defaultReturnReasonCode;
			}
            set
            {
            }
		}

		/// <summary>
		/// Follows the same non-null caching rule, stored in _defaultTaxChangeReasonCode.
		/// </summary>
		public ReasonCodeClass DefaultTaxChangeReasonCode
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DefaultTaxChangeReasonCode" ) )
					{
						object param = _transactionType.InvokeMember("DefaultTaxChangeReasonCode", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
                            _defaultTaxChangeReasonCode = new ReasonCodeClass(param);
					}
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
				return _defaultTaxChangeReasonCode;
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the Deposit member as a decimal, or 0 for an absent member or null.
		/// DepositPrevious and DepositTotal are read separately, and the wrapper does not check how
		/// the three relate.
		/// </summary>
		public decimal Deposit
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "Deposit" ) )
					{
						object param = _transactionType.InvokeMember("Deposit", BindingFlags.GetProperty, null, _transactionObject, null);
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the DepositOverride flag, with false for an absent member or null.
		/// </summary>
		public bool DepositOverride
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DepositOverride" ) )
					{
						object param = _transactionType.InvokeMember("DepositOverride", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the DepositPrevious member as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal DepositPrevious
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DepositPrevious" ) )
					{
						object param = _transactionType.InvokeMember("DepositPrevious", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the transaction's DepositTotal member as it is. The wrapper does not add Deposit
		/// and DepositPrevious.
		/// </summary>
		public decimal DepositTotal
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DepositTotal" ) )
					{
						object param = _transactionType.InvokeMember("DepositTotal", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}


        /// <summary>
        /// Lists the discount methods that DiscountMethod can return. The wrapper returns Unknown
        /// (-1) for an absent member or null, while DiscountMethodNone (0) is a value the
        /// transaction itself reports.
        /// </summary>
        public enum  EnumDiscountMethod
        {
	        Unknown = -1,
	        DiscountMethodNone = 0,
	        DiscountMethodDiscountFromRetail = 1,
	        DiscountMethodDiscountFromCurrentPrice = 2,
	        DiscountMethodMarkupFromCost = 3,
	        DiscountMethodProfitMargin = 4
        }


        /// <summary>
        /// Casts the returned object straight to EnumDiscountMethod. A boxed int such as 3 becomes
        /// DiscountMethodMarkupFromCost, a value such as 7 passes through without a name, and a
        /// boxed type that is not int throws InvalidCastException.
        /// </summary>
        public EnumDiscountMethod DiscountMethod
        {
            get
            {
                if (_transactionObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_transactionObject, "DiscountMethod"))
                    {
                        object param = _transactionType.InvokeMember("DiscountMethod", BindingFlags.GetProperty, null, _transactionObject, null);
                        if (param != null)
                            return (EnumDiscountMethod)param;
                        else
                            return EnumDiscountMethod.Unknown;
                    }
                    else
                        return EnumDiscountMethod.Unknown;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.TransactionClass);
            }
            set
            {
            }
        }

		public double DiscountPercent
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DiscountPercent" ) )
					{
						object param = _transactionType.InvokeMember("DiscountPercent", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDouble(param);
						else
							return 0;
					}
					else
						return 0;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns DiscountPurchased as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal DiscountPurchased
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DiscountPurchased" ) )
					{
						object param = _transactionType.InvokeMember("DiscountPurchased", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns DropAmount as a decimal, with 0 for an absent member or null. The wrapper does
		/// not check that TransactionType is a drop.
		/// </summary>
		public decimal DropAmount
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DropAmount" ) )
					{
						object param = _transactionType.InvokeMember("DropAmount", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Converts through Convert.ToInt64, so the full long range is kept. It returns -1 for an
		/// absent member or null, so 0 remains a possible real identifier.
		/// </summary>
		public long DropPayoutID
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "DropPayoutID" ) )
					{
						object param = _transactionType.InvokeMember("DropPayoutID", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToInt64(param);
						else
							return -1 ;
					}
					else
						return -1 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns DateTime.MinValue for an absent member or a null value, the same fallback
		/// TransactionTime uses.
		/// </summary>
		public DateTime ExpirationOrDueDate
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ExpirationOrDueDate" ) )
					{
						object param = _transactionType.InvokeMember("ExpirationOrDueDate", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDateTime(param);
						else
							return DateTime.MinValue  ;
					}
					else
						return DateTime.MinValue ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the hold comment as text, with string.Empty for an absent member or null.
		/// </summary>
		public string HoldComment
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "HoldComment" ) )
					{
						object param = _transactionType.InvokeMember("HoldComment", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToString(param);
						else
							return string.Empty ;
					}
					else
						return string.Empty ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the InProgress flag, with false for an absent member or null.
		/// </summary>
		public bool InProgress
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "InProgress" ) )
					{
						object param = _transactionType.InvokeMember("InProgress", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the IsPartialPick flag, with false for an absent member or null.
		/// </summary>
		public bool IsPartialPick
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "IsPartialPick" ) )
					{
						object param = _transactionType.InvokeMember("IsPartialPick", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the IsVATEnabled flag, with false for an absent member or null. The wrapper does
		/// not change how SalesTax is read based on it.
		/// </summary>
		public bool IsVATEnabled
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "IsVATEnabled" ) )
					{
						object param = _transactionType.InvokeMember("IsVATEnabled", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the KeptDeposit flag, with false for an absent member or null.
		/// </summary>
		public bool KeptDeposit
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "KeptDeposit" ) )
					{
						object param = _transactionType.InvokeMember("KeptDeposit", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns LayawayPaymentCurrent as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal LayawayPaymentCurrent
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "LayawayPaymentCurrent" ) )
					{
						object param = _transactionType.InvokeMember("LayawayPaymentCurrent", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the LayawayPaymentOverride flag, with false for an absent member or null.
		/// </summary>
		public bool LayawayPaymentOverride
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "LayawayPaymentOverride" ) )
					{
						object param = _transactionType.InvokeMember("LayawayPaymentOverride", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns a long through Convert.ToInt64, with -1 for an absent member or null.
		/// </summary>
		public long NonTenderTransactionID
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "NonTenderTransactionID" ) )
					{
						object param = _transactionType.InvokeMember("NonTenderTransactionID", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToInt64(param);
						else
							return -1 ;
					}
					else
						return -1 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns OrderBalance as a decimal, with 0 for an absent member or null. A real zero
		/// balance reads the same as a missing member.
		/// </summary>
		public decimal OrderBalance
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "OrderBalance" ) )
					{
						object param = _transactionType.InvokeMember("OrderBalance", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns OrderBalanceNew from its own member. The wrapper does not work it out from
		/// OrderBalance and the payment properties.
		/// </summary>
		public decimal OrderBalanceNew
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "OrderBalanceNew" ) )
					{
						object param = _transactionType.InvokeMember("OrderBalanceNew", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns PaymentID as a long, with -1 for an absent member or null.
		/// </summary>
		public long PaymentID
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "PaymentID" ) )
					{
						object param = _transactionType.InvokeMember("PaymentID", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToInt64(param);
						else
							return -1 ;
					}
					else
						return -1 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns PayoutAmount as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal PayoutAmount
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "PayoutAmount" ) )
					{
						object param = _transactionType.InvokeMember("PayoutAmount", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the payout recipient as text through Convert.ToString, with string.Empty for an
		/// absent member or null.
		/// </summary>
		public string PayoutRecipient
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "PayoutRecipient" ) )
					{
						object param = _transactionType.InvokeMember("PayoutRecipient", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToString(param);
						else
							return string.Empty ;
					}
					else
						return string.Empty ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Read as a double, so fractional points survive. It returns 0 for an absent member or
		/// null.
		/// </summary>
		public double Points
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "Points" ) )
					{
						object param = _transactionType.InvokeMember("Points", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
							return System.Convert.ToDouble(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the PoleDisplayShowTenderInfo flag, with false for an absent member or null.
		/// </summary>
		public bool PoleDisplayShowTenderInfo
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "PoleDisplayShowTenderInfo" ) )
					{
						object param = _transactionType.InvokeMember("PoleDisplayShowTenderInfo", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Lists the price levels that PriceLevel can return. There is no Unknown member, so the
		/// wrapper's fallback reuses priceLevelDefault (0).
		/// </summary>
		public enum EnumPriceLevel
		{
		        priceLevelDefault = 0,
		        priceLevelA = 1,
		        priceLevelB = 2,
		        priceLevelC = 3 
        }
		/// <summary>
		/// Casts the returned object straight to EnumPriceLevel. An absent member, a null value and
		/// a real default level all return priceLevelDefault and cannot be told apart. A returned 2
		/// maps to priceLevelB.
		/// </summary>
		public EnumPriceLevel PriceLevel
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "PriceLevel" ) )
					{
						object param = _transactionType.InvokeMember("PriceLevel", BindingFlags.GetProperty, null, _transactionObject, null);
						if ( param != null )
							return (EnumPriceLevel)param;
						else
							return EnumPriceLevel.priceLevelDefault ;
					}
					else
						return EnumPriceLevel.priceLevelDefault ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns Purchases as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal Purchases
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "Purchases" ) )
					{
						object param = _transactionType.InvokeMember("Purchases", BindingFlags.GetProperty, null, _transactionObject,null);
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Uses the same non-null caching as the default reason codes. A null ReasonCode from the
		/// transaction keeps the previously cached wrapper instead of clearing it.
		/// </summary>
		public ReasonCodeClass ReasonCode
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ReasonCode" ) )
					{
						object param = _transactionType.InvokeMember("ReasonCode", BindingFlags.GetProperty, null, _transactionObject, null );
						if ( param != null)
							_reasonCode = new ReasonCodeClass (param);
					}
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
				return _reasonCode;
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns ReceiptReferenceNumber as a long, with -1 for an absent member or null.
		/// </summary>
		public long ReceiptReferenceNumber
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ReceiptReferenceNumber" ) )
					{
						object param = _transactionType.InvokeMember("ReceiptReferenceNumber", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToInt64(param);
						else
							return -1 ;
					}
					else
						return -1 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Uses the same direct unboxing cast to EnumTransactionType as TransactionType, with
		/// Unknown for an absent member or null.
		/// </summary>
		public EnumTransactionType ReceiptReferenceType
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ReceiptReferenceType" ) )
					{
						object param = _transactionType.InvokeMember("ReceiptReferenceType", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return (EnumTransactionType)param;
						else
							return EnumTransactionType.Unknown ;
					}
					else
						return EnumTransactionType.Unknown ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns a long with -1 as the fallback. TransactionNumber, by contrast, is a double with
		/// a fallback of 0, so a missing value shows up differently in the two properties.
		/// </summary>
		public long ReceiptTransactionNumber
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ReceiptTransactionNumber" ) )
					{
						object param = _transactionType.InvokeMember("ReceiptTransactionNumber", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToInt64(param);
						else
							return -1 ;
					}
					else
						return -1 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Uses the same direct cast to EnumTransactionType, with Unknown (-1) for an absent member
		/// or null.
		/// </summary>
		public EnumTransactionType ReceiptTransactionType
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ReceiptTransactionType" ) )
					{
						object param = _transactionType.InvokeMember("ReceiptTransactionType", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return (EnumTransactionType)param;
						else
							return EnumTransactionType.Unknown ;
					}
					else
						return EnumTransactionType.Unknown ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns ReferenceID as a long through Convert.ToInt64, with -1 for an absent member or
		/// null. It is read separately from SubReferenceID.
		/// </summary>
		public long ReferenceID
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ReferenceID" ) )
					{
						object param = _transactionType.InvokeMember("ReferenceID", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToInt64(param);
						else
							return -1 ;
					}
					else
						return -1 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the ReturningItems flag, with false for an absent member or null.
		/// </summary>
		public bool   ReturningItems
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ReturningItems" ) )
					{
						object param = _transactionType.InvokeMember("ReturningItems", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the ReturnMode flag, read independently of ReturningItems and RecallType. It is
		/// false for an absent member or null.
		/// </summary>
		public bool   ReturnMode
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "ReturnMode" ) )
					{
						object param = _transactionType.InvokeMember("ReturnMode", BindingFlags.GetProperty, null, _transactionObject, null);
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Builds a new SalesRepClass on each read where the member exists, wrapping the value
		/// without a null check. When the member is absent, it returns the previous wrapper, or
		/// null if there was none.
		/// </summary>
		public SalesRepClass SalesRep
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "SalesRep" ) )
					{
						// The local name tenderObject holds the sales rep value here; it is passed
						// only to the SalesRepClass constructor.
						object tenderObject = _transactionType.InvokeMember("SalesRep", BindingFlags.GetProperty, null, _transactionObject,null);
                        _salesRep = new SalesRepClass(tenderObject);
					}
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
				return _salesRep;
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns SalesTaxOnOrder as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal SalesTaxOnOrder
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "SalesTaxOnOrder" ) )
					{
						object param = _transactionType.InvokeMember("SalesTaxOnOrder", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns SalesTaxPurchased as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal SalesTaxPurchased
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "SalesTaxPurchased" ) )
					{
						object param = _transactionType.InvokeMember("SalesTaxPurchased", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns SubReferenceID as a long, with -1 for an absent member or null.
		/// </summary>
		public long SubReferenceID
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "SubReferenceID" ) )
					{
						object param = _transactionType.InvokeMember("SubReferenceID", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToInt64(param);
						else
							return -1 ;
					}
					else
						return -1 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns SubTotal from its own member. The wrapper does not add up the line amounts in
		/// Entries.
		/// </summary>
		public decimal SubTotal
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "SubTotal" ) )
					{
						object param = _transactionType.InvokeMember("SubTotal", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns SubTotalOnOrder as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal SubTotalOnOrder
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "SubTotalOnOrder" ) )
					{
						object param = _transactionType.InvokeMember("SubTotalOnOrder", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns SubTotalPurchased as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal SubTotalPurchased
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "SubTotalPurchased" ) )
					{
						object param = _transactionType.InvokeMember("SubTotalPurchased", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the Taxable flag, with false for an absent member or null.
		/// </summary>
		public bool Taxable
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "Taxable" ) )
					{
						object param = _transactionType.InvokeMember("Taxable", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns TaxPrevious as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal TaxPrevious
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TaxPrevious" ) )
					{
						object param = _transactionType.InvokeMember("TaxPrevious", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Builds a new TenderClass on each read where the member exists, without checking the
		/// value for null, and caches it in _tenderDefault. When the member is absent, it returns
		/// the previous wrapper.
		/// </summary>
		public TenderClass TenderDefault
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TenderDefault" ) )
					{
						object tenderObject = _transactionType.InvokeMember("TenderDefault", BindingFlags.GetProperty, null, _transactionObject,null);
						_tenderDefault = new TenderClass(tenderObject);
					}
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
				return _tenderDefault;
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns TenderedFoodStamps as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal TenderedFoodStamps
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TenderedFoodStamps" ) )
					{
						object param = _transactionType.InvokeMember("TenderedFoodStamps", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Reads a separate member, TenderedInFoodStamps, from TenderedFoodStamps. The two are not
		/// compared or combined here.
		/// </summary>
		public decimal TenderedInFoodStamps
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TenderedInFoodStamps" ) )
					{
						object param = _transactionType.InvokeMember("TenderedInFoodStamps", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns the TenderPopsCashDrawer flag, with false for an absent member or null.
		/// </summary>
		public bool TenderPopsCashDrawer
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TenderPopsCashDrawer" ) )
					{
						object param = _transactionType.InvokeMember("TenderPopsCashDrawer", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToBoolean(param);
						else
							return false ;
					}
					else
						return false ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns TotalOnOrder as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal TotalOnOrder
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TotalOnOrder" ) )
					{
						object param = _transactionType.InvokeMember("TotalOnOrder", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns TotalPreviousPaid as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal TotalPreviousPaid
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TotalPreviousPaid" ) )
					{
						object param = _transactionType.InvokeMember("TotalPreviousPaid", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns TotalPurchased as a decimal, with 0 for an absent member or null.
		/// </summary>
		public decimal TotalPurchased
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TotalPurchased" ) )
					{
						object param = _transactionType.InvokeMember("TotalPurchased", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDecimal(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		public double TotalQuantity
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TotalQuantity" ) )
					{
						object param = _transactionType.InvokeMember("TotalQuantity", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDouble(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns TotalQuantityOnOrder as a double, with 0 for an absent member or null.
		/// </summary>
		public double TotalQuantityOnOrder
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TotalQuantityOnOrder" ) )
					{
						object param = _transactionType.InvokeMember("TotalQuantityOnOrder", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDouble(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		public double TotalWeight
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TotalWeight" ) )
					{
						object param = _transactionType.InvokeMember("TotalWeight", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDouble(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns TotalWeightOnOrder as a double, with 0 for an absent member or null.
		/// </summary>
		public double TotalWeightOnOrder
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TotalWeightOnOrder" ) )
					{
						object param = _transactionType.InvokeMember("TotalWeightOnOrder", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDouble(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

		/// <summary>
		/// Returns TotalWeightPurchased as a double, with 0 for an absent member or null.
		/// </summary>
		public double TotalWeightPurchased
		{
			get
			{
				if ( _transactionObject !=null )
				{
					if ( PrileRexClassNames.MemberExists(_transactionObject, "TotalWeightPurchased" ) )
					{
						object param = _transactionType.InvokeMember("TotalWeightPurchased", BindingFlags.GetProperty, null, _transactionObject,null );
						if ( param != null )
							return System.Convert.ToDouble(param);
						else
							return 0 ;
					}
					else
						return 0 ;
				}
				else
					throw new NullReferenceException(PrileRexClassNames.TransactionClass);
			}
            set
            {
            }
		}

        public void Add(object obj)
        {
        }

    }
}
