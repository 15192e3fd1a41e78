using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewTypeCodeViolationGroup	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewTypeCodeViolationGroup : IReviewTypeCodeViolationGroupBase
	{
		/// <summary>
		/// Description: Review Type of Code Violation Group
		/// Type: ReviewType
		/// Table: PLANREVIEWTYPECODEVIOLGRP
		/// Column: APPLANREVIEWTYPEKEY
		/// </summary>
		IReviewType ReviewType { get; set; }
	}
}
