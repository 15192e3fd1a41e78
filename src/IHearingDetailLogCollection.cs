using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for HearingDetailLogCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IHearingDetailLogCollection : IHearingDetailLogCollectionBase
	{
		/// <summary>
		/// This property contains the foreign key value for the parent reference.  The primary key is HearingDetail.    <summary>Indicates the value for PLANHEARDTLKEY.</summary>
		/// </summary>
		int HearingDetail { get; set; }
	}
}
