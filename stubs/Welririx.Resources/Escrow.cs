// Stand-in for Welririx.Resources' escrow accounts and transactions (other module): an escrow account
// (Resources.ESCROWACCT: balance and minimum balance) and its transactions (Resources.ESCROWTRN, key TRNNO).
// AddTransaction stores the transaction and moves the account balance: a deposit raises it, a payment lowers it.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Resources
{
	public enum EscrowTransactionType
	{
		Undefined = 0,
		Deposit = 1,
		Payment = 2,
		Refund = 3
	}

	public interface IEscrowAccountBase : IComponent
	{
		int EscrowAccountKey { get; set; }
	}

	public interface IEscrowAccount : IEscrowAccountBase
	{
		decimal AccountBalance { get; set; }
		decimal MinimumAccountBalanceValue { get; set; }
	}

	public interface IEscrowTransactionBase : IComponent
	{
		int TransactionNumber { get; set; }
	}

	public interface IEscrowTransaction : IEscrowTransactionBase
	{
		decimal TransactionAmount { get; set; }
		IEmployee TransactionBy { get; set; }
		EscrowTransactionType TransactionType { get; set; }
		DateTime TransactionDateTime { get; set; }
		string Comments { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		Result AddTransaction();
	}

	[Serializable]
	public class EscrowAccount : ModuleComponent<EscrowAccount.EscrowAccountData>, IEscrowAccount
	{
		[Serializable]
		public class EscrowAccountData : ModuleData<EscrowAccountData>
		{
			public int ESCROWACCTKEY;
			public decimal ACCTBAL;
			public decimal MINBAL;
		}

		private static SchemaTable m_SchemaTable;

		public EscrowAccount() : base() { Init("ESCROWACCT", "ESCROWACCTKEY"); }

		public int EscrowAccountKey { get { return _data.ESCROWACCTKEY; } set { Write("ESCROWACCTKEY", ref _data.ESCROWACCTKEY, value, true); } }
		public decimal AccountBalance { get { return Read("ACCTBAL", ref _data.ACCTBAL); } set { Write("ACCTBAL", ref _data.ACCTBAL, value); } }
		public decimal MinimumAccountBalanceValue { get { return Read("MINBAL", ref _data.MINBAL); } set { Write("MINBAL", ref _data.MINBAL, value); } }

		public override void SetDefaultValues()
		{
			_data.ESCROWACCTKEY = NullDefault.IntDefault;
			_data.ACCTBAL = 0m;
			_data.MINBAL = 0m;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("ESCROWACCT", "Resources", "EscrowAccount", "Resources", "Welririx.Resources.EscrowAccount", true);
				ModuleSchema.Col(t, "ESCROWACCTKEY", "EscrowAccountKey", "I", true);
				ModuleSchema.Col(t, "ACCTBAL", "AccountBalance", "C");
				ModuleSchema.Col(t, "MINBAL", "MinimumAccountBalanceValue", "C");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	[Serializable]
	public class EscrowTransaction : ModuleComponent<EscrowTransaction.EscrowTransactionData>, IEscrowTransaction
	{
		[Serializable]
		public class EscrowTransactionData : ModuleData<EscrowTransactionData>
		{
			public int TRNNO;
			public int ESCROWACCTKEY;
			public int TRNTYPE;
			public decimal TRNAMT;
			public string TRNBY;
			public DateTime TRNDTTM;
			public string COMMENTS;
		}

		private static SchemaTable m_SchemaTable;

		public EscrowTransaction() : base() { Init("ESCROWTRN", "TRNNO"); }

		public int TransactionNumber { get { return _data.TRNNO; } set { Write("TRNNO", ref _data.TRNNO, value, true); } }
		public decimal TransactionAmount { get { return Read("TRNAMT", ref _data.TRNAMT); } set { Write("TRNAMT", ref _data.TRNAMT, value); } }
		public DateTime TransactionDateTime { get { return Read("TRNDTTM", ref _data.TRNDTTM); } set { Write("TRNDTTM", ref _data.TRNDTTM, value); } }
		public string Comments { get { return Read("COMMENTS", ref _data.COMMENTS); } set { Write("COMMENTS", ref _data.COMMENTS, value); } }

		public EscrowTransactionType TransactionType
		{
			get { return (EscrowTransactionType)Read("TRNTYPE", ref _data.TRNTYPE); }
			set { Write("TRNTYPE", ref _data.TRNTYPE, (int)value); }
		}

		public IEmployee TransactionBy
		{
			get { return Child<IEmployee, string>("Welririx.Resources.Employee", "TransactionBy", "TRNBY", false, ref _data.TRNBY, " ", e => e.EmployeeID, (e, k) => e.EmployeeID = k); }
			set { SetChildKey("Welririx.Resources.Employee", "TransactionBy", "TRNBY", false, ref _data.TRNBY, " ", value, e => e.EmployeeID); }
		}

		public IEscrowAccount EscrowAccount
		{
			get { return Child<IEscrowAccount, int>("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", false, ref _data.ESCROWACCTKEY, 1, a => a.EscrowAccountKey, (a, k) => a.EscrowAccountKey = k); }
			set { SetChildKey("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", false, ref _data.ESCROWACCTKEY, 1, value, a => a.EscrowAccountKey); }
		}

		/// <summary>
		/// Stores the transaction (its number is assigned here) and applies it to the escrow account's balance,
		/// both in one transaction. A transaction without an account key above 1 fails.
		/// </summary>
		public Result AddTransaction()
		{
			const string savePoint = "AddEscrowTransaction";
			IEscrowAccount account = EscrowAccount;
			if (account == null || account.EscrowAccountKey <= 1)
				return new Result(3001001, ResultSeverity.Error, "An escrow transaction needs an escrow account.");
			if (TransactionDateTime == NullDefault.DateTimeDefault)
				TransactionDateTime = ServerApplication.GetDateNow();

			Result result = BeginTransaction(savePoint);
			if (!result.IsSuccess)
				return result;
			try
			{
				result = account.LoadByKey();
				if (result.IsSuccess && result.IsNoDataFound)
					result = new Result(3001002, ResultSeverity.Error, "The escrow account " + account.EscrowAccountKey + " does not exist.");
				if (result.IsSuccess)
					result = AddInternal();
				if (result.IsSuccess)
				{
					decimal amount = TransactionAmount;
					if (TransactionType == EscrowTransactionType.Payment)
						account.AccountBalance = account.AccountBalance - amount;
					else if (TransactionType == EscrowTransactionType.Deposit || TransactionType == EscrowTransactionType.Refund)
						account.AccountBalance = account.AccountBalance + amount;
					result = account.Update();
				}
				if (result.IsSuccess)
					result = CommitTransaction(savePoint);
				else
					result.Add(RollBackTransaction(savePoint));
			}
			catch (Exception ex)
			{
				result = RollBackTransaction(savePoint);
				result.Add(new Result(2031, ResultSeverity.Error, ex));
			}
			return result;
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object by = TransactionBy;
			object account = EscrowAccount;
		}

		public override void SetDefaultValues()
		{
			_data.TRNNO = NullDefault.IntDefault;
			_data.ESCROWACCTKEY = NullDefault.IntDefault;
			_data.TRNTYPE = 0;
			_data.TRNAMT = 0m;
			_data.TRNBY = NullDefault.StringDefault;
			_data.TRNDTTM = NullDefault.DateTimeDefault;
			_data.COMMENTS = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("ESCROWTRN", "Resources", "EscrowTransaction", "Resources", "Welririx.Resources.EscrowTransaction", true);
				ModuleSchema.Col(t, "TRNNO", "TransactionNumber", "I", true);
				ModuleSchema.Col(t, "ESCROWACCTKEY", "EscrowAccount", "I", false, "Resources.ESCROWACCT", "ESCROWACCTKEY", "Resources.EscrowAccount");
				ModuleSchema.Col(t, "TRNTYPE", "TransactionType", "I");
				ModuleSchema.Col(t, "TRNAMT", "TransactionAmount", "C");
				ModuleSchema.Col(t, "TRNBY", "TransactionBy", "V", false, "Resources.EMPLOYEE", "EMPID", "Resources.Employee");
				ModuleSchema.Col(t, "TRNDTTM", "TransactionDateTime", "T");
				ModuleSchema.Col(t, "COMMENTS", "Comments", "V");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
