/*
 * Provides the base classes that connect the business layer, action objects, in-memory record
 * worksheets and access checks. Business-side objects never reach the database directly: they call
 * Context.Proxy with the action type A, and the proxy runs Get, Select or Post on an
 * aoBase-derived action object. Action objects hold a session context, open database scopes and
 * transactions, and obtain data-access objects from it. Worksheets keep records in a binding list,
 * give new records temporary negative IDs, and pack changed records for posting.
 * ContextAccessManager answers privilege probes per application, loading role records through the
 * same proxy with aoSysAppRole and caching the results.
 */
using System;
using System.Collections.Generic;
using Sys = System;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;


namespace DRADETO.Welvodor.BO
{
    #region boBase

    public abstract class boBase
    {


        public boBase(IBusinessContext ctx)
        {

            // A null context is rejected here, so every derived business object can rely on having
            // one.
            if (ctx == null)
                throw new ArgumentNullException("context");

        }

    }

    #endregion

}

namespace DRADETO.Welvodor.BO
{

    #region bcoBase

    public abstract class bcoBase : boBase
    {

        // members

        private BusinessContext _ctx;


        public bcoBase(IBusinessContext ctx): base(ctx)
        {

            // Any other IBusinessContext implementation is wrapped in a new BusinessContext, so
            // Context is never null and always offers the BusinessContext members.
            _ctx = ctx as BusinessContext;


            if (_ctx == null)
                _ctx = new BusinessContext(ctx);


        }



        #region props

        public BusinessContext Context
        {
            get { return _ctx; }
        }

        #endregion

    }

    #endregion

}

namespace DRADETO.Welvodor.BO
{

    #region roBase & rorBase


    #region roBase<A>

    /// <summary>
    /// Each call passes typeof(A) so the proxy knows which action class serves the request; the
    /// record, key and param values are forwarded unchanged.
    /// </summary>
    public abstract class roBase<A> : roBase
        where A : aoBase
    {


        public roBase(IBusinessContext ctx): base(ctx) {  }


        protected object BaseSelect(
            object query, object rec, string key, string param)
        {

            return Context.Proxy.Select(
                            Context, typeof(A), query, rec, key, param);

        }

        protected object BaseGet(string key, string param)
        {

            return Context.Proxy.Get(Context, typeof(A), key, param);

        }

        protected object BasePost(object rec, string key, string param)
        {

            return Context.Proxy.Post(Context, typeof(A), rec, key, param);

        }



    }


    #endregion


    # region rorBase


    public abstract class rorBase
    {

        #region null protection


        /// <summary>
        /// Each NotNull overload turns a missing value into an empty string or zero, so a record's
        /// fields can be read without null checks.
        /// </summary>
        protected string NotNull(string value)
        {


            return (value != null)
                        ? value
                        : String.Empty;

        }


        protected decimal NotNull(decimal? value)
        {


            return (value != null)
                        ? value.Value
                        : new decimal(0);

        }


        protected double NotNull(double? value)
        {


            return (value != null)
                        ? value.Value
                        : 0;

        }


        protected int NotNull(int? value)
        {


            return (value != null)
                        ? value.Value
                        : 0;

        }

        #endregion



    }



    #endregion


    #endregion



}

namespace DRADETO.Welvodor.BO
{

    #region aoBase


    public abstract class aoBase
    {


        // members

        private SessionContext _ctx;
        /// <summary>
        /// Version of the assembly that declares the runtime (most derived) type, not of the
        /// assembly that declares aoBase.
        /// </summary>
        private Version _ver;

        /// <summary>
        /// Set when this object opened the outermost shared scope; Close then releases that scope.
        /// </summary>
        private bool _trn_owner;
        /// <summary>
        /// Set only when the constructor had to wrap the given context; this object then created
        /// that SessionContext and closes it in Close.
        /// </summary>
        private bool _ctx_owner;

        public aoBase(ISessionContext ctx)
        {



            if (ctx == null)
                throw new ArgumentNullException("context");



            _ctx = ctx as SessionContext;

            // A context that is already a SessionContext is borrowed and left open in Close; a
            // wrapped one belongs to this object.
            if (_ctx == null)
                { _ctx = new SessionContext(ctx); _ctx_owner = true; }


            _ver = GetType().Assembly.GetName(true).Version;


        }


        protected Version OriginVersion
        {

            get { return _ver; }

        }

        public SessionContext Context
        {
            get { return _ctx; }
        }


        #region database


        public SqlDatabaseScope DefaultScope
        {

            get { return _ctx.Database.DefaultScope; }

        }


        public SqlDatabaseConnection OpenConnection()
        {
            return _ctx.Database.CreateConnection();
        }


        #region transacciones



        /// <summary>
        /// Opens a scope that is not shared, so a scope from this overload never sets the
        /// transaction-owner flag.
        /// </summary>
        public DB.SqlDatabaseScope BeginTran()
        {

            return BeginTran(false);


        }


        


        /// <summary>
        /// The database creates the scope; the caller disposes it, as Post in aoSysAppRole does
        /// with a using block.
        /// </summary>
        public DB.SqlDatabaseScope BeginTran(bool shared)
        {

            DB.SqlDatabaseScope scope = _ctx.Database.CreateScope(shared);


            // Only the outermost scope (level 1) of a shared scope marks this object as
            // transaction owner, so Close releases the thread's shared scope it opened. Joined
            // scopes leave ownership to whoever opened the outer one.
            if (scope.TransactionLevel == 1)
            {


                if (scope.Type == DB.SqlDatabaseScopeType.Shared)
                    _trn_owner = true;


            }


            return scope;


        }


        #endregion



        /// <summary>
        /// Runs both clean-up steps independently. The shared scope is released through the
        /// context's Database first, before the context itself is closed.
        /// </summary>
        public virtual void Close()
        {


            if (_trn_owner)
                _ctx.Database.ReleaseScope();


            if (_ctx_owner)
                _ctx.Close();



        }


        #endregion


        
        #region access object

        /// <summary>
        /// Data-access objects come from the session context, so they share its database.
        /// </summary>
        protected T DataAccess<T>() where T: DB.doBase
        {

            return _ctx.DataAccess<T>();

        }

        #endregion



    }

    #endregion

}

namespace DRADETO.Welvodor.BO
{



    #region sys app roles


    public class aoSysAppRole : aoBase, IActionGet, IActionSelect, IActionPost
	{


        // base methods

        public aoSysAppRole(ISessionContext ctx)
            : base(ctx) { }


        #region action methods


        /// <summary>
        /// Both key and param arrive encoded and are decoded before the read, which runs in the
        /// default scope without opening a transaction.
        /// </summary>
        public object Get(string key, string param)
        {


            doSysAppRole ac = DataAccess<doSysAppRole>();


            return ac.Get(DefaultScope,
                                    ParamEncoder.DecodeKey(key),
                                    ParamEncoder.DecodeKey(param));



        }


        /// <summary>
        /// Only the decoded key filters the rows; query, rec and param are not used.
        /// </summary>
        public object Select(object query, object rec,
                                            string key, string param)
        {

            dorSysAppRole[] list;


            list = doSysAppRole.Select(
                                DefaultScope,
                                ParamEncoder.DecodeKey(key));


            return list;


        }


        /// <summary>
        /// An empty or null key saves the record; any non-empty key deletes it. Either way the work
        /// runs in one transaction, and AcceptChanges runs only after Commit has returned and the
        /// scope has been disposed. If the update or the commit throws, the record keeps its
        /// pending changes.
        /// </summary>
        public object Post(object rec, string key, string param)
        {

            if (rec == null)
                throw new ArgumentNullException("record");


            dorSysAppRole dor = ((dorSysAppRole)rec);



            using (SqlDatabaseScope xs = BeginTran())
            {

                if (String.IsNullOrEmpty(key))
                    UpdateRecord(xs, dor);
                else
                    DeleteRecord(xs, dor);


                xs.Commit();

            }



            dor.AcceptChanges();


            return dor;


        }


        #endregion


        #region action work


        /// <summary>
        /// The uniqueness test runs only when the record's param 1 is set. It checks the Code
        /// column in the role table, passes the record's own ID, and limits the check to rows with
        /// the same AppID, so the same code may appear under different applications.
        /// </summary>
        private void UpdateRecord(SqlDatabaseScope scope, dorSysAppRole dor)
        {



            if (dor.GetParam(1))
                Helper.TestUniqueCode(
                    scope,
                    doSysAppRole.GetTableName(scope),
                        "Code",
                        rhSysLookup.Field.Code, dor.Code, dor.ID,
                        new SqlParamValue[] { new SqlParamValue("AppID", dor.AppID) });
                



            DataAccess<doSysAppRole>().Update(scope, dor);



        }



        private void DeleteRecord(SqlDatabaseScope scope, dorSysAppRole dor)
        {



            DataAccess<doSysAppRole>().Delete(scope, dor);


        }



        #endregion


    }


    #endregion



}

namespace DRADETO.Welvodor.BO
{


    #region boBaseContainer


    public abstract class boBaseContainer : bcoBase, IAccessEntity
    {

        // members

        private ConfirmActionEventHandler _eh;


        public boBaseContainer(IBusinessContext ctx): base(ctx) { }



        /// <summary>
        /// Every access type is allowed by default; subclasses override this to restrict.
        /// </summary>
        public virtual bool AccessOK(AccessTokenType access)
        {
            return true;
        }


        public event ConfirmActionEventHandler ConfirmAction
        {

            add { _eh += value; }
            remove { _eh -= value; }

        }


        /// <summary>
        /// Handlers may set e.Result. With no handler attached, the Result that e already held is
        /// returned unchanged.
        /// </summary>
        public virtual System.Windows.Forms.DialogResult
            RequestConfirm(ConfirmActionEventArgs e)
        {

            if (_eh != null)
                _eh(this, e);


            return e.Result;


        }



    }


    #endregion

}

namespace DRADETO.Welvodor.BO
{



    #region boBaseWorksheet


    public abstract class boBaseWorksheet
        <B, D>: boBaseContainer, IEnumerable<B>
                    where B : borBase<D>
                    where D : dorBase
    {

        #region members


        /// <summary>
        /// Holds the worksheet's records; the list's Hash maps each record ID to its record and is
        /// used by RecordSync and Pack.
        /// </summary>
        protected readonly bocBindingList<B, D> _list;

        /// <summary>
        /// A single proxy instance attaches, detaches, loads, packs and deletes records for all
        /// list operations.
        /// </summary>
        protected readonly borBase<D>.Proxy _proxy;


        /// <summary>
        /// Starts at 0 and is pre-decremented for each added record, so new records get IDs -1, -2,
        /// -3 and so on, which cannot collide with positive stored IDs.
        /// </summary>
        protected int _lastIndex;

        #endregion


        #region construct


        public boBaseWorksheet(IBusinessContext ctx): base(ctx)
        {


            _list = new bocBindingList<B, D>();

            _proxy = new borBase<D>.Proxy();


        }


        #endregion


        #region props

        public Sys.ComponentModel.IBindingList List
        {
            get { return _list; }
        }

        public int Count
        {
            get { return _list.Count; }
        }


        #region IEnumerable<B>


        public IEnumerator<B> GetEnumerator()
        {
            return _list.GetEnumerator();
        }


        #endregion



        #region IEnumerable Members

        Sys.Collections.IEnumerator Sys.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion



        /// <summary>
        /// An index outside 0..Count-1 returns null (default of B) instead of throwing.
        /// </summary>
        public B this[int index]
        {

            get
            {

                if (index >= 0 && index < _list.Count)
                    return _list[index];


                return default(B);


            }

        }


        #endregion



        public B Get(int ID)
        {

            return _list.Get(ID);

        }



        /// <summary>
        /// Returns null when no record has this ID or when the record cannot copy itself. Otherwise
        /// the copy is detached, so it can be edited and passed back through SaveCore without
        /// changing the held record.
        /// </summary>
        protected B CopyCore(int ID, bool clone)
        {



            B original = Get(ID);
            IRecordCopy<B> ic = original as IRecordCopy<B>;


            if (ic == null)
                return default(B);



            B copy = ic.Copy(clone);

            if (copy != null)
                _proxy.Detach(copy, clone);



            return copy;


        }



        /// <summary>
        /// ID 0 marks a record that has never been added; any other ID, including a temporary
        /// negative one, is treated as an update of a held record.
        /// </summary>
        protected bool SaveCore(B bor)
        {

            if (bor == null)
                throw new ArgumentNullException("bor");



            if (bor.ID == 0)
                return AddCore(bor);



            return UpdateCore(bor);


        }


        /// <summary>
        /// Only a detached record can be added; anything else returns false and nothing changes.
        /// For example, with _lastIndex at -2 the record's dor gets ID -3 before it is attached and
        /// listed.
        /// </summary>
        protected bool AddCore(B bor)
        {

            if (bor == null)
                throw new ArgumentNullException("bor");



            if (bor.RecordState != DataRecState.Detached)
                return false;




            _proxy.BeforeUpdate(bor);
            D dor = _proxy.Get(bor);


            dor.ID = --_lastIndex;
            _proxy.Attach(bor, false);


            _list.Add(bor);


            RecordInsert(bor);
            return true;


        }


        /// <summary>
        /// Takes a detached edited copy, as made by CopyCore. The held record with the same ID is
        /// found, and the update returns false if it is missing or cannot copy. RecordDelete sees
        /// the held record's old values and RecordInsert sees the new ones, so subclasses keeping
        /// totals or indexes can subtract and then re-add. The held instance stays in the list;
        /// only its values change.
        /// </summary>
        protected bool UpdateCore(B bor)
        {

            if (bor == null)
                throw new ArgumentNullException("bor");



            if (bor.RecordState != DataRecState.Detached)
                return false;



            B held = Get(bor.ID);
            IRecordCopy<B> ic = held as IRecordCopy<B>;


            if (ic == null)
                return false;



            _proxy.BeforeUpdate(bor);



            RecordDelete(held);
            ic.Copy(bor, false);

            _proxy.Attach(held, true);

            RecordInsert(held);



            return true;


        }


        /// <summary>
        /// An unknown ID is ignored.
        /// </summary>
        protected void DeleteCore(int ID)
        {

            B bor = Get(ID);

            if (bor != null)
                DeleteCore(bor);


        }



        protected void DeleteCore(B bor)
        {

            if (bor == null)
                throw new ArgumentNullException("bor");



            // Records that are not valid are skipped, so the delete hooks and RecordDelete never
            // see them.
            if (bor.RecordIsValid)
            {

                _proxy.BeforeDelete(bor);
                _proxy.Delete(bor);

                _list.Remove(bor);
                
                RecordDelete(bor);

            }


        }


        #region list operations


        public bool HasChanges()
        {

            return _list.HasChanges();

        }


        public List<B> GetChanges()
        {

            return _list.GetChanges();

        }


        public List<B> GetItems()
        {

            return _list.GetItems();

        }


        public void Reset()
        {

            _list.ResetBindings();
        }


        protected void AcceptChanges()
        {

            _list.AcceptChanges();

        }


        /// <summary>
        /// Loads server data into the record found by its previous ID. If loading changed the ID,
        /// the Hash is re-keyed. For example, a record added as -1 that comes back with ID 57 is
        /// removed under -1 and stored under 57, so later Get(57) finds it.
        /// </summary>
        protected B RecordSync(D dor, int ID)
        {


            B bor = Get(ID);


            if (bor != null)
            {


                _proxy.Load(bor, dor);


                if (bor.ID != ID)
                {


                    _list.Hash.Remove(ID);
                    _list.Hash[bor.ID] = bor;


                }


            }


            return bor;


        }


        /// <summary>
        /// With complete false, only records reporting changes are packed. The result is sorted
        /// with dorBase.Compare, and null is returned instead of an empty array when nothing
        /// qualifies.
        /// </summary>
        protected D[] Pack(bool complete)
        {

            List<D> list = new List<D>();




            foreach (B bor in _list.Hash.Values)
                if (complete || bor.HasChanges())
                    list.Add(_proxy.Pack(bor));




            list.Sort(dorBase.Compare);


            return ((list.Count > 0) ? list.ToArray() : null);


        }



        #endregion


        #region protected list


        protected void SuppressNotification()
        {


            _list.SuppressNotification();


        }


        protected void ResumeNotification()
        {


            _list.ResumeNotification();


        }


        protected void ClearItems()
        {


            _list.Clear();


        }



        protected void ClearItem(int index)
        {

            _list.ClearItem(index);


        }




        protected void LoadItem(B bor)
        {


            // Loads without the add flag; the two-argument overload lets the caller choose it.
            _list.LoadItem(bor, false);


        }


        protected void LoadItem(B bor, bool add)
        {


            _list.LoadItem(bor, add);


        }



        protected void Load()
        {


            // Passes no filter and no sort to the list's Load.
            _list.Load(null, null);


        }


        protected void Load(Comparison<B> sort)
        {


            _list.Load(null, sort);


        }


        protected void Load(Predicate<B> find, Comparison<B> sort)
        {


            _list.Load(find, sort);


        }



        #endregion


        /// <summary>
        /// Hook called after a record is added or its new values are copied in; empty by default.
        /// </summary>
        protected virtual void RecordInsert(B bor)
        {

        }


        /// <summary>
        /// Hook called before an update copies in new values and after a delete removes the record;
        /// empty by default.
        /// </summary>
        protected virtual void RecordDelete(B bor)
        {

        }


    }


    #endregion

}

namespace DRADETO.Welvodor.BO
{


    #region boBaseWorksheet 2x1


    /// <summary>
    /// Adds proxy calls bound to the action type A to the worksheet; BasePostAsync also hands the
    /// BackgroundWorker to the proxy.
    /// </summary>
    public abstract class boBaseWorksheet<B, D, A> : boBaseWorksheet<B, D>
                        where B : borBase<D>
                        where D : dorBase
                        where A : aoBase
    {



        public boBaseWorksheet(IBusinessContext ctx): base(ctx) { }




        #region protected methods


        protected object BaseSelect(
            object query, object rec, string key, string param)
        {

            return Context.Proxy.Select(
                            Context, typeof(A), query, rec, key, param);

        }


        protected object BaseGet(string key, string param)
        {

            return Context.Proxy.Get(Context, typeof(A), key, param);

        }



        protected object BasePost(object rec, string key, string param)
        {

            return Context.Proxy.Post(Context, typeof(A), rec, key, param);

        }


        protected object BasePostAsync(
            Sys.ComponentModel.BackgroundWorker worker,
            object rec, object query, string param)
        {


            return Context.Proxy.PostAsync(Context, typeof(A),
                                                rec, query, param, worker);


        }



        #endregion


    }


    #endregion

}

namespace DRADETO.Welvodor.BO
{

    #region ContextAccessManager

    public abstract class ContextAccessManager
    {


        #region tipos anidados


        /// <summary>
        /// One application's parsed privilege string. Data "00" grants every token; other data is a
        /// '-'-separated list of token prefixes. Empty data leaves the list invalid.
        /// </summary>
        class ApplicationAccessList
        {

            private List<string> _list;

            private bool _admin;
            private bool _valid;


            private string _rules;


            public ApplicationAccessList()
            {

                Init(null);

            }


            private void Init(string rules)
            {

                _list = null;

                _admin = false;
                _valid = false;

                _rules = rules;


            }


            #region props

            public bool IsValid
            {
                get { return _valid; }
            }

            #endregion



            public void Load(string data, string rules)
            {

                // Init clears the previous state first, so an empty data string leaves the list
                // invalid even if it was valid before.
                Init(rules);


                if (String.IsNullOrEmpty(data))
                    return;




                if (data.Equals("00"))
                    _admin = true;
                else
                {


                    _list = new List<string>();
                    _list.AddRange(data.Split('-'));

                    // Sorting is required because Probe locates tokens with BinarySearch.
                    _list.Sort();


                }



                _valid = true;


            }



            /// <summary>
            /// A token is granted when it equals a stored entry or starts with the entry just
            /// before its sorted insertion point. For example, with entries A1 and B2, token A15 is
            /// not found; its insertion point is 1, the entry before it is A1, which A15 starts
            /// with, so it is granted. Only that one neighbouring entry is checked.
            /// </summary>
            public bool Probe(string token)
            {


                if ((!_valid) || String.IsNullOrEmpty(token))
                    return false;


                if (_admin)
                    return true;


                if (_list == null)
                    return false;



                int ix;


                ix = _list.BinarySearch(token);


                if (ix < 0)
                {


                    ix = ~ix;


                    if (ix > 0 && token.StartsWith(_list[ix - 1]))
                        return true;


                    return false;


                }



                return true;


            }


        }



        #endregion



        /// <summary>
        /// Upper bound on cached granted keys. When it is reached, the whole cache is cleared
        /// instead of evicting single entries.
        /// </summary>
        private const int HASH_SIZE = 100;
        

        private IBusinessContext _ctx;

        /// <summary>
        /// Access lists cached per application ID. Invalid lists are cached too, so an application
        /// without a role is not looked up again until Logoff.
        /// </summary>
        private SortedList<int, ApplicationAccessList> _apps;

        /// <summary>
        /// Keys of granted (application, token) pairs. Only the key's presence is checked; the
        /// stored time is not read in this class.
        /// </summary>
        private Dictionary<string, DateTime> _hash;


        public ContextAccessManager(IBusinessContext ctx)
        {


            _ctx = ctx;

            _apps = new SortedList<int, ApplicationAccessList>();

            _hash = new Dictionary<string, DateTime>();



        }



        #region protected virtual


        /// <summary>
        /// Returns the role ID for an application, with 0 meaning no role.
        /// </summary>
        protected abstract int GetApplicationRole(int appid);



        #endregion



        #region props

        public IBusinessContext Context
        {
            get { return _ctx; }
        }


        public virtual int UserID
        {
            get { return 0; }
        }


        public virtual string UserCode
        {
            get { return String.Empty; }
        }


        public virtual string UserName
        {
            get { return String.Empty; }
        }


        public virtual string UserEMail
        {
            get { return String.Empty; }
        }


        /// <summary>
        /// The base defaults grant system-admin and admin status, so a subclass that overrides
        /// nothing passes every Probe.
        /// </summary>
        protected virtual bool IsSysAdmin
        {
            get { return true; }
        }


        public virtual bool IsAdmin
        {
            get { return true; }
        }


        public virtual bool IsAnonymous
        {
            get { return false; }
        }


        public virtual bool IsService
        {
            get { return false; }
        }


        public virtual bool IsDirect
        {
            get { return false; }
        }


        public virtual void ChangePassword(
                        String oldPassword, String newPassword)
        {


            return;


        }


        internal LoginDescriptor Descriptor
        {
            get { return GetDescriptor(); }
        }


        #endregion



        protected virtual LoginDescriptor GetDescriptor()
        {
            return null;

        }
        


        internal virtual void Build()
        {


        }


        /// <summary>
        /// Clears both caches so the next probes reload privileges for the current user.
        /// </summary>
        protected void Logoff()
        {


            _apps.Clear();
            _hash.Clear();


        }


        public virtual bool Probe(int appid)
        {




            // A system administrator bypasses application lookups; otherwise the application must
            // have a valid access list.
            if (IsSysAdmin)
                return true;


            return (GetApplicationAccess(appid) != null);


        }


        public virtual bool Probe(int appid, string token)
        {



            // An empty token is refused before the admin check, so even a system administrator
            // gets false.
            if (String.IsNullOrEmpty(token))
                return false;



            if (IsSysAdmin)
                return true;




            string key;

            key = AccessTokenHelper.Create(appid.ToString(), token);


            // Only grants are cached. A refused token is checked again each time, though its
            // application list stays cached in _apps.
            if (_hash.ContainsKey(key))
                return true;



            ApplicationAccessList app = GetApplicationAccess(appid);


            if (app != null && app.Probe(token))
            {


                if (_hash.Count >= HASH_SIZE)
                    _hash.Clear();


                _hash[key] = DateTime.Now;

                return true;


            }


            return false;


        }


        public virtual void Deny(rrAccessToken token)
        {

            if (token != null)
                token.Deny();


        }



        private ApplicationAccessList GetApplicationAccess(int appid)
        {



            // accesos cacheados


            ApplicationAccessList ac;


            _apps.TryGetValue(appid, out ac);



            if (ac == null)
            {

                ac = new ApplicationAccessList();



                int roleid;


                roleid = GetApplicationRole(appid);


                if (roleid != 0)
                {


                    dorSysAppRole dor;

                    // Loads the role record through the proxy with aoSysAppRole, encoding the role
                    // ID as key and the application ID as param, which matches the order that
                    // aoSysAppRole.Get decodes.
                    dor = (dorSysAppRole)Context.Proxy.Get(
                                          Context, typeof(aoSysAppRole),
                                          ParamEncoder.EncodeKey(roleid),
                                          ParamEncoder.EncodeKey(appid));



                    // A missing role record leaves the list invalid, so the application is treated
                    // as having no access.
                    if (dor != null)
                        ac.Load(dor.Privileges, dor.Rules);


                }


                _apps[appid] = ac;


            }



            // Callers get null for invalid lists, which is what both Probe methods test.
            return (ac.IsValid ? ac : null);


        }



    }

    #endregion


    #region ContextAccessManagerDesktop


    public class ContextAccessManagerDesktop : ContextAccessManager
    {

        // members

        private SortedList<int, int> _roles;

        /// <summary>
        /// The logged-on user's fields, set by Logon; an _id of 0 means anonymous.
        /// </summary>
        private int _id;
        private string _code;
        private string _name;
        private string _email;
        private bool _admin;



        public ContextAccessManagerDesktop(IBusinessContext ctx): base(ctx)
        {

            _roles = new SortedList<int, int>();

        }


        public override int UserID
        {
            get { return _id; }
        }


        public override string UserCode
        {
            get { return _code; }
        }


        public override string UserName
        {
            get { return _name; }
        }


        public override string UserEMail
        {
            get { return _email; }
        }


        /// <summary>
        /// An admin counts as system admin only without application role assignments; an admin with
        /// roles is checked per application like any other user.
        /// </summary>
        protected override bool IsSysAdmin
        {
            get { return (_admin && _roles.Count == 0); }
        }


        public override bool IsAdmin
        {
            get { return _admin; }
        }


        public override bool IsAnonymous
        {
            get { return (_id == 0); }
        }


        protected void Logon(
            int id, string code, string name, string email, bool admin)
        {



            // Logoff runs first so cached grants from the previous user are dropped.
            Logoff();



            _id = id;

            _code = code;
            _name = name;
            _email = email;

            _admin = admin;


            // Role rows are loaded only for a known user. Each row maps its AppID to its RoleID,
            // and a later row with the same AppID overwrites an earlier one.
            if (id != 0)
            {


                dorSysLoginRole[] list;

                list = (dorSysLoginRole[])Context.Proxy.Select(
                                          Context, typeof(aoSysLoginRole),
                                          null, null,
                                          ParamEncoder.EncodeKey(id), null);



                if (list != null)
                    foreach (dorSysLoginRole dor in list)
                        _roles[dor.AppID] = dor.RoleID;



            }

        }


        /// <summary>
        /// Applications with no assigned role return 0, which GetApplicationAccess treats as no
        /// access.
        /// </summary>
        protected override int GetApplicationRole(int appid)
        {




            if (!_roles.ContainsKey(appid))
                return 0;


            return _roles[appid];


        }



    }


    #endregion

}

namespace DRADETO.Welvodor.BO
{


    #region ActionFactory


    public static class ActionFactory
    {


        public static aoBase GetObject(string type, ISessionContext ctx)
        {



            Type objtype;

            // Passing true makes Type.GetType throw when the name cannot be resolved, instead of
            // returning null.
            objtype = Type.GetType(type, true);



            return GetObject(objtype, ctx);


        }



        public static aoBase GetObject(Type type, ISessionContext ctx)
        {



            if (ctx == null)
                throw new ArgumentException("context");



            // The type must have a constructor that accepts the context. Because of the as cast, a
            // type that does not derive from aoBase yields null.
            return Activator.CreateInstance(
                    type, new object[] { ctx }) as aoBase;
            






        }



        /// <summary>
        /// Builds a name that Type.GetType can resolve: the full type name plus the assembly's
        /// simple name, cut at the first comma of its full name. For example, type X.Y in an
        /// assembly whose full name starts with Lib, gives "X.Y, Lib".
        /// </summary>
        public static string GetType(Type type)
        {


            string asmfile;

            asmfile = type.Assembly.FullName;



            return (type.FullName + ", " +
                      asmfile.Substring(0, asmfile.IndexOf(',')));




        }




    }


    #endregion

}

namespace DRADETO.Welvodor.BO
{


    #region bdoBase


    public abstract class bdoBase : boBase
    {


        // members

        private IBusinessContext _ctx;


        public bdoBase(IBusinessContext ctx): base(ctx)
        {

            // Keeps the context as given; unlike bcoBase, it does not wrap it in a
            // BusinessContext.
            _ctx = ctx;


        }



        #region props

        public IBusinessContext Context
        {
            get { return _ctx; }
        }

        #endregion



        #region loading


        /// <summary>
        /// The default Load does nothing; derived objects override it to fill themselves.
        /// </summary>
        public virtual void Load()
        {


            return;


        }



        #endregion



    }


    #endregion

}

namespace DRADETO.Welvodor.BO
{



    #region boBaseObject 1x


    /// <summary>
    /// Routes select, get, post and async post through the proxy with typeof(A) as the action
    /// class, as the worksheet variant does.
    /// </summary>
    public abstract class boBaseObject<A> : boBaseObject
        where A : aoBase
    {


        #region constructors


        public boBaseObject(IBusinessContext ctx): base(ctx) { }


        #endregion



        #region protected methods


        protected object BaseSelect(
            object query, object rec, string key, string param)
        {

            return Context.Proxy.Select(
                            Context, typeof(A), query, rec, key, param);

        }


        protected object BaseGet(string key, string param)
        {

            return Context.Proxy.Get(Context, typeof(A), key, param);

        }



        protected object BasePost(object rec, string key, string param)
        {

            return Context.Proxy.Post(Context, typeof(A), rec, key, param);

        }


        protected object BasePostAsync(
            System.ComponentModel.BackgroundWorker worker,
            object rec, object query, string param)
        {


            return Context.Proxy.PostAsync(Context, typeof(A),
                                                rec, query, param, worker);


        }
        #endregion


    }


    #endregion

}

namespace DRADETO.Welvodor.BO
{


    #region boBaseRecord

    public abstract class boBaseRecord : boBaseContainer
    {

        public boBaseRecord(IBusinessContext ctx): base(ctx) { }



        /// <summary>
        /// Each call creates a new proxy; callers that need one repeatedly should keep the
        /// instance.
        /// </summary>
        protected borBase<D>.Proxy GetProxy<D>() where D : dorObject
        {

            return new borBase<D>.Proxy();

        }


    }

    #endregion


    #region boBaseRecord 1x


    public abstract class boBaseRecord<A> : boBaseRecord where A : aoBase
    {

        public boBaseRecord(IBusinessContext ctx): base(ctx) { }


        #region protected methods



        /// <summary>
        /// Reads one record through the proxy, and PostRecord writes one, both served by action
        /// type A with key and param forwarded unchanged.
        /// </summary>
        protected object GetRecord(string key, string param)
        {

            return Context.Proxy.Get(Context, typeof(A), key, param);

        }



        protected object PostRecord(object rec, string key, string param)
        {

            return Context.Proxy.Post(Context, typeof(A), rec, key, param);

        }


        #endregion


    }


    #endregion

}
