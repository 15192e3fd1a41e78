// Stand-in for Welririx.Core's collection interfaces (framework replacement): IComponentCollection,
// ILinkComponentCollection and IReadOnlyCollection, as the planning module's collection interfaces use them.
using System.Collections;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }
		bool AutoPage { get; set; }
		Result Add(IComponent item);
		Result Remove(IComponent item);
		Result RemoveByKey(int key);
		bool IsDirty();
		Result Load(DBOperativeCollection select, DBOperativeCollection where);
		Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, bool includeParent, int firstRow, int maxRows);
	}

	public interface ILinkComponentCollection : IComponentCollection
	{
	}

	public interface IReadOnlyCollection : IEnumerable
	{
		int Count { get; }
	}
}
