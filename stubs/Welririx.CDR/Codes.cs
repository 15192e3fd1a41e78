// Stand-in for the small code tables of the shared CDR module (Welririx.CDR): RelationCapacity (capacity of a
// parent/child application relation), SiteRelationship and SiteStatus (of an application's associated site),
// BudgetNumber (source/destination budget numbers of fees and payments) and BillGenerationRun (penalty runs).
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR
{
	/// <summary>Data class shared by the CDR code tables: CODE, DESCRIPT, EFFDATE, EXPDATE and the audit columns.</summary>
	[Serializable]
	public abstract class CDRCodeData<T> : ComponentCode.ComponentCodeData<T>, IComponentCodeData where T : CDRCodeData<T>
	{
		private static readonly string[] s_columns = { "CODE", "DESCRIPT", "ADDBY", "MODBY", "ADDDTTM", "MODDTTM", "EFFDATE", "EXPDATE" };

		protected CDRCodeData() : base(8) { }

		public override int GetColumnIndex(string name)
		{
			return Array.FindIndex(s_columns, c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
		}

		protected override void Copy(T from, T to)
		{
			to.CODE = from.CODE;
			to.DESCRIPT = from.DESCRIPT;
			to.ADDBY = from.ADDBY;
			to.MODBY = from.MODBY;
			to.ADDDTTM = from.ADDDTTM;
			to.MODDTTM = from.MODDTTM;
			to.EFFDATE = from.EFFDATE;
			to.EXPDATE = from.EXPDATE;
		}

		DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
		DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
		DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
		DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
		string IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
		string IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
		string IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
		string IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }

		internal void Reset()
		{
			CODE = NullDefault.StringDefault;
			DESCRIPT = NullDefault.StringDefault;
			ADDBY = NullDefault.StringDefault;
			MODBY = NullDefault.StringDefault;
			ADDDTTM = NullDefault.DateTimeDefault;
			MODDTTM = NullDefault.DateTimeDefault;
			EFFDATE = NullDefault.DateTimeDefault;
			EXPDATE = NullDefault.DateTimeDefault;
		}

		internal static SchemaTable CodeTable(string name, string commonID, string moniker)
		{
			SchemaTable t = CDRSchema.Table(name, commonID, moniker, false);
			CDRSchema.Col(t, "CODE", "Code", "V", true).RefTable = null;
			CDRSchema.Col(t, "DESCRIPT", "Description", "V");
			CDRSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
			CDRSchema.Col(t, "EXPDATE", "ExpireDate", "T");
			CDRSchema.Audit(t);
			return t;
		}
	}

	/// <summary>Capacity in which an application is related to another (CDR.RELCAPACITY, key CODE).</summary>
	[Serializable]
	public class RelationCapacity : ComponentCode, IRelationCapacity
	{
		[Serializable]
		public class RelationCapacityData : CDRCodeData<RelationCapacityData> { }

		private static SchemaTable m_SchemaTable;
		private readonly RelationCapacityData _data = new RelationCapacityData();

		public RelationCapacity() : base() { Init("RELCAPACITY", "RelationCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE"); _componentCodeData = _data; SetDefaultValues(); }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override void SetDefaultValues() { _data.Reset(); base.SetDefaultValues(); }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
				m_SchemaTable = RelationCapacityData.CodeTable("RELCAPACITY", "RelationCapacity", "Welririx.CDR.RelationCapacity");
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	/// <summary>How an associated site relates to the application (CDR.SITERELATIONSHIP, key CODE).</summary>
	[Serializable]
	public class SiteRelationship : ComponentCode, ISiteRelationship
	{
		[Serializable]
		public class SiteRelationshipData : CDRCodeData<SiteRelationshipData> { }

		private static SchemaTable m_SchemaTable;
		private readonly SiteRelationshipData _data = new SiteRelationshipData();

		public SiteRelationship() : base() { Init("SITERELATIONSHIP", "SiteRelationship", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE"); _componentCodeData = _data; SetDefaultValues(); }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override void SetDefaultValues() { _data.Reset(); base.SetDefaultValues(); }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
				m_SchemaTable = SiteRelationshipData.CodeTable("SITERELATIONSHIP", "SiteRelationship", "Welririx.CDR.SiteRelationship");
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	/// <summary>Status of an associated site (CDR.SITESTATUS, key CODE).</summary>
	[Serializable]
	public class SiteStatus : ComponentCode, ISiteStatus
	{
		[Serializable]
		public class SiteStatusData : CDRCodeData<SiteStatusData> { }

		private static SchemaTable m_SchemaTable;
		private readonly SiteStatusData _data = new SiteStatusData();

		public SiteStatus() : base() { Init("SITESTATUS", "SiteStatus", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE"); _componentCodeData = _data; SetDefaultValues(); }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override void SetDefaultValues() { _data.Reset(); base.SetDefaultValues(); }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
				m_SchemaTable = SiteStatusData.CodeTable("SITESTATUS", "SiteStatus", "Welririx.CDR.SiteStatus");
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	/// <summary>A budget number (CDR.BUDGETNUM, key BUDGETNUMKEY, natural key CODE).</summary>
	[Serializable]
	public class BudgetNumber : CDRComponent<BudgetNumber.BudgetNumberData>, IBudgetNumber
	{
		[Serializable]
		public class BudgetNumberData : ModuleData<BudgetNumberData>
		{
			public int BUDGETNUMKEY;
			public string CODE;
			public string DESCRIPT;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public BudgetNumber() : base() { InitWithID("BUDGETNUM", "BUDGETNUMKEY", "CODE"); }

		public int BudgetNumberKey { get { return _data.BUDGETNUMKEY; } set { Write("BUDGETNUMKEY", ref _data.BUDGETNUMKEY, value, true); } }
		public string Code { get { return Read("CODE", ref _data.CODE); } set { Write("CODE", ref _data.CODE, value); } }

		public override void SetDefaultValues()
		{
			_data.BUDGETNUMKEY = NullDefault.IntDefault;
			_data.CODE = NullDefault.StringDefault;
			_data.DESCRIPT = NullDefault.StringDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// The key a record should store for this budget number: its own key when set; otherwise the budget number
		/// with this code (added when the code is new); 1 (the null record) without a code.
		/// </summary>
		internal int Resolve()
		{
			if (_data.BUDGETNUMKEY > 1)
				return _data.BUDGETNUMKEY;
			string code = _data.CODE;
			if (string.IsNullOrEmpty(code) || code.Trim().Length == 0)
				return 1;
			DataTable rows = CDRSchema.Select(GetProvider(), "BUDGETNUM", "CODE", code);
			if (rows.Rows.Count > 0)
			{
				FillFromRowPublic(rows.Rows[0]);
				return _data.BUDGETNUMKEY;
			}
			Result added = Add();
			return added.IsSuccess ? _data.BUDGETNUMKEY : 1;
		}

		private void FillFromRowPublic(DataRow row)
		{
			BudgetNumberKey = CDRSchema.Int(row["BUDGETNUMKEY"]);
			LoadByKey();
		}

		/// <summary>Key column value of an IBudgetNumber child (resolving a code-only budget number).</summary>
		internal static int KeyOf(IBudgetNumber budget)
		{
			BudgetNumber b = budget as BudgetNumber;
			if (b != null)
				return b.Resolve();
			return budget == null || budget.BudgetNumberKey <= 1 ? 1 : budget.BudgetNumberKey;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("BUDGETNUM", "BudgetNumber", "Welririx.CDR.BudgetNumber", true);
				CDRSchema.Col(t, "BUDGETNUMKEY", "BudgetNumberKey", "I", true);
				CDRSchema.Col(t, "CODE", "Code", "V");
				CDRSchema.Col(t, "DESCRIPT", "Description", "V");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	/// <summary>A bill generation run (CDR.BILLGENRUN) that a penalty fee refers to.</summary>
	[Serializable]
	public class BillGenerationRun : CDRComponent<BillGenerationRun.BillGenerationRunData>, IBillGenerationRun
	{
		[Serializable]
		public class BillGenerationRunData : ModuleData<BillGenerationRunData>
		{
			public int RUNNO;
			public DateTime RUNDTTM;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public BillGenerationRun() : base() { Init("BILLGENRUN", "RUNNO"); }

		public int BillGenerationRunNumber { get { return _data.RUNNO; } set { Write("RUNNO", ref _data.RUNNO, value, true); } }

		public override void SetDefaultValues()
		{
			_data.RUNNO = NullDefault.IntDefault;
			_data.RUNDTTM = NullDefault.DateTimeDefault;
			_data.ADDBY = NullDefault.StringDefault;
			_data.ADDDTTM = NullDefault.DateTimeDefault;
			_data.MODBY = NullDefault.StringDefault;
			_data.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("BILLGENRUN", "BillGenerationRun", "Welririx.CDR.BillGenerationRun", true);
				CDRSchema.Col(t, "RUNNO", "BillGenerationRunNumber", "I", true);
				CDRSchema.Col(t, "RUNDTTM", "RunDateTime", "T");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
