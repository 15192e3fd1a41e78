/*
 * Adds nothing to FilterGroupCollectionBase: both constructors forward to it, so the table name,
 * key and ID columns and default values are set there. The serialization constructor chains to the
 * base serialization constructor, which performs that same setup when an instance is rebuilt from
 * serialized data.
 */
using System;
using System.Xml;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class is a collection of FilterGroup objects.
	/// </summary>
	[Serializable]
	public class FilterGroupCollection : FilterGroupCollectionBase, IFilterGroupCollection, IFilterGroupCollectionBase, global::Welririx.Core.Business.IComponentCollection, global::Welririx.Core.Business.IComponent, global::Welririx.Core.Business.INonValidateComponent, global::Welririx.Core.Business.IReadOnlyComponent, global::System.IDisposable, global::System.Xml.Serialization.IXmlSerializable, global::Welririx.Core.Business.ITransactable, global::Welririx.Core.Business.IStateManager, global::Welririx.Core.Data.Paging.IPager, global::System.Collections.ICollection, global::System.Collections.IEnumerable, global::System.ComponentModel.IListSource
	{
        #region Constructors
        public FilterGroupCollection()
		{
		}

		public FilterGroupCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
        #endregion
	}
}
