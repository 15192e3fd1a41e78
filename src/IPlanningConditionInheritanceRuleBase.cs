using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionInheritanceRuleBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionInheritanceRuleBase : IComponent
	{
		/// <summary>
		/// Get or set the value of PlanningConditionInheritanceRuleKey.
		/// Primary key for table
		/// </summary>
		System.Int32 PlanningConditionInheritanceRuleKey { get; set; }
	}
}
