/*
 * Finds the single primary site set on a planning application (parcel, address, property or
 * asset), removes that site's own entry from the application's associated-property collection, and
 * adds every current site linked to it as a linked-location entry. Key values 0 and 1 both count
 * as "not set". When more than one primary site is set, a failure result is returned and the
 * collection is left as it is. When none is set, nothing changes and Success is returned. Each
 * load's Result feeds the next step, so a failed load skips the later steps of its branch, and
 * that failure is what the caller gets back.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;

namespace Welririx.CDR.Planning
{
  public partial class PlanningApplication : PlanningApplicationBase, IPlanningApplication
	{
		/// <summary>
		/// Runs in five steps: count the primary sites, remove the primary entry, load the Planning
		/// template setup, run the one branch that matches the primary type, then return the last
		/// Result. Every branch adds entries with the same pattern. It builds an
		/// IAssociatedProperty, sets its key, Type and isLinkedLocation, and asks
		/// isAssocPropADuplicate whether the site is already present. It adds the entry under the
		/// next free key if not, or passes it to ConvertDuplicateToLinkedSite if so.
		/// </summary>
		public Result FillLinkedProperties()
		{
			// rs is overwritten by nearly every load below rather than accumulated, so the
			// returned value is the outcome of the last load that ran. The only exception is the
			// asset branch, which combines two results with +.
			Result rs = Result.Success;
			
			// Counts how many of the four primary keys hold a real value; only a count of exactly
			// 1 lets the linking logic run.
			int primary = 0;
			// Holds the type of the last set key found in the checks below, and selects which
			// branch runs later. It is only acted on when primary is 1.
			string primType = "";
			int pk = (int)PrimaryKey;

			//Load primary address
			Address.Load();
            
			//first, check if the application has one of the primary linked sites.
			if (Parcel.ParcelKey != 0 && Parcel.ParcelKey != 1)
			{
				// ParcelKey 0 and 1 are both skipped. For example, ParcelKey 57 with the other
				// three keys at 0 or 1 gives primary 1 and primType "parcel".
				primary++;
				primType = "parcel";
			}

			// Same test for the address. If both a parcel and an address are set, primType ends up
			// as "address", but primary reaches 2, so no branch runs.
			if (Address.AddressKey != 0 && Address.AddressKey != 1)
			{
				primary++;
				primType = "address";
			}

			// Property key check. It overwrites primType the same way, so the order of these four
			// checks only matters when primary ends above 1.
			if (Property.PropertyKey != 0 && Property.PropertyKey != 1)
			{
				primary++;
				primType = "property";
			}

			// The asset check comes last. A lone asset key such as 3 leaves primType "asset".
			if (Asset.AssetKey != 0 && Asset.AssetKey != 1)
			{
				primary++;
				primType = "asset";
			}

			// For example, ParcelKey 57 and AddressKey 12 give primary 2. rs becomes this failure,
			// the primary == 1 block is skipped, and the failure is returned with no entries
			// removed or added.
			if (primary > 1)
			{
				// Error code 3789001 with Failure severity; the caller sees this Result directly.
				rs = new Result(3789001, ResultSeverity.Failure, "More than one primary site found. Unable to load linked sites.");
			}
            //one primary loaded. Load all the linked sites and remove it from app linked sites.
            if (primary == 1)
            {
                //remove the primary site from the app associated prop collection
                int index = -1;
                // Looks for the existing entry that represents the primary site so it can be
                // removed. index holds that entry's AssociatedPropertyKey. If several entries
                // match, the last one wins. If none matches, index stays -1.
                foreach (IAssociatedProperty prop in this.AssociatedProperties)
                {
                    // Each entry is compared on the key field for its own Type against the
                    // application's matching field, whatever primType is.
                    switch (prop.Type)
                    {
                        case ApplicationSiteOption.Address:
                            // Address entries match on AddressKey alone.
                            if (prop.Address.AddressKey == this.Address.AddressKey)
                            {
                                index = prop.AssociatedPropertyKey;
                            }
                            break;
                        // Parcel entries match on ParcelKey alone.
                        case ApplicationSiteOption.Parcel:
                            if (prop.Parcel.ParcelKey == this.Parcel.ParcelKey)
                            {
                                index = prop.AssociatedPropertyKey;
                            }
                            break;
                        // Property entries match on PropertyKey alone.
                        case ApplicationSiteOption.Property:
                            if (prop.Property.PropertyKey == this.Property.PropertyKey)
                            {
                                index = prop.AssociatedPropertyKey;
                            }
                            break;
                        // Asset entries need more than the asset key, because the same asset can
                        // be linked more than once at different positions.
                        case ApplicationSiteOption.Asset:
                            // An asset entry matches only if the asset, floor detail and room
                            // detail keys are equal and all four linear measures agree after
                            // rounding to 4 decimals. For example, 12.34561 and 12.34564 both
                            // round to 12.3456 and count as equal, while 12.3456 and 12.3457 do
                            // not.
                            if (prop.Asset.AssetKey == this.Asset.AssetKey &&
                                prop.BuildingFloor.FloorDetailKey == this.BuildingFloor.FloorDetailKey &&
                                prop.BuildingRoom.RoomDetailKey == this.BuildingRoom.RoomDetailKey &&
                                Math.Round(prop.LinearFromFeet, 4) == Math.Round(this.LinearFromFeet, 4) &&
                                Math.Round(prop.LinearFromMeters, 4) == Math.Round(this.LinearFromMeters, 4) &&
                                Math.Round(prop.LinearToFeet, 4) == Math.Round(this.LinearToFeet, 4) &&
                                Math.Round(prop.LinearToMeters, 4) == Math.Round(this.LinearToMeters, 4)
                                )
                            {
                                // Records the matching entry's collection key, not its position in
                                // the list, because RemoveByKey below works on keys.
                                index = prop.AssociatedPropertyKey;
                            }
                            break;
                    }
                }

                // Removes the primary site's own entry before any linked entries are added. The
                // duplicate checks that follow therefore run against a collection without it.
                this.AssociatedProperties.RemoveByKey(index);


                // A new template-setup component scoped to the Planning product family.
                ITemplateSetup ts = ServerApplication.NewComponent<ITemplateSetup>();

                // The product family must be set before LoadByKey is called.
                ts.CDRProductFamily = CDRProductFamily.Planning;
                // This result gates all four branches below. If the template load fails, no linked
                // sites are added and that failure is returned.
                rs = ts.LoadByKey();
                
                //now pick up the related sites based on the primary site's type

                if (rs.IsSuccess && primType.Equals("parcel"))
                {
                    // Parcel branch. It adds current addresses linked to the parcel, then current
                    // properties on the parcel, then effective buildings on the parcel when the
                    // asset features are available.
                    rs = Parcel.AddressParcelLinks.Load();
                    
                    // The address links are only walked when their load succeeded.
                    if (rs.IsSuccess)
                    {
                        // Each link pairs this parcel with an address; only the address side is
                        // used.
                        foreach (Welririx.Property.IAddressParcelLink apl in Parcel.AddressParcelLinks)
                        {
                            // Only current addresses become linked sites.
                            if (apl.Address.IsCurrent)
                            {
                                // Builds the candidate entry. It is filled in fully (key, Type,
                                // linked flag) before the duplicate check, because the check
                                // compares it against the collection.
                                IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                                ap.AutoLoad = false;
                                ap.Address.AddressKey = apl.Address.AddressKey;
                                ap.Type = ApplicationSiteOption.Address;
                                ap.isLinkedLocation = true;

                                // IsNoDataFound from the duplicate check means no matching entry
                                // exists yet, so the candidate is new.
                                if (isAssocPropADuplicate(ap).IsNoDataFound)
                                {
                                    // The key is taken just before Add, so each addition receives
                                    // the next free key in turn.
                                    ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                    
                                    // Adds the new linked address to the application's collection.
                                    AssociatedProperties.Add(ap);  
                                }
                                else
                                {
                                    // The site is already in the collection. The candidate is
                                    // handed over for conversion and is not itself added, so the
                                    // site is never listed twice by this method.
                                    ConvertDuplicateToLinkedSite(ap);
                                }
                            }
                        }

                        // rs is overwritten. A failure here skips the property loop and the asset
                        // step, and becomes the method's result even though the address links were
                        // already added.
                        rs = Parcel.Property_Parcels.Load();
                       
                        if (rs.IsSuccess)
                        {
                            // Each property-parcel row exposes the property as an object with its
                            // own IsCurrent flag and key.
                            foreach (Welririx.Property.IProperty_Parcel pp in Parcel.Property_Parcels)
                            {
                                // Properties that are not current are skipped.
                                if (pp.PropertyKey.IsCurrent)
                                {
                                    IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                                    ap.AutoLoad = false;
                                    // Copies the inner key value from the linked property object.
                                    ap.Property.PropertyKey = pp.PropertyKey.PropertyKey;
                                    ap.Type = ApplicationSiteOption.Property;
                                    ap.isLinkedLocation = true;

                                    // Same duplicate test as for addresses: NoDataFound means add,
                                    // anything else means convert.
                                    if (isAssocPropADuplicate(ap).IsNoDataFound)
                                    {
                                        ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                        
                                        AssociatedProperties.Add(ap);

                                    }
                                    else
                                    {
                                        // The existing entry for this property is converted
                                        // instead of adding a second one.
                                        ConvertDuplicateToLinkedSite(ap);
                                    }
                                }
                            }
                            
                            //get associated assets
                            if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
                            {
                                // primType "parcel" already rules out 0 and 1. This test also
                                // excludes negative keys before the building query.
                                if (Parcel.ParcelKey > 1)
                                {
                                    //retrieve building from the parcel key
                                    IBuildingCollection buildings = ServerApplication.NewComponent<IBuildingCollection>();
                                    // Restricts the building collection to buildings on this
                                    // parcel.
                                    buildings.Parcel = Parcel.ParcelKey;
                                    // rs is overwritten by the building load; its outcome is what
                                    // the parcel branch returns.
                                    rs = buildings.Load();

                                    // The loop only runs when the load succeeded and reported
                                    // data.
                                    if (rs.IsSuccess && rs.IsNoDataFound == false)
                                    {
                                        foreach (IBuilding building in buildings)
                                        {
                                            // Only effective buildings are linked. Each one
                                            // becomes an Asset-type entry keyed by its AssetKey.
                                            if (building.IsEffective)
                                            {
                                                IAssociatedProperty assetBuilding = ServerApplication.NewComponent<IAssociatedProperty>();
                                                assetBuilding.AutoLoad = false;
                                                assetBuilding.Asset.AssetKey = building.AssetKey;
                                                assetBuilding.Type = ApplicationSiteOption.Asset;
                                                assetBuilding.isLinkedLocation = true;

                                                // A building already in the collection as an asset
                                                // is converted rather than added again.
                                                if (isAssocPropADuplicate(assetBuilding).IsNoDataFound)
                                                {
                                                    assetBuilding.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                                    
                                                    AssociatedProperties.Add(assetBuilding);
                                                }
                                                else
                                                {
                                                    // Conversion path for a building asset that is
                                                    // already listed.
                                                    ConvertDuplicateToLinkedSite(assetBuilding);
                                                }
                                            }
                                        }
                                    }

                                }

                            }
                        }
                    }
                }

                // Address branch. It adds current parcels and properties linked to the address,
                // then building assets found through asset-address records and through buildings
                // on the address. Because rs gates this branch too, a failed template load skips
                // it.
                if (rs.IsSuccess && primType.Equals("address"))
                {
                    // Loads the links from the primary address to its parcels.
                    rs = Address.AddressParcelLinks.Load();

                    if (rs.IsSuccess)
                    {
                       // Walks the address-parcel links; only the parcel side is used here.
                       foreach (Welririx.Property.IAddressParcelLink apl in Address.AddressParcelLinks)
                        {
                            // Only current parcels are linked.
                            if (apl.Parcel.IsCurrent)
                            {
                                IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                                ap.AutoLoad = false;
                                // The parcel key from the link becomes the new entry's key.
                                ap.Parcel.ParcelKey = apl.Parcel.ParcelKey;
                                ap.Type = ApplicationSiteOption.Parcel;
                                ap.isLinkedLocation = true;

                                // NoDataFound means the parcel is not in the collection yet.
                                if (isAssocPropADuplicate(ap).IsNoDataFound)
                                {
                                    // Next free key assigned immediately before the add.
                                    ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                    
                                    // Adds the linked parcel.
                                    AssociatedProperties.Add(ap);
                                }
                                else
                                {
                                    // An already-listed parcel is converted instead of duplicated.
                                    ConvertDuplicateToLinkedSite(ap);
                                }
                            }
                        }

                        // A failure in this property-link load skips the property loop and both
                        // asset lookups.
                        rs = Address.PropertyAddressLinks.Load();

                        if (rs.IsSuccess)
                        {
                            // Each property-address link carries the property as an object with
                            // IsCurrent and a key.
                            foreach (Welririx.Property.IPropertyAddressLink pap in Address.PropertyAddressLinks)
                            {
                                // Properties that are not current are skipped.
                                if (pap.PropertyKey.IsCurrent)
                                {
                                    IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                                    ap.AutoLoad = false;
                                    // Uses the inner PropertyKey value of the link's property
                                    // object.
                                    ap.Property.PropertyKey = pap.PropertyKey.PropertyKey;
                                    ap.Type = ApplicationSiteOption.Property;
                                    ap.isLinkedLocation = true;

                                    // Duplicate test; the property is only added when it is not
                                    // already present.
                                    if (isAssocPropADuplicate(ap).IsNoDataFound)
                                    {
                                        ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                       
                                        AssociatedProperties.Add(ap);
                                    }
                                    else
                                    {
                                        // Conversion path for a property that is already present.
                                        ConvertDuplicateToLinkedSite(ap);
                                    }
                                }
                            }

                            //grab the associated asset
                            if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
                            {
                                // First asset source: asset-address records for this address.
                                IAssetAddressCollection assetAddresses = ServerApplication.NewComponent<IAssetAddressCollection>();
                                // Sets the address on the collection before loading.
                                assetAddresses.Address = Address.AddressKey;
                                // Two criteria are passed to Load: the asset type must equal
                                // Building, and the record's address key must equal the primary
                                // address.
                                DBOperativeCollection dbOps = new DBOperativeCollection();
                                // The Building enum value is compared as an int against the
                                // asset's type column.
                                dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetAddress.Asset.AssetType.AssetType", ComparisonOperator.Equal, (int)Welririx.AssetManagement.AssetType.Building));
                                // Second criterion: the record's address key must equal the
                                // primary address key.
                                dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetAddress.Address.AddressKey", ComparisonOperator.Equal, Address.AddressKey));

                                // rs becomes the asset-address load result. Only on success do the
                                // loop and the building lookup below run.
                                rs = assetAddresses.Load(dbOps);

                                if (rs.IsSuccess)
                                {
                                    // Walks the asset-address records returned by the filtered
                                    // load.
                                    foreach (IAssetAddress assetAddress in assetAddresses)
                                    {
                                        // Only assets that are effective are linked.
                                        if (assetAddress.Asset.IsEffective)
                                        {
                                            // Each effective asset becomes an Asset-type candidate
                                            // entry keyed by its AssetKey.
                                            IAssociatedProperty assetBuilding = ServerApplication.NewComponent<IAssociatedProperty>();
                                            assetBuilding.AutoLoad = false;
                                            assetBuilding.Asset.AssetKey = assetAddress.Asset.AssetKey;
                                            assetBuilding.Type = ApplicationSiteOption.Asset;
                                            assetBuilding.isLinkedLocation = true;

                                            // isAssocPropADuplicate() requires the instance to be fully initialized
                                            
                                            if (isAssocPropADuplicate(assetBuilding).IsNoDataFound)
                                            {
                                                // Next free key assigned just before Add.
                                                assetBuilding.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                                
                                                // Adds the linked building asset.
                                                AssociatedProperties.Add(assetBuilding);
                                            }
                                            else
                                            {
                                                // Conversion path for an asset that is already
                                                // listed.
                                                ConvertDuplicateToLinkedSite(assetBuilding);
                                            }
                                        }
                                    }

                                    //retrieve building from the site key
                                    if (Address.AddressKey > 1)
                                    {
                                        // Second asset source: buildings recorded against this
                                        // address. An asset found by both lookups goes through the
                                        // duplicate check again, and that second check routes it
                                        // to conversion.
                                        IBuildingCollection buildings = ServerApplication.NewComponent<IBuildingCollection>();
                                        // Restricts the building collection to buildings at this
                                        // address.
                                        buildings.Address = Address.AddressKey;
                                        // This load's result replaces rs and becomes the branch's
                                        // outcome when it runs.
                                        rs = buildings.Load();

                                        // The loop only runs when the load succeeded and returned
                                        // data.
                                        if (rs.IsSuccess && rs.IsNoDataFound == false)
                                        {
                                            // Walks the buildings returned for this address.
                                            foreach (IBuilding building in buildings)
                                            {
                                                // Only effective buildings are linked.
                                                if (building.IsEffective)
                                                {
                                                    // The building's AssetKey is used as the Asset-type
                                                    // entry key.
                                                    IAssociatedProperty assetBuilding = ServerApplication.NewComponent<IAssociatedProperty>();
                                                    assetBuilding.AutoLoad = false;
                                                    assetBuilding.Asset.AssetKey = building.AssetKey;
                                                    assetBuilding.Type = ApplicationSiteOption.Asset;
                                                    assetBuilding.isLinkedLocation = true;

                                                    // isAssocPropADuplicate() requires the instance to be fully initialized

                                                    if (isAssocPropADuplicate(assetBuilding).IsNoDataFound)
                                                    {
                                                        // Next free key assigned just before Add.
                                                        assetBuilding.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                                     
                                                        // Adds the linked building.
                                                        AssociatedProperties.Add(assetBuilding);
                                                    }
                                                    else 
                                                    {
                                                        // Conversion path for a building that is already
                                                        // listed.
                                                        ConvertDuplicateToLinkedSite(assetBuilding);
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }

                // Property branch. It adds current parcels and addresses linked to the property,
                // its current parent and child properties, and building assets linked to it.
                if (rs.IsSuccess && primType.Equals("property"))
                {
                    // rs holds only this parcel-link load. The address-link load on the next line
                    // is not captured, and the loops below run without checking either result.
                    rs = Property.Property_Parcels.Load();

                    // Loads the address links walked by the second loop.
                    Property.PropertyAddressLinks.Load();

                    // Walks the property's parcel links.
                    foreach (Welririx.Property.IProperty_Parcel pp in Property.Property_Parcels)
                    {
                        // Only current parcels are linked.
                        if (pp.ParcelKey.IsCurrent)
                        {
                            IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                            ap.AutoLoad = false;
                            // The link's inner ParcelKey value becomes the entry key.
                            ap.Parcel.ParcelKey = pp.ParcelKey.ParcelKey;
                            ap.Type = ApplicationSiteOption.Parcel;
                            ap.isLinkedLocation = true;

                            // Duplicate test for the linked parcel.
                            if (isAssocPropADuplicate(ap).IsNoDataFound)
                            {
                                // Next free key assigned just before Add.
                                ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                
                                // Adds the linked parcel.
                                AssociatedProperties.Add(ap);
                            }
                            else
                            {
                                // Conversion path for a parcel that is already listed.
                                ConvertDuplicateToLinkedSite(ap);
                            }
                        }
                    }

                    // Walks the property's address links.
                    foreach (Welririx.Property.IPropertyAddressLink pap in Property.PropertyAddressLinks)
                    {
                        // Only current addresses are linked.
                        if (pap.AddressKey.IsCurrent)
                        {
                            IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                            ap.AutoLoad = false;
                            // The link's inner AddressKey value becomes the entry key.
                            ap.Address.AddressKey = pap.AddressKey.AddressKey;
                            ap.Type = ApplicationSiteOption.Address;
                            ap.isLinkedLocation = true;

                            // Duplicate test for the linked address.
                            if (isAssocPropADuplicate(ap).IsNoDataFound)
                            {
                                // Next free key assigned just before Add.
                                ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                
                                // Adds the linked address.
                                AssociatedProperties.Add(ap);
                            }
                            else
                            {
                                // Conversion path for an address that is already listed.
                                ConvertDuplicateToLinkedSite(ap);
                            }
                        }
                    }

                    // Parent properties of the primary property, taken from the hierarchy rows.
                    foreach (Welririx.Property.IPropertyHierarchy h in Property.PropertyParents)
                    {
                        // Parents that are not current are skipped.
                        if (h.ParentProperty.IsCurrent)
                        {
                            IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                            ap.AutoLoad = false;
                            // The parent key is copied only when the row's child is this
                            // application's property.
                            if (h.ChildProperty.PropertyKey == this.Property.PropertyKey)
                            {
                                // The parent's key becomes the new entry's property key.
                                ap.Property.PropertyKey = h.ParentProperty.PropertyKey;
                            }
                            // The entry is typed and checked only when its property key is above
                            // 1. Keys 0 and 1 do not count as a site, the same rule used for the
                            // primary keys.
                            if (ap.Property.PropertyKey > 1)
                            {
                                // Rows that pass become Property-type linked entries.
                                ap.Type = ApplicationSiteOption.Property;
                                ap.isLinkedLocation = true;

                                // Duplicate test for the parent property.
                                if (isAssocPropADuplicate(ap).IsNoDataFound)
                                {
                                    // Next free key assigned just before Add.
                                    ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                             
                                    // Adds the parent property.
                                    AssociatedProperties.Add(ap);
                                }
                                else
                                {
                                    // Conversion path for a parent that is already listed.
                                    ConvertDuplicateToLinkedSite(ap);
                                }
                            }
                        }
                    }

                    // Mirror of the parent loop for child properties: a row is used only when its
                    // parent is this property and the child is current.
                    foreach (Welririx.Property.IPropertyHierarchy h in Property.PropertyChildren)
                    {
                        // Children that are not current are skipped.
                        if (h.ChildProperty.IsCurrent)
                        {
                            IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                            ap.AutoLoad = false;
                            // The child key is copied only when the row's parent is this
                            // application's property.
                            if (h.ParentProperty.PropertyKey == this.Property.PropertyKey)
                            {
                                // The child's key becomes the new entry's property key.
                                ap.Property.PropertyKey = h.ChildProperty.PropertyKey;
                            }
                            // Same above-1 rule before the entry is typed and checked.
                            if (ap.Property.PropertyKey > 1)
                            {
                                // Rows that pass become Property-type linked entries.
                                ap.Type = ApplicationSiteOption.Property;
                                ap.isLinkedLocation = true;

                                // Duplicate test for the child property.
                                if (isAssocPropADuplicate(ap).IsNoDataFound)
                                {
                                    // Next free key assigned just before Add.
                                    ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                  
                                    // Adds the child property.
                                    AssociatedProperties.Add(ap);

                                }
                                else
                                {
                                    // Conversion path for a child that is already listed.
                                    ConvertDuplicateToLinkedSite(ap);
                                }
                            }
                        }
                    }

                    
                    //get associated assets
                    if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
                    {
                        // Asset-property records for this property, filtered to Building-type
                        // assets.
                        IAssetPropertyCollection assetProperties = ServerApplication.NewComponent<IAssetPropertyCollection>();
                        // Sets the property key on the collection before loading.
                        assetProperties.PropertyKey = this.Property.PropertyKey;
                        // Two criteria: asset type equals Building, and the record's property key
                        // equals the primary property.
                        DBOperativeCollection dbOps = new DBOperativeCollection();
                        // The Building enum value is compared as an int against the asset's type
                        // column.
                        dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetProperty.AssetKey.AssetType.AssetType", ComparisonOperator.Equal, (int)Welririx.AssetManagement.AssetType.Building));
                        // Second criterion: the record's property key must equal the primary
                        // property key.
                        dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetProperty.PropertyKey.PropertyKey", ComparisonOperator.Equal, this.Property.PropertyKey));

                        // Replaces rs, so this load's result is what the property branch returns
                        // when the asset step runs.
                        rs = assetProperties.Load(dbOps);

                        // The loop runs only when the filtered load succeeded.
                        if (rs.IsSuccess)
				        {
                            // Walks the asset-property records returned.
                            foreach (IAssetProperty assetProperty in assetProperties)
					        {
                                // Only effective assets are linked.
                                if (assetProperty.AssetKey.IsEffective)
						        {
							        // Each effective asset becomes an Asset-type candidate entry.
							        IAssociatedProperty assetBuilding = ServerApplication.NewComponent<IAssociatedProperty>();
                                    assetBuilding.AutoLoad = false;
                                    // The inner AssetKey value of the record's asset object
                                    // becomes the entry key.
                                    assetBuilding.Asset.AssetKey = assetProperty.AssetKey.AssetKey;
                                    assetBuilding.Type = ApplicationSiteOption.Asset;
                                    assetBuilding.isLinkedLocation = true;

                                    // isAssocPropADuplicate() requires the instance to be fully initialized

                                    if (isAssocPropADuplicate(assetBuilding).IsNoDataFound)
                                    {
                                        // Next free key assigned just before Add.
                                        assetBuilding.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                       
                                        // Adds the linked asset.
                                        AssociatedProperties.Add(assetBuilding);
                                    }
                                    else 
                                    {
                                        // Conversion path for an asset that is already listed.
                                        ConvertDuplicateToLinkedSite(assetBuilding);
                                    }
						        }
					        }
				        }
                    }
                }

                //load asset
                if (rs.IsSuccess && primType.Equals("asset"))
                {
                    // Asset branch. The asset is loaded first so that its own address, parcel and
                    // property links are available.
                    rs = this.Asset.LoadByKey();
                    // Combines the asset-address load result into rs with the Result + operator.
                    // The combined value gates the address steps.
                    rs += this.Asset.AssetAddresses.Load();

                    // The address steps run only when the combined result is a success.
                    if (rs.IsSuccess)
                    {
                        // Current addresses attached to the asset become Address-type linked
                        // entries.
                        foreach (Welririx.AssetManagement.IAssetAddress assetAddress in Asset.AssetAddresses)
                        {
                            // Addresses that are not current are skipped.
                            if (assetAddress.Address.IsCurrent)
                            {
                                IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                                ap.AutoLoad = false;
                                // The record's address key becomes the entry key.
                                ap.Address.AddressKey = assetAddress.Address.AddressKey;
                                ap.Type = ApplicationSiteOption.Address;
                                ap.isLinkedLocation = true;

                                // Duplicate test for the asset's address.
                                if (isAssocPropADuplicate(ap).IsNoDataFound)
                                {
                                    // Next free key assigned just before Add.
                                    ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                    // Adds the linked address.
                                    AssociatedProperties.Add(ap);
                                }
                                else
                                {
                                    // Conversion path for an address that is already listed.
                                    ConvertDuplicateToLinkedSite(ap);
                                }
                            }
                        }
                        // The asset's own address field is a separate source from its address
                        // records. It is used only when its key is above 1.
                        if (this.Asset.Address.AddressKey > 1)
                        {
                            // rs is overwritten. A failure here also stops the parcel and property
                            // steps below, because both are gated on rs.
                            rs = this.Asset.Address.LoadByKey();
                            // The address is added only if its load found data and it is current.
                            if (rs.IsSuccess && rs.IsNoDataFound == false && this.Asset.Address.IsCurrent)
                            {
                                // Builds an Address-type linked entry for the asset's own address.
                                IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                                ap.AutoLoad = false;
                                // Uses the asset's own address key.
                                ap.Address.AddressKey = this.Asset.Address.AddressKey;
                                ap.Type = ApplicationSiteOption.Address;
                                ap.isLinkedLocation = true;

                                // Duplicate test; the address may already have been added from the
                                // asset's address records.
                                if (isAssocPropADuplicate(ap).IsNoDataFound)
                                {
                                    // Next free key assigned just before Add.
                                    ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                    // Adds the asset's own address.
                                    AssociatedProperties.Add(ap);
                                }
                                else
                                {
                                    // Conversion path for an address that is already listed.
                                    ConvertDuplicateToLinkedSite(ap);
                                }
                            }
                        }
                    }
                    // The asset's own parcel is linked only if everything so far succeeded and its
                    // key is above 1.
                    if (rs.IsSuccess && this.Asset.Parcel.ParcelKey > 1)
                    {
                        // rs is overwritten by the parcel load.
                        rs = this.Asset.Parcel.LoadByKey();
                        // The parcel is added only if its load found data and it is current.
                        if (rs.IsSuccess && rs.IsNoDataFound == false && this.Asset.Parcel.IsCurrent)
                        {
                            // Builds a Parcel-type linked entry for the asset's parcel.
                            IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                            ap.AutoLoad = false;
                            // Uses the asset's own parcel key.
                            ap.Parcel.ParcelKey = this.Asset.Parcel.ParcelKey;
                            ap.Type = ApplicationSiteOption.Parcel;
                            ap.isLinkedLocation = true;

                            // Duplicate test for the asset's parcel.
                            if (isAssocPropADuplicate(ap).IsNoDataFound)
                            {
                                // Next free key assigned just before Add.
                                ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                // Adds the asset's parcel.
                                AssociatedProperties.Add(ap);
                            }
                            else
                            {
                                // Conversion path for a parcel that is already listed.
                                ConvertDuplicateToLinkedSite(ap);
                            }
                        }
                    }
                    // The last step runs only if all earlier asset steps left rs successful.
                    if (rs.IsSuccess)
                    {
                        // Loads the asset's property links; this result is what the asset branch
                        // returns.
                        rs = this.Asset.AssetProperties.Load();
                        // The loop runs only when the load succeeded and returned data.
                        if (rs.IsSuccess && rs.IsNoDataFound == false)
                        {
                            // Walks the asset's property links.
                            foreach (Welririx.AssetManagement.IAssetProperty p in this.Asset.AssetProperties)
                            {
                                // Only current properties become Property-type linked entries.
                                if (p.PropertyKey.IsCurrent)
                                {
                                    IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                                    ap.AutoLoad = false;
                                    // The inner PropertyKey value of the link's property object
                                    // becomes the entry key.
                                    ap.Property.PropertyKey = p.PropertyKey.PropertyKey;
                                    ap.Type = ApplicationSiteOption.Property;
                                    ap.isLinkedLocation = true;

                                    // Duplicate test for the linked property.
                                    if (isAssocPropADuplicate(ap).IsNoDataFound)
                                    {
                                        // Next free key assigned just before Add.
                                        ap.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                                        // Adds the linked property.
                                        AssociatedProperties.Add(ap);
                                    }
                                    else
                                    {
                                        // Conversion path for a property that is already listed.
                                        ConvertDuplicateToLinkedSite(ap);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
          

			// Returns one of four values: the multiple-primary failure, Success when no primary is
			// set, the template-setup failure, or the last load result of the branch that ran.
			return rs;
		}
	}
}
