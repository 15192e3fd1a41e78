using System;
using System.CodeDom.Compiler;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.Core;
using Welririx.Property;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for AssociatedProperty	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IAssociatedProperty : IAssociatedPropertyBase
	{
		/// <summary>
		/// [DEPRECATED: Please use Add]
		/// </summary>
		Result AddAssociatedProperty();

		IAddress Address { get; set; }

		IAsset Asset { get; set; }

		int AssociatedPropertyKey { get; set; }

		IBuildingFloor BuildingFloor { get; set; }

		IBuildingRoom BuildingRoom { get; set; }

		string Comments { get; set; }

		DateTime EndDateTime { get; set; }

		double LinearFromFeet { get; set; }

		double LinearFromMeters { get; set; }

		double LinearToFeet { get; set; }

		double LinearToMeters { get; set; }

		IParcel Parcel { get; set; }

		IPlanningApplication PlanningApplication { get; set; }

		IPropertyInformation Property { get; set; }

		ISiteRelationship SiteRelationship { get; set; }

		ISiteStatus SiteStatus { get; set; }

		DateTime StartDateTime { get; set; }

		ApplicationSiteOption Type { get; set; }

		bool isLinkedLocation { get; set; }
	}
}
