/*
 * Proxy contract for business objects. They send Select, Get, Post and PostAsync calls with the
 * business context and a Type that names the action class, as SystemInfo and boSysAppData do.
 * Close is also part of the contract.
 */
using System;
using System.ComponentModel;

namespace DRADETO.Welvodor.BO
{
    public interface IActionManager
    {
        object Select(IBusinessContext context, Type type, object query, object rec, string key, string param);
        object Get(IBusinessContext context, Type type, string key, string param);
        object Post(IBusinessContext context, Type type, object rec, string key, string param);
        object PostAsync(IBusinessContext context, Type type, object rec, object query, string param, BackgroundWorker worker);
        void Close();
    }
}
