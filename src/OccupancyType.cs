using System;

namespace Welririx.CDR.Planning
{
	/// <summary>An occupancy type of a planning application.</summary>
	[Serializable]
	public class OccupancyType : OccupancyTypeBase, IOccupancyType
	{
		public OccupancyType()
		{
		}
	}
}
