// Stand-in for Welririx.Core.Data's schema types (framework replacement): SchemaTable, SchemaColumn, DBRef,
// DBParentLinkage, CRelation, RelationPool, TableType and ComponentProcessStatus. The generated XBase classes fill
// these in their static GetSchemaTable/GetFKRelationships; SchemaRegistry reads them to build the SQLite tables.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
    /// <summary>Columns of a SchemaTable, kept in the order they were added; names are case-insensitive.</summary>
    public class SchemaColumnCollection : IEnumerable<SchemaColumn>
    {
        private readonly List<SchemaColumn> m_list = new List<SchemaColumn>();
        private readonly Dictionary<string, SchemaColumn> m_byName = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);

        public void Add(string name, SchemaColumn column)
        {
            if (column == null)
                return;
            if (string.IsNullOrEmpty(column.Name))
                column.Name = name;
            if (m_byName.ContainsKey(name))
                m_list.Remove(m_byName[name]);
            m_byName[name] = column;
            m_list.Add(column);
        }

        /// <summary>Some generated tables pass the name as object.</summary>
        public void Add(object name, SchemaColumn column)
        {
            Add(Convert.ToString(name), column);
        }

        public int Count => m_list.Count;
        public bool ContainsKey(string name) => name != null && m_byName.ContainsKey(name);
        public SchemaColumn this[string name] => name != null && m_byName.TryGetValue(name, out SchemaColumn c) ? c : null;
        public IEnumerator<SchemaColumn> GetEnumerator() => m_list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => m_list.GetEnumerator();
    }

    /// <summary>Column names of a key or constraint (some generated tables pass them as object).</summary>
    public class SchemaNameCollection : List<string>
    {
        public void Add(object name)
        {
            base.Add(Convert.ToString(name));
        }
    }

    public partial class SchemaTable
    {
        public string Name { get; set; }
        public string Owner { get; set; }
        public string CommonID { get; set; }
        public string ProductFamily { get; set; }
        public string Moniker { get; set; }
        public bool HasNullRec { get; set; }
        public TableType TableType { get; set; }
        public SchemaColumnCollection Columns { get; } = new SchemaColumnCollection();
        public SchemaNameCollection PrimaryKeyColl { get; } = new SchemaNameCollection();
        public SchemaNameCollection UniqueConstraintColl { get; } = new SchemaNameCollection();

        /// <summary>The primary key columns: PrimaryKeyColl, else the columns whose Key is "PRIMARY".</summary>
        public List<SchemaColumn> GetKeyColumns()
        {
            List<SchemaColumn> keys = new List<SchemaColumn>();
            foreach (string name in PrimaryKeyColl)
            {
                SchemaColumn c = Columns[name];
                if (c != null && !keys.Contains(c))
                    keys.Add(c);
            }
            if (keys.Count == 0)
            {
                foreach (SchemaColumn c in Columns)
                {
                    if (string.Equals(c.Key, "PRIMARY", StringComparison.OrdinalIgnoreCase))
                        keys.Add(c);
                }
            }
            return keys;
        }

        /// <summary>The column whose CommonID (else column name) is the given one.</summary>
        public SchemaColumn FindColumnByCommonID(string commonID)
        {
            foreach (SchemaColumn c in Columns)
            {
                if (string.Equals(c.CommonID, commonID, StringComparison.OrdinalIgnoreCase))
                    return c;
            }
            return null;
        }

        public override string ToString() => (string.IsNullOrEmpty(Owner) ? "" : Owner + ".") + Name;
    }

    public partial class SchemaColumn
    {
        public string Name { get; set; }
        public string CommonID { get; set; }
        public string DataType { get; set; }
        public string DefaultValue { get; set; }
        public string FKey { get; set; }
        public string FKeyAsCommonID { get; set; }
        public string FKeyColName { get; set; }
        public string Key { get; set; }
        public string RefTable { get; set; }
        public int Length { get; set; }
        public int UseSearchOrder { get; set; }
        public int ShowSearchOrder { get; set; }
        public bool HasCheckConstraint { get; set; }
        public SchemaTable ParentObject { get; set; }

        public override string ToString() => Name;
    }

    /// <summary>A column of a table, used by components for key and ID columns.</summary>
    public partial class DBRef
    {
        public DBRef(string table, string column)
        {
            Table = table;
            Column = column;
        }

        public string Table { get; set; }
        public string Column { get; set; }

        public override string ToString() => Table + "." + Column;
    }

    /// <summary>Links a child column of this component to a column of its parent table.</summary>
    public partial class DBParentLinkage
    {
        public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
        {
            ChildColumn = childColumn;
            ParentColumn = parentColumn;
            ParentTable = parentTable;
        }

        public string ChildColumn { get; set; }
        public string ParentColumn { get; set; }
        public string ParentTable { get; set; }
    }

    /// <summary>A foreign key From table.column → To table.column; CommonID names the collection on the To side.</summary>
    public partial class CRelation
    {
        public string Name { get; set; }
        public string FromProdFamAndTable { get; set; }
        public string FromKey { get; set; }
        public string ToProdFamAndTable { get; set; }
        public string ToKey { get; set; }
        public string CommonID { get; set; }

        internal string FromTable => SchemaRegistry.TableOf(FromProdFamAndTable);
        internal string ToTable => SchemaRegistry.TableOf(ToProdFamAndTable);
    }

    /// <summary>The relations gathered from every GetFKRelationships (stored and enumerated by ResourcePool).</summary>
    public partial class RelationPool : Welririx.Core.ResourcePool
    {
    }

    public enum TableType
    {
        Actual, ApplicationMultipleKey, Attachment, Base, BaseCode, BASETABLE, BusinessData, CaseManagement, CDRBase, Child,
        CHILD, ChildTable, Code, CodeTable, Common, Component, ComponentCodeTable, Const, Data, DATA, Default, Detail,
        Document, eLocal, EQI, Event, FACTTABLE, History, KeyTable, kMainObj, LEAF, Link, LinkTable, LinkUpdate, Look,
        Master, MasterTableType, MultiKey, OwnedTable, Physical, Primary, PrimaryDataTable, PseudoType, PseudoUpgradable,
        Readonly, ReadWrite, REFERENCE, Regular, Relationship, SimpleTable, Standard, StandardReference, StandardTable,
        Subclass, Synonym, System, Table, TABLE, TABLE_2Key, Text, Transaction, Type, UseArchiving, UseObjectLogging, USER,
        UserTransaction, Versioned, WriteableTable
    }

    /// <summary>
    /// The state of a component. Normal: not being saved. Adding: its Add is running (a new component may lack its key).
    /// Every other name is a spelling of Adding used by the generated code in the same check.
    /// </summary>
    public enum ComponentProcessStatus
    {
        Normal = 0,
        Adding = 1,
        Add = Adding, AttributeNotLoaded = Adding, CreateChildren = Adding, CreatingNew = Adding, Delete = Adding,
        Deleted = Adding, Deleting = Adding, GetRecordKey = Adding, Insert = Adding, Inserting = Adding,
        InsertPending = Adding, LoadComplete = Adding, MissingProtoDisplay = Adding, New = Adding, NEW = Adding,
        ProcessingNew = Adding, ReadOnly = Adding, Unloaded = Adding, UpdatedInDatabase = Adding
    }
}
