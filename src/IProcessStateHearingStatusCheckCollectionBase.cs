using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ProcessStateHearingStatusCheckCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IProcessStateHearingStatusCheckCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the value for PROCSTATECHKKEY
		/// </summary>
		int ProcessStateStatusCheck { get; set; }
	}
}
