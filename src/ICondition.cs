using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for Condition	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface ICondition : IConditionBase
	{
		///<summary>Returns a Welririx.Resources.IEmployee that represents the value of AppliedBy.</summary>
		Welririx.Resources.IEmployee AppliedBy { get; set; }

		///<summary>Gets or sets the value of AppliedDateTime.</summary>
		System.DateTime AppliedDateTime { get; set; }

		///<summary>Returns a IConditionApproval that represents the value of ApprovalCode.</summary>
		IConditionApproval ApprovalCode { get; set; }

		///<summary>Returns a IConditionType that represents the value of ConditionType.</summary>
		IConditionType ConditionType { get; set; }

		///<summary>Gets or sets the value of IsApproved.</summary>
		System.Boolean IsApproved { get; set; }

		///<summary>Gets or sets the value of IsComputerGenerated.</summary>
		System.Boolean IsComputerGenerated { get; set; }

		///<summary>Gets or sets the value of IsSupervisorRequired.</summary>
		System.Boolean IsSupervisorRequired { get; set; }

		///<summary>Returns a IPlanningApplication that represents the value of PlanningApplication.</summary>
		IPlanningApplication PlanningApplication { get; set; }
	}
}
