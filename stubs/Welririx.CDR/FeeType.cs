// Stand-in for the shared CDR module's fee library (Welririx.CDR): FeeType (table CDR.FEETYPE, the library type a
// product's own fee type wraps), FeeTypeVersion (CDR.FEETYPEVER, dated value/quantity/limit settings of a type; the
// current version is the latest one in effect) and FeeTypeLineItemSetupLink (CDR.FEETYPELISLINK, a type's billing
// line item).
using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR
{
	[Serializable]
	public class FeeType : CDRComponent<FeeType.FeeTypeData>, IFeeType, IComponent
	{
		[Serializable]
		public class FeeTypeData : ModuleData<FeeTypeData>
		{
			public int FEETYPEKEY;
			public string FEECODE;
			public string FEEDESC;
			public int CDRPRODFAM;
			public int FEECLASS;
			public string FEEGROUP;
			public int ATCOSTUSEDFOR;
			public string AUTOPAY;
			public short CALCORDER;
			public short PAYORDER;
			public string COMMENTS;
			public string ACCTPREFIX;
			public string DPDESC;
			public int DESTBUDGETNUMKEY;
			public int SRCBUDGETNUMKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public int INITDEPFEETYPEKEY;
			public string REFUNDABLE;
			public string SURCHARGE;
			public string WAIVABLE;
			public int PAYMETHODFLAG;
			public string USEINJOBEST;
			public string CASHALLOWED;
			public string CHECKALLOWED;
			public string CREDITALLOWED;
			public string DEBITALLOWED;
			public string ESCROWALLOWED;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public FeeType() : base() { InitWithID("FEETYPE", "FEETYPEKEY", "FEECODE", "FEEDESC", "CDRPRODFAM"); }

		public int FeeTypeKey { get { return _data.FEETYPEKEY; } set { Write("FEETYPEKEY", ref _data.FEETYPEKEY, value, true); } }
		public string FeeCode { get { return Read("FEECODE", ref _data.FEECODE); } set { Write("FEECODE", ref _data.FEECODE, value); } }
		public string FeeDescription { get { return Read("FEEDESC", ref _data.FEEDESC); } set { Write("FEEDESC", ref _data.FEEDESC, value); } }

		public CDRProductFamily CDRProductFamily
		{
			get { return (CDRProductFamily)ReadInt("CDRPRODFAM", ref _data.CDRPRODFAM); }
			set { Write("CDRPRODFAM", ref _data.CDRPRODFAM, (int)value); }
		}

		public ApplicationFeeType FeeClass
		{
			get { return (ApplicationFeeType)ReadInt("FEECLASS", ref _data.FEECLASS); }
			set { Write("FEECLASS", ref _data.FEECLASS, (int)value); }
		}

		/// <summary>The fee group code of the planning module ("Welririx.CDR.Planning.FeeGroup", a code table), or
		/// null when no group is set.</summary>
		public dynamic FeeGroup
		{
			get
			{
				string code = Read("FEEGROUP", ref _data.FEEGROUP);
				if (string.IsNullOrEmpty(code))
					return null;
				IComponent child = null;
				GetChild("Welririx.CDR.Planning.FeeGroup", "FeeGroup", ref child, true);
				IComponentCode group = child as IComponentCode;
				if (group != null && group.Code != code)
					group.Code = code;
				return child;
			}
		}

		public FeeTypeUsedFor AtCostUsedFor
		{
			get { return (FeeTypeUsedFor)ReadInt("ATCOSTUSEDFOR", ref _data.ATCOSTUSEDFOR); }
			set { Write("ATCOSTUSEDFOR", ref _data.ATCOSTUSEDFOR, (int)value); }
		}

		public bool AutoPayFee { get { return ReadFlag("AUTOPAY", ref _data.AUTOPAY); } set { WriteFlag("AUTOPAY", ref _data.AUTOPAY, value); } }

		public short CalculationOrder
		{
			get { short v = Read("CALCORDER", ref _data.CALCORDER); return v == NullDefault.ShortDefault ? (short)0 : v; }
			set { Write("CALCORDER", ref _data.CALCORDER, value); }
		}

		public short PaymentOrder
		{
			get { short v = Read("PAYORDER", ref _data.PAYORDER); return v == NullDefault.ShortDefault ? (short)0 : v; }
			set { Write("PAYORDER", ref _data.PAYORDER, value); }
		}

		public string Comments { get { return Read("COMMENTS", ref _data.COMMENTS); } set { Write("COMMENTS", ref _data.COMMENTS, value); } }
		public string AccountPrefix { get { return Read("ACCTPREFIX", ref _data.ACCTPREFIX); } set { Write("ACCTPREFIX", ref _data.ACCTPREFIX, value); } }
		public string DynamicPORTALDescription { get { return Read("DPDESC", ref _data.DPDESC); } set { Write("DPDESC", ref _data.DPDESC, value); } }

		public IBudgetNumber DestinationBudgetNumber
		{
			get { return Child<IBudgetNumber, int>("Welririx.CDR.BudgetNumber", "DestinationBudgetNumber", "DESTBUDGETNUMKEY", ref _data.DESTBUDGETNUMKEY, 1, b => b.BudgetNumberKey, (b, k) => b.BudgetNumberKey = k); }
			set { SetChildKey("Welririx.CDR.BudgetNumber", "DestinationBudgetNumber", "DESTBUDGETNUMKEY", ref _data.DESTBUDGETNUMKEY, 1, value, b => b.BudgetNumberKey); }
		}

		public IBudgetNumber SourceBudgetNumber
		{
			get { return Child<IBudgetNumber, int>("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", "SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY, 1, b => b.BudgetNumberKey, (b, k) => b.BudgetNumberKey = k); }
			set { SetChildKey("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", "SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY, 1, value, b => b.BudgetNumberKey); }
		}

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }
		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		public IFeeType InitialDepositFee
		{
			get { return Child<IFeeType, int>("Welririx.CDR.FeeType", "InitialDepositFee", "INITDEPFEETYPEKEY", ref _data.INITDEPFEETYPEKEY, 1, f => f.FeeTypeKey, (f, k) => f.FeeTypeKey = k); }
			set { SetChildKey("Welririx.CDR.FeeType", "InitialDepositFee", "INITDEPFEETYPEKEY", ref _data.INITDEPFEETYPEKEY, 1, value, f => f.FeeTypeKey); }
		}

		public bool IsRefundable { get { return ReadFlag("REFUNDABLE", ref _data.REFUNDABLE); } set { WriteFlag("REFUNDABLE", ref _data.REFUNDABLE, value); } }
		public bool IsSurcharge { get { return ReadFlag("SURCHARGE", ref _data.SURCHARGE); } set { WriteFlag("SURCHARGE", ref _data.SURCHARGE, value); } }
		public bool IsWaivable { get { return ReadFlag("WAIVABLE", ref _data.WAIVABLE); } set { WriteFlag("WAIVABLE", ref _data.WAIVABLE, value); } }
		public int PaymentMethodFlag { get { return ReadInt("PAYMETHODFLAG", ref _data.PAYMETHODFLAG); } set { Write("PAYMETHODFLAG", ref _data.PAYMETHODFLAG, value); } }
		public bool UseInJobEstimation { get { return ReadFlag("USEINJOBEST", ref _data.USEINJOBEST); } set { WriteFlag("USEINJOBEST", ref _data.USEINJOBEST, value); } }
		public bool IsCashMethodAllowed { get { return ReadFlag("CASHALLOWED", ref _data.CASHALLOWED); } set { WriteFlag("CASHALLOWED", ref _data.CASHALLOWED, value); } }
		public bool IsCheckMethodAllowed { get { return ReadFlag("CHECKALLOWED", ref _data.CHECKALLOWED); } set { WriteFlag("CHECKALLOWED", ref _data.CHECKALLOWED, value); } }
		public bool IsCreditMethodAllowed { get { return ReadFlag("CREDITALLOWED", ref _data.CREDITALLOWED); } set { WriteFlag("CREDITALLOWED", ref _data.CREDITALLOWED, value); } }
		public bool IsDebitMethodAllowed { get { return ReadFlag("DEBITALLOWED", ref _data.DEBITALLOWED); } set { WriteFlag("DEBITALLOWED", ref _data.DEBITALLOWED, value); } }
		public bool IsEscrowMethodAllowed { get { return ReadFlag("ESCROWALLOWED", ref _data.ESCROWALLOWED); } set { WriteFlag("ESCROWALLOWED", ref _data.ESCROWALLOWED, value); } }

		public override bool IsEffective
		{
			get { return CDRSchema.IsInEffect(EffectiveDate, ExpireDate); }
		}

		/// <summary>The latest stored version of this type whose effective date is not after now (kept once found, so
		/// callers share the same version object).</summary>
		public IFeeTypeVersion CurrentFeeTypeVersion
		{
			get
			{
				if (FeeTypeKey <= 1)
					return null;
				IComponent cached = null;
				GetChild("Welririx.CDR.FeeTypeVersion", "CurrentFeeTypeVersion", ref cached, false);
				IFeeTypeVersion version = cached as IFeeTypeVersion;
				if (version != null && version.FeeType != null && version.FeeType.FeeTypeKey == FeeTypeKey)
					return version;
				DateTime now = ServerApplication.GetDateNow();
				int bestKey = 0;
				DateTime bestDate = DateTime.MinValue;
				foreach (DataRow row in CDRSchema.Select(GetProvider(), "FEETYPEVER", "FEETYPEKEY", FeeTypeKey).Rows)
				{
					DateTime eff = row["EFFDATE"] is string ? DateTime.Parse((string)row["EFFDATE"], System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue;
					int key = CDRSchema.Int(row["FEETYPEVERKEY"]);
					if (eff <= now && (bestKey == 0 || eff > bestDate || eff == bestDate && key > bestKey))
					{
						bestKey = key;
						bestDate = eff;
					}
				}
				if (bestKey <= 1)
					return null;
				version = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", this, UserInfo);
				version.FeeTypeVersionKey = bestKey;
				version.LoadByKey();
				SetChild("Welririx.CDR.FeeTypeVersion", "CurrentFeeTypeVersion", version);
				return version;
			}
		}

		protected override Result AddInternal()
		{
			ResolveBudget("DestinationBudgetNumber", "DESTBUDGETNUMKEY", ref _data.DESTBUDGETNUMKEY);
			ResolveBudget("SourceBudgetNumber", "SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY);
			return base.AddInternal();
		}

		protected override Result UpdateInternal()
		{
			ResolveBudget("DestinationBudgetNumber", "DESTBUDGETNUMKEY", ref _data.DESTBUDGETNUMKEY);
			ResolveBudget("SourceBudgetNumber", "SRCBUDGETNUMKEY", ref _data.SRCBUDGETNUMKEY);
			return base.UpdateInternal();
		}

		/// <summary>Looks the current version up again (dropping the one kept); NoDataFound when none is in effect.</summary>
		public Result GetVersion(IFeeRecalc recalc)
		{
			RemoveChild("Welririx.CDR.FeeTypeVersion", "CurrentFeeTypeVersion");
			return CurrentFeeTypeVersion != null ? Result.Success : Result.NoDataFound;
		}

		/// <summary>Loads the type with the code, description and product family that are set (any of them).</summary>
		public override Result LoadByID()
		{
			Dictionary<string, object> ids = IdValues();
			if (ids.Count == 0)
				return base.LoadByID();
			DataTable rows = Rows.Select(GetProvider(), SchemaRegistry.ForTable("FEETYPE"), ids);
			if (rows.Rows.Count == 0)
				return Result.NoDataFound;
			FeeTypeKey = CDRSchema.Int(rows.Rows[0]["FEETYPEKEY"]);
			return LoadByKey();
		}

		/// <summary>By key when set; else a type with the code/description/family that are set exists (NoDataFound
		/// when none does).</summary>
		public new Result CheckInDatabase()
		{
			Dictionary<string, object> ids = IdValues();
			if (FeeTypeKey > 1 || ids.Count == 0)
				return base.CheckInDatabase();
			DataTable rows = Rows.Select(GetProvider(), SchemaRegistry.ForTable("FEETYPE"), ids);
			return rows.Rows.Count > 0 ? Result.Success : Result.NoDataFound;
		}

		private Dictionary<string, object> IdValues()
		{
			Dictionary<string, object> ids = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			if (!string.IsNullOrEmpty(_data.FEECODE))
				ids["FEECODE"] = _data.FEECODE;
			if (!string.IsNullOrEmpty(_data.FEEDESC))
				ids["FEEDESC"] = _data.FEEDESC;
			if (_data.CDRPRODFAM != NullDefault.IntDefault && _data.CDRPRODFAM != 0)
				ids["CDRPRODFAM"] = _data.CDRPRODFAM;
			return ids;
		}

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("FEETYPE", "FeeType", "Welririx.CDR.FeeType", true);
				CDRSchema.Col(t, "FEETYPEKEY", "FeeTypeKey", "I", true);
				CDRSchema.Col(t, "FEECODE", "FeeCode", "V");
				CDRSchema.Col(t, "FEEDESC", "FeeDescription", "V");
				CDRSchema.Col(t, "CDRPRODFAM", "CDRProductFamily", "I");
				CDRSchema.Col(t, "FEECLASS", "FeeClass", "I");
				CDRSchema.Col(t, "FEEGROUP", "FeeGroup", "V");
				CDRSchema.Col(t, "ATCOSTUSEDFOR", "AtCostUsedFor", "I");
				CDRSchema.Col(t, "AUTOPAY", "AutoPayFee", "V");
				CDRSchema.Col(t, "CALCORDER", "CalculationOrder", "S");
				CDRSchema.Col(t, "PAYORDER", "PaymentOrder", "S");
				CDRSchema.Col(t, "COMMENTS", "Comments", "V");
				CDRSchema.Col(t, "ACCTPREFIX", "AccountPrefix", "V");
				CDRSchema.Col(t, "DPDESC", "DynamicPORTALDescription", "V");
				CDRSchema.Col(t, "DESTBUDGETNUMKEY", "DestinationBudgetNumber", "I", false, "CDR.BUDGETNUM", "BUDGETNUMKEY", "CDR.BudgetNumber");
				CDRSchema.Col(t, "SRCBUDGETNUMKEY", "SourceBudgetNumber", "I", false, "CDR.BUDGETNUM", "BUDGETNUMKEY", "CDR.BudgetNumber");
				CDRSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				CDRSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				CDRSchema.Col(t, "INITDEPFEETYPEKEY", "InitialDepositFee", "I", false, "CDR.FEETYPE", "FEETYPEKEY", "CDR.FeeType");
				CDRSchema.Col(t, "REFUNDABLE", "IsRefundable", "V");
				CDRSchema.Col(t, "SURCHARGE", "IsSurcharge", "V");
				CDRSchema.Col(t, "WAIVABLE", "IsWaivable", "V");
				CDRSchema.Col(t, "PAYMETHODFLAG", "PaymentMethodFlag", "I");
				CDRSchema.Col(t, "USEINJOBEST", "UseInJobEstimation", "V");
				CDRSchema.Col(t, "CASHALLOWED", "IsCashMethodAllowed", "V");
				CDRSchema.Col(t, "CHECKALLOWED", "IsCheckMethodAllowed", "V");
				CDRSchema.Col(t, "CREDITALLOWED", "IsCreditMethodAllowed", "V");
				CDRSchema.Col(t, "DEBITALLOWED", "IsDebitMethodAllowed", "V");
				CDRSchema.Col(t, "ESCROWALLOWED", "IsEscrowMethodAllowed", "V");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	[Serializable]
	public class FeeTypeVersion : CDRComponent<FeeTypeVersion.FeeTypeVersionData>, IFeeTypeVersion
	{
		[Serializable]
		public class FeeTypeVersionData : ModuleData<FeeTypeVersionData>
		{
			public int FEETYPEVERKEY;
			public int FEETYPEKEY;
			public DateTime EFFDATE;
			public int VALCALCTYPE;
			public int VALFRMLA;
			public double VALUE;
			public int QTYCALCTYPE;
			public int QTYFRMLA;
			public double QTY;
			public int MINBALCALCTYPE;
			public int MINBALFRMLA;
			public decimal MINBAL;
			public string USEMINAMT;
			public decimal MINAMT;
			public string USEMAXAMT;
			public decimal MAXAMT;
			public int VALRATETBLFRMLA;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public FeeTypeVersion() : base() { InitWithParent("FEETYPEVER", "FEETYPEVERKEY", "FEETYPEKEY", "FEETYPE"); }

		public int FeeTypeVersionKey { get { return _data.FEETYPEVERKEY; } set { Write("FEETYPEVERKEY", ref _data.FEETYPEVERKEY, value, true); } }

		public IFeeType FeeType
		{
			get { return Child<IFeeType, int>("Welririx.CDR.FeeType", "FeeType", "FEETYPEKEY", ref _data.FEETYPEKEY, 1, f => f.FeeTypeKey, (f, k) => f.FeeTypeKey = k); }
			set { SetChildKey("Welririx.CDR.FeeType", "FeeType", "FEETYPEKEY", ref _data.FEETYPEKEY, 1, value, f => f.FeeTypeKey); }
		}

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public CDRFeeValueCalcType ValueCalculationType
		{
			get { return (CDRFeeValueCalcType)ReadInt("VALCALCTYPE", ref _data.VALCALCTYPE); }
			set { Write("VALCALCTYPE", ref _data.VALCALCTYPE, (int)value); }
		}

		public IEventHandler ValueFormula { get { return Handler("ValueFormula", "VALFRMLA", ref _data.VALFRMLA); } set { SetHandler("ValueFormula", "VALFRMLA", ref _data.VALFRMLA, value); } }
		public double Value { get { return ReadNumber("VALUE", ref _data.VALUE); } set { Write("VALUE", ref _data.VALUE, value); } }

		public CDRFeeQuantityCalcType QuantityCalculationType
		{
			get { return (CDRFeeQuantityCalcType)ReadInt("QTYCALCTYPE", ref _data.QTYCALCTYPE); }
			set { Write("QTYCALCTYPE", ref _data.QTYCALCTYPE, (int)value); }
		}

		public IEventHandler QuantityFormula { get { return Handler("QuantityFormula", "QTYFRMLA", ref _data.QTYFRMLA); } set { SetHandler("QuantityFormula", "QTYFRMLA", ref _data.QTYFRMLA, value); } }

		/// <summary>The version's fixed quantity (surcharge calculation keeps a running base here in memory).</summary>
		public double Quantity { get { return ReadNumber("QTY", ref _data.QTY); } set { Write("QTY", ref _data.QTY, value); } }

		public CDRFeeMinBalanceCalcType MinimumBalanceCalculationType
		{
			get { return (CDRFeeMinBalanceCalcType)ReadInt("MINBALCALCTYPE", ref _data.MINBALCALCTYPE); }
			set { Write("MINBALCALCTYPE", ref _data.MINBALCALCTYPE, (int)value); }
		}

		public IEventHandler MinimumBalanceFormula { get { return Handler("MinimumBalanceFormula", "MINBALFRMLA", ref _data.MINBALFRMLA); } set { SetHandler("MinimumBalanceFormula", "MINBALFRMLA", ref _data.MINBALFRMLA, value); } }
		public decimal MinimumBalance { get { return ReadAmount("MINBAL", ref _data.MINBAL); } set { Write("MINBAL", ref _data.MINBAL, value); } }
		public bool UseMinimumFeeAmount { get { return ReadFlag("USEMINAMT", ref _data.USEMINAMT); } set { WriteFlag("USEMINAMT", ref _data.USEMINAMT, value); } }
		public decimal MinimumFeeAmount { get { return ReadAmount("MINAMT", ref _data.MINAMT); } set { Write("MINAMT", ref _data.MINAMT, value); } }
		public bool UseMaximumFeeAmount { get { return ReadFlag("USEMAXAMT", ref _data.USEMAXAMT); } set { WriteFlag("USEMAXAMT", ref _data.USEMAXAMT, value); } }
		public decimal MaximumFeeAmount { get { return ReadAmount("MAXAMT", ref _data.MAXAMT); } set { Write("MAXAMT", ref _data.MAXAMT, value); } }
		public IEventHandler ValueRateTableFormula { get { return Handler("ValueRateTableFormula", "VALRATETBLFRMLA", ref _data.VALRATETBLFRMLA); } set { SetHandler("ValueRateTableFormula", "VALRATETBLFRMLA", ref _data.VALRATETBLFRMLA, value); } }

		/// <summary>The rate code the version values its fees with (kept with the component; the rate table module
		/// has no stored rate codes here).</summary>
		public Welririx.Resources.RateTable.IRateCode ValueRateCode
		{
			get
			{
				IComponent child = null;
				GetChild("Welririx.Resources.RateTable.RateCode", "ValueRateCode", ref child, false);
				return child as Welririx.Resources.RateTable.IRateCode;
			}
			set { SetChild("Welririx.Resources.RateTable.RateCode", "ValueRateCode", value); }
		}

		private IEventHandler Handler(string property, string column, ref int field)
		{
			return Child<IEventHandler, int>("Welririx.Core.EventHandler", property, column, ref field, 1, h => h.HandlerKey, (h, k) => h.HandlerKey = k);
		}

		private void SetHandler(string property, string column, ref int field, IEventHandler value)
		{
			SetChildKey("Welririx.Core.EventHandler", property, column, ref field, 1, value, h => h.HandlerKey);
		}

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			_data.VALUE = 0;
			_data.QTY = 0;
			_data.VALCALCTYPE = 0;
			_data.QTYCALCTYPE = 0;
			_data.MINBALCALCTYPE = 0;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("FEETYPEVER", "FeeTypeVersion", "Welririx.CDR.FeeTypeVersion", true);
				CDRSchema.Col(t, "FEETYPEVERKEY", "FeeTypeVersionKey", "I", true);
				CDRSchema.Col(t, "FEETYPEKEY", "FeeType", "I", false, "CDR.FEETYPE", "FEETYPEKEY", "CDR.FeeType");
				CDRSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				CDRSchema.Col(t, "VALCALCTYPE", "ValueCalculationType", "I");
				CDRSchema.Col(t, "VALFRMLA", "ValueFormula", "I", false, "Core.EVENTHANDLER", "HANDLERKEY", "Core.EventHandler");
				CDRSchema.Col(t, "VALUE", "Value", "F");
				CDRSchema.Col(t, "QTYCALCTYPE", "QuantityCalculationType", "I");
				CDRSchema.Col(t, "QTYFRMLA", "QuantityFormula", "I", false, "Core.EVENTHANDLER", "HANDLERKEY", "Core.EventHandler");
				CDRSchema.Col(t, "QTY", "Quantity", "F");
				CDRSchema.Col(t, "MINBALCALCTYPE", "MinimumBalanceCalculationType", "I");
				CDRSchema.Col(t, "MINBALFRMLA", "MinimumBalanceFormula", "I", false, "Core.EVENTHANDLER", "HANDLERKEY", "Core.EventHandler");
				CDRSchema.Col(t, "MINBAL", "MinimumBalance", "C");
				CDRSchema.Col(t, "USEMINAMT", "UseMinimumFeeAmount", "V");
				CDRSchema.Col(t, "MINAMT", "MinimumFeeAmount", "C");
				CDRSchema.Col(t, "USEMAXAMT", "UseMaximumFeeAmount", "V");
				CDRSchema.Col(t, "MAXAMT", "MaximumFeeAmount", "C");
				CDRSchema.Col(t, "VALRATETBLFRMLA", "ValueRateTableFormula", "I", false, "Core.EVENTHANDLER", "HANDLERKEY", "Core.EventHandler");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	[Serializable]
	public class FeeTypeLineItemSetupLink : CDRComponent<FeeTypeLineItemSetupLink.FeeTypeLineItemSetupLinkData>, IFeeTypeLineItemSetupLink
	{
		[Serializable]
		public class FeeTypeLineItemSetupLinkData : ModuleData<FeeTypeLineItemSetupLinkData>
		{
			public int FEETYPELISLINKKEY;
			public int FEETYPEKEY;
			public int CDRPRODFAM;
			public int LINEITEMSETUPKEY;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public FeeTypeLineItemSetupLink() : base() { InitWithID("FEETYPELISLINK", "FEETYPELISLINKKEY", "FEETYPEKEY", "CDRPRODFAM"); }

		/// <summary>Key of the product's fee type.</summary>
		public int FeeType { get { return ReadInt("FEETYPEKEY", ref _data.FEETYPEKEY); } set { Write("FEETYPEKEY", ref _data.FEETYPEKEY, value); } }

		public CDRProductFamily CDRProductFamily
		{
			get { return (CDRProductFamily)ReadInt("CDRPRODFAM", ref _data.CDRPRODFAM); }
			set { Write("CDRPRODFAM", ref _data.CDRPRODFAM, (int)value); }
		}

		public Welririx.Billing.ILineItemSetup LineItemSetup
		{
			get { return Child<Welririx.Billing.ILineItemSetup, int>("Welririx.Billing.LineItemSetup", "LineItemSetup", "LINEITEMSETUPKEY", ref _data.LINEITEMSETUPKEY, 1, l => l.LineItemSetupKey, (l, k) => l.LineItemSetupKey = k); }
			set { SetChildKey("Welririx.Billing.LineItemSetup", "LineItemSetup", "LINEITEMSETUPKEY", ref _data.LINEITEMSETUPKEY, 1, value, l => l.LineItemSetupKey); }
		}

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("FEETYPELISLINK", "FeeTypeLineItemSetupLink", "Welririx.CDR.FeeTypeLineItemSetupLink", true);
				CDRSchema.Col(t, "FEETYPELISLINKKEY", "FeeTypeLineItemSetupLinkKey", "I", true);
				CDRSchema.Col(t, "FEETYPEKEY", "FeeType", "I");
				CDRSchema.Col(t, "CDRPRODFAM", "CDRProductFamily", "I");
				CDRSchema.Col(t, "LINEITEMSETUPKEY", "LineItemSetup", "I", false, "Billing.LINEITEMSETUP", "LINEITEMSETUPKEY", "Billing.LineItemSetup");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
