using System;

namespace Welririx.CDR.Planning
{
	/// <summary>Reason of a supervisor approval (short column SUPOVRTYPE); 0 means not set.</summary>
	[Serializable]
	public enum SupervisorOverType : short
	{
		Supervisor = 1,
		OVERRIDE = 2,
		NegativeCashBalance = 3,
		PayWithEscrow = 4,
		BillingAccountTransfer = 5
	}
}
