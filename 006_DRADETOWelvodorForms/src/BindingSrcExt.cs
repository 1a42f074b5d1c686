/*
 * Wraps a WinForms BindingSource to track whether controls have written values back to the data
 * source, to report failed write-backs, and to pass on change events from the data source. A new
 * data source clears the modified flag and, when ChangeNotification is on, subscribes to its field
 * and property change events. A field change looks up that field in a map of bindings, makes those
 * controls re-read the value, then raises FieldChanged. The map is built once from the currency
 * manager on the first field change and is not rebuilt afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;

using DRADETO.Welvodor.BO;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// This class is an extended reference to <see cref="BindingSource">BindingSource</see> class.
  /// </summary>
  public class BindingSrcExt
  {
    BindingSource _source;
    Dictionary<string, BindingEntry> _blist;
    /// <summary>
    /// _modified turns true after a successful control-to-source write and turns false on a data
    /// source change or ResetModified.
    /// </summary>
    bool _notify, _modified;
    /// <summary>
    /// Defaults to true, so failed write-backs are cancelled unless a caller turns this off.
    /// </summary>
    bool _cancelex = true;


    public event FieldChangedEventHandler FieldChanged;

    public BindingSrcExt(BindingSource source)
    {
      if (source == null)
        throw new ArgumentNullException("source");
      _source = source;
      _source.DataSourceChanged += DataSourceChanged;
      _source.BindingComplete += BindingComplete;
    }

    public bool ChangeNotification
    {
      get { return _notify; }
      set { _notify = value; }
    }

    public bool Modified
    {
      get { return _modified; }
    }

    public void ResetModified()
    {
      _modified = false;
    }

    public bool CancelException
    {
      get { return _cancelex; }
      set { _cancelex = value; }
    }


    void BindingComplete(object sender, BindingCompleteEventArgs e)
    {
      // Only pushes from a control into the data source are handled here.
      if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
      {
        if (e.BindingCompleteState == BindingCompleteState.Success)
        {
          _modified = true;
        }
        else
        {
          // An exception state that carries an exception object uses the exception overload; any
          // other failure shows its error text, if there is any.
          if (e.BindingCompleteState == BindingCompleteState.Exception && e.Exception != null)
            Dialog.HandleError(this, e.Exception);
          else if (!string.IsNullOrEmpty(e.ErrorText))
            Dialog.HandleError(e.ErrorText);
          // Cancel only if interface allows
          e.Cancel = _cancelex;
        }
        // Runs after success or failure, so the control reloads the value the data source now
        // holds, replacing a rejected entry.
        e.Binding.ReadValue();
      }
    }

    void DataSourceChanged(object sender, EventArgs e)
    {
      _modified = false;
      // ChangeNotification must already be true when the data source is assigned, because
      // subscriptions are made only here.
      if (!_notify)
        return;
      if (sender == null)
        return;
      BindingSource source = sender as BindingSource;
      if (source == null)
        return;
      if (source.DataSource == null)
        return;
      INotifyFieldChanged fieldChanged = source.DataSource as INotifyFieldChanged;
      if (fieldChanged != null)
        fieldChanged.FieldChanged += FieldChangedHandler;
      INotifyPropertyChanged propertyChanged = source.DataSource as INotifyPropertyChanged;
      if (propertyChanged != null)
        propertyChanged.PropertyChanged += PropertyChangedHandler;
    }

    void PropertyChangedHandler(object sender, PropertyChangedEventArgs e)
    {
      try
      {
        // Property changes are forwarded under the property name, but no bound controls are
        // refreshed.
        if (e != null && FieldChanged != null)
          FieldChanged(this, new FieldChangedEventArgs(e.PropertyName));
      }
      catch (Exception exception)
      {
        Dialog.HandleError(this, exception);
      }
    }

    void FieldChangedHandler(object sender, FieldChangedEventArgs e)
    {
      try
      {
        if (e == null || string.IsNullOrEmpty(e.FieldName))
          return;
        PrepareBinding();
        BindingEntry entry;
        if (_blist.TryGetValue(e.FieldName, out entry))
          entry.Refresh();
        if (FieldChanged != null)
          FieldChanged(this, e);
      }
      catch (Exception ex)
      {
        Dialog.HandleError(this, ex);
      }
    }

    void PrepareBinding()
    {
      BindingsCollection list;
      string fieldname;
      BindingEntry entry;
      if (_blist != null)
        return;
      _blist = new Dictionary<string, BindingEntry>();
      // Only bindings present at this moment go into the map.
      list = _source.CurrencyManager.Bindings;
      foreach (Binding item in list)
      {
        fieldname = item.BindingMemberInfo.BindingField;
        if (string.IsNullOrEmpty(fieldname))
          continue;
        // For example, with two controls bound to "Name", the first becomes a single entry; the
        // second calls CreateList, which moves the first into the list, and is then appended.
        if (_blist.TryGetValue(fieldname, out entry))
        {
          if (entry.List == null)
            entry.CreateList();
          entry.List.Add(item);
        }
        else
          _blist[fieldname] = new BindingEntry(item);
      }
    }


    #region BindingEntry Class =======================================================================================
    class BindingEntry
    {
      Binding _entry;
      List<Binding> _list;


      public BindingEntry(Binding entry)
      {
        if (entry == null)
          throw new ArgumentNullException("entry");
        _entry = entry;
      }

      public Binding Entry
      {
        get { return _entry; }
      }

      public List<Binding> List
      {
        get { return _list; }
      }

      /// <summary>
      /// After this runs, _entry is null and Refresh walks the list instead, so only one of the two
      /// is in use at a time.
      /// </summary>
      public void CreateList()
      {
        if (_list != null)
          return;
        _list = new List<Binding>();
        _list.Add(_entry);
        _entry = null;
      }

      public void Refresh()
      {
        if (_entry != null)
        {
          _entry.ReadValue();
        }
        else if (_list != null)
        {
          foreach (Binding item in _list)
            item.ReadValue();
        }
      }
    }
    #endregion
  }
}
