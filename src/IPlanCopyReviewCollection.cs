using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanCopyReviewCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanCopyReviewCollection : IPlanCopyReviewCollectionBase
	{
		int PlanCopy { get; set; }

	}
}
