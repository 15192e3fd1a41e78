// Stand-in for Welririx.Property's PropertyGroup and PropertyOccupancy (other module): a named group of properties
// (Property.PGROUP, key GROUPKEY) and an occupancy of a property (Property.POCCUP, key POCCUPKEY).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Property
{
	public interface IPropertyGroupBase : IComponent
	{
		int GroupKey { get; set; }
	}

	public interface IPropertyGroup : IPropertyGroupBase
	{
	}

	[Serializable]
	public partial class PropertyGroup : ModuleComponent<PropertyGroup.PropertyGroupData>, IPropertyGroup
	{
		[Serializable]
		public class PropertyGroupData : ModuleData<PropertyGroupData>
		{
			public int GROUPKEY;
			public string GROUPNAME;
		}

		private static SchemaTable m_SchemaTable;

		public PropertyGroup() : base() { Init("PGROUP", "GROUPKEY"); }

		public int GroupKey { get { return _data.GROUPKEY; } set { Write("GROUPKEY", ref _data.GROUPKEY, value, true); } }

		public override void SetDefaultValues()
		{
			_data.GROUPKEY = NullDefault.IntDefault;
			_data.GROUPNAME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PGROUP", "Property", "PropertyGroup", "Property", "Welririx.Property.PropertyGroup", true);
				ModuleSchema.Col(t, "GROUPKEY", "GroupKey", "I", true);
				ModuleSchema.Col(t, "GROUPNAME", "GroupName", "V");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IPropertyOccupancyBase : IComponent
	{
		int PropertyOccupancyKey { get; set; }
	}

	public interface IPropertyOccupancy : IPropertyOccupancyBase
	{
	}

	[Serializable]
	public partial class PropertyOccupancy : ModuleComponent<PropertyOccupancy.PropertyOccupancyData>, IPropertyOccupancy
	{
		[Serializable]
		public class PropertyOccupancyData : ModuleData<PropertyOccupancyData>
		{
			public int POCCUPKEY;
			public int PROPKEY;
			public string OCCUPANT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
		}

		private static SchemaTable m_SchemaTable;

		public PropertyOccupancy() : base() { Init("POCCUP", "POCCUPKEY"); }

		public int PropertyOccupancyKey { get { return _data.POCCUPKEY; } set { Write("POCCUPKEY", ref _data.POCCUPKEY, value, true); } }

		public IPropertyInformation Property
		{
			get { return Child<IPropertyInformation, int>("Welririx.Property.PropertyInformation", "Property", "PROPKEY", false, ref _data.PROPKEY, 1, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "Property", "PROPKEY", false, ref _data.PROPKEY, 1, value, c => c.PropertyKey); }
		}

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kpropkey = Property;
		}

		public override void SetDefaultValues()
		{
			_data.POCCUPKEY = NullDefault.IntDefault;
			_data.PROPKEY = NullDefault.IntDefault;
			_data.OCCUPANT = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("POCCUP", "Property", "PropertyOccupancy", "Property", "Welririx.Property.PropertyOccupancy", true);
				ModuleSchema.Col(t, "POCCUPKEY", "PropertyOccupancyKey", "I", true);
				ModuleSchema.Col(t, "PROPKEY", "Property", "I", false, "Property.PROPERTYINFORMATION", "PROPKEY", "Property.PropertyInformation");
				ModuleSchema.Col(t, "OCCUPANT", "Occupant", "V");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
