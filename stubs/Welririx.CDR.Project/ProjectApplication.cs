// Stand-in for Welririx.CDR.Project's ProjectApplication (other module): a project application (CDR_Project.PROJAPPL,
// key APPROJKEY) with number, shared CDR application record, type, process state, dates and the planning conditions it
// holds; it reports and deletes its inherited planning conditions the way the planning application does.
// Its number and planning-condition jobs are shared with the other module's copy in ModuleApplication
// (Welririx.ModuleStandIns/CDRModuleStandIn.cs).
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR.Project
{
	public interface IProjectApplicationBase : IComponent
	{
		int ProjectApplicationKey { get; set; }
	}

	public interface IProjectApplication : IProjectApplicationBase
	{
		string ApplicationNumber { get; set; }
		Welririx.CDR.IApplication Application { get; set; }
		IApplicationType ApplicationType { get; set; }
		IApplicationProcessState ProcessState { get; set; }
		IPlanningConditionCollection PlanningConditions { get; }
		new object PrimaryKey { get; set; }
		Result GetPlanningConditionTypeChildApplications(ref Hashtable applicationsToProcess);
		Result GetInheritedPlanningConditionCount(Hashtable planCondTypesToDelete, ref Hashtable processedApplications, ref int conditionCount);
		Result DeleteInheritedPlanningConditions(Hashtable planCondTypesToDelete, Welririx.CDR.CDRProductFamily parentCDRType, int parentApplicationKey);
		int CountChildrenForPlanningConditions(string apType, string procState, Welririx.CDR.CDRProductFamily prodFam);
	}

	[Serializable]
	public partial class ProjectApplication : ModuleApplication<ProjectApplication.ProjectApplicationData>, IProjectApplication
	{
		public const string ClassName = "Welririx.CDR.Project.ProjectApplication";

		[Serializable]
		public class ProjectApplicationData : ModuleApplicationData<ProjectApplicationData>
		{
			public int APPROJKEY;
			public int APKEY;
			public int APPROJDEFNKEY;
			public int APPROJPROCESSSTATEKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
		}

		private static SchemaTable m_SchemaTable;

		public ProjectApplication() : base() { InitWithID("PROJAPPL", "APPROJKEY", "APNO"); }

		public int ProjectApplicationKey { get { return _data.APPROJKEY; } set { Write("APPROJKEY", ref _data.APPROJKEY, value, true); } }

		protected override int ApplicationKeyValue { get { return ProjectApplicationKey; } set { ProjectApplicationKey = value; } }

		protected override string ApplicationTag { get { return "PROJ"; } }

		protected override IComponentCollection PlanningConditionList { get { return PlanningConditions; } }

		public Welririx.CDR.IApplication Application
		{
			get { return Child<Welririx.CDR.IApplication, int>("Welririx.CDR.Application", "Application", "APKEY", false, ref _data.APKEY, 1, c => c.ApplicationKey, (c, k) => c.ApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Application", "Application", "APKEY", false, ref _data.APKEY, 1, value, c => c.ApplicationKey); }
		}

		public IApplicationType ApplicationType
		{
			get { return Child<IApplicationType, int>("Welririx.CDR.Project.ApplicationType", "ApplicationType", "APPROJDEFNKEY", false, ref _data.APPROJDEFNKEY, 1, c => c.ApplicationTypeKey, (c, k) => c.ApplicationTypeKey = k); }
			set { SetChildKey("Welririx.CDR.Project.ApplicationType", "ApplicationType", "APPROJDEFNKEY", false, ref _data.APPROJDEFNKEY, 1, value, c => c.ApplicationTypeKey); }
		}

		public IApplicationProcessState ProcessState
		{
			get { return Child<IApplicationProcessState, int>("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", "APPROJPROCESSSTATEKEY", false, ref _data.APPROJPROCESSSTATEKEY, 1, c => c.ProcessStateKey, (c, k) => c.ProcessStateKey = k); }
			set { SetChildKey("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", "APPROJPROCESSSTATEKEY", false, ref _data.APPROJPROCESSSTATEKEY, 1, value, c => c.ProcessStateKey); }
		}

		public IPlanningConditionCollection PlanningConditions
		{
			get { return ChildCollection<IPlanningConditionCollection>("Welririx.CDR.Project.PlanningConditionCollection", "PlanningConditions", () => ProjectApplicationKey, c => c.ProjectApplication, (c, k) => c.ProjectApplication = k); }
		}

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kapkey = Application;
			object kapprojdefnkey = ApplicationType;
			object kapprojprocessstatekey = ProcessState;
		}

		public override void SetDefaultValues()
		{
			_data.APPROJKEY = NullDefault.IntDefault;
			_data.APKEY = NullDefault.IntDefault;
			_data.APPROJDEFNKEY = NullDefault.IntDefault;
			_data.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROJAPPL", "CDR_Project", "ProjectApplication", "CDR.Project", "Welririx.CDR.Project.ProjectApplication", true);
				ModuleSchema.Col(t, "APPROJKEY", "ProjectApplicationKey", "I", true);
				ModuleSchema.Col(t, "APNO", "ApplicationNumber", "V");
				ModuleSchema.Col(t, "APKEY", "Application", "I", false, "CDR.AP", "APKEY", "CDR.Application");
				ModuleSchema.Col(t, "APPROJDEFNKEY", "ApplicationType", "I", false, "CDR.Project.PROJAPPLTYPE", "APPROJDEFNKEY", "CDR.Project.ApplicationType");
				ModuleSchema.Col(t, "APPROJPROCESSSTATEKEY", "ProcessState", "I", false, "CDR.Project.PROJPROCESSSTATE", "APPROJPROCESSSTATEKEY", "CDR.Project.ApplicationProcessState");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
