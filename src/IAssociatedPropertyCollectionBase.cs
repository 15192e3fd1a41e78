using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for AssociatedPropertyCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IAssociatedPropertyCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the (FK)(Nullable) PlanningApplicationKey database column
		/// </summary>
		/// <returns>System.Int32</returns>
		System.Int32 PlanningApplication { get; set; }
	}
}
