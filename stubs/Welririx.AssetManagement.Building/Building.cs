// Stand-in for Welririx.AssetManagement.Building's Building (other module): the building record of an asset
// (AssetManagement.Building.BLDG, key COMPKEY) with its address, parcel and dates; BuildingCollection finds the
// buildings on an address or parcel.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.AssetManagement.Building
{
	public interface IBuilding : IComponent
	{
		int AssetKey { get; set; }
	}

	[Serializable]
	public partial class Building : ModuleComponent<Building.BuildingData>, IBuilding
	{
		[Serializable]
		public class BuildingData : ModuleData<BuildingData>
		{
			public int COMPKEY;
			public int ADDRKEY;
			public int PRCLKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
		}

		private static SchemaTable m_SchemaTable;

		public Building() : base() { Init("BLDG", "COMPKEY"); }

		public int AssetKey { get { return _data.COMPKEY; } set { Write("COMPKEY", ref _data.COMPKEY, value, true); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		public override void SetDefaultValues()
		{
			_data.COMPKEY = NullDefault.IntDefault;
			_data.ADDRKEY = 1;
			_data.PRCLKEY = 1;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BLDG", "AssetManagement_Building", "Building", "AssetManagement.Building", "Welririx.AssetManagement.Building.Building", true);
				ModuleSchema.Col(t, "COMPKEY", "AssetKey", "I", true, "AssetManagement.COMP", "COMPKEY", "AssetManagement.Asset");
				ModuleSchema.Col(t, "ADDRKEY", "Address", "I", false, "Property.ADDRESS", "ADDRKEY", "Property.Address");
				ModuleSchema.Col(t, "PRCLKEY", "Parcel", "I", false, "Property.PARCEL", "PRCLKEY", "Property.Parcel");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IBuildingCollection : IComponentCollection
	{
		int Address { get; set; }
		int Parcel { get; set; }
	}

	[Serializable]
	public partial class BuildingCollection : ModuleCollection<Building.BuildingData>, IBuildingCollection
	{

		public BuildingCollection() : base() { Init("BLDG", "COMPKEY"); }

		protected override string ChildMoniker { get { return "Welririx.AssetManagement.Building.Building"; } }

		public int Address { get { return _data.ADDRKEY; } set { Filter("ADDRKEY", ref _data.ADDRKEY, value); } }

		public int Parcel { get { return _data.PRCLKEY; } set { Filter("PRCLKEY", ref _data.PRCLKEY, value); } }

		public override void SetDefaultValues()
		{
			_data.COMPKEY = NullDefault.IntDefault;
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.PRCLKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return Building.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return Building.GetSchemaTable(out oTable); }
	}
}
