using System;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionCodeViolation	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionCodeViolation : IInspectionCodeViolationBase
	{
		/// <summary> This property supplies access to the CodeViolation object </summary>
		ICodeViolation CodeViolation { get; set; }

		/// <summary> This property provides access to the COMMENTS database column </summary>
		string Comments { get; set; }

		/// <summary> This property supplies access to the Inspection object </summary>
		IInspection Inspection { get; set; }

		/// <summary> This property provides access to the InspectionCodeViolationKey database column </summary>
		int InspectionCodeViolationKey { get; set; }

		/// <summary> This property provides access to the LOC database column </summary>
		string Location { get; set; }

		/// <summary> This property provides access to the CMPLDTTM database column </summary>
		DateTime StatusDateTime { get; set; }

		/// <summary> This property provides access to the VIOLDTTM database column </summary>
		DateTime ViolationDateTime { get; set; }

		/// <summary> This property supplies access to the CodeViolationStatus object </summary>
		ICodeViolationStatus ViolationStatus { get; set; }
	}
}
