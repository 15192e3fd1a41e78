using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ProcessStateCaseStatusCheckCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IProcessStateCaseStatusCheckCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Pub Mbr: APPLANPROCSTATECHKKEY; Type: INTEGER Length:0 Dec:0
		/// </summary>
		int ProcessStateStatusCheckKey { get; set; }
	}
}
