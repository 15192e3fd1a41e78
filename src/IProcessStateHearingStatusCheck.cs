using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ProcessStateHearingStatusCheck	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IProcessStateHearingStatusCheck : IProcessStateHearingStatusCheckBase
	{
		/// <summary>
		/// Gets the corresponding PlanHearingResult object.
		/// </summary>
		IPlanHearingResult HearingResult { get; set; }

		/// <summary>
		/// Gets the corresponding PlanHearingType object.
		/// </summary>
		IPlanHearingType HearingType { get; set; }

		/// <summary>
		/// Gets or sets the ProcessStateHearingStatusCheckKey property.
		/// </summary>
		int ProcessStateHearingStatusCheckKey { get; set; }
	}
}
