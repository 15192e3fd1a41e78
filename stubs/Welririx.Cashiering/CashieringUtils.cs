// Stand-in for Welririx.Cashiering's CashieringUtils (other module): adds every common-ID path used by a select,
// where and order-by list (nests included) to a query schema, so a DataSource over that schema can resolve them.
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	public class CashieringUtils
	{
		public CashieringUtils()
		{
		}

		/// <summary>
		/// Adds the paths of <paramref name="select"/>, <paramref name="where"/> and <paramref name="orderBy"/> (any may be null) to
		/// <paramref name="schema"/>; when the schema is still null it is started on the first path's table. Paths of another
		/// product family than <paramref name="productFamily"/> are added under their own family.
		/// </summary>
		public Result GenerateDBOperativeCollectionSchema(string productFamily, DBOperativeCollection select, DBOperativeCollection where,
			DBOperativeCollection orderBy, SchemaLoader schemaLoader, ref CDBSchema schema)
		{
			if (schemaLoader == null)
				return new Result(28011, ResultSeverity.Error, "No schema loader was given.");
			List<IDOperativeByCommonID> paths = new List<IDOperativeByCommonID>();
			Collect(select, paths);
			Collect(where, paths);
			Collect(orderBy, paths);

			Result result = Result.Success;
			HashSet<string> done = new HashSet<string>();
			foreach (IDOperativeByCommonID op in paths)
			{
				string family = string.IsNullOrEmpty(op.ProductFamily) ? productFamily : op.ProductFamily;
				string path = op.CommonIDPath ?? "";
				if (path.Length == 0 || !done.Add(family + ":" + path))
					continue;
				if (schema == null)
					result.Add(schemaLoader.GenerateSchemaByCommonID(family, path, ref schema));
				else if (path.IndexOf('.') > 0)
					result.Add(schemaLoader.AddToSchemaByCommonID(family, path, ref schema));
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		private static void Collect(DBOperativeCollection ops, List<IDOperativeByCommonID> paths)
		{
			if (ops == null)
				return;
			foreach (IDOperative op in ops)
			{
				IDOperativeByCommonID byID = op as IDOperativeByCommonID;
				if (byID != null)
					paths.Add(byID);
				IDOpNestCollection nest = op as IDOpNestCollection;
				if (nest != null)
					Collect(nest.Operatives, paths);
			}
		}
	}
}
