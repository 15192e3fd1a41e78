using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningReviewAssignmentGroupBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningReviewAssignmentGroupBase : IComponent
	{
		/// <summary>Gets or sets the key (column ASSGNGRPKEY) of this instance.</summary>
		int AssignmentGroupKey { get; set; }
	}
}
