using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionDetail	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionDetail : IInspectionDetailBase
	{
		/// <summary>
		/// Property: Inspection
		/// </summary>
		IInspection Inspection { get; set; }

		/// <summary>
		/// Property: InspectionDetailType
		/// </summary>
		IInspectionDetailType InspectionDetailType { get; set; }
	}
}
