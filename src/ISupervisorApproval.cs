using System;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for SupervisorApproval	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface ISupervisorApproval : ISupervisorApprovalBase
	{
		IApplicationAccountChangeLog ApplicationAccountChangeLog { get; set; }

		SupervisorOverType ApprovalType { get; set; }

		Welririx.Billing.IPayment BillingPayment { get; set; }

		String Comments { get; set; }

		Welririx.CDR.IFeePayment FeePayment { get; set; }

		IPlanningApplication PlanningApplication { get; set; }

		Welririx.Core.AccessControl.IAccessUser Supervisor { get; set; }
	}
}
