using System.CodeDom.Compiler;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanHearing	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanHearing : IPlanHearingBase
	{
		IPlanningApplication Application { get; set; }

		System.DateTime CompleteDateTime { get; set; }

		IPlanHearingResult HearingResult { get; set; }

		IPlanHearingType HearingType { get; set; }

		bool IsCompleted { get; set; }

		string Location { get; set; }

		IEmployee RecordedBy { get; set; }

		string ResultNotes { get; set; }

		System.DateTime ScheduleDateTime { get; set; }

		/// <summary>
		/// Validates and sets Hearing Result given a Hearing Result Code string.
		/// </summary>
		/// <returns>True if Hearing Result object was setup correctly.</returns>
		bool ValidateHearingResultCode(string sResultCode);
	}
}
