// Stand-in for Welririx.Property's Parcel (other module): a parcel (Property.PARCEL, key PRCLKEY) with ID, name
// and dates; its address and property links are child collections.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Property
{
	public interface IParcelBase : IComponent
	{
		int ParcelKey { get; set; }
	}

	public interface IParcel : IParcelBase
	{
		string ParcelID { get; set; }
		string ParcelName { get; set; }
		DateTime ExpireDate { get; set; }
		IAddressParcelLinkCollection AddressParcelLinks { get; }
		IProperty_ParcelCollection Property_Parcels { get; }
		bool IsCurrent { get; }
	}

	[Serializable]
	public partial class Parcel : ModuleComponent<Parcel.ParcelData>, IParcel
	{
		[Serializable]
		public class ParcelData : ModuleData<ParcelData>
		{
			public int PRCLKEY;
			public string PRCLID;
			public string PRCLNAME;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
		}

		private static SchemaTable m_SchemaTable;

		public Parcel() : base() { InitWithID("PARCEL", "PRCLKEY", "PRCLID"); }

		public int ParcelKey { get { return _data.PRCLKEY; } set { Write("PRCLKEY", ref _data.PRCLKEY, value, true); } }

		public string ParcelID { get { return Read("PRCLID", ref _data.PRCLID); } set { Write("PRCLID", ref _data.PRCLID, value); } }

		public string ParcelName { get { return Read("PRCLNAME", ref _data.PRCLNAME); } set { Write("PRCLNAME", ref _data.PRCLNAME, value); } }

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		public IAddressParcelLinkCollection AddressParcelLinks
		{
			get { return ChildCollection<IAddressParcelLinkCollection>("Welririx.Property.AddressParcelLinkCollection", "AddressParcelLinks", () => ParcelKey, c => c.Parcel, (c, k) => c.Parcel = k); }
		}

		public IProperty_ParcelCollection Property_Parcels
		{
			get { return ChildCollection<IProperty_ParcelCollection>("Welririx.Property.Property_ParcelCollection", "Property_Parcels", () => ParcelKey, c => c.ParcelKey, (c, k) => c.ParcelKey = k); }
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
			_data.PRCLKEY = NullDefault.IntDefault;
			_data.PRCLID = NullDefault.StringDefault;
			_data.PRCLNAME = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("PARCEL", "Property", "Parcel", "Property", "Welririx.Property.Parcel", true);
				ModuleSchema.Col(t, "PRCLKEY", "ParcelKey", "I", true);
				ModuleSchema.Col(t, "PRCLID", "ParcelID", "V");
				ModuleSchema.Col(t, "PRCLNAME", "ParcelName", "V");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
