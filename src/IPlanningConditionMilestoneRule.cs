using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionMilestoneRule	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionMilestoneRule : IPlanningConditionMilestoneRuleBase
	{
		/// <summary>Type of milestone rule.</summary>
		Welririx.CDR.Planning.MilestoneTypeEnum MilestoneRuleType { get; set; }

		/// <summary>Formula used in the count query for Planning task.</summary>
		Welririx.Core.IEventHandler PlanningCountFormula { get; set; }

		/// <summary>Formula used in the milestone rule for Planning task.</summary>
		Welririx.Core.IEventHandler PlanningMilestoneRuleFormula { get; set; }

		Welririx.CDR.Planning.IPlanningConditionMilstonePlanningProcStateCollection PlanningProcessStates { get; }
	}
}
