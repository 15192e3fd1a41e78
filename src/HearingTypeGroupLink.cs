using System;

namespace Welririx.CDR.Planning
{
	/// <summary>Link between a filter group and a hearing type.</summary>
	[Serializable]
	public class HearingTypeGroupLink : HearingTypeGroupLinkBase
	{
		public HearingTypeGroupLink()
		{
		}
	}
}
