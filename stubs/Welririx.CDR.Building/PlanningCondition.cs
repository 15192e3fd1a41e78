// Stand-in for Welririx.CDR.Building's PlanningCondition (other module): a planning condition held by a building
// application (CDR_Building.BLDGPLCOND, key APBLDGPLCONDKEY), with the same fields the planning module copies
// (type, status, rules, origin and parent) and its collection.
// The fields, accessors and rules it shares with the other module's copy are in ModulePlanningCondition
// (Welririx.ModuleStandIns/CDRModuleStandIn.cs).
using System;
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

	public interface IPlanningCondition : IPlanningConditionBase, IModulePlanningCondition
	{
		IBuildingApplication BuildingApplication { get; set; }
	}

	[Serializable]
	public partial class PlanningCondition : ModulePlanningCondition<PlanningCondition.PlanningConditionData>, IPlanningCondition
	{
		[Serializable]
		public class PlanningConditionData : ModulePlanningConditionData<PlanningConditionData>
		{
			public int APBLDGPLCONDKEY;
			public int APBLDGKEY;
		}

		private static SchemaTable m_SchemaTable;

		public PlanningCondition() : base() { InitWithParent("BLDGPLCOND", "APBLDGPLCONDKEY", "APBLDGKEY", "BLDGAPPL"); }

		public int PlanningConditionKey { get { return _data.APBLDGPLCONDKEY; } set { Write("APBLDGPLCONDKEY", ref _data.APBLDGPLCONDKEY, value, true); } }

		public IBuildingApplication BuildingApplication
		{
			get { return Child<IBuildingApplication, int>("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", false, ref _data.APBLDGKEY, 1, c => c.BuildingApplicationKey, (c, k) => c.BuildingApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", false, ref _data.APBLDGKEY, 1, value, c => c.BuildingApplicationKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kapbldgkey = BuildingApplication;
			base.SyncChildKeys();
		}

		public override void SetDefaultValues()
		{
			_data.APBLDGPLCONDKEY = NullDefault.IntDefault;
			_data.APBLDGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BLDGPLCOND", "CDR_Building", "PlanningCondition", "CDR.Building", "Welririx.CDR.Building.PlanningCondition", false);
				ModuleSchema.Col(t, "APBLDGPLCONDKEY", "PlanningConditionKey", "I", true);
				ModuleSchema.Col(t, "APBLDGKEY", "BuildingApplication", "I", false, "CDR.Building.BLDGAPPL", "APBLDGKEY", "CDR.Building.BuildingApplication");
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
		int BuildingApplication { get; set; }
	}

	public interface IPlanningConditionCollection : IPlanningConditionCollectionBase
	{

	}

	[Serializable]
	public partial class PlanningConditionCollection : ModulePlanningConditionCollection<PlanningCondition.PlanningConditionData>, IPlanningConditionCollection
	{
		public const string ClassName = "Welririx.CDR.Building.PlanningConditionCollection";

		public PlanningConditionCollection() : base() { InitWithParent("BLDGPLCOND", "APBLDGPLCONDKEY", "APBLDGKEY", "BLDGAPPL"); }

		protected override string ChildMoniker { get { return "Welririx.CDR.Building.PlanningCondition"; } }

		public int BuildingApplication { get { return _data.APBLDGKEY; } set { Filter("APBLDGKEY", ref _data.APBLDGKEY, value); } }

		public override void SetDefaultValues()
		{
			_data.APBLDGPLCONDKEY = NullDefault.IntDefault;
			_data.APBLDGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return PlanningCondition.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return PlanningCondition.GetSchemaTable(out oTable); }
	}
}
