using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionTypeCodeViolationGroup	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionTypeCodeViolationGroup : IInspectionTypeCodeViolationGroupBase
	{
		/// <value>
		/// Contains the IInspectionType instance.
		/// </value>
		IInspectionType InspectionType { get; set; }
	}
}
