using System;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Kind of status check of a process state (CHECKTYPE column); 0 means not set. The numbers are shared
	/// with PlanIDs, ProcessStateCheckType and GeneralCheckType, which name the same checks.
	/// </summary>
	[Serializable]
	public enum PlanningProcessStateCheckType
	{
		Condition = 1,
		Holds = 2,
		Fee = 3,
		Inspections = 4,
		Reviews = 5,
		Hearings = 6,
		OpenCases = 7
	}
}
