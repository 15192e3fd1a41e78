/*
 * Serializable planning site record that ties an application to one of four components (address,
 * parcel, property or asset) and exposes it for map location, grid text and GIS display. Type
 * chooses which component MapLocateComponent, Description and TypeForGridDisplay use.
 * LocateProperty and IsSiteExpired ignore Type and test component keys in address, parcel,
 * property order. CanChange refuses to point the address key at one already used by the owning
 * application or its sibling sites. Add, Update and Delete wrap the base internal operations in a
 * keyed transaction that is committed on success and rolled back on failure or exception.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.GISLib;

#endregion

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// GIS coordinates come from Address whatever the Type, so a parcel, property or asset site
    /// still reports its address position.
    /// </summary>
    [Serializable]
    public class AssociatedProperty :
        AssociatedPropertyBase,
        IAssociatedProperty,
        IComponent,
        IReferenceChangeable,
        IGISComponent
    {
        #region Constructor(s)
        /// <summary>
        /// Constructor required for Deserialization of component
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public AssociatedProperty(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Default Constructor for AssociatedProperty
        /// </summary>
        public AssociatedProperty() : base() { }
        #endregion

        #region AssociatedPropertyDependency Methods

        /// <summary>
        /// Gets the component used to locate the site on the map
        /// </summary>
        public IComponent MapLocateComponent
        {
            get
            {
                // Stays null when Type matches none of the four options. The checks are separate
                // ifs rather than else-ifs, but Type can equal only one option, so at most one
                // assignment happens.
                IComponent comp = null;

                if (this.Type == ApplicationSiteOption.AddressSite)
                    comp = this.Address;
                if (this.Type == ApplicationSiteOption.ParcelSite)
                    comp = this.Parcel;
                if (this.Type == ApplicationSiteOption.PropertySite)
                    comp = this.Property;
                if (this.Type == ApplicationSiteOption.AssetSite)
                    comp = this.Asset;

                return comp;
            }
        }

        /// <summary>
        /// Gets the description of the site for the AssociatedPropertyGrid
        /// </summary>
        public String Description
        {
            get
            {
                String sDesc = "";

                switch (this.Type)
                {
                    case ApplicationSiteOption.AddressSite:
                        // AsString writes the address text into sDesc through the ref parameter
                        // rather than returning it.
                        Address.AsString(ref sDesc);
                        break;
                    case ApplicationSiteOption.ParcelSite:
                        // The name is appended only when non-empty, so ID "P12" with name "North"
                        // gives "P12 - North", and an empty name gives just "P12".
                        if (Parcel.ParcelName.Length > 0)
                            sDesc = Parcel.ParcelID + " - " + Parcel.ParcelName;
                        else
                            sDesc = Parcel.ParcelID;
                        break;
                    case ApplicationSiteOption.PropertySite:
                        if (this.Property.PropertyName.Length > 0)
                            sDesc = this.Property.PropertyID + " - " + this.Property.PropertyName;
                        else
                            sDesc = this.Property.PropertyID;
                        break;
                    case ApplicationSiteOption.AssetSite:
                        // A floor or room detail key above 1 counts as set and takes precedence
                        // over a linear range. The linear form is used if either end is above
                        // zero, and the plain asset ID otherwise.
                        if (BuildingFloor.FloorDetailKey > 1 || BuildingRoom.RoomDetailKey > 1)
                            sDesc = Asset.GetFormattedAssetID(BuildingFloor.FloorID, BuildingRoom.RoomID);
                        else if(LinearFromFeet > 0 || LinearToFeet > 0)
                            sDesc = Asset.GetFormattedAssetID(LinearFromFeet, LinearToFeet);
                        else
                            sDesc = Asset.GetFormattedAssetID();
                        break;
                    default:
                        sDesc = "There was an error determining the description of this property.";
                        break;
                }

                return sDesc;
            }
        }

        /// <summary>
        /// used by AssociatedPropertyGrid only
        /// </summary>
        public String TypeForGridDisplay
        {
            get
            {
                String type = "There was an error getting the Type of property.";
                switch (this.Type)
                {
                    case ApplicationSiteOption.ParcelSite:
                        type = "Parcel";
                        break;
                    case ApplicationSiteOption.PropertySite:
                        type = "Property";
                        break;
                    // US and AU addresses each carry an AddressType. An Undefined type shows plain
                    // "Address"; any other type is appended by its enum name after "Address - ".
                    case ApplicationSiteOption.AddressSite:
                        //Check if it is a IUSAddress/IAUSAddress
                        if (this.Address is IUSAddress)
                        {
                            IUSAddress usa = (IUSAddress)this.Address;
                            if (usa.Type != AddressType.Undefined)
                                type = "Address - " + usa.Type.ToString();
                            else
                                type = "Address";
                        }
                        else if (this.Address is IAUAddress)
                        {
                            IAUAddress aua = (IAUAddress)this.Address;
                            if (aua.Type != AddressType.Undefined)
                                type = "Address - " + aua.Type.ToString();
                            else
                                type = "Address";
                        }
                        else
                            type = "Address";
                        break;
                    case ApplicationSiteOption.AssetSite:
                        type = this.Asset.AssetType.Description;
                        break;
                    // Any Type not handled above is shown as "Address".
                    default:
                        type = "Address";
                        break;
                }
                return type;
            }
        }
        #endregion

        #region CRUD Methods
        /// <summary>
        /// [DEPRECATED: Please use Add]
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddAssociatedProperty()
        {
            // Thin wrapper; the transaction handling lives in the overridden Add below.
            return this.Add();
        }

        /// <summary>
        /// [DEPRECATED: Please use Update]
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateAssociatedProperty()
        {
            return this.Update();
        }

        /// <summary>
        /// [DEPRECATED: please use Delete]
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteAssociatedProperty()
        {
            Result result = Result.Success;
            // Reloads the record by its key before deleting. If the load fails, Delete is not
            // attempted and the load's result is returned.
            result = this.LoadByKey();
            if (result.IsSuccess)
                result = this.Delete();
            return result;
        }
        #endregion

        #region IGISComponent
        public double GPSXCoordinate
        {
            get { return this.Address.GPSXCoordinate; }
        }

        public double GPSYCoordinate
        {
            get { return this.Address.GPSYCoordinate; }
        }

        public double GPSZCoordinate
        {
            get { return this.Address.GPSZCoordinate; }
        }

        public double GPSFromDistance
        {
            // Fixed extreme values unrelated to the site: positive half of double.MaxValue for the
            // from distance, negative half for the to distance and the offset.
            get { return double.MaxValue / 2; }
        }

        public double GPSToDistance
        {
            get { return -double.MaxValue / 2; }
        }

        public double GPSOffset
        {
            get { return -double.MaxValue / 2; }
        }

        public string GISToString(string FormatID)
        {
            // FormatID is not used; a parcel site, for example, gives "Assoc: Parcel".
            return "Assoc: " + TypeForGridDisplay;
        }

        /// <summary>
        /// used to get the locating property for loading the item in IntelliMAP
        /// </summary>
        public String LocateProperty
        {
            // A key above 1 is treated as present, and the first present component wins even when
            // Type names a different one.
            get
            {
                //Order of search for respective property to locate by is as follows:
                //  1. Address
                //      2. Parcel
                //          3. Property

                //If address string is not empty
                if (this.Address.AddressKey > 1)
                    return "Address";

                //If Parcel string is not empty
                if (this.Parcel.ParcelKey > 1)
                    return "Parcel";

                //If Property string is nbot empty
                if (this.Property.PropertyKey > 1)
                    return "Property";

                // Returned when none of the three keys is above 1; asset sites are not considered
                // here.
                return null;
            }
        }

        /// <summary>
        /// All possible locate strnigs which IntelliMAP can use to load properties in the grid
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public String[] LocatingProperties
        {
            get
            {
                //Xml serialization complaining with Collection, so changed it to the array[]
                List<String> strings = new List<string> { "Address", "Parcel", "Property" };
                // A new array is built on each call, listing the same three names LocateProperty
                // can return.
                return strings.ToArray();
            }
        }

        /// <summary>
        /// Returns true if the expire date of the primary component is before today's date
        /// </summary>
        public bool IsSiteExpired
        {
            get
            {
                bool expired = false;

                // Only the first component with a key above 1 is checked. If the address key is
                // set, an expired parcel or property does not make the site expired.
                if (this.Address.AddressKey > 1)
                {
                    // DateTime.MinValue means no expiry date, so it never counts as expired. For
                    // example, an address key of 5 with yesterday's ExpireDate returns true.
                    if (this.Address.ExpireDate < System.DateTime.Now &&
                        this.Address.ExpireDate != System.DateTime.MinValue)
                        expired = true;
                }
                else if (this.Parcel.ParcelKey > 1)
                {
                    if (this.Parcel.ExpireDate < System.DateTime.Now &&
                        this.Parcel.ExpireDate != System.DateTime.MinValue)
                        expired = true;
                }
                else if (this.Property.PropertyKey > 1)
                {
                    if (this.Property.ExpireDate < System.DateTime.Now &&
                        this.Property.ExpireDate != System.DateTime.MinValue)
                        expired = true;
                }

                return expired;
            }
        }
        #endregion

        #region IReferenceChanegable
        public bool CanChange(Type type, string columnName, int oldFK, int newFK)
        {
            var result = true;

            // Any other type or column is allowed. The type name comparison is exact and
            // case-sensitive.
            if (string.Compare(type.Name, "IAddress") == 0 && columnName == "ADDRKEY")
            {
                //Check if it's the same as the one already part of application
                if (this.PlanningApplication.Address.AddressKey == newFK)
                {
                    result = false;
                }
                else
                {
                    //Check if it's the same as one of the linked sites
                    if (this.isLinkedLocation)
                    {
                        // Linked sites are checked against the LinkedSites list and all others
                        // against AssociatedSites. Cast throws if an element does not implement
                        // IAssociatedProperty.
                        if (this.PlanningApplication.LinkedSites.Cast<IAssociatedProperty>().Any(p => p.Address.AddressKey == newFK))
                        {
                            result = false;
                        }
                    }
                    //Check if it's the same as one of the assoc sites
                    else
                    {
                        if (this.PlanningApplication.AssociatedSites.Cast<IAssociatedProperty>().Any(p => p.Address.AddressKey == newFK))
                        {
                            result = false;
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        #region Methods Overidden from AssociatedPropertyBase
        public override Result Add()
        {
            Result result = Result.Success;
            // The same key string is passed to begin, commit and rollback so all three act on the
            // same named transaction.
            String key = "A_1033_3986";
            result = this.BeginTransaction(key);
            if (result.IsSuccess)
            {
                try
                {
                    // An expired site skips AddInternal. The result is then still the successful
                    // BeginTransaction result, so the empty transaction is committed and success
                    // is returned.
                    if (!IsSiteExpired)
                        result = this.AddInternal();

                    // The += keeps the failure from AddInternal and adds the rollback result to
                    // it, rather than replacing it.
                    if (result.IsSuccess)
                        result = this.CommitTransaction(key);
                    else
                        result += this.RollBackTransaction(key);
                }
                catch (Exception ex)
                {
                    // Rolls back first, then appends error code 2031 carrying the exception, so
                    // the caller sees both outcomes.
                    result += this.RollBackTransaction(key);
                    result += new Result(2031L,
                        ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Same pattern as Add: update keyed transaction, internal update skipped for expired
        /// sites, error code 2032 on exception.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            String key = "U_1033_3986";
            result = this.BeginTransaction(key);
            if (result.IsSuccess)
            {
                try
                {
                    // An expired site is left unchanged but still reported as a successful commit.
                    if (!IsSiteExpired)
                        result = this.UpdateInternal();

                    if (result.IsSuccess)
                        result = this.CommitTransaction(key);
                    else
                        result += this.RollBackTransaction(key);
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction(key);
                    result += new Result(2032L,
                        ResultSeverity.Error, ex);
                }
            }

            return result;

        }

        /// <summary>
        /// Unlike Add and Update, there is no expiry check, so expired sites can still be deleted.
        /// Error code 2033 is used on exception.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            String key = "D_1033_3986";
            result = this.BeginTransaction(key);
            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();

                    // A failed DeleteInternal result is kept, with the rollback result appended
                    // before returning.
                    if (result.IsSuccess)
                        result = this.CommitTransaction(key);
                    else
                        result += this.RollBackTransaction(key);
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction(key);
                    result += new Result(2033L,
                        ResultSeverity.Error, ex);
                }
            }

            return result;

        }
        #endregion
    }
}
