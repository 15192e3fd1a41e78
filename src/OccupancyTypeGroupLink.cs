using System;

namespace Welririx.CDR.Planning
{
	/// <summary>Link between a filter group and an occupancy type.</summary>
	[Serializable]
	public class OccupancyTypeGroupLink : OccupancyTypeGroupLinkBase
	{
		public OccupancyTypeGroupLink()
		{
		}
	}
}
