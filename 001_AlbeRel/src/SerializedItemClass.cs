/*
 * Exposes a late-bound serialized item object through typed read-only properties: an identifier,
 * three number strings, loaded and sold flags, and a status. Every getter follows one sequence. It
 * throws NullReferenceException when no object is wrapped, returns a default when
 * PrileRexClassNames.MemberExists reports the member absent, and otherwise reads the member with
 * Type.InvokeMember and converts it. The defaults are 0, false or String.Empty, except for Status,
 * which uses -1.
 */
using System;

namespace AlbeRel
{
  public class SerializedItemClass
  {
    /// <summary>
    /// Target of every late-bound read in this class; a null value makes every getter throw.
    /// </summary>
    private object _SerializedItemObject;
    private Type _SerializedItemType;

    protected SerializedItemClass()
    {
      // The public constructor chains here, so the type is resolved before the object is stored.
      _SerializedItemType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.SerializedItemClass);
    }

    public SerializedItemClass(Object SerializedItem)
      : this()
    {
      _SerializedItemObject = SerializedItem;
    }

    #region Public Properties

    public Int64 ID
    {
      get
      {
        if (_SerializedItemObject != null)
        {
          if (PrileRexClassNames.MemberExists(_SerializedItemObject, "ID"))
          {
            Object objValue = _SerializedItemType.InvokeMember("ID", System.Reflection.BindingFlags.GetProperty, null, _SerializedItemObject, null);
            if (objValue != null)
            {
              // The value is converted through Int32 and widened to the Int64 return type, so
              // values beyond the Int32 range throw OverflowException.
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
          throw new NullReferenceException(PrileRexClassNames.SerializedItemClass);
        }
      }
      set { }
    }

    public Boolean Loaded
    {
      get
      {
        if (_SerializedItemObject != null)
        {
          if (PrileRexClassNames.MemberExists(_SerializedItemObject, "Loaded"))
          {
            Object objValue = _SerializedItemType.InvokeMember("Loaded", System.Reflection.BindingFlags.GetProperty, null, _SerializedItemObject, null);
            // A null value gives false without calling Convert.ToBoolean; a non-boolean string
            // value throws FormatException.
            return (objValue != null && Convert.ToBoolean(objValue));
          }
          else
          {
            return false;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.SerializedItemClass);
        }

      }
      set { }
    }

    public String Number1
    {
      get
      {
        if (_SerializedItemObject != null)
        {
          if (PrileRexClassNames.MemberExists(_SerializedItemObject, "Number1"))
          {
            Object objValue = _SerializedItemType.InvokeMember("Number1", System.Reflection.BindingFlags.GetProperty, null, _SerializedItemObject, null);
            if (objValue != null)
            {
              // Convert.ToString renders non-string values as text, e.g. a boxed 1200 becomes
              // "1200".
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
          throw new NullReferenceException(PrileRexClassNames.SerializedItemClass);
        }
      }
      set { }
    }

    public String Number2
    {
      get
      {
        if (_SerializedItemObject != null)
        {
          if (PrileRexClassNames.MemberExists(_SerializedItemObject, "Number2"))
          {
            Object objValue = _SerializedItemType.InvokeMember("Number2", System.Reflection.BindingFlags.GetProperty, null, _SerializedItemObject, null);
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
          throw new NullReferenceException(PrileRexClassNames.SerializedItemClass);
        }
      }
      set { }
    }

    public String Number3
    {
      get
      {
        if (_SerializedItemObject != null)
        {
          if (PrileRexClassNames.MemberExists(_SerializedItemObject, "Number3"))
          {
            Object objValue = _SerializedItemType.InvokeMember("Number3", System.Reflection.BindingFlags.GetProperty, null, _SerializedItemObject, null);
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
          throw new NullReferenceException(PrileRexClassNames.SerializedItemClass);
        }
      }
      set { }
    }

    public Boolean Sold
    {
      get
      {
        if (_SerializedItemObject != null)
        {
          if (PrileRexClassNames.MemberExists(_SerializedItemObject, "Sold"))
          {
            Object objValue = _SerializedItemType.InvokeMember("Sold", System.Reflection.BindingFlags.GetProperty, null, _SerializedItemObject, null);
            // Uses the same rule as Loaded: false for a missing member or null value, otherwise
            // the converted value.
            return (objValue != null && Convert.ToBoolean(objValue));
          }
          else
          {
            return false;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.SerializedItemClass);
        }

      }
      set { }
    }

    public Int32 Status
    {
      get
      {
        if (_SerializedItemObject != null)
        {
          if (PrileRexClassNames.MemberExists(_SerializedItemObject, "Status"))
          {
            Object objValue = _SerializedItemType.InvokeMember("Status", System.Reflection.BindingFlags.GetProperty, null, _SerializedItemObject, null);
            if (objValue != null)
            {
              return Convert.ToInt32(objValue);
            }
            else
            {
              // Status uses -1 rather than 0 for a null value or a missing member, so a stored
              // status of 0 stays distinguishable from no status at all.
              return -1;
            }
          }
          else
          {
            return -1;
          }
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.SerializedItemClass);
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
