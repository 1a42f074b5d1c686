/*
 * Wraps a late-bound register object and exposes its values through typed properties read by
 * reflection. Each scalar getter first checks that an object is wrapped. It then asks
 * PrileRexClassNames.MemberExists whether the member is present, reads it with Type.InvokeMember
 * and GetProperty, and converts the result, falling back to 0, false or the default price level.
 * Device and batch properties instead build a wrapper around the returned child object on first
 * read and cache it in a field, so later reads reuse that wrapper. The type used for every call is
 * resolved once in the protected constructor, which the public constructor chains to before
 * storing the object.
 */
using System;

namespace AlbeRel
{
  public class RegisterClass
  {
    /// <summary>
    /// The wrapped register object and the target of every InvokeMember call; when it is null the
    /// scalar getters throw NullReferenceException instead of returning a default.
    /// </summary>
    private object _registerObject;
    /// <summary>
    /// Type resolved from the register ProgID name; every late-bound read in this class goes
    /// through it, with the wrapped object as the target.
    /// </summary>
    private Type _registerType;


    #region Child Objects
    
    /// <summary>
    /// Child wrappers are created lazily by their getters and then kept for the life of this
    /// object, so each child is fetched from the register only on the first read that finds the
    /// member.
    /// </summary>
    private ReceiptPrinterClass _receiptPrinter;
    private ReceiptPrinterClass _receiptPrinter2;
    private BatchClass _batchclass;
    /// <summary>
    /// Holds its own ReceiptPrinterClass wrapper, kept apart from the ReceiptPrinter,
    /// ReceiptPrinter2 and SlipPrinter caches.
    /// </summary>
    private ReceiptPrinterClass _activePrinter;
    private ReceiptPrinterClass _slipPrinter;
    private CashDrawerClass _cashDrawer1;
    private CashDrawerClass _cashDrawer2;
    private KeyboardClass _keyboard;
    private MICRClass _micr;
    private MSRClass _msr;
    private NetDisplayClass _netDisplay;
    private PINPadClass _pinPad;
    private PoleDisplayClass _poleDisplay;
    private ScannerClass _scanner;
    private SigCapClass _sigCap;

    #endregion


    /// <summary>
    /// Resolves the type first, so a wrapper built through the public constructor already has it by
    /// the time any getter runs.
    /// </summary>
    protected RegisterClass()
    {
      _registerType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.RegisterClass);
    }

    /// <summary>
    /// Chaining to this() runs the type lookup before the object is stored; a null argument is
    /// accepted here and only surfaces as an exception when a scalar getter is read.
    /// </summary>
    public RegisterClass(Object register) : this()
    {
      _registerObject = register;
    }

    #region Public Properties

    public Int32 ID
    {
      get
      {
        if (_registerObject != null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "ID"))
          {
            // Late-bound property read; the null arguments mean the default binder and no index
            // arguments.
            Object _value = _registerType.InvokeMember("ID", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            if (_value != null)
            {
              // Convert.ToInt32 accepts numeric and numeric-string values, e.g. a boxed Int16 of 7
              // gives 7, while a value beyond the Int32 range throws OverflowException.
              return Convert.ToInt32(_value);
            }
            else
            {
              return 0;
            }
          }
          else
          {
            // A missing member is reported as 0, the same as a null value, so callers cannot tell
            // the two cases apart.
            return 0;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.RegisterClass);
        }
      }
      set { }
    }

    public Int32 Number
    {
      get
      {
        if (_registerObject != null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "Number"))
          {
            Object _value = _registerType.InvokeMember("Number", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            if (_value != null)
            {
              return Convert.ToInt32(_value);
            }
            else
            {
              return 0;
            }
          }
          else
          {
            return 0;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.RegisterClass);
        }          
      }
      set { }
    }

    public ReceiptPrinterClass ReceiptPrinter
    {
      get
      {
        // The lookup is retried on every read while the field is still null, for example after the
        // member was absent last time; once the field is set, the cached wrapper is returned
        // without contacting the register again.
        if (_receiptPrinter == null)
        {
          // When the member is absent the field stays null and the getter returns null.
          if (PrileRexClassNames.MemberExists(_registerObject, "ReceiptPrinter"))
          {
            Object _printer = _registerType.InvokeMember("ReceiptPrinter", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            // The returned object is wrapped as it is, including when the register returns null.
            _receiptPrinter = new ReceiptPrinterClass(_printer);
          }
        }
        return _receiptPrinter;
      }
      set { }
    }

    public ReceiptPrinterClass ReceiptPrinter2
    {
      get
      {
        if (_receiptPrinter2 == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "ReceiptPrinter2"))
          {
            Object _printer = _registerType.InvokeMember("ReceiptPrinter2", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _receiptPrinter2 = new ReceiptPrinterClass(_printer);
          }
        }
        return _receiptPrinter2;
      }
      set { }
    }

    public BatchClass Batch
    {
      get
      {
        if (_batchclass == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "Batch"))
          {
            Object _batch = _registerType.InvokeMember("Batch", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _batchclass = new BatchClass(_batch);
          }
        }
        return _batchclass;
      }
      set { }
    }

    public ReceiptPrinterClass ActivePrinter
    {
      get
      {
        if (_activePrinter == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "ActivePrinter"))
          {
            Object _printer = _registerType.InvokeMember("ActivePrinter", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _activePrinter = new ReceiptPrinterClass(_printer);
          }
        }
        return _activePrinter;
      }
      set { }
    }

    public CashDrawerClass CashDrawer1
    {
      get
      {
        if (_cashDrawer1 == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "CashDrawer1"))
          {
            Object _drawer1 = _registerType.InvokeMember("CashDrawer1", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _cashDrawer1 = new CashDrawerClass(_drawer1);
          }
        }
        return _cashDrawer1;
      }
      set { }
    }

    /// <summary>
    /// True only when the member exists and its value converts to true; a missing member and a null
    /// value both give false.
    /// </summary>
    public Boolean CashDrawer1Enabled
    {
      get
      {
        if (_registerObject != null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "CashDrawer1Enabled"))
          {
            Object _value = _registerType.InvokeMember("CashDrawer1Enabled", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            // The null test comes first, so a null value yields false before Convert.ToBoolean
            // runs. A boxed bool converts directly, a string such as "True" parses, and any other
            // string throws FormatException.
            return (_value != null && Convert.ToBoolean(_value));
          }
          else
          {
            return false;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.TransactionClass);
        }
      }
      set { }
    }

    public CashDrawerClass CashDrawer2
    {
      get
      {
        if (_cashDrawer2 == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "CashDrawer2"))
          {
            Object _drawer2 = _registerType.InvokeMember("CashDrawer2", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _cashDrawer2 = new CashDrawerClass(_drawer2);
          }
        }
        return _cashDrawer2;
      }
      set { }
    }

    public Boolean CashDrawer2Enabled
    {
      get
      {
        if (_registerObject != null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "CashDrawer2Enabled"))
          {
            Object _value = _registerType.InvokeMember("CashDrawer2Enabled", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            return (_value != null && Convert.ToBoolean(_value));
          }
          else
          {
            return false;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.TransactionClass);
        }

      }
      set { }
    }

    /// <summary>
    /// Returns the TransactionClass enum, not the EnumPriceLevel nested in this class.
    /// </summary>
    public TransactionClass.EnumPriceLevel DefaultPriceLevel
    {
      get
      {
        if (_registerObject != null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "DefaultPriceLevel"))
          {
            Object _value = _registerType.InvokeMember("DefaultPriceLevel", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            if (_value != null)
            {
              // This is an unboxing cast. It succeeds only when the boxed value is
              // TransactionClass.EnumPriceLevel or its underlying integer type, and otherwise
              // throws InvalidCastException. For example, a boxed Int32 of 2 becomes the member
              // whose value is 2.
              return (TransactionClass.EnumPriceLevel)_value;
            }
            else
            {
              // A null value and a missing member both fall back to priceLevelDefault.
              return TransactionClass.EnumPriceLevel.priceLevelDefault;
            }
          }
          else
          {
            return TransactionClass.EnumPriceLevel.priceLevelDefault;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.TransactionClass);
        }

      }
      set { }
    }

    public Int64 DefaultServiceID
    {
      get
      {
        if (_registerObject != null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "DefaultServiceID"))
          {
            Object _value = _registerType.InvokeMember("DefaultServiceID", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            if (_value != null)
            {
              // The value passes through Int32 before being widened to Int64, so its usable range
              // is that of Int32. For example, 42 returns 42, while a value above Int32.MaxValue
              // throws OverflowException.
              return Convert.ToInt32(_value);
            }
            else
            {
              return 0;
            }
          }
          else
          {
            return 0;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.TransactionClass);
        }
      }
      set { }
    }

    public KeyboardClass Keyboard
    {
      get
      {
        if (_keyboard == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "Keyboard"))
          {
            Object _key = _registerType.InvokeMember("Keyboard", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _keyboard = new KeyboardClass(_key);
          }
        }
        return _keyboard;
      }
      set { }
    }

    public MICRClass MICR
    {
      get
      {
        if (_micr == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "MICR"))
          {
            Object _micr2 = _registerType.InvokeMember("MICR", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _micr = new MICRClass(_micr2);
          }
        }
        return _micr;
      }
      set { }
    }

    public MSRClass MSR
    {
      get
      {
        if (_msr == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "MSR"))
          {
            Object _msr2 = _registerType.InvokeMember("MSR", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _msr = new MSRClass(_msr2);
          }
        }
        return _msr;
      }
      set { }
    }

    public NetDisplayClass NetDisplay
    {
      get
      {
        if (_netDisplay == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "NetDisplay"))
          {
            Object _nDisplay = _registerType.InvokeMember("NetDisplay", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _netDisplay = new NetDisplayClass(_nDisplay);
          }
        }
        return _netDisplay;
      }
      set { }
    }

    public PINPadClass PINPad
    {
      get
      {
        if (_pinPad == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "PINPad"))
          {
            Object _pinpad = _registerType.InvokeMember("PINPad", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _pinPad = new PINPadClass(_pinpad);
          }
        }
        return _pinPad;
      }
      set { }
    }

    public PoleDisplayClass PoleDisplay
    {
      get
      {
        if (_poleDisplay == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "PoleDisplay"))
          {
            Object _poleDisplay2 = _registerType.InvokeMember("PoleDisplay", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            // This is the only device getter that does not wrap a null result. While the register
            // returns null the field stays null, and the lookup repeats on the next read.
            if (_poleDisplay2 != null)
            {
              _poleDisplay = new PoleDisplayClass(_poleDisplay2);
            }
          }
        }
        return _poleDisplay;
      }
      set { }
    }

    public ScannerClass Scanner
    {
      get
      {
        if (_scanner == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "Scanner"))
          {
            Object _scanner2 = _registerType.InvokeMember("Scanner", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _scanner = new ScannerClass(_scanner2);
          }
        }
        return _scanner;
      }
      set { }
    }

    public SigCapClass SigCap
    {
      get
      {
        if (_sigCap == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "SigCap"))
          {
            Object _sigCap2 = _registerType.InvokeMember("SigCap", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _sigCap = new SigCapClass(_sigCap2);
          }
        }
        return _sigCap;
      }
      set { }
    }

    public ReceiptPrinterClass SlipPrinter
    {
      get
      {
        if (_slipPrinter == null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "SlipPrinter"))
          {
            Object _printer = _registerType.InvokeMember("SlipPrinter", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            _slipPrinter = new ReceiptPrinterClass(_printer);
          }
        }
        return _slipPrinter;
      }
      set { }
    }

    public Int64 ZZBatchNumber
    {
      get
      {
        if (_registerObject != null)
        {
          if (PrileRexClassNames.MemberExists(_registerObject, "ZZBatchNumber"))
          {
            Object _value = _registerType.InvokeMember("ZZBatchNumber", System.Reflection.BindingFlags.GetProperty, null, _registerObject, null);
            if (_value != null)
            {
              // As in DefaultServiceID, the value is limited to the Int32 range by this conversion
              // before it is widened to the Int64 return type.
              return Convert.ToInt32(_value);
            }
            else
            {
              return 0;
            }
          }
          else
          {
            return 0;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.TransactionClass);
        }

      }
      set { }
    }
    #endregion


    #region Public Methods

    /// <summary>
    /// Values run from 0 to 3; DefaultPriceLevel returns TransactionClass.EnumPriceLevel, so these
    /// members are not linked to that property by type.
    /// </summary>
    public enum EnumPriceLevel
    {
      pricelevelDefault = 0,
      priceLevelA = 1,
      priceLevelB = 2,
      priceLevelC = 3,
    }


    public void Add(Object obj)
    {
    }

    #endregion

    #region Private Methods

    #endregion

  }
}
