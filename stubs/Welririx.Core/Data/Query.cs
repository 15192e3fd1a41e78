// Stand-in for Welririx.Core.Data's common-ID query engine (framework replacement): CDBSchema, SchemaLoader, DataSource,
// SqlBuilder and the internal QueryBuilder that turns common-ID paths into SQL joins.
// A path "PlanningApplication.ApplicationType.ApplicationType" = table CommonID, navigations (an FK column → the
// referenced table; a CRelation CommonID → the rows of the From table that point here), then a column CommonID.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
    /// <summary>The tables a query starts from: the root table and the paths added to it.</summary>
    public class CDBSchema
    {
        internal SchemaTable Root { get; set; }
        internal string ProductFamily { get; set; }
        internal List<KeyValuePair<string, string>> Paths { get; } = new List<KeyValuePair<string, string>>(); // (family, path)
    }

    public class SchemaLoader
    {
        private CDBSchema m_last;

        public SchemaLoader(CDBProvider provider)
        {
            Provider = provider;
        }

        public CDBProvider Provider { get; set; }

        /// <summary>Starts a schema on the table named by the first segment; the rest of the path is added to it.</summary>
        public Result GenerateSchemaByCommonID(string productFamily, string commonID, ref CDBSchema schema)
        {
            string first = FirstSegment(commonID);
            SchemaTable root = SchemaRegistry.ForCommonID(productFamily, first);
            if (root == null)
                return new Result(DbValue.ErrorCode, ResultSeverity.Error, "No table has the common ID " + productFamily + "." + first + ".");
            schema = new CDBSchema { Root = root, ProductFamily = productFamily };
            m_last = schema;
            if (commonID.IndexOf('.') > 0)
                return AddToSchemaByCommonID(productFamily, commonID, ref schema);
            return Result.Success;
        }

        public Result GenerateSchemaByCommonID<T>(string productFamily, string commonID, out T schema) where T : class
        {
            CDBSchema s = null;
            Result result = GenerateSchemaByCommonID(productFamily, commonID, ref s);
            schema = s as T;
            return result;
        }

        /// <summary>Adds a path to the schema (the path must resolve); a null schema is the one this loader made last.</summary>
        public Result AddToSchemaByCommonID(string productFamily, string commonIDPath, ref CDBSchema schema)
        {
            if (schema == null)
                schema = m_last;
            if (schema == null || schema.Root == null)
                return GenerateSchemaByCommonID(productFamily, commonIDPath, ref schema);
            QueryBuilder check = new QueryBuilder(schema.Root, schema);
            if (!check.Resolve(productFamily, commonIDPath, out _, out _))
                return new Result(DbValue.ErrorCode, ResultSeverity.Error, check.Error);
            schema.Paths.Add(new KeyValuePair<string, string>(productFamily, commonIDPath));
            m_last = schema;
            return Result.Success;
        }

        public Result AddToSchemaByCommonID<T>(string productFamily, string commonIDPath, out T schema) where T : class
        {
            CDBSchema s = m_last;
            Result result = AddToSchemaByCommonID(productFamily, commonIDPath, ref s);
            schema = s as T;
            return result;
        }

        private static string FirstSegment(string path)
        {
            path = path ?? "";
            int dot = path.IndexOf('.');
            return dot < 0 ? path : path.Substring(0, dot);
        }
    }

    public class DataSource
    {
        private CDBSchema m_schema;

        public CDBProvider Provider { get; set; }

        /// <summary>The most rows a select returns; 0 = no limit.</summary>
        public int MaxRecords { get; set; }

        public Result Init(CDBSchema schema, CDBProvider provider)
        {
            Provider = provider;
            if (schema == null || schema.Root == null)
                return new Result(DbValue.ErrorCode, ResultSeverity.Error, "DataSource.Init: no schema.");
            if (provider == null)
                return new Result(DbValue.ErrorCode, ResultSeverity.Error, "DataSource.Init: no database provider.");
            m_schema = schema;
            return Result.Success;
        }

        public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, ref DataSetPager pager)
        {
            return Select_AsSingleTable(select, where, null, ref pager);
        }

        /// <summary>One table in pager.Tables[0], columns in select order (a table in the select = all its columns).</summary>
        public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, ref DataSetPager pager)
        {
            if (m_schema == null || Provider == null)
                return new Result(DbValue.ErrorCode, ResultSeverity.Error, "DataSource is not initialised.");
            Result result = Run(Provider, m_schema, select, where, orderBy, MaxRecords, ref pager);
            // No rows: NoDataFound (a success), which callers such as ValidateInspectionType test for.
            if (result.IsSuccess && pager != null && pager.Tables.Count > 0 && pager.Tables[0].Rows.Count == 0)
                result = Result.NoDataFound;
            return result;
        }

        public Result Select_AsSingleTable<T>(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, out T pager) where T : class
        {
            DataSetPager p = null;
            Result result = Select_AsSingleTable(select, where, orderBy, ref p);
            pager = p as T;
            return result;
        }

        internal static Result Run(CDBProvider provider, CDBSchema schema, DBOperativeCollection select, DBOperativeCollection where,
            DBOperativeCollection orderBy, int maxRecords, ref DataSetPager pager)
        {
            QueryBuilder query = new QueryBuilder(schema.Root, schema);
            string sql = query.Build(select, where, orderBy, maxRecords);
            if (sql == null)
                return new Result(DbValue.ErrorCode, ResultSeverity.Error, query.Error);
            try
            {
                DataSetPager result = new DataSetPager();
                DataTablePager table = new DataTablePager();
                result.Tables.Add(table);
                using (SqliteCommand command = provider.CreateRawCommand(sql))
                {
                    query.Bind(command);
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        DbValue.Fill(table, reader);
                    }
                }
                pager = result;
                return Result.Success;
            }
            catch (Exception e)
            {
                return DbValue.Error("Select", e);
            }
        }
    }

    /// <summary>Builds and runs one select from common-ID tables, columns, order and criteria (FeeType.GetFeeTypes).</summary>
    public class SqlBuilder
    {
        private readonly CDBProvider m_provider;
        private readonly SchemaLoader m_loader;
        private CDBSchema m_schema;
        private DBOperativeCollection m_select = new DBOperativeCollection();
        private DBOperativeCollection m_orderBy = new DBOperativeCollection();
        private DBOperativeCollection m_where = new DBOperativeCollection();
        private Result m_result = Result.Success;

        public SqlBuilder(CDBProvider provider)
        {
            m_provider = provider;
            m_loader = new SchemaLoader(provider);
        }

        public int MaxRecords { get; set; }

        public void InitializeQuery()
        {
            m_schema = null;
            m_select = new DBOperativeCollection();
            m_orderBy = new DBOperativeCollection();
            m_where = new DBOperativeCollection();
            m_result = Result.Success;
        }

        public Result AddTableToQuery(string productFamily, string commonIDPath)
        {
            Result result = m_schema == null
                ? m_loader.GenerateSchemaByCommonID(productFamily, commonIDPath, ref m_schema)
                : m_loader.AddToSchemaByCommonID(productFamily, commonIDPath, ref m_schema);
            if (!result.IsSuccess)
                m_result = result;
            return result;
        }

        public void AddSelectColumn(string productFamily, string commonIDPath)
        {
            m_select.Add(new IDOperativeByCommonID(productFamily, commonIDPath));
        }

        public void AddOrderBy(string productFamily, string commonIDPath)
        {
            m_orderBy.Add(new IDOperativeByCommonID(productFamily, commonIDPath));
        }

        public void SetAllWhereOperatives(DBOperativeCollection where)
        {
            m_where = where ?? new DBOperativeCollection();
        }

        public Result ExecuteSql(out DataSetPager pager)
        {
            pager = null;
            if (!m_result.IsSuccess)
                return m_result;
            if (m_schema == null)
            {
                IDOperativeByCommonID first = m_select.OfType<IDOperativeByCommonID>().FirstOrDefault();
                if (first == null)
                    return new Result(DbValue.ErrorCode, ResultSeverity.Error, "SqlBuilder: no table in the query.");
                Result r = AddTableToQuery(first.ProductFamily, first.CommonIDPath.Split('.')[0]);
                if (!r.IsSuccess)
                    return r;
            }
            if (m_provider == null)
                return new Result(DbValue.ErrorCode, ResultSeverity.Error, "SqlBuilder: no database provider.");
            return DataSource.Run(m_provider, m_schema, m_select, m_where, m_orderBy, MaxRecords, ref pager);
        }
    }

    /// <summary>Resolves common-ID paths against a root table, collecting the joins, and writes the SQL.</summary>
    internal sealed class QueryBuilder
    {
        internal sealed class Node
        {
            public string Alias;
            public SchemaTable Table;
        }

        private readonly SchemaTable m_root;
        private readonly CDBSchema m_schema;
        private readonly Dictionary<string, Node> m_nodes = new Dictionary<string, Node>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> m_joins = new List<string>();
        private readonly List<KeyValuePair<string, object>> m_parameters = new List<KeyValuePair<string, object>>();
        private bool m_oneToMany;

        public QueryBuilder(SchemaTable root, CDBSchema schema)
        {
            m_root = root;
            m_schema = schema;
            m_nodes[""] = new Node { Alias = root.Name, Table = root };
        }

        public string Error { get; private set; }

        /// <summary>The SQL, or null with Error set when a path does not resolve.</summary>
        public string Build(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, int maxRecords)
        {
            List<string> columns = new List<string>();
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (select != null)
            {
                foreach (IDOperativeByCommonID op in select.OfType<IDOperativeByCommonID>())
                {
                    if (!Resolve(op.ProductFamily, op.CommonIDPath, out Node node, out SchemaColumn column))
                        return null;
                    if (column != null)
                        columns.Add(SelectItem(node, column, names));
                    else
                        columns.AddRange(node.Table.Columns.Select(c => SelectItem(node, c, names)));
                }
            }
            if (columns.Count == 0)
                columns.AddRange(m_root.Columns.Select(c => SelectItem(m_nodes[""], c, names)));

            string whereSql = where == null ? "" : Criteria(where, false);
            if (whereSql == null)
                return null;

            List<string> order = new List<string>();
            if (orderBy != null)
            {
                foreach (IDOperativeByCommonID op in orderBy.OfType<IDOperativeByCommonID>())
                {
                    if (!Resolve(op.ProductFamily, op.CommonIDPath, out Node node, out SchemaColumn column))
                        return null;
                    IEnumerable<SchemaColumn> cols = column != null ? new[] { column } : node.Table.GetKeyColumns();
                    foreach (SchemaColumn c in cols)
                        order.Add(Ref(node, c) + (op.Direction == OrderByDirection.Descending ? " DESC" : ""));
                }
            }

            StringBuilder sql = new StringBuilder("SELECT ");
            if (m_oneToMany)
                sql.Append("DISTINCT ");
            sql.Append(string.Join(", ", columns));
            sql.Append(" FROM ").Append(SchemaRegistry.SqlName(m_root)).Append(" AS ").Append(DbValue.Quote(m_root.Name));
            foreach (string join in m_joins)
                sql.Append(' ').Append(join);
            if (whereSql.Length > 0)
                sql.Append(" WHERE ").Append(whereSql);
            if (order.Count > 0)
                sql.Append(" ORDER BY ").Append(string.Join(", ", order));
            if (maxRecords > 0)
                sql.Append(" LIMIT ").Append(maxRecords.ToString(CultureInfo.InvariantCulture));
            return sql.ToString();
        }

        public void Bind(SqliteCommand command)
        {
            foreach (KeyValuePair<string, object> p in m_parameters)
                command.Parameters.AddWithValue(p.Key, p.Value);
        }

        private static string SelectItem(Node node, SchemaColumn column, HashSet<string> names)
        {
            string name = column.Name;
            for (int n = 2; names.Contains(name); n++)
                name = column.Name + n;
            names.Add(name);
            return Ref(node, column) + " AS " + DbValue.Quote(name);
        }

        private static string Ref(Node node, SchemaColumn column) => DbValue.Quote(node.Alias) + "." + DbValue.Quote(column.Name);

        // ---- criteria ----

        private string Criteria(DBOperativeCollection ops, bool or)
        {
            StringBuilder sql = new StringBuilder();
            foreach (IDOperative op in ops)
            {
                string connector = or ? " OR " : " AND ";
                string part;
                if (op is IDOperativeByCommonID byID)
                {
                    part = Condition(byID);
                }
                else if (op is IDOpNestCollection nest)
                {
                    part = Criteria(nest.Operatives, nest.InnerIsOr);
                    if (part != null && part.Length > 0)
                        part = "(" + part + ")";
                }
                else if (op is IDOpFreeForm free)
                {
                    part = free.Sql.Trim();
                    string upper = part.ToUpperInvariant();
                    if (upper.StartsWith("AND ") || upper.StartsWith("AND("))
                    {
                        connector = " AND ";
                        part = part.Substring(3).Trim();
                    }
                    else if (upper.StartsWith("OR ") || upper.StartsWith("OR("))
                    {
                        connector = " OR ";
                        part = part.Substring(2).Trim();
                    }
                    part = SchemaRegistry.RewriteSql(part);
                }
                else
                {
                    continue;
                }
                if (part == null)
                    return null;
                if (part.Length == 0)
                    continue;
                if (sql.Length > 0)
                    sql.Append(connector);
                sql.Append(part);
            }
            return sql.ToString();
        }

        private string Condition(IDOperativeByCommonID op)
        {
            if (!Resolve(op.ProductFamily, op.CommonIDPath, out Node node, out SchemaColumn column))
                return null;
            if (!op.HasComparison)
                return "";
            if (column == null)
            {
                Error = "The path " + op.CommonIDPath + " names a table, not a column.";
                return null;
            }
            string col = Ref(node, column);
            object value = op.Value;
            // a char-coded enum (e.g. 'C' = closed) is stored in a text column as its character
            if (value is Enum && column.DataType == "V")
            {
                long code = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                if (code >= 32 && code <= 126)
                    value = ((char)code).ToString();
            }
            bool isNull = value == null || value is DBNull
                || (value is string s && s.Trim().Equals("null", StringComparison.OrdinalIgnoreCase)
                    && (op.Operator == ComparisonOperator.Is || op.Operator == ComparisonOperator.IsNotNULL));
            switch (op.Operator)
            {
                case ComparisonOperator.Is:
                    return isNull ? col + " IS NULL" : col + " = " + Parameter(value);
                case ComparisonOperator.IsNotNULL:
                    return isNull ? col + " IS NOT NULL" : col + " <> " + Parameter(value);
                case ComparisonOperator.Equal:
                    return isNull ? col + " IS NULL" : col + " = " + Parameter(value);
                case ComparisonOperator.NotEqual:
                    return isNull ? col + " IS NOT NULL" : col + " <> " + Parameter(value);
                case ComparisonOperator.GreaterThan:
                    return col + " > " + Parameter(value);
                case ComparisonOperator.GreaterThanEqual:
                    return col + " >= " + Parameter(value);
                case ComparisonOperator.Less:
                    return col + " < " + Parameter(value);
                case ComparisonOperator.LessThanEqual:
                    return col + " <= " + Parameter(value);
                case ComparisonOperator.Like:
                    return col + " LIKE " + Parameter(value);
                case ComparisonOperator.GreaterThanOrEqualByDate:
                    return "substr(" + col + ", 1, 10) >= " + Parameter(DatePart(value));
                case ComparisonOperator.LessThanOrEqualByDate:
                    return "substr(" + col + ", 1, 10) <= " + Parameter(DatePart(value));
                default:
                    return col + " = " + Parameter(value);
            }
        }

        private static object DatePart(object value)
        {
            if (value is DateTime d)
                return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            string s = Convert.ToString(DbValue.ToDb(value), CultureInfo.InvariantCulture) ?? "";
            return s.Length > 10 ? s.Substring(0, 10) : s;
        }

        private string Parameter(object value)
        {
            string name = "@q" + m_parameters.Count.ToString(CultureInfo.InvariantCulture);
            m_parameters.Add(new KeyValuePair<string, object>(name, DbValue.ToDb(value)));
            return name;
        }

        // ---- paths ----

        /// <summary>Resolves a path to the node of its table and its column (column null = the path ends on a table).</summary>
        public bool Resolve(string productFamily, string path, out Node node, out SchemaColumn column)
        {
            node = null;
            column = null;
            string[] segments = (path ?? "").Split('.');
            if (segments.Length == 0 || segments[0].Length == 0)
            {
                Error = "Empty common-ID path.";
                return false;
            }
            string key;
            if (!Start(productFamily, segments[0], out node, out key))
                return false;
            bool hopped = false;
            for (int i = 1; i < segments.Length; i++)
            {
                bool last = i == segments.Length - 1;
                string segment = segments[i];
                SchemaColumn c = node.Table.FindColumnByCommonID(segment);
                if (c != null && last)
                {
                    column = c;
                    return true;
                }
                string nextKey = key + "." + segment;
                if (c != null && !string.IsNullOrEmpty(c.FKey))
                {
                    SchemaTable target = SchemaRegistry.ForTable(SchemaRegistry.TableOf(c.FKey));
                    if (target == null)
                    {
                        Error = "The table " + c.FKey + " of " + path + " is not known.";
                        return false;
                    }
                    string targetColumn = !string.IsNullOrEmpty(c.FKeyColName) ? c.FKeyColName
                        : target.GetKeyColumns().Select(k => k.Name).FirstOrDefault() ?? c.Name;
                    node = Join(nextKey, target, targetColumn, node, c.Name, false);
                    key = nextKey;
                    hopped = false;
                    continue;
                }
                string currentTable = node.Table.Name;
                CRelation relation = SchemaRegistry.Relations.FirstOrDefault(r =>
                    string.Equals(r.CommonID, segment, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(r.ToTable, currentTable, StringComparison.OrdinalIgnoreCase)
                    && SchemaRegistry.ForTable(r.FromTable) != null);
                if (relation != null)
                {
                    SchemaTable from = SchemaRegistry.ForTable(relation.FromTable);
                    node = Join(nextKey, from, relation.FromKey, node, relation.ToKey, true);
                    key = nextKey;
                    hopped = false;
                    continue;
                }
                if (last && node.Table.Columns[segment] != null)
                {
                    column = node.Table.Columns[segment];
                    return true;
                }
                // A component that extends the same-named one of another module (planning FeeType → CDR FeeType via
                // FeeLibraryType) exposes the parent's columns too: look the segment up through that FK once.
                SchemaColumn parentLink = hopped ? null : ParentClassLink(node.Table);
                if (parentLink != null)
                {
                    SchemaTable parent = SchemaRegistry.ForTable(SchemaRegistry.TableOf(parentLink.FKey));
                    string parentColumn = !string.IsNullOrEmpty(parentLink.FKeyColName) ? parentLink.FKeyColName
                        : parent.GetKeyColumns().Select(k => k.Name).FirstOrDefault() ?? parentLink.Name;
                    key = key + "." + parentLink.CommonID;
                    node = Join(key, parent, parentColumn, node, parentLink.Name, false);
                    hopped = true;
                    i--;
                    continue;
                }
                Error = "The common ID " + segment + " of " + path + " is not a column or relation of " + node.Table.Name + ".";
                return false;
            }
            return true;
        }

        /// <summary>The FK column of a table that points at another table with the same CommonID (its parent class).</summary>
        private static SchemaColumn ParentClassLink(SchemaTable table)
        {
            foreach (SchemaColumn c in table.Columns)
            {
                if (string.IsNullOrEmpty(c.FKey))
                    continue;
                SchemaTable target = SchemaRegistry.ForTable(SchemaRegistry.TableOf(c.FKey));
                if (target != null && target != table && !string.IsNullOrEmpty(table.CommonID)
                    && string.Equals(target.CommonID, table.CommonID, StringComparison.OrdinalIgnoreCase))
                    return c;
            }
            return null;
        }

        /// <summary>The node of the first segment: the root, a table reached by a path added to the schema, or a linked table.</summary>
        private bool Start(string productFamily, string first, out Node node, out string key)
        {
            key = "";
            node = m_nodes[""];
            if (string.Equals(first, m_root.CommonID, StringComparison.OrdinalIgnoreCase)
                || string.Equals(first, m_root.Name, StringComparison.OrdinalIgnoreCase))
                return true;
            SchemaTable table = SchemaRegistry.ForCommonID(productFamily, first);
            if (table != null && string.Equals(table.Name, m_root.Name, StringComparison.OrdinalIgnoreCase))
                return true;
            if (m_schema != null)
            {
                foreach (KeyValuePair<string, string> added in m_schema.Paths)
                {
                    QueryBuilder probe = new QueryBuilder(m_root, null);
                    if (probe.Resolve(added.Key, added.Value, out Node end, out SchemaColumn endColumn) && endColumn == null
                        && string.Equals(end.Table.CommonID, first, StringComparison.OrdinalIgnoreCase)
                        && Resolve(added.Key, added.Value, out node, out _))
                    {
                        key = added.Value.Substring(added.Value.IndexOf('.') < 0 ? added.Value.Length : added.Value.IndexOf('.'));
                        return true;
                    }
                }
            }
            if (table != null)
            {
                string linkKey = "~" + table.Name;
                SchemaColumn down = table.Columns.FirstOrDefault(c =>
                    string.Equals(SchemaRegistry.TableOf(c.FKey), m_root.Name, StringComparison.OrdinalIgnoreCase));
                if (down != null)
                {
                    string rootColumn = !string.IsNullOrEmpty(down.FKeyColName) ? down.FKeyColName : m_root.GetKeyColumns().Select(k => k.Name).FirstOrDefault();
                    node = Join(linkKey, table, down.Name, m_nodes[""], rootColumn, true);
                    key = linkKey;
                    return true;
                }
                SchemaColumn up = m_root.Columns.FirstOrDefault(c =>
                    string.Equals(SchemaRegistry.TableOf(c.FKey), table.Name, StringComparison.OrdinalIgnoreCase));
                if (up != null)
                {
                    string tableColumn = !string.IsNullOrEmpty(up.FKeyColName) ? up.FKeyColName : table.GetKeyColumns().Select(k => k.Name).FirstOrDefault();
                    node = Join(linkKey, table, tableColumn, m_nodes[""], up.Name, false);
                    key = linkKey;
                    return true;
                }
            }
            Error = "The common ID " + first + " (" + productFamily + ") is not part of the query on " + m_root.Name + ".";
            return false;
        }

        private Node Join(string key, SchemaTable table, string tableColumn, Node from, string fromColumn, bool oneToMany)
        {
            if (m_nodes.TryGetValue(key, out Node existing))
                return existing;
            Node node = new Node { Alias = "J" + m_nodes.Count.ToString(CultureInfo.InvariantCulture), Table = table };
            m_nodes[key] = node;
            m_joins.Add("LEFT JOIN " + SchemaRegistry.SqlName(table) + " AS " + DbValue.Quote(node.Alias)
                + " ON " + DbValue.Quote(node.Alias) + "." + DbValue.Quote(tableColumn)
                + " = " + DbValue.Quote(from.Alias) + "." + DbValue.Quote(fromColumn));
            if (oneToMany)
                m_oneToMany = true;
            return node;
        }
    }
}
