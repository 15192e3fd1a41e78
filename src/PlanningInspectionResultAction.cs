using System;

namespace Welririx.CDR.Planning
{
	/// <summary>What an inspection result leads to (RESULTACTION column of the inspection result); 0 = nothing.</summary>
	[Serializable]
	public enum PlanningInspectionResultAction
	{
		None = 0,
		Reinspection = 1,
		Compliance = 2
	}
}
