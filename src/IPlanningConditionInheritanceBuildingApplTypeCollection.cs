using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionInheritanceBuildingApplTypeCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionInheritanceBuildingApplTypeCollection : IPlanningConditionInheritanceBuildingApplTypeCollectionBase
	{
		/// <summary>
		/// Planning Inheritance Rule.
		/// </summary>
		/// <remarks>
		/// Property to set/return the PlanningConditionInheritanceRule value for this PlanningConditionInheritanceBuildingApplType component.
		/// </remarks>
		int PlanningConditionInheritanceRule { get; set; }
	}
}
