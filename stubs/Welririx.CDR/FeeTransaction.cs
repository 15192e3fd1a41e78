// Stand-in for the shared CDR module's fee ledger (Welririx.CDR): FeeTransaction (table CDR.APFEETRN) records
// every payment applied to a fee, waiver, reversal, refund, deposit draw and overpayment credit with a signed
// amount; FeeLedger sums the stored rows into what a fee has been paid, what was waived, a deposit's balance and an
// application's overpayment credit.
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;
using Welririx.Core.Security;

namespace Welririx.CDR
{
	[Serializable]
	public class FeeTransaction : CDRComponent<FeeTransaction.FeeTransactionData>, IFeeTransaction
	{
		[Serializable]
		public class FeeTransactionData : ModuleData<FeeTransactionData>
		{
			public int TRNKEY;
			public int APKEY;
			public int APFEEKEY;
			public int PAYMENTKEY;
			public int TRNTYPE;
			public decimal TRNAMT;
			public DateTime TRNDTTM;
			public string TRNBY;
			public int REFUNDTRNNO;
			public string COMMENTS;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public FeeTransaction() : base() { InitWithParent("APFEETRN", "TRNKEY", "APKEY", "AP"); }

		public IApplication Application
		{
			get { return Child<IApplication, int>("Welririx.CDR.Application", "Application", "APKEY", ref _data.APKEY, 1, a => a.ApplicationKey, (a, k) => a.ApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Application", "Application", "APKEY", ref _data.APKEY, 1, value, a => a.ApplicationKey); }
		}

		public IFee Fee
		{
			get { return Child<IFee, int>("Welririx.CDR.Fee", "Fee", "APFEEKEY", ref _data.APFEEKEY, 1, f => f.ApplicationFeeKey, (f, k) => f.ApplicationFeeKey = k); }
			set { SetChildKey("Welririx.CDR.Fee", "Fee", "APFEEKEY", ref _data.APFEEKEY, 1, value, f => f.ApplicationFeeKey); }
		}

		public IFeePayment AssociatedPayment
		{
			get { return Child<IFeePayment, int>("Welririx.CDR.FeePayment", "AssociatedPayment", "PAYMENTKEY", ref _data.PAYMENTKEY, 1, p => p.PaymentKey, (p, k) => p.PaymentKey = k); }
			set { SetChildKey("Welririx.CDR.FeePayment", "AssociatedPayment", "PAYMENTKEY", ref _data.PAYMENTKEY, 1, value, p => p.PaymentKey); }
		}

		public FeeTransactionType TransactionType
		{
			get { return (FeeTransactionType)ReadInt("TRNTYPE", ref _data.TRNTYPE); }
			set { Write("TRNTYPE", ref _data.TRNTYPE, (int)value); }
		}

		public decimal TransactionAmount { get { return ReadAmount("TRNAMT", ref _data.TRNAMT); } set { Write("TRNAMT", ref _data.TRNAMT, value); } }
		public DateTime TransactionDateTime { get { return Read("TRNDTTM", ref _data.TRNDTTM); } set { Write("TRNDTTM", ref _data.TRNDTTM, value); } }
		public string TransactionBy { get { return Read("TRNBY", ref _data.TRNBY); } set { Write("TRNBY", ref _data.TRNBY, value); } }
		public int RefundTransactionNumber { get { return ReadInt("REFUNDTRNNO", ref _data.REFUNDTRNNO); } set { Write("REFUNDTRNNO", ref _data.REFUNDTRNNO, value); } }
		public string Comments { get { return Read("COMMENTS", ref _data.COMMENTS); } set { Write("COMMENTS", ref _data.COMMENTS, value); } }

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			_data.TRNAMT = 0m;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("APFEETRN", "FeeTransaction", "Welririx.CDR.FeeTransaction", true);
				CDRSchema.Col(t, "TRNKEY", "FeeTransactionKey", "I", true);
				CDRSchema.Col(t, "APKEY", "Application", "I", false, "CDR.AP", "APKEY", "CDR.Application");
				CDRSchema.Col(t, "APFEEKEY", "Fee", "I", false, "CDR.APFEE", "APFEEKEY", "CDR.Fee");
				CDRSchema.Col(t, "PAYMENTKEY", "AssociatedPayment", "I", false, "CDR.APPAYMENT", "PAYMENTKEY", "CDR.FeePayment");
				CDRSchema.Col(t, "TRNTYPE", "TransactionType", "I");
				CDRSchema.Col(t, "TRNAMT", "TransactionAmount", "C");
				CDRSchema.Col(t, "TRNDTTM", "TransactionDateTime", "T");
				CDRSchema.Col(t, "TRNBY", "TransactionBy", "V");
				CDRSchema.Col(t, "REFUNDTRNNO", "RefundTransaction", "I");
				CDRSchema.Col(t, "COMMENTS", "Comments", "V");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	/// <summary>The fee transactions of an application (filter Application).</summary>
	[Serializable]
	public class FeeTransactionCollection : CDRCollection<FeeTransaction.FeeTransactionData>, IFeeTransactionCollection
	{

		public FeeTransactionCollection() : base() { InitWithParent("APFEETRN", "TRNKEY", "APKEY", "AP"); }

		protected override string ChildMoniker { get { return "Welririx.CDR.FeeTransaction"; } }

		public int Application { get { return _data.APKEY; } set { Filter("APKEY", ref _data.APKEY, value); } }

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return FeeTransaction.GetSchemaTable(out oTable); }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return FeeTransaction.GetSchemaTable(out oTable); }
	}

	/// <summary>Sums of the stored ledger rows, and the one place new ledger rows are written.</summary>
	internal static class FeeLedger
	{
		private static decimal Sum(DataTable rows, params FeeTransactionType[] types)
		{
			decimal total = 0m;
			foreach (DataRow row in rows.Rows)
			{
				FeeTransactionType type = (FeeTransactionType)CDRSchema.Int(row["TRNTYPE"]);
				if (Array.IndexOf(types, type) >= 0)
					total += CDRSchema.Dec(row["TRNAMT"]);
			}
			return total;
		}

		private static DataTable OfFee(CDBProvider provider, int feeKey)
		{
			return CDRSchema.Select(provider, "APFEETRN", "APFEEKEY", feeKey);
		}

		/// <summary>Payments applied to the fee, less reversals and refunds.</summary>
		public static decimal Paid(CDBProvider provider, int feeKey)
		{
			if (feeKey <= 1)
				return 0m;
			return Sum(OfFee(provider, feeKey), FeeTransactionType.Payment, FeeTransactionType.Reversal, FeeTransactionType.Refund);
		}

		public static decimal Waived(CDBProvider provider, int feeKey)
		{
			if (feeKey <= 1)
				return 0m;
			return Sum(OfFee(provider, feeKey), FeeTransactionType.Waiver);
		}

		/// <summary>What is left of a deposit: paid into it, less what was drawn from it and refunded.</summary>
		public static decimal DepositBalance(CDBProvider provider, int depositFeeKey)
		{
			if (depositFeeKey <= 1)
				return 0m;
			return Sum(OfFee(provider, depositFeeKey), FeeTransactionType.Payment, FeeTransactionType.Reversal,
				FeeTransactionType.Refund, FeeTransactionType.DepositDraw);
		}

		/// <summary>Overpayment credit of an application.</summary>
		public static decimal Credit(CDBProvider provider, int applicationKey)
		{
			if (applicationKey <= 1)
				return 0m;
			return Sum(CDRSchema.Select(provider, "APFEETRN", "APKEY", applicationKey), FeeTransactionType.Credit);
		}

		/// <summary>How much of a payment has been used: applied to fees, drawn or kept as credit.</summary>
		public static decimal UsedOfPayment(CDBProvider provider, int paymentKey)
		{
			if (paymentKey <= 1)
				return 0m;
			return Sum(CDRSchema.Select(provider, "APFEETRN", "PAYMENTKEY", paymentKey), FeeTransactionType.Payment,
				FeeTransactionType.Reversal, FeeTransactionType.Credit);
		}

		/// <summary>Entries of one payment.</summary>
		public static DataTable OfPayment(CDBProvider provider, int paymentKey)
		{
			return CDRSchema.Select(provider, "APFEETRN", "PAYMENTKEY", paymentKey);
		}

		/// <summary>Stores one ledger entry.</summary>
		public static Result Post(UserInfo user, int applicationKey, int feeKey, int paymentKey, FeeTransactionType type,
			decimal amount, string comments, int refundNumber = 0)
		{
			FeeTransaction entry = (FeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", user);
			entry.Application.ApplicationKey = applicationKey > 1 ? applicationKey : 1;
			entry.Fee.ApplicationFeeKey = feeKey > 1 ? feeKey : 1;
			entry.AssociatedPayment.PaymentKey = paymentKey > 1 ? paymentKey : 1;
			entry.TransactionType = type;
			entry.TransactionAmount = amount;
			entry.TransactionDateTime = ServerApplication.GetDateNow();
			if (user != null && user.UserName != null)
				entry.TransactionBy = user.UserName;
			if (!string.IsNullOrEmpty(comments))
				entry.Comments = comments;
			if (refundNumber > 1)
				entry.RefundTransactionNumber = refundNumber;
			return entry.Add();
		}
	}
}
