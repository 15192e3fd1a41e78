namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Names of the status checks as compared directly with IProcessStateStatusCheck.CheckType, so each
	/// is a PlanningProcessStateCheckType value: ConditionAdd matches conditions by approval code,
	/// ConditionEdit matches conditions by type alone (the Holds check).
	/// </summary>
	public static class ProcessStateCheckType
	{
		public const PlanningProcessStateCheckType ConditionAdd = PlanningProcessStateCheckType.Condition;
		public const PlanningProcessStateCheckType ConditionEdit = PlanningProcessStateCheckType.Holds;
		public const PlanningProcessStateCheckType FeeBalance = PlanningProcessStateCheckType.Fee;
		public const PlanningProcessStateCheckType InspectionRequest = PlanningProcessStateCheckType.Inspections;
		public const PlanningProcessStateCheckType ReviewRequest = PlanningProcessStateCheckType.Reviews;
		public const PlanningProcessStateCheckType HearingRequest = PlanningProcessStateCheckType.Hearings;
		public const PlanningProcessStateCheckType OpenCase = PlanningProcessStateCheckType.OpenCases;
	}
}
