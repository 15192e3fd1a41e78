using System;

namespace Welririx.CDR.Planning
{
	/// <summary>Kind of applicant (APLTY column); 0 means not set.</summary>
	[Serializable]
	public enum PlanningApplicantType
	{
		Applicant = 1
	}
}
