using System;
using System.ComponentModel;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// In-process action manager: each call creates the action object for the session, runs it
    /// and closes it. The context argument of the calls is not needed (the proxy belongs to one
    /// session) and may be null.
    /// </summary>
    public class DatabaseProxy : IActionManager
    {
        private readonly ISessionContext _ctx;

        public DatabaseProxy(ISessionContext ctx)
        {
            if (ctx == null)
                throw new ArgumentNullException("context");
            _ctx = ctx;
        }

        public object Select(IBusinessContext context, Type type, object query, object rec, string key, string param)
        {
            aoBase ao = ActionFactory.GetObject(type, _ctx);
            try
            {
                return ((IActionSelect)ao).Select(query, rec, key, param);
            }
            finally
            {
                ao.Close();
            }
        }

        public object Get(IBusinessContext context, Type type, string key, string param)
        {
            aoBase ao = ActionFactory.GetObject(type, _ctx);
            try
            {
                return ((IActionGet)ao).Get(key, param);
            }
            finally
            {
                ao.Close();
            }
        }

        public object Post(IBusinessContext context, Type type, object rec, string key, string param)
        {
            aoBase ao = ActionFactory.GetObject(type, _ctx);
            try
            {
                return ((IActionPost)ao).Post(rec, key, param);
            }
            finally
            {
                ao.Close();
            }
        }

        public object PostAsync(IBusinessContext context, Type type, object rec, object query, string param, BackgroundWorker worker)
        {
            aoBase ao = ActionFactory.GetObject(type, _ctx);
            try
            {
                return ((IActionPostAsync)ao).PostAsync(rec, query, param, new Worker(worker));
            }
            finally
            {
                ao.Close();
            }
        }

        /// <summary>
        /// Action objects are closed after each call, so nothing stays open here.
        /// </summary>
        public void Close()
        {
        }

        /// <summary>
        /// Passes progress and cancellation between the action object and the caller's worker.
        /// </summary>
        private class Worker : IActionWorker
        {
            private readonly BackgroundWorker _worker;

            public Worker(BackgroundWorker worker)
            {
                _worker = worker;
            }

            public void ReportProgress(int percentProgress)
            {
                if (_worker != null && _worker.WorkerReportsProgress)
                    _worker.ReportProgress(percentProgress);
            }

            public void ReportProgress(int percentProgress, object userState)
            {
                if (_worker != null && _worker.WorkerReportsProgress)
                    _worker.ReportProgress(percentProgress, userState);
            }

            public bool CancellationPending
            {
                get { return _worker != null && _worker.CancellationPending; }
            }
        }
    }
}
