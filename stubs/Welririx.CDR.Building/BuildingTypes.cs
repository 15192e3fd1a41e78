// Stand-in for Welririx.CDR.Building's ApplicationType (BLDGAPPLTYPE) and ApplicationProcessState (BLDGPROCESSSTATE)
// (other module): the building application types and their milestones.
// The accessors they share with the other module's copies are in ModuleApplicationType and ModuleProcessState
// (Welririx.ModuleStandIns/CDRModuleStandIn.cs).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR.Building
{
	public interface IApplicationTypeBase : IComponent
	{
		int ApplicationTypeKey { get; set; }
	}

	public interface IApplicationType : IApplicationTypeBase, IModuleApplicationType
	{
	}

	[Serializable]
	public partial class ApplicationType : ModuleApplicationType<ApplicationType.ApplicationTypeData>, IApplicationType
	{
		[Serializable]
		public class ApplicationTypeData : ModuleApplicationTypeData<ApplicationTypeData>
		{
			public int APBLDGDEFNKEY;
		}

		private static SchemaTable m_SchemaTable;

		public ApplicationType() : base() { InitWithID("BLDGAPPLTYPE", "APBLDGDEFNKEY", "APTYPE"); }

		public int ApplicationTypeKey { get { return _data.APBLDGDEFNKEY; } set { Write("APBLDGDEFNKEY", ref _data.APBLDGDEFNKEY, value, true); } }

		public override void SetDefaultValues()
		{
			_data.APBLDGDEFNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BLDGAPPLTYPE", "CDR_Building", "ApplicationType", "CDR.Building", "Welririx.CDR.Building.ApplicationType", true);
				ModuleSchema.Col(t, "APBLDGDEFNKEY", "ApplicationTypeKey", "I", true);
				AddTypeColumns(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IApplicationProcessStateBase : IComponent
	{
		int ProcessStateKey { get; set; }
	}

	public interface IApplicationProcessState : IApplicationProcessStateBase
	{
		string Code { get; set; }
		IApplicationType ApplicationType { get; set; }
	}

	[Serializable]
	public partial class ApplicationProcessState : ModuleProcessState<ApplicationProcessState.ApplicationProcessStateData>, IApplicationProcessState
	{
		[Serializable]
		public class ApplicationProcessStateData : ModuleProcessStateData<ApplicationProcessStateData>
		{
			public int APBLDGPROCESSSTATEKEY;
			public int APBLDGDEFNKEY;
		}

		private static SchemaTable m_SchemaTable;

		public ApplicationProcessState() : base() { InitWithID("BLDGPROCESSSTATE", "APBLDGPROCESSSTATEKEY", "CODE"); }

		public int ProcessStateKey { get { return _data.APBLDGPROCESSSTATEKEY; } set { Write("APBLDGPROCESSSTATEKEY", ref _data.APBLDGPROCESSSTATEKEY, value, true); } }

		public IApplicationType ApplicationType
		{
			get { return Child<IApplicationType, int>("Welririx.CDR.Building.ApplicationType", "ApplicationType", "APBLDGDEFNKEY", false, ref _data.APBLDGDEFNKEY, 1, c => c.ApplicationTypeKey, (c, k) => c.ApplicationTypeKey = k); }
			set { SetChildKey("Welririx.CDR.Building.ApplicationType", "ApplicationType", "APBLDGDEFNKEY", false, ref _data.APBLDGDEFNKEY, 1, value, c => c.ApplicationTypeKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kapbldgdefnkey = ApplicationType;
		}

		public override void SetDefaultValues()
		{
			_data.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
			_data.APBLDGDEFNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BLDGPROCESSSTATE", "CDR_Building", "ApplicationProcessState", "CDR.Building", "Welririx.CDR.Building.ApplicationProcessState", true);
				ModuleSchema.Col(t, "APBLDGPROCESSSTATEKEY", "ProcessStateKey", "I", true);
				ModuleSchema.Col(t, "CODE", "Code", "V");
				ModuleSchema.Col(t, "APBLDGDEFNKEY", "ApplicationType", "I", false, "CDR.Building.BLDGAPPLTYPE", "APBLDGDEFNKEY", "CDR.Building.ApplicationType");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
