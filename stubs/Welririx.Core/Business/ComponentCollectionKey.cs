// Stand-in for Welririx.Core.Business.ComponentCollection's settable IComponent.PrimaryKey (framework replacement):
// IComponent.PrimaryKey has a setter (PlanningApplication sets it through IPlanningApplication); for a collection
// it sets the filter on the element table's key column.
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract partial class ComponentCollection
	{
		object IComponent.PrimaryKey
		{
			get { return PrimaryKey; }
			set
			{
				SchemaTable t = Schema;
				if (t == null)
					return;
				foreach (string pk in t.PrimaryKeyColl)
				{
					SetDataValue(pk, value);
					break;
				}
			}
		}
	}
}
