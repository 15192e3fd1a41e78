using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationDetail	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationDetail : IApplicationDetailBase
	{
		IApplicationDetailType ApplicationDetailType { get; set; }

		/// <summary>
		/// This method has been deprecated, use the Delete method
		/// </summary>
		Result DeleteApplicationDetail();

		IPlanningApplication PlanningApplication { get; set; }
	}
}
