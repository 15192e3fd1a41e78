/*
 * Copies the sites of a planning application onto a new planning or building application and
 * supplies asset-related accessors. CopySitesToPlanning and CopySitesToBuilding follow the same
 * path. Unless only associated sites are requested, they first copy one primary site (address,
 * parcel, property or asset, in that priority) and call FillLinkedProperties on the target. If
 * that succeeds and associated sites are wanted, they build one new associated-property component
 * per source site and skip sites that match the target's primary site. A site is added only when
 * the target's duplicate check finds no match. Whether asset sites are copied depends on lazily
 * cached flags, each combining a template setup's ShowAsset with an Asset Management license
 * check.
 */
using System;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Property;

namespace Welririx.CDR.Planning 
{
	[Serializable]
	public partial class PlanningApplication : PlanningApplicationBase, IPlanningApplication, IFeeRecalc
	{
		private const string ErrorAddingMultipleRespAccountHolders = "ErrorAddingMultipleRespAccountHolders";

		/***********************************
		* constants used in this component *
		***********************************/
		private const string m_PENDING			= "Pending";
		private const string m_SUCCESS			= "Success";
		private const string m_COMPLETE			= "Complete";
		private const string m_NOCHECKS			= "NoChecks";
		private const string m_NOAPPRVCODE		= "NoApprovalCode";
		private const string m_FEEDESC			= "FeeDesc";
		private const string m_NOFEESTAT		= "NoFeeStatus";
		private const string m_NORESCODE		= "NoResultCode";
		private const string m_REQUIRED			= "Required";
		private const string m_REQCONSTRAINTS	= "RequiredConstraints";
		private const string m_CHECKPLANCOND	= "CheckPlanCondition";
		private const string m_PLANCONDMET		= "PlanConditionMet";
		private const string m_PLANCONDDELETED	= "PlanConditionDeleted";
		private const string m_PLANCONDNA		= "PlanConditionNotApplicable";
		private const string m_PLANCONDNOTMET	= "PlanConditionNotMet";
		private const string m_PLANCONDINFO		= "PlanConditionInformational";
		private const string m_PLANCONDNOTACTIVE = "PlanConditionNotActive";

		private bool m_StartApplicationDetailsFlag;
		private bool m_HaltProcessNextStage;

		private IFeeCollection _nonzeroDepositAccounts;
		private IFeeCollection _depositAccounts;
		private int _primaryKeyCache;

		#region Accessors

		/// <summary>
		/// Queries the user's license on every read, with no caching, unlike the asset flags below.
		/// </summary>
		private bool HasPurchasedCDRServerLicense
		{
			get
			{
				return UserInfo.HasPurchasedServerLicense("CDR Billing");
			}
		}

		/// <summary>
		/// Computed on the first read from the Planning family template setup and the license, then
		/// cached for the life of this instance, so later template or license changes are not seen.
		/// </summary>
		private bool HasAsset
		{
			get
			{
				// A null cache means not yet computed; after the first read the field holds true
				// or false.
				if (_hasAsset == null)
				{
					Result aoResult = Result.Success;

					ITemplateSetup loTemplateSetup = ServerApplication.NewComponent
						<ITemplateSetup>();
					loTemplateSetup.CDRProductFamily = CDRProductFamily.Planning;
					// The product family must be set before LoadByKey, because it selects which
					// template setup is loaded.
					loTemplateSetup.LoadByKey();
					_hasAsset = loTemplateSetup.ShowAsset;
					// Narrows the template flag, so asset support needs both the template's
					// ShowAsset and the Asset Management license.
					_hasAsset = _hasAsset.Value && UserInfo.HasPurchasedServerLicense("Asset Management");
				}

				return (bool)_hasAsset;
			}
		}

		/// <summary>
		/// Same lazy pattern as HasAsset, but reads the Project family template and keeps its own
		/// cache.
		/// </summary>
		private bool HasAssetInProject
		{
			get
			{
				if (_hasAssetInProject == null)
				{
					Result aoResult = Result.Success;

					ITemplateSetup loTemplateSetup = ServerApplication.NewComponent
						<ITemplateSetup>();
					loTemplateSetup.CDRProductFamily = CDRProductFamily.Project;
					loTemplateSetup.LoadByKey();
					_hasAssetInProject = loTemplateSetup.ShowAsset;
					_hasAssetInProject = _hasAssetInProject.Value && UserInfo.HasPurchasedServerLicense("Asset Management");
				}

				return (bool)_hasAssetInProject;
			}
		}

		/// <summary>
		/// Same lazy pattern for the Building family; CopySitesToBuilding relies on this flag, so
		/// asset copying to a building follows the building template's setting.
		/// </summary>
		private bool HasAssetInBuilding
		{
			get
			{
				if (_hasAssetInBuilding == null)
				{
					Result aoResult = Result.Success;

					ITemplateSetup loTemplateSetup = ServerApplication.NewComponent
						<ITemplateSetup>();
					loTemplateSetup.CDRProductFamily = CDRProductFamily.Building;
					loTemplateSetup.LoadByKey();
					_hasAssetInBuilding = loTemplateSetup.ShowAsset;
					_hasAssetInBuilding = _hasAssetInBuilding.Value && UserInfo.HasPurchasedServerLicense("Asset Management");
				}

				return (bool)_hasAssetInBuilding;
			}
		}

		/// <summary>
		/// Returns an empty string when no asset is set; otherwise returns the asset type
		/// description, " - ", then the formatted ID. A floor or room location takes precedence
		/// over a linear range: for example, floor key 5 with LinearFromFeet 10 uses the floor/room
		/// overload. Only the feet values are passed for linear ranges.
		/// </summary>
		public string AssetID
		{
			get
			{
				// Read before the key check, so Asset and its AssetType must be non-null even when
				// no asset is set.
				string lsAssetType = this.Asset.AssetType.Description;
				string lsAssetID = "";

				// Here and in the copy methods, only a key above 1 counts as a set record; 0 and 1
				// are treated as unset.
				if (this.Asset.AssetKey > 1)
				{
					if (this.BuildingFloor.FloorDetailKey > 1 || this.BuildingRoom.RoomDetailKey > 1)
					{
						lsAssetID = this.Asset.GetFormattedAssetID(this.BuildingFloor.FloorID, this.BuildingRoom.RoomID);
					}
					else if (this.LinearFromFeet > 0 || this.LinearToFeet > 0)
					{
						lsAssetID = this.Asset.GetFormattedAssetID(this.LinearFromFeet, this.LinearToFeet);
					}
					else
					{
						lsAssetID = this.Asset.GetFormattedAssetID();
					}

					return lsAssetType + " - " + lsAssetID;
				}

				return lsAssetID;
			}
			set
			{
			}
		}

		#endregion

		#region Filler and helper methods for creating PlanningApplication

		/// <summary>
		/// Copies the sites of this application to the given planning application.
		/// </summary>
		private Result CopySitesToPlanning(IPlanningApplication oPlan, bool bCopyAssociated, bool bCopyAssociatedOnly)
		{
			// Starts as success so the associated-site block still runs when bCopyAssociatedOnly
			// skips the primary copy.
			Result loResult = Result.Success;

			if (bCopyAssociatedOnly == false)
			{
				// Only one primary site is copied, chosen in priority order. For example, an
				// application with address key 42 and parcel key 7 copies only the address.
				if (this.Address.AddressKey > 1)
				{
					oPlan.Address = this.Address;
				}
				else if (this.Parcel.ParcelKey > 1)
				{
					oPlan.Parcel = this.Parcel;
				}
				else if (this.Property.PropertyKey > 1)
				{
					oPlan.Property = this.Property;
				}
				else if (this.Asset.AssetKey > 1 && this.HasAsset == true)
				{
					// The asset is copied only when assets are enabled for planning; floor, room
					// and the linear measures go with it because they locate the site within the
					// asset.
					oPlan.Asset = this.Asset;
					oPlan.BuildingFloor.FloorDetailKey = this.BuildingFloor.FloorDetailKey;
					oPlan.BuildingRoom.RoomDetailKey = this.BuildingRoom.RoomDetailKey;
					oPlan.LinearFromFeet = this.LinearFromFeet;
					oPlan.LinearFromMeters = this.LinearFromMeters;
					oPlan.LinearToFeet = this.LinearToFeet;
					oPlan.LinearToMeters = this.LinearToMeters;
				}

				// Runs even when no primary site was set; a failure here skips all associated-site
				// copying below.
				loResult = oPlan.FillLinkedProperties();
			}
			if (loResult.IsSuccess)
			{
				if (bCopyAssociated == true)
				{
					bool lbInsert;
					Result loDuplicateResult = Result.Success;

					//Iterate current associated properties and insert into planning associated properties
					IAssociatedProperty loSite;

					// Each source site gets a freshly created component; only its field values are
					// copied, and the source site itself is not added.
					foreach(IAssociatedProperty loSourceSite in this.AssociatedSites)
					{
						lbInsert = true;
						loDuplicateResult = Result.Success;

						// create new site
						loSite = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedProperty",this.UserInfo);
					
						// A null component skips that site without recording anything in the
						// result.
						if (loSite != null)
						{ 
							// After any Add fails, the result is no longer success, so remaining
							// sites are skipped while the loop keeps iterating.
							if (loResult.IsSuccess)
							{
								// A site type outside these four cases leaves lbInsert true with
								// no site entity set, and it still goes through the field copy and
								// duplicate check.
								switch (loSourceSite.Type)
								{
									case ApplicationSiteOption.Address:
										// A source site whose key equals the target's primary
										// address is not added, since it is already the primary
										// site.
										if (loSourceSite.Address.AddressKey == oPlan.Address.AddressKey)
										{
											lbInsert = false;
										}
										else
										{
											loSite.Address = loSourceSite.Address;
											loSite.Type = ApplicationSiteOption.Address;
										}
										break;
									case ApplicationSiteOption.Parcel:
										if (loSourceSite.Parcel.ParcelKey == oPlan.Parcel.ParcelKey)
										{
											lbInsert = false;
										}
										else
										{
											loSite.Parcel = loSourceSite.Parcel;
											loSite.Type = ApplicationSiteOption.Parcel;
										}
										break;
									case ApplicationSiteOption.Property:
										if (loSourceSite.Property.PropertyKey == oPlan.Property.PropertyKey)
										{
											lbInsert = false;
										}
										else
										{
											loSite.Property = loSourceSite.Property;
											loSite.Type = ApplicationSiteOption.Property;
										}
										break;
									case ApplicationSiteOption.Asset:
										// Asset sites are dropped when assets are disabled for
										// planning, or when they match the primary on asset,
										// floor, room and all four linear measures. The measures
										// are compared after rounding to 4 decimals, so 10.00001
										// and 10.00004 both become 10.0000 and count as equal.
										if ((this.HasAsset == false) ||
											(
											(loSourceSite.Asset.AssetKey == oPlan.Asset.AssetKey) && (loSourceSite.BuildingFloor.FloorDetailKey == oPlan.BuildingFloor.FloorDetailKey) && (loSourceSite.BuildingRoom.RoomDetailKey == oPlan.BuildingRoom.RoomDetailKey) && (Math.Round(loSourceSite.LinearFromFeet, 4) == Math.Round(oPlan.LinearFromFeet, 4)) && (Math.Round(loSourceSite.LinearFromMeters, 4) == Math.Round(oPlan.LinearFromMeters, 4)) && (Math.Round(loSourceSite.LinearToFeet, 4) == Math.Round(oPlan.LinearToFeet, 4)) && (Math.Round(loSourceSite.LinearToMeters, 4) == Math.Round(oPlan.LinearToMeters, 4)))
											)
										{
											lbInsert = false;
										}
										else
										{
											loSite.Asset = loSourceSite.Asset;
											loSite.Type = ApplicationSiteOption.Asset;
											loSite.BuildingFloor.FloorDetailKey = loSourceSite.BuildingFloor.FloorDetailKey;
											loSite.BuildingRoom.RoomDetailKey = loSourceSite.BuildingRoom.RoomDetailKey;
											loSite.LinearFromFeet = loSourceSite.LinearFromFeet;
											loSite.LinearFromMeters = loSourceSite.LinearFromMeters;
											loSite.LinearToFeet = loSourceSite.LinearToFeet;
											loSite.LinearToMeters = loSourceSite.LinearToMeters;
									}
										break;
								}

								// Fields common to every site type are copied only for sites that
								// will be checked for insertion.
								if (lbInsert == true)
								{
									// copy remaining fields
									loSite.SiteRelationship.Code = loSourceSite.SiteRelationship.Code;
									loSite.SiteStatus.Code = loSourceSite.SiteStatus.Code;
									loSite.StartDateTime = loSourceSite.StartDateTime;
									loSite.EndDateTime = loSourceSite.EndDateTime;
									loSite.Comments = loSourceSite.Comments;

									// find out whether there are duplicates
									loDuplicateResult = oPlan.isAssocPropADuplicate(loSite);
									if (loDuplicateResult.IsNoDataFound)
									{
										// The Add results are combined into loResult, which the
										// success check above reads for the following sites.
										loResult += oPlan.AssociatedProperties.Add(loSite);
									}
								}
							}
						}// loSite != null
					} // foreach
				}// if bCopyAssociated
			}// if loResult.IsSuccess

			// On success or failure, sites added before a failure stay on the target.
			return loResult;
		}
		/// <summary>
		/// Copies the sites of this application to the given building application.
		/// </summary>
		private Result CopySitesToBuilding(Welririx.CDR.Building.IBuildingApplication oBldg, bool bCopyAssociated, bool bCopyAssociatedOnly)
		{
			// Mirrors CopySitesToPlanning for a building target. Asset sites are gated by
			// HasAssetInBuilding, and new sites are created as building associated-property
			// components.
			Result loResult = Result.Success;

			if (bCopyAssociatedOnly == false)
			{
				if (this.Address.AddressKey > 1)
				{
					oBldg.Address = this.Address;
				}
				else if (this.Parcel.ParcelKey > 1)
				{
					oBldg.Parcel = this.Parcel;
				}
				else if (this.Property.PropertyKey > 1)
				{
					oBldg.Property = this.Property;
				}
				else if (this.Asset.AssetKey > 1 && this.HasAssetInBuilding == true)
				{
					oBldg.Asset = this.Asset;
					oBldg.BuildingFloor.FloorDetailKey = this.BuildingFloor.FloorDetailKey;
					oBldg.BuildingRoom.RoomDetailKey = this.BuildingRoom.RoomDetailKey;
					oBldg.LinearFromFeet = this.LinearFromFeet;
					oBldg.LinearFromMeters = this.LinearFromMeters;
					oBldg.LinearToFeet = this.LinearToFeet;
					oBldg.LinearToMeters = this.LinearToMeters;
				}
				
				// As in the planning version, a failure here prevents any associated sites from
				// being copied.
				loResult = oBldg.FillLinkedProperties();
			}
			if (loResult.IsSuccess)
			{
				if (bCopyAssociated == true)
				{
					bool lbInsert;
					Result loDuplicateResult = Result.Success;

					//Iterate current associated properties and insert into building associated properties
					Welririx.CDR.Building.IAssociatedProperty loSite;

					foreach( IAssociatedProperty loSourceSite in this.AssociatedSites)
					{
						lbInsert = true;
						loDuplicateResult = Result.Success;

						// create new site
						loSite = (Welririx.CDR.Building.IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty",this.UserInfo);
					
						// Combines the null check and the prior-failure check that the planning
						// version nests, with the same effect.
						if (loSite != null && loResult.IsSuccess)
						{
							switch (loSourceSite.Type)
							{
								case ApplicationSiteOption.Address:
									// Skips a source address that is already the building's
									// primary address.
									if (loSourceSite.Address.AddressKey == oBldg.Address.AddressKey)
									{
										lbInsert = false;
									}
									else
									{
										loSite.Address = loSourceSite.Address;
										loSite.Type = ApplicationSiteOption.Address;
									}
									break;
								case ApplicationSiteOption.Parcel:
									if (loSourceSite.Parcel.ParcelKey == oBldg.Parcel.ParcelKey)
									{
										lbInsert = false;
									}
									else
									{
										loSite.Parcel = loSourceSite.Parcel;
										loSite.Type = ApplicationSiteOption.Parcel;
									}
									break;
								case ApplicationSiteOption.Property:
									if (loSourceSite.Property.PropertyKey == oBldg.Property.PropertyKey)
									{
										lbInsert = false;
									}
									else
									{
										loSite.Property = loSourceSite.Property;
										loSite.Type = ApplicationSiteOption.Property;
									}
									break;
								case ApplicationSiteOption.Asset:
									// Same asset equality rule as the planning version, with
									// 4-decimal rounding, but enablement comes from the building
									// template.
									if ((this.HasAssetInBuilding == false) ||
										((loSourceSite.Asset.AssetKey == oBldg.Asset.AssetKey) && (loSourceSite.BuildingFloor.FloorDetailKey == oBldg.BuildingFloor.FloorDetailKey) && (loSourceSite.BuildingRoom.RoomDetailKey == oBldg.BuildingRoom.RoomDetailKey) && (Math.Round(loSourceSite.LinearFromFeet, 4) == Math.Round(oBldg.LinearFromFeet, 4)) && (Math.Round(loSourceSite.LinearFromMeters, 4) == Math.Round(oBldg.LinearFromMeters, 4)) && (Math.Round(loSourceSite.LinearToFeet, 4) == Math.Round(oBldg.LinearToFeet, 4)) && (Math.Round(loSourceSite.LinearToMeters, 4) == Math.Round(oBldg.LinearToMeters, 4)))
										)
									{
										lbInsert = false;
									}
									else
									{
										loSite.Asset = loSourceSite.Asset;
										loSite.Type = ApplicationSiteOption.Asset;
										loSite.BuildingFloor.FloorDetailKey = loSourceSite.BuildingFloor.FloorDetailKey;
										loSite.BuildingRoom.RoomDetailKey = loSourceSite.BuildingRoom.RoomDetailKey;
										loSite.LinearFromFeet = loSourceSite.LinearFromFeet;
										loSite.LinearFromMeters = loSourceSite.LinearFromMeters;
										loSite.LinearToFeet = loSourceSite.LinearToFeet;
										loSite.LinearToMeters = loSourceSite.LinearToMeters;
								}
									break;
							}

							if (lbInsert == true)
							{
								// copy remaining fields
								loSite.SiteRelationship.Code = loSourceSite.SiteRelationship.Code;
								loSite.SiteStatus.Code = loSourceSite.SiteStatus.Code;
								loSite.StartDateTime = loSourceSite.StartDateTime;
								loSite.EndDateTime = loSourceSite.EndDateTime;
								loSite.Comments = loSourceSite.Comments;

								// find out whether there are duplicates
								loDuplicateResult = oBldg.isAssocPropADuplicate(loSite);
								if (loDuplicateResult.IsNoDataFound)
								{
									// Each Add result is combined into loResult, so a failed Add
									// stops further sites from being processed.
									loResult += oBldg.AssociatedProperties.Add(loSite);
								}
							}
						}// loSite != null
					} // foreach
				}// if bCopyAssociated
			}// if loResult.IsSuccess

			// Returns the combined outcome of FillLinkedProperties and every Add.
			return loResult;
		}

		#endregion
	}
}
