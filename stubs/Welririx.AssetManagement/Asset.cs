// Stand-in for Welririx.AssetManagement's Asset and AssetType (other module): an asset (AssetManagement.COMP, key COMPKEY)
// with its ID, type (AssetManagement.ASSETTYPE), address, parcel and dates; its address and property links are child
// collections. AssetType.Building is the key of the building asset type.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.AssetManagement
{
	public interface IAssetTypeBase : IComponent
	{
		int AssetTypeKey { get; set; }
	}

	public interface IAssetType : IAssetTypeBase
	{
		string Description { get; set; }
	}

	[Serializable]
	public partial class AssetType : ModuleComponent<AssetType.AssetTypeData>, IAssetType
	{
		[Serializable]
		public class AssetTypeData : ModuleData<AssetTypeData>
		{
			public int ASSETTYPE;
			public string DESCRIPT;
		}

		private static SchemaTable m_SchemaTable;

		public AssetType() : base() { Init("ASSETTYPE", "ASSETTYPE"); }

		public int AssetTypeKey { get { return _data.ASSETTYPE; } set { Write("ASSETTYPE", ref _data.ASSETTYPE, value, true); } }

		public string Description { get { return Read("DESCRIPT", ref _data.DESCRIPT); } set { Write("DESCRIPT", ref _data.DESCRIPT, value); } }

		/// <summary>Key of the building asset type.</summary>
		public const int Building = 2;

		public override void SetDefaultValues()
		{
			_data.ASSETTYPE = NullDefault.IntDefault;
			_data.DESCRIPT = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("ASSETTYPE", "AssetManagement", "AssetType", "AssetManagement", "Welririx.AssetManagement.AssetType", true);
				ModuleSchema.Col(t, "ASSETTYPE", "AssetType", "I", true);
				ModuleSchema.Col(t, "DESCRIPT", "Description", "V");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IAssetBase : IComponent
	{
		int AssetKey { get; set; }
	}

	public interface IAsset : IAssetBase
	{
		IAssetType AssetType { get; set; }
		Welririx.Property.IAddress Address { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		IAssetAddressCollection AssetAddresses { get; }
		IAssetPropertyCollection AssetProperties { get; }
		string GetFormattedAssetID();
		string GetFormattedAssetID(string floorID, string roomID);
		string GetFormattedAssetID(double linearFrom, double linearTo);
	}

	[Serializable]
	public partial class Asset : ModuleComponent<Asset.AssetData>, IAsset
	{
		[Serializable]
		public class AssetData : ModuleData<AssetData>
		{
			public int COMPKEY;
			public string ASSETID;
			public int ASSETTYPE;
			public int ADDRKEY;
			public int PRCLKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
		}

		private static SchemaTable m_SchemaTable;

		public Asset() : base() { InitWithID("COMP", "COMPKEY", "ASSETID"); }

		public int AssetKey { get { return _data.COMPKEY; } set { Write("COMPKEY", ref _data.COMPKEY, value, true); } }

		public string AssetID { get { return Read("ASSETID", ref _data.ASSETID); } set { Write("ASSETID", ref _data.ASSETID, value); } }

		public IAssetType AssetType
		{
			get { return Child<IAssetType, int>("Welririx.AssetManagement.AssetType", "AssetType", "ASSETTYPE", false, ref _data.ASSETTYPE, 1, c => c.AssetTypeKey, (c, k) => c.AssetTypeKey = k); }
			set { SetChildKey("Welririx.AssetManagement.AssetType", "AssetType", "ASSETTYPE", false, ref _data.ASSETTYPE, 1, value, c => c.AssetTypeKey); }
		}

		public Welririx.Property.IAddress Address
		{
			get { return Child<Welririx.Property.IAddress, int>("Welririx.Property.Address", "Address", "ADDRKEY", false, ref _data.ADDRKEY, 1, c => c.AddressKey, (c, k) => c.AddressKey = k); }
			set { SetChildKey("Welririx.Property.Address", "Address", "ADDRKEY", false, ref _data.ADDRKEY, 1, value, c => c.AddressKey); }
		}

		public Welririx.Property.IParcel Parcel
		{
			get { return Child<Welririx.Property.IParcel, int>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", false, ref _data.PRCLKEY, 1, c => c.ParcelKey, (c, k) => c.ParcelKey = k); }
			set { SetChildKey("Welririx.Property.Parcel", "Parcel", "PRCLKEY", false, ref _data.PRCLKEY, 1, value, c => c.ParcelKey); }
		}

		public IAssetAddressCollection AssetAddresses
		{
			get { return ChildCollection<IAssetAddressCollection>("Welririx.AssetManagement.AssetAddressCollection", "AssetAddresses", () => AssetKey, c => c.Asset, (c, k) => c.Asset = k); }
		}

		public IAssetPropertyCollection AssetProperties
		{
			get { return ChildCollection<IAssetPropertyCollection>("Welririx.AssetManagement.AssetPropertyCollection", "AssetProperties", () => AssetKey, c => c.AssetKey, (c, k) => c.AssetKey = k); }
		}

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>The asset ID as shown to users.</summary>
		public string GetFormattedAssetID()
		{
			return (AssetID ?? "").Trim();
		}

		/// <summary>The asset ID followed by the floor and room, e.g. "B-12 Floor 2 Room 204" (empty parts left out).</summary>
		public string GetFormattedAssetID(string floorID, string roomID)
		{
			string text = GetFormattedAssetID();
			if (!string.IsNullOrWhiteSpace(floorID))
				text += " Floor " + floorID.Trim();
			if (!string.IsNullOrWhiteSpace(roomID))
				text += " Room " + roomID.Trim();
			return text;
		}

		/// <summary>The asset ID followed by the linear range, e.g. "P-7 (10 - 25.5)".</summary>
		public string GetFormattedAssetID(double linearFrom, double linearTo)
		{
			return GetFormattedAssetID() + " (" + linearFrom.ToString(System.Globalization.CultureInfo.InvariantCulture) + " - "
				+ linearTo.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")";
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kassettype = AssetType;
			object kaddrkey = Address;
			object kprclkey = Parcel;
		}

		public override void SetDefaultValues()
		{
			_data.COMPKEY = NullDefault.IntDefault;
			_data.ASSETID = NullDefault.StringDefault;
			_data.ASSETTYPE = NullDefault.IntDefault;
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.PRCLKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("COMP", "AssetManagement", "Asset", "AssetManagement", "Welririx.AssetManagement.Asset", true);
				ModuleSchema.Col(t, "COMPKEY", "AssetKey", "I", true);
				ModuleSchema.Col(t, "ASSETID", "AssetID", "V");
				ModuleSchema.Col(t, "ASSETTYPE", "AssetType", "I", false, "AssetManagement.ASSETTYPE", "ASSETTYPE", "AssetManagement.AssetType");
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
}
