using System;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Status check kinds as compared by number with ProcessStateStatusCheck.CheckType
	/// (same numbers as PlanningProcessStateCheckType); Formula is the open-case check, whose case status checks go with it.
	/// </summary>
	[Serializable]
	public enum PlanIDs
	{
		CONDITION = PlanningProcessStateCheckType.Condition,
		CONDITIONOTHERTYPES = PlanningProcessStateCheckType.Holds,
		FEE = PlanningProcessStateCheckType.Fee,
		INSPECTION = PlanningProcessStateCheckType.Inspections,
		REVIEW = PlanningProcessStateCheckType.Reviews,
		HEARING = PlanningProcessStateCheckType.Hearings,
		Formula = PlanningProcessStateCheckType.OpenCases
	}
}
