// Stand-in for Welririx.Property's enums and small interfaces (other module): the site option of an application
// (aliases have equal values), the address type, the US/AU address interfaces and IReferenceChangeable.
using System;

namespace Welririx.Property
{
	/// <summary>Which kind of site a record points to; the "...Site" names are aliases of the plain ones.</summary>
	public enum ApplicationSiteOption
	{
		Undefined = 0,
		Address = 1,
		AddressSite = 1,
		Parcel = 2,
		ParcelSite = 2,
		Property = 3,
		PropertySite = 3,
		Asset = 4,
		AssetSite = 4
	}

	public enum AddressType
	{
		Undefined = 0,
	}

	/// <summary>An address in US form (implemented by Address).</summary>
	public interface IUSAddress
	{
		AddressType Type { get; set; }
	}

	/// <summary>An address in Australian form.</summary>
	public interface IAUAddress
	{
		AddressType Type { get; set; }
	}

	/// <summary>A record that may refuse a change of one of its references (foreign keys).</summary>
	public interface IReferenceChangeable
	{
		bool CanChange(Type type, string columnName, int oldFK, int newFK);
	}
}
