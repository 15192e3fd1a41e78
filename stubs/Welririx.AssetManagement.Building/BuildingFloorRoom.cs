// Stand-in for Welririx.AssetManagement.Building's BuildingFloor and BuildingRoom (other module): floors
// (BLDGFLOR) and rooms (BLDGROOM) of a building, each keyed by BLDGDTLKEY, with an ID and dates.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.AssetManagement.Building
{
	public interface IBuildingFloorBase : IComponent
	{
		int FloorDetailKey { get; set; }
	}

	public interface IBuildingFloor : IBuildingFloorBase
	{
		string FloorID { get; set; }
	}

	[Serializable]
	public partial class BuildingFloor : ModuleComponent<BuildingFloor.BuildingFloorData>, IBuildingFloor
	{
		[Serializable]
		public class BuildingFloorData : ModuleData<BuildingFloorData>
		{
			public int BLDGDTLKEY;
			public int COMPKEY;
			public string FLOORID;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
		}

		private static SchemaTable m_SchemaTable;

		public BuildingFloor() : base() { Init("BLDGFLOR", "BLDGDTLKEY"); }

		public int FloorDetailKey { get { return _data.BLDGDTLKEY; } set { Write("BLDGDTLKEY", ref _data.BLDGDTLKEY, value, true); } }

		public string FloorID { get { return Read("FLOORID", ref _data.FLOORID); } set { Write("FLOORID", ref _data.FLOORID, value); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		public override void SetDefaultValues()
		{
			_data.BLDGDTLKEY = NullDefault.IntDefault;
			_data.COMPKEY = 1;
			_data.FLOORID = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BLDGFLOR", "AssetManagement_Building", "BuildingFloor", "AssetManagement.Building", "Welririx.AssetManagement.Building.BuildingFloor", true);
				ModuleSchema.Col(t, "BLDGDTLKEY", "FloorDetailKey", "I", true);
				ModuleSchema.Col(t, "COMPKEY", "AssetKey", "I", false, "AssetManagement.COMP", "COMPKEY", "AssetManagement.Asset");
				ModuleSchema.Col(t, "FLOORID", "FloorID", "V");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IBuildingRoomBase : IComponent
	{
		int RoomDetailKey { get; set; }
	}

	public interface IBuildingRoom : IBuildingRoomBase
	{
		string RoomID { get; set; }
	}

	[Serializable]
	public partial class BuildingRoom : ModuleComponent<BuildingRoom.BuildingRoomData>, IBuildingRoom
	{
		[Serializable]
		public class BuildingRoomData : ModuleData<BuildingRoomData>
		{
			public int BLDGDTLKEY;
			public int FLOORKEY;
			public string ROOMID;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
		}

		private static SchemaTable m_SchemaTable;

		public BuildingRoom() : base() { Init("BLDGROOM", "BLDGDTLKEY"); }

		public int RoomDetailKey { get { return _data.BLDGDTLKEY; } set { Write("BLDGDTLKEY", ref _data.BLDGDTLKEY, value, true); } }

		public string RoomID { get { return Read("ROOMID", ref _data.ROOMID); } set { Write("ROOMID", ref _data.ROOMID, value); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		public override void SetDefaultValues()
		{
			_data.BLDGDTLKEY = NullDefault.IntDefault;
			_data.FLOORKEY = 1;
			_data.ROOMID = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BLDGROOM", "AssetManagement_Building", "BuildingRoom", "AssetManagement.Building", "Welririx.AssetManagement.Building.BuildingRoom", true);
				ModuleSchema.Col(t, "BLDGDTLKEY", "RoomDetailKey", "I", true);
				ModuleSchema.Col(t, "FLOORKEY", "FloorDetailKey", "I", false, "AssetManagement.Building.BLDGFLOR", "BLDGDTLKEY", "AssetManagement.Building.BuildingFloor");
				ModuleSchema.Col(t, "ROOMID", "RoomID", "V");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
