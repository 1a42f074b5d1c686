/*
 * Wraps one late-bound transaction item object and exposes its properties as typed, read-only
 * values through reflection. Every getter except Taxes follows the same path. It rejects a null
 * wrapped object with a NullReferenceException. It asks PrileRexClassNames.MemberExists whether
 * the object has the member, reads it with InvokeMember on the Type resolved in the constructor,
 * and converts the result with the Convert class or an enum cast. A missing member or a null
 * result gives a type default (0, false, string.Empty, DateTime.MinValue or the zero enum value)
 * instead of an error. All setters and Add accept a value and discard it, so nothing is ever
 * written back to the wrapped object.
 */
using System;

namespace AlbeRel
{
  /// <summary>
  /// Keeps two pieces of state that must agree: the object being read, which comes from the caller,
  /// and the Type used to read it, which comes from a name lookup. Getters invoke members through
  /// that stored Type rather than through the object's own runtime type, so callers must pass an
  /// object that this Type can read.
  /// </summary>
  public class TransactionItemClass
  {
    /// <summary>
    /// The object every getter reads. It is null only when the protected constructor runs alone or
    /// when null is passed in, and in either case every getter, Taxes included, throws.
    /// </summary>
    private object _transactionItemObject;
    /// <summary>
    /// Resolved once per instance and reused by every InvokeMember call. If the lookup in the
    /// constructor gives null, the first getter that reaches InvokeMember fails on the null Type
    /// rather than returning a default.
    /// </summary>
    private System.Type _transactionItemType;
    /// <summary>
    /// Cache for the Taxes wrapper. It starts as null, is replaced on each Taxes read that finds
    /// the member, and is left as it was when the member is missing.
    /// </summary>
    private ItemTaxClass _itemTax;

    /// <summary>
    /// Sets only the Type and leaves the wrapped object null, so every getter on an instance built
    /// through this constructor alone throws NullReferenceException.
    /// </summary>
    protected TransactionItemClass()
    {
      // The Type is looked up by the TransactionItemClass name constant here, once, so property
      // reads do not repeat the lookup.
      _transactionItemType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.TransactionItemClass);
    }

    /// <summary>
    /// Chains to the protected constructor first, so the Type is resolved before the object is
    /// stored. A null argument is accepted here, and then every later getter throws instead of
    /// returning defaults.
    /// </summary>
    public TransactionItemClass(Object transactionItem) : this()
    {
      // Only the reference is stored. Getters read live values from this object on every access,
      // so results reflect its state at read time, not at construction.
      _transactionItemObject = transactionItem;
    }

    /// <summary>
    /// Checks the wrapped object for null before testing for the member. A missing object is
    /// therefore reported as an error, while a missing member only gives 0.
    /// </summary>
    public int ID
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "ID"))
          {
            // GetProperty with a null argument array reads a parameterless property. The
            // MemberExists test just above keeps InvokeMember from being reached for an absent
            // name, where it would throw instead of falling back to 0.
            object x = _transactionItemType.InvokeMember(
              "ID",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // Convert.ToInt32 rounds fractional inputs half to even, so 2.5 becomes 2 and 3.5
            // becomes 4. It parses numeric strings such as "42" and throws OverflowException
            // outside the Int32 range.
            if (x != null)
              return Convert.ToInt32(x);
            // A null property value and an absent member both come out as 0, so callers cannot
            // tell either case from a genuine 0.
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }

      // Assignments to ID compile but have no effect. The wrapped object keeps its value, and the
      // next read returns it unchanged.
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Int32 is the same type as int, so this getter converts, rounds and defaults exactly as ID
    /// does.
    /// </summary>
    public Int32 DepartmentID
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "DepartmentID"))
          {
            object x = _transactionItemType.InvokeMember(
              "DepartmentID",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // A boxed bool is accepted here and becomes 1 or 0, since Convert.ToInt32 converts
            // booleans as well as numbers.
            if (x != null)
              return Convert.ToInt32(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Read with the same Int32 handling as DepartmentID. An absent member reads as 0 with no
    /// exception.
    /// </summary>
    public Int32 CategoryID
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "CategoryID"))
          {
            object x = _transactionItemType.InvokeMember(
              "CategoryID",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToInt32(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// The money getters (Cost, Price, PriceA to PriceC, PriceEnteredPOS, the bounds, MSRP,
    /// SalePrice, TaxFixedAmount) all return decimal and fall back to 0.
    /// </summary>
    public decimal Cost
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "Cost"))
          {
            object x = _transactionItemType.InvokeMember(
              "Cost",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // Convert.ToDecimal keeps a decimal unchanged and converts a double to at most 15
            // significant digits, so a double 0.1 becomes exactly 0.1m. Values outside the decimal
            // range throw OverflowException.
            if (x != null)
              return Convert.ToDecimal(x);
            // The int literal 0 converts implicitly to 0m, the decimal zero returned for a null
            // value.
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// The string getters all share this shape: convert a non-null value to text, and map a null
    /// value or an absent member to string.Empty.
    /// </summary>
    public string ItemLookupCode
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "ItemLookupCode"))
          {
            object x = _transactionItemType.InvokeMember(
              "ItemLookupCode",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // Convert.ToString formats non-string values with the current culture, so a numeric
            // 1234.5 may come back as "1234,5" under a culture that uses a comma for decimals.
            if (x != null)
              return Convert.ToString(x);
            // A null value becomes string.Empty rather than null, so callers can use the result
            // without a null check.
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Same string handling as ItemLookupCode. An absent member and an empty value both read as
    /// string.Empty.
    /// </summary>
    public string Description
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "Description"))
          {
            object x = _transactionItemType.InvokeMember(
              "Description",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// An object without this member reads as string.Empty, the same result as an item whose value
    /// is empty.
    /// </summary>
    public string ItemNotes
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "ItemNotes"))
          {
            object x = _transactionItemType.InvokeMember(
              "ItemNotes",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// SubDescription1, 2 and 3 read three separate members with identical string handling. A
    /// change to the conversion or the default in one of them should be made in all three to keep
    /// them consistent.
    /// </summary>
    public string SubDescription1
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "SubDescription1"))
          {
            object x = _transactionItemType.InvokeMember(
              "SubDescription1",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public string SubDescription2
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "SubDescription2"))
          {
            object x = _transactionItemType.InvokeMember(
              "SubDescription2",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public string SubDescription3
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "SubDescription3"))
          {
            object x = _transactionItemType.InvokeMember(
              "SubDescription3",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Read fresh on every access, so two reads of Price in one calculation can differ if the
    /// wrapped object changes between them. Copy the value to a local variable when a consistent
    /// number is needed.
    /// </summary>
    public decimal Price
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "Price"))
          {
            object x = _transactionItemType.InvokeMember(
              "Price",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // The same decimal conversion as Cost. A string value is parsed with the current
            // culture, so "12.50" and "12,50" are read differently depending on that culture.
            if (x != null)
              return Convert.ToDecimal(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Text is returned as the wrapped object supplies it; no trimming or case change is done here.
    /// </summary>
    public string BinLocation
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "BinLocation"))
          {
            object x = _transactionItemType.InvokeMember(
              "BinLocation",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// An absent member gives string.Empty, which looks the same as a reason that has been left
    /// blank.
    /// </summary>
    public string BlockSalesReason
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "BlockSalesReason"))
          {
            object x = _transactionItemType.InvokeMember(
              "BlockSalesReason",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// BlockSalesType maps the wrapped object's integer onto these values by number through a cast,
    /// so it is the numbers, not the names, that must match that object.
    /// </summary>
    public enum EnumBlockSalesType
    {
      /// <summary>
      /// The zero member is also the fallback for a null value or a missing member, so a failed
      /// read cannot be told apart from a real blockSalesNone.
      /// </summary>
      blockSalesNone = 0,
      blockSalesOneTime = 1,
      blockSalesSchedule = 2
    }

    /// <summary>
    /// One of two getters (with ItemType) that cast rather than call Convert, which makes it
    /// stricter about the boxed type it receives.
    /// </summary>
    public EnumBlockSalesType BlockSalesType
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "BlockSalesType"))
          {
            object x = _transactionItemType.InvokeMember(
              "BlockSalesType",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // This cast unboxes rather than converts. It succeeds for a boxed int or
            // EnumBlockSalesType, but a boxed short, long, double or string throws
            // InvalidCastException. An int outside 0 to 2 still casts, giving an unnamed value
            // such as (EnumBlockSalesType)7.
            if (x != null)
              return (EnumBlockSalesType)x;
            return EnumBlockSalesType.blockSalesNone;
          }
          else
            return EnumBlockSalesType.blockSalesNone;
        else
          throw (new NullReferenceException(PrileRexClassNames.CustomerClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Whole-number getter with the Int32 rounding of ID. Negative numbers pass through unchanged,
    /// since no range check is applied.
    /// </summary>
    public int ExpirationDays
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "ExpirationDays"))
          {
            object x = _transactionItemType.InvokeMember(
              "ExpirationDays",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToInt32(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Same string shape as Description, but it reads its own member, so an object may have one and
    /// not the other.
    /// </summary>
    public string ExtendedDescription
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "ExtendedDescription"))
          {
            object x = _transactionItemType.InvokeMember(
              "ExtendedDescription",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// The boolean getters all share this shape and fall back to false for a null value or an
    /// absent member.
    /// </summary>
    public bool FoodStampable
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "FoodStampable"))
          {
            object x = _transactionItemType.InvokeMember(
              "FoodStampable",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // Convert.ToBoolean treats any nonzero number as true, so -1 and 1 both give true. It
            // parses "True" and "False" without regard to case, and any other string throws
            // FormatException.
            if (x != null)
              return Convert.ToBoolean(x);
            // false serves both for a null value and, in the else branch, for a missing member.
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Reads the flag on every access; nothing is cached between reads.
    /// </summary>
    public bool HasSerialNumber
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "HasSerialNumber"))
          {
            object x = _transactionItemType.InvokeMember(
              "HasSerialNumber",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public bool HasVoucherExpirationDate
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "HasVoucherExpirationDate"))
          {
            object x = _transactionItemType.InvokeMember(
              "HasVoucherExpirationDate",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Declared Int32, while ParentItem, SupplierID and TaxID are read as long. A value above
    /// Int32.MaxValue therefore throws OverflowException here where those getters would not.
    /// </summary>
    public Int32 HQID
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "HQID"))
          {
            object x = _transactionItemType.InvokeMember(
              "HQID",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToInt32(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// A missing member reads as false, the same as an explicit false from the wrapped object.
    /// </summary>
    public bool Inactive
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "Inactive"))
          {
            object x = _transactionItemType.InvokeMember(
              "Inactive",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public bool IsAutoGenerated
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "IsAutoGenerated"))
          {
            object x = _transactionItemType.InvokeMember(
              "IsAutoGenerated",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Read on its own, separately from BlockSalesType and BlockSalesReason. The three values are
    /// not checked against one another here.
    /// </summary>
    public bool IsBlocked
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "IsBlocked"))
          {
            object x = _transactionItemType.InvokeMember(
              "IsBlocked",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public bool IsGlobalVoucherItem
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "IsGlobalVoucherItem"))
          {
            object x = _transactionItemType.InvokeMember(
              "IsGlobalVoucherItem",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Uses the shared boolean conversion, so a numeric 0 from the wrapped object reads as false
    /// and any other number reads as true.
    /// </summary>
    public bool IsItemCanNotBeSold
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "IsItemCanNotBeSold"))
          {
            object x = _transactionItemType.InvokeMember(
              "IsItemCanNotBeSold",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public bool IsItemCanNotReturned
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "IsItemCanNotReturned"))
          {
            object x = _transactionItemType.InvokeMember(
              "IsItemCanNotReturned",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public bool ItemExistsInHQ
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "ItemExistsInHQ"))
          {
            object x = _transactionItemType.InvokeMember(
              "ItemExistsInHQ",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Ten values numbered 0 through 9. ItemType maps the wrapped object's integer onto them by
    /// number through a cast, so the values must stay fixed.
    /// </summary>
    public enum EnumItemType
    {
      /// <summary>
      /// Returned by ItemType for a missing member or a null result as well as for a real standard
      /// item.
      /// </summary>
      itemTypeStandard = 0,
      itemTypeSerialized = 1,
      itemTypeMatrix = 2,
      itemTypeKit = 3,
      itemTypeLotMatrix = 4,
      itemTypeGasoline = 5,
      itemTypeWeighed = 6,
      itemTypeNonInventory = 7,
      itemTypeAssembly = 8,
      itemTypeVoucher = 9
    }

    public EnumItemType ItemType
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "ItemType"))
          {
            object x = _transactionItemType.InvokeMember(
              "ItemType",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // The same unboxing cast as BlockSalesType: a boxed int works, other numeric boxes
            // throw InvalidCastException, and a number such as 12 gives an unnamed EnumItemType
            // that matches no member.
            if (x != null)
              return (EnumItemType)x;
            return EnumItemType.itemTypeStandard;
          }
          else
            return EnumItemType.itemTypeStandard;
        else
          throw (new NullReferenceException(PrileRexClassNames.CustomerClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Returned as text. A non-string value is formatted through Convert.ToString, and a missing
    /// member gives string.Empty.
    /// </summary>
    public string Key
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "Key"))
          {
            object x = _transactionItemType.InvokeMember(
              "Key",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Int32 getter with the same rounding and overflow behaviour as ID. An absent member gives 0.
    /// </summary>
    public Int32 MessageAgeLimit
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "MessageAgeLimit"))
          {
            object x = _transactionItemType.InvokeMember(
              "MessageAgeLimit",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToInt32(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// A boolean getter. As with every getter here, its setter does not pass a new value to the
    /// wrapped object.
    /// </summary>
    public bool MessageDisplayed
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "MessageDisplayed"))
          {
            object x = _transactionItemType.InvokeMember(
              "MessageDisplayed",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public string MessageText
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "MessageText"))
          {
            object x = _transactionItemType.InvokeMember(
              "MessageText",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public string MessageTitle
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "MessageTitle"))
          {
            object x = _transactionItemType.InvokeMember(
              "MessageTitle",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Decimal getter with the shared money handling. A missing member reads as 0, not as the value
    /// of Price.
    /// </summary>
    public decimal MSRP
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "MSRP"))
          {
            object x = _transactionItemType.InvokeMember(
              "MSRP",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDecimal(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public bool NotDiscountable
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "NotDiscountable"))
          {
            object x = _transactionItemType.InvokeMember(
              "NotDiscountable",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// The text is returned as read; this class does not use it to format any number.
    /// </summary>
    public string NumberFormat
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "NumberFormat"))
          {
            object x = _transactionItemType.InvokeMember(
              "NumberFormat",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public bool OnSale
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "OnSale"))
          {
            object x = _transactionItemType.InvokeMember(
              "OnSale",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public bool OriginallyTaxable
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "OriginallyTaxable"))
          {
            object x = _transactionItemType.InvokeMember(
              "OriginallyTaxable",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Read as long rather than int, so larger identifiers do not overflow.
    /// </summary>
    public long ParentItem
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "ParentItem"))
          {
            object x = _transactionItemType.InvokeMember(
              "ParentItem",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // Convert.ToInt64 widens int values without loss and rounds doubles half to even, so
            // 7.5 becomes 8 and 6.5 becomes 6.
            if (x != null)
              return Convert.ToInt64(x);
            // The int literal 0 widens to 0L for a null value.
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Returned as Double, so a fractional quantity such as 0.5 is kept rather than rounded.
    /// </summary>
    public Double ParentQuantity
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "ParentQuantity"))
          {
            object x = _transactionItemType.InvokeMember(
              "ParentQuantity",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDouble(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// A string getter with the shared string handling. A missing member and an empty name both
    /// read as string.Empty.
    /// </summary>
    public string PictureName
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "PictureName"))
          {
            object x = _transactionItemType.InvokeMember(
              "PictureName",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// PriceA, PriceB and PriceC each read their own member and default to 0 on their own, so one
    /// missing member leaves the other two unaffected.
    /// </summary>
    public decimal PriceA
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "PriceA"))
          {
            object x = _transactionItemType.InvokeMember(
              "PriceA",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDecimal(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public decimal PriceB
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "PriceB"))
          {
            object x = _transactionItemType.InvokeMember(
              "PriceB",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDecimal(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public decimal PriceC
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "PriceC"))
          {
            object x = _transactionItemType.InvokeMember(
              "PriceC",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDecimal(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Another decimal getter, read separately from Price. The two are not related to each other
    /// here.
    /// </summary>
    public decimal PriceEnteredPOS
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "PriceEnteredPOS"))
          {
            object x = _transactionItemType.InvokeMember(
              "PriceEnteredPOS",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDecimal(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// PriceLowerBound and PriceUpperBound are read separately and are not compared with each
    /// other, so callers should not assume the lower bound is at most the upper one. When both
    /// members are missing, both read as 0, a range that admits only 0.
    /// </summary>
    public decimal PriceLowerBound
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "PriceLowerBound"))
          {
            object x = _transactionItemType.InvokeMember(
              "PriceLowerBound",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDecimal(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// A boolean getter that returns false for a missing member.
    /// </summary>
    public bool PriceMustBeEntered
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "PriceMustBeEntered"))
          {
            object x = _transactionItemType.InvokeMember(
              "PriceMustBeEntered",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public decimal PriceUpperBound
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "PriceUpperBound"))
          {
            object x = _transactionItemType.InvokeMember(
              "PriceUpperBound",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDecimal(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// The quantity getters return Double, so fractional quantities such as 2.5 pass through. A
    /// missing member reads as a quantity of 0.
    /// </summary>
    public Double QuantityAvailable
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "QuantityAvailable"))
          {
            object x = _transactionItemType.InvokeMember(
              "QuantityAvailable",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDouble(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Read on its own member. No relation to QuantityOnHand, QuantityAvailable or QuantityReserved
    /// is computed or enforced here.
    /// </summary>
    public Double QuantityCommitted
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "QuantityCommitted"))
          {
            object x = _transactionItemType.InvokeMember(
              "QuantityCommitted",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDouble(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Read as a string even though the name ends in ID, unlike the integer ID getters, so a
    /// numeric 3 comes back as "3".
    /// </summary>
    public string QuantityDiscountID
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "QuantityDiscountID"))
          {
            object x = _transactionItemType.InvokeMember(
              "QuantityDiscountID",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// A boolean getter with the shared Convert.ToBoolean handling and a false fallback.
    /// </summary>
    public bool QuantityEntryNotAllowed
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "QuantityEntryNotAllowed"))
          {
            object x = _transactionItemType.InvokeMember(
              "QuantityEntryNotAllowed",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Double getter. A negative value from the wrapped object is returned as it is, with no
    /// clamping.
    /// </summary>
    public Double QuantityOnHand
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "QuantityOnHand"))
          {
            object x = _transactionItemType.InvokeMember(
              "QuantityOnHand",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDouble(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public Double QuantityReserved
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "QuantityReserved"))
          {
            object x = _transactionItemType.InvokeMember(
              "QuantityReserved",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDouble(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public bool RequiresSerialNumber
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "RequiresSerialNumber"))
          {
            object x = _transactionItemType.InvokeMember(
              "RequiresSerialNumber",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Returns DateTime rather than DateTime?, so "no value" has to be shown by a sentinel.
    /// </summary>
    public DateTime SaleEndDate
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "SaleEndDate"))
          {
            object x = _transactionItemType.InvokeMember(
              "SaleEndDate",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // Convert.ToDateTime keeps a DateTime value and parses strings with the current
            // culture, throwing FormatException on text it cannot read. Numeric values throw
            // InvalidCastException rather than being treated as dates.
            if (x != null)
              return Convert.ToDateTime(x);
            // DateTime.MinValue stands for a missing or null value. Callers testing for an unset
            // date must compare against it, not against null.
            return DateTime.MinValue;
          }
          else
            return DateTime.MinValue;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Decimal getter that reads its own member. When that member is missing it gives 0, not the
    /// value of Price.
    /// </summary>
    public decimal SalePrice
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "SalePrice"))
          {
            object x = _transactionItemType.InvokeMember(
              "SalePrice",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDecimal(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// The same conversion and DateTime.MinValue fallback as SaleEndDate. The two are read
    /// separately, so one can be MinValue while the other holds a real date.
    /// </summary>
    public DateTime SaleStartDate
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "SaleStartDate"))
          {
            object x = _transactionItemType.InvokeMember(
              "SaleStartDate",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDateTime(x);
            return DateTime.MinValue;
          }
          else
            return DateTime.MinValue;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Int32 getter. A missing member reads as a count of 0.
    /// </summary>
    public Int32 SerialNumberCount
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "SerialNumberCount"))
          {
            object x = _transactionItemType.InvokeMember(
              "SerialNumberCount",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToInt32(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Long getter with the same widening and rounding as ParentItem.
    /// </summary>
    public long SupplierID
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "SupplierID"))
          {
            object x = _transactionItemType.InvokeMember(
              "SupplierID",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToInt64(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    public bool Taxable
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "Taxable"))
          {
            object x = _transactionItemType.InvokeMember(
              "Taxable",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToBoolean(x);
            return false;
          }
          else
            return false;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// The only getter that returns a wrapper object instead of a converted value.
    /// </summary>
    public ItemTaxClass Taxes
    {
      get
      {
        // This getter has no default of its own. It returns whatever the cache holds after the
        // optional refresh below.
        if (_transactionItemObject != null)
        {
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "Taxes"))
          {
            // The raw result goes to ItemTaxClass without a null check, so a null property value
            // is wrapped as it is rather than replaced by a default.
            object x = _transactionItemType.InvokeMember(
              "Taxes",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            // Each read that finds the member builds and caches a new wrapper, so two reads return
            // different ItemTaxClass instances. Keep a reference if object identity matters.
            _itemTax = new ItemTaxClass(x);
          }

          // When the member is missing, this returns the wrapper cached by an earlier read, or
          // null if no read has found the member yet.
          return _itemTax;
        }
        else
          throw (new NullReferenceException(PrileRexClassNames.ItemTaxClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Decimal getter with a fallback of 0m. This class does not combine it with TaxRate.
    /// </summary>
    public decimal TaxFixedAmount
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "TaxFixedAmount"))
          {
            object x = _transactionItemType.InvokeMember(
              "TaxFixedAmount",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDecimal(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Read as long.
    /// </summary>
    public long TaxID
    {
      // Falls back to 0L for a null value or a missing member, the same as the other numeric
      // getters.
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "TaxID"))
          {
            object x = _transactionItemType.InvokeMember(
              "TaxID",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToInt64(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Returned as Double, so a fractional rate such as 8.25 survives.
    /// </summary>
    public Double TaxRate
    {
      // No scaling is applied, so the value keeps the unit the wrapped object uses: 8.25 stays
      // 8.25 and is not turned into 0.0825.
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "TaxRate"))
          {
            object x = _transactionItemType.InvokeMember(
              "TaxRate",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDouble(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// A string getter. The unit text is returned as read, and a missing member gives string.Empty.
    /// </summary>
    public string UnitOfMeasure
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "UnitOfMeasure"))
          {
            object x = _transactionItemType.InvokeMember(
              "UnitOfMeasure",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToString(x);
            return string.Empty;
          }
          else
            return string.Empty;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      set
      {
        // NOP - nothing to do here
      }
    }

    /// <summary>
    /// Double getter. A missing member reads as 0, which looks the same as a genuine zero weight.
    /// </summary>
    public double Weight
    {
      get
      {
        if (_transactionItemObject != null)
          if (PrileRexClassNames.MemberExists(_transactionItemObject, "Weight"))
          {
            object x = _transactionItemType.InvokeMember(
              "Weight",
              System.Reflection.BindingFlags.GetProperty,
              null,
              _transactionItemObject,
              null);
            if (x != null)
              return Convert.ToDouble(x);
            return 0;
          }
          else
            return 0;
        else
          throw (new NullReferenceException(PrileRexClassNames.TransactionItemClass));
      }
      // Writes to Weight are discarded like every other property write in this class. To change a
      // value, change the wrapped object itself.
      set
      {
        // NOP - nothing to do here
      }
    }

    // METHODS

    public void Add(Object obj)
    {
      // DO NOTHING - NOT CURRENTLY SUPPORTED BY TRANSACTION ITEMS
    }
  }
}
