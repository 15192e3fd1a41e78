// Stand-in for Welririx.CDR.Project's ApplicationType (PROJAPPLTYPE) and ApplicationProcessState (PROJPROCESSSTATE)
// (other module): the project application types and their milestones.
// The accessors they share with the other module's copies are in ModuleApplicationType and ModuleProcessState
// (Welririx.ModuleStandIns/CDRModuleStandIn.cs).
using System;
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

	public interface IApplicationType : IApplicationTypeBase, IModuleApplicationType
	{
	}

	[Serializable]
	public partial class ApplicationType : ModuleApplicationType<ApplicationType.ApplicationTypeData>, IApplicationType
	{
		[Serializable]
		public class ApplicationTypeData : ModuleApplicationTypeData<ApplicationTypeData>
		{
			public int APPROJDEFNKEY;
		}

		private static SchemaTable m_SchemaTable;

		public ApplicationType() : base() { InitWithID("PROJAPPLTYPE", "APPROJDEFNKEY", "APTYPE"); }

		public int ApplicationTypeKey { get { return _data.APPROJDEFNKEY; } set { Write("APPROJDEFNKEY", ref _data.APPROJDEFNKEY, value, true); } }

		public override void SetDefaultValues()
		{
			_data.APPROJDEFNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROJAPPLTYPE", "CDR_Project", "ApplicationType", "CDR.Project", "Welririx.CDR.Project.ApplicationType", true);
				ModuleSchema.Col(t, "APPROJDEFNKEY", "ApplicationTypeKey", "I", true);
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
			public int APPROJPROCESSSTATEKEY;
			public int APPROJDEFNKEY;
		}

		private static SchemaTable m_SchemaTable;

		public ApplicationProcessState() : base() { InitWithID("PROJPROCESSSTATE", "APPROJPROCESSSTATEKEY", "CODE"); }

		public int ProcessStateKey { get { return _data.APPROJPROCESSSTATEKEY; } set { Write("APPROJPROCESSSTATEKEY", ref _data.APPROJPROCESSSTATEKEY, value, true); } }

		public IApplicationType ApplicationType
		{
			get { return Child<IApplicationType, int>("Welririx.CDR.Project.ApplicationType", "ApplicationType", "APPROJDEFNKEY", false, ref _data.APPROJDEFNKEY, 1, c => c.ApplicationTypeKey, (c, k) => c.ApplicationTypeKey = k); }
			set { SetChildKey("Welririx.CDR.Project.ApplicationType", "ApplicationType", "APPROJDEFNKEY", false, ref _data.APPROJDEFNKEY, 1, value, c => c.ApplicationTypeKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kapprojdefnkey = ApplicationType;
		}

		public override void SetDefaultValues()
		{
			_data.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
			_data.APPROJDEFNKEY = NullDefault.IntDefault;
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
	}
}
