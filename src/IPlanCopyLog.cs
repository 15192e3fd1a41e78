using System.CodeDom.Compiler;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanCopyLog	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanCopyLog : IPlanCopyLogBase
	{
		/// <summary>
		/// Add the plan copy log entry.
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		Welririx.Core.Result AddLog();

		/// <summary>
		/// Check Out/In Type Property.
		/// </summary>
		CheckOutType CheckedInOutToType { get; set; }

		/// <summary>
		/// Comments Property.
		/// </summary>
		System.String Comments { get; set; }

		/// <summary>
		/// Copy Check Status Property.
		/// </summary>
		System.Boolean IsCopyCheckedIn { get; set; }

		/// <summary>
		/// Location Property.
		/// </summary>
		IPlanCopyLocation Location { get; set; }

		/// <summary>
		/// Log Date Property.
		/// </summary>
		System.DateTime LogDateTime { get; set; }

		/// <summary>
		/// Plan Copy Property.
		/// </summary>
		IPlanCopy PlanCopy { get; set; }

		/// <summary>
		/// Planning Application Property.
		/// </summary>
		IPlanningApplication PlanningApplication { get; set; }

		/// <summary>
		/// Reviewer Property.
		/// </summary>
		IEmployee Reviewer { get; set; }
	}
}
