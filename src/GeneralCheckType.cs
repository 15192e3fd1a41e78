using System;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Status check kinds compared as numbers with IProcessStateStatusCheck.CheckType
	/// (same numbers as PlanningProcessStateCheckType).
	/// </summary>
	[Serializable]
	public enum GeneralCheckType
	{
		Condition = PlanningProcessStateCheckType.Condition,
		Planning_Condition = PlanningProcessStateCheckType.Holds,
		Fee = PlanningProcessStateCheckType.Fee,
		Inspection = PlanningProcessStateCheckType.Inspections,
		Review = PlanningProcessStateCheckType.Reviews,
		Planning_Hearing = PlanningProcessStateCheckType.Hearings,
		CheckOpenCaseCode = PlanningProcessStateCheckType.OpenCases
	}
}
