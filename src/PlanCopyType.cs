using System;

namespace Welririx.CDR.Planning
{
	/// <summary>A kind of plan copy.</summary>
	[Serializable]
	public class PlanCopyType : PlanCopyTypeBase, IPlanCopyType
	{
		public PlanCopyType()
		{
		}
	}
}
