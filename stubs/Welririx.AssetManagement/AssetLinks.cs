// Stand-in for Welririx.AssetManagement's asset-address (ASSETADDR) and asset-property (ASSETPROP) links (other
// module), each with its collection filtered by either side.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.AssetManagement
{
	public interface IAssetAddress : IComponent
	{
		IAsset Asset { get; set; }
		Welririx.Property.IAddress Address { get; set; }
	}

	[Serializable]
	public partial class AssetAddress : ModuleComponent<AssetAddress.AssetAddressData>, IAssetAddress
	{
		[Serializable]
		public class AssetAddressData : ModuleData<AssetAddressData>
		{
			public int COMPKEY;
			public int ADDRKEY;
		}

		private static SchemaTable m_SchemaTable;

		public AssetAddress() : base() { Init("ASSETADDR", "COMPKEY", "ADDRKEY"); }

		public IAsset Asset
		{
			get { return Child<IAsset, int>("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", true, ref _data.COMPKEY, 1, c => c.AssetKey, (c, k) => c.AssetKey = k); }
			set { SetChildKey("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", true, ref _data.COMPKEY, 1, value, c => c.AssetKey); }
		}

		public Welririx.Property.IAddress Address
		{
			get { return Child<Welririx.Property.IAddress, int>("Welririx.Property.Address", "Address", "ADDRKEY", true, ref _data.ADDRKEY, 1, c => c.AddressKey, (c, k) => c.AddressKey = k); }
			set { SetChildKey("Welririx.Property.Address", "Address", "ADDRKEY", true, ref _data.ADDRKEY, 1, value, c => c.AddressKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kcompkey = Asset;
			object kaddrkey = Address;
		}

		public override void SetDefaultValues()
		{
			_data.COMPKEY = NullDefault.IntDefault;
			_data.ADDRKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("ASSETADDR", "AssetManagement", "AssetAddress", "AssetManagement", "Welririx.AssetManagement.AssetAddress", false);
				ModuleSchema.Col(t, "COMPKEY", "Asset", "I", true, "AssetManagement.COMP", "COMPKEY", "AssetManagement.Asset");
				ModuleSchema.Col(t, "ADDRKEY", "Address", "I", true, "Property.ADDRESS", "ADDRKEY", "Property.Address");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IAssetAddressCollection : IComponentCollection
	{
		int Asset { get; set; }
		int Address { get; set; }
	}

	[Serializable]
	public partial class AssetAddressCollection : ModuleCollection<AssetAddress.AssetAddressData>, IAssetAddressCollection
	{
		public AssetAddressCollection() : base() { Init("ASSETADDR", "COMPKEY", "ADDRKEY"); }

		protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetAddress"; } }

		public int Asset { get { return _data.COMPKEY; } set { Filter("COMPKEY", ref _data.COMPKEY, value); } }

		public int Address { get { return _data.ADDRKEY; } set { Filter("ADDRKEY", ref _data.ADDRKEY, value); } }

		public override void SetDefaultValues()
		{
			_data.COMPKEY = NullDefault.IntDefault;
			_data.ADDRKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return AssetAddress.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return AssetAddress.GetSchemaTable(out oTable); }
	}

	public interface IAssetProperty : IComponent
	{
		IAsset AssetKey { get; set; }
		Welririx.Property.IPropertyInformation PropertyKey { get; set; }
	}

	[Serializable]
	public partial class AssetProperty : ModuleComponent<AssetProperty.AssetPropertyData>, IAssetProperty
	{
		[Serializable]
		public class AssetPropertyData : ModuleData<AssetPropertyData>
		{
			public int COMPKEY;
			public int PROPKEY;
		}

		private static SchemaTable m_SchemaTable;

		public AssetProperty() : base() { Init("ASSETPROP", "COMPKEY", "PROPKEY"); }

		public IAsset AssetKey
		{
			get { return Child<IAsset, int>("Welririx.AssetManagement.Asset", "AssetKey", "COMPKEY", true, ref _data.COMPKEY, 1, c => c.AssetKey, (c, k) => c.AssetKey = k); }
			set { SetChildKey("Welririx.AssetManagement.Asset", "AssetKey", "COMPKEY", true, ref _data.COMPKEY, 1, value, c => c.AssetKey); }
		}

		public Welririx.Property.IPropertyInformation PropertyKey
		{
			get { return Child<Welririx.Property.IPropertyInformation, int>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", true, ref _data.PROPKEY, 1, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", true, ref _data.PROPKEY, 1, value, c => c.PropertyKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kcompkey = AssetKey;
			object kpropkey = PropertyKey;
		}

		public override void SetDefaultValues()
		{
			_data.COMPKEY = NullDefault.IntDefault;
			_data.PROPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("ASSETPROP", "AssetManagement", "AssetProperty", "AssetManagement", "Welririx.AssetManagement.AssetProperty", false);
				ModuleSchema.Col(t, "COMPKEY", "AssetKey", "I", true, "AssetManagement.COMP", "COMPKEY", "AssetManagement.Asset");
				ModuleSchema.Col(t, "PROPKEY", "PropertyKey", "I", true, "Property.PROPERTYINFORMATION", "PROPKEY", "Property.PropertyInformation");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IAssetPropertyCollection : IComponentCollection
	{
		int AssetKey { get; set; }
		int PropertyKey { get; set; }
	}

	[Serializable]
	public partial class AssetPropertyCollection : ModuleCollection<AssetProperty.AssetPropertyData>, IAssetPropertyCollection
	{
		public AssetPropertyCollection() : base() { Init("ASSETPROP", "COMPKEY", "PROPKEY"); }

		protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetProperty"; } }

		public int AssetKey { get { return _data.COMPKEY; } set { Filter("COMPKEY", ref _data.COMPKEY, value); } }

		public int PropertyKey { get { return _data.PROPKEY; } set { Filter("PROPKEY", ref _data.PROPKEY, value); } }

		public override void SetDefaultValues()
		{
			_data.COMPKEY = NullDefault.IntDefault;
			_data.PROPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return AssetProperty.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return AssetProperty.GetSchemaTable(out oTable); }
	}
}
