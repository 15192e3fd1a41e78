using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionResultGroupLinkCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionResultGroupLinkCollection : IInspectionResultGroupLinkCollectionBase
	{
		/// <summary>
		/// <para><b>Generated Property: - </b> Filter Group Identifier will be set to DBNull if IntDefault value is passed<br/></para><br/>
		/// </summary>
		int FilterGroup { get; set; }
	}
}
