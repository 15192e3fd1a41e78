using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the PlanningApplicationKey field represented by this component.
		/// </summary>
		int PlanningApplication { get; set; }

		/// <summary>
		/// Gets or sets the PlanningConditionType field represented by this component.
		/// </summary>
		int PlanningConditionType { get; set; }
	}
}
