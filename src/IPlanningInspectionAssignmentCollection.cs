using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningInspectionAssignmentCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningInspectionAssignmentCollection : IPlanningInspectionAssignmentCollectionBase
	{
		/// <summary>
		/// Property for the data store item AssignmentGroup.
		/// </summary>
		int AssignmentGroup { get; set; }

		/// <summary>
		/// Property for the data store item InspectionType.
		/// </summary>
		int InspectionType { get; set; }
	}
}
