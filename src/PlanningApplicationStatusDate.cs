using System;

namespace Welririx.CDR.Planning
{
	/// <summary>Which date of the application a process state sets when reached (STATDATETYPE column).</summary>
	[Serializable]
	public enum PlanningApplicationStatusDate
	{
		unknown = 0,
		ApplicationDateTime = 1,
		ApprovalDateTime = 2,
		IssueDateTime = 3,
		FinalizedDateTime = 4,
		TemporaryCOOIssuedDateTime = 5
	}
}
