/*
 * Extends BusinessContext with the session's database, command manager and user cache, and records
 * every data-access object it hands out. DataAccess takes an object from the DataCommand pool and
 * records it. Close hands the recorded objects whose Cacheable is set back to the pool and forgets
 * the rest, so it belongs after the action has finished with them.
 */
using System;
using System.Collections.Generic;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Server-side view of a session for action objects: the database and pooled data-access
    /// objects. Close returns the reusable data-access objects to the session's pool.
    /// </summary>
    public class SessionContext : BusinessContext, ISessionContext
    {
        private readonly ISessionContext _ctx;
        private List<doBase> _used;

        public SessionContext(ISessionContext ctx)
            : base(ctx)
        {
            _ctx = ctx;
            _used = new List<doBase>();
        }

        public SqlDatabase Database
        {
            get { return _ctx.Database; }
        }

        public DataCommandManager DataCommand
        {
            get { return _ctx.DataCommand; }
        }

        public IMiniCache UserCache
        {
            get { return _ctx.UserCache; }
        }

        public T DataAccess<T>() where T : doBase
        {
            T dob = (T)_ctx.DataCommand.Get(typeof(T));
            // An object handed out twice is recorded twice and is returned twice by Close.
            _used.Add(dob);
            return dob;
        }

        public void Close()
        {
            List<doBase> list = new List<doBase>();
            foreach (doBase dob in _used)
            {
                if (dob.Cacheable)
                    list.Add(dob);
            }
            _used.Clear();
            if (list.Count > 0)
                _ctx.DataCommand.Add(list.ToArray());
        }
    }
}
