// Stand-in for Welririx.Property's site contact links (other module): the contacts linked to an address
// (ADDRCNTCTLINK), parcel (PRCLCNTCTLINK) or property (PROPCNTCTLINK) with the dates the link is in effect; the
// current owners of a site are the contacts of its links in effect today.
// The contact, dates and owners they share are in SiteContactLink (Welririx.ModuleStandIns/ContactLinkStandIn.cs).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Property
{
	public interface IAddressContactLink : ISiteContactLink
	{
	}

	[Serializable]
	public partial class AddressContactLink : SiteContactLink<AddressContactLink.AddressContactLinkData>, IAddressContactLink
	{
		[Serializable]
		public class AddressContactLinkData : SiteContactLinkData<AddressContactLinkData>
		{
			public int ADDRKEY;
		}

		private static SchemaTable m_SchemaTable;

		public AddressContactLink() : base() { Init("ADDRCNTCTLINK", "ADDRKEY", "CNTCTKEY"); }

		public IAddress Address
		{
			get { return Child<IAddress, int>("Welririx.Property.Address", "Address", "ADDRKEY", true, ref _data.ADDRKEY, 1, c => c.AddressKey, (c, k) => c.AddressKey = k); }
			set { SetChildKey("Welririx.Property.Address", "Address", "ADDRKEY", true, ref _data.ADDRKEY, 1, value, c => c.AddressKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kaddrkey = Address;
			base.SyncChildKeys();
		}

		public override void SetDefaultValues()
		{
			_data.ADDRKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("ADDRCNTCTLINK", "Property", "AddressContactLink", "Property", "Welririx.Property.AddressContactLink", false);
				ModuleSchema.Col(t, "ADDRKEY", "Address", "I", true, "Property.ADDRESS", "ADDRKEY", "Property.Address");
				AddContactColumns(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IAddressContactLinkCollection : ISiteContactLinkCollection
	{
	}

	[Serializable]
	public partial class AddressContactLinkCollection : SiteContactLinkCollection<AddressContactLink.AddressContactLinkData>, IAddressContactLinkCollection
	{
		public AddressContactLinkCollection() : base() { Init("ADDRCNTCTLINK", "ADDRKEY", "CNTCTKEY"); }

		protected override string ChildMoniker { get { return "Welririx.Property.AddressContactLink"; } }

		public int Address { get { return _data.ADDRKEY; } set { Filter("ADDRKEY", ref _data.ADDRKEY, value); } }

		protected override void FilterSite(int siteKey) { Address = siteKey; }

		public override void SetDefaultValues()
		{
			_data.ADDRKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return AddressContactLink.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return AddressContactLink.GetSchemaTable(out oTable); }
	}

	public interface IParcelContactLink : ISiteContactLink
	{
	}

	[Serializable]
	public partial class ParcelContactLink : SiteContactLink<ParcelContactLink.ParcelContactLinkData>, IParcelContactLink
	{
		[Serializable]
		public class ParcelContactLinkData : SiteContactLinkData<ParcelContactLinkData>
		{
			public int PRCLKEY;
		}

		private static SchemaTable m_SchemaTable;

		public ParcelContactLink() : base() { Init("PRCLCNTCTLINK", "PRCLKEY", "CNTCTKEY"); }

		public IParcel Parcel
		{
			get { return Child<IParcel, int>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", true, ref _data.PRCLKEY, 1, c => c.ParcelKey, (c, k) => c.ParcelKey = k); }
			set { SetChildKey("Welririx.Property.Parcel", "Parcel", "PRCLKEY", true, ref _data.PRCLKEY, 1, value, c => c.ParcelKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kprclkey = Parcel;
			base.SyncChildKeys();
		}

		public override void SetDefaultValues()
		{
			_data.PRCLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PRCLCNTCTLINK", "Property", "ParcelContactLink", "Property", "Welririx.Property.ParcelContactLink", false);
				ModuleSchema.Col(t, "PRCLKEY", "Parcel", "I", true, "Property.PARCEL", "PRCLKEY", "Property.Parcel");
				AddContactColumns(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IParcelContactLinkCollection : ISiteContactLinkCollection
	{
	}

	[Serializable]
	public partial class ParcelContactLinkCollection : SiteContactLinkCollection<ParcelContactLink.ParcelContactLinkData>, IParcelContactLinkCollection
	{
		public ParcelContactLinkCollection() : base() { Init("PRCLCNTCTLINK", "PRCLKEY", "CNTCTKEY"); }

		protected override string ChildMoniker { get { return "Welririx.Property.ParcelContactLink"; } }

		public int Parcel { get { return _data.PRCLKEY; } set { Filter("PRCLKEY", ref _data.PRCLKEY, value); } }

		protected override void FilterSite(int siteKey) { Parcel = siteKey; }

		public override void SetDefaultValues()
		{
			_data.PRCLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return ParcelContactLink.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return ParcelContactLink.GetSchemaTable(out oTable); }
	}

	public interface IPropertyInformationContact : ISiteContactLink
	{
	}

	[Serializable]
	public partial class PropertyInformationContact : SiteContactLink<PropertyInformationContact.PropertyInformationContactData>, IPropertyInformationContact
	{
		[Serializable]
		public class PropertyInformationContactData : SiteContactLinkData<PropertyInformationContactData>
		{
			public int PROPKEY;
		}

		private static SchemaTable m_SchemaTable;

		public PropertyInformationContact() : base() { Init("PROPCNTCTLINK", "PROPKEY", "CNTCTKEY"); }

		public IPropertyInformation PropertyKey
		{
			get { return Child<IPropertyInformation, int>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", true, ref _data.PROPKEY, 1, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", true, ref _data.PROPKEY, 1, value, c => c.PropertyKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kpropkey = PropertyKey;
			base.SyncChildKeys();
		}

		public override void SetDefaultValues()
		{
			_data.PROPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROPCNTCTLINK", "Property", "PropertyInformationContact", "Property", "Welririx.Property.PropertyInformationContact", false);
				ModuleSchema.Col(t, "PROPKEY", "PropertyKey", "I", true, "Property.PROPERTYINFORMATION", "PROPKEY", "Property.PropertyInformation");
				AddContactColumns(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IPropertyInformationContactCollection : ISiteContactLinkCollection
	{
	}

	[Serializable]
	public partial class PropertyInformationContactCollection : SiteContactLinkCollection<PropertyInformationContact.PropertyInformationContactData>, IPropertyInformationContactCollection
	{
		public PropertyInformationContactCollection() : base() { Init("PROPCNTCTLINK", "PROPKEY", "CNTCTKEY"); }

		protected override string ChildMoniker { get { return "Welririx.Property.PropertyInformationContact"; } }

		public int PropertyKey { get { return _data.PROPKEY; } set { Filter("PROPKEY", ref _data.PROPKEY, value); } }

		protected override void FilterSite(int siteKey) { PropertyKey = siteKey; }

		public override void SetDefaultValues()
		{
			_data.PROPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return PropertyInformationContact.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return PropertyInformationContact.GetSchemaTable(out oTable); }
	}
}
