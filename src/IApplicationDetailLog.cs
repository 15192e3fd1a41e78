using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationDetailLog	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationDetailLog : IApplicationDetailLogBase
	{
		Welririx.CDR.Planning.IApplicationDetail ApplicationDetail { get; set; }

		string DetailLastModifiedBy { get; set; }

		System.DateTime DetailLastModifiedDateTime { get; set; }
	}
}
