using System;

namespace Welririx.CDR.Planning
{
	/// <summary>Link between a filter group and a work type.</summary>
	[Serializable]
	public class WorkTypeGroupLink : WorkTypeGroupLinkBase
	{
		public WorkTypeGroupLink()
		{
		}
	}
}
