/*
 * Wraps a late-bound session object and hands out cached wrappers for its database, cashier,
 * register, transaction and configuration. It also provides a SessionVariables view that shares
 * the same type and object. When the class is built without an object, the first property read
 * creates one through CheckSession, which also rebuilds the variables view so both refer to the
 * same instance. Each child wrapper is fetched once and reused. SendMessage forwards its call only
 * when an object exists.
 */
using System;

namespace AlbeRel
{
  public class SessionClass
  {
    private object _sessionObject;
    private Type _sessionType;
    private CashierClass _cashier;
    private RegisterClass _register;
    private TransactionClass _transaction;
    private GatewayClass _database;
    private SessionVariables _sessionVariables;
    private ConfigurationClass _configuration;

    /// <summary>
    /// Leaves the session object null; it is created on demand by CheckSession when a property is
    /// read.
    /// </summary>
    public SessionClass()
    {
      _sessionType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.SessionClass);
    }

    public SessionClass(Object session)
      : this()
    {
      _sessionObject = session;
      // The variables view gets the same type and object, so its indexer acts on this session.
      _sessionVariables = new SessionVariables(_sessionType, _sessionObject);
    }

    #region Public Properties
    public GatewayClass Database
    {
      get 
      {
        if (_database == null)
        {
          CheckSession();
          // Database is the only child lookup guarded by MemberExists; when the member is absent
          // the getter returns null and looks again on the next read.
          if (PrileRexClassNames.MemberExists(_sessionObject, "Database"))
          {
            Object _gateway = _sessionType.InvokeMember("Database", System.Reflection.BindingFlags.GetProperty, null, _sessionObject, null);
            _database = new GatewayClass(_gateway);
          }
        }
        return _database; }
      set { }
    }

    public CashierClass Cashier
    {
      get
      {
        if (_cashier == null)
        {
          CheckSession();
          // There is no existence check here, so whatever the property returns, including null, is
          // wrapped and cached.
          Object _casObj = _sessionType.InvokeMember("Cashier", System.Reflection.BindingFlags.GetProperty, null, _sessionObject, null);
          _cashier = new CashierClass(_casObj);
        }
        return _cashier;
      }
      set { }
    }

    public RegisterClass Register
    {
      get
      {
        if (_register == null)
        {
          CheckSession();
          Object _regObj = _sessionType.InvokeMember("Register", System.Reflection.BindingFlags.GetProperty, null, _sessionObject, null);
          _register = new RegisterClass(_regObj);
        }
        return _register;
      }
      set { }
    }

    public TransactionClass Transaction
    {
      get
      {
        if (_transaction == null)
        {
          CheckSession();
          Object _tranObj = _sessionType.InvokeMember("Transaction", System.Reflection.BindingFlags.GetProperty, null, _sessionObject, null);
          _transaction = new TransactionClass(_tranObj);
        }
        return _transaction;
      }
      set { }
    }

    public SessionVariables Variables
    {
      get
      {
        CheckSession();
        // CheckSession runs first, so a session built without an object returns a view over the
        // newly created instance rather than one over null.
        return _sessionVariables;
      }
      set { }
    }

    #endregion

    private void CheckSession()
    {
      if (_sessionObject == null)
      {
        // Activator.CreateInstance builds a new instance of the resolved type. Replacing
        // _sessionVariables at the same time keeps the view pointing at this new object rather
        // than at the earlier null.
        _sessionObject = Activator.CreateInstance(_sessionType);
        _sessionVariables = new SessionVariables(_sessionType, _sessionObject);
      }
    }

    #region Public Methods
    public Boolean SendMessage(Int32 CashierID, String Title, String Message)
    {
      // SendMessage does not call CheckSession, so on a session built without an object it throws
      // instead of creating one.
      if ( _sessionObject !=null)
      {
        Object[] arParams;
        Object objValue;
        arParams = new Object[] { CashierID, Title, Message };
        objValue = _sessionType.InvokeMember("SendMessage", System.Reflection.BindingFlags.InvokeMethod, null, _sessionObject, arParams);
        // Any non-null return counts as success; the returned value itself is not converted or
        // inspected.
        if (objValue != null)
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      else
      {
        throw new NullReferenceException(PrileRexClassNames.SessionClass);
      }
    }
    #endregion
    #region Public Properties
    public ConfigurationClass Configuration
    {
      get
      {
        if (_configuration == null)
        {
          CheckSession();
          Object _config = _sessionType.InvokeMember("Configuration", System.Reflection.BindingFlags.GetProperty, null, _sessionObject, null);
          _configuration = new ConfigurationClass(_config);
        }
        return _configuration;
      }
      set { }
    }
    #endregion


    #region Public Methods

    public void Add(Object obj)
    {

    }

    #endregion
  }
}
