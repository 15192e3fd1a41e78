using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionLogCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionLogCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The PlanningCondition property can get or set the APPLANPLCONDKEY column in the database.
		/// </summary>
		/// <remarks>
		/// Refer to the help file for appropriate values.
		/// </remarks>
		int PlanningCondition { get; set; }
	}
}
