// Stand-in for the schema side of Welririx.Core.Data (framework replacement): the registry of every SchemaTable found
// by reflection (static GetSchemaTable / GetFKRelationships of the generated classes), the SQLite tables built from it
// (null record key 1, key sequences), the mapping of owner-qualified SQL names, and Rows (CRUD + criteria queries).
// Tables are stored in the one database file under the name "<Owner>.<Name>": the SQLite build allows only 10 attached
// databases, fewer than the owners of the modules, so CreateCommand maps Owner.NAME / [DBTOWNER].NAME onto them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Welririx.Core.Data
{
    internal static class SchemaRegistry
    {
        private static readonly object s_sync = new object();
        private static List<SchemaTable> s_all;
        private static Dictionary<string, SchemaTable> s_byName;
        private static List<KeyValuePair<SchemaTable, SchemaTable>> s_byCommonID; // (raw table, merged table)
        private static Dictionary<string, string> s_owners;
        private static List<CRelation> s_relations;
        private static readonly Dictionary<Type, SchemaTable> s_byType = new Dictionary<Type, SchemaTable>();

        internal static IEnumerable<CRelation> Relations
        {
            get { Build(); return s_relations; }
        }

        /// <summary>The table of a component or collection type: the first type up the chain with a static GetSchemaTable.</summary>
        public static SchemaTable ForType(Type componentOrCollectionType)
        {
            Build();
            lock (s_sync)
            {
                if (componentOrCollectionType == null)
                    return null;
                if (s_byType.TryGetValue(componentOrCollectionType, out SchemaTable cached))
                    return cached;
                SchemaTable found = null;
                for (Type t = componentOrCollectionType; t != null && found == null; t = t.BaseType)
                {
                    SchemaTable raw = Invoke(t);
                    if (raw != null)
                        found = ForTable(raw.Name) ?? raw;
                }
                s_byType[componentOrCollectionType] = found;
                return found;
            }
        }

        public static SchemaTable ForTable(string tableName)
        {
            Build();
            if (string.IsNullOrEmpty(tableName))
                return null;
            return s_byName.TryGetValue(tableName, out SchemaTable t) ? t : null;
        }

        public static SchemaTable ForCommonID(string productFamily, string commonID)
        {
            Build();
            if (string.IsNullOrEmpty(commonID))
                return null;
            SchemaTable any = null;
            foreach (KeyValuePair<SchemaTable, SchemaTable> entry in s_byCommonID)
            {
                if (!string.Equals(entry.Key.CommonID, commonID, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (string.Equals(entry.Key.ProductFamily, productFamily, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(entry.Value.ProductFamily, productFamily, StringComparison.OrdinalIgnoreCase))
                    return entry.Value;
                if (any == null)
                    any = entry.Value;
            }
            return any;
        }

        /// <summary>"Owner.Name" (Name alone when there is no owner); the stored table has this name.</summary>
        public static string QualifiedName(SchemaTable t)
        {
            return string.IsNullOrEmpty(t.Owner) ? t.Name : t.Owner + "." + t.Name;
        }

        /// <summary>The quoted stored name for SQL built by this layer.</summary>
        internal static string SqlName(SchemaTable t) => DbValue.Quote(QualifiedName(t));

        /// <summary>"CDR.Planning.PLANAPPLTYPE" → "PLANAPPLTYPE".</summary>
        internal static string TableOf(string prodFamAndTable)
        {
            if (string.IsNullOrEmpty(prodFamAndTable))
                return prodFamAndTable;
            int dot = prodFamAndTable.LastIndexOf('.');
            return dot < 0 ? prodFamAndTable : prodFamAndTable.Substring(dot + 1);
        }

        /// <summary>The next key of a table: one more than both the highest key stored and the last key given, at least 2.</summary>
        public static int NextKey(CDBProvider p, SchemaTable t)
        {
            List<SchemaColumn> keys = t.GetKeyColumns();
            long max = 0;
            if (keys.Count > 0)
            {
                using (SqliteCommand command = p.CreateRawCommand("SELECT MAX(" + DbValue.Quote(keys[0].Name) + ") FROM " + SqlName(t)))
                {
                    object value = command.ExecuteScalar();
                    if (value is long l)
                        max = l;
                    else if (value != null && !(value is DBNull))
                        max = p.GetInt(value);
                }
            }
            using (SqliteCommand command = p.CreateRawCommand("SELECT LASTKEY FROM \"ZEQ\" WHERE TABLENAME = @t"))
            {
                command.Parameters.AddWithValue("@t", QualifiedName(t));
                object value = command.ExecuteScalar();
                if (value is long last && last > max)
                    max = last;
            }
            long next = Math.Max(max, 1) + 1;
            using (SqliteCommand command = p.CreateRawCommand("INSERT OR REPLACE INTO \"ZEQ\" (TABLENAME, LASTKEY) VALUES (@t, @k)"))
            {
                command.Parameters.AddWithValue("@t", QualifiedName(t));
                command.Parameters.AddWithValue("@k", next);
                command.ExecuteNonQuery();
            }
            return (int)next;
        }

        /// <summary>Creates the tables that the file does not have yet, with their null records (key 1).</summary>
        internal static void CreateTables(CDBProvider p)
        {
            Build();
            HashSet<string> existing = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (SqliteCommand command = p.CreateRawCommand("SELECT name FROM sqlite_master WHERE type = 'table'"))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    existing.Add(reader.GetString(0));
            }
            List<SchemaTable> missing = s_all.Where(t => !existing.Contains(QualifiedName(t))).ToList();
            if (missing.Count == 0 && existing.Contains("ZEQ"))
                return;
            using (SqliteTransaction transaction = p.Connection.BeginTransaction())
            {
                Exec(p, transaction, "CREATE TABLE IF NOT EXISTS \"ZEQ\" (TABLENAME TEXT PRIMARY KEY COLLATE NOCASE, LASTKEY INTEGER)");
                foreach (SchemaTable t in missing)
                {
                    Exec(p, transaction, CreateTableSql(t));
                    List<SchemaColumn> keys = t.GetKeyColumns();
                    // the null record: key 1, or a blank code (' ') for a code table
                    if (t.HasNullRec && keys.Count > 0)
                    {
                        Exec(p, transaction, "INSERT OR IGNORE INTO " + SqlName(t) + " (" + string.Join(", ", keys.Select(k => DbValue.Quote(k.Name)))
                            + ") VALUES (" + string.Join(", ", keys.Select(k => SqlType(k) == "INTEGER" ? "1" : "' '")) + ")");
                    }
                }
                transaction.Commit();
            }
        }

        private static void Exec(CDBProvider p, SqliteTransaction transaction, string sql)
        {
            using (SqliteCommand command = p.Connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        private static string CreateTableSql(SchemaTable t)
        {
            StringBuilder sql = new StringBuilder("CREATE TABLE IF NOT EXISTS " + SqlName(t) + " (");
            bool first = true;
            foreach (SchemaColumn c in t.Columns)
            {
                if (!first)
                    sql.Append(", ");
                first = false;
                string type = SqlType(c);
                sql.Append(DbValue.Quote(c.Name));
                if (type.Length > 0)
                    sql.Append(' ').Append(type);
                if (type == "TEXT" && c.DataType != null && c.DataType.ToUpperInvariant() != "T")
                    sql.Append(" COLLATE NOCASE");
                string def = DefaultSql(c, type);
                if (def != null)
                    sql.Append(" DEFAULT ").Append(def);
            }
            List<SchemaColumn> keys = t.GetKeyColumns();
            if (keys.Count > 0)
                sql.Append(", PRIMARY KEY (").Append(string.Join(", ", keys.Select(k => DbValue.Quote(k.Name)))).Append(')');
            sql.Append(')');
            return sql.ToString();
        }

        /// <summary>DataType codes: I int, S short → INTEGER; F double → REAL; C decimal → NUMERIC; V, L, N text, T datetime → TEXT.</summary>
        internal static string SqlType(SchemaColumn c)
        {
            switch ((c.DataType ?? "").Trim().ToUpperInvariant())
            {
                case "I":
                case "S":
                    return "INTEGER";
                case "F":
                    return "REAL";
                case "C":
                    return "NUMERIC";
                case "V":
                case "L":
                case "N":
                case "T":
                    return "TEXT";
                default:
                    return "";
            }
        }

        private static string DefaultSql(SchemaColumn c, string type)
        {
            string value = c.DefaultValue;
            if (string.IsNullOrEmpty(value))
                return null;
            if (value.Trim().Equals("GETDATE()", StringComparison.OrdinalIgnoreCase))
                return "(GETDATE())";
            if (type == "INTEGER" || type == "REAL" || type == "NUMERIC")
                return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? value.Trim() : null;
            if ((c.DataType ?? "").Trim().ToUpperInvariant() == "T")
                return null;
            return "'" + value.Replace("'", "''") + "'";
        }

        // ---- SQL as the code writes it ----

        private static readonly Regex s_names = new Regex(
            @"(?<lit>'(?:[^']|'')*')|(?<q>""[^""]*"")|\[DBTOWNER\]\.(?<dbt>\w+)" +
            @"|(?<=\b(?:FROM|JOIN|UPDATE|INTO)\s+)(?<anyo>\w+)\.(?<anyt>\w+)\b" +
            @"|(?<![\w\.\]""])(?<o>\w+)\.(?<t>\w+)\b" +
            @"|(?<=(?:\bFROM|\bJOIN|\bUPDATE|\bINTO|,)\s*)\.(?<bare>\w+)\b",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Maps the table names of given SQL onto the stored tables: Owner.NAME (any case), [DBTOWNER].NAME, .NAME (an empty
        /// schema setting) and X.NAME after FROM/JOIN/UPDATE/INTO where X is no owner but NAME is a known table.
        /// String literals and quoted names are left alone.
        /// </summary>
        internal static string RewriteSql(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            Build();
            return s_names.Replace(sql, m =>
            {
                if (m.Groups["lit"].Success || m.Groups["q"].Success)
                    return m.Value;
                if (m.Groups["dbt"].Success)
                    return Stored(null, m.Groups["dbt"].Value) ?? m.Value;
                if (m.Groups["bare"].Success)
                    return Stored(null, m.Groups["bare"].Value) ?? m.Value;
                string owner = m.Groups["anyo"].Success ? m.Groups["anyo"].Value : m.Groups["o"].Value;
                string table = m.Groups["anyo"].Success ? m.Groups["anyt"].Value : m.Groups["t"].Value;
                if (s_owners.TryGetValue(owner, out string canonicalOwner))
                {
                    SchemaTable known = ForTable(table);
                    if (known != null && string.Equals(known.Owner, canonicalOwner, StringComparison.OrdinalIgnoreCase))
                        return SqlName(known);
                    return DbValue.Quote(canonicalOwner + "." + table);
                }
                if (m.Groups["anyo"].Success)
                    return Stored(null, table) ?? m.Value;
                return m.Value;
            });
        }

        private static string Stored(string owner, string table)
        {
            SchemaTable t = ForTable(table);
            return t == null ? null : SqlName(t);
        }

        // ---- building the registry ----

        private static void Build()
        {
            if (s_all != null)
                return;
            lock (s_sync)
            {
                if (s_all != null)
                    return;
                try
                {
                    Assembly.Load(new AssemblyName("Welririx.CDR.Planning"));
                }
                catch (Exception)
                {
                    // not deployed next to the stubs: only the loaded assemblies are scanned
                }

                Assembly own = typeof(SchemaTable).Assembly;
                List<SchemaTable> raw = new List<SchemaTable>();
                RelationPool pool = new RelationPool();
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly.IsDynamic)
                        continue;
                    if (assembly != own && !assembly.GetReferencedAssemblies().Any(n => n.Name == own.GetName().Name))
                        continue;
                    foreach (Type type in TypesOf(assembly))
                    {
                        if (!type.IsClass || type.ContainsGenericParameters)
                            continue;
                        SchemaTable table = Invoke(type);
                        if (table != null && !string.IsNullOrEmpty(table.Name))
                            raw.Add(table);
                        MethodInfo relations = type.GetMethod("GetFKRelationships",
                            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly,
                            null, new[] { typeof(RelationPool).MakeByRefType() }, null);
                        if (relations != null)
                        {
                            try
                            {
                                object[] args = { pool };
                                relations.Invoke(null, args);
                            }
                            catch (Exception)
                            {
                                // a class whose relation list cannot be built adds none
                            }
                        }
                    }
                }

                Dictionary<string, SchemaTable> byName = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
                List<SchemaTable> all = new List<SchemaTable>();
                foreach (IGrouping<string, SchemaTable> group in raw.GroupBy(t => t.Name, StringComparer.OrdinalIgnoreCase))
                {
                    SchemaTable merged = Merge(group.OrderByDescending(t => t.Columns.Count).ToList());
                    byName[merged.Name] = merged;
                    all.Add(merged);
                }
                List<KeyValuePair<SchemaTable, SchemaTable>> byCommonID = new List<KeyValuePair<SchemaTable, SchemaTable>>();
                foreach (SchemaTable t in raw.OrderByDescending(t => t.Columns.Count))
                {
                    if (!string.IsNullOrEmpty(t.CommonID))
                        byCommonID.Add(new KeyValuePair<SchemaTable, SchemaTable>(t, byName[t.Name]));
                }
                Dictionary<string, string> owners = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (SchemaTable t in all)
                {
                    if (!string.IsNullOrEmpty(t.Owner) && !owners.ContainsKey(t.Owner))
                        owners[t.Owner] = t.Owner;
                }

                s_byName = byName;
                s_byCommonID = byCommonID;
                s_owners = owners;
                s_relations = pool.OfType<CRelation>().ToList();
                s_all = all;
            }
        }

        private static IEnumerable<Type> TypesOf(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        private static SchemaTable Invoke(Type type)
        {
            MethodInfo method = type.GetMethod("GetSchemaTable",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly,
                null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
            if (method == null || type.ContainsGenericParameters)
                return null;
            try
            {
                object[] args = { null };
                method.Invoke(null, args);
                return args[0] as SchemaTable;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>One table for all classes that describe it (a collection's schema lists only a few columns).</summary>
        private static SchemaTable Merge(List<SchemaTable> tables)
        {
            SchemaTable main = tables[0];
            SchemaTable merged = new SchemaTable
            {
                Name = main.Name,
                Owner = tables.Select(t => t.Owner).FirstOrDefault(o => !string.IsNullOrEmpty(o)) ?? "",
                CommonID = main.CommonID,
                ProductFamily = main.ProductFamily,
                Moniker = main.Moniker,
                HasNullRec = tables.Any(t => t.HasNullRec),
                TableType = main.TableType,
            };
            foreach (SchemaTable t in tables)
            {
                foreach (SchemaColumn c in t.Columns)
                {
                    if (!string.IsNullOrEmpty(c.Name) && !merged.Columns.ContainsKey(c.Name))
                        merged.Columns.Add(c.Name, c);
                }
                if (merged.PrimaryKeyColl.Count == 0)
                    merged.PrimaryKeyColl.AddRange(t.PrimaryKeyColl);
                foreach (string u in t.UniqueConstraintColl)
                {
                    if (!merged.UniqueConstraintColl.Contains(u))
                        merged.UniqueConstraintColl.Add(u);
                }
            }
            return merged;
        }
    }

    /// <summary>Row operations on one table for components and collections. Values are CLR values; null = NULL.</summary>
    internal static class Rows
    {
        public static DataTable Select(CDBProvider p, SchemaTable t, IDictionary<string, object> equals)
        {
            using (SqliteCommand command = p.CreateRawCommand(""))
            {
                command.CommandText = "SELECT " + ColumnList(t) + " FROM " + SchemaRegistry.SqlName(t) + Where(command, t, equals, "w");
                return Read(command);
            }
        }

        public static void Insert(CDBProvider p, SchemaTable t, IDictionary<string, object> values)
        {
            using (SqliteCommand command = p.CreateRawCommand(""))
            {
                List<string> names = new List<string>();
                List<string> parameters = new List<string>();
                int i = 0;
                foreach (KeyValuePair<string, object> pair in values)
                {
                    if (!t.Columns.ContainsKey(pair.Key))
                        continue;
                    string name = "@v" + i++;
                    names.Add(DbValue.Quote(t.Columns[pair.Key].Name));
                    parameters.Add(name);
                    DbValue.AddParameter(command, name, pair.Value);
                }
                command.CommandText = names.Count == 0
                    ? "INSERT INTO " + SchemaRegistry.SqlName(t) + " DEFAULT VALUES"
                    : "INSERT INTO " + SchemaRegistry.SqlName(t) + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", parameters) + ")";
                command.ExecuteNonQuery();
            }
        }

        public static int Update(CDBProvider p, SchemaTable t, IDictionary<string, object> keys, IDictionary<string, object> values)
        {
            using (SqliteCommand command = p.CreateRawCommand(""))
            {
                List<string> sets = new List<string>();
                int i = 0;
                foreach (KeyValuePair<string, object> pair in values)
                {
                    if (!t.Columns.ContainsKey(pair.Key))
                        continue;
                    string name = "@v" + i++;
                    sets.Add(DbValue.Quote(t.Columns[pair.Key].Name) + " = " + name);
                    DbValue.AddParameter(command, name, pair.Value);
                }
                if (sets.Count == 0)
                    return 0;
                command.CommandText = "UPDATE " + SchemaRegistry.SqlName(t) + " SET " + string.Join(", ", sets) + Where(command, t, keys, "k");
                return command.ExecuteNonQuery();
            }
        }

        public static int Delete(CDBProvider p, SchemaTable t, IDictionary<string, object> keys)
        {
            using (SqliteCommand command = p.CreateRawCommand(""))
            {
                command.CommandText = "DELETE FROM " + SchemaRegistry.SqlName(t) + Where(command, t, keys, "k");
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>All columns of t for the rows matching the criteria (common-ID paths, joins as needed).</summary>
        public static DataTable Query(CDBProvider p, SchemaTable t, DBOperativeCollection where, DBOperativeCollection orderBy)
        {
            QueryBuilder query = new QueryBuilder(t, null);
            string sql = query.Build(null, where, orderBy, 0);
            if (sql == null)
                throw new InvalidOperationException(query.Error);
            using (SqliteCommand command = p.CreateRawCommand(sql))
            {
                query.Bind(command);
                return Read(command);
            }
        }

        internal static DataTable Read(SqliteCommand command)
        {
            DataTable table = new DataTable();
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                DbValue.Fill(table, reader);
            }
            return table;
        }

        private static string ColumnList(SchemaTable t)
        {
            return string.Join(", ", t.Columns.Select(c => DbValue.Quote(c.Name)));
        }

        private static string Where(SqliteCommand command, SchemaTable t, IDictionary<string, object> equals, string prefix)
        {
            if (equals == null || equals.Count == 0)
                return "";
            List<string> parts = new List<string>();
            int i = 0;
            foreach (KeyValuePair<string, object> pair in equals)
            {
                string column = DbValue.Quote(t.Columns.ContainsKey(pair.Key) ? t.Columns[pair.Key].Name : pair.Key);
                if (pair.Value == null || pair.Value is DBNull)
                {
                    parts.Add(column + " IS NULL");
                    continue;
                }
                string name = "@" + prefix + i++;
                parts.Add(column + " = " + name);
                DbValue.AddParameter(command, name, pair.Value);
            }
            return " WHERE " + string.Join(" AND ", parts);
        }
    }
}
