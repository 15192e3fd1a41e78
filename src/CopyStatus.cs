using System;

namespace Welririx.CDR.Planning
{
	/// <summary>Where a plan copy is (COPYSTATUS column); None (0) means not set.</summary>
	[Serializable]
	public enum CopyStatus
	{
		None = 0,
		Available = 1,
		CheckedIn = 2,
		InPlanning = 3,
		Applicant = 4,
		Outsource = 5,
		Reviewer = 6
	}
}
