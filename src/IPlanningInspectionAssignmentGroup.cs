using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningInspectionAssignmentGroup	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningInspectionAssignmentGroup : IPlanningInspectionAssignmentGroupBase
	{
		/// <summary>Gets or sets the value of column ASSGNGROUP.</summary>
		string AssignmentGroup { get; set; }

		/// <summary>Gets or sets the value of column OBJMODEL.</summary>
		string ObjectModel { get; set; }

		/// <summary>Gets or sets the value of column PROPERTY.</summary>
		string Property { get; set; }
	}
}
