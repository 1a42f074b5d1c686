/*
 * Wraps a rules server object held as a plain Object and reads its account receivable values by
 * name through reflection, turning each one into a typed .NET value. Each property getter takes
 * the same path: it throws if no object was supplied, asks PrileRexClassNames.MemberExists about
 * the named member, reads it with InvokeMember on the Type from
 * PrileRexClassNames.GetTypeFromProgID, and converts the result with System.Convert or a cast. A
 * missing member and a null result fall back to the same default, so a caller cannot tell either
 * from a genuine zero, empty or false value. Nothing is cached; each read goes back to the wrapped
 * object.
 */
using System;

namespace AlbeRel {
  /// <summary>
  /// The public constructor chains to the protected one first, so _AccountReceivableType is looked
  /// up before the wrapped object is stored; the object passed in is not checked for null there. An
  /// instance built through the protected constructor alone, which only a derived class can do,
  /// keeps _AccountReceivableObject null. Because that field is private, nothing else can fill it,
  /// so every getter below throws for such an instance.
  /// </summary>
  public class AccountReceivableClass {
    #region Private Objects
    //Private object where the rules server COM object will be assigned to
    private Object _AccountReceivableObject;
    //Type of rules server object
    private Type _AccountReceivableType;
    #endregion // Private Objects

    #region Constructors
    //Constructor
    protected AccountReceivableClass() {
      //Set the type of class
      _AccountReceivableType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.AccountReceivableClass);
    } // Constructor

    //Constructor - takes rules server COM object as parameter
    public AccountReceivableClass(Object AccountReceivable) : this() {
      //Set rules server object in private object
      _AccountReceivableObject = AccountReceivable;
    } // Constructor

    #endregion // Constructors
    
    #region Methods
    //Add object
    public void Add(Object obj) {
    } // Add
  
    #endregion // Methods

    #region Properties
    /// <summary>
    /// Read by the name "AccountReceivableID" on each access, so the value is whatever the wrapped
    /// object holds at that moment; two reads in a row can differ if the object changes in between.
    /// </summary>
    public long AccountReceivableID {
      get {
        // The null check comes first, so a null wrapped object goes straight to the throw below
        // without reaching MemberExists or InvokeMember.
        if (_AccountReceivableObject != null) {
          // An absent member never reaches InvokeMember; when MemberExists returns false the
          // getter returns 0 instead.
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"AccountReceivableID")) {
            // BindingFlags.GetProperty with a null binder and a null argument array reads the
            // named property with no index arguments. The lookup goes through the stored
            // _AccountReceivableType, not through the runtime type of the wrapped object.
            Object obj = _AccountReceivableType.InvokeMember("AccountReceivableID",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Convert.ToInt64 takes any IConvertible value and rounds halves to even, so a
              // double 2.5 becomes 2 and 3.5 becomes 4. A numeric string such as "42" is parsed
              // with the current culture, and a non-numeric string throws FormatException.
              return Convert.ToInt64(obj);
            } // if (obj != null)
            else {
              // A null property value maps to 0, the same result as a missing member, so 0 here
              // cannot be told apart from an identifier that really is 0.
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"AccountReceivableID"))
        } // if
        else {
          // The message is the same PrileRexClassNames.AccountReceivableClass value in every
          // getter, so the stack trace, not the message, shows which property was being read.
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYAccountReceivableID

    //Type - EnumAccountreceivable - rules server object is expected to contain
    //an EnumAccountreceivable enumeration, which will be expected to have a matching set of values
    public EnumAccountreceivable AccountReceivableType {
      // Same three-step path as the other getters, but the result is cast to this class's own
      // nested enum rather than passed through System.Convert.
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"AccountReceivableType")) {
            Object obj = _AccountReceivableType.InvokeMember("AccountReceivableType",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // The cast unboxes obj, so it works only when obj is a boxed EnumAccountreceivable
              // or a boxed int, the enum's underlying type; a boxed short, long or string throws
              // InvalidCastException. An int such as 5 that matches no member is not rejected and
              // comes back as an undefined enum value.
              return (EnumAccountreceivable)obj;
            } // if (obj != null)
            else {
              // accountreceivableUnknown (-1) is the fallback for a null result here and for a
              // missing member below; it lies outside the 0 to 2 range the other members use.
              return EnumAccountreceivable.accountreceivableUnknown;
            } // if (obj != null)
           }
          else {
            return EnumAccountreceivable.accountreceivableUnknown;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"AccountReceivableType"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYAccountReceivableType
    /// <summary>
    /// Returned as decimal, so amounts keep their exact decimal digits once converted.
    /// </summary>
    public decimal AdjustedBalance {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"AdjustedBalance")) {
            Object obj = _AccountReceivableType.InvokeMember("AdjustedBalance",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Convert.ToDecimal turns a double 12.5 into 12.5m and parses a string with the
              // current culture, so "12,50" reads as 12.50 under a culture that uses a comma as
              // decimal separator. A double beyond the decimal range throws OverflowException.
              return Convert.ToDecimal(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"AdjustedBalance"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYAdjustedBalance
    /// <summary>
    /// Unlike the identifiers, which are read as long, this value is narrowed to int.
    /// </summary>
    public int AgingInterval {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"AgingInterval")) {
            Object obj = _AccountReceivableType.InvokeMember("AgingInterval",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Convert.ToInt32 throws OverflowException for values outside the int range, for
              // example a long 3000000000, rather than truncating. A double 7.5 rounds to 8 and
              // 6.5 to 6.
              return Convert.ToInt32(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"AgingInterval"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYAgingInterval
    /// <summary>
    /// Only a member named exactly "Balance" on the wrapped object yields anything other than 0.
    /// The class does not relate this value to AdjustedBalance or PreviousBalance.
    /// </summary>
    public decimal Balance {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"Balance")) {
            Object obj = _AccountReceivableType.InvokeMember("Balance",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToDecimal(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"Balance"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYBalance
    public decimal CurrentAdjustment {
      get {
        if (_AccountReceivableObject != null) {
          // The name string given to MemberExists and the one given to InvokeMember must match. If
          // only one is edited, the getter either returns 0 for a member that exists or invokes a
          // name that was never checked.
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"CurrentAdjustment")) {
            Object obj = _AccountReceivableType.InvokeMember("CurrentAdjustment",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToDecimal(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"CurrentAdjustment"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYCurrentAdjustment
    /// <summary>
    /// Strings are converted rather than cast, so a non-string value in the wrapped property still
    /// comes back as text.
    /// </summary>
    public string CurrentAdjustmentComment {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"CurrentAdjustmentComment")) {
            Object obj = _AccountReceivableType.InvokeMember("CurrentAdjustmentComment",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Convert.ToString formats the value with the current culture, so a number 1.5 in
              // the wrapped property comes back as "1.5" or "1,5" depending on culture.
              return Convert.ToString(obj);
            } // if (obj != null)
            else {
              // string.Empty rather than null, so the result can be used without a null check.
              // Empty is returned both for a null value and for a missing member.
              return string.Empty;
            } // if (obj != null)
           }
          else {
            return string.Empty;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"CurrentAdjustmentComment"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYCurrentAdjustmentComment
    /// <summary>
    /// DateTime cannot be null, so the getter needs a sentinel for absent values instead.
    /// </summary>
    public DateTime CurrentAdjustmentDate {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"CurrentAdjustmentDate")) {
            Object obj = _AccountReceivableType.InvokeMember("CurrentAdjustmentDate",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Convert.ToDateTime passes a DateTime through and parses a string with the current
              // culture. A numeric value such as a double throws InvalidCastException, so a date
              // held as a number is not accepted.
              return Convert.ToDateTime(obj);
            } // if (obj != null)
            else {
              // DateTime.MinValue marks both a null value and a missing member; callers test for
              // it rather than for null.
              return DateTime.MinValue;
            } // if (obj != null)
           }
          else {
            return DateTime.MinValue;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"CurrentAdjustmentDate"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYCurrentAdjustmentDate
    public long CurrentAdjustmentReasonCodeID {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"CurrentAdjustmentReasonCodeID")) {
            Object obj = _AccountReceivableType.InvokeMember("CurrentAdjustmentReasonCodeID",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Same Int64 conversion as AccountReceivableID. A result of 0 may mean the member is
              // absent, the value is null, or the code really is 0.
              return Convert.ToInt64(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"CurrentAdjustmentReasonCodeID"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYCurrentAdjustmentReasonCodeID
    /// <summary>
    /// Converted the same way as AdjustedBalance.
    /// </summary>
    public decimal CurrentTransfer {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"CurrentTransfer")) {
            Object obj = _AccountReceivableType.InvokeMember("CurrentTransfer",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // A string value such as "10.00" is parsed with the current culture before being
              // returned.
              return Convert.ToDecimal(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"CurrentTransfer"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYCurrentTransfer
    /// <summary>
    /// Each read reconverts the wrapped value, so a string date is parsed again on every access.
    /// </summary>
    public DateTime DueDate {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"DueDate")) {
            Object obj = _AccountReceivableType.InvokeMember("DueDate",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Culture matters here: a string like "03/04" parses to different days under
              // different cultures.
              return Convert.ToDateTime(obj);
            } // if (obj != null)
            else {
              return DateTime.MinValue;
            } // if (obj != null)
           }
          else {
            return DateTime.MinValue;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"DueDate"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYDueDate
    /// <summary>
    /// Used as a plain flag; a missing member reads as false, not as an error.
    /// </summary>
    public bool IsCredit {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"IsCredit")) {
            Object obj = _AccountReceivableType.InvokeMember("IsCredit",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Convert.ToBoolean treats any nonzero number as true and 0 as false, so both -1 and
              // 1 give true. A string must be "True" or "False" in any letter case, otherwise
              // FormatException is thrown.
              return Convert.ToBoolean(obj);
            } // if (obj != null)
            else {
              // A null value gives false, the same as a missing member, so false does not prove
              // the wrapped object said false.
              return false;
            } // if (obj != null)
           }
          else {
            return false;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"IsCredit"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYIsCredit
    public bool IsDownloadedAR {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"IsDownloadedAR")) {
            Object obj = _AccountReceivableType.InvokeMember("IsDownloadedAR",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Same Boolean conversion as IsCredit.
              return Convert.ToBoolean(obj);
            } // if (obj != null)
            else {
              return false;
            } // if (obj != null)
           }
          else {
            return false;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"IsDownloadedAR"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYIsDownloadedAR
    /// <summary>
    /// Read and returned as text; no format or uniqueness is checked here.
    /// </summary>
    public String Key {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"Key")) {
            Object obj = _AccountReceivableType.InvokeMember("Key",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // A numeric key on the wrapped object comes back as its culture-formatted text.
              return Convert.ToString(obj);
            } // if (obj != null)
            else {
              return string.Empty;
            } // if (obj != null)
           }
          else {
            return string.Empty;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"Key"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYKey
    public bool MarkedForChange {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"MarkedForChange")) {
            Object obj = _AccountReceivableType.InvokeMember("MarkedForChange",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Same Boolean conversion as IsCredit; nonzero numbers read as true.
              return Convert.ToBoolean(obj);
            } // if (obj != null)
            else {
              return false;
            } // if (obj != null)
           }
          else {
            return false;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"MarkedForChange"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYMarkedForChange
    /// <summary>
    /// A plain decimal read with no link to Balance or the payment properties.
    /// </summary>
    public decimal OriginalAmount {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"OriginalAmount")) {
            Object obj = _AccountReceivableType.InvokeMember("OriginalAmount",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToDecimal(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"OriginalAmount"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYOriginalAmount
    /// <summary>
    /// OriginalDate and OriginalDateTime below read two separate members with the same conversion;
    /// this class does not derive one from the other.
    /// </summary>
    public DateTime OriginalDate {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"OriginalDate")) {
            Object obj = _AccountReceivableType.InvokeMember("OriginalDate",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToDateTime(obj);
            } // if (obj != null)
            else {
              return DateTime.MinValue;
            } // if (obj != null)
           }
          else {
            return DateTime.MinValue;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"OriginalDate"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYOriginalDate
    /// <summary>
    /// Reads its own member "OriginalDateTime"; missing or null gives DateTime.MinValue just like
    /// OriginalDate.
    /// </summary>
    public DateTime OriginalDateTime {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"OriginalDateTime")) {
            Object obj = _AccountReceivableType.InvokeMember("OriginalDateTime",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToDateTime(obj);
            } // if (obj != null)
            else {
              return DateTime.MinValue;
            } // if (obj != null)
           }
          else {
            return DateTime.MinValue;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"OriginalDateTime"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYOriginalDateTime
    public bool Pay {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"Pay")) {
            Object obj = _AccountReceivableType.InvokeMember("Pay",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              // Same Boolean conversion as IsCredit; a missing member reads as false.
              return Convert.ToBoolean(obj);
            } // if (obj != null)
            else {
              return false;
            } // if (obj != null)
           }
          else {
            return false;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"Pay"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYPay
    /// <summary>
    /// Payment, PaymentApplied and PaymentUnApplied are each read independently. With Payment 100
    /// and PaymentApplied 60, PaymentUnApplied is whatever the wrapped object holds; nothing here
    /// computes 40 or checks the sum.
    /// </summary>
    public decimal Payment {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"Payment")) {
            Object obj = _AccountReceivableType.InvokeMember("Payment",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToDecimal(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"Payment"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYPayment
    /// <summary>
    /// Decimal conversion as in AdjustedBalance; null or missing gives 0.
    /// </summary>
    public decimal PaymentApplied {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"PaymentApplied")) {
            Object obj = _AccountReceivableType.InvokeMember("PaymentApplied",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToDecimal(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"PaymentApplied"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYPaymentApplied
    /// <summary>
    /// Member name uses "UnApplied" with a capital A; the string must match the wrapped object's
    /// member exactly for a value to come back.
    /// </summary>
    public decimal PaymentUnApplied {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"PaymentUnApplied")) {
            Object obj = _AccountReceivableType.InvokeMember("PaymentUnApplied",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToDecimal(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"PaymentUnApplied"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYPaymentUnApplied
    /// <summary>
    /// Read directly from the wrapped object; the class does not track balance changes itself.
    /// </summary>
    public decimal PreviousBalance {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"PreviousBalance")) {
            Object obj = _AccountReceivableType.InvokeMember("PreviousBalance",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToDecimal(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"PreviousBalance"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYPreviousBalance
    /// <summary>
    /// ReferenceID is read as long while ReferenceNumber below is read as text, so a number-like
    /// reference keeps leading zeros only in ReferenceNumber.
    /// </summary>
    public long ReferenceID {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"ReferenceID")) {
            Object obj = _AccountReceivableType.InvokeMember("ReferenceID",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToInt64(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"ReferenceID"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYReferenceID
    /// <summary>
    /// Text fallback is string.Empty, as with Key.
    /// </summary>
    public String ReferenceNumber {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"ReferenceNumber")) {
            Object obj = _AccountReceivableType.InvokeMember("ReferenceNumber",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToString(obj);
            } // if (obj != null)
            else {
              return string.Empty;
            } // if (obj != null)
           }
          else {
            return string.Empty;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"ReferenceNumber"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYReferenceNumber
    /// <summary>
    /// StoreCode, StoreID and StoreName are three separate reads; nothing here checks that they
    /// describe the same store.
    /// </summary>
    public String StoreCode {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"StoreCode")) {
            Object obj = _AccountReceivableType.InvokeMember("StoreCode",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToString(obj);
            } // if (obj != null)
            else {
              return string.Empty;
            } // if (obj != null)
           }
          else {
            return string.Empty;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"StoreCode"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYStoreCode
    /// <summary>
    /// Int64 conversion as in AccountReceivableID.
    /// </summary>
    public long StoreID {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"StoreID")) {
            Object obj = _AccountReceivableType.InvokeMember("StoreID",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToInt64(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"StoreID"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYStoreID
    /// <summary>
    /// Text conversion as in Key.
    /// </summary>
    public String StoreName {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"StoreName")) {
            Object obj = _AccountReceivableType.InvokeMember("StoreName",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToString(obj);
            } // if (obj != null)
            else {
              return string.Empty;
            } // if (obj != null)
           }
          else {
            return string.Empty;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"StoreName"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYStoreName
    /// <summary>
    /// Int64 conversion as in AccountReceivableID; a string "12345" is parsed to 12345, and a value
    /// above long.MaxValue throws OverflowException.
    /// </summary>
    public long TransactionNumber {
      get {
        if (_AccountReceivableObject != null) {
          if(PrileRexClassNames.MemberExists(_AccountReceivableObject,"TransactionNumber")) {
            Object obj = _AccountReceivableType.InvokeMember("TransactionNumber",System.Reflection.BindingFlags.GetProperty,null,_AccountReceivableObject,null);
            if (obj != null) {
              return Convert.ToInt64(obj);
            } // if (obj != null)
            else {
              return 0;
            } // if (obj != null)
           }
          else {
            return 0;
           } // if (PrileRexClassNames.MemberExists(_AccountReceivableObject,"TransactionNumber"))
        } // if
        else {
          throw new System.NullReferenceException(PrileRexClassNames.AccountReceivableClass);
        } // if (_AccountReceivableObject != null)
      }
      set {}
    } // PROPERTYTransactionNumber
    #endregion // Properties
    //Enum - rules server object is expected to contain
    //an EnumAccountreceivable enumeration, which will be expected to have a matching set of values
    public enum EnumAccountreceivable {
      /// <summary>
      /// -1 is the value the AccountReceivableType getter returns when it cannot read a value from
      /// the wrapped object.
      /// </summary>
      accountreceivableUnknown=-1,
      /// <summary>
      /// Members 0 to 2 must match the wrapped object's numeric values, since the getter's cast
      /// maps by number, not by name.
      /// </summary>
      accountreceivableTransactionCharge=0,
      accountreceivableFinanceCharge=1,
      /// <summary>
      /// Adding a member here changes nothing in the getter; any int the wrapped object returns is
      /// cast as-is.
      /// </summary>
      accountreceivableDebitCredit=2,
    } // Enum: EnumAccountreceivable
  } // Class: AccountReceivableClass
} // Namespace: AlbeRel
