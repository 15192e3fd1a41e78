// Stand-in for Welririx.CDR.Project's ApplicationType (PROJAPPLTYPE) and ApplicationProcessState (PROJPROCESSSTATE)
// (other module): the project application types and their milestones.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR.Project
{
	public interface IApplicationTypeBase : IComponent
	{
		int ApplicationTypeKey { get; set; }
	}

	public interface IApplicationType : IApplicationTypeBase
	{
		string ApplicationType { get; set; }
		string Description { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
	}

	[Serializable]
	public partial class ApplicationType : ModuleComponent, IApplicationType
	{
		[Serializable]
		public class ApplicationTypeData : ComponentData<ApplicationTypeData>
		{
			public ApplicationTypeData() : base(ModuleSchema.FieldCount(typeof(ApplicationTypeData))) { }
			public int APPROJDEFNKEY;
			public string APTYPE;
			public string APDESC;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(ApplicationTypeData from, ApplicationTypeData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private ApplicationTypeData _data = new ApplicationTypeData();

		public ApplicationType() : base() { Init(); }
		public ApplicationType(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROJAPPLTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));
			SetDefaultValues();
		}

		public int ApplicationTypeKey { get { return _data.APPROJDEFNKEY; } set { Write("APPROJDEFNKEY", ref _data.APPROJDEFNKEY, value, true); } }

		string IApplicationType.ApplicationType { get { return Read("APTYPE", ref _data.APTYPE); } set { Write("APTYPE", ref _data.APTYPE, value); } }

		public string Description { get { return Read("APDESC", ref _data.APDESC); } set { Write("APDESC", ref _data.APDESC, value); } }

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "CDR Project"; } }

		public override void SetDefaultValues()
		{
			_data.APPROJDEFNKEY = NullDefault.IntDefault;
			_data.APTYPE = NullDefault.StringDefault;
			_data.APDESC = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROJAPPLTYPE", "CDR_Project", "ApplicationType", "CDR.Project", "Welririx.CDR.Project.ApplicationType", true);
				ModuleSchema.Col(t, "APPROJDEFNKEY", "ApplicationTypeKey", "I", true);
				ModuleSchema.Col(t, "APTYPE", "ApplicationType", "V");
				ModuleSchema.Col(t, "APDESC", "Description", "V");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	public interface IApplicationProcessStateBase : IComponent
	{
		int ProcessStateKey { get; set; }
	}

	public interface IApplicationProcessState : IApplicationProcessStateBase
	{
		string Code { get; set; }
		IApplicationType ApplicationType { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
	}

	[Serializable]
	public partial class ApplicationProcessState : ModuleComponent, IApplicationProcessState
	{
		[Serializable]
		public class ApplicationProcessStateData : ComponentData<ApplicationProcessStateData>
		{
			public ApplicationProcessStateData() : base(ModuleSchema.FieldCount(typeof(ApplicationProcessStateData))) { }
			public int APPROJPROCESSSTATEKEY;
			public string CODE;
			public int APPROJDEFNKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(ApplicationProcessStateData from, ApplicationProcessStateData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private ApplicationProcessStateData _data = new ApplicationProcessStateData();

		public ApplicationProcessState() : base() { Init(); }
		public ApplicationProcessState(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROJPROCESSSTATE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJPROCESSSTATEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public int ProcessStateKey { get { return _data.APPROJPROCESSSTATEKEY; } set { Write("APPROJPROCESSSTATEKEY", ref _data.APPROJPROCESSSTATEKEY, value, true); } }

		public string Code { get { return Read("CODE", ref _data.CODE); } set { Write("CODE", ref _data.CODE, value); } }

		public IApplicationType ApplicationType
		{
			get { return Child<IApplicationType, int>("Welririx.CDR.Project.ApplicationType", "ApplicationType", "APPROJDEFNKEY", false, ref _data.APPROJDEFNKEY, 1, c => c.ApplicationTypeKey, (c, k) => c.ApplicationTypeKey = k); }
			set { SetChildKey("Welririx.CDR.Project.ApplicationType", "ApplicationType", "APPROJDEFNKEY", false, ref _data.APPROJDEFNKEY, 1, value, c => c.ApplicationTypeKey); }
		}

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kapprojdefnkey = ApplicationType;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "CDR Project"; } }

		public override void SetDefaultValues()
		{
			_data.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
			_data.CODE = NullDefault.StringDefault;
			_data.APPROJDEFNKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROJPROCESSSTATE", "CDR_Project", "ApplicationProcessState", "CDR.Project", "Welririx.CDR.Project.ApplicationProcessState", true);
				ModuleSchema.Col(t, "APPROJPROCESSSTATEKEY", "ProcessStateKey", "I", true);
				ModuleSchema.Col(t, "CODE", "Code", "V");
				ModuleSchema.Col(t, "APPROJDEFNKEY", "ApplicationType", "I", false, "CDR.Project.PROJAPPLTYPE", "APPROJDEFNKEY", "CDR.Project.ApplicationType");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}
}
