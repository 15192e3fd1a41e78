// Stand-in for the shared CDR module's FeePayment component and FeePaymentCollection (Welririx.CDR): a payment
// taken for an application (table CDR.APPAYMENT). Confirming, reversing and voiding work on the stored payment and
// its fee ledger entries (see FeeTransaction): a reversed or voided payment no longer counts for its fees.
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR
{
	[Serializable]
	public class FeePayment : CDRComponent<FeePayment.FeePaymentData>, IFeePayment
	{
		[Serializable]
		public class FeePaymentData : ModuleData<FeePaymentData>
		{
			public int PAYMENTKEY;
			public int APKEY;
			public decimal PAYAMT;
			public decimal AMTCONF;
			public DateTime PAYDTTM;
			public DateTime CONFDTTM;
			public int PAYMETHOD;
			public int PAYSTAT;
			public string COMMENTS;
			public int SRCBUDGETNUMKEY;
			public int CONTACTKEY;
			public string TAKENBY;
			public int ESCROWACCTKEY;
			public int ESCROWTRNNO;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public FeePayment() : base() { InitWithParent("APPAYMENT", "PAYMENTKEY", "APKEY", "AP"); }

		public int PaymentKey { get { return _data.PAYMENTKEY; } set { Write("PAYMENTKEY", ref _data.PAYMENTKEY, value, true); } }

		public IApplication Application
		{
			get { return Child<IApplication, int>("Welririx.CDR.Application", "Application", "APKEY", ref _data.APKEY, 1, a => a.ApplicationKey, (a, k) => a.ApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Application", "Application", "APKEY", ref _data.APKEY, 1, value, a => a.ApplicationKey); }
		}

		public decimal PaymentAmount { get { return ReadAmount("PAYAMT", ref _data.PAYAMT); } set { Write("PAYAMT", ref _data.PAYAMT, value); } }
		public decimal AmountConfirmed { get { return ReadAmount("AMTCONF", ref _data.AMTCONF); } set { Write("AMTCONF", ref _data.AMTCONF, value); } }
		public DateTime PaymentDateTime { get { return Read("PAYDTTM", ref _data.PAYDTTM); } set { Write("PAYDTTM", ref _data.PAYDTTM, value); } }
		public DateTime ConfirmationDateTime { get { return Read("CONFDTTM", ref _data.CONFDTTM); } set { Write("CONFDTTM", ref _data.CONFDTTM, value); } }

		public ApplicationPaymentMethod PaymentMethod
		{
			get { return (ApplicationPaymentMethod)ReadInt("PAYMETHOD", ref _data.PAYMETHOD); }
			set { Write("PAYMETHOD", ref _data.PAYMETHOD, (int)value); }
		}

		public PaymentStatus PaymentStatus
		{
			get { return (PaymentStatus)ReadInt("PAYSTAT", ref _data.PAYSTAT); }
			set { Write("PAYSTAT", ref _data.PAYSTAT, (int)value); }
		}

		public string Comments { get { return Read("COMMENTS", ref _data.COMMENTS); } set { Write("COMMENTS", ref _data.COMMENTS, value); } }

		public IBudgetNumber SourceBudgetNumber
		{
			get { return Child<IBudgetNumber, int>("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", "SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY, 1, b => b.BudgetNumberKey, (b, k) => b.BudgetNumberKey = k); }
			set
			{
				if (value == null)
				{
					RemoveChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber");
					Write("SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY, 1);
					return;
				}
				SetChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", value);
				Write("SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY, value.BudgetNumberKey > 1 ? value.BudgetNumberKey : 1);
			}
		}

		public Welririx.Resources.IContact Contact
		{
			get { return Child<Welririx.Resources.IContact, int>("Welririx.Resources.Contact", "Contact", "CONTACTKEY", ref _data.CONTACTKEY, 1, c => c.ContactKey, (c, k) => c.ContactKey = k); }
			set { SetChildKey("Welririx.Resources.Contact", "Contact", "CONTACTKEY", ref _data.CONTACTKEY, 1, value, c => c.ContactKey); }
		}

		public Welririx.Resources.IEmployee TakenBy
		{
			get { return Child<Welririx.Resources.IEmployee, string>("Welririx.Resources.Employee", "TakenBy", "TAKENBY", ref _data.TAKENBY, " ", e => e.EmployeeID, (e, k) => e.EmployeeID = k); }
			set { SetChildKey("Welririx.Resources.Employee", "TakenBy", "TAKENBY", ref _data.TAKENBY, " ", value, e => e.EmployeeID); }
		}

		public Welririx.Resources.IEscrowAccount EscrowAccount
		{
			get { return Child<Welririx.Resources.IEscrowAccount, int>("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", ref _data.ESCROWACCTKEY, 1, a => a.EscrowAccountKey, (a, k) => a.EscrowAccountKey = k); }
			set { SetChildKey("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", ref _data.ESCROWACCTKEY, 1, value, a => a.EscrowAccountKey); }
		}

		public Welririx.Resources.IEscrowTransaction EscrowTransaction
		{
			get { return Child<Welririx.Resources.IEscrowTransaction, int>("Welririx.Resources.EscrowTransaction", "EscrowTransaction", "ESCROWTRNNO", ref _data.ESCROWTRNNO, 1, t => t.TransactionNumber, (t, k) => t.TransactionNumber = k); }
			set { SetChildKey("Welririx.Resources.EscrowTransaction", "EscrowTransaction", "ESCROWTRNNO", ref _data.ESCROWTRNNO, 1, value, t => t.TransactionNumber); }
		}

		/// <summary>Confirms the whole amount now. An already confirmed payment gives NoDataFound (nothing done).</summary>
		public Result ConfirmPayment(CDRProductFamily family)
		{
			if (PaymentKey <= 1)
				return new Result(2140991L, ResultSeverity.Error, "The payment is not stored");
			if (!IsLoaded)
			{
				Result loaded = LoadByKey();
				if (!loaded.IsSuccess || loaded.IsNoDataFound)
					return loaded.IsSuccess ? new Result(2140991L, ResultSeverity.Error, "Payment " + PaymentKey + " does not exist") : loaded;
			}
			if (PaymentStatus == PaymentStatus.Confirmed)
				return Result.NoDataFound;
			if (PaymentStatus == PaymentStatus.Reversed || PaymentStatus == PaymentStatus.Voided)
				return new Result(2140991L, ResultSeverity.Error, "A reversed or voided payment cannot be confirmed");
			AmountConfirmed = PaymentAmount;
			ConfirmationDateTime = ServerApplication.GetDateNow();
			PaymentStatus = PaymentStatus.Confirmed;
			return Update();
		}

		/// <summary>Takes the payment back from the fees it paid (and its credit): each of its ledger entries gets
		/// an opposite entry, the fees' statuses follow, and the payment is marked reversed.</summary>
		public Result ReversePayment(IFeeTransaction transaction, CDRProductFamily family)
		{
			return Undo(PaymentStatus.Reversed, transaction != null ? transaction.Comments : null, "ReversePayment");
		}

		/// <summary>As ReversePayment, the payment is marked void. A payment already reversed or voided gives
		/// NoDataFound.</summary>
		public Result VoidPayment(CDRProductFamily family)
		{
			return Undo(PaymentStatus.Voided, null, "VoidPayment");
		}

		private Result Undo(PaymentStatus newStatus, string comments, string savePoint)
		{
			if (PaymentKey <= 1)
				return new Result(2140991L, ResultSeverity.Error, "The payment is not stored");
			// A payment already reversed or voided has nothing left to take back.
			if (PaymentStatus == PaymentStatus.Reversed || PaymentStatus == PaymentStatus.Voided)
				return Result.NoDataFound;
			Result result = BeginTransaction(savePoint);
			if (!result.IsSuccess)
				return result;
			try
			{
				// Net amount per fee (payments less earlier reversals) and the payment's credit, each taken back once.
				System.Collections.Generic.Dictionary<int, decimal> perFee = new System.Collections.Generic.Dictionary<int, decimal>();
				decimal credit = 0m;
				int application = 1;
				foreach (DataRow row in FeeLedger.OfPayment(GetProvider(), PaymentKey).Rows)
				{
					FeeTransactionType type = (FeeTransactionType)CDRSchema.Int(row["TRNTYPE"]);
					decimal amount = CDRSchema.Dec(row["TRNAMT"]);
					application = CDRSchema.Int(row["APKEY"]);
					if (type == FeeTransactionType.Payment || type == FeeTransactionType.Reversal)
					{
						int fee = CDRSchema.Int(row["APFEEKEY"]);
						decimal sum;
						perFee.TryGetValue(fee, out sum);
						perFee[fee] = sum + amount;
					}
					else if (type == FeeTransactionType.Credit)
						credit += amount;
				}
				foreach (System.Collections.Generic.KeyValuePair<int, decimal> pair in perFee)
				{
					if (pair.Value == 0m)
						continue;
					result += FeeLedger.Post(UserInfo, application, pair.Key, PaymentKey, FeeTransactionType.Reversal, -pair.Value, comments);
					Fee fee = (Fee)ServerApplication.NewComponent("Welririx.CDR.Fee", UserInfo);
					fee.ApplicationFeeKey = pair.Key;
					if (result.IsSuccess && fee.LoadByKey().IsSuccess)
						result += fee.RefreshStatus();
					if (!result.IsSuccess)
						break;
				}
				if (result.IsSuccess && credit != 0m)
					result += FeeLedger.Post(UserInfo, application, 1, PaymentKey, FeeTransactionType.Credit, -credit, comments);
				if (result.IsSuccess)
				{
					PaymentStatus = newStatus;
					if (!string.IsNullOrEmpty(comments))
						Comments = comments;
					result += UpdateInternal();
				}
				if (result.IsSuccess)
					result = CommitTransaction(savePoint);
				else
					result += RollBackTransaction(savePoint);
			}
			catch (Exception e)
			{
				result = new Result(CDRMessages.ERR_FEE_RELATED, ResultSeverity.Error, "Fee related error", e);
				result += RollBackTransaction(savePoint);
			}
			return result;
		}

		protected override Result AddInternal()
		{
			ResolveBudget();
			return base.AddInternal();
		}

		protected override Result UpdateInternal()
		{
			ResolveBudget();
			return base.UpdateInternal();
		}

		private void ResolveBudget()
		{
			ResolveBudget("SourceBudgetNumber", "SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY);
		}

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			_data.PAYAMT = 0m;
			_data.AMTCONF = 0m;
			_data.PAYMETHOD = 0;
			_data.PAYSTAT = 0;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("APPAYMENT", "FeePayment", "Welririx.CDR.FeePayment", true);
				CDRSchema.Col(t, "PAYMENTKEY", "PaymentKey", "I", true);
				CDRSchema.Col(t, "APKEY", "Application", "I", false, "CDR.AP", "APKEY", "CDR.Application");
				CDRSchema.Col(t, "PAYAMT", "PaymentAmount", "C");
				CDRSchema.Col(t, "AMTCONF", "AmountConfirmed", "C");
				CDRSchema.Col(t, "PAYDTTM", "PaymentDateTime", "T");
				CDRSchema.Col(t, "CONFDTTM", "ConfirmationDateTime", "T");
				CDRSchema.Col(t, "PAYMETHOD", "PaymentMethod", "I");
				CDRSchema.Col(t, "PAYSTAT", "PaymentStatus", "I");
				CDRSchema.Col(t, "COMMENTS", "Comments", "V");
				CDRSchema.Col(t, "SRCBUDGETNUMKEY", "SourceBudgetNumber", "I", false, "CDR.BUDGETNUM", "BUDGETNUMKEY", "CDR.BudgetNumber");
				CDRSchema.Col(t, "CONTACTKEY", "Contact", "I", false, "Resources.CONTACT", "CNTCTKEY", "Resources.Contact");
				CDRSchema.Col(t, "TAKENBY", "TakenBy", "V");
				CDRSchema.Col(t, "ESCROWACCTKEY", "EscrowAccount", "I", false, "Resources.ESCROWACCT", "ESCROWACCTKEY", "Resources.EscrowAccount");
				CDRSchema.Col(t, "ESCROWTRNNO", "EscrowTransaction", "I", false, "Resources.ESCROWTRN", "TRNNO", "Resources.EscrowTransaction");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	/// <summary>The payments of an application (filter Application).</summary>
	[Serializable]
	public class FeePaymentCollection : CDRCollection<FeePayment.FeePaymentData>, IFeePaymentCollection
	{

		public FeePaymentCollection() : base() { InitWithParent("APPAYMENT", "PAYMENTKEY", "APKEY", "AP"); }

		protected override string ChildMoniker { get { return "Welririx.CDR.FeePayment"; } }

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return FeePayment.GetSchemaTable(out oTable); }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return FeePayment.GetSchemaTable(out oTable); }
	}
}
