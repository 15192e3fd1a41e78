using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for HearingDetailLog	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IHearingDetailLog : IHearingDetailLogBase
	{
		/// <summary>
		/// Gets and Sets the DetailLastModifiedBy property
		/// </summary>
		string DetailLastModifiedBy { get; set; }

		/// <summary>
		/// Gets and Sets the DetailLastModifiedDateTime property
		/// </summary>
		System.DateTime DetailLastModifiedDateTime { get; set; }

		/// <summary>
		/// PLANHEARDTLKEY to PLANHEARDETAIL is a Child Property and Foreign Key relationship
		/// Referred Table: Welririx.CDR.Planning.HearingDetail
		/// Zero to One relationship
		/// </summary>
		IHearingDetail HearingDetail { get; set; }
	}
}
