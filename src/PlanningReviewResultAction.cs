using System;

namespace Welririx.CDR.Planning
{
	/// <summary>What a review result leads to (RESULTACTION column of PLANREVIEWRESULT); 0 = nothing.</summary>
	[Serializable]
	public enum PlanningReviewResultAction
	{
		None = 0,
		Transfer = 1,
		ResolveProblem = 2
	}
}
