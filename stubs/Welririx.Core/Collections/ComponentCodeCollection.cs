// Stand-in for Welririx.Core's ComponentCodeCollection (framework replacement): a ComponentCollection of code
// table components (class in namespace Welririx.Core).
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.Core
{
	[Serializable]
	public abstract partial class ComponentCodeCollection : ComponentCollection
	{
		protected ComponentCodeCollection()
		{
		}

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
