// Stand-in for the shared CDR module's Application component (Welririx.CDR): the shared application record
// (table CDR.AP) behind a planning/building/project application. It owns the fees, payments and fee ledger and does
// the fee work the products call: posting payments to fees, deposits and at-cost fees, overpayment credit, waivers,
// refunds, transfers and recalculation, all from and into stored rows. Billing-account work needs the
// "CDR Billing" licence (UserInfo.HasPurchasedServerLicense, which never grants it here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR
{
	[Serializable]
	public class Application : CDRComponent<Application.ApplicationData>, IApplication
	{
		[Serializable]
		public class ApplicationData : ModuleData<ApplicationData>
		{
			public int APKEY;
			public int CDRPRODFAM;
			public int CDRPRODFAMAPPKEY;
			public int ACCTKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private const long FeeError = CDRMessages.ERR_FEE_RELATED;
		private static SchemaTable m_SchemaTable;

		public Application() : base() { Init("AP", "APKEY"); }

		#region columns and children

		public int ApplicationKey { get { return _data.APKEY; } set { Write("APKEY", ref _data.APKEY, value, true); } }

		public CDRProductFamily CDRProductFamily
		{
			get { return (CDRProductFamily)ReadInt("CDRPRODFAM", ref _data.CDRPRODFAM); }
			set { Write("CDRPRODFAM", ref _data.CDRPRODFAM, (int)value); }
		}

		/// <summary>Key of the product's own application (for planning: the planning application key). When it was
		/// never set, a planning record finds it from the planning application that refers to this record.</summary>
		public int CDRProductFamilyApplicationKey
		{
			get
			{
				int key = ReadInt("CDRPRODFAMAPPKEY", ref _data.CDRPRODFAMAPPKEY);
				if (key <= 1 && ApplicationKey > 1 && CDRProductFamily == CDRProductFamily.Planning)
				{
					SchemaTable planning = SchemaRegistry.ForTable("PLANAPPL");
					if (planning != null)
					{
						Dictionary<string, object> byRecord = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
						byRecord["APKEY"] = ApplicationKey;
						DataTable rows = Rows.Select(GetProvider(), planning, byRecord);
						if (rows.Rows.Count > 0)
							key = CDRSchema.Int(rows.Rows[0]["APPLANKEY"]);
					}
				}
				return key;
			}
			set { Write("CDRPRODFAMAPPKEY", ref _data.CDRPRODFAMAPPKEY, value); }
		}

		/// <summary>Billing account key.</summary>
		public int Account { get { return ReadInt("ACCTKEY", ref _data.ACCTKEY); } set { Write("ACCTKEY", ref _data.ACCTKEY, value); } }

		public IFeeCollection Fees
		{
			get
			{
				IComponent child = null;
				GetChild("Welririx.CDR.FeeCollection", "Fees", ref child, true);
				FeeCollection fees = child as FeeCollection;
				if (fees != null && ApplicationKey > 1 && fees.Application != ApplicationKey)
					fees.Application = ApplicationKey;
				return fees;
			}
		}

		public IFeeTransactionCollection FeeTransactions
		{
			get
			{
				IComponent child = null;
				GetChild("Welririx.CDR.FeeTransactionCollection", "FeeTransactions", ref child, true);
				FeeTransactionCollection entries = child as FeeTransactionCollection;
				if (entries != null && ApplicationKey > 1 && entries.Application != ApplicationKey)
					entries.Application = ApplicationKey;
				return entries;
			}
		}

		/// <summary>The plan copies of the product application: for planning, the planning module's
		/// PlanCopyCollection of the planning application this record belongs to (CDRProductFamilyApplicationKey).</summary>
		public IComponentCollection PlanCopies
		{
			get
			{
				IComponent child = null;
				GetChild("Welririx.CDR.Planning.PlanCopyCollection", "PlanCopies", ref child, true);
				IComponentCollection copies = child as IComponentCollection;
				if (copies == null)
					return null;
				int owner = CDRProductFamilyApplicationKey;
				PropertyInfo filter = copies.GetType().GetProperty("PlanningApplication", typeof(int));
				if (filter != null && filter.CanWrite && owner > 1 && !Equals(filter.GetValue(copies), owner))
					filter.SetValue(copies, owner);
				return copies;
			}
		}

		#endregion

		#region fee questions

		public bool HasFees()
		{
			return ApplicationKey > 1 && CDRSchema.Select(GetProvider(), "APFEE", "APKEY", ApplicationKey).Rows.Count > 0;
		}

		public Result GetDepositBalance(ref decimal balance, IFee depositFee, CDRProductFamily family)
		{
			if (depositFee == null || depositFee.ApplicationFeeKey <= 1)
				return new Result(FeeError, ResultSeverity.Error, "No deposit fee given");
			balance = FeeLedger.DepositBalance(GetProvider(), depositFee.ApplicationFeeKey);
			return Result.Success;
		}

		public Result GetOverpaymentBalance(ref decimal balance, CDRProductFamily family)
		{
			balance = FeeLedger.Credit(GetProvider(), ApplicationKey);
			return Result.Success;
		}

		/// <summary>True when the deposit, less the unpaid at-cost fees drawn on it, still holds the minimum.</summary>
		public bool CheckDepositMinimumBalance(decimal minimumBalance, decimal unpaidAtCostFees, IFee depositFee, CDRProductFamily family)
		{
			if (depositFee == null || depositFee.ApplicationFeeKey <= 1)
				return false;
			return FeeLedger.DepositBalance(GetProvider(), depositFee.ApplicationFeeKey) - unpaidAtCostFees >= minimumBalance;
		}

		#endregion

		#region posting payments

		/// <summary>A source of money while posting: a stored payment (what is left of it) or the credit.</summary>
		private class Fund
		{
			public int PaymentKey;
			public decimal Remaining;
			public bool IsCredit;
		}

		private static List<T> Values<T>(ComponentList list) where T : class
		{
			List<T> values = new List<T>();
			if (list == null)
				return values;
			foreach (object item in list)
			{
				object value = item is DictionaryEntry ? ((DictionaryEntry)item).Value : item;
				T typed = value as T;
				if (typed != null)
					values.Add(typed);
			}
			return values;
		}

		/// <summary>Applies the payments (and up to <paramref name="overpayment"/> of the credit, first) to the fees
		/// in payment order; what is left of the payments becomes credit.</summary>
		public Result PostPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc)
		{
			return Post(fees, payments, overpayment, false, decimal.MaxValue, "PostPayments");
		}

		public Result PostCashieringPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc)
		{
			return Post(fees, payments, overpayment, false, decimal.MaxValue, "PostCashieringPayments");
		}

		/// <summary>Applies deposit payments to at-cost fees; every amount applied is drawn from the fee's initial
		/// deposit, and no more than <paramref name="depositBalance"/> is applied.</summary>
		public Result PostAtCostFeePayments(ref ComponentList fees, ref ComponentList payments, decimal depositBalance, CDRProductFamily family, IFeeRecalc recalc)
		{
			return Post(fees, payments, 0m, true, depositBalance, "PostAtCostFeePayments");
		}

		private Result Post(ComponentList feeList, ComponentList paymentList, decimal overpayment, bool fromDeposit, decimal limit, string savePoint)
		{
			if (ApplicationKey <= 1)
				return new Result(FeeError, ResultSeverity.Error, "The application is not stored");
			List<Fund> funds = new List<Fund>();
			if (!fromDeposit && overpayment > 0m)
			{
				decimal credit = Math.Min(overpayment, FeeLedger.Credit(GetProvider(), ApplicationKey));
				if (credit > 0m)
					funds.Add(new Fund { PaymentKey = 1, Remaining = credit, IsCredit = true });
			}
			foreach (IFeePayment payment in Values<IFeePayment>(paymentList))
			{
				if (payment.PaymentKey <= 1)
					continue;
				decimal left = payment.PaymentAmount - FeeLedger.UsedOfPayment(GetProvider(), payment.PaymentKey);
				if (left > 0m)
					funds.Add(new Fund { PaymentKey = payment.PaymentKey, Remaining = left });
			}
			List<IFee> fees = Values<IFee>(feeList);
			fees.Sort((a, b) => a.PaymentOrder != b.PaymentOrder ? a.PaymentOrder.CompareTo(b.PaymentOrder) : a.ApplicationFeeKey.CompareTo(b.ApplicationFeeKey));

			Result result = BeginTransaction(savePoint);
			if (!result.IsSuccess)
				return result;
			try
			{
				foreach (IFee given in fees)
				{
					if (given.ApplicationFeeKey <= 1)
						continue;
					Fee fee = NewFee(given.ApplicationFeeKey);
					if (fee == null)
					{
						result += new Result(FeeError, ResultSeverity.Error, "Fee " + given.ApplicationFeeKey + " does not exist");
						break;
					}
					decimal due = fee.TotalUnpaidAmount;
					if (given.PayingAmount > 0m && given.PayingAmount < due)
						due = given.PayingAmount;
					if (due > limit)
						due = limit;
					foreach (Fund fund in funds)
					{
						if (due <= 0m || !result.IsSuccess)
							break;
						decimal take = Math.Min(due, fund.Remaining);
						if (take <= 0m)
							continue;
						result += FeeLedger.Post(UserInfo, ApplicationKey, fee.ApplicationFeeKey, fund.PaymentKey, FeeTransactionType.Payment, take, null);
						if (fund.IsCredit && result.IsSuccess)
							result += FeeLedger.Post(UserInfo, ApplicationKey, 1, 1, FeeTransactionType.Credit, -take, null);
						if (fromDeposit && result.IsSuccess)
						{
							int deposit = fee.InitialDepositFee != null ? fee.InitialDepositFee.ApplicationFeeKey : 1;
							if (deposit > 1)
								result += FeeLedger.Post(UserInfo, ApplicationKey, deposit, fund.PaymentKey, FeeTransactionType.DepositDraw, -take, null);
						}
						fund.Remaining -= take;
						due -= take;
						limit -= take;
					}
					if (result.IsSuccess)
						result += fee.RefreshStatus();
					if (!result.IsSuccess)
						break;
				}
				if (result.IsSuccess && !fromDeposit)
				{
					foreach (Fund fund in funds)
					{
						if (!fund.IsCredit && fund.Remaining > 0m)
							result += FeeLedger.Post(UserInfo, ApplicationKey, 1, fund.PaymentKey, FeeTransactionType.Credit, fund.Remaining, "Overpayment");
						if (!result.IsSuccess)
							break;
					}
				}
				if (result.IsSuccess)
					result = CommitTransaction(savePoint);
				else
					result += RollBackTransaction(savePoint);
			}
			catch (Exception e)
			{
				result = new Result(FeeError, ResultSeverity.Error, "Fee related error", e);
				result += RollBackTransaction(savePoint);
			}
			return result;
		}

		/// <summary>A fee given by key or as a fee component.</summary>
		private static int FeeKeyOf(object item)
		{
			object value = item is DictionaryEntry ? ((DictionaryEntry)item).Value : item;
			IFee fee = value as IFee;
			return fee != null ? fee.ApplicationFeeKey : Convert.ToInt32(value);
		}

		private Fee NewFee(int key)
		{
			Fee fee = ServerApplication.NewComponent("Welririx.CDR.Fee", UserInfo) as Fee;
			if (fee == null)
				return null;
			fee.ApplicationFeeKey = key;
			Result loaded = fee.LoadByKey();
			return loaded.IsSuccess && !loaded.IsNoDataFound ? fee : null;
		}

		#endregion

		#region waivers, recalculation, refunds, transfers

		/// <summary>Waives what is left to pay of each fee (by key); a fee that is not waivable fails the call.</summary>
		public Result WaiveFees(ArrayList feeKeys, CDRProductFamily family, string comments, bool isHiddenInApplication)
		{
			return InTransaction("WaiveFees", () =>
			{
				Result result = Result.Success;
				foreach (object key in feeKeys ?? new ArrayList())
				{
					Fee fee = NewFee(FeeKeyOf(key));
					if (fee == null)
						return new Result(FeeError, ResultSeverity.Error, "Fee " + key + " does not exist");
					if (!fee.IsWaivable)
						return new Result(FeeError, ResultSeverity.Error, "Fee " + key + " (" + fee.FeeDescription + ") cannot be waived");
					decimal unpaid = fee.TotalUnpaidAmount;
					if (unpaid > 0m)
						result += FeeLedger.Post(UserInfo, ApplicationKey, fee.ApplicationFeeKey, 1, FeeTransactionType.Waiver, unpaid, comments);
					if (!result.IsSuccess)
						return result;
					fee.IsWaived = true;
					fee.FeeStatus = FeeStatus.Waived;
					fee.IsHiddenInApplication = isHiddenInApplication;
					result += fee.Update();
					if (!result.IsSuccess)
						return result;
				}
				return result;
			});
		}

		/// <summary>Recalculates quantity, value and total of each fee (by key) from its version and the formulas.</summary>
		public Result RecalculateFees(ArrayList feeKeys, CDRProductFamily family, IFeeRecalc recalc)
		{
			return InTransaction("RecalcFees", () =>
			{
				Result result = Result.Success;
				foreach (object key in feeKeys ?? new ArrayList())
				{
					Fee fee = NewFee(FeeKeyOf(key));
					if (fee == null)
						return new Result(FeeError, ResultSeverity.Error, "Fee " + key + " does not exist");
					result += fee.CalculateAllFeeAmounts(recalc, true);
					if (result.IsSuccess)
						result += fee.Update();
					if (result.IsSuccess)
						result += fee.RefreshStatus();
					if (!result.IsSuccess)
						return result;
				}
				return result;
			});
		}

		/// <summary>Refunds what was paid on a refundable fee (or the transaction's amount, if smaller).</summary>
		public Result RefundFee(IFee fee, IFeeTransaction transaction, object approval)
		{
			if (fee == null || fee.ApplicationFeeKey <= 1)
				return new Result(FeeError, ResultSeverity.Error, "No fee given");
			return InTransaction("RefundFee", () =>
			{
				Fee stored = NewFee(fee.ApplicationFeeKey);
				if (stored == null)
					return new Result(FeeError, ResultSeverity.Error, "Fee " + fee.ApplicationFeeKey + " does not exist");
				if (!stored.IsRefundable)
					return new Result(FeeError, ResultSeverity.Error, "Fee " + stored.ApplicationFeeKey + " is not refundable");
				decimal amount = Amount(transaction, stored.TotalPaidAmount);
				if (amount <= 0m)
					return new Result(FeeError, ResultSeverity.Error, "Nothing was paid on fee " + stored.ApplicationFeeKey);
				IRefundTransaction refund;
				Result result = AddRefund(amount, transaction, out refund);
				if (result.IsSuccess)
					result += FeeLedger.Post(UserInfo, ApplicationKey, stored.ApplicationFeeKey, 1, FeeTransactionType.Refund, -amount, Comments(transaction), refund.RefundTransactionNumber);
				if (result.IsSuccess)
					result += stored.RefreshStatus();
				return result;
			});
		}

		/// <summary>Refunds the overpayment credit (or the transaction's amount, if smaller); the refund is returned.</summary>
		public Result RefundOverpayments(ref IRefundTransaction refund, object applicant, IFeeTransaction transaction, object approval)
		{
			IRefundTransaction created = null;
			Result outcome = InTransaction("RefundOverpayments", () =>
			{
				decimal amount = Amount(transaction, FeeLedger.Credit(GetProvider(), ApplicationKey));
				if (amount <= 0m)
					return new Result(FeeError, ResultSeverity.Error, "There is no overpayment to refund");
				Result result = AddRefund(amount, transaction, out created);
				if (result.IsSuccess)
					result += FeeLedger.Post(UserInfo, ApplicationKey, 1, 1, FeeTransactionType.Credit, -amount, Comments(transaction), created.RefundTransactionNumber);
				return result;
			});
			if (outcome.IsSuccess && created != null)
				refund = created;
			return outcome;
		}

		/// <summary>Refunds the balance of each selected deposit fee (by key); the refunds are added to the list.</summary>
		public Result RefundDeposits(ArrayList depositFeeKeys, ref ArrayList refunds, object applicant, IFeeTransaction transaction, object approval)
		{
			ArrayList created = new ArrayList();
			Result outcome = InTransaction("RefundDeposits", () =>
			{
				Result result = Result.Success;
				foreach (object key in depositFeeKeys ?? new ArrayList())
				{
					int depositKey = FeeKeyOf(key);
					decimal balance = FeeLedger.DepositBalance(GetProvider(), depositKey);
					if (balance <= 0m)
						continue;
					IRefundTransaction refund;
					result += AddRefund(balance, transaction, out refund);
					if (result.IsSuccess)
						result += FeeLedger.Post(UserInfo, ApplicationKey, depositKey, 1, FeeTransactionType.Refund, -balance, Comments(transaction), refund.RefundTransactionNumber);
					if (!result.IsSuccess)
						return result;
					created.Add(refund);
				}
				return result;
			});
			if (outcome.IsSuccess)
			{
				if (refunds == null)
					refunds = new ArrayList();
				refunds.AddRange(created);
			}
			return outcome;
		}

		/// <summary>Moves the overpayment credit (or the transaction's amount, if smaller) to another application.</summary>
		public Result TransferOverPayments(IApplication target, IFeeTransaction transaction, CDRProductFamily family)
		{
			if (target == null || target.ApplicationKey <= 1)
				return new Result(FeeError, ResultSeverity.Error, "No application to transfer the overpayment to");
			if (target.ApplicationKey == ApplicationKey)
				return new Result(FeeError, ResultSeverity.Error, "An overpayment cannot be transferred to the same application");
			return InTransaction("TransferOverPayments", () =>
			{
				decimal amount = Amount(transaction, FeeLedger.Credit(GetProvider(), ApplicationKey));
				if (amount <= 0m)
					return new Result(FeeError, ResultSeverity.Error, "There is no overpayment to transfer");
				string comments = Comments(transaction);
				Result result = FeeLedger.Post(UserInfo, ApplicationKey, 1, 1, FeeTransactionType.Credit, -amount, comments);
				if (result.IsSuccess)
					result += FeeLedger.Post(UserInfo, target.ApplicationKey, 1, 1, FeeTransactionType.Credit, amount, comments);
				return result;
			});
		}

		private static decimal Amount(IFeeTransaction transaction, decimal available)
		{
			decimal asked = transaction != null ? transaction.TransactionAmount : 0m;
			return asked > 0m && asked < available ? asked : available;
		}

		private static string Comments(IFeeTransaction transaction)
		{
			return transaction != null ? transaction.Comments : null;
		}

		private Result AddRefund(decimal amount, IFeeTransaction transaction, out IRefundTransaction refund)
		{
			refund = (IRefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", UserInfo);
			refund.Application.ApplicationKey = ApplicationKey;
			refund.RefundAmount = amount;
			string comments = Comments(transaction);
			if (!string.IsNullOrEmpty(comments))
				refund.Comments = comments;
			return refund.Add();
		}

		private Result InTransaction(string name, Func<Result> work)
		{
			if (ApplicationKey <= 1)
				return new Result(FeeError, ResultSeverity.Error, "The application is not stored");
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				result = work();
				if (result.IsSuccess)
					result = CommitTransaction(name);
				else
					result += RollBackTransaction(name);
			}
			catch (Exception e)
			{
				result = new Result(FeeError, ResultSeverity.Error, "Fee related error", e);
				result += RollBackTransaction(name);
			}
			return result;
		}

		/// <summary>Removes what hangs off this record besides its fees: the related-application links.</summary>
		public Result DeleteAPAssociatedRecords()
		{
			if (ApplicationKey <= 1)
				return Result.Success;
			SchemaTable links = SchemaRegistry.ForTable("APRELLINK");
			foreach (string column in new[] { "APKEY1", "APKEY2" })
			{
				Dictionary<string, object> keys = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
				keys[column] = ApplicationKey;
				Rows.Delete(GetProvider(), links, keys);
			}
			return Result.Success;
		}

		#endregion

		#region billing (licence "CDR Billing")

		private Result BillingLicence()
		{
			if (UserInfo != null && UserInfo.HasPurchasedServerLicense("CDR Billing"))
				return Result.Success;
			return new Result(2140980L, ResultSeverity.Error, "The CDR Billing licence is required for billing accounts and billing payments");
		}

		public Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee)
		{
			return BillingLicence();
		}

		public Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList fees, Welririx.Resources.IContact contact)
		{
			return BillingLicence();
		}

		public Result ReversePaymentBilling(Welririx.Billing.IPayment payment)
		{
			return BillingLicence();
		}

		public Result CheckBeforeChangingBillingAccount()
		{
			return BillingLicence();
		}

		public Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType)
		{
			return CheckBeforeChangingBillingAccount();
		}

		public Result GetActiveBillingAccount(out int accountKey, Welririx.Billing.GetActiveBillingAccountParameters parameters)
		{
			accountKey = 0;
			return BillingLicence();
		}

		public Result ProcessBillingAccountTransfer(int newAccountKey, string reason, BillingAccountChangeTransferType transferType)
		{
			return BillingLicence();
		}

		#endregion

		#region storage

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("AP", "Application", "Welririx.CDR.Application", true);
				CDRSchema.Col(t, "APKEY", "ApplicationKey", "I", true);
				CDRSchema.Col(t, "CDRPRODFAM", "CDRProductFamily", "I");
				CDRSchema.Col(t, "CDRPRODFAMAPPKEY", "CDRProductFamilyApplicationKey", "I");
				CDRSchema.Col(t, "ACCTKEY", "Account", "I");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		#endregion
	}
}
