using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>A subdivision a planning application lies in.</summary>
	[Serializable]
	public class SubDivision : SubDivisionBase, ISubDivision
	{
		public SubDivision()
		{
		}

		public SubDivision(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
