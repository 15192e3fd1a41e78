using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for StatusCodeLinkCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IStatusCodeLinkCollection : IStatusCodeLinkCollectionBase
	{
		/// <summary>
		/// Clones the application type status code.
		/// </summary>
		/// <param name="newAppKey">The new app key.</param>
		/// <returns></returns>
		Result CloneApplicationTypeStatusCode(int newAppKey);
	}
}
