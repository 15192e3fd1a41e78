/*
 * Links sites and applicants to a planning application. FillAssociatedProperties needs exactly one
 * primary site among the parcel, address and property. It then gathers the records of the other
 * two kinds linked to that site as associated properties. An unsaved application keeps them only
 * in the AssociatedProperties collection; a saved one writes each to storage and then reloads the
 * collection. isAssocPropADuplicate is the shared same-type, same-key check that stops repeats,
 * while ConvertDuplicateToLinkedSite flags matching entries as linked sites and resets their
 * relationship details. The applicant members filter, update within a transaction, or delete the
 * application's Applicants.
 */
namespace Welririx.CDR.Planning
{
  using Welririx.Core;
  using Welririx.Core.Business;
  using System;
  using System.Xml.Serialization;
  using Welririx.Property;

  public partial class PlanningApplication :PlanningApplicationBase, IPlanningApplication
  {
    #region public methods

    #region IPlanningApplication Members

    /// <summary>
    /// Walks every associated property of the same Type as oProp and sets isLinkedLocation on those
    /// whose key matches. No entry is excluded by AssociatedPropertyKey, so oProp itself is flagged
    /// if it is in the collection.
    /// </summary>
    public void ConvertDuplicateToLinkedSite(IAssociatedProperty oProp)
    {
      foreach (IAssociatedProperty oAssocProp in AssociatedProperties)
      {
        if (oAssocProp.Type == oProp.Type)
        {
          switch (oProp.Type)
          {
            case ApplicationSiteOption.Address:
              if (oProp.Address.AddressKey == oAssocProp.Address.AddressKey)
                oAssocProp.isLinkedLocation = true;
              break;
            case ApplicationSiteOption.Parcel:
              if (oProp.Parcel.ParcelKey == oAssocProp.Parcel.ParcelKey)
                oAssocProp.isLinkedLocation = true;
              break;
            case ApplicationSiteOption.Property:
              if (oProp.Property.PropertyKey == oAssocProp.Property.PropertyKey)
                oAssocProp.isLinkedLocation = true;
              break;
            case ApplicationSiteOption.Asset:
              // An asset entry counts as a match only when it names the whole asset: floor and
              // room keys of 0 or 1 and all four linear measures zero. An entry on floor 3 of the
              // same asset is left alone.
              if (oProp.Asset.AssetKey == oAssocProp.Asset.AssetKey && oAssocProp.BuildingFloor.FloorDetailKey <= 1 && oAssocProp.BuildingRoom.RoomDetailKey <= 1 && oAssocProp.LinearFromFeet == 0 && oAssocProp.LinearFromMeters == 0 && oAssocProp.LinearToFeet == 0 && oAssocProp.LinearToMeters == 0)
                oAssocProp.isLinkedLocation = true;
              break;
          }
           
          // This tests the flag, not this call's match, so a same-type entry already flagged by an
          // earlier call is also reset here.
          if (oAssocProp.isLinkedLocation == true)
          {
            // A linked site carries no relationship, status, date range or comments of its own, so
            // these are blanked and the dates set to the NullDefault value.
            oAssocProp.SiteRelationship.Clear();
            oAssocProp.SiteStatus.Clear();
            oAssocProp.StartDateTime = NullDefault.DateTimeDefault;
            oAssocProp.EndDateTime = NullDefault.DateTimeDefault;
            oAssocProp.Comments = "";
          }
        }
      }
    }
    /// <summary>
    /// Returns Success, or an Exception result coded 3789001 when the primary site count is not
    /// one; in that case nothing is loaded or written. On a saved application it may also return
    /// the first failed add.
    /// </summary>
    public Result FillAssociatedProperties()
    {
      Result res = Result.Success;
      Int32 counter = 0;
      string asite = "";
      Boolean exists = false;

      // Keys of 0 and 1 are treated as "no record" throughout, so only a key above 1 marks the
      // application as already stored.
      if ((int)PrimaryKey > 1)
        exists = true;

      Parcel.Load();
      Address.Load();
      Property.Load();

      // Each non-empty site raises counter, and asite keeps the last one seen. For example, parcel
      // key 500 with address key 0 and property key 1 gives counter 1 and asite "parcel".
      if (Parcel.ParcelKey != 0 && Parcel.ParcelKey != 1)
      {
        counter ++;
        asite = "parcel";
      }
      if (Address.AddressKey != 0 && Address.AddressKey != 1)
      {
        counter ++;
        asite = "address";
      }
      if (Property.PropertyKey != 0 && Property.PropertyKey != 1)
      {
        counter ++;
        asite = "property";
      }

      if (counter > 1)
        res = new Result(3789001, ResultSeverity.Exception, "More than one primary site found. Unable to load associated properties.");

      if (counter < 1)
        res = new Result(3789001, ResultSeverity.Exception, "No primary sites found. Unable to load associated properties.");

      if (counter == 1)
      {
        // Unsaved path: new entries only go into the in-memory collection, with AutoLoad switched
        // off on each one.
        if (!exists)
        {

          IAssociatedProperty oAssocProp;

          // Each branch collects the two kinds other than the primary one. Here a parcel primary
          // pulls in its linked addresses and properties.
          if (asite.Equals("parcel"))
          {
            Parcel.AddressParcelLinks.Load();
            Parcel.Property_Parcels.Load();

            foreach (IAddressParcelLink aLink in Parcel.AddressParcelLinks)
            {
              oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
              oAssocProp.AutoLoad = false;
              oAssocProp.Address.AddressKey = aLink.Address.AddressKey;
              oAssocProp.Type = ApplicationSiteOption.Address;
              // A fresh key is given before the duplicate check because that check skips entries
              // sharing the candidate's AssociatedPropertyKey. A key taken from NextAvailableKey
              // compares the candidate against all existing entries.
              oAssocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
              if (isAssocPropADuplicate(oAssocProp).IsNoDataFound)
              {
                AssociatedProperties.Add(oAssocProp);
              }
            }

            foreach (IProperty_Parcel aProp in Parcel.Property_Parcels)
            {
              oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
              oAssocProp.AutoLoad = false;
              oAssocProp.Property.PropertyKey = aProp.PropertyKey.PropertyKey;
              oAssocProp.Type = ApplicationSiteOption.Property;
              oAssocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
              if (isAssocPropADuplicate(oAssocProp).IsNoDataFound)
              {
                AssociatedProperties.Add(oAssocProp);
              }
            }
          }
          if (asite.Equals("address"))
          {
            Address.AddressParcelLinks.Load();
            Address.PropertyAddressLinks.Load();

            foreach (IAddressParcelLink aLink in Address.AddressParcelLinks)
            {
              oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
              oAssocProp.AutoLoad = false;
              oAssocProp.Parcel.ParcelKey = aLink.Parcel.ParcelKey;
              oAssocProp.Type = ApplicationSiteOption.Parcel;
              oAssocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
              if (isAssocPropADuplicate(oAssocProp).IsNoDataFound)
              {
                AssociatedProperties.Add(oAssocProp);
              }
            }
            foreach (IPropertyAddressLink aLink in Address.PropertyAddressLinks)
            {
              oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
              oAssocProp.AutoLoad = false;
              oAssocProp.Property.PropertyKey = aLink.PropertyKey.PropertyKey;
              oAssocProp.Type = ApplicationSiteOption.Property;
              oAssocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
              if (isAssocPropADuplicate(oAssocProp).IsNoDataFound)
              {
                AssociatedProperties.Add(oAssocProp);
              }
            }
          }
          if (asite.Equals("property"))
          {
            Property.Property_Parcels.Load();
            Property.PropertyAddressLinks.Load();

            foreach (IProperty_Parcel aParcel in Property.Property_Parcels)
            {
              oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
              oAssocProp.AutoLoad = false;
              oAssocProp.Parcel.ParcelKey = aParcel.ParcelKey.ParcelKey;
              oAssocProp.Type = ApplicationSiteOption.Parcel;
              oAssocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
              if (isAssocPropADuplicate(oAssocProp).IsNoDataFound)
              {
                AssociatedProperties.Add(oAssocProp);
              }
            }
            foreach (IPropertyAddressLink aAddr in Property.PropertyAddressLinks)
            {
              oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
              oAssocProp.AutoLoad = false;
              oAssocProp.Address.AddressKey = aAddr.AddressKey.AddressKey;
              oAssocProp.Type = ApplicationSiteOption.Address;
              oAssocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
              if (isAssocPropADuplicate(oAssocProp).IsNoDataFound)
              {
                AssociatedProperties.Add(oAssocProp);
              }
            }
          }
        }
        else
        {
          // Saved path: each candidate carries this application's key and is written through
          // AddAssociatedProperty. After the first failure res stays failed, the res.IsSuccess
          // guards skip every later write, and the loops simply run out.
          IAssociatedProperty x;
          if (asite.Equals("parcel"))
          {
            Parcel.AddressParcelLinks.Load();
            Parcel.Property_Parcels.Load();

            foreach (IAddressParcelLink aLink in Parcel.AddressParcelLinks)
            {
              x = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
              x.Address.AddressKey = aLink.Address.AddressKey;
              x.Type = ApplicationSiteOption.Address;
              x.PlanningApplication.PlanningApplicationKey = PlanningApplicationKey;
              if (res.IsSuccess && isAssocPropADuplicate(x).IsNoDataFound)
              {
                res = x.AddAssociatedProperty();
              }
            }
            if (res.IsSuccess)
            {
              foreach (IProperty_Parcel aProp in Parcel.Property_Parcels)
              {
                x = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
                x.Property.PropertyKey = aProp.PropertyKey.PropertyKey;
                x.Type = ApplicationSiteOption.Property;
                x.PlanningApplication.PlanningApplicationKey = PlanningApplicationKey;
                if (res.IsSuccess && isAssocPropADuplicate(x).IsNoDataFound)
                {
                  res = x.AddAssociatedProperty();
                }
              }
            }
          }
          // asite holds one value, so only one of the three branches runs. The res.IsSuccess term
          // only matters when the parcel branch has already failed.
          if (res.IsSuccess && asite.Equals("address"))
          {
            Address.AddressParcelLinks.Load();
            Address.PropertyAddressLinks.Load();

            foreach (IAddressParcelLink aLink in Address.AddressParcelLinks)
            {
              x = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
              x.Parcel.ParcelKey = aLink.Parcel.ParcelKey;
              x.Type = ApplicationSiteOption.Parcel;
              x.PlanningApplication.PlanningApplicationKey = PlanningApplicationKey;
              if (res.IsSuccess && isAssocPropADuplicate(x).IsNoDataFound)
              {
                res = x.AddAssociatedProperty();
              }
            }
            if (res.IsSuccess)
            {
              foreach (IPropertyAddressLink aLink in Address.PropertyAddressLinks)
              {
                x = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
                x.Property.PropertyKey = aLink.PropertyKey.PropertyKey;
                x.Type = ApplicationSiteOption.Property;
                x.PlanningApplication.PlanningApplicationKey = PlanningApplicationKey;
                if (res.IsSuccess && isAssocPropADuplicate(x).IsNoDataFound)
                {
                  res = x.AddAssociatedProperty();
                }
              }
            }
          }
          if (res.IsSuccess && asite.Equals("property"))
          {

            Property.Property_Parcels.Load();
            Property.PropertyAddressLinks.Load();

            // For a property primary, parcel entries are written with Add inside the entry's own
            // "AddProperty" transaction. It is committed on success and rolled back on failure. A
            // thrown exception becomes a 3789001 Exception result before the rollback.
            foreach (IProperty_Parcel aParcel in Property.Property_Parcels)
            {
              x = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
              x.Parcel.ParcelKey = aParcel.ParcelKey.ParcelKey;
              x.Type = ApplicationSiteOption.Parcel;
              x.PlanningApplication.PlanningApplicationKey = PlanningApplicationKey;
              if (res.IsSuccess && isAssocPropADuplicate(x).IsNoDataFound)
              {
                x.BeginTransaction("AddProperty");
                try
                {
                  res = x.Add();
                  if (res.IsSuccess)
                  {
                    x.CommitTransaction("AddProperty");
                  }
                  else
                  {
                    x.RollBackTransaction("AddProperty");
                  }
                }
                catch (Exception ex)
                {
                  res = new Result(3789001, ResultSeverity.Exception, ex);
                  x.RollBackTransaction("AddProperty");
                }
              }
            }
            // This loop has no outer guard, but the per-item res.IsSuccess test still skips writes
            // once a parcel add has failed.
            foreach (IPropertyAddressLink aAddr in Property.PropertyAddressLinks)
            {
              x = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty", this, UserInfo);
              x.Address.AddressKey = aAddr.AddressKey.AddressKey;
              x.Type = ApplicationSiteOption.Address;
              x.PlanningApplication.PlanningApplicationKey = PlanningApplicationKey;
              if (res.IsSuccess && isAssocPropADuplicate(x).IsNoDataFound)
              {
                res = x.AddAssociatedProperty();
              }
            }
          }

          // After successful writes the collection is cleared and reloaded for this application
          // key, so it holds the stored rows instead of the entries that existed before the
          // writes.
          if (res.IsSuccess)
          {
            AssociatedProperties.Clear();
            AssociatedProperties.PlanningApplication = PlanningApplicationKey;
            AssociatedProperties.Load();
            
          }
        }
      }
      return res;
    }

    /// <summary>
    /// Returns Success when a duplicate is found and NoDataFound otherwise; callers treat
    /// IsNoDataFound as "safe to add". Entries sharing oProp's AssociatedPropertyKey are skipped so
    /// an entry is not reported as its own duplicate.
    /// </summary>
    public Result isAssocPropADuplicate(IAssociatedProperty oProp)
    {
      Result res = Result.NoDataFound;                                                                 

      // AutoPage is switched off before the walk and is not restored afterwards.
      AssociatedProperties.AutoPage = false;

      foreach (IAssociatedProperty oAssocProp in AssociatedProperties)
      {
        if (oAssocProp.AssociatedPropertyKey != oProp.AssociatedPropertyKey && oAssocProp.Type == oProp.Type)
        {
          switch (oProp.Type)
          {
            case ApplicationSiteOption.Address:
              if (oProp.Address.AddressKey == oAssocProp.Address.AddressKey)
                return Result.Success;
              break;
            case ApplicationSiteOption.Parcel:
              if (oProp.Parcel.ParcelKey == oAssocProp.Parcel.ParcelKey)
                return Result.Success;
              break;
            case ApplicationSiteOption.Property:
              if (oProp.Property.PropertyKey == oAssocProp.Property.PropertyKey)
                return Result.Success;
              break;
            case ApplicationSiteOption.Asset:
              // Asset duplicates need the same asset, floor and room, and all four linear measures
              // equal after rounding to 4 decimals. For example, 1.00001 and 1.00004 both round to
              // 1 and match, while 1.0001 and 1.0002 do not.
              if (oProp.Asset.AssetKey == oAssocProp.Asset.AssetKey && oProp.BuildingFloor.FloorDetailKey == oAssocProp.BuildingFloor.FloorDetailKey && oProp.BuildingRoom.RoomDetailKey == oAssocProp.BuildingRoom.RoomDetailKey && System.Math.Round(oProp.LinearFromFeet, 4) == System.Math.Round(oAssocProp.LinearFromFeet, 4) && System.Math.Round(oProp.LinearFromMeters, 4) == System.Math.Round(oAssocProp.LinearFromMeters, 4) && System.Math.Round(oProp.LinearToFeet, 4) == System.Math.Round(oAssocProp.LinearToFeet, 4) && System.Math.Round(oProp.LinearToMeters, 4) == System.Math.Round(oAssocProp.LinearToMeters, 4))
                return Result.Success;
              break;
          }
        }
      }

      return res;
    }

    /// <summary>
    /// Builds a new collection on every get, so changes to the returned collection do not reach
    /// Applicants.
    /// </summary>
    public IApplicantCollection OtherApplicants
    {
      get
      {
        IApplicantCollection oApplCollection = null;
        
        try
        {
          oApplCollection = (IApplicantCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicantCollection", this.UserInfo);
        }
        catch (Exception)
        {
          // A creation failure is replaced by a plain Exception with this message; the original
          // exception is not kept.
          throw new Exception("Could not create instance of OtherApplicants");
        }

        // Applicants are copied only when the collection has unsaved changes or the application is
        // stored (key above 1); otherwise the result is empty. Every applicant not marked primary
        // is added.
        if ( Applicants.IsDirty() || this.PlanningApplicationKey > 1 )
        {
          foreach (IApplicant lApplicant in Applicants)
          {
              if ( lApplicant.IsPrimaryApplicant == false )
                  oApplCollection.Add(lApplicant);
          }
        }
        return oApplCollection;
      }
    }

    /// <summary>
    /// Passes the applicant to the two-argument AddApplicant overload with false and returns its
    /// result.
    /// </summary>
    public Result AddApplicant( IApplicant oAppl)
    {
        Result res = Result.Success;
        if ( res.IsSuccess )
            res = this.AddApplicant(oAppl, false);
        return res;
    }

    /// <summary>
    /// Reloads the application first: by key when it is stored, else by ApplicationNumber when that
    /// is non-empty. If neither applies, res stays Success. An applicant key of 0 or 1 skips the
    /// update and returns the reload result.
    /// </summary>
    public Result UpdateApplicant( IApplicant oAppl)
    {
      Result res = Result.Success;
      if (this.PlanningApplicationKey > 1)
          res = LoadByKey();
      else if (this.ApplicationNumber.Length > 0)
          res = LoadByID();
      if (res.IsSuccess && oAppl.ApplicantKey > 1)
      {
          // Loads the stored copy of the applicant so its current responsible-account flag can be
          // compared with the incoming one.
          IApplicant appl = (IApplicant)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.Applicant", null, this.UserInfo);
          if( appl != null )
          {
              appl.ApplicantKey = oAppl.ApplicantKey;
              res = appl.LoadByKey();
        }

          // The incoming applicant is tied to this application before Update.
          oAppl.PlanningApplication.PlanningApplicationKey = this.PlanningApplicationKey;

          // With the "CDR Billing" server license, clearing the responsible-account flag on an
          // applicant that is stored with it set appends an Error result 3491997 with a localized
          // message. This happens before the IsSuccess test that gates the update.
          if (res.IsSuccess && UserInfo.HasPurchasedServerLicense("CDR Billing") && appl.IsRespAccountHolder && oAppl.IsRespAccountHolder == false)
          {
              string msg = "";
              LoadLocalString(ref msg, "CannotUpdateRespAcountApplicantWarning");
              res += new Result( 3491997, ResultSeverity.Error, msg);
          }

          if (res.IsSuccess)
          {
              // The update runs in the "UpdPlanApplicant" transaction on this application.
              res = this.BeginTransaction("UpdPlanApplicant");
              if (res.IsSuccess)
              {
                  try
                  {
                      res = oAppl.Update();

                      // Commits only when Update succeeded with neither Warning nor Error
                      // severity; a success carrying a warning is rolled back as well.
                      if (res.IsSuccess && res.Severity != ResultSeverity.Warning && res.Severity != ResultSeverity.Error)
                      {
                          res = this.CommitTransaction("UpdPlanApplicant");
                          Result res2 = Result.Success;

                          if (res.IsSuccess)
                          {
                              // ProcessNextState runs after the commit, outside the transaction.
                              // Its failure does not undo the update; it adds a Fatal "NextState"
                              // result to the returned one.
                              res2 += ProcessNextState();
                              if( res2.IsSuccess == false )
                                  res += new Result(3491997, ResultSeverity.Fatal, "NextState");
                          }
                      }
                      else
                      {
                          res = this.RollBackTransaction("UpdPlanApplicant");
                      }
                  }
                  catch (Exception ex)
                  {
                      // An exception becomes an Exception result 3491997, and the rollback's own
                      // result is appended to it.
                      res = new Result(3491997, ResultSeverity.Exception, ex);
                      res += this.RollBackTransaction("UpdPlanApplicant");
                  }
              }
          }
      }
      return res;
    }

    /// <summary>
    /// Deletes each applicant in turn and stops at the first failed Delete, returning an Error
    /// result 3491998. This method opens no transaction, so applicants deleted before the failure
    /// stay deleted as far as this code goes.
    /// </summary>
    public Result DeleteApplicants()
    {
      Result res = Result.Success;

      foreach (IApplicant lAppl in Applicants)
      {
          if (lAppl.Delete().HasFailed)
          {
              res = res.Add(3491998, ResultSeverity.Error, "An error occurred during PLANAPL delete");
              break;
          }
      }
      return res;
    }
    #endregion

    #endregion
  }
}
