// Stand-in for Welririx.Property's Address (other module): an address (Property.ADDRESS, key ADDRKEY) with its
// street/city parts, GPS coordinates, address type and dates; its parcel and property links are child collections.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Property
{
	public interface IAddressBase : IComponent
	{
		int AddressKey { get; set; }
	}

	public interface IAddress : IAddressBase
	{
		double GPSXCoordinate { get; set; }
		double GPSYCoordinate { get; set; }
		double GPSZCoordinate { get; set; }
		DateTime ExpireDate { get; set; }
		IAddressParcelLinkCollection AddressParcelLinks { get; }
		IPropertyAddressLinkCollection PropertyAddressLinks { get; }
		bool IsCurrent { get; }
		Result AsString(ref string text);
	}

	[Serializable]
	public partial class Address : ModuleComponent<Address.AddressData>, IAddress, IUSAddress
	{
		[Serializable]
		public class AddressData : ModuleData<AddressData>
		{
			public int ADDRKEY;
			public string STNO;
			public string STNAME;
			public string CITY;
			public string STATE;
			public string ZIP;
			public int ADDRTYPE;
			public double GPSX;
			public double GPSY;
			public double GPSZ;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
		}

		private static SchemaTable m_SchemaTable;

		public Address() : base() { Init("ADDRESS", "ADDRKEY"); }

		public int AddressKey { get { return _data.ADDRKEY; } set { Write("ADDRKEY", ref _data.ADDRKEY, value, true); } }

		public string StreetNumber { get { return Read("STNO", ref _data.STNO); } set { Write("STNO", ref _data.STNO, value); } }

		public string StreetName { get { return Read("STNAME", ref _data.STNAME); } set { Write("STNAME", ref _data.STNAME, value); } }

		public string City { get { return Read("CITY", ref _data.CITY); } set { Write("CITY", ref _data.CITY, value); } }

		public string State { get { return Read("STATE", ref _data.STATE); } set { Write("STATE", ref _data.STATE, value); } }

		public string PostalCode { get { return Read("ZIP", ref _data.ZIP); } set { Write("ZIP", ref _data.ZIP, value); } }

		public AddressType Type
		{
			get { return (AddressType)Read("ADDRTYPE", ref _data.ADDRTYPE); }
			set { Write("ADDRTYPE", ref _data.ADDRTYPE, (int)value); }
		}

		public double GPSXCoordinate { get { return Read("GPSX", ref _data.GPSX); } set { Write("GPSX", ref _data.GPSX, value); } }

		public double GPSYCoordinate { get { return Read("GPSY", ref _data.GPSY); } set { Write("GPSY", ref _data.GPSY, value); } }

		public double GPSZCoordinate { get { return Read("GPSZ", ref _data.GPSZ); } set { Write("GPSZ", ref _data.GPSZ, value); } }

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		public IAddressParcelLinkCollection AddressParcelLinks
		{
			get { return ChildCollection<IAddressParcelLinkCollection>("Welririx.Property.AddressParcelLinkCollection", "AddressParcelLinks", () => AddressKey, c => c.Address, (c, k) => c.Address = k); }
		}

		public IPropertyAddressLinkCollection PropertyAddressLinks
		{
			get { return ChildCollection<IPropertyAddressLinkCollection>("Welririx.Property.PropertyAddressLinkCollection", "PropertyAddressLinks", () => AddressKey, c => c.AddressKey, (c, k) => c.AddressKey = k); }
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
		/// <summary>The address as one line: number, street, city, state, postal code (empty parts left out).</summary>
		public Result AsString(ref string text)
		{
			System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();
			string street = ((StreetNumber ?? "").Trim() + " " + (StreetName ?? "").Trim()).Trim();
			foreach (string part in new string[] { street, (City ?? "").Trim(), ((State ?? "").Trim() + " " + (PostalCode ?? "").Trim()).Trim() })
			{
				if (part.Length > 0)
					parts.Add(part);
			}
			text = string.Join(", ", parts);
			return Result.Success;
		}

		public override void SetDefaultValues()
		{
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.STNO = NullDefault.StringDefault;
			_data.STNAME = NullDefault.StringDefault;
			_data.CITY = NullDefault.StringDefault;
			_data.STATE = NullDefault.StringDefault;
			_data.ZIP = NullDefault.StringDefault;
			_data.ADDRTYPE = 0;
			_data.GPSX = 0d;
			_data.GPSY = 0d;
			_data.GPSZ = 0d;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("ADDRESS", "Property", "Address", "Property", "Welririx.Property.Address", true);
				ModuleSchema.Col(t, "ADDRKEY", "AddressKey", "I", true);
				ModuleSchema.Col(t, "STNO", "StreetNumber", "V");
				ModuleSchema.Col(t, "STNAME", "StreetName", "V");
				ModuleSchema.Col(t, "CITY", "City", "V");
				ModuleSchema.Col(t, "STATE", "State", "V");
				ModuleSchema.Col(t, "ZIP", "PostalCode", "V");
				ModuleSchema.Col(t, "ADDRTYPE", "Type", "I");
				ModuleSchema.Col(t, "GPSX", "GPSXCoordinate", "F");
				ModuleSchema.Col(t, "GPSY", "GPSYCoordinate", "F");
				ModuleSchema.Col(t, "GPSZ", "GPSZCoordinate", "F");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
