// Stand-in for Welririx.CDR.Project's ProjectApplication (other module): a project application (CDR_Project.PROJAPPL,
// key APPROJKEY) with number, shared CDR application record, type, process state, dates and the planning conditions it
// holds; it reports and deletes its inherited planning conditions the way the planning application does.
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
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		IPlanningConditionCollection PlanningConditions { get; }
		new object PrimaryKey { get; set; }
		Result GetPlanningConditionTypeChildApplications(ref Hashtable applicationsToProcess);
		Result GetInheritedPlanningConditionCount(Hashtable planCondTypesToDelete, ref Hashtable processedApplications, ref int conditionCount);
		Result DeleteInheritedPlanningConditions(Hashtable planCondTypesToDelete, Welririx.CDR.CDRProductFamily parentCDRType, int parentApplicationKey);
		int CountChildrenForPlanningConditions(string apType, string procState, Welririx.CDR.CDRProductFamily prodFam);
	}

	[Serializable]
	public partial class ProjectApplication : ModuleComponent, IProjectApplication
	{
		public const string ClassName = "Welririx.CDR.Project.ProjectApplication";

		[Serializable]
		public class ProjectApplicationData : ComponentData<ProjectApplicationData>
		{
			public ProjectApplicationData() : base(ModuleSchema.FieldCount(typeof(ProjectApplicationData))) { }
			public int APPROJKEY;
			public string APNO;
			public int APKEY;
			public int APPROJDEFNKEY;
			public int APPROJPROCESSSTATEKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(ProjectApplicationData from, ProjectApplicationData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private ProjectApplicationData _data = new ProjectApplicationData();

		public ProjectApplication() : base() { Init(); }
		public ProjectApplication(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROJAPPL";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APNO"));
			SetDefaultValues();
		}

		public int ProjectApplicationKey { get { return _data.APPROJKEY; } set { Write("APPROJKEY", ref _data.APPROJKEY, value, true); } }

		public string ApplicationNumber { get { return Read("APNO", ref _data.APNO); } set { Write("APNO", ref _data.APNO, value); } }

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

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		public IPlanningConditionCollection PlanningConditions
		{
			get
			{
				IComponent child = null;
				Result result = GetChild("Welririx.CDR.Project.PlanningConditionCollection", "PlanningConditions", ref child, true);
				IPlanningConditionCollection coll = child as IPlanningConditionCollection;
				if (coll != null && (result[0].Code == 30 || coll.ProjectApplication != ProjectApplicationKey))
					coll.ProjectApplication = ProjectApplicationKey;
				return coll;
			}
		}

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>The key as an object; setting it sets ProjectApplicationKey.</summary>
		public new object PrimaryKey
		{
			get { return ProjectApplicationKey; }
			set { ProjectApplicationKey = Convert.ToInt32(value); }
		}

		/// <summary>Adds this application ("&lt;key&gt;PROJ") to the applications whose planning conditions are processed.</summary>
		public Result GetPlanningConditionTypeChildApplications(ref Hashtable applicationsToProcess)
		{
			string entry = ProjectApplicationKey.ToString() + "PROJ";
			if (!applicationsToProcess.ContainsKey(entry))
				applicationsToProcess.Add(entry, ProjectApplicationKey);
			return Result.Success;
		}

		/// <summary>
		/// Counts the inherited planning conditions of this application whose type+title key is listed with the value 1 in
		/// <paramref name="planCondTypesToDelete"/> (each application is counted once).
		/// </summary>
		public Result GetInheritedPlanningConditionCount(Hashtable planCondTypesToDelete, ref Hashtable processedApplications, ref int conditionCount)
		{
			string entry = ProjectApplicationKey.ToString() + "PROJ";
			if (processedApplications == null)
				processedApplications = new Hashtable();
			if (planCondTypesToDelete == null || processedApplications.ContainsKey(entry))
				return Result.Success;
			processedApplications.Add(entry, true);
			foreach (IPlanningCondition condition in PlanningConditions)
			{
				string index = ((object)condition.PlanningConditionType.PlanningConditionTypeKey).ToString() + condition.ConditionTitle;
				if (condition.IsInheritedCondition && planCondTypesToDelete.ContainsKey(index) && Convert.ToInt32(planCondTypesToDelete[index]) == 1)
					conditionCount++;
			}
			return Result.Success;
		}

		/// <summary>
		/// Deletes the inherited planning conditions of this application whose type+title key is listed in
		/// <paramref name="planCondTypesToDelete"/> and whose parent is the given application.
		/// </summary>
		public Result DeleteInheritedPlanningConditions(Hashtable planCondTypesToDelete, Welririx.CDR.CDRProductFamily parentCDRType, int parentApplicationKey)
		{
			Result result = Result.Success;
			if (planCondTypesToDelete == null || planCondTypesToDelete.Count == 0)
				return result;
			result = BeginTransaction("DeleteInheritedPlanCondsPROJ");
			if (!result.IsSuccess)
				return result;
			foreach (IPlanningCondition condition in PlanningConditions)
			{
				string index = ((object)condition.PlanningConditionType.PlanningConditionTypeKey).ToString() + condition.ConditionTitle;
				if (condition.IsInheritedCondition && condition.ParentApplicationKey == parentApplicationKey
					&& (int)condition.ParentCDRType == (int)parentCDRType && planCondTypesToDelete.ContainsKey(index))
				{
					result.Add(condition.Delete());
					if (!result.IsSuccess)
						break;
				}
			}
			if (result.IsSuccess)
				result = CommitTransaction("DeleteInheritedPlanCondsPROJ");
			else
				result.Add(RollBackTransaction("DeleteInheritedPlanCondsPROJ"));
			PlanningConditions.Load();
			return result;
		}

		/// <summary>This module keeps no child applications of its own, so no child matches.</summary>
		public int CountChildrenForPlanningConditions(string apType, string procState, Welririx.CDR.CDRProductFamily prodFam)
		{
			return 0;
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kapkey = Application;
			object kapprojdefnkey = ApplicationType;
			object kapprojprocessstatekey = ProcessState;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "CDR Project"; } }

		public override void SetDefaultValues()
		{
			_data.APPROJKEY = NullDefault.IntDefault;
			_data.APNO = NullDefault.StringDefault;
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

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}
}
