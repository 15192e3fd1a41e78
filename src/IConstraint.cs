using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for Constraint	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IConstraint : IConstraintBase
	{
		IApplicationType ApplicationTypeKey { get; set; }

		CDRConstraintControlEnum ConstraintControlType { get; set; }

		int ConstraintKey { get; set; }

		string ConstraintName { get; set; }

		IApplicationProcessState Milestone { get; set; }

		CDRConstraintsEnum Setting { get; set; }
	}
}
