using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>An occupancy type of a planning application.</summary>
	[Serializable]
	public class OccupancyType : OccupancyTypeBase, IOccupancyType
	{
		public OccupancyType()
		{
		}

		public OccupancyType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
