using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationDetailTypeBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationDetailTypeBase : IComponent
	{
		/// <summary>Gets or sets a value of 'ApplicationDetailType' for this instance.</summary>
		/// <value>An integer.</value>
		int ApplicationDetailTypeKey { get; set; }
	}
}
