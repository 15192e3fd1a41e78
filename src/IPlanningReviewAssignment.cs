using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningReviewAssignment	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningReviewAssignment : IPlanningReviewAssignmentBase
	{
		string AssignmentArea { get; set; }

		IPlanningReviewAssignmentGroup AssignmentGroup { get; set; }

		IApplicationType PlanningType { get; set; }

		IReviewType ReviewType { get; set; }

		Welririx.Resources.IEmployee Reviewer { get; set; }
	}
}
