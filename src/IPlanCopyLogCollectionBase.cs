using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanCopyLogCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanCopyLogCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Property for virtual key PlanCopy.
		/// </summary>
		System.Int32 PlanCopy { get; set; }
	}
}
