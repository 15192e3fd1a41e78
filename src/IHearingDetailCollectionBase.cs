using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for HearingDetailCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IHearingDetailCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Property to return the Value of and set the Value for PlanHearing
		/// </summary>
		/// <value>
		/// Type: int
		/// The hearing Key
		/// </value>
		int PlanHearing { get; set; }
	}
}
