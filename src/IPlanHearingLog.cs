using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanHearingLog	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanHearingLog : IPlanHearingLogBase
	{
		/// <summary>Plan Hearing Key to which the log belongs</summary>
		/// <remarks>
		/// Property Mapping to: PLANHEARLOG.planhearkey
		/// Data Type: Int, Length: -1, Class: Foreign, Refers To: CDR.Planning.PlanHearing
		/// Description: Plan Hearing Key to which the log belongs
		/// </remarks>
		IPlanHearing PlanHearing { get; set; }
	}
}
