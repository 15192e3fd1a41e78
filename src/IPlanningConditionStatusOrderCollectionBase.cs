using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionStatusOrderCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionStatusOrderCollectionBase : ILinkComponentCollection
	{
		/// <summary>
		/// Represents the APPLANCONDSTATUSKEY field in the underlying table.
		/// </summary>
		int PlanningConditionStatus { get; set; }
	}
}
