using System;

namespace Welririx.CDR.Planning
{
	/// <summary>A subdivision a planning application lies in.</summary>
	[Serializable]
	public class SubDivision : SubDivisionBase, ISubDivision
	{
		public SubDivision()
		{
		}
	}
}
