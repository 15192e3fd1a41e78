using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionInheritanceRule	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionInheritanceRule : IPlanningConditionInheritanceRuleBase
	{
		/// <summary>
		/// Host a building application types collection.
		/// </summary>
		IPlanningConditionInheritanceBuildingApplTypeCollection BuildingApplicationTypes { get; }

		/// <summary>
		/// Get or set the contained component: BuildingInheritanceRuleFormula.
		/// </summary>
		IEventHandler BuildingInheritanceRuleFormula { get; set; }

		/// <summary>
		/// Get or set the value of InheritanceRuleType.
		/// Type of rule.
		/// </summary>
		InheritanceRuleTypeEnum InheritanceRuleType { get; set; }

		/// <summary>
		/// Host a planning application types collection.
		/// </summary>
		IPlanningConditionInheritancePlanningApplTypeCollection PlanningApplicationTypes { get; }

		/// <summary>
		/// Get or set the contained component: PlanningInheritanceRuleFormula.
		/// </summary>
		IEventHandler PlanningInheritanceRuleFormula { get; set; }

		/// <summary>
		/// Host a project application types collection.
		/// </summary>
		IPlanningConditionInheritanceProjectApplTypeCollection ProjectApplicationTypes { get; }

		/// <summary>
		/// Get or set the contained component: ProjectInheritanceRuleFormula.
		/// </summary>
		IEventHandler ProjectInheritanceRuleFormula { get; set; }
	}
}
