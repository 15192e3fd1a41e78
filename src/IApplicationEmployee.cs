using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationEmployee	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationEmployee : IApplicationEmployeeBase
	{
		// Put additional method headers in this interface to expose their functionality.	
	}
}
