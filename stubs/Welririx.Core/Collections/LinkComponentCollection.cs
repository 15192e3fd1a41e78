// Stand-in for Welririx.Core's LinkComponentCollection (framework replacement): a ComponentCollection of link
// components; UseParentLineage says whether the owner's linkage keys are copied into the items on save.
using System;
using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract partial class LinkComponentCollection : ComponentCollection, ILinkComponentCollection
	{
		private bool m_useParentLineage = true;

		protected LinkComponentCollection()
		{
		}

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public bool UseParentLineage
		{
			get { return m_useParentLineage; }
			set { m_useParentLineage = value; }
		}

		internal override bool UsesParentLinkages
		{
			get { return m_useParentLineage; }
		}
	}
}
