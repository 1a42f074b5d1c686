/*
 * Indexer over a session's Variable property, keyed by a number. Reads return the value as a
 * string, and writes pass the index and value to the same late-bound property. SessionClass
 * supplies the type and object, so this view and that class act on one session.
 */
using System;

namespace AlbeRel
{
  public class SessionVariables
  {
    private object _sessionObject;
    private Type _sessionType;

    protected SessionVariables()
    {

    }

    public SessionVariables(Type sessionType, Object sessionObject)
    {
      _sessionObject = sessionObject;
      _sessionType = sessionType;
    }

    public String this[Int64 index]
    {
      get
      {
        if (_sessionObject != null)
        {
          // The index is passed along with the member name, matching the arguments of the read
          // below; a missing member or a null value reads as String.Empty.
          if (PrileRexClassNames.MemberExists(_sessionObject, "Variable", new object[] { index }))
          {
            Object _value = _sessionType.InvokeMember("Variable", System.Reflection.BindingFlags.GetProperty, null, _sessionObject, new object[] { index });
            if ( _value!= null)
            {
              return Convert.ToString(_value);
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
          throw new NullReferenceException(PrileRexClassNames.SessionClass);
        }
      }
      set 
      { 
        if ( _sessionObject !=null)
        {
          // The write skips the MemberExists check and passes the index, then the value, as the
          // property arguments.
          _sessionType.InvokeMember("Variable", System.Reflection.BindingFlags.SetProperty, null, _sessionObject, new object[] { index , value });
        }
        else
        {
          throw new NullReferenceException(PrileRexClassNames.SessionClass);
        }
      }
    }
  }
}
