// Stand-in for Welririx.Property's site link tables (other module): address-parcel (ADDRPRCLLINK),
// property-address (PROPADDRLINK), property-parcel (PROPPRCL) and property hierarchy (PROPHIER) links, each with
// its collection filtered by either side.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Property
{
	public interface IAddressParcelLink : IComponent
	{
		IAddress Address { get; set; }
		IParcel Parcel { get; set; }
	}

	[Serializable]
	public partial class AddressParcelLink : ModuleComponent, IAddressParcelLink
	{
		[Serializable]
		public class AddressParcelLinkData : ComponentData<AddressParcelLinkData>
		{
			public AddressParcelLinkData() : base(ModuleSchema.FieldCount(typeof(AddressParcelLinkData))) { }
			public int ADDRKEY;
			public int PRCLKEY;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(AddressParcelLinkData from, AddressParcelLinkData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private AddressParcelLinkData _data = new AddressParcelLinkData();

		public AddressParcelLink() : base() { Init(); }
		public AddressParcelLink(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "ADDRPRCLLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PRCLKEY"));
			SetDefaultValues();
		}

		public IAddress Address
		{
			get { return Child<IAddress, int>("Welririx.Property.Address", "Address", "ADDRKEY", true, ref _data.ADDRKEY, 1, c => c.AddressKey, (c, k) => c.AddressKey = k); }
			set { SetChildKey("Welririx.Property.Address", "Address", "ADDRKEY", true, ref _data.ADDRKEY, 1, value, c => c.AddressKey); }
		}

		public IParcel Parcel
		{
			get { return Child<IParcel, int>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", true, ref _data.PRCLKEY, 1, c => c.ParcelKey, (c, k) => c.ParcelKey = k); }
			set { SetChildKey("Welririx.Property.Parcel", "Parcel", "PRCLKEY", true, ref _data.PRCLKEY, 1, value, c => c.ParcelKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kaddrkey = Address;
			object kprclkey = Parcel;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.PRCLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("ADDRPRCLLINK", "Property", "AddressParcelLink", "Property", "Welririx.Property.AddressParcelLink", false);
				ModuleSchema.Col(t, "ADDRKEY", "Address", "I", true, "Property.ADDRESS", "ADDRKEY", "Property.Address");
				ModuleSchema.Col(t, "PRCLKEY", "Parcel", "I", true, "Property.PARCEL", "PRCLKEY", "Property.Parcel");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	public interface IAddressParcelLinkCollection : IComponentCollection
	{
		int Address { get; set; }
		int Parcel { get; set; }
	}

	[Serializable]
	public partial class AddressParcelLinkCollection : ModuleCollection, IAddressParcelLinkCollection
	{
		private AddressParcelLink.AddressParcelLinkData _data = new AddressParcelLink.AddressParcelLinkData();

		public AddressParcelLinkCollection() : base() { Init(); }
		public AddressParcelLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "ADDRPRCLLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PRCLKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.Property.AddressParcelLink"; } }

		public int Address { get { return _data.ADDRKEY; } set { Filter("ADDRKEY", ref _data.ADDRKEY, value); } }

		public int Parcel { get { return _data.PRCLKEY; } set { Filter("PRCLKEY", ref _data.PRCLKEY, value); } }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.PRCLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return AddressParcelLink.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return AddressParcelLink.GetSchemaTable(out oTable); }
	}

	public interface IPropertyAddressLink : IComponent
	{
		IPropertyInformation PropertyKey { get; set; }
		IAddress AddressKey { get; set; }
	}

	[Serializable]
	public partial class PropertyAddressLink : ModuleComponent, IPropertyAddressLink
	{
		[Serializable]
		public class PropertyAddressLinkData : ComponentData<PropertyAddressLinkData>
		{
			public PropertyAddressLinkData() : base(ModuleSchema.FieldCount(typeof(PropertyAddressLinkData))) { }
			public int PROPKEY;
			public int ADDRKEY;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(PropertyAddressLinkData from, PropertyAddressLinkData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private PropertyAddressLinkData _data = new PropertyAddressLinkData();

		public PropertyAddressLink() : base() { Init(); }
		public PropertyAddressLink(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROPADDRLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			SetDefaultValues();
		}

		public IPropertyInformation PropertyKey
		{
			get { return Child<IPropertyInformation, int>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", true, ref _data.PROPKEY, 1, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", true, ref _data.PROPKEY, 1, value, c => c.PropertyKey); }
		}

		public IAddress AddressKey
		{
			get { return Child<IAddress, int>("Welririx.Property.Address", "AddressKey", "ADDRKEY", true, ref _data.ADDRKEY, 1, c => c.AddressKey, (c, k) => c.AddressKey = k); }
			set { SetChildKey("Welririx.Property.Address", "AddressKey", "ADDRKEY", true, ref _data.ADDRKEY, 1, value, c => c.AddressKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kpropkey = PropertyKey;
			object kaddrkey = AddressKey;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PROPKEY = NullDefault.IntDefault;
			_data.ADDRKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROPADDRLINK", "Property", "PropertyAddressLink", "Property", "Welririx.Property.PropertyAddressLink", false);
				ModuleSchema.Col(t, "PROPKEY", "PropertyKey", "I", true, "Property.PROPERTYINFORMATION", "PROPKEY", "Property.PropertyInformation");
				ModuleSchema.Col(t, "ADDRKEY", "AddressKey", "I", true, "Property.ADDRESS", "ADDRKEY", "Property.Address");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	public interface IPropertyAddressLinkCollection : IComponentCollection
	{
		int PropertyKey { get; set; }
		int AddressKey { get; set; }
	}

	[Serializable]
	public partial class PropertyAddressLinkCollection : ModuleCollection, IPropertyAddressLinkCollection
	{
		private PropertyAddressLink.PropertyAddressLinkData _data = new PropertyAddressLink.PropertyAddressLinkData();

		public PropertyAddressLinkCollection() : base() { Init(); }
		public PropertyAddressLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROPADDRLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.Property.PropertyAddressLink"; } }

		public int PropertyKey { get { return _data.PROPKEY; } set { Filter("PROPKEY", ref _data.PROPKEY, value); } }

		public int AddressKey { get { return _data.ADDRKEY; } set { Filter("ADDRKEY", ref _data.ADDRKEY, value); } }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PROPKEY = NullDefault.IntDefault;
			_data.ADDRKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return PropertyAddressLink.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return PropertyAddressLink.GetSchemaTable(out oTable); }
	}

	public interface IProperty_Parcel : IComponent
	{
		IPropertyInformation PropertyKey { get; set; }
		IParcel ParcelKey { get; set; }
	}

	[Serializable]
	public partial class Property_Parcel : ModuleComponent, IProperty_Parcel
	{
		[Serializable]
		public class Property_ParcelData : ComponentData<Property_ParcelData>
		{
			public Property_ParcelData() : base(ModuleSchema.FieldCount(typeof(Property_ParcelData))) { }
			public int PROPKEY;
			public int PRCLKEY;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(Property_ParcelData from, Property_ParcelData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private Property_ParcelData _data = new Property_ParcelData();

		public Property_Parcel() : base() { Init(); }
		public Property_Parcel(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROPPRCL";
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PRCLKEY"));
			SetDefaultValues();
		}

		public IPropertyInformation PropertyKey
		{
			get { return Child<IPropertyInformation, int>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", true, ref _data.PROPKEY, 1, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", true, ref _data.PROPKEY, 1, value, c => c.PropertyKey); }
		}

		public IParcel ParcelKey
		{
			get { return Child<IParcel, int>("Welririx.Property.Parcel", "ParcelKey", "PRCLKEY", true, ref _data.PRCLKEY, 1, c => c.ParcelKey, (c, k) => c.ParcelKey = k); }
			set { SetChildKey("Welririx.Property.Parcel", "ParcelKey", "PRCLKEY", true, ref _data.PRCLKEY, 1, value, c => c.ParcelKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kpropkey = PropertyKey;
			object kprclkey = ParcelKey;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PROPKEY = NullDefault.IntDefault;
			_data.PRCLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROPPRCL", "Property", "Property_Parcel", "Property", "Welririx.Property.Property_Parcel", false);
				ModuleSchema.Col(t, "PROPKEY", "PropertyKey", "I", true, "Property.PROPERTYINFORMATION", "PROPKEY", "Property.PropertyInformation");
				ModuleSchema.Col(t, "PRCLKEY", "ParcelKey", "I", true, "Property.PARCEL", "PRCLKEY", "Property.Parcel");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	public interface IProperty_ParcelCollection : IComponentCollection
	{
		int PropertyKey { get; set; }
		int ParcelKey { get; set; }
	}

	[Serializable]
	public partial class Property_ParcelCollection : ModuleCollection, IProperty_ParcelCollection
	{
		private Property_Parcel.Property_ParcelData _data = new Property_Parcel.Property_ParcelData();

		public Property_ParcelCollection() : base() { Init(); }
		public Property_ParcelCollection(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROPPRCL";
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "PRCLKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.Property.Property_Parcel"; } }

		public int PropertyKey { get { return _data.PROPKEY; } set { Filter("PROPKEY", ref _data.PROPKEY, value); } }

		public int ParcelKey { get { return _data.PRCLKEY; } set { Filter("PRCLKEY", ref _data.PRCLKEY, value); } }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PROPKEY = NullDefault.IntDefault;
			_data.PRCLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return Property_Parcel.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return Property_Parcel.GetSchemaTable(out oTable); }
	}

	public interface IPropertyHierarchy : IComponent
	{
		IPropertyInformation ParentProperty { get; set; }
		IPropertyInformation ChildProperty { get; set; }
	}

	[Serializable]
	public partial class PropertyHierarchy : ModuleComponent, IPropertyHierarchy
	{
		[Serializable]
		public class PropertyHierarchyData : ComponentData<PropertyHierarchyData>
		{
			public PropertyHierarchyData() : base(ModuleSchema.FieldCount(typeof(PropertyHierarchyData))) { }
			public int PARENTPROPKEY;
			public int CHILDPROPKEY;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(PropertyHierarchyData from, PropertyHierarchyData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private PropertyHierarchyData _data = new PropertyHierarchyData();

		public PropertyHierarchy() : base() { Init(); }
		public PropertyHierarchy(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROPHIER";
			KeyColumns.Add(new DBRef(m_sTableName, "PARENTPROPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "CHILDPROPKEY"));
			SetDefaultValues();
		}

		public IPropertyInformation ParentProperty
		{
			get { return Child<IPropertyInformation, int>("Welririx.Property.PropertyInformation", "ParentProperty", "PARENTPROPKEY", true, ref _data.PARENTPROPKEY, 1, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "ParentProperty", "PARENTPROPKEY", true, ref _data.PARENTPROPKEY, 1, value, c => c.PropertyKey); }
		}

		public IPropertyInformation ChildProperty
		{
			get { return Child<IPropertyInformation, int>("Welririx.Property.PropertyInformation", "ChildProperty", "CHILDPROPKEY", true, ref _data.CHILDPROPKEY, 1, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "ChildProperty", "CHILDPROPKEY", true, ref _data.CHILDPROPKEY, 1, value, c => c.PropertyKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kparentpropkey = ParentProperty;
			object kchildpropkey = ChildProperty;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PARENTPROPKEY = NullDefault.IntDefault;
			_data.CHILDPROPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROPHIER", "Property", "PropertyHierarchy", "Property", "Welririx.Property.PropertyHierarchy", false);
				ModuleSchema.Col(t, "PARENTPROPKEY", "ParentProperty", "I", true, "Property.PROPERTYINFORMATION", "PROPKEY", "Property.PropertyInformation");
				ModuleSchema.Col(t, "CHILDPROPKEY", "ChildProperty", "I", true, "Property.PROPERTYINFORMATION", "PROPKEY", "Property.PropertyInformation");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	public interface IPropertyHierarchyCollection : IComponentCollection
	{
		int ParentProperty { get; set; }
		int ChildProperty { get; set; }
	}

	[Serializable]
	public partial class PropertyHierarchyCollection : ModuleCollection, IPropertyHierarchyCollection
	{
		private PropertyHierarchy.PropertyHierarchyData _data = new PropertyHierarchy.PropertyHierarchyData();

		public PropertyHierarchyCollection() : base() { Init(); }
		public PropertyHierarchyCollection(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROPHIER";
			KeyColumns.Add(new DBRef(m_sTableName, "PARENTPROPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "CHILDPROPKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.Property.PropertyHierarchy"; } }

		public int ParentProperty { get { return _data.PARENTPROPKEY; } set { Filter("PARENTPROPKEY", ref _data.PARENTPROPKEY, value); } }

		public int ChildProperty { get { return _data.CHILDPROPKEY; } set { Filter("CHILDPROPKEY", ref _data.CHILDPROPKEY, value); } }

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PARENTPROPKEY = NullDefault.IntDefault;
			_data.CHILDPROPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return PropertyHierarchy.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return PropertyHierarchy.GetSchemaTable(out oTable); }
	}
}
