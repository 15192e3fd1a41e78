// Stand-in for Welririx.Property's site contact links (other module): the contacts linked to an address
// (ADDRCNTCTLINK), parcel (PRCLCNTCTLINK) or property (PROPCNTCTLINK) with the dates the link is in effect; the
// current owners of a site are the contacts of its links in effect today.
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
	public interface IAddressContactLink : IComponent
	{
		IAddress Address { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
	}

	[Serializable]
	public partial class AddressContactLink : ModuleComponent, IAddressContactLink
	{
		[Serializable]
		public class AddressContactLinkData : ComponentData<AddressContactLinkData>
		{
			public AddressContactLinkData() : base(ModuleSchema.FieldCount(typeof(AddressContactLinkData))) { }
			public int ADDRKEY;
			public int CNTCTKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(AddressContactLinkData from, AddressContactLinkData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private AddressContactLinkData _data = new AddressContactLinkData();

		public AddressContactLink() : base() { Init(); }
		public AddressContactLink(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "ADDRCNTCTLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		public IAddress Address
		{
			get { return Child<IAddress, int>("Welririx.Property.Address", "Address", "ADDRKEY", true, ref _data.ADDRKEY, 1, c => c.AddressKey, (c, k) => c.AddressKey = k); }
			set { SetChildKey("Welririx.Property.Address", "Address", "ADDRKEY", true, ref _data.ADDRKEY, 1, value, c => c.AddressKey); }
		}

		public Welririx.Resources.IContact Contact
		{
			get { return Child<Welririx.Resources.IContact, int>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", true, ref _data.CNTCTKEY, 1, c => c.ContactKey, (c, k) => c.ContactKey = k); }
			set { SetChildKey("Welririx.Resources.Contact", "Contact", "CNTCTKEY", true, ref _data.CNTCTKEY, 1, value, c => c.ContactKey); }
		}

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kaddrkey = Address;
			object kcntctkey = Contact;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("ADDRCNTCTLINK", "Property", "AddressContactLink", "Property", "Welririx.Property.AddressContactLink", false);
				ModuleSchema.Col(t, "ADDRKEY", "Address", "I", true, "Property.ADDRESS", "ADDRKEY", "Property.Address");
				ModuleSchema.Col(t, "CNTCTKEY", "Contact", "I", true, "Resources.CONTACT", "CNTCTKEY", "Resources.Contact");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	public interface IAddressContactLinkCollection : IComponentCollection
	{
		int Address { get; set; }
		int Contact { get; set; }
		Result GetCurrentOwners(ArrayList owners, int siteKey);
		Result GetCurrentOwners(ArrayList owners, int siteKey, bool currentOnly);
	}

	[Serializable]
	public partial class AddressContactLinkCollection : ModuleCollection, IAddressContactLinkCollection
	{
		private AddressContactLink.AddressContactLinkData _data = new AddressContactLink.AddressContactLinkData();

		public AddressContactLinkCollection() : base() { Init(); }
		public AddressContactLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "ADDRCNTCTLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.Property.AddressContactLink"; } }

		public int Address { get { return _data.ADDRKEY; } set { Filter("ADDRKEY", ref _data.ADDRKEY, value); } }

		public int Contact { get { return _data.CNTCTKEY; } set { Filter("CNTCTKEY", ref _data.CNTCTKEY, value); } }

		/// <summary>
		/// Adds to <paramref name="owners"/> the contact key of every owner of the site: the site's contact links that
		/// are in effect today (owners already in the list are not added twice).
		/// </summary>
		public Result GetCurrentOwners(ArrayList owners, int siteKey)
		{
			return GetCurrentOwners(owners, siteKey, true);
		}

		/// <summary>As above; <paramref name="currentOnly"/> false also takes links that are expired or not yet in effect.</summary>
		public Result GetCurrentOwners(ArrayList owners, int siteKey, bool currentOnly)
		{
			if (owners == null)
				return new Result(3001101, ResultSeverity.Error, "No owner list was given.");
			Address = siteKey;
			Result result = Load();
			if (!result.IsSuccess || result.IsNoDataFound)
				return result.IsSuccess ? Result.Success : result;
			foreach (IAddressContactLink link in this)
			{
				if (currentOnly && !link.IsEffective)
					continue;
				int contactKey = link.Contact.ContactKey;
				if (contactKey > 1 && !owners.Contains(contactKey))
					owners.Add(contactKey);
			}
			return Result.Success;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return AddressContactLink.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return AddressContactLink.GetSchemaTable(out oTable); }
	}

	public interface IParcelContactLink : IComponent
	{
		IParcel Parcel { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
	}

	[Serializable]
	public partial class ParcelContactLink : ModuleComponent, IParcelContactLink
	{
		[Serializable]
		public class ParcelContactLinkData : ComponentData<ParcelContactLinkData>
		{
			public ParcelContactLinkData() : base(ModuleSchema.FieldCount(typeof(ParcelContactLinkData))) { }
			public int PRCLKEY;
			public int CNTCTKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(ParcelContactLinkData from, ParcelContactLinkData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private ParcelContactLinkData _data = new ParcelContactLinkData();

		public ParcelContactLink() : base() { Init(); }
		public ParcelContactLink(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PRCLCNTCTLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "PRCLKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		public IParcel Parcel
		{
			get { return Child<IParcel, int>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", true, ref _data.PRCLKEY, 1, c => c.ParcelKey, (c, k) => c.ParcelKey = k); }
			set { SetChildKey("Welririx.Property.Parcel", "Parcel", "PRCLKEY", true, ref _data.PRCLKEY, 1, value, c => c.ParcelKey); }
		}

		public Welririx.Resources.IContact Contact
		{
			get { return Child<Welririx.Resources.IContact, int>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", true, ref _data.CNTCTKEY, 1, c => c.ContactKey, (c, k) => c.ContactKey = k); }
			set { SetChildKey("Welririx.Resources.Contact", "Contact", "CNTCTKEY", true, ref _data.CNTCTKEY, 1, value, c => c.ContactKey); }
		}

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kprclkey = Parcel;
			object kcntctkey = Contact;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PRCLKEY = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PRCLCNTCTLINK", "Property", "ParcelContactLink", "Property", "Welririx.Property.ParcelContactLink", false);
				ModuleSchema.Col(t, "PRCLKEY", "Parcel", "I", true, "Property.PARCEL", "PRCLKEY", "Property.Parcel");
				ModuleSchema.Col(t, "CNTCTKEY", "Contact", "I", true, "Resources.CONTACT", "CNTCTKEY", "Resources.Contact");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	public interface IParcelContactLinkCollection : IComponentCollection
	{
		int Parcel { get; set; }
		int Contact { get; set; }
		Result GetCurrentOwners(ArrayList owners, int siteKey);
		Result GetCurrentOwners(ArrayList owners, int siteKey, bool currentOnly);
	}

	[Serializable]
	public partial class ParcelContactLinkCollection : ModuleCollection, IParcelContactLinkCollection
	{
		private ParcelContactLink.ParcelContactLinkData _data = new ParcelContactLink.ParcelContactLinkData();

		public ParcelContactLinkCollection() : base() { Init(); }
		public ParcelContactLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PRCLCNTCTLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "PRCLKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.Property.ParcelContactLink"; } }

		public int Parcel { get { return _data.PRCLKEY; } set { Filter("PRCLKEY", ref _data.PRCLKEY, value); } }

		public int Contact { get { return _data.CNTCTKEY; } set { Filter("CNTCTKEY", ref _data.CNTCTKEY, value); } }

		/// <summary>
		/// Adds to <paramref name="owners"/> the contact key of every owner of the site: the site's contact links that
		/// are in effect today (owners already in the list are not added twice).
		/// </summary>
		public Result GetCurrentOwners(ArrayList owners, int siteKey)
		{
			return GetCurrentOwners(owners, siteKey, true);
		}

		/// <summary>As above; <paramref name="currentOnly"/> false also takes links that are expired or not yet in effect.</summary>
		public Result GetCurrentOwners(ArrayList owners, int siteKey, bool currentOnly)
		{
			if (owners == null)
				return new Result(3001101, ResultSeverity.Error, "No owner list was given.");
			Parcel = siteKey;
			Result result = Load();
			if (!result.IsSuccess || result.IsNoDataFound)
				return result.IsSuccess ? Result.Success : result;
			foreach (IParcelContactLink link in this)
			{
				if (currentOnly && !link.IsEffective)
					continue;
				int contactKey = link.Contact.ContactKey;
				if (contactKey > 1 && !owners.Contains(contactKey))
					owners.Add(contactKey);
			}
			return Result.Success;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PRCLKEY = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return ParcelContactLink.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return ParcelContactLink.GetSchemaTable(out oTable); }
	}

	public interface IPropertyInformationContact : IComponent
	{
		IPropertyInformation PropertyKey { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
	}

	[Serializable]
	public partial class PropertyInformationContact : ModuleComponent, IPropertyInformationContact
	{
		[Serializable]
		public class PropertyInformationContactData : ComponentData<PropertyInformationContactData>
		{
			public PropertyInformationContactData() : base(ModuleSchema.FieldCount(typeof(PropertyInformationContactData))) { }
			public int PROPKEY;
			public int CNTCTKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(PropertyInformationContactData from, PropertyInformationContactData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private PropertyInformationContactData _data = new PropertyInformationContactData();

		public PropertyInformationContact() : base() { Init(); }
		public PropertyInformationContact(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROPCNTCTLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		public IPropertyInformation PropertyKey
		{
			get { return Child<IPropertyInformation, int>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", true, ref _data.PROPKEY, 1, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", true, ref _data.PROPKEY, 1, value, c => c.PropertyKey); }
		}

		public Welririx.Resources.IContact Contact
		{
			get { return Child<Welririx.Resources.IContact, int>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", true, ref _data.CNTCTKEY, 1, c => c.ContactKey, (c, k) => c.ContactKey = k); }
			set { SetChildKey("Welririx.Resources.Contact", "Contact", "CNTCTKEY", true, ref _data.CNTCTKEY, 1, value, c => c.ContactKey); }
		}

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kpropkey = PropertyKey;
			object kcntctkey = Contact;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PROPKEY = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROPCNTCTLINK", "Property", "PropertyInformationContact", "Property", "Welririx.Property.PropertyInformationContact", false);
				ModuleSchema.Col(t, "PROPKEY", "PropertyKey", "I", true, "Property.PROPERTYINFORMATION", "PROPKEY", "Property.PropertyInformation");
				ModuleSchema.Col(t, "CNTCTKEY", "Contact", "I", true, "Resources.CONTACT", "CNTCTKEY", "Resources.Contact");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}

	public interface IPropertyInformationContactCollection : IComponentCollection
	{
		int PropertyKey { get; set; }
		int Contact { get; set; }
		Result GetCurrentOwners(ArrayList owners, int siteKey);
		Result GetCurrentOwners(ArrayList owners, int siteKey, bool currentOnly);
	}

	[Serializable]
	public partial class PropertyInformationContactCollection : ModuleCollection, IPropertyInformationContactCollection
	{
		private PropertyInformationContact.PropertyInformationContactData _data = new PropertyInformationContact.PropertyInformationContactData();

		public PropertyInformationContactCollection() : base() { Init(); }
		public PropertyInformationContactCollection(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROPCNTCTLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.Property.PropertyInformationContact"; } }

		public int PropertyKey { get { return _data.PROPKEY; } set { Filter("PROPKEY", ref _data.PROPKEY, value); } }

		public int Contact { get { return _data.CNTCTKEY; } set { Filter("CNTCTKEY", ref _data.CNTCTKEY, value); } }

		/// <summary>
		/// Adds to <paramref name="owners"/> the contact key of every owner of the site: the site's contact links that
		/// are in effect today (owners already in the list are not added twice).
		/// </summary>
		public Result GetCurrentOwners(ArrayList owners, int siteKey)
		{
			return GetCurrentOwners(owners, siteKey, true);
		}

		/// <summary>As above; <paramref name="currentOnly"/> false also takes links that are expired or not yet in effect.</summary>
		public Result GetCurrentOwners(ArrayList owners, int siteKey, bool currentOnly)
		{
			if (owners == null)
				return new Result(3001101, ResultSeverity.Error, "No owner list was given.");
			PropertyKey = siteKey;
			Result result = Load();
			if (!result.IsSuccess || result.IsNoDataFound)
				return result.IsSuccess ? Result.Success : result;
			foreach (IPropertyInformationContact link in this)
			{
				if (currentOnly && !link.IsEffective)
					continue;
				int contactKey = link.Contact.ContactKey;
				if (contactKey > 1 && !owners.Contains(contactKey))
					owners.Add(contactKey);
			}
			return Result.Success;
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PROPKEY = NullDefault.IntDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return PropertyInformationContact.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return PropertyInformationContact.GetSchemaTable(out oTable); }
	}
}
