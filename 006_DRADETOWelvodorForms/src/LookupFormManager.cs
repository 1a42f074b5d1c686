using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// LookupForm Manager
  /// </summary>
  public class LookupFormManager
  {
    protected readonly IModuleManager _app;

    MiniCache _cache;
    LookupFormRuleExpiry _rule;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="app"></param>
    public LookupFormManager(IModuleManager app)
    {
      _app = app;
      // Holds the cached lookup forms that FormFactory.CreateLookup reuses.
      _cache = MiniCacheManager.Create("LOOKUPFORM", 10, 10);
      _rule = new LookupFormRuleExpiry();
    }

    /// <summary>
    /// Nested cache 
    /// </summary>
    public MiniCache Cache
    {
      get { return _cache; }
    }

    /// <summary>
    /// Default lookup rule
    /// </summary>
    public ILookupFormRule DefaultRule
    {
      get { return _rule; }
    }  
  
    /// <summary>
    /// Close 
    /// </summary>
    public void Close()
    {
      // Flushing drops every cached lookup form; call it when the manager closes.
      _cache.Flush();
    }
  }
}
