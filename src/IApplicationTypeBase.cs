using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationTypeBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationTypeBase : IComponent
	{
		/// <summary>
		/// Type of application.
		/// </summary>
		/// <value>
		/// The ApplicationType.
		/// </value>
		string ApplicationType { get; set; }

		/// <summary>
		/// The ApplicationTypeKey uniquely identifies the Application Type.
		/// </summary>
		/// <value>
		/// The ApplicationTypeKey.
		/// </value>
		int ApplicationTypeKey { get; set; }
	}
}
