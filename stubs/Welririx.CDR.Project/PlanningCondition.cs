// Stand-in for Welririx.CDR.Project's PlanningCondition (other module): a planning condition held by a project
// application (CDR_Project.PROJPLCOND, key APPROJPLCONDKEY; PLANCONDNO is numbered per application), with the same fields
// the planning module copies (type, status, rules, origin and parent) and its collection.
// The fields, accessors and rules it shares with the other module's copy are in ModulePlanningCondition
// (Welririx.ModuleStandIns/CDRModuleStandIn.cs).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR.Project
{
	public interface IPlanningConditionBase : IComponent
	{
		int PlanningConditionKey { get; set; }
	}

	public interface IPlanningCondition : IPlanningConditionBase, IModulePlanningCondition
	{
		IProjectApplication ProjectApplication { get; set; }
	}

	[Serializable]
	public partial class PlanningCondition : ModulePlanningCondition<PlanningCondition.PlanningConditionData>, IPlanningCondition
	{
		[Serializable]
		public class PlanningConditionData : ModulePlanningConditionData<PlanningConditionData>
		{
			public int APPROJPLCONDKEY;
			public int APPROJKEY;
		}

		private static SchemaTable m_SchemaTable;

		public PlanningCondition() : base() { InitWithParent("PROJPLCOND", "APPROJPLCONDKEY", "APPROJKEY", "PROJAPPL"); }

		public int PlanningConditionKey { get { return _data.APPROJPLCONDKEY; } set { Write("APPROJPLCONDKEY", ref _data.APPROJPLCONDKEY, value, true); } }

		public IProjectApplication ProjectApplication
		{
			get { return Child<IProjectApplication, int>("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", "APPROJKEY", false, ref _data.APPROJKEY, 1, c => c.ProjectApplicationKey, (c, k) => c.ProjectApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", "APPROJKEY", false, ref _data.APPROJKEY, 1, value, c => c.ProjectApplicationKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kapprojkey = ProjectApplication;
			base.SyncChildKeys();
		}

		public override void SetDefaultValues()
		{
			_data.APPROJPLCONDKEY = NullDefault.IntDefault;
			_data.APPROJKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROJPLCOND", "CDR_Project", "PlanningCondition", "CDR.Project", "Welririx.CDR.Project.PlanningCondition", false);
				ModuleSchema.Col(t, "APPROJPLCONDKEY", "PlanningConditionKey", "I", true);
				ModuleSchema.Col(t, "APPROJKEY", "ProjectApplication", "I", false, "CDR.Project.PROJAPPL", "APPROJKEY", "CDR.Project.ProjectApplication");
				AddConditionColumns(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IPlanningConditionCollectionBase : IComponentCollection
	{
		int PlanningConditionType { get; set; }
		int ProjectApplication { get; set; }
	}

	public interface IPlanningConditionCollection : IPlanningConditionCollectionBase
	{

	}

	[Serializable]
	public partial class PlanningConditionCollection : ModulePlanningConditionCollection<PlanningCondition.PlanningConditionData>, IPlanningConditionCollection
	{
		public const string ClassName = "Welririx.CDR.Project.PlanningConditionCollection";

		public PlanningConditionCollection() : base() { InitWithParent("PROJPLCOND", "APPROJPLCONDKEY", "APPROJKEY", "PROJAPPL"); }

		protected override string ChildMoniker { get { return "Welririx.CDR.Project.PlanningCondition"; } }

		public int ProjectApplication { get { return _data.APPROJKEY; } set { Filter("APPROJKEY", ref _data.APPROJKEY, value); } }

		public override void SetDefaultValues()
		{
			_data.APPROJPLCONDKEY = NullDefault.IntDefault;
			_data.APPROJKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return PlanningCondition.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return PlanningCondition.GetSchemaTable(out oTable); }
	}
}
