using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>Link between a filter group and a work type.</summary>
	[Serializable]
	public class WorkTypeGroupLink : WorkTypeGroupLinkBase
	{
		public WorkTypeGroupLink()
		{
		}

		public WorkTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
