using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanHearingTypeCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanHearingTypeCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Database table property: PROCESSSTATEKEY (int)
		/// </summary>
		int AddOnProcessState { get; set; }

		/// <summary>
		/// Database table property: PLANTYPEKEY (int)
		/// </summary>
		int ApplicationType { get; set; }
	}
}
