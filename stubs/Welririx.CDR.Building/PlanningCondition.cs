// Stand-in for Welririx.CDR.Building's PlanningCondition (other module): a planning condition held by a building
// application (CDR_Building.BLDGPLCOND, key APBLDGPLCONDKEY), with the same fields the planning module copies
// (type, status, rules, origin and parent) and its collection.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR.Building
{
	public interface IPlanningConditionBase : IComponent
	{
		int PlanningConditionKey { get; set; }
	}

	public interface IPlanningCondition : IPlanningConditionBase
	{
		IBuildingApplication BuildingApplication { get; set; }
		int PlanningConditionNumber { get; set; }
		string ConditionTitle { get; set; }
		string ConditionText { get; set; }
		Welririx.CDR.ConditionTypeEnum ConditionType { get; set; }
		bool HasConditionTextChanged { get; set; }
		IComponentCode Department { get; set; }
		dynamic PlanningConditionType { get; }
		dynamic Status { get; }
		dynamic InheritanceRule { get; }
		dynamic MilestoneRule { get; }
		DateTime MilestoneDate { get; set; }
		Welririx.CDR.CDRProductFamily OriginCDRType { get; set; }
		int OriginApplicationKey { get; set; }
		Welririx.CDR.CDRProductFamily ParentCDRType { get; set; }
		int ParentApplicationKey { get; set; }
		Welririx.Core.IEventHandler PlanningAutoStatusFormula { get; set; }
		Welririx.Core.IEventHandler BuildingAutoStatusFormula { get; set; }
		Welririx.Core.IEventHandler ProjectAutoStatusFormula { get; set; }
		string StatusBy { get; set; }
		DateTime StatusDate { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsInheritedCondition { get; }
		bool CheckInheritance(Welririx.CDR.CDRProductFamily productFamily, int applicationKey);
		Result UpdateStatus(int oldStatusKey, int newStatusKey);
	}

	[Serializable]
	public partial class PlanningCondition : ModuleComponent, IPlanningCondition
	{
		public const string ClassName = "Welririx.CDR.Building.PlanningCondition";

		[Serializable]
		public class PlanningConditionData : ComponentData<PlanningConditionData>
		{
			public PlanningConditionData() : base(ModuleSchema.FieldCount(typeof(PlanningConditionData))) { }
			public int APBLDGPLCONDKEY;
			public int APBLDGKEY;
			public int PLANCONDNO;
			public string CONDTITLE;
			public string CONDTEXT;
			public int CONDTYPE;
			public string CONDTEXTCHANGED;
			public string DEPARTMENT;
			public int PLCONDTYPE;
			public int APPLANSTATUSKEY;
			public int INHERITRULEKEY;
			public int MILESTONERULE;
			public DateTime MILESTONEDATE;
			public int ORIGINCDRTYPE;
			public int ORIGINAPKEY;
			public int PARENTCDRTYPE;
			public int PARENTAPKEY;
			public int PLANAUTOSTATUSFRMKEY;
			public int BLDGAUTOSTATUSFRMKEY;
			public int PROJAUTOSTATUSFRMKEY;
			public string STATUSBY;
			public DateTime STATUSDATE;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(PlanningConditionData from, PlanningConditionData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private PlanningConditionData _data = new PlanningConditionData();

		public PlanningCondition() : base() { Init(); }
		public PlanningCondition(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "BLDGPLCOND";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPLCONDKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}

		public int PlanningConditionKey { get { return _data.APBLDGPLCONDKEY; } set { Write("APBLDGPLCONDKEY", ref _data.APBLDGPLCONDKEY, value, true); } }

		public IBuildingApplication BuildingApplication
		{
			get { return Child<IBuildingApplication, int>("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", false, ref _data.APBLDGKEY, 1, c => c.BuildingApplicationKey, (c, k) => c.BuildingApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", false, ref _data.APBLDGKEY, 1, value, c => c.BuildingApplicationKey); }
		}

		public int PlanningConditionNumber { get { return Read("PLANCONDNO", ref _data.PLANCONDNO); } set { Write("PLANCONDNO", ref _data.PLANCONDNO, value); } }

		public string ConditionTitle { get { return Read("CONDTITLE", ref _data.CONDTITLE); } set { Write("CONDTITLE", ref _data.CONDTITLE, value); } }

		public string ConditionText { get { return Read("CONDTEXT", ref _data.CONDTEXT); } set { Write("CONDTEXT", ref _data.CONDTEXT, value); } }

		public Welririx.CDR.ConditionTypeEnum ConditionType
		{
			get { return (Welririx.CDR.ConditionTypeEnum)Read("CONDTYPE", ref _data.CONDTYPE); }
			set { Write("CONDTYPE", ref _data.CONDTYPE, (int)value); }
		}

		public bool HasConditionTextChanged
		{
			get { return Read("CONDTEXTCHANGED", ref _data.CONDTEXTCHANGED) == "Y"; }
			set { Write("CONDTEXTCHANGED", ref _data.CONDTEXTCHANGED, value ? "Y" : "N"); }
		}

		public IComponentCode Department
		{
			get { return Child<IComponentCode, string>("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", "DEPARTMENT", false, ref _data.DEPARTMENT, " ", c => c.Code, (c, k) => c.Code = k); }
			set { SetChildKey("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", "DEPARTMENT", false, ref _data.DEPARTMENT, " ", value, c => c.Code); }
		}

		/// <summary>Planning-module child (typed dynamic: the planning module builds after the stand-ins).</summary>
		public dynamic PlanningConditionType
		{
			get { return DynChild("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType", "PLCONDTYPE", ref _data.PLCONDTYPE, 1, "PlanningConditionTypeKey"); }
		}

		/// <summary>Planning-module child (typed dynamic: the planning module builds after the stand-ins).</summary>
		public dynamic Status
		{
			get { return DynChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", "APPLANSTATUSKEY", ref _data.APPLANSTATUSKEY, 1, "PlanningConditionStatusKey"); }
		}

		/// <summary>Planning-module child (typed dynamic: the planning module builds after the stand-ins).</summary>
		public dynamic InheritanceRule
		{
			get { return DynChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule", "INHERITRULEKEY", ref _data.INHERITRULEKEY, 1, "PlanningConditionInheritanceRuleKey"); }
		}

		/// <summary>Planning-module child (typed dynamic: the planning module builds after the stand-ins).</summary>
		public dynamic MilestoneRule
		{
			get { return DynChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule", "MILESTONERULE", ref _data.MILESTONERULE, 1, "PlanningConditionMilestoneRuleKey"); }
		}

		public DateTime MilestoneDate { get { return Read("MILESTONEDATE", ref _data.MILESTONEDATE); } set { Write("MILESTONEDATE", ref _data.MILESTONEDATE, value); } }

		public Welririx.CDR.CDRProductFamily OriginCDRType
		{
			get { return (Welririx.CDR.CDRProductFamily)Read("ORIGINCDRTYPE", ref _data.ORIGINCDRTYPE); }
			set { Write("ORIGINCDRTYPE", ref _data.ORIGINCDRTYPE, (int)value); }
		}

		public int OriginApplicationKey { get { return Read("ORIGINAPKEY", ref _data.ORIGINAPKEY); } set { Write("ORIGINAPKEY", ref _data.ORIGINAPKEY, value); } }

		public Welririx.CDR.CDRProductFamily ParentCDRType
		{
			get { return (Welririx.CDR.CDRProductFamily)Read("PARENTCDRTYPE", ref _data.PARENTCDRTYPE); }
			set { Write("PARENTCDRTYPE", ref _data.PARENTCDRTYPE, (int)value); }
		}

		public int ParentApplicationKey { get { return Read("PARENTAPKEY", ref _data.PARENTAPKEY); } set { Write("PARENTAPKEY", ref _data.PARENTAPKEY, value); } }

		public Welririx.Core.IEventHandler PlanningAutoStatusFormula
		{
			get { return Child<Welririx.Core.IEventHandler, int>("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", "PLANAUTOSTATUSFRMKEY", false, ref _data.PLANAUTOSTATUSFRMKEY, 1, c => c.HandlerKey, (c, k) => c.HandlerKey = k); }
			set { SetChildKey("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", "PLANAUTOSTATUSFRMKEY", false, ref _data.PLANAUTOSTATUSFRMKEY, 1, value, c => c.HandlerKey); }
		}

		public Welririx.Core.IEventHandler BuildingAutoStatusFormula
		{
			get { return Child<Welririx.Core.IEventHandler, int>("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", "BLDGAUTOSTATUSFRMKEY", false, ref _data.BLDGAUTOSTATUSFRMKEY, 1, c => c.HandlerKey, (c, k) => c.HandlerKey = k); }
			set { SetChildKey("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", "BLDGAUTOSTATUSFRMKEY", false, ref _data.BLDGAUTOSTATUSFRMKEY, 1, value, c => c.HandlerKey); }
		}

		public Welririx.Core.IEventHandler ProjectAutoStatusFormula
		{
			get { return Child<Welririx.Core.IEventHandler, int>("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", "PROJAUTOSTATUSFRMKEY", false, ref _data.PROJAUTOSTATUSFRMKEY, 1, c => c.HandlerKey, (c, k) => c.HandlerKey = k); }
			set { SetChildKey("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", "PROJAUTOSTATUSFRMKEY", false, ref _data.PROJAUTOSTATUSFRMKEY, 1, value, c => c.HandlerKey); }
		}

		public string StatusBy { get { return Read("STATUSBY", ref _data.STATUSBY); } set { Write("STATUSBY", ref _data.STATUSBY, value); } }

		public DateTime StatusDate { get { return Read("STATUSDATE", ref _data.STATUSDATE); } set { Write("STATUSDATE", ref _data.STATUSDATE, value); } }

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		/// <summary>A copy counts as inherited when it came from a parent application (key above 1).</summary>
		public bool IsInheritedCondition
		{
			get { return ParentApplicationKey > 1; }
		}

		/// <summary>
		/// Whether this condition carries over to the given application: the inheritance rule is applied the way the
		/// planning module's own PlanningCondition applies it (rule type ALL / APPLICATION / FORMULA).
		/// </summary>
		public bool CheckInheritance(Welririx.CDR.CDRProductFamily productFamily, int applicationKey)
		{
			dynamic rule = InheritanceRule;
			if (rule == null || rule.PlanningConditionInheritanceRuleKey <= 1)
				return false;
			dynamic planningCondition = ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", null, UserInfo);
			if (planningCondition == null)
				return false;
			planningCondition.InheritanceRule = rule;
			return (bool)planningCondition.CheckInheritance(productFamily, applicationKey);
		}

		/// <summary>Moves the status from oldStatusKey to newStatusKey (nothing happens when the status is another one).</summary>
		public Result UpdateStatus(int oldStatusKey, int newStatusKey)
		{
			dynamic status = Status;
			if (status == null || (int)status.PlanningConditionStatusKey != oldStatusKey)
				return Result.Success;
			status.PlanningConditionStatusKey = newStatusKey;
			StatusDate = ServerApplication.GetDateNow();
			StatusBy = UserInfo.UserName;
			return Update();
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kapbldgkey = BuildingApplication;
			object kdepartment = Department;
			object kplcondtype = PlanningConditionType;
			object kapplanstatuskey = Status;
			object kinheritrulekey = InheritanceRule;
			object kmilestonerule = MilestoneRule;
			object kplanautostatusfrmkey = PlanningAutoStatusFormula;
			object kbldgautostatusfrmkey = BuildingAutoStatusFormula;
			object kprojautostatusfrmkey = ProjectAutoStatusFormula;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "CDR Building"; } }

		public override void SetDefaultValues()
		{
			_data.APBLDGPLCONDKEY = NullDefault.IntDefault;
			_data.APBLDGKEY = NullDefault.IntDefault;
			_data.PLANCONDNO = 0;
			_data.CONDTITLE = NullDefault.StringDefault;
			_data.CONDTEXT = NullDefault.StringDefault;
			_data.CONDTYPE = 0;
			_data.CONDTEXTCHANGED = "N";
			_data.DEPARTMENT = NullDefault.StringDefault;
			_data.PLCONDTYPE = NullDefault.IntDefault;
			_data.APPLANSTATUSKEY = NullDefault.IntDefault;
			_data.INHERITRULEKEY = NullDefault.IntDefault;
			_data.MILESTONERULE = NullDefault.IntDefault;
			_data.MILESTONEDATE = NullDefault.DateTimeDefault;
			_data.ORIGINCDRTYPE = 0;
			_data.ORIGINAPKEY = 0;
			_data.PARENTCDRTYPE = 0;
			_data.PARENTAPKEY = 0;
			_data.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_data.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_data.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_data.STATUSBY = NullDefault.StringDefault;
			_data.STATUSDATE = NullDefault.DateTimeDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BLDGPLCOND", "CDR_Building", "PlanningCondition", "CDR.Building", "Welririx.CDR.Building.PlanningCondition", false);
				ModuleSchema.Col(t, "APBLDGPLCONDKEY", "PlanningConditionKey", "I", true);
				ModuleSchema.Col(t, "APBLDGKEY", "BuildingApplication", "I", false, "CDR.Building.BLDGAPPL", "APBLDGKEY", "CDR.Building.BuildingApplication");
				ModuleSchema.Col(t, "PLANCONDNO", "PlanningConditionNumber", "I");
				ModuleSchema.Col(t, "CONDTITLE", "ConditionTitle", "V");
				ModuleSchema.Col(t, "CONDTEXT", "ConditionText", "V");
				ModuleSchema.Col(t, "CONDTYPE", "ConditionType", "I");
				ModuleSchema.Col(t, "CONDTEXTCHANGED", "HasConditionTextChanged", "V");
				ModuleSchema.Col(t, "DEPARTMENT", "Department", "V", false, "CDR.Planning.PLANCONDDEPT", "CODE", "CDR.Planning.PlanningConditionDepartment");
				ModuleSchema.Col(t, "PLCONDTYPE", "PlanningConditionType", "I", false, "CDR.Planning.PLANPLCONDTYPE", "APPLANPLCONDTYPEKEY", "CDR.Planning.PlanningConditionType");
				ModuleSchema.Col(t, "APPLANSTATUSKEY", "Status", "I", false, "CDR.Planning.PLANPLCONDSTATUS", "APPLANCONDSTATUSKEY", "CDR.Planning.PlanningConditionStatus");
				ModuleSchema.Col(t, "INHERITRULEKEY", "InheritanceRule", "I", false, "CDR.Planning.PLANCONDINHERITRULE", "PLANCONDINHERITRULEKEY", "CDR.Planning.PlanningConditionInheritanceRule");
				ModuleSchema.Col(t, "MILESTONERULE", "MilestoneRule", "I", false, "CDR.Planning.PLANCONDMILESTONERULE", "PLANCONDMILESTONERULEKEY", "CDR.Planning.PlanningConditionMilestoneRule");
				ModuleSchema.Col(t, "MILESTONEDATE", "MilestoneDate", "T");
				ModuleSchema.Col(t, "ORIGINCDRTYPE", "OriginCDRType", "I");
				ModuleSchema.Col(t, "ORIGINAPKEY", "OriginApplicationKey", "I");
				ModuleSchema.Col(t, "PARENTCDRTYPE", "ParentCDRType", "I");
				ModuleSchema.Col(t, "PARENTAPKEY", "ParentApplicationKey", "I");
				ModuleSchema.Col(t, "PLANAUTOSTATUSFRMKEY", "PlanningAutoStatusFormula", "I", false, "Core.EVENTHANDLER", "HANDLERKEY", "Core.EventHandler");
				ModuleSchema.Col(t, "BLDGAUTOSTATUSFRMKEY", "BuildingAutoStatusFormula", "I", false, "Core.EVENTHANDLER", "HANDLERKEY", "Core.EventHandler");
				ModuleSchema.Col(t, "PROJAUTOSTATUSFRMKEY", "ProjectAutoStatusFormula", "I", false, "Core.EVENTHANDLER", "HANDLERKEY", "Core.EventHandler");
				ModuleSchema.Col(t, "STATUSBY", "StatusBy", "V");
				ModuleSchema.Col(t, "STATUSDATE", "StatusDate", "T");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	public interface IPlanningConditionCollectionBase : IComponentCollection
	{
		int PlanningConditionType { get; set; }
		int BuildingApplication { get; set; }
	}

	public interface IPlanningConditionCollection : IPlanningConditionCollectionBase
	{

	}

	[Serializable]
	public partial class PlanningConditionCollection : ModuleCollection, IPlanningConditionCollection
	{
		public const string ClassName = "Welririx.CDR.Building.PlanningConditionCollection";

		private PlanningCondition.PlanningConditionData _data = new PlanningCondition.PlanningConditionData();

		public PlanningConditionCollection() : base() { Init(); }
		public PlanningConditionCollection(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "BLDGPLCOND";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPLCONDKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.CDR.Building.PlanningCondition"; } }

		public int PlanningConditionType { get { return _data.PLCONDTYPE; } set { Filter("PLCONDTYPE", ref _data.PLCONDTYPE, value); } }

		public int BuildingApplication { get { return _data.APBLDGKEY; } set { Filter("APBLDGKEY", ref _data.APBLDGKEY, value); } }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "CDR Building"; } }

		public override void SetDefaultValues()
		{
			_data.APBLDGPLCONDKEY = NullDefault.IntDefault;
			_data.APBLDGKEY = NullDefault.IntDefault;
			_data.PLANCONDNO = NullDefault.IntDefault;
			_data.CONDTITLE = NullDefault.StringDefault;
			_data.CONDTEXT = NullDefault.StringDefault;
			_data.CONDTYPE = NullDefault.IntDefault;
			_data.CONDTEXTCHANGED = NullDefault.StringDefault;
			_data.DEPARTMENT = NullDefault.StringDefault;
			_data.PLCONDTYPE = NullDefault.IntDefault;
			_data.APPLANSTATUSKEY = NullDefault.IntDefault;
			_data.INHERITRULEKEY = NullDefault.IntDefault;
			_data.MILESTONERULE = NullDefault.IntDefault;
			_data.MILESTONEDATE = NullDefault.DateTimeDefault;
			_data.ORIGINCDRTYPE = NullDefault.IntDefault;
			_data.ORIGINAPKEY = NullDefault.IntDefault;
			_data.PARENTCDRTYPE = NullDefault.IntDefault;
			_data.PARENTAPKEY = NullDefault.IntDefault;
			_data.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_data.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_data.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			_data.STATUSBY = NullDefault.StringDefault;
			_data.STATUSDATE = NullDefault.DateTimeDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return PlanningCondition.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return PlanningCondition.GetSchemaTable(out oTable); }
	}
}
