// Stand-in for the shared CDR module's Fee component and FeeCollection (Welririx.CDR): a fee charged on an
// application (table CDR.APFEE). Quantity, value and total come from the fee library type's current version (fixed
// values or formulas through the event handlers); what is paid, waived and still due is computed from the fee
// ledger (CDR.APFEETRN, see FeeTransaction).
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR
{
	[Serializable]
	public class Fee : CDRComponent<Fee.FeeData>, IFee
	{
		[Serializable]
		public class FeeData : ModuleData<FeeData>
		{
			public int APFEEKEY;
			public int APKEY;
			public int APFEETYPEKEY;
			public int FEETYPEVERKEY;
			public int CDRPRODFAM;
			public string FEECODE;
			public string FEEDESC;
			public string STAT;
			public double QTY;
			public decimal VALUE;
			public decimal TOTAMT;
			public string APPLBY;
			public DateTime APPLDTTM;
			public int BUDGETNUMKEY;
			public int SRCBUDGETNUMKEY;
			public int BILL;
			public short PAYORDER;
			public short CALCORDER;
			public string BILLLIENED;
			public string CMPTRGEN;
			public string HIDDEN;
			public string REFUNDABLE;
			public string SURCHARGE;
			public string WAIVABLE;
			public string WAIVED;
			public int INITDEPFEEKEY;
			public int PENALTYFEEKEY;
			public int PENALTYRUN;
			public int PENALTYREVRUN;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;

			internal void Reset()
			{
				CDRSchema.ResetFields(this);
			}
		}

		private static SchemaTable m_SchemaTable;
		private decimal m_payingAmount;
		private string m_depositAccountPrefix = "";

		public Fee() : base() { InitWithParent("APFEE", "APFEEKEY", "APKEY", "AP"); }

		#region columns

		public int ApplicationFeeKey { get { return _data.APFEEKEY; } set { Write("APFEEKEY", ref _data.APFEEKEY, value, true); } }

		public IApplication Application
		{
			get { return Child<IApplication, int>("Welririx.CDR.Application", "Application", "APKEY", ref _data.APKEY, 1, a => a.ApplicationKey, (a, k) => a.ApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Application", "Application", "APKEY", ref _data.APKEY, 1, value, a => a.ApplicationKey); }
		}

		/// <summary>Key of the product's fee type (for planning: the planning fee type, PLANFEETYPE).</summary>
		public int FeeType { get { return ReadInt("APFEETYPEKEY", ref _data.APFEETYPEKEY); } set { Write("APFEETYPEKEY", ref _data.APFEETYPEKEY, value); } }

		public IFeeTypeVersion FeeTypeVersion
		{
			get { return Child<IFeeTypeVersion, int>("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion", "FEETYPEVERKEY", ref _data.FEETYPEVERKEY, 1, v => v.FeeTypeVersionKey, (v, k) => v.FeeTypeVersionKey = k); }
			set { SetChildKey("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion", "FEETYPEVERKEY", ref _data.FEETYPEVERKEY, 1, value, v => v.FeeTypeVersionKey); }
		}

		public CDRProductFamily CDRProductFamily
		{
			get { return (CDRProductFamily)ReadInt("CDRPRODFAM", ref _data.CDRPRODFAM); }
			set { Write("CDRPRODFAM", ref _data.CDRPRODFAM, (int)value); }
		}

		public string FeeCode { get { return Read("FEECODE", ref _data.FEECODE); } set { Write("FEECODE", ref _data.FEECODE, value); } }
		public string FeeDescription { get { return Read("FEEDESC", ref _data.FEEDESC); } set { Write("FEEDESC", ref _data.FEEDESC, value); } }

		public FeeStatus FeeStatus
		{
			get
			{
				string s = Read("STAT", ref _data.STAT);
				return string.IsNullOrEmpty(s) ? FeeStatus.NotSet : (FeeStatus)s[0];
			}
			set { Write("STAT", ref _data.STAT, ((char)value).ToString()); }
		}

		public double Quantity { get { return ReadNumber("QTY", ref _data.QTY); } set { Write("QTY", ref _data.QTY, value); } }
		public decimal Value { get { return ReadAmount("VALUE", ref _data.VALUE); } set { Write("VALUE", ref _data.VALUE, value); } }
		public decimal TotalAmount { get { return ReadAmount("TOTAMT", ref _data.TOTAMT); } set { Write("TOTAMT", ref _data.TOTAMT, value); } }

		public Welririx.Resources.IEmployee AppliedBy
		{
			get { return Child<Welririx.Resources.IEmployee, string>("Welririx.Resources.Employee", "AppliedBy", "APPLBY", ref _data.APPLBY, " ", e => e.EmployeeID, (e, k) => e.EmployeeID = k); }
			set { SetChildKey("Welririx.Resources.Employee", "AppliedBy", "APPLBY", ref _data.APPLBY, " ", value, e => e.EmployeeID); }
		}

		public DateTime AppliedDateTime { get { return Read("APPLDTTM", ref _data.APPLDTTM); } set { Write("APPLDTTM", ref _data.APPLDTTM, value); } }

		public IBudgetNumber BudgetNumber
		{
			get { return Child<IBudgetNumber, int>("Welririx.CDR.BudgetNumber", "BudgetNumber", "BUDGETNUMKEY", ref _data.BUDGETNUMKEY, 1, b => b.BudgetNumberKey, (b, k) => b.BudgetNumberKey = k); }
			set { SetBudget("BudgetNumber", "BUDGETNUMKEY", ref _data.BUDGETNUMKEY, value); }
		}

		public IBudgetNumber SourceBudgetNumber
		{
			get { return Child<IBudgetNumber, int>("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", "SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY, 1, b => b.BudgetNumberKey, (b, k) => b.BudgetNumberKey = k); }
			set { SetBudget("SourceBudgetNumber", "SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY, value); }
		}

		private void SetBudget(string property, string column, ref int field, IBudgetNumber value)
		{
			if (value == null)
			{
				RemoveChild("Welririx.CDR.BudgetNumber", property);
				Write(column, ref field, 1);
				return;
			}
			SetChild("Welririx.CDR.BudgetNumber", property, value);
			Write(column, ref field, value.BudgetNumberKey > 1 ? value.BudgetNumberKey : 1);
		}

		public int Bill { get { return ReadInt("BILL", ref _data.BILL); } set { Write("BILL", ref _data.BILL, value); } }
		public short PaymentOrder { get { return Read("PAYORDER", ref _data.PAYORDER); } set { Write("PAYORDER", ref _data.PAYORDER, value); } }
		public short CalculationOrder { get { return Read("CALCORDER", ref _data.CALCORDER); } set { Write("CALCORDER", ref _data.CALCORDER, value); } }
		public bool IsBillLiened { get { return ReadFlag("BILLLIENED", ref _data.BILLLIENED); } set { WriteFlag("BILLLIENED", ref _data.BILLLIENED, value); } }
		public bool IsComputerGenerated { get { return ReadFlag("CMPTRGEN", ref _data.CMPTRGEN); } set { WriteFlag("CMPTRGEN", ref _data.CMPTRGEN, value); } }
		public bool IsHiddenInApplication { get { return ReadFlag("HIDDEN", ref _data.HIDDEN); } set { WriteFlag("HIDDEN", ref _data.HIDDEN, value); } }
		public bool IsRefundable { get { return ReadFlag("REFUNDABLE", ref _data.REFUNDABLE); } set { WriteFlag("REFUNDABLE", ref _data.REFUNDABLE, value); } }
		public bool IsSurchargeFee { get { return ReadFlag("SURCHARGE", ref _data.SURCHARGE); } set { WriteFlag("SURCHARGE", ref _data.SURCHARGE, value); } }
		public bool IsWaivable { get { return ReadFlag("WAIVABLE", ref _data.WAIVABLE); } set { WriteFlag("WAIVABLE", ref _data.WAIVABLE, value); } }
		public bool IsWaived { get { return ReadFlag("WAIVED", ref _data.WAIVED); } set { WriteFlag("WAIVED", ref _data.WAIVED, value); } }

		public IFee InitialDepositFee
		{
			get { return Child<IFee, int>("Welririx.CDR.Fee", "InitialDepositFee", "INITDEPFEEKEY", ref _data.INITDEPFEEKEY, 1, f => f.ApplicationFeeKey, (f, k) => f.ApplicationFeeKey = k); }
			set { SetChildKey("Welririx.CDR.Fee", "InitialDepositFee", "INITDEPFEEKEY", ref _data.INITDEPFEEKEY, 1, value, f => f.ApplicationFeeKey); }
		}

		public IFee PenaltyAssociatedFee
		{
			get { return Child<IFee, int>("Welririx.CDR.Fee", "PenaltyAssociatedFee", "PENALTYFEEKEY", ref _data.PENALTYFEEKEY, 1, f => f.ApplicationFeeKey, (f, k) => f.ApplicationFeeKey = k); }
			set { SetChildKey("Welririx.CDR.Fee", "PenaltyAssociatedFee", "PENALTYFEEKEY", ref _data.PENALTYFEEKEY, 1, value, f => f.ApplicationFeeKey); }
		}

		public IBillGenerationRun PenaltyRun
		{
			get { return Child<IBillGenerationRun, int>("Welririx.CDR.BillGenerationRun", "PenaltyRun", "PENALTYRUN", ref _data.PENALTYRUN, 1, r => r.BillGenerationRunNumber, (r, k) => r.BillGenerationRunNumber = k); }
			set { SetChildKey("Welririx.CDR.BillGenerationRun", "PenaltyRun", "PENALTYRUN", ref _data.PENALTYRUN, 1, value, r => r.BillGenerationRunNumber); }
		}

		public IBillGenerationRun PenaltyReverseRun
		{
			get { return Child<IBillGenerationRun, int>("Welririx.CDR.BillGenerationRun", "PenaltyReverseRun", "PENALTYREVRUN", ref _data.PENALTYREVRUN, 1, r => r.BillGenerationRunNumber, (r, k) => r.BillGenerationRunNumber = k); }
			set { SetChildKey("Welririx.CDR.BillGenerationRun", "PenaltyReverseRun", "PENALTYREVRUN", ref _data.PENALTYREVRUN, 1, value, r => r.BillGenerationRunNumber); }
		}

		#endregion

		#region amounts from the ledger

		/// <summary>Amount in the course of being paid (cashiering); kept in memory only.</summary>
		public decimal PayingAmount { get { return m_payingAmount; } set { m_payingAmount = value; } }

		/// <summary>Account prefix of a deposit fee's fee type (set by the caller; kept in memory only).</summary>
		public string DepositAccountPrefix { get { return m_depositAccountPrefix; } set { m_depositAccountPrefix = value ?? ""; } }

		/// <summary>Payments applied, less reversals and refunds.</summary>
		public decimal TotalPaidAmount
		{
			get { return FeeLedger.Paid(GetProvider(), ApplicationFeeKey); }
		}

		/// <summary>Total less what is paid and waived (never below 0).</summary>
		public decimal TotalUnpaidAmount
		{
			get
			{
				decimal unpaid = TotalAmount - FeeLedger.Paid(GetProvider(), ApplicationFeeKey) - FeeLedger.Waived(GetProvider(), ApplicationFeeKey);
				return unpaid > 0m ? unpaid : 0m;
			}
		}

		/// <summary>For a deposit fee: what was paid into it.</summary>
		public decimal TotalDepositAmount
		{
			get { return FeeLedger.Paid(GetProvider(), ApplicationFeeKey); }
		}

		/// <summary>The fees whose initial deposit is this fee.</summary>
		public IFeeCollection DepositRelatedFees
		{
			get
			{
				IComponent child = null;
				GetChild("Welririx.CDR.FeeCollection", "DepositRelatedFees", ref child, true);
				FeeCollection fees = child as FeeCollection;
				if (fees != null && ApplicationFeeKey > 1 && fees.InitialDepositFee != ApplicationFeeKey)
					fees.InitialDepositFee = ApplicationFeeKey;
				return fees;
			}
		}

		/// <summary>Sets the status from the ledger: Closed when nothing is left to pay and something was paid,
		/// Partial when some was paid, back to ready for payment when a paid fee lost its payments.</summary>
		internal Result RefreshStatus()
		{
			if (ApplicationFeeKey <= 1)
				return Result.Success;
			decimal paid = FeeLedger.Paid(GetProvider(), ApplicationFeeKey);
			decimal waived = FeeLedger.Waived(GetProvider(), ApplicationFeeKey);
			decimal unpaid = TotalAmount - paid - waived;
			FeeStatus status = FeeStatus;
			if (IsWaived && unpaid <= 0m)
				status = FeeStatus.Waived;
			else if (paid > 0m && unpaid <= 0m)
				status = FeeStatus.Closed;
			else if (paid > 0m)
				status = FeeStatus.Partial;
			else if (status == FeeStatus.Closed || status == FeeStatus.Partial)
				status = FeeStatus.READY_FOR_PAYMENT;
			if (status == FeeStatus)
				return Result.Success;
			FeeStatus = status;
			return UpdateInternal();
		}

		#endregion

		#region calculation

		/// <summary>Takes the library type's current version; NoDataFound when the type has none in effect.</summary>
		public Result SetFeeTypeVersion(IFeeType feeLibraryType, IFeeRecalc recalc)
		{
			if (feeLibraryType == null)
				return new Result(2140995L, ResultSeverity.Error, "No fee library type given");
			IFeeTypeVersion version = feeLibraryType.CurrentFeeTypeVersion;
			if (version == null || version.FeeTypeVersionKey <= 1)
				return Result.NoDataFound;
			FeeTypeVersion = version;
			return Result.Success;
		}

		private IFeeTypeVersion CurrentVersion
		{
			get
			{
				IFeeTypeVersion v = FeeTypeVersion;
				return v != null && v.FeeTypeVersionKey > 1 ? v : null;
			}
		}

		public Result CalculateQuantity(IFeeRecalc recalc)
		{
			IFeeTypeVersion v = CurrentVersion;
			if (v == null)
				return Result.Success;
			if (v.QuantityCalculationType == CDRFeeQuantityCalcType.CustomCode)
			{
				object value;
				Result result = RunFormula(v.QuantityFormula, recalc, out value);
				if (result.IsSuccess && value != null)
					Quantity = Convert.ToDouble(value);
				return result;
			}
			Quantity = v.Quantity;
			return Result.Success;
		}

		public Result CalculateValue(IFeeRecalc recalc)
		{
			IFeeTypeVersion v = CurrentVersion;
			if (v == null)
				return Result.Success;
			if (v.ValueCalculationType == CDRFeeValueCalcType.Formula)
			{
				object value;
				Result result = RunFormula(v.ValueFormula, recalc, out value);
				if (result.IsSuccess && value != null)
					Value = Convert.ToDecimal(value);
				return result;
			}
			Value = (decimal)v.Value;
			return Result.Success;
		}

		/// <summary>Runs a version formula with (application, fee); a formula that is not set is skipped.</summary>
		private Result RunFormula(IEventHandler formula, IFeeRecalc recalc, out object value)
		{
			value = null;
			if (formula == null || formula.HandlerKey <= 1)
				return Result.Success;
			return ServerApplication.InvokeSpecificEvent(formula.HandlerKey, UserInfo, out value, recalc, this);
		}

		/// <summary>Total = quantity × value (rounded to cents), within the version's minimum/maximum when asked.</summary>
		public Result CalculateTotalAmount(bool applyLimits)
		{
			decimal total = Math.Round((decimal)Quantity * Value, 2, MidpointRounding.AwayFromZero);
			IFeeTypeVersion v = CurrentVersion;
			if (applyLimits && v != null)
			{
				if (v.UseMinimumFeeAmount && total < v.MinimumFeeAmount)
					total = v.MinimumFeeAmount;
				if (v.UseMaximumFeeAmount && total > v.MaximumFeeAmount)
					total = v.MaximumFeeAmount;
			}
			TotalAmount = total;
			return Result.Success;
		}

		public Result CalculateAllFeeAmounts(IFeeRecalc recalc, bool applyLimits)
		{
			Result result = CalculateQuantity(recalc);
			if (result.IsSuccess)
				result += CalculateValue(recalc);
			if (result.IsSuccess)
				result += CalculateTotalAmount(applyLimits);
			return result;
		}

		/// <summary>
		/// As the plain overload, but a surcharge fee takes as quantity the sum of the fees already in the list that it
		/// applies to: fees of another calculation order, or (when the last order differs) non-surcharge fees of its
		/// own order, so surcharges of one order never feed each other.
		/// </summary>
		public Result CalculateAllFeeAmounts(ArrayList feeList, int lastOrder, IFeeRecalc recalc, bool applyLimits)
		{
			if (!IsSurchargeFee || feeList == null)
				return CalculateAllFeeAmounts(recalc, applyLimits);
			decimal baseAmount = 0m;
			foreach (object o in feeList)
			{
				IFee fee = o as IFee;
				if (fee == null)
					continue;
				if (lastOrder != CalculationOrder || fee.CalculationOrder == CalculationOrder)
				{
					if (!fee.IsSurchargeFee || fee.CalculationOrder != CalculationOrder)
						baseAmount += fee.TotalAmount;
				}
			}
			Result result = CalculateValue(recalc);
			Quantity = (double)baseAmount;
			if (result.IsSuccess)
				result += CalculateTotalAmount(applyLimits);
			return result;
		}

		/// <summary>Stores this fee's recalculated quantity, value and total (this is a fresh copy of the stored fee
		/// <paramref name="currentFee"/>), updates its status from the ledger and refreshes the caller's copy.</summary>
		public Result ModifyAtCostFee(IFee currentFee)
		{
			if (ApplicationFeeKey <= 1)
				return new Result(2140991L, ResultSeverity.Error, "The at-cost fee is not stored");
			Result result = Update();
			if (result.IsSuccess)
				result += RefreshStatus();
			if (result.IsSuccess && currentFee != null && currentFee != this && currentFee.ApplicationFeeKey == ApplicationFeeKey)
				currentFee.LoadByKey();
			return result;
		}

		/// <summary>Copies the stored columns and the in-memory paying amount and deposit prefix of another fee.</summary>
		public override Result CopyFrom(IComponent source)
		{
			Result result = base.CopyFrom(source);
			Fee other = source as Fee;
			if (result.IsSuccess && other != null)
			{
				m_payingAmount = other.m_payingAmount;
				m_depositAccountPrefix = other.m_depositAccountPrefix;
			}
			return result;
		}

		#endregion

		#region storage

		protected override Result AddInternal()
		{
			ResolveBudgets();
			if (FeeStatus == FeeStatus.NotSet)
				FeeStatus = FeeStatus.Pending;
			return base.AddInternal();
		}

		protected override Result UpdateInternal()
		{
			ResolveBudgets();
			return base.UpdateInternal();
		}

		private void ResolveBudgets()
		{
			ResolveBudget("BudgetNumber", "BUDGETNUMKEY", ref _data.BUDGETNUMKEY);
			ResolveBudget("SourceBudgetNumber", "SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY);
		}

		public override void SetDefaultValues()
		{
			_data.Reset();
			_data.QTY = 0;
			_data.VALUE = 0m;
			_data.TOTAMT = 0m;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("APFEE", "Fee", "Welririx.CDR.Fee", true);
				CDRSchema.Col(t, "APFEEKEY", "ApplicationFeeKey", "I", true);
				CDRSchema.Col(t, "APKEY", "Application", "I", false, "CDR.AP", "APKEY", "CDR.Application");
				CDRSchema.Col(t, "APFEETYPEKEY", "FeeType", "I");
				CDRSchema.Col(t, "FEETYPEVERKEY", "FeeTypeVersion", "I", false, "CDR.FEETYPEVER", "FEETYPEVERKEY", "CDR.FeeTypeVersion");
				CDRSchema.Col(t, "CDRPRODFAM", "CDRProductFamily", "I");
				CDRSchema.Col(t, "FEECODE", "FeeCode", "V");
				CDRSchema.Col(t, "FEEDESC", "FeeDescription", "V");
				CDRSchema.Col(t, "STAT", "FeeStatus", "V");
				CDRSchema.Col(t, "QTY", "Quantity", "F");
				CDRSchema.Col(t, "VALUE", "Value", "C");
				CDRSchema.Col(t, "TOTAMT", "TotalAmount", "C");
				CDRSchema.Col(t, "APPLBY", "AppliedBy", "V");
				CDRSchema.Col(t, "APPLDTTM", "AppliedDateTime", "T");
				CDRSchema.Col(t, "BUDGETNUMKEY", "BudgetNumber", "I", false, "CDR.BUDGETNUM", "BUDGETNUMKEY", "CDR.BudgetNumber");
				CDRSchema.Col(t, "SRCBUDGETNUMKEY", "SourceBudgetNumber", "I", false, "CDR.BUDGETNUM", "BUDGETNUMKEY", "CDR.BudgetNumber");
				CDRSchema.Col(t, "BILL", "Bill", "I");
				CDRSchema.Col(t, "PAYORDER", "PaymentOrder", "S");
				CDRSchema.Col(t, "CALCORDER", "CalculationOrder", "S");
				CDRSchema.Col(t, "BILLLIENED", "IsBillLiened", "V");
				CDRSchema.Col(t, "CMPTRGEN", "IsComputerGenerated", "V");
				CDRSchema.Col(t, "HIDDEN", "IsHiddenInApplication", "V");
				CDRSchema.Col(t, "REFUNDABLE", "IsRefundable", "V");
				CDRSchema.Col(t, "SURCHARGE", "IsSurchargeFee", "V");
				CDRSchema.Col(t, "WAIVABLE", "IsWaivable", "V");
				CDRSchema.Col(t, "WAIVED", "IsWaived", "V");
				CDRSchema.Col(t, "INITDEPFEEKEY", "InitialDepositFee", "I", false, "CDR.APFEE", "APFEEKEY", "CDR.Fee");
				CDRSchema.Col(t, "PENALTYFEEKEY", "PenaltyAssociatedFee", "I", false, "CDR.APFEE", "APFEEKEY", "CDR.Fee");
				CDRSchema.Col(t, "PENALTYRUN", "PenaltyRun", "I", false, "CDR.BILLGENRUN", "RUNNO", "CDR.BillGenerationRun");
				CDRSchema.Col(t, "PENALTYREVRUN", "PenaltyReverseRun", "I", false, "CDR.BILLGENRUN", "RUNNO", "CDR.BillGenerationRun");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			if (!oFKRelationships.ContainsKey("FK_APFEE_APKEY"))
			{
				CRelation r = new CRelation();
				r.Name = "FK_APFEE_APKEY";
				r.FromProdFamAndTable = "CDR.APFEE";
				r.FromKey = "APKEY";
				r.ToProdFamAndTable = "CDR.AP";
				r.ToKey = "APKEY";
				r.CommonID = "Fees";
				oFKRelationships.Add("FK_APFEE_APKEY", r);
			}
			return Result.Success;
		}

		#endregion
	}

	/// <summary>The fees of an application (filter Application) or of a deposit (filter InitialDepositFee). A fee
	/// added to the fees of a stored application is stored at once under that application.</summary>
	[Serializable]
	public class FeeCollection : CDRCollection<Fee.FeeData>, IFeeCollection
	{

		public FeeCollection() : base() { InitWithParent("APFEE", "APFEEKEY", "APKEY", "AP"); }

		protected override string ChildMoniker { get { return "Welririx.CDR.Fee"; } }

		public int Application { get { return _data.APKEY; } set { Filter("APKEY", ref _data.APKEY, value); } }
		public int InitialDepositFee { get { return _data.INITDEPFEEKEY; } set { Filter("INITDEPFEEKEY", ref _data.INITDEPFEEKEY, value); } }

		public override void SetDefaultValues()
		{
			_data.Reset();
			base.SetDefaultValues();
		}

		public override Result Add(IComponent item)
		{
			Result result = base.Add(item);
			Fee fee = item as Fee;
			int application = _data.APKEY;
			if (result.IsSuccess && fee != null && application > 1 && (fee.IsNullRec || fee.ApplicationFeeKey <= 1))
			{
				if (fee.Application == null || fee.Application.ApplicationKey <= 1)
					fee.Application.ApplicationKey = application;
				result = fee.Add();
			}
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return Fee.GetSchemaTable(out oTable); }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return Fee.GetSchemaTable(out oTable); }
	}
}
