using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanHearingCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanHearingCollection : IPlanHearingCollectionBase
	{
		/// <summary>
		/// Type of Hearing, a value from the code table PLNHEARTYP
		/// </summary>
		int HearingType { get; set; }
	}
}
