using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanCopyReview	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanCopyReview : IPlanCopyReviewBase
	{
		/// <summary>
		/// Related Component with Family CDR.Planning, and Moniker Welririx.CDR.Planning.PlanCopy.
		/// </summary>
		IPlanCopy PlanCopy { get; set; }


		/// <summary>
		/// Related Component with Family CDR.Planning, and Moniker Welririx.CDR.Planning.Review.
		/// </summary>
		IReview Review { get; set; }
	}
}
