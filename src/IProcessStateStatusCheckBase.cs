using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ProcessStateStatusCheckBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IProcessStateStatusCheckBase : IComponent
	{
		/// <summary>Unique identifier</summary>
		/// <value>The primary key value for the component.</value>
		int ProcessStateStatusCheckKey { get; set; }
	}
}
