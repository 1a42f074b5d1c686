/*
 * Read-only view of a late-bound sales rep object. Each getter checks that an object is wrapped,
 * asks PrileRexClassNames.MemberExists about the member, reads it with Type.InvokeMember and
 * converts it. A missing member and a null value both map to 0 or String.Empty, while a null
 * wrapped object throws NullReferenceException. The type used for every call comes from the
 * protected constructor, which the public constructor chains to.
 */
using System;

namespace AlbeRel
{
  public class SalesRepClass
  {
    /// <summary>
    /// Target of every InvokeMember call; when it is null, each getter throws instead of returning
    /// a default.
    /// </summary>
    private object _salesRepObject;
    private Type _salesRepType;

    protected SalesRepClass()
    {
      // Resolved before the public constructor stores the object, so the type is already set when
      // any getter runs.
      _salesRepType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.SalesRepClass);
    }

    public SalesRepClass(Object salesRep) : this()
    {
      _salesRepObject = salesRep;
    }

    #region Public Properties

    public Int32 ID
    {
      get
      {
        if (_salesRepObject != null)
        {
          if (PrileRexClassNames.MemberExists(_salesRepObject, "ID"))
          {
            Object objValue = _salesRepType.InvokeMember("ID", System.Reflection.BindingFlags.GetProperty, null, _salesRepObject, null);
            if (objValue != null)
            {
              // Values outside the Int32 range throw OverflowException during this conversion.
              return Convert.ToInt32(objValue);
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
          throw new NullReferenceException(PrileRexClassNames.SalesRepClass);
        }
      }
      set { }
    }

    
    /// <summary>
    /// Returned as a string rather than an integer; Convert.ToString turns a boxed number such as
    /// 15 into "15".
    /// </summary>
    public String Number
    {
      get
      {
        if (_salesRepObject != null)
        {
          if (PrileRexClassNames.MemberExists(_salesRepObject, "Number"))
          {
            Object objValue = _salesRepType.InvokeMember("Number", System.Reflection.BindingFlags.GetProperty, null, _salesRepObject, null);
            if (objValue != null)
            {
              return Convert.ToString(objValue);
            }
            else
            {
              return String.Empty;
            }
          }
          else
          {
            return String.Empty;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.SalesRepClass);
        }
      }
      set { }
    }

    public String Name
    {
      get
      {
        if (_salesRepObject != null)
        {
          if (PrileRexClassNames.MemberExists(_salesRepObject, "Name"))
          {
            Object objValue = _salesRepType.InvokeMember("Name", System.Reflection.BindingFlags.GetProperty, null, _salesRepObject, null);
            if (objValue != null)
            {
              return Convert.ToString(objValue);
            }
            else
            {
              // An empty string stands for both a null value and a missing member, so the two
              // cannot be told apart.
              return String.Empty;
            }
          }
          else
          {
            return String.Empty;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.SalesRepClass);
        }
      }
      set { }
    }

    /// <summary>
    /// Convert.ToInt16 limits the value to the range -32768 to 32767. For example, 25 gives 25, and
    /// 40000 throws OverflowException. A double is rounded half to even, so 12.5 gives 12 and 13.5
    /// gives 14.
    /// </summary>
    public Int16 FixedRate
    {
      get
      {
        if (_salesRepObject != null)
        {
          if (PrileRexClassNames.MemberExists(_salesRepObject, "FixedRate"))
          {
            Object objValue = _salesRepType.InvokeMember("FixedRate", System.Reflection.BindingFlags.GetProperty, null, _salesRepObject, null);
            if (objValue != null)
            {
              return Convert.ToInt16(objValue);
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
          throw new NullReferenceException(PrileRexClassNames.SalesRepClass);
        }
      }
      set { }
    }

    /// <summary>
    /// Uses the same Int16 conversion and 0 fallback as FixedRate, so the same range limit applies.
    /// </summary>
    public Int16 PercentOfProfit
    {
      get
      {
        if (_salesRepObject != null)
        {
          if (PrileRexClassNames.MemberExists(_salesRepObject, "PercentOfProfit"))
          {
            Object objValue = _salesRepType.InvokeMember("PercentOfProfit", System.Reflection.BindingFlags.GetProperty, null, _salesRepObject, null);
            if (objValue != null)
            {
              return Convert.ToInt16(objValue);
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
          throw new NullReferenceException(PrileRexClassNames.SalesRepClass);
        }
      }
      set { }
    }

    /// <summary>
    /// A value of 0 can mean a stored zero, a null value or a missing member.
    /// </summary>
    public Int16 PercentOfSale
    {
      get
      {
        if (_salesRepObject != null)
        {
          if (PrileRexClassNames.MemberExists(_salesRepObject, "PercentOfSale"))
          {
            Object objValue = _salesRepType.InvokeMember("PercentOfSale", System.Reflection.BindingFlags.GetProperty, null, _salesRepObject, null);
            if (objValue != null)
            {
              return Convert.ToInt16(objValue);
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
          throw new NullReferenceException(PrileRexClassNames.SalesRepClass);
        }
      }
      set { }
    }

    #endregion


    #region Public Methods

    public void Add(Object obj)
    {
    }

    #endregion

    #region Private Methods

    #endregion

  }
}
