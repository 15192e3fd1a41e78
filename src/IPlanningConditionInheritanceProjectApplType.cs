using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionInheritanceProjectApplType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionInheritanceProjectApplType : IPlanningConditionInheritanceProjectApplTypeBase
	{
		/// <summary>
		/// Get/Set the single 'Welririx.CDR.Project.ApplicationType' child.
		/// </summary>
		Welririx.CDR.Project.IApplicationType ApplicationType { get; set; }
	}
}
