using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionDetailCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionDetailCollection : IInspectionDetailCollectionBase
	{
		/// <summary>Attribute InspectionDetailType</summary>
		/// <value>System.Int32</value>
		int InspectionDetailType { get; set; }
	}
}
