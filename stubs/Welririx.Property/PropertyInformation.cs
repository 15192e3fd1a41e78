// Stand-in for Welririx.Property's PropertyInformation (other module): a property (Property.PROPERTYINFORMATION,
// key PROPKEY) with ID, name and dates; its parcel/address links and parent/child properties are child collections.
using System;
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
		DateTime ExpireDate { get; set; }
		IProperty_ParcelCollection Property_Parcels { get; }
		IPropertyAddressLinkCollection PropertyAddressLinks { get; }
		IPropertyHierarchyCollection PropertyParents { get; }
		IPropertyHierarchyCollection PropertyChildren { get; }
		bool IsCurrent { get; }
	}

	[Serializable]
	public partial class PropertyInformation : ModuleComponent<PropertyInformation.PropertyInformationData>, IPropertyInformation
	{
		[Serializable]
		public class PropertyInformationData : ModuleData<PropertyInformationData>
		{
			public int PROPKEY;
			public string PROPID;
			public string PROPNAME;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
		}

		private static SchemaTable m_SchemaTable;

		public PropertyInformation() : base() { InitWithID("PROPERTYINFORMATION", "PROPKEY", "PROPID"); }

		public int PropertyKey { get { return _data.PROPKEY; } set { Write("PROPKEY", ref _data.PROPKEY, value, true); } }

		public string PropertyID { get { return Read("PROPID", ref _data.PROPID); } set { Write("PROPID", ref _data.PROPID, value); } }

		public string PropertyName { get { return Read("PROPNAME", ref _data.PROPNAME); } set { Write("PROPNAME", ref _data.PROPNAME, value); } }

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		public IProperty_ParcelCollection Property_Parcels
		{
			get { return ChildCollection<IProperty_ParcelCollection>("Welririx.Property.Property_ParcelCollection", "Property_Parcels", () => PropertyKey, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
		}

		public IPropertyAddressLinkCollection PropertyAddressLinks
		{
			get { return ChildCollection<IPropertyAddressLinkCollection>("Welririx.Property.PropertyAddressLinkCollection", "PropertyAddressLinks", () => PropertyKey, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
		}

		public IPropertyHierarchyCollection PropertyParents
		{
			get { return ChildCollection<IPropertyHierarchyCollection>("Welririx.Property.PropertyHierarchyCollection", "PropertyParents", () => PropertyKey, c => c.ChildProperty, (c, k) => c.ChildProperty = k); }
		}

		public IPropertyHierarchyCollection PropertyChildren
		{
			get { return ChildCollection<IPropertyHierarchyCollection>("Welririx.Property.PropertyHierarchyCollection", "PropertyChildren", () => PropertyKey, c => c.ParentProperty, (c, k) => c.ParentProperty = k); }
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
	}
}
