using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationDetailCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationDetailCollectionBase : IComponentCollection
	{
		/// <summary>
		/// This is a read-write property.
		/// Size: 4
		/// Precision: 0
		/// </summary>
		int PlanningApplication { get; set; }
	}
}
