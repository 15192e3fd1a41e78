// Stand-in for Welririx.Property's PropertyInformation (other module): a property (Property.PROPERTYINFORMATION,
// key PROPKEY) with ID, name and dates; its parcel/address links and parent/child properties are child collections.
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
	public interface IPropertyInformationBase : IComponent
	{
		int PropertyKey { get; set; }
	}

	public interface IPropertyInformation : IPropertyInformationBase
	{
		string PropertyID { get; set; }
		string PropertyName { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		IProperty_ParcelCollection Property_Parcels { get; }
		IPropertyAddressLinkCollection PropertyAddressLinks { get; }
		IPropertyHierarchyCollection PropertyParents { get; }
		IPropertyHierarchyCollection PropertyChildren { get; }
		bool IsCurrent { get; }
	}

	[Serializable]
	public partial class PropertyInformation : ModuleComponent, IPropertyInformation
	{
		[Serializable]
		public class PropertyInformationData : ComponentData<PropertyInformationData>
		{
			public PropertyInformationData() : base(ModuleSchema.FieldCount(typeof(PropertyInformationData))) { }
			public int PROPKEY;
			public string PROPID;
			public string PROPNAME;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public override int GetColumnIndex(string name) { return ModuleSchema.IndexOf(GetType(), name); }
			protected override void Copy(PropertyInformationData from, PropertyInformationData to) { ModuleSchema.CopyFields(from, to); }
		}

		private static SchemaTable m_SchemaTable;
		private PropertyInformationData _data = new PropertyInformationData();

		public PropertyInformation() : base() { Init(); }
		public PropertyInformation(SerializationInfo info, StreamingContext context) : base(info, context) { Init(); }

		private void Init()
		{
			m_sTableName = "PROPERTYINFORMATION";
			KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PROPID"));
			SetDefaultValues();
		}

		public int PropertyKey { get { return _data.PROPKEY; } set { Write("PROPKEY", ref _data.PROPKEY, value, true); } }

		public string PropertyID { get { return Read("PROPID", ref _data.PROPID); } set { Write("PROPID", ref _data.PROPID, value); } }

		public string PropertyName { get { return Read("PROPNAME", ref _data.PROPNAME); } set { Write("PROPNAME", ref _data.PROPNAME, value); } }

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		public IProperty_ParcelCollection Property_Parcels
		{
			get
			{
				IComponent child = null;
				Result result = GetChild("Welririx.Property.Property_ParcelCollection", "Property_Parcels", ref child, true);
				IProperty_ParcelCollection coll = child as IProperty_ParcelCollection;
				if (coll != null && (result[0].Code == 30 || coll.PropertyKey != PropertyKey))
					coll.PropertyKey = PropertyKey;
				return coll;
			}
		}

		public IPropertyAddressLinkCollection PropertyAddressLinks
		{
			get
			{
				IComponent child = null;
				Result result = GetChild("Welririx.Property.PropertyAddressLinkCollection", "PropertyAddressLinks", ref child, true);
				IPropertyAddressLinkCollection coll = child as IPropertyAddressLinkCollection;
				if (coll != null && (result[0].Code == 30 || coll.PropertyKey != PropertyKey))
					coll.PropertyKey = PropertyKey;
				return coll;
			}
		}

		public IPropertyHierarchyCollection PropertyParents
		{
			get
			{
				IComponent child = null;
				Result result = GetChild("Welririx.Property.PropertyHierarchyCollection", "PropertyParents", ref child, true);
				IPropertyHierarchyCollection coll = child as IPropertyHierarchyCollection;
				if (coll != null && (result[0].Code == 30 || coll.ChildProperty != PropertyKey))
					coll.ChildProperty = PropertyKey;
				return coll;
			}
		}

		public IPropertyHierarchyCollection PropertyChildren
		{
			get
			{
				IComponent child = null;
				Result result = GetChild("Welririx.Property.PropertyHierarchyCollection", "PropertyChildren", ref child, true);
				IPropertyHierarchyCollection coll = child as IPropertyHierarchyCollection;
				if (coll != null && (result[0].Code == 30 || coll.ParentProperty != PropertyKey))
					coll.ParentProperty = PropertyKey;
				return coll;
			}
		}

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>Current: not expired and already effective (by EFFDATE/EXPDATE), and not the null record.</summary>
		public bool IsCurrent
		{
			get { return !IsNullRec && ModuleSchema.IsInEffect(EffectiveDate, ExpireDate); }
		}

		public override IComponentData UnderlyingDataStore { get { return _data; } }
		public override string SystemLicense { get { return "Property"; } }

		public override void SetDefaultValues()
		{
			_data.PROPKEY = NullDefault.IntDefault;
			_data.PROPID = NullDefault.StringDefault;
			_data.PROPNAME = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PROPERTYINFORMATION", "Property", "PropertyInformation", "Property", "Welririx.Property.PropertyInformation", true);
				ModuleSchema.Col(t, "PROPKEY", "PropertyKey", "I", true);
				ModuleSchema.Col(t, "PROPID", "PropertyID", "V");
				ModuleSchema.Col(t, "PROPNAME", "PropertyName", "V");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return GetSchemaTable(out oTable); }
	}
}
