using System;
using System.CodeDom.Compiler;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningInspectionAssignment	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningInspectionAssignment : IPlanningInspectionAssignmentBase
	{
		String AssignmentArea { get; set; }

		IPlanningInspectionAssignmentGroup AssignmentGroup { get; set; }

		IInspectionType InspectionType { get; set; }

		IEmployee Inspector { get; set; }

		IApplicationType PlanningType { get; set; }
	}
}
