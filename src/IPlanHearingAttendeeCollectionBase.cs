using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanHearingAttendeeCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanHearingAttendeeCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The key value of the parent Plan Hearing.
		/// </summary>
		/// <value>Parent Key, Range(-2147483648..2147483647), Nullable</value>
		int PlanHearing { get; set; }
	}
}
