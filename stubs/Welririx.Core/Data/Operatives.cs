// Stand-in for Welririx.Core.Data's query criteria (framework replacement): DBOperativeCollection, IDOperative,
// IDOperativeByCommonID, IDOpNestCollection, IDOpFreeForm and the ComparisonOperator / Concatinator / OrderByDirection
// enums. QueryBuilder turns them into SQL.
using System.Collections.Generic;

namespace Welririx.Core.Data
{
    /// <summary>Comparison of a column with a value. Names with the same meaning have the same value.</summary>
    public enum ComparisonOperator
    {
        Equal = 0, EqualsTo = Equal, EqualTo = Equal,
        NotEqual = 1, NotEqualsTo = NotEqual,
        Is = 2, IsNull = Is,
        IsNotNULL = 3,
        GreaterThan = 4, Greater = GreaterThan, BiggerThan = GreaterThan,
        GreaterThanEqual = 5, GreaterThanEqualTo = GreaterThanEqual, GreaterThanOrEqual = GreaterThanEqual, MoreThanOrEqual = GreaterThanEqual,
        Less = 6,
        LessThanEqual = 7, LessThanOrEqual = LessThanEqual, LessOrEqualTo = LessThanEqual,
        Like = 8,
        GreaterThanOrEqualByDate = 9,
        LessThanOrEqualByDate = 10, DateLessThanEqualTo = LessThanOrEqualByDate
    }

    /// <summary>The two connectors given to a nest; IDOpNestCollection reads the pair.</summary>
    public enum Concatinator
    {
        None, NONE, And, AND, and, Or, start
    }

    public enum OrderByDirection
    {
        Ascending, Descending
    }

    /// <summary>One element of a select, where or order-by list.</summary>
    public abstract class IDOperative
    {
    }

    public class DBOperativeCollection : List<IDOperative>
    {
    }

    /// <summary>A column (or, for select, a whole table) named by a common-ID path, optionally compared with a value.</summary>
    public class IDOperativeByCommonID : IDOperative
    {
        public IDOperativeByCommonID(string productFamily, string commonIDPath)
        {
            ProductFamily = productFamily;
            CommonIDPath = commonIDPath;
        }

        public IDOperativeByCommonID(string productFamily, string commonIDPath, OrderByDirection direction)
            : this(productFamily, commonIDPath)
        {
            Direction = direction;
        }

        public IDOperativeByCommonID(string productFamily, string commonIDPath, ComparisonOperator comparison, object value)
            : this(productFamily, commonIDPath)
        {
            Operator = comparison;
            Value = value;
            HasComparison = true;
        }

        public string ProductFamily { get; }
        public string CommonIDPath { get; }
        public ComparisonOperator Operator { get; }
        public object Value { get; }
        public bool HasComparison { get; }
        public OrderByDirection Direction { get; } = OrderByDirection.Ascending;

        public override string ToString() => ProductFamily + ":" + CommonIDPath;
    }

    /// <summary>
    /// A parenthesised group of criteria. The call sites give the pair of connectors in several ways:
    /// the items inside are joined with OR when either connector is Or, or the pair is (AND, NONE); otherwise with AND.
    /// The group itself is joined to its neighbours with AND.
    /// </summary>
    public class IDOpNestCollection : IDOperative
    {
        public IDOpNestCollection(DBOperativeCollection operatives, Concatinator first, Concatinator second)
        {
            Operatives = operatives ?? new DBOperativeCollection();
            First = first;
            Second = second;
        }

        public DBOperativeCollection Operatives { get; }
        public Concatinator First { get; }
        public Concatinator Second { get; }

        internal bool InnerIsOr =>
            First == Concatinator.Or || Second == Concatinator.Or
            || (First == Concatinator.AND && Second == Concatinator.NONE);
    }

    /// <summary>A raw SQL fragment, starting with its own connector (e.g. "AND APFEE.APKEY IN (12,15)").</summary>
    public class IDOpFreeForm : IDOperative
    {
        public IDOpFreeForm(string sql)
        {
            Sql = sql ?? "";
        }

        public string Sql { get; }
    }
}
