using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionTypeCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionTypeCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the process state key (APPLANPROCESSSTATEKEY).
		/// </summary>
		int AddOnProcessState { get; set; }

		/// <summary>
		/// Gets or sets the application type key (APPLANDEFNKEY).
		/// </summary>
		int ApplicationType { get; set; }
	}
}
