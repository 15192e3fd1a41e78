// Stand-in for Welririx.Property's site link tables (other module): address-parcel (ADDRPRCLLINK),
// property-address (PROPADDRLINK), property-parcel (PROPPRCL) and property hierarchy (PROPHIER) links, each with
// its collection filtered by either side.
using System;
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
	public partial class AddressParcelLink : ModuleComponent<AddressParcelLink.AddressParcelLinkData>, IAddressParcelLink
	{
		[Serializable]
		public class AddressParcelLinkData : ModuleData<AddressParcelLinkData>
		{
			public int ADDRKEY;
			public int PRCLKEY;
		}

		private static SchemaTable m_SchemaTable;

		public AddressParcelLink() : base() { Init("ADDRPRCLLINK", "ADDRKEY", "PRCLKEY"); }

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
	}

	public interface IAddressParcelLinkCollection : IComponentCollection
	{
		int Address { get; set; }
		int Parcel { get; set; }
	}

	[Serializable]
	public partial class AddressParcelLinkCollection : ModuleCollection<AddressParcelLink.AddressParcelLinkData>, IAddressParcelLinkCollection
	{
		public AddressParcelLinkCollection() : base() { Init("ADDRPRCLLINK", "ADDRKEY", "PRCLKEY"); }

		protected override string ChildMoniker { get { return "Welririx.Property.AddressParcelLink"; } }

		public int Address { get { return _data.ADDRKEY; } set { Filter("ADDRKEY", ref _data.ADDRKEY, value); } }

		public int Parcel { get { return _data.PRCLKEY; } set { Filter("PRCLKEY", ref _data.PRCLKEY, value); } }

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
	public partial class PropertyAddressLink : ModuleComponent<PropertyAddressLink.PropertyAddressLinkData>, IPropertyAddressLink
	{
		[Serializable]
		public class PropertyAddressLinkData : ModuleData<PropertyAddressLinkData>
		{
			public int PROPKEY;
			public int ADDRKEY;
		}

		private static SchemaTable m_SchemaTable;

		public PropertyAddressLink() : base() { Init("PROPADDRLINK", "PROPKEY", "ADDRKEY"); }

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
	}

	public interface IPropertyAddressLinkCollection : IComponentCollection
	{
		int PropertyKey { get; set; }
		int AddressKey { get; set; }
	}

	[Serializable]
	public partial class PropertyAddressLinkCollection : ModuleCollection<PropertyAddressLink.PropertyAddressLinkData>, IPropertyAddressLinkCollection
	{
		public PropertyAddressLinkCollection() : base() { Init("PROPADDRLINK", "PROPKEY", "ADDRKEY"); }

		protected override string ChildMoniker { get { return "Welririx.Property.PropertyAddressLink"; } }

		public int PropertyKey { get { return _data.PROPKEY; } set { Filter("PROPKEY", ref _data.PROPKEY, value); } }

		public int AddressKey { get { return _data.ADDRKEY; } set { Filter("ADDRKEY", ref _data.ADDRKEY, value); } }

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
	public partial class Property_Parcel : ModuleComponent<Property_Parcel.Property_ParcelData>, IProperty_Parcel
	{
		[Serializable]
		public class Property_ParcelData : ModuleData<Property_ParcelData>
		{
			public int PROPKEY;
			public int PRCLKEY;
		}

		private static SchemaTable m_SchemaTable;

		public Property_Parcel() : base() { Init("PROPPRCL", "PROPKEY", "PRCLKEY"); }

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
	}

	public interface IProperty_ParcelCollection : IComponentCollection
	{
		int PropertyKey { get; set; }
		int ParcelKey { get; set; }
	}

	[Serializable]
	public partial class Property_ParcelCollection : ModuleCollection<Property_Parcel.Property_ParcelData>, IProperty_ParcelCollection
	{
		public Property_ParcelCollection() : base() { Init("PROPPRCL", "PROPKEY", "PRCLKEY"); }

		protected override string ChildMoniker { get { return "Welririx.Property.Property_Parcel"; } }

		public int PropertyKey { get { return _data.PROPKEY; } set { Filter("PROPKEY", ref _data.PROPKEY, value); } }

		public int ParcelKey { get { return _data.PRCLKEY; } set { Filter("PRCLKEY", ref _data.PRCLKEY, value); } }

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
	public partial class PropertyHierarchy : ModuleComponent<PropertyHierarchy.PropertyHierarchyData>, IPropertyHierarchy
	{
		[Serializable]
		public class PropertyHierarchyData : ModuleData<PropertyHierarchyData>
		{
			public int PARENTPROPKEY;
			public int CHILDPROPKEY;
		}

		private static SchemaTable m_SchemaTable;

		public PropertyHierarchy() : base() { Init("PROPHIER", "PARENTPROPKEY", "CHILDPROPKEY"); }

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
	}

	public interface IPropertyHierarchyCollection : IComponentCollection
	{
		int ParentProperty { get; set; }
		int ChildProperty { get; set; }
	}

	[Serializable]
	public partial class PropertyHierarchyCollection : ModuleCollection<PropertyHierarchy.PropertyHierarchyData>, IPropertyHierarchyCollection
	{
		public PropertyHierarchyCollection() : base() { Init("PROPHIER", "PARENTPROPKEY", "CHILDPROPKEY"); }

		protected override string ChildMoniker { get { return "Welririx.Property.PropertyHierarchy"; } }

		public int ParentProperty { get { return _data.PARENTPROPKEY; } set { Filter("PARENTPROPKEY", ref _data.PARENTPROPKEY, value); } }

		public int ChildProperty { get { return _data.CHILDPROPKEY; } set { Filter("CHILDPROPKEY", ref _data.CHILDPROPKEY, value); } }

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
