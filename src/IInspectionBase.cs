using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionBase : IComponent
	{
		/// <summary>Gets or sets the key (column APPLANINSPKEY) of this instance.</summary>
		int InspectionKey { get; set; }
	}
}
