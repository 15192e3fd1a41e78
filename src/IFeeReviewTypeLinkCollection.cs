using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for FeeReviewTypeLinkCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IFeeReviewTypeLinkCollection : IFeeReviewTypeLinkCollectionBase
	{
		/// <summary>
		/// Clones the At Cost Fee review types
		/// </summary>
		Result CloneAtCostFeeReviewType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees);

		///
		/// FeeType Component Property
		///
		int FeeType { get; set; }
	}
}
