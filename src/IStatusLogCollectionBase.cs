using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for StatusLogCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IStatusLogCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Property for PlanningApplication in the PLANSTATUSLOG table.
		/// </summary>
		int PlanningApplication { get; set; }
	}
}
