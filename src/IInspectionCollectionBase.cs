using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Get PlanningApplication Inspections records for this Planning Application
		/// Can Auto Load: Yes
		///  Returns: Planning Application
		/// </summary>
		int PlanningApplication { get; set; }
	}
}
