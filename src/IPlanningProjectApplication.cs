using System.CodeDom.Compiler;
using Welririx.CDR.Project;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningProjectApplication	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningProjectApplication : IPlanningProjectApplicationBase
	{
		IPlanningApplication PlanningApplication { get; set; }

		int PlanningProjectApplicationKey { get; set; }

		IProjectApplication ProjectApplication { get; set; }
	}
}
