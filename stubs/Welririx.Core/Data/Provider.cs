// Stand-in for Welririx.Core.Data.CDBProvider, DBParameter(Collection) and Welririx.Core.DataServices (framework
// replacement) over Microsoft.Data.Sqlite. One provider = one open SQLite connection with its named transactions
// (outermost = BEGIN, nested = SAVEPOINT) and a GETDATE() function that returns the server clock.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;

namespace Welririx.Core.Data
{
    public partial class CDBProvider : IDisposable
    {
        private readonly List<string> m_savepoints = new List<string>();
        private SqliteTransaction m_transaction;

        /// <summary>
        /// Opens the database file and creates every table of the schema registry that is not there yet, with the null
        /// record (key 1) of each table that has one. Each table lives in the file as "Owner.NAME", so the SQL the code
        /// gives (Owner.NAME, [DBTOWNER].NAME) is mapped onto it by CreateCommand.
        /// </summary>
        public CDBProvider(string databaseFile)
        {
            DatabaseFile = string.IsNullOrEmpty(databaseFile) ? ":memory:" : databaseFile;
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder { DataSource = DatabaseFile, Pooling = false };
            Connection = new SqliteConnection(builder.ToString());
            Connection.Open();
            Connection.CreateFunction("GETDATE", () => DbValue.FormatDate(global::Welririx.Core.ServerApplication.GetDateNow()), false);
            SchemaRegistry.CreateTables(this);
        }

        public string DatabaseFile { get; }

        public SqliteConnection Connection { get; }

        /// <summary>A command for SQL as the code writes it (owner-qualified names are mapped), bound to the open transaction.</summary>
        public SqliteCommand CreateCommand(string sql)
        {
            return CreateRawCommand(SchemaRegistry.RewriteSql(sql));
        }

        /// <summary>A command for SQL built by this layer (names already quoted), bound to the open transaction.</summary>
        internal SqliteCommand CreateRawCommand(string sql)
        {
            SqliteCommand command = Connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = m_transaction;
            return command;
        }

        public Result BeginTransaction(string name)
        {
            name = string.IsNullOrEmpty(name) ? "DefaultTransaction" : name;
            try
            {
                if (m_transaction == null)
                {
                    m_transaction = Connection.BeginTransaction();
                    m_savepoints.Clear();
                }
                else
                {
                    Execute("SAVEPOINT " + DbValue.Quote(name));
                }
                m_savepoints.Add(name);
                return Result.Success;
            }
            catch (Exception e)
            {
                return DbValue.Error("BeginTransaction " + name, e);
            }
        }

        public Result CommitTransaction(string name)
        {
            name = string.IsNullOrEmpty(name) ? "DefaultTransaction" : name;
            int index = m_savepoints.LastIndexOf(name);
            if (index < 0)
                return new Result(DbValue.ErrorCode, ResultSeverity.Error, "No open transaction named " + name + ".");
            try
            {
                if (index == 0)
                {
                    SqliteTransaction transaction = m_transaction;
                    m_transaction = null;
                    m_savepoints.Clear();
                    transaction.Commit();
                    transaction.Dispose();
                }
                else
                {
                    Execute("RELEASE " + DbValue.Quote(name));
                    m_savepoints.RemoveRange(index, m_savepoints.Count - index);
                }
                return Result.Success;
            }
            catch (Exception e)
            {
                return DbValue.Error("CommitTransaction " + name, e);
            }
        }

        /// <summary>Rolls back to the named transaction (all of it at the outermost level); an unknown name has nothing to undo.</summary>
        public Result RollBackTransaction(string name)
        {
            name = string.IsNullOrEmpty(name) ? "DefaultTransaction" : name;
            int index = m_savepoints.LastIndexOf(name);
            if (index < 0)
                return Result.Success;
            try
            {
                if (index == 0)
                {
                    SqliteTransaction transaction = m_transaction;
                    m_transaction = null;
                    m_savepoints.Clear();
                    transaction.Rollback();
                    transaction.Dispose();
                }
                else
                {
                    Execute("ROLLBACK TO " + DbValue.Quote(name));
                    Execute("RELEASE " + DbValue.Quote(name));
                    m_savepoints.RemoveRange(index, m_savepoints.Count - index);
                }
                return Result.Success;
            }
            catch (Exception e)
            {
                return DbValue.Error("RollBackTransaction " + name, e);
            }
        }

        /// <summary>An integer read from a database value; NULL reads as 0.</summary>
        public int GetInt(object dbValue)
        {
            if (dbValue == null || dbValue is DBNull)
                return 0;
            if (dbValue is int i)
                return i;
            if (dbValue is string s)
            {
                if (int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int parsed))
                    return parsed;
                if (double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
                    return (int)d;
                return 0;
            }
            if (dbValue is bool b)
                return b ? 1 : 0;
            return Convert.ToInt32(dbValue, CultureInfo.InvariantCulture);
        }

        internal int Execute(string sql)
        {
            using (SqliteCommand command = CreateRawCommand(sql))
            {
                return command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            if (m_transaction != null)
            {
                m_transaction.Dispose();
                m_transaction = null;
            }
            m_savepoints.Clear();
            Connection.Dispose();
        }
    }

    public class DBParameter
    {
        public DBParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public DBParameter(string name, object value, DbType dbType)
            : this(name, value)
        {
            DbType = dbType;
        }

        public string Name { get; set; }
        public object Value { get; set; }
        public DbType? DbType { get; set; }
    }

    public class DBParameterCollection : List<DBParameter>
    {
    }

    /// <summary>Value conversions and helpers shared by the data layer.</summary>
    internal static class DbValue
    {
        internal const long ErrorCode = 2100900L;
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.fffffff";

        internal static string FormatDate(DateTime value) => value.ToString(DateFormat, CultureInfo.InvariantCulture);

        /// <summary>A CLR value as stored: NULL, enums as int, bools as "Y"/"N", dates as text, decimals as double.</summary>
        internal static object ToDb(object value)
        {
            switch (value)
            {
                case null:
                    return DBNull.Value;
                case DBNull _:
                    return DBNull.Value;
                case DateTime d:
                    return FormatDate(d);
                case bool b:
                    return b ? "Y" : "N";
                case Enum e:
                    return Convert.ToInt64(e, CultureInfo.InvariantCulture);
                case char c:
                    return c.ToString();
                case decimal m:
                    return (double)m;
                case string _:
                case int _:
                case long _:
                case short _:
                case byte _:
                case double _:
                case float _:
                case byte[] _:
                    return value;
                case IConvertible _:
                    return value;
                default:
                    return value.ToString();
            }
        }

        internal static void AddParameter(SqliteCommand command, string name, object value)
        {
            command.Parameters.AddWithValue(name, ToDb(value));
        }

        internal static string Quote(string identifier) => "\"" + (identifier ?? "").Replace("\"", "\"\"") + "\"";

        /// <summary>Reads every row of the reader into the table (columns typed object, values as SQLite gives them).</summary>
        internal static void Fill(DataTable table, IDataReader reader)
        {
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                if (string.IsNullOrEmpty(name))
                    name = "Column" + (i + 1);
                string unique = name;
                for (int n = 2; names.Contains(unique); n++)
                    unique = name + n;
                names.Add(unique);
                table.Columns.Add(unique, typeof(object));
            }
            object[] values = new object[reader.FieldCount];
            while (reader.Read())
            {
                reader.GetValues(values);
                table.Rows.Add(values);
            }
        }

        internal static Result Error(string what, Exception e)
        {
            return new Result(ErrorCode, ResultSeverity.Error, what + " failed: " + e.Message);
        }
    }
}

namespace Welririx.Core
{
    /// <summary>Raw SQL on a provider. Owner-qualified table names and [DBTOWNER] are mapped to the stored tables.</summary>
    public static partial class DataServices
    {
        public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, ref global::System.Data.DataSet ds)
        {
            Result result = ExecSQL(provider, sql, parameters, out global::System.Data.DataSet filled);
            ds = filled;
            return result;
        }

        /// <summary>T = DataSet (one table "Table"; no rows → NoDataFound) or IDataReader (open reader; the caller closes it).</summary>
        public static Result ExecSQL<T>(CDBProvider provider, string sql, DBParameterCollection parameters, out T result) where T : class
        {
            result = null;
            if (provider == null)
                return new Result(DbValue.ErrorCode, ResultSeverity.Error, "ExecSQL: no database provider.");
            try
            {
                SqliteCommand command = Prepare(provider, sql, parameters);
                if (typeof(T).IsAssignableFrom(typeof(SqliteDataReader)))
                {
                    result = (T)(object)command.ExecuteReader();
                    return Result.Success;
                }
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                global::System.Data.DataTable table = new global::System.Data.DataTable("Table");
                ds.Tables.Add(table);
                using (command)
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    DbValue.Fill(table, reader);
                }
                result = ds as T;
                return table.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
            }
            catch (Exception e)
            {
                return DbValue.Error("ExecSQL", e);
            }
        }

        public static Result ExecSQLNonSelect(CDBProvider provider, string sql, DBParameterCollection parameters)
        {
            if (provider == null)
                return new Result(DbValue.ErrorCode, ResultSeverity.Error, "ExecSQLNonSelect: no database provider.");
            try
            {
                using (SqliteCommand command = Prepare(provider, sql, parameters))
                {
                    command.ExecuteNonQuery();
                }
                return Result.Success;
            }
            catch (Exception e)
            {
                return DbValue.Error("ExecSQLNonSelect", e);
            }
        }

        private static SqliteCommand Prepare(CDBProvider provider, string sql, DBParameterCollection parameters)
        {
            SqliteCommand command = provider.CreateCommand(sql);
            if (parameters != null)
            {
                foreach (DBParameter parameter in parameters)
                {
                    if (parameter == null || string.IsNullOrEmpty(parameter.Name))
                        continue;
                    string name = parameter.Name.StartsWith("@") || parameter.Name.StartsWith(":") || parameter.Name.StartsWith("$")
                        ? parameter.Name : "@" + parameter.Name;
                    DbValue.AddParameter(command, name, parameter.Value);
                }
            }
            return command;
        }
    }
}
