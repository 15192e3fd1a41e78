using System;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewDetailLog	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewDetailLog : IReviewDetailLogBase
	{
		/// <summary>
		/// Detail_Last_Modified_By
		/// </summary>
		/// <value>
		/// <para> <c>System.String</c></para>
		/// <para><c>ReviewDetailLogBase.DetailLastModifiedBy</c> represents the field <c>DTLMODBY</c> in the database.</para>
		/// </value>
		string DetailLastModifiedBy { get; set; }

		/// <summary>
		/// Detail_Last_Modified_Date_Time
		/// </summary>
		/// <value>
		/// <para> <c>System.DateTime</c></para>
		/// <para><c>ReviewDetailLogBase.DetailLastModifiedDateTime</c> represents the field <c>DTLMODDTTM</c> in the database.</para>
		/// </value>
		DateTime DetailLastModifiedDateTime { get; set; }

		/// <summary>
		/// Property for the one to one relationship to <c>ReviewDetail</c>
		/// In order to check to see if there is a <c>ReviewDetail</c>:
		/// <para>(('ReviewDetail' in this).get('ReviewDetail') IS NULL)</para>
		/// In order to get the <c>ReviewDetail</c>, if one exists:
		/// <para>(('ReviewDetail' in this).get('ReviewDetail'))</para>
		/// </summary>
		/// <value>
		/// <para> <c>Welririx.CDR.Planning.IReviewDetail</c></para>
		/// <para><c>ReviewDetailLogBase.ReviewDetail</c> represents the field <c>APPLANREVDTLKEY</c> in the database.</para>
		/// </value>
		IReviewDetail ReviewDetail { get; set; }
	}
}
