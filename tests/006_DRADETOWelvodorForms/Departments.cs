/*
 * Serves the Department table through the framework's layers. aoDept runs the SQL for a paged
 * list, for one row by key and for insert-or-update. boDeptList and borDeptList turn the rows into
 * read-only list records. boDept and borDept wrap one editable record whose setters register each
 * change and whose update is refused without a code. Rows are read into dorDept objects and handed
 * to the business records that forms bind to; a save goes back through Post, which writes the
 * stored ID onto the same dorDept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;

namespace Tests.WelvodorForms
{
    /// <summary>
    /// A host table (Department) served the way the modules serve theirs (020 doTender, 018 aoTender,
    /// boTenderList): a record, an action object with paged select, get and post, a list and a
    /// record business object whose record refuses an empty code.
    /// </summary>
    [Serializable]
    internal sealed class dorDept : dorBase
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    internal sealed class aoDept : aoBase, IActionSelect, IActionGet, IActionPost
    {
        private const string LIST_SELECT = "A.ID, A.code, A.Name";

        public aoDept(ISessionContext ctx) : base(ctx) { }

        /// <summary>
        /// Uses the query passed in, or a new one over Department with ID and Code when none is
        /// given. When BuildPaging returns false the caller gets null instead of a record list;
        /// otherwise the rows read become one dolRecord page together with the page count and page
        /// number.
        /// </summary>
        public object Select(object query, object rec, string key, string param)
        {
            rrTableQuery q = (rrTableQuery)query ?? new rrTableQuery("Department", "ID", "Code");
            int ID = ParamEncoder.DecodeKey(key);
            var list = new List<dorDept>();
            int cnt, page;
            rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
            // The last argument is true only when the decoded key gives no positive ID, so a key
            // of 7 passes false and an empty or zero key passes true.
            TableSelectBuilder builder = new TableSelectBuilder(DefaultScope, q, ID <= 0);
            if (!builder.BuildPaging(select, ID, param, out cnt, out page))
                return null;
            // Column names are read as the SQL spells them ("code" in lower case), and every row
            // read is added to the page.
            using (SmartDataReader dr = new SmartDataReader(DefaultScope.ExecuteReader(builder.Command), "Department"))
                while (dr.Read())
                    list.Add(new dorDept { ID = dr.GetInt32("ID"), Code = dr.GetString("code"), Name = dr.GetString("Name") });
            // The count is recomputed from the rows actually read only when BuildPaging reported a
            // positive one; zero is passed through unchanged.
            if (cnt > 0)
                cnt = builder.CountPages(select, list.Count);
            return new dolRecord<dorDept>(list.ToArray(), cnt, page);
        }

        public object Get(string key, string param)
        {
            var cmd = new SqlCommand("SELECT ID, code, Name FROM Department WHERE ID = @ID");
            cmd.Parameters.Add("@ID", SqlDbType.Int).Value = ParamEncoder.DecodeKey(key);
            // Returns null when no row has the ID, which boDept.Edit passes on as a null record.
            using (SmartDataReader dr = new SmartDataReader(DefaultScope.ExecuteReader(cmd), "Department"))
                return dr.Read() ? new dorDept { ID = dr.GetInt32("ID"), Code = dr.GetString("code"), Name = dr.GetString("Name") } : null;
        }

        public object Post(object rec, string key, string param)
        {
            dorDept dor = (dorDept)rec;
            // An ID of 0 selects INSERT followed by SCOPE_IDENTITY, and any other ID selects
            // UPDATE echoing @ID, so ExecuteScalar yields the row's ID either way: a new record
            // comes back with its identity value, while an edited record with ID 3 gets 3 back.
            var cmd = new SqlCommand(dor.ID == 0
                ? "INSERT INTO Department (code, Name) VALUES (@Code, @Name); SELECT CAST(SCOPE_IDENTITY() AS int)"
                : "UPDATE Department SET code = @Code, Name = @Name WHERE ID = @ID; SELECT @ID");
            // @ID is added for both statements even though the INSERT text does not use it.
            cmd.Parameters.Add("@ID", SqlDbType.Int).Value = dor.ID;
            cmd.Parameters.Add("@Code", SqlDbType.NVarChar, 17).Value = dor.Code;
            // A null Name is stored as SQL NULL; Code goes in as it is, limited to 17 characters
            // against Name's 30.
            cmd.Parameters.Add("@Name", SqlDbType.NVarChar, 30).Value = (object)dor.Name ?? DBNull.Value;
            dor.ID = Convert.ToInt32(DefaultScope.ExecuteScalar(cmd));
            // Accepting changes after the ID is written back leaves the returned record with its
            // new ID and no pending changes.
            dor.AcceptChanges();
            return dor;
        }
    }

    internal sealed class boDeptList : boListView<borDeptList, dorDept, aoDept>
    {
        public boDeptList(IBusinessContext ctx) : base(ctx) { }

        /// <summary>
        /// Describes the table to the list framework: Department keyed by ID with Code as its code
        /// column, Code as text and Name as character data.
        /// </summary>
        protected override rrTable GetTable()
        {
            rrTable table = new rrTable("Department", "Department", "ID", "Code");
            table.AddColumn(new rrTableColumn("Code", "Code", rrTableColumnType.Text));
            table.AddColumn(new rrTableColumn("Name", "Name", rrTableColumnType.Char));
            return table;
        }

        /// <summary>
        /// Each list row keeps a reference to this list so that its own Resync can go back through
        /// it.
        /// </summary>
        protected override borDeptList CreateRec(dorDept dor) { return new borDeptList(this, dor); }
    }

    internal sealed class borDeptList : borBaseRO<dorDept>, IRecordResync
    {
        private readonly boDeptList _parent;
        public borDeptList(boDeptList parent, dorDept rec) { _parent = parent; RecordInit(rec); }
        public override int ID { get { return REC.ID; } }
        public string Code { get { return REC.Code; } }
        public string Name { get { return REC.Name; } }
        public bool Resync() { return _parent.Resync(this); }
    }

    internal sealed class boDept : boBaseRecord<borDept, dorDept, aoDept>
    {
        public boDept(IBusinessContext ctx) : base(ctx) { }
        /// <summary>
        /// A new record has ID 0 and Added state, so Post inserts it; its empty Code makes
        /// RecordBeforeUpdate refuse it until a code is typed.
        /// </summary>
        public borDept Init() { return new borDept(new dorDept { Code = "", RecState = DataRecState.Added }); }
        public borDept Edit(int ID)
        {
            // The ID is encoded into a key for GetRecord, and a missing row gives null rather than
            // a record.
            var dor = (dorDept)GetRecord(ParamEncoder.EncodeKey(ID), null);
            return dor == null ? null : new borDept(dor);
        }
        public bool Update(borDept bor) { return UpdateCore(bor); }
    }

    internal sealed class borDept : borBase<dorDept>
    {
        public borDept(dorDept rec) { RecordInit(rec); }
        public override int ID { get { return REC.ID; } }
        /// <summary>
        /// Each setter writes through to the dorDept and registers the property by name, which is
        /// how the framework knows what was edited.
        /// </summary>
        public string Code { get { return REC.Code; } set { REC.Code = value; RegisterChange("Code"); } }
        public string Name { get { return REC.Name; } set { REC.Name = value; RegisterChange("Name"); } }

        protected override void RecordBeforeUpdate()
        {
            // Null and empty codes are both refused; the card test expects the resulting text
            // "Code is required." as the only message.
            if (string.IsNullOrEmpty(REC.Code))
                throw new ValidationException(ResAppText.ValueRequired("Code"));
        }
    }
}
