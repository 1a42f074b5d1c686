using System;
using System.Collections.Generic;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// Form settings
  /// </summary>
  public class FormSettings
  {
    IModuleManager _app;
    MiniCache _cache;

    /// <summary>
    /// A fixed ceiling; nothing here changes it.
    /// </summary>
    int _maxlistrows = 5000;
    rrListSettings _settings;
    rrListPrinting _printing;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="app"></param>
    public FormSettings(IModuleManager app)
    {
      _app = app;
      // The cache holds list data per object ID, with keys built from objectid.ToString().
      _cache = MiniCacheManager.Create("FORM", 50, 10);

      _settings = new rrListSettings();
      _settings.AutoFit = rrGridAutoFit.All;
      _settings.SearchBox = true;

      // These defaults are shared by all lists; callers that change the returned objects change
      // them for everyone.
      _printing = new rrListPrinting(0, false);
    }

    /// <summary>
    /// Max list rows
    /// </summary>
    public int MaxListRows
    {
      get { return _maxlistrows; }
    }

    /// <summary>
    /// Default list settings
    /// </summary>
    public rrListSettings Settings
    {
      get { return _settings; }
    }

    /// <summary>
    /// Printing settings
    /// </summary>
    public rrListPrinting Printing
    {
      get { return _printing; }
    }

    /// <summary>
    /// Get list data
    /// </summary>
    /// <param name="objectid"></param>
    /// <returns></returns>
    public rrListData GetListData(int objectid)
    {
      // The cache key omits the user, while stored rows are keyed by user and object, so cached
      // data assumes one user per FormSettings instance.
      string key = objectid.ToString();
      List<rrListLayout> ls = new List<rrListLayout>();
      rrListLayout layout;

      rrListData data = _cache.Get(key) as rrListData;
      if (data == null)
      {
        data = new rrListData();

        // get database data:
        recSysLoginData[] rs = (recSysLoginData[])_app.Context.Proxy.Select(null, typeof(aoSysLoginData), null, null, BuildKey(objectid), null);
        // Each row holds one kind of value chosen by Type: 1 is the record limit as text, 2
        // settings and 3 a numbered layout, both encoded in Data.
        foreach (recSysLoginData rec in rs)
        {
          switch(rec.Type)
          {
            case 1: // record limit
              data.RecLimit = new rrListRecLimit(rec.Text);
              break;

            case 2: // list settings
              // TryParse may yield null, in which case Settings stays null.
              data.Settings = (rrListSettings)ObjectEncoder.TryParse(rec.Data, typeof(rrListSettings));
              break;

            case 3: // list layout
              layout = (rrListLayout)ObjectEncoder.TryParse(rec.Data, typeof(rrListLayout));
              // Each layout goes into the slot given by rec.Number; unused slots below it stay null.
              if (layout != null)
              {
                while (ls.Count <= rec.Number)
                  ls.Add(null);
                ls[rec.Number] = layout;
              }
              break;
          }
        }

        // finish up:
        if (ls.Count > 0)
          data.Layouts = ls.ToArray();

        // An empty result is cached too, so the database is not queried again until
        // InvalidateData.
        _cache.Add(key, data);
      }

      return data;
    }

    /// <summary>
    /// Invalidate data
    /// </summary>
    /// <param name="objectid"></param>
    public void InvalidateData(int objectid)
    {
      string key = objectid.ToString();
      _cache.Remove(key);
    }

    /// <summary>
    /// Save record limit
    /// </summary>
    /// <param name="objectid"></param>
    /// <param name="reclimit"></param>
    public void SaveRecLimit(int objectid, rrListRecLimit reclimit)
    {
      if(reclimit == null)
        throw new ArgumentNullException("reclimit");

      recSysLoginData rec = new recSysLoginData();
      rec.Type = 1;
      rec.Text = reclimit.ToString();

      PostRecord(objectid, rec, null);
    }

    /// <summary>
    /// Save list settings object
    /// </summary>
    /// <param name="objectid"></param>
    /// <param name="settings"></param>
    public void SaveSettings(int objectid, rrListSettings settings)
    {
      if (settings == null)
        throw new ArgumentNullException("settings");

      recSysLoginData rec = new recSysLoginData();
      rec.Type = 2;
      rec.Data = ObjectEncoder.ToString(settings);

      PostRecord(objectid, rec, null);
    }

    /// <summary>
    /// Restore default list settings
    /// </summary>
    /// <param name="objectid"></param>
    public void RestoreSettings(int objectid)
    {
      recSysLoginData rec = new recSysLoginData();
      rec.Type = 2;

      // The "D" parameter with no data asks the store to delete the row, so the list falls back to
      // defaults.
      PostRecord(objectid, rec, "D");
    }

    /// <summary>
    /// Save list layout object 
    /// (layout number range is 0-9)
    /// </summary>
    /// <param name="objectid"></param>
    /// <param name="number"></param>
    /// <param name="layout"></param>
    public void SaveLayout(int objectid, byte number, rrListLayout layout)
    {
      if (layout == null)
        throw new ArgumentNullException("layout");

      recSysLoginData rec = new recSysLoginData();
      rec.Type = 3;
      rec.Number = number;
      rec.Data = ObjectEncoder.ToString(layout);

      PostRecord(objectid, rec, null);
    }

    /// <summary>
    /// Restore list layout object 
    /// (layout number range 0-9)
    /// </summary>
    /// <param name="objectid"></param>
    /// <param name="number"></param>
    public void RestoreLayout(int objectid, byte number)
    {
      recSysLoginData rec = new recSysLoginData();
      rec.Type = 3;
      rec.Number = number;

      // Only the layout with this number is deleted; the others keep their slots.
      PostRecord(objectid, rec, "D");
    }

    #region Privates:

    private void PostRecord(int objectid, recSysLoginData rec, string param)
    {
      _app.Context.Proxy.Post(null, typeof(aoSysLoginData), rec, BuildKey(objectid), param);
      // The cache is cleared after every post, so the next GetListData rereads from the database.
      InvalidateData(objectid);
    }

    private string BuildKey(int objectid)
    {
      // Example: user 7 and object 120 give "7:120".
      return String.Format("{0}:{1}", _app.Context.Access.UserID, objectid);
    }

    #endregion
  }
}
