using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanHearingCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanHearingCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Foreign key to ApplicationKey
		/// </summary>
		int Application { get; set; }
	}
}
