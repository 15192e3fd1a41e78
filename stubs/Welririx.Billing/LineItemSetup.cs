// Stand-in for Welririx.Billing's line item setups (other module): LineItemSetup (Billing.LINEITEMSETUP), the
// PenaltyCode it may carry (Billing.PENALTYCODE), bill types (Billing.BILLTYPE) and the bill type / line item link
// (Billing.BILLTYPELINEITEM).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Billing
{
	public interface IPenaltyCodeBase : IComponent
	{
		int PenaltyCodeKey { get; set; }
	}

	public interface IPenaltyCode : IPenaltyCodeBase
	{
		string Code { get; set; }
	}

	[Serializable]
	public partial class PenaltyCode : ModuleComponent<PenaltyCode.PenaltyCodeData>, IPenaltyCode
	{
		[Serializable]
		public class PenaltyCodeData : ModuleData<PenaltyCodeData>
		{
			public int PENALTYCODEKEY;
			public string CODE;
			public string DESCRIPT;
		}

		private static SchemaTable m_SchemaTable;

		public PenaltyCode() : base() { InitWithID("PENALTYCODE", "PENALTYCODEKEY", "CODE"); }

		public int PenaltyCodeKey { get { return _data.PENALTYCODEKEY; } set { Write("PENALTYCODEKEY", ref _data.PENALTYCODEKEY, value, true); } }

		public string Code { get { return Read("CODE", ref _data.CODE); } set { Write("CODE", ref _data.CODE, value); } }

		public override void SetDefaultValues()
		{
			_data.PENALTYCODEKEY = NullDefault.IntDefault;
			_data.CODE = NullDefault.StringDefault;
			_data.DESCRIPT = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PENALTYCODE", "Billing", "PenaltyCode", "Billing", "Welririx.Billing.PenaltyCode", true);
				ModuleSchema.Col(t, "PENALTYCODEKEY", "PenaltyCodeKey", "I", true);
				ModuleSchema.Col(t, "CODE", "Code", "V");
				ModuleSchema.Col(t, "DESCRIPT", "Description", "V");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IBillTypeBase : IComponent
	{
		int BillTypeKey { get; set; }
	}

	public interface IBillType : IBillTypeBase
	{
	}

	[Serializable]
	public partial class BillType : ModuleComponent<BillType.BillTypeData>, IBillType
	{
		[Serializable]
		public class BillTypeData : ModuleData<BillTypeData>
		{
			public int BILLTYPEKEY;
			public string DESCRIPT;
		}

		private static SchemaTable m_SchemaTable;

		public BillType() : base() { Init("BILLTYPE", "BILLTYPEKEY"); }

		public int BillTypeKey { get { return _data.BILLTYPEKEY; } set { Write("BILLTYPEKEY", ref _data.BILLTYPEKEY, value, true); } }

		public override void SetDefaultValues()
		{
			_data.BILLTYPEKEY = NullDefault.IntDefault;
			_data.DESCRIPT = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BILLTYPE", "Billing", "BillType", "Billing", "Welririx.Billing.BillType", true);
				ModuleSchema.Col(t, "BILLTYPEKEY", "BillTypeKey", "I", true);
				ModuleSchema.Col(t, "DESCRIPT", "Description", "V");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface ILineItemSetupBase : IComponent
	{
		int LineItemSetupKey { get; set; }
	}

	public interface ILineItemSetup : ILineItemSetupBase
	{
		string Code { get; set; }
		string Description { get; set; }
		string PrintText { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsDelinquencyExempt { get; set; }
		IPenaltyCode PenaltyCode { get; set; }
		BillingFamily BillingFamily { get; set; }
		LineItemSetupTypeIndicator TypeIndicator { get; set; }
	}

	[Serializable]
	public partial class LineItemSetup : ModuleComponent<LineItemSetup.LineItemSetupData>, ILineItemSetup
	{
		[Serializable]
		public class LineItemSetupData : ModuleData<LineItemSetupData>
		{
			public int LINEITEMSETUPKEY;
			public string CODE;
			public string DESCRIPT;
			public string PRINTTEXT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string DELQEXEMPT;
			public int PENALTYCODEKEY;
			public int BILLFAMILY;
			public int TYPEIND;
		}

		private static SchemaTable m_SchemaTable;

		public LineItemSetup() : base() { InitWithID("LINEITEMSETUP", "LINEITEMSETUPKEY", "CODE"); }

		public int LineItemSetupKey { get { return _data.LINEITEMSETUPKEY; } set { Write("LINEITEMSETUPKEY", ref _data.LINEITEMSETUPKEY, value, true); } }

		public string Code { get { return Read("CODE", ref _data.CODE); } set { Write("CODE", ref _data.CODE, value); } }

		public string Description { get { return Read("DESCRIPT", ref _data.DESCRIPT); } set { Write("DESCRIPT", ref _data.DESCRIPT, value); } }

		public string PrintText { get { return Read("PRINTTEXT", ref _data.PRINTTEXT); } set { Write("PRINTTEXT", ref _data.PRINTTEXT, value); } }

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		public bool IsDelinquencyExempt
		{
			get { return Read("DELQEXEMPT", ref _data.DELQEXEMPT) == "Y"; }
			set { Write("DELQEXEMPT", ref _data.DELQEXEMPT, value ? "Y" : "N"); }
		}

		public IPenaltyCode PenaltyCode
		{
			get { return Child<IPenaltyCode, int>("Welririx.Billing.PenaltyCode", "PenaltyCode", "PENALTYCODEKEY", false, ref _data.PENALTYCODEKEY, 1, c => c.PenaltyCodeKey, (c, k) => c.PenaltyCodeKey = k); }
			set { SetChildKey("Welririx.Billing.PenaltyCode", "PenaltyCode", "PENALTYCODEKEY", false, ref _data.PENALTYCODEKEY, 1, value, c => c.PenaltyCodeKey); }
		}

		public BillingFamily BillingFamily
		{
			get { return (BillingFamily)Read("BILLFAMILY", ref _data.BILLFAMILY); }
			set { Write("BILLFAMILY", ref _data.BILLFAMILY, (int)value); }
		}

		public LineItemSetupTypeIndicator TypeIndicator
		{
			get { return (LineItemSetupTypeIndicator)Read("TYPEIND", ref _data.TYPEIND); }
			set { Write("TYPEIND", ref _data.TYPEIND, (int)value); }
		}

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>
		/// A penalty code given only by its code text (key not set) is looked up here, so the stored setup points to it;
		/// an unknown code fails the save.
		/// </summary>
		private Result ResolvePenaltyCode()
		{
			IPenaltyCode penalty = PenaltyCode;
			if (penalty == null || penalty.PenaltyCodeKey > 1 || string.IsNullOrWhiteSpace(penalty.Code))
				return Result.Success;
			IPenaltyCode found = (IPenaltyCode)ServerApplication.NewComponent("Welririx.Billing.PenaltyCode", null, UserInfo);
			found.Code = penalty.Code;
			Result result = found.LoadByID();
			if (!result.IsSuccess)
				return result;
			if (result.IsNoDataFound)
				return new Result(3470998, ResultSeverity.Error, "PenaltyCode " + penalty.Code + " is not a valid record.");
			PenaltyCode = found;
			return Result.Success;
		}

		protected override Result AddInternal()
		{
			Result result = ResolvePenaltyCode();
			return result.IsSuccess ? base.AddInternal() : result;
		}

		protected override Result UpdateInternal()
		{
			Result result = ResolvePenaltyCode();
			return result.IsSuccess ? base.UpdateInternal() : result;
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kpenaltycodekey = PenaltyCode;
		}

		public override void SetDefaultValues()
		{
			_data.LINEITEMSETUPKEY = NullDefault.IntDefault;
			_data.CODE = NullDefault.StringDefault;
			_data.DESCRIPT = NullDefault.StringDefault;
			_data.PRINTTEXT = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			_data.DELQEXEMPT = "N";
			_data.PENALTYCODEKEY = NullDefault.IntDefault;
			_data.BILLFAMILY = 0;
			_data.TYPEIND = 0;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("LINEITEMSETUP", "Billing", "LineItemSetup", "Billing", "Welririx.Billing.LineItemSetup", true);
				ModuleSchema.Col(t, "LINEITEMSETUPKEY", "LineItemSetupKey", "I", true);
				ModuleSchema.Col(t, "CODE", "Code", "V");
				ModuleSchema.Col(t, "DESCRIPT", "Description", "V");
				ModuleSchema.Col(t, "PRINTTEXT", "PrintText", "V");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				ModuleSchema.Col(t, "DELQEXEMPT", "IsDelinquencyExempt", "V");
				ModuleSchema.Col(t, "PENALTYCODEKEY", "PenaltyCode", "I", false, "Billing.PENALTYCODE", "PENALTYCODEKEY", "Billing.PenaltyCode");
				ModuleSchema.Col(t, "BILLFAMILY", "BillingFamily", "I");
				ModuleSchema.Col(t, "TYPEIND", "TypeIndicator", "I");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IBillTypeLineItemSetup : IComponent
	{
		IBillType BillType { get; set; }
		ILineItemSetup LineItemSetup { get; set; }
	}

	[Serializable]
	public partial class BillTypeLineItemSetup : ModuleComponent<BillTypeLineItemSetup.BillTypeLineItemSetupData>, IBillTypeLineItemSetup
	{
		[Serializable]
		public class BillTypeLineItemSetupData : ModuleData<BillTypeLineItemSetupData>
		{
			public int BILLTYPEKEY;
			public int LINEITEMSETUPKEY;
		}

		private static SchemaTable m_SchemaTable;

		public BillTypeLineItemSetup() : base() { Init("BILLTYPELINEITEM", "BILLTYPEKEY", "LINEITEMSETUPKEY"); }

		public IBillType BillType
		{
			get { return Child<IBillType, int>("Welririx.Billing.BillType", "BillType", "BILLTYPEKEY", true, ref _data.BILLTYPEKEY, 1, c => c.BillTypeKey, (c, k) => c.BillTypeKey = k); }
			set { SetChildKey("Welririx.Billing.BillType", "BillType", "BILLTYPEKEY", true, ref _data.BILLTYPEKEY, 1, value, c => c.BillTypeKey); }
		}

		public ILineItemSetup LineItemSetup
		{
			get { return Child<ILineItemSetup, int>("Welririx.Billing.LineItemSetup", "LineItemSetup", "LINEITEMSETUPKEY", true, ref _data.LINEITEMSETUPKEY, 1, c => c.LineItemSetupKey, (c, k) => c.LineItemSetupKey = k); }
			set { SetChildKey("Welririx.Billing.LineItemSetup", "LineItemSetup", "LINEITEMSETUPKEY", true, ref _data.LINEITEMSETUPKEY, 1, value, c => c.LineItemSetupKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kbilltypekey = BillType;
			object klineitemsetupkey = LineItemSetup;
		}

		public override void SetDefaultValues()
		{
			_data.BILLTYPEKEY = NullDefault.IntDefault;
			_data.LINEITEMSETUPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BILLTYPELINEITEM", "Billing", "BillTypeLineItemSetup", "Billing", "Welririx.Billing.BillTypeLineItemSetup", false);
				ModuleSchema.Col(t, "BILLTYPEKEY", "BillType", "I", true, "Billing.BILLTYPE", "BILLTYPEKEY", "Billing.BillType");
				ModuleSchema.Col(t, "LINEITEMSETUPKEY", "LineItemSetup", "I", true, "Billing.LINEITEMSETUP", "LINEITEMSETUPKEY", "Billing.LineItemSetup");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
