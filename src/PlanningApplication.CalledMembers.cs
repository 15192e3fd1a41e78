using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Members of PlanningApplication that the other parts call: the cached asset settings, the start-application
	/// flag, the site views, the delete helpers Delete runs inside its transaction, the hearings a process state
	/// adds, and the look-ups of hearings, reviews, conditions and accounts.
	/// </summary>
	public partial class PlanningApplication
	{
		/// <summary>The moniker NewComponent creates a planning application by.</summary>
		public const string ClassName = "Welririx.CDR.Planning.PlanningApplication";

		// Asset settings of the Planning, Project and Building templates, read once (see HasAsset...).
		private bool? _hasAsset;
		private bool? _hasAssetInProject;
		private bool? _hasAssetInBuilding;

		#region Accessors

		/// <summary>Set when the application is added without initial processing (AddWithoutInitialProcessing).</summary>
		public bool StartApplicationDetailsFlag
		{
			get { return m_StartApplicationDetailsFlag; }
			set { m_StartApplicationDetailsFlag = value; }
		}

		/// <summary>The associated properties entered on the application (not linked from its primary site).</summary>
		public IAssociatedPropertyCollection AssociatedSites
		{
			get { return SelectSites(false); }
		}

		/// <summary>The associated properties linked from the primary site (FillLinkedProperties).</summary>
		public IAssociatedPropertyCollection LinkedSites
		{
			get { return SelectSites(true); }
		}

		/// <summary>
		/// A new collection holding the associated properties of this application whose linked-location flag
		/// equals <paramref name="bLinked"/>; it is not saved with the application.
		/// </summary>
		private IAssociatedPropertyCollection SelectSites(bool bLinked)
		{
			IAssociatedPropertyCollection oSites = (IAssociatedPropertyCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.AssociatedPropertyCollection", null, UserInfo);
			if (oSites != null && this.AssociatedProperties != null)
			{
				foreach (IAssociatedProperty oSite in this.AssociatedProperties)
				{
					if (oSite.isLinkedLocation == bLinked)
					{
						oSites.Add(oSite);
					}
				}
			}
			return oSites;
		}

		#endregion

		#region Delete helpers (run inside the transaction of Delete)

		/// <summary>Deletes the employees assigned to this application; stops at the first failure.</summary>
		public Result DeleteApplicationEmployees()
		{
			Result oResult = Result.Success;
			foreach (IComponent oEmployee in this.ApplicationEmployees)
			{
				if (oEmployee.Delete().HasFailed)
				{
					oResult = oResult.Add(3521998, ResultSeverity.Error, "An error occurred during PLANAPPLEMPLOYEE delete");
					break;
				}
			}
			return oResult;
		}

		/// <summary>Deletes the associated properties (entered and linked sites); stops at the first failure.</summary>
		public Result DeleteAssociatedProperties()
		{
			Result oResult = Result.Success;
			foreach (IComponent oSite in this.AssociatedProperties)
			{
				if (oSite.Delete().HasFailed)
				{
					oResult = oResult.Add(3479998, ResultSeverity.Error, "An error occurred during PLANASSOCPROP delete");
					break;
				}
			}
			return oResult;
		}

		/// <summary>Deletes the links of this application to building applications; stops at the first failure.</summary>
		public Result DeleteBuildingPlanningApplications()
		{
			Result oResult = Result.Success;
			Welririx.CDR.Building.IBuildingPlanningApplicationCollection oLinks = this.AssociatedBuildingApplications;
			if (oLinks != null)
			{
				foreach (IComponent oLink in oLinks)
				{
					if (oLink.Delete().HasFailed)
					{
						oResult = oResult.Add(3479997, ResultSeverity.Error, "An error occurred during BUILDING PLANNING APPLICATION delete");
						break;
					}
				}
			}
			return oResult;
		}

		/// <summary>Deletes the links of this application to project applications; stops at the first failure.</summary>
		public Result DeletePlanningProjectApplications()
		{
			Result oResult = Result.Success;
			foreach (IComponent oLink in this.AssociatedProjectApplications)
			{
				if (oLink.Delete().HasFailed)
				{
					oResult = oResult.Add(3479996, ResultSeverity.Error, "An error occurred during PLANPROJAPPL delete");
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Removes the related-application links (Welririx.CDR.ApplicationRelatedLink, either direction) between
		/// this application and the applications it is associated with: its parent and child planning applications
		/// and its project applications. A link that does not exist is skipped.
		/// </summary>
		public Result DeleteAssociatedApplications()
		{
			Result oResult = Result.Success;
			int nThis = this.Application.ApplicationKey;
			ArrayList oOthers = new ArrayList();

			foreach (IParentChildRelationship oRel in this.ParentRelationships)
			{
				oOthers.Add(oRel.ParentApplication.Application.ApplicationKey);
			}
			foreach (IParentChildRelationship oRel in this.ChildRelationships)
			{
				oOthers.Add(oRel.ChildApplication.Application.ApplicationKey);
			}
			foreach (PlanningProjectApplication oProj in this.AssociatedProjectApplications)
			{
				oOthers.Add(oProj.ProjectApplication.Application.ApplicationKey);
			}

			foreach (int nOther in oOthers)
			{
				if (nThis > 1 && nOther > 1)
				{
					oResult += RemoveRelatedLink(nThis, nOther);
					if (oResult.IsSuccess)
					{
						oResult += RemoveRelatedLink(nOther, nThis);
					}
				}
				if (oResult.HasFailed)
				{
					break;
				}
			}
			return oResult;
		}

		/// <summary>Deletes the related link from application key nFrom to nTo, when there is one.</summary>
		private Result RemoveRelatedLink(int nFrom, int nTo)
		{
			Result oResult = Result.Success;
			IApplicationRelatedLink oLink = (IApplicationRelatedLink)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);
			if (oLink != null)
			{
				oLink.Application1.ApplicationKey = nFrom;
				oLink.Application2.ApplicationKey = nTo;
				oResult = oLink.Load();
				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					oLink.SetRelatedRecord();
					oResult = oLink.DeleteLink();
				}
				else if (oResult.IsNoDataFound)
				{
					oResult = Result.Success;
				}
			}
			return oResult;
		}

		/// <summary>Deletes the event log entries of this application; stops at the first failure.</summary>
		public Result DeleteEventLogs()
		{
			Result oResult = Result.Success;
			foreach (IComponent oLog in this.Log)
			{
				if (oLog.Delete().HasFailed)
				{
					oResult = oResult.Add(3480998, ResultSeverity.Error, "An error occurred during PLANLOG delete");
					break;
				}
			}
			return oResult;
		}

		/// <summary>Deletes the hearings of this application (each with its own details); stops at the first failure.</summary>
		public Result DeleteHearings()
		{
			Result oResult = Result.Success;
			foreach (IComponent oHearing in this.Hearings)
			{
				if (oHearing.Delete().HasFailed)
				{
					oResult = oResult.Add(4073998, ResultSeverity.Error, "An error occurred during PLANHEARING delete");
					break;
				}
			}
			return oResult;
		}

		/// <summary>Deletes the reviews of this application (each with its own details); stops at the first failure.</summary>
		public Result DeleteReviews()
		{
			Result oResult = Result.Success;
			foreach (IComponent oReview in this.Reviews)
			{
				if (oReview.Delete().HasFailed)
				{
					oResult = oResult.Add(3485998, ResultSeverity.Error, "An error occurred during PLANREVIEW delete");
					break;
				}
			}
			return oResult;
		}

		#endregion

		#region Process state hearings

		/// <summary>
		/// Adds to Hearings one hearing for each hearing type of this application type that the given process
		/// state adds (ApplicationType.GetProcessStateHearingTemplates), when the type's add-on formula, if
		/// any, allows it. Each hearing is filled from its type (PlanHearing.PopulateHearingfromType). As with
		/// reviews, the initial process state (key 1) adds nothing; a failed add stops the loop.
		/// </summary>
		public Result AddProcessStateHearings(string sProcessState)
		{
			Result oResult = Result.Success;
			IApplicationProcessState oState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationProcessState", null, this.UserInfo);
			if (sProcessState != null && sProcessState.Length > 0 && oState != null)
			{
				oState.Code = sProcessState;
				oState.ApplicationType = this.ApplicationType;
				oResult = oState.LoadByID();
			}
			ApplicationType oType = this.ApplicationType as ApplicationType;
			if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oState != null && oState.ProcessStateKey > 1 && oType != null)
			{
				IPlanHearingTypeCollection oHearingTypes = null;
				oResult = oType.GetProcessStateHearingTemplates(oState.ProcessStateKey, out oHearingTypes);
				if (oResult.IsSuccess && oHearingTypes != null)
				{
					foreach (IPlanHearingType oHearingType in oHearingTypes)
					{
						bool bAddHearing = true;
						PlanHearingTypeBase oTypeBase = oHearingType as PlanHearingTypeBase;
						if (oTypeBase != null && oTypeBase.AddOnConditionFormula.HandlerKey > 1)
						{
							object oReturn = null;
							oResult = ServerApplication.InvokeSpecificEvent(oTypeBase.AddOnConditionFormula.HandlerKey, this.UserInfo, out oReturn, this);
							if (oResult.IsSuccess && oReturn != null && oReturn.GetType() == typeof(bool))
							{
								bAddHearing = (bool)oReturn;
							}
						}
						if (bAddHearing && oResult.IsSuccess)
						{
							PlanHearing oHearing = ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearing", null, this.UserInfo) as PlanHearing;
							if (oHearing != null)
							{
								oHearing.Application = this;
								oResult = oHearing.PopulateHearingfromType(oHearingType, ServerApplication.GetDateNow());
								if (oResult.IsSuccess)
								{
									oResult = this.Hearings.Add(oHearing);
								}
							}
						}
						if (oResult.HasFailed)
						{
							break;
						}
					}
				}
			}
			return oResult;
		}

		#endregion

		#region Look-ups

		/// <summary>
		/// Number of hearings of this application with the given result code (a blank code: hearings without a
		/// result yet) and hearing type (blank: any type).
		/// </summary>
		public int CheckHearingStatus(string sHearingResult, string sHearingType)
		{
			int nCount = 0;
			object[] statusRow = null;
			foreach (IPlanHearing oHearing in this.Hearings)
			{
				nCount += CheckMSHearingStatus(false, sHearingResult, sHearingType, 0, false, ref statusRow, oHearing);
			}
			return nCount;
		}

		/// <summary>
		/// As CheckHearingStatus(result, type), and lists each matching hearing in dtStatus (once per status
		/// check); with bShowAll the hearings of the type that do not match are listed as successful too.
		/// </summary>
		public int CheckHearingStatus(bool bShowAll, string sStatusCheckKey, string sHearingResult, string sHearingType, ref DataTable dtStatus)
		{
			int nCount = 0;
			int nStatusCheckKey = 0;
			int.TryParse(sStatusCheckKey, out nStatusCheckKey);
			foreach (IPlanHearing oHearing in this.Hearings)
			{
				object[] statusRow = null;
				nCount += CheckMSHearingStatus(bShowAll, sHearingResult, sHearingType, nStatusCheckKey, true, ref statusRow, oHearing);
				if (statusRow != null && dtStatus != null)
				{
					string sSearch = "gcType = 'Hearing' and ProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString()
						+ "' and gcKey = '" + oHearing.PlanHearingKey.ToString() + "'";
					if (dtStatus.Select(sSearch).Length == 0)
					{
						dtStatus.Rows.Add(statusRow);
					}
				}
			}
			return nCount;
		}

		/// <summary>
		/// Checks a condition before AddCondition/UpdateCondition write it. On add the condition is tied to this
		/// application. On update a condition that was never saved gives NoDataFound (nothing to update), and a
		/// condition of another application is refused.
		/// </summary>
		private Result CheckBeforeAddOrUpdateCondition(ICondition oCond, bool bAdd)
		{
			if (oCond == null)
			{
				return new Result(3475996L, ResultSeverity.Error, "No condition was given");
			}
			if (bAdd)
			{
				oCond.PlanningApplication = this;
				return Result.Success;
			}
			if (oCond.ConditionKey <= 1)
			{
				return Result.NoDataFound;
			}
			if (oCond.PlanningApplication == null || oCond.PlanningApplication.PlanningApplicationKey != this.PlanningApplicationKey)
			{
				return new Result(3475995L, ResultSeverity.Error, "The condition does not belong to this planning application");
			}
			return Result.Success;
		}

		/// <summary>
		/// The relevant review of the given review type (the first in collection order); null, with a success
		/// result, when there is none.
		/// </summary>
		public Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview)
		{
			RelevantReview = null;
			foreach (IReview oReview in this.Reviews)
			{
				if (oReview.ReviewType.ReviewTypeKey == nReviewTypeKey && oReview.IsRelevantReview)
				{
					RelevantReview = oReview;
					break;
				}
			}
			return Result.Success;
		}

		/// <summary>
		/// The billing account type to look up for a responsible account holder of the given applicant type:
		/// the account type configured on the application type, or none for an applicant without a type.
		/// </summary>
		private int GetAccountTypeToLoad(PlanningApplicantType applicantType)
		{
			if (applicantType == (PlanningApplicantType)0)
			{
				return (int)CDRAccountTypeConfiguration.NONE;
			}
			return this.AccountType;
		}

		/// <summary>
		/// The planning condition types (type key + title) of this application; with bIncludeParents also those of
		/// the applications it inherits from (as FindAllPlanningConditionTypes(types, processed)).
		/// </summary>
		public Result FindAllPlanningConditionTypes(ref Hashtable ConditionTypes, ref Hashtable ProcessedApplications, bool bIncludeParents)
		{
			if (bIncludeParents)
			{
				return FindAllPlanningConditionTypes(ref ConditionTypes, ref ProcessedApplications);
			}
			foreach (IPlanningCondition oCond in this.PlanningConditions)
			{
				string sConditionKey = oCond.PlanningConditionType.PlanningConditionTypeKey.ToString() + oCond.ConditionTitle;
				if (!ConditionTypes.ContainsKey(sConditionKey))
				{
					ConditionTypes.Add(sConditionKey, 0);
				}
			}
			return Result.Success;
		}

		#endregion
	}
}
