// Stand-in for Welririx.Core.Data.Paging (framework replacement): DataSetPager / DataTablePager are the DataSet and
// DataTable that DataSource.Select_AsSingleTable fills; IPager is the paging switch of the collections.
using System.Collections;
using System.Data;

namespace Welririx.Core.Data.Paging
{
    public interface IPager
    {
        bool AutoPage { get; set; }
    }

    public class DataTablePager : DataTable
    {
        public DataTablePager()
        {
        }

        /// <summary>The number of rows of the whole result (the table holds all of them).</summary>
        public int GetTotalCount() => Rows.Count;
    }

    /// <summary>A DataSet whose Tables[i] are DataTablePagers.</summary>
    public class DataSetPager : DataSet
    {
        public new PagerTableCollection Tables => new PagerTableCollection(base.Tables);
    }

    public class PagerTableCollection : IEnumerable
    {
        private readonly DataTableCollection m_tables;

        internal PagerTableCollection(DataTableCollection tables)
        {
            m_tables = tables;
        }

        public int Count => m_tables.Count;
        public DataTablePager this[int index] => m_tables[index] as DataTablePager;
        public void Add(DataTablePager table) => m_tables.Add(table);
        public IEnumerator GetEnumerator() => m_tables.GetEnumerator();
    }
}
