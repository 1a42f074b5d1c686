/*
 * Checks the SQL that TableSelectBuilder makes from a table schema, its filters and its sort and
 * paging settings, reading only the command text and parameters. The shared SqlDatabase points at
 * an address with nothing listening on it, since no command is ever run. Items defines the schema:
 * plain columns, a type list, a fixed list and two related columns, one reached through an outer
 * join and one tested with EXISTS. Select builds a list when id is 0 and a single record
 * otherwise, and Where cuts out the text between WHERE and ORDER BY.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using DRADETO.Welvodor.DB;
using Xunit;

namespace Tests.DB
{
    /// <summary>
    /// The SQL the list builder makes from a table schema, its filters and paging; built without a server (the
    /// scope only lends its command factory).
    /// </summary>
    public class SqlBuilderTests
    {
        private static readonly SqlDatabase Db = new SqlDatabase("Data Source=127.0.0.1,1;Initial Catalog=X;User ID=sa;Password=x");

        private static rrTable Items()
        {
            rrTable t = new rrTable("Item", "Items", "ID", "ItemLookupCode");
            t.AddColumn(new rrTableColumn("ItemLookupCode", "Code", rrTableColumnType.Text));
            t.AddColumn(new rrTableColumn("Description", "Description", rrTableColumnType.Char));
            t.AddColumn(new rrTableColumn("Price", "Price", rrTableColumnType.Currency));
            t.AddColumn(new rrTableColumn("DepartmentID", "Department", rrTableColumnType.TypeList, 1, "Department"));
            t.AddColumn(new rrTableColumn("ItemType", "Type", rrTableColumnType.List, 0, "Standard;Service;Kit"));
            t.AddColumn(new rrTableColumn("DeptName", "Department name", rrTableColumnType.Text))
                .AddRelation("Name", new rrTableRelation("Department", "ID", "DepartmentID", rrTableRelationType.Outer, null));
            t.AddColumn(new rrTableColumn("SupplierCode", "Supplier", rrTableColumnType.Text))
                .AddRelation("Code", new rrTableRelation("Supplier", "ID", "SupplierID", rrTableRelationType.Exists, null));
            return t;
        }

        private static SqlCommand Select(rrTableQuery query, rrSelectQuery select, int id = 0)
        {
            // The same id goes to both the constructor and Build; a non-zero id selects one record
            // by its key.
            var b = new TableSelectBuilder(Db.DefaultScope, query, id);
            b.Build(select, id);
            return b.Command;
        }

        private static string Where(SqlCommand cmd)
        {
            string t = cmd.CommandText;
            // This only fits list commands, which have both WHERE and ORDER BY; the single-record
            // command checked further down has no ORDER BY.
            return t.Substring(t.IndexOf("WHERE ") + 6, t.IndexOf(" ORDER BY") - t.IndexOf("WHERE ") - 6).Trim();
        }

        [Fact]
        public void OrRunOnOneColumnIsBracketedBeforeAnd()
        {
            var view = new rrTableView(Items());
            rrFilterConditions f = view.CreateFilters();
            f.AddFilter("Price", rrFilterComparisionOperator.Equal, 1m);
            // The or flag joins this filter to the one before it on the same column. The pair is
            // bracketed and then and-ed with the description filter, and StartsWith appends % to
            // the parameter value.
            f.AddFilter("Price", rrFilterComparisionOperator.Equals, 2m, null, true, false);
            f.AddFilter("Description", rrFilterComparisionOperator.StartsWith, "X");
            view.CopyFilters(f);

            SqlCommand cmd = Select(view.Query, new rrSelectQuery("A.ID"));
            Assert.Equal("(((A.[Price] = @f1) OR (A.[Price] = @f2)) AND (A.[Description] LIKE @f3))", Where(cmd));
            Assert.Equal("X%", cmd.Parameters["@f3"].Value);
            Assert.Equal("(Price = 1 or Price = 2) and Description starts with 'X'", view.FilterText);
        }

        [Fact]
        public void OrOntoAnotherColumnStartsABlock()
        {
            rrFilterConditions f = new rrFilterConditions(Items());
            f.AddFilter("ItemLookupCode", rrFilterComparisionOperator.Equals, "X");
            // An or onto a different column ends the first block, so Code = 'X' stands alone and
            // the two description filters group with the price filter.
            f.AddFilter("Description", rrFilterComparisionOperator.Equals, "a", null, true, false);
            f.AddFilter("Description", rrFilterComparisionOperator.Equals, "b", null, true, false);
            f.AddFilter("Price", rrFilterComparisionOperator.GreaterThan, 1m);
            Assert.Equal("(Code = 'X') or ((Description = 'a' or Description = 'b') and Price > 1)", f.ToString());

            var edit = new rrFilterConditionsEdit();
            edit.Copy(f);
            // The edit copy counts two groups. Its first two rows carry group starts 1 and 2, and
            // the joining or shows in the Group and Filter text of the rows it links.
            Assert.Equal(2, edit.CalcGroups());
            Assert.Equal(new[] { 1, 2, 0, 0 }, edit.Select(e => e.groupStart));
            Assert.Equal("or", edit[1].Group);
            Assert.Equal("or = 'b'", edit[2].Filter);
        }

        [Fact]
        public void RelatedColumnsJoinOnceOrUseTheSelectsJoin()
        {
            var query = new rrTableQuery("Item", "ID", "ItemLookupCode");
            rrFilterConditions f = new rrFilterConditions(Items());
            f.AddFilter("DeptName", rrFilterComparisionOperator.Equals, "Food");
            // Blank with the not flag becomes IS NOT NULL and takes no parameter, so S1 gets @f2.
            // Both DeptName filters share one outer join to Department, while the supplier column
            // is tested with EXISTS and adds no join.
            f.AddFilter("DeptName", rrFilterComparisionOperator.Blank, null, null, true, true);
            f.AddFilter("SupplierCode", rrFilterComparisionOperator.Equals, "S1");
            query.UserFilters = f.GetSqlConditions();

            string text = Select(query, new rrSelectQuery("A.ID")).CommandText;
            Assert.Contains("FROM Item AS A  LEFT OUTER JOIN Department ON A.[DepartmentID] = Department.[ID] WHERE", text);
            Assert.Equal(1, text.Split(new[] { "JOIN" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("(Department.[Name] IS NOT NULL)", text);
            Assert.Contains("(EXISTS (SELECT * FROM Supplier WHERE [ID] = A.[SupplierID] AND [Code] = @f2))", text);

            // a join the select already holds is named in Related and reused under its alias
            text = Select(query, new rrSelectQuery("A.ID, D.Name", "LEFT OUTER JOIN Department AS D ON A.DepartmentID = D.ID", "Department:DepartmentID$D")).CommandText;
            Assert.DoesNotContain("JOIN Department ON", text);
            // The related filter then points at the select's alias D instead of the table name.
            Assert.Contains("(D.[Name] = @f1)", text);
        }

        [Fact]
        public void SelectionsBecomeAnInList()
        {
            rrTable t = Items();
            // LogicalNot turns the list into NOT IN, and each selected value gets its own
            // parameter.
            var sel = new rrFilterSelections(t["DepartmentID"]) { LogicalNot = true };
            sel.Add(new rrFilterSelection(1, "Food"));
            sel.Add(new rrFilterSelection(2, "Drink"));
            var query = new rrTableQuery("Item") { SelectFilter = sel.GetSqlSelections() };
            SqlCommand cmd = Select(query, new rrSelectQuery("A.ID"));
            Assert.Equal("(A.[DepartmentID] NOT IN (@f1,@f2))", Where(cmd));
            Assert.Equal(2, cmd.Parameters["@f2"].Value);
            Assert.Equal("Department <> Food, Drink", sel.ToString());
            // a single record ignores the user's selection
            Assert.DoesNotContain("IN (", Select(query, new rrSelectQuery("A.ID"), 5).CommandText);
        }

        [Fact]
        public void ListIsCappedAndSortedAndPagesNumberRows()
        {
            var view = new rrTableView(Items()) { MaxRecords = 20 };
            // A table index adds an index hint, and MaxRecords wraps the list in SET ROWCOUNT,
            // which is reset to 0 at the end.
            view.Query.TableIndex = "IX_Item_Code";
            string text = Select(view.Query, new rrSelectQuery("A.ID")).CommandText;
            Assert.StartsWith("SET ROWCOUNT 20 ; SELECT A.ID FROM Item AS A WITH ( INDEX( IX_Item_Code ) )", text);
            Assert.EndsWith("ORDER BY A.[ItemLookupCode] ; SET ROWCOUNT 0", text);

            // Sorting by price descending makes Price the filter column. BuildPage for page 2 at
            // 20 per page takes the top 60 rows numbered in that order and keeps those where
            // (RowNum - 1) / 20 is 2, which are rows 41 to 60.
            view.ApplySortOrder(new rrQueryOrderEntry("Price", true));
            Assert.Equal("Price", view.FilterColumn);
            var b = new TableSelectBuilder(Db.DefaultScope, view.Query, true);
            b.BuildPage(new rrSelectQuery("A.ID"), 2);
            Assert.Contains("SELECT TOP 60 A.[ID], ROW_NUMBER() OVER( ORDER BY A.[Price] DESC ) AS RowNum", b.Command.CommandText);
            Assert.Contains("WHERE ((RowNum - 1) / 20) = 2) AS C ON A.[ID] = C.[ID] ORDER BY A.[Price] DESC", b.Command.CommandText);

            // A null sort goes back to the key column order by code.
            view.ApplySortOrder(null);
            Assert.EndsWith("ORDER BY A.[ItemLookupCode] ; SET ROWCOUNT 0", Select(view.Query, new rrSelectQuery("A.ID")).CommandText);
        }

        [Fact]
        public void SingleRecordKeepsSystemFiltersAndTakesTheKey()
        {
            var view = new rrTableView(Items());
            rrFilterConditions sys = view.CreateFilters();
            sys.AddFilter("ItemType", rrFilterComparisionOperator.NotEqual, 1);
            view.CopySystemFilters(sys);
            rrFilterConditions user = view.CreateFilters();
            user.AddFilter("Price", rrFilterComparisionOperator.LessThan, 5m);
            view.CopyDefaultFilters(user);

            // A single record keeps the system filter and the select's own filter beside the key,
            // but drops the default user filter, which only shows in FilterText.
            SqlCommand cmd = Select(view.Query, new rrSelectQuery("A.ID") { Filter = "A.Price > 0" }, 7);
            Assert.Equal("SELECT A.ID FROM Item AS A  WHERE (A.[ID] = @ID) AND ((A.[ItemType] <> @f1)) AND (A.Price > 0) ", cmd.CommandText);
            Assert.Equal(7, cmd.Parameters["@ID"].Value);
            Assert.Equal("Price < 5", view.FilterText);
            view.ClearFilters();
            Assert.Equal("", view.FilterText);
            // ClearFilters empties the filter text and sets the query's user filters to null.
            Assert.Null(view.Query.UserFilters);
        }

        [Fact]
        public void FilterValuesShowAsTheUserKnowsThem()
        {
            rrTable t = Items();
            // A list column shows the item at the value's position, so 1 gives Service; a type
            // list shows the text passed in.
            Assert.Equal("Service", rrFilterCommon.FormatValue(t["ItemType"], 1, null));
            Assert.Equal("Food", rrFilterCommon.FormatValue(t["DepartmentID"], 3, "Food"));
            var f = new rrFilterConditions(t);
            f.AddFilter("Price", rrFilterComparisionOperator.Between, 1m, 2m, false, true);
            Assert.Equal("Price not between 1 and 2", f.ToString());
        }

        [Fact]
        public void WrongTableColumnOrRelationIsRefused()
        {
            // TestName refuses another table's name and accepts the query's own name regardless of
            // case.
            Assert.Throws<ArgumentException>(() => new rrTableQuery("Item").TestName("Customer"));
            new rrTableQuery("Item").TestName("ITEM");
            // An unknown column makes AddFilter throw, while the table's indexer returns null for
            // it.
            Assert.Throws<ArgumentNullException>(() => new rrFilterConditions(Items()).AddFilter("Nothing"));
            Assert.Null(Items()["Nothing"]);

            var b = new TableSelectBuilder(Db.DefaultScope, new rrTableQuery("Item"), true);
            // A relation to another alias throws NotImplementedException, and a single-record
            // build with an empty column list throws ArgumentNullException.
            Assert.Throws<NotImplementedException>(() => b.BuildSelect(new rrSelectQuery("A.ID"), new rrTableQuery("Alias"),
                new rrTableRelation("Alias", "ItemID", "ID", rrTableRelationType.Exists, null)));
            Assert.Throws<ArgumentNullException>(() => b.BuildSingle(new rrSelectQuery(""), 1));
        }
    }
}
