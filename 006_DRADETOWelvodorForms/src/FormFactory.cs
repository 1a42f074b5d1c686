using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DRADETO.Welvodor.BO;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// Form Factory
  /// </summary>
  public static class FormFactory
  {
    /// <summary>
    /// Open List
    /// </summary>
    /// <param name="ctx"></param>
    /// <param name="type"></param>
    /// <param name="ID"></param>
    public static void OpenList(IModuleContext ctx, Type type, int ID)
    {
      OpenList(ctx, type, ID, null);
    }

    /// <summary>
    /// Open List (param)
    /// </summary>
    /// <param name="ctx"></param>
    /// <param name="type"></param>
    /// <param name="ID"></param>
    /// <param name="param"></param>
    public static void OpenList(IModuleContext ctx, Type type, int ID, string param)
    {
      // The key comes from the form ID alone, so a second request for the same ID brings the open
      // window forward instead of creating another.
      string key = frmBase.MakeFormKey(ID);

      if (MDIManager.ActivateChild(ctx.Manager.Controller, key))
        return;

      // The cast throws if the type does not derive from frmBaseList; a null from GetObject gives
      // a NullReferenceException on Init.
      frmBaseList form = (frmBaseList)GetObject(type, ctx);
      form.Init(ListFormAction.List);
      // The window is registered under the key only when Open succeeds; otherwise the new form is
      // dropped without being shown.
      if (form.Open(param))
        MDIManager.OpenChild(ctx.Manager.Controller, form, key);
    }

    /// <summary>
    /// Open List As Dialog
    /// </summary>
    /// <param name="ctx"></param>
    /// <param name="type"></param>
    public static void OpenListDialog(IModuleContext ctx, Type type)
    {
      OpenListDialog(ctx, type, null);
    }

    /// <summary>
    /// Open List As Dialog (param)
    /// </summary>
    /// <param name="ctx"></param>
    /// <param name="type"></param>
    /// <param name="param"></param>
    public static void OpenListDialog(IModuleContext ctx, Type type, string param)
    {
      // The dialog is disposed on leaving the block, so a list opened here is never reused.
      using (frmBaseList form = (frmBaseList)GetObject(type, ctx))
      {
        form.Init(ListFormAction.List);
        if (form.Open(param))
          MDIManager.OpenDialog(ctx.Manager.Controller, form);
      }
    }

    /// <summary>
    /// Open Worksheet
    /// </summary>
    /// <param name="ctx"></param>
    /// <param name="type"></param>
    /// <param name="ID"></param>
    public static void OpenWorksheet(IModuleContext ctx, Type type, int ID)
    {
      OpenWorksheet(ctx, type, ID, null);
    }

    /// <summary>
    /// Open Worksheet (param)
    /// </summary>
    /// <param name="ctx"></param>
    /// <param name="type"></param>
    /// <param name="ID"></param>
    /// <param name="param"></param>
    public static void OpenWorksheet(IModuleContext ctx, Type type, int ID, string param)
    {
      // Worksheets share the key scheme with lists, so a list and a worksheet with the same ID
      // would find each other's window.
      string key = frmBase.MakeFormKey(ID);

      if (MDIManager.ActivateChild(ctx.Manager.Controller, key))
        return;

      frmBaseListWksh form = (frmBaseListWksh)GetObject(type, ctx);
      form.Init();
      if (form.Open(param))
        MDIManager.OpenChild(ctx.Manager.Controller, form, key);
    }

    /// <summary>
    /// Create List
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="ctx"></param>
    /// <returns></returns>
    public static T CreateList<T>(IModuleContext ctx) where T : frmBaseList
    {
      // The wait cursor covers construction and Init only; the caller owns the returned form and
      // shows it.
      using (WaitCursor cursor = new WaitCursor())
      {
        T form = GetObject(typeof(T), ctx) as T;
        form.Init(ListFormAction.List);
        return form;
      }
    }

    /// <summary>
    /// Create LookupForm
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="ctx"></param>
    /// <param name="ID"></param>
    /// <returns></returns>
    public static T CreateLookup<T>(IModuleContext ctx, int ID) where T : frmBaseList
    {
      string key = frmBase.MakeFormKey(ID);

      // Lookup forms are cached per ID and reused between calls, so Init runs only on the first
      // request.
      T form = ctx.Manager.LookupForm.Cache.Get(key) as T;
      if (form == null)
      {
        using (WaitCursor cursor = new WaitCursor())
        {
          form = GetObject(typeof(T), ctx) as T;
          form.Init(ListFormAction.Lookup);
          ctx.Manager.LookupForm.Cache.Add(key, form);
        }
      }

      // A cached lookup that is still visible is in use, so null is returned and callers must
      // handle it rather than show the same form twice.
      return form.Visible ? null : form;
    }

    /// <summary>
    /// Create Lookup without caching
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="ctx"></param>
    /// <returns></returns>
    public static T CreateLookup<T>(IModuleContext ctx) where T : frmBaseList
    {
      // This overload bypasses the cache, so every call builds and initialises a fresh form owned
      // by the caller.
      using (WaitCursor cursor = new WaitCursor())
      {
        T form = GetObject(typeof(T), ctx) as T;
        form.Init(ListFormAction.Lookup);
        return form;
      }
    }

    /// <summary>
    /// Create Card
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="ctx"></param>
    /// <returns></returns>
    public static T CreateCard<T>(IModuleContext ctx) where T : frmBaseCard
    {
      using (WaitCursor cursor = new WaitCursor())
      {
        T form = GetObject(typeof(T), ctx) as T;
        form.Init();
        return form;
      }
    }

    /// <summary>
    /// Open Card
    /// </summary>
    /// <param name="ctx"></param>
    /// <param name="type"></param>
    /// <param name="ID"></param>
    /// <param name="key"></param>
    /// <param name="edit"></param>
    public static void OpenCard(IModuleContext ctx, Type type, int ID, int key, bool edit)
    {
      // Key 0 is treated as no record, so nothing is opened.
      if (key == 0)
        return;

      try
      {
        string name = frmBase.MakeFormKey(ID);
        // Pick is used instead of Get, and the form is added back after the dialog closes, so a
        // card taken from the cache is not handed out twice while open.
        frmBaseCard form = ctx.Manager.CardForm.Cache.Pick(name) as frmBaseCard;
        if(form == null)
        {
          using (WaitCursor cursor = new WaitCursor())
          {
            form = (frmBaseCard)GetObject(type, ctx);
            form.Init();
          }
        }

        if (form.OpenRecord(edit ? CardFormAction.EditRecord : CardFormAction.ViewRecord, key))
        {
          form.ShowDialog();
        }
        
        // The form is returned to the cache even when OpenRecord fails, so the next call can reuse
        // it.
        ctx.Manager.CardForm.Cache.Add(name, form);
      }
      catch (Exception e)
      {
        // Errors are reported to the user here and not rethrown, so callers cannot tell whether
        // the card opened.
        Dialog.HandleError(e);
      }
    }
    #region Helpers:

    /// <summary>
    /// Get New Form Instance
    /// </summary>
    /// <param name="type">Form type</param>
    /// <param name="ctx">Module context</param>
    /// <returns></returns>
    public static frmBase GetObject(Type type, IModuleContext ctx)
    {
      // The context is the only constructor argument, so every form type must have a public
      // constructor taking it.
      if (ctx == null)
        throw new ArgumentException("context");

      // If the type is not an frmBase, the result is null rather than an exception.
      return Activator.CreateInstance(type, new object[] { ctx }) as frmBase;
    }

    #endregion
  }
}
