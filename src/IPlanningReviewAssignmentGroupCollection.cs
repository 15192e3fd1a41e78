using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningReviewAssignmentGroupCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningReviewAssignmentGroupCollection : IPlanningReviewAssignmentGroupCollectionBase
	{
		/// <summary>
		/// Retrieves all the valid assignment groups into the object collection.
		/// </summary>
		/// <returns></returns>
		Result LoadAssignmentGroupCollection();
	}
}
