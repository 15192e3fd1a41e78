// Stand-in for Welririx.Billing's enums and the account search parameters (other module): the billing family of a
// line item, its type indicator, and the inputs of a search for a contact's active billing account.

namespace Welririx.Billing
{
	public enum BillingFamily
	{
		NONE = 0,
		PLNG = 1,
	}

	public enum LineItemSetupTypeIndicator
	{
		NORMAL = 0,
		PENALTY = 1,
		RECURRING = 2
	}

	/// <summary>What identifies the active billing account of a responsible account holder.</summary>
	public class GetActiveBillingAccountParameters
	{
		public int contactKey;
		public int nAddressKey;
		public int nParcelKey;
		public int nPropertyKey;
		public int nAssetKey;
		public int nIdentityKey;
		public string sIdentityCapacity = "";
		public int nAccoutTypeToLoad;

		public GetActiveBillingAccountParameters()
		{
		}
	}
}
