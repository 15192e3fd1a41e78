using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for StatusCodeLink	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IStatusCodeLink : IStatusCodeLinkBase
	{
		/// <summary>
		///  Interface to retrieve and set the Child ApplicationType
		/// </summary>
		/// <value>Represents the Child ApplicationType in the database</value>
		IApplicationType PlanTypeKey { get; set; }

		/// <summary>
		///  Interface to retrieve and set the Child StatusCode
		/// </summary>
		/// <value>Represents the Child StatusCode in the database</value>
		IStatusCode StatusCode { get; set; }
	}
}
