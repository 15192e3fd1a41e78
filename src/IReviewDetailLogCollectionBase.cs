using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewDetailLogCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewDetailLogCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the value that uniquely identifies and individual set of Review Detail Logs for a review.
		/// </summary>
		/// <value>This type is System.Int32.</value>
		int ReviewDetail { get; set; }
	}
}
