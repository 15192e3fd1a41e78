using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningApplicationBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningApplicationBase : IComponent
	{
		/// <summary>
		/// Gets or sets the value of the PlanningApplicationKey
		/// </summary>
		int PlanningApplicationKey { get; set; }

		/// <summary>
		/// Gets the value of the PlanningConditions child component
		/// </summary>
		IPlanningConditionCollection PlanningConditions { get; }
	}
}
