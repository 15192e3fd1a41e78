using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>Link between a filter group and an occupancy type.</summary>
	[Serializable]
	public class OccupancyTypeGroupLink : OccupancyTypeGroupLinkBase
	{
		public OccupancyTypeGroupLink()
		{
		}

		public OccupancyTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
