using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for HearingDetail	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IHearingDetail : IHearingDetailBase
	{
		/// <Summary>
		/// Property Summary:
		/// Data Type: Welririx.CDR.Planning.IHearingDetailType
		/// Nullable: Not Nullable.
		/// </Summary>
		///<seealso cref="IHearingDetailBase.HearingDetailType"/>
		Welririx.CDR.Planning.IHearingDetailType HearingDetailType { get; set; }

		/// <Summary>
		/// Property Summary:
		/// Data Type: Welririx.CDR.Planning.IPlanHearing
		/// Nullable: Not Nullable.
		/// </Summary>
		///<seealso cref="IHearingDetailBase.PlanHearing"/>
		Welririx.CDR.Planning.IPlanHearing PlanHearing { get; set; }
	}
}
