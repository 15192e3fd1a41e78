// Stand-in for Welririx.Billing's Payment and Account (other module): a billing payment (Billing.PAYMENT, key PAYKEY:
// method, amount, date, escrow account, void date) and a billing account (Billing.ACCOUNT, key ACCTKEY: number,
// type, contact, balance).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Billing
{
	public interface IPaymentBase : IComponent
	{
		int PaymentKey { get; set; }
	}

	public interface IPayment : IPaymentBase
	{
		string Method { get; set; }
		Welririx.Resources.IEscrowAccount EscrowAccount { get; set; }
	}

	[Serializable]
	public partial class Payment : ModuleComponent<Payment.PaymentData>, IPayment
	{
		[Serializable]
		public class PaymentData : ModuleData<PaymentData>
		{
			public int PAYKEY;
			public int ACCTKEY;
			public string METHOD;
			public decimal PAYAMT;
			public DateTime PAYDTTM;
			public int ESCROWACCTKEY;
			public DateTime VOIDDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public Payment() : base() { Init("PAYMENT", "PAYKEY"); }

		public int PaymentKey { get { return _data.PAYKEY; } set { Write("PAYKEY", ref _data.PAYKEY, value, true); } }

		public string Method { get { return Read("METHOD", ref _data.METHOD); } set { Write("METHOD", ref _data.METHOD, value); } }

		public Welririx.Resources.IEscrowAccount EscrowAccount
		{
			get { return Child<Welririx.Resources.IEscrowAccount, int>("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", false, ref _data.ESCROWACCTKEY, 1, c => c.EscrowAccountKey, (c, k) => c.EscrowAccountKey = k); }
			set { SetChildKey("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", false, ref _data.ESCROWACCTKEY, 1, value, c => c.EscrowAccountKey); }
		}

		/// <summary>A payment is in effect until it is voided.</summary>
		public override bool IsEffective
		{
			get { return Read("VOIDDTTM", ref _data.VOIDDTTM) == NullDefault.DateTimeDefault; }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kescrowacctkey = EscrowAccount;
		}

		public override void SetDefaultValues()
		{
			_data.PAYKEY = NullDefault.IntDefault;
			_data.ACCTKEY = 1;
			_data.METHOD = NullDefault.StringDefault;
			_data.PAYAMT = 0m;
			_data.PAYDTTM = NullDefault.DateTimeDefault;
			_data.ESCROWACCTKEY = NullDefault.IntDefault;
			_data.VOIDDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PAYMENT", "Billing", "Payment", "Billing", "Welririx.Billing.Payment", true);
				ModuleSchema.Col(t, "PAYKEY", "PaymentKey", "I", true);
				ModuleSchema.Col(t, "ACCTKEY", "Account", "I", false, "Billing.ACCOUNT", "ACCTKEY", "Billing.Account");
				ModuleSchema.Col(t, "METHOD", "Method", "V");
				ModuleSchema.Col(t, "PAYAMT", "PaymentAmount", "C");
				ModuleSchema.Col(t, "PAYDTTM", "PaymentDateTime", "T");
				ModuleSchema.Col(t, "ESCROWACCTKEY", "EscrowAccount", "I", false, "Resources.ESCROWACCT", "ESCROWACCTKEY", "Resources.EscrowAccount");
				ModuleSchema.Col(t, "VOIDDTTM", "VoidDateTime", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IAccountBase : IComponent
	{
		int AccountKey { get; set; }
	}

	public interface IAccount : IAccountBase
	{
		string Number { get; set; }
	}

	[Serializable]
	public partial class Account : ModuleComponent<Account.AccountData>, IAccount
	{
		[Serializable]
		public class AccountData : ModuleData<AccountData>
		{
			public int ACCTKEY;
			public string ACCTNO;
			public int ACCTTYPE;
			public int CNTCTKEY;
			public decimal BALANCE;
		}

		private static SchemaTable m_SchemaTable;

		public Account() : base() { InitWithID("ACCOUNT", "ACCTKEY", "ACCTNO"); }

		public int AccountKey { get { return _data.ACCTKEY; } set { Write("ACCTKEY", ref _data.ACCTKEY, value, true); } }

		public string Number { get { return Read("ACCTNO", ref _data.ACCTNO); } set { Write("ACCTNO", ref _data.ACCTNO, value); } }

		public override void SetDefaultValues()
		{
			_data.ACCTKEY = NullDefault.IntDefault;
			_data.ACCTNO = NullDefault.StringDefault;
			_data.ACCTTYPE = 0;
			_data.CNTCTKEY = 1;
			_data.BALANCE = 0m;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("ACCOUNT", "Billing", "Account", "Billing", "Welririx.Billing.Account", true);
				ModuleSchema.Col(t, "ACCTKEY", "AccountKey", "I", true);
				ModuleSchema.Col(t, "ACCTNO", "Number", "V");
				ModuleSchema.Col(t, "ACCTTYPE", "AccountType", "I");
				ModuleSchema.Col(t, "CNTCTKEY", "Contact", "I", false, "Resources.CONTACT", "CNTCTKEY", "Resources.Contact");
				ModuleSchema.Col(t, "BALANCE", "Balance", "C");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
