using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for FeeInspectionTypeLinkCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IFeeInspectionTypeLinkCollection : IFeeInspectionTypeLinkCollectionBase
	{
		/// <summary>
		/// Clone the inspection type links of the At Cost Fees under the new Application Type
		/// </summary>
		/// <returns>A Result object indicating success or failure</returns>
		Result CloneAtCostFeeInspType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees);

		/// <summary>
		/// FeeType
		/// </summary>
		/// <value>int</value>
		int FeeType { get; set; }
	}
}
