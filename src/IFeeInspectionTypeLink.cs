using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for FeeInspectionTypeLink	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IFeeInspectionTypeLink : IFeeInspectionTypeLinkBase
	{
		/// <summary>
		/// <para>
		/// Logical Name: FeeType
		/// </para>
		/// </summary>
		Welririx.CDR.Planning.IFeeType FeeType { get; set; }

		/// <summary>
		/// <para>
		/// Logical Name: InspectionType
		/// </para>
		/// </summary>
		Welririx.CDR.Planning.IInspectionType InspectionType { get; set; }
	}
}
