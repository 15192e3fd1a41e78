using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionResult	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionResult : IComponentCode
	{
		/// <summary>Gets or sets the AutoComplianceCodeViolationStatus referenced by column AUTOCOMPSTATUS.</summary>
		ICodeViolationStatus AutoComplianceCodeViolationStatus { get; set; }

		/// <summary>Gets or sets the Y/N flag of column CHKPARTIAL.</summary>
		bool CheckForPartial { get; set; }

		string Description { get; set; }

		/// <summary>Gets or sets the ResultAction (column RESULTACTION); 0 means not set.</summary>
		PlanningInspectionResultAction ResultAction { get; set; }
	}
}
