using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewDetail	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewDetail : IReviewDetailBase
	{
		/// <summary>
		/// Gets or sets the Review.  The property is mandatory and cannot be null.
		/// </summary>
		/// <value>
		/// Description: Review<br />
		/// Mandatory: Y<br />
		/// Property type: Welririx.CDR.Planning.IReview<br />
		/// BPS: PlanningReviewDetailBase<br />
		/// </value>
		IReview Review { get; set; }

		/// <summary>
		/// Gets or sets the Review Detail Type.  The property is mandatory and cannot be null.
		/// </summary>
		/// <value>
		/// Description: ReviewDetailType<br />
		/// Mandatory: Y<br />
		/// Property type: Welririx.CDR.Planning.IReviewDetailType<br />
		/// BPS: PlanningReviewDetailBase<br />
		/// </value>
		IReviewDetailType ReviewDetailType { get; set; }
	}
}
