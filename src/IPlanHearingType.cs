using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanHearingType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanHearingType : IPlanHearingTypeBase
	{
		/// <summary>
		/// Application Type
		/// </summary>
		IApplicationType ApplicationType { get; set; }

		/// <summary>
		/// Description
		/// </summary>
		string Description { get; set; }

		/// <summary>
		/// Hearing Type
		/// </summary>
		string HearingType { get; set; }

		/// <summary>
		/// Hearing Type's Attendees
		/// </summary>
		IPlanHearingTypeAttendeeCollection HearingTypeAttendees { get; }

		/// <summary>
		/// Service building address
		/// </summary>
		string Location { get; set; }

		/// <summary>
		/// Maximum Total capacity of service (fee)
		/// </summary>
		int MaximumLoad { get; set; }

		/// <summary>
		/// Time Schedule
		/// </summary>
		Welririx.Resources.ITimeSchedule TimeSchedule { get; set; }

		/// <summary>
		/// Validate hearing type
		/// </summary>
		/// <returns></returns>
		bool ValidateHearingTypeCode();
	}
}
