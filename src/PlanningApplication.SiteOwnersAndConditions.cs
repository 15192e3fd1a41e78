using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
    public partial class PlanningApplication : PlanningApplicationBase
	{
		/// <summary>
		/// Gets the site owners, combining addresses and parcels.
		/// </summary>
		/// <returns>All the property owners.</returns>
		private Result GetSiteOwners(ApplicationSiteOption SiteOption, int key, out ArrayList CurrentOwners)
		{
			Result returnResult = Result.Success;
			CurrentOwners = new ArrayList();

			if (SiteOption == ApplicationSiteOption.Address) //Address
			{
				IAddress oAddress = (IAddress)ServerApplication.NewComponent("Welririx.Property.Address", null, UserInfo);
				if (oAddress != null)
				{
					oAddress.AddressKey = key;
					oAddress.ProcessCollectionsRecursively = true;
					returnResult = oAddress.LoadByKey();
					if (returnResult.IsSuccess && !returnResult.IsNoDataFound)
					{
						IAddressContactLinkCollection oACC = (IAddressContactLinkCollection)ServerApplication.NewComponent("Welririx.Property.AddressContactLinkCollection", null, UserInfo);
						if (oACC != null)
						{
							returnResult += oACC.GetCurrentOwners(CurrentOwners, key);
						}
						// The parcel is searched only when the address has no current owners;
						// owners from every linked parcel are collected into the same list.
						if (CurrentOwners.Count == 0)
						{
							// No CurrentOwner contacts found on the address, so look on the parcel
							foreach (IAddressParcelLink oAPL in oAddress.AddressParcelLinks)
							{
								// Keys of 1 or below are treated as no record, as everywhere in
								// this class.
								if (oAPL.Parcel.ParcelKey > 1)
								{
									IParcelContactLinkCollection oPCC = (IParcelContactLinkCollection)ServerApplication.NewComponent("Welririx.Property.ParcelContactLinkCollection", null, UserInfo);
									if (oPCC != null)
									{
										returnResult += oPCC.GetCurrentOwners(CurrentOwners, oAPL.Parcel.ParcelKey, true);
									}
								}
							}
						}
					}
				}
			}
			else if (SiteOption == ApplicationSiteOption.Parcel) //Parcel
			{
				IParcel oParcel = (IParcel)ServerApplication.NewComponent("Welririx.Property.Parcel", null, UserInfo);
				if (oParcel != null)
				{
					oParcel.ParcelKey = key;
					oParcel.ProcessCollectionsRecursively = true;
					returnResult = oParcel.LoadByKey();
					if (returnResult.IsSuccess && !returnResult.IsNoDataFound)
					{
						IParcelContactLinkCollection oPCC = (IParcelContactLinkCollection)ServerApplication.NewComponent("Welririx.Property.ParcelContactLinkCollection", null, UserInfo);
						if (oPCC != null)
						{
							returnResult += oPCC.GetCurrentOwners(CurrentOwners, key, true);
						}
						// Falls back to the addresses linked to this parcel when the parcel itself
						// has no current owners.
						if (CurrentOwners.Count == 0)
						{
							// No CurrentOwner contacts found on the parcel, so look on the address
							foreach (IAddressParcelLink oAPL in oParcel.AddressParcelLinks)
							{
								// The parcel key is tested but the address key is what gets looked
								// up.
								if (oAPL.Parcel.ParcelKey > 1)
								{
									IAddressContactLinkCollection oACC = (IAddressContactLinkCollection)ServerApplication.NewComponent("Welririx.Property.AddressContactLinkCollection", null, UserInfo);
									if (oACC != null)
									{
										returnResult += oACC.GetCurrentOwners(CurrentOwners, oAPL.Address.AddressKey);
									}
								}
							}
						}
					}
				}
			}
			else if (SiteOption == ApplicationSiteOption.Property) //Property Info
			{
				IPropertyInformationContactCollection oPICC = (IPropertyInformationContactCollection)ServerApplication.NewComponent("Welririx.Property.PropertyInformationContactCollection", null, UserInfo);
				if (oPICC != null)
				{
					returnResult += oPICC.GetCurrentOwners(CurrentOwners, key);
				}
			}

			return returnResult;
		}

		/// <summary>
		/// Removes applicants that match the site criteria.
		/// </summary>
		/// <param name="SiteOption">The type of site.</param>
		/// <param name="SiteKey">The key of the parent site component.</param>
		/// <returns>A result object indicating success or failure.</returns>
		private Result RemoveSiteOwners(ApplicationSiteOption SiteOption, int SiteKey)
		{
			Result returnResult = Result.Success;

			// Keys of 1 or below and an undefined site mean no site, so nothing is removed.
			if (SiteOption != ApplicationSiteOption.Undefined && SiteKey > 1)
			{
				ArrayList CurrentOwners = new ArrayList();
				returnResult = GetSiteOwners(SiteOption, SiteKey, out CurrentOwners);
				if (returnResult.IsSuccess && CurrentOwners.Count > 0)
				{
					IApplicantCollection oAppls = (IApplicantCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicantCollection", null, UserInfo);
					if (oAppls != null)
					{
						// Only auto-populated applicants of type Applicant whose contact is a
						// current owner are collected, so contacts added by hand stay.
						foreach (int key in CurrentOwners)
						{
							foreach (IApplicant oAppl in Applicants)
							{
								//only delete applicants that are one of these contacts and were added automatically
								if (oAppl.Contact.ContactKey == key && oAppl.ApplicantType == PlanningApplicantType.Applicant && oAppl.IsAutoPopulated == true)
								{
									oAppls.Add(oAppl);
								}
							}
						}

						foreach (IApplicant oAppl in oAppls)
						{
							// Loaded applicants are stored and must be deleted, then leave the
							// collection as unsaved ones do. Only the last delete result is
							// returned.
							if (((IReadOnlyComponent)oAppl).IsLoaded == true)
							{
								returnResult = oAppl.Delete();
								if (returnResult.IsSuccess)
									Applicants.Remove(oAppl);
							}
							else
							{
								Applicants.Remove(oAppl);
							}
						}
					}
				}
			}

			return returnResult;
		}


		/// <summary>
		/// Fills Applicant from a Property's (Address, Parcel, Property Info)
		/// current owners.
		/// </summary>
		/// <returns>A result object indicating success or failure.</returns>
		private Result FillSiteOwners()
		{
			Result returnResult = Result.Success;
			ArrayList CurrentOwners = new ArrayList();

			// The address takes priority over parcel, and parcel over property; only the first
			// site with a key above 1 is used.
			if (Address.AddressKey > 1) //Address
			{
				returnResult = GetSiteOwners(ApplicationSiteOption.Address, Address.AddressKey, out CurrentOwners);
			}
			else if (Parcel.ParcelKey > 1) //Parcel
			{
				returnResult = GetSiteOwners(ApplicationSiteOption.Parcel, Parcel.ParcelKey, out CurrentOwners);
			}
			else if (Property.PropertyKey > 1) //Property Info
			{
				returnResult = GetSiteOwners(ApplicationSiteOption.Property, Property.PropertyKey, out CurrentOwners);
			}


			if (returnResult.IsSuccess && CurrentOwners.Count > 0)
			{
				// The first new owner becomes primary only if no applicant is already primary.
				bool bPrimaryOwner = true;

				IApplicantCollection oAppls = (IApplicantCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicantCollection", null, UserInfo);
				if (oAppls != null)
				{
					// The collection is created only to check for null; the primary search reads
					// Applicants itself.
					foreach (IApplicant oAppl in Applicants)
					{
						if (oAppl.IsPrimaryApplicant)
						{
							bPrimaryOwner = false;
							break;
						}
					}
				}


				// remove any duplicate contacts from the list contained in the site
				CurrentOwners = Welririx.Core.SortingUtils.RemoveDuplicates<int>(CurrentOwners);

				bool bFound = false;
				foreach (int key in CurrentOwners)
				{
					IApplicant oAppl = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Planning.Applicant", null, UserInfo);

					// Once any step fails, the remaining owners are skipped.
					if (returnResult.IsSuccess)
					{
						returnResult = CreatePlanApplicant(oAppl, key, bPrimaryOwner);

						Applicants.AutoPage = false;

						// find out if this contact is already an applicant on the application
						// if so, only create a new one if it does not equal theese contacts
						foreach (IApplicant oCurrAppl in Applicants)
						{
							if (oCurrAppl.Contact.ContactKey == oAppl.Contact.ContactKey)
							{
								// A contact already on the application is promoted to primary
								// instead of being added again.
								if (bPrimaryOwner)
								{
									oCurrAppl.IsPrimaryApplicant = true;
									bPrimaryOwner = false;
								}
								bFound = true;
								break;
							}
						}

						if (!bFound)
						{
							if (returnResult.IsSuccess)
							{
								oAppl.IsAutoPopulated = true;
								oAppl.PlanningApplication = this;

								returnResult = Applicants.Add(oAppl);
							}
						
					        // Add may fail if theApplicant already exists on the Application
					        // method that calls this expects a failure to be returned to potentially notify
					        // the end user - so in this case we will treat this specific case as a success
					        if (returnResult.Code == 3491995L)
					            returnResult = Result.Success;

							// Cleared after the first add, so later owners are added as secondary.
							bPrimaryOwner = false;
						}
						else
						{
							// Resets the flag for the next owner because it is declared outside
							// the loop.
							bFound = false;
						}
					}
				}
			}
			return returnResult;
		}

		/// <summary>
		/// Fills applicant with current owners of Address/Parcel/PropertyInformation
		/// associated to this record.
		/// </summary>
		/// <returns>A result object indicating success or failure.</returns>
		public Result FillPrimarySiteCurrentOwners()
		{
			// Paging is turned off so the loops see every applicant, not just one page.
			Applicants.AutoPage = false;

			return FillSiteOwners();
		}

		/// <summary>
		/// Fills applicant with current owners of specific Address/Parcel/PropertyInformation
		/// associated to this record.
		/// </summary>
		/// <param name="siteOption">The type of site.</param>
		/// <param name="siteKey">The site's key.</param>
		/// <returns>A result object indicating success or failure.</returns>
		public Result FillPrimarySiteCurrentOwners(ApplicationSiteOption siteOption, int siteKey)
		{
			Applicants.AutoPage = false;
			Result returnResult = Result.Success;

			// Removes the previous site's auto-added owners first, then fills from whichever site
			// the application now has.
			returnResult = RemoveSiteOwners(siteOption, siteKey);
			if (returnResult.IsSuccess)
			{
				returnResult = FillSiteOwners();
			}
			return returnResult;
		}
		
		/// <summary>
		/// Set applicant properties from a contact
		/// </summary>
		/// <param name="oNewAppl">The applicant to be created.</param>
		/// <param name="iContactKey">The key of the contact to add as a planning applicant.</param>
		/// <param name="bPrimaryOwner">Value indicating whether the contact is being created as a primary
		/// or secondary applicant.</param>
		/// <returns>Result</returns>
		private Result CreatePlanApplicant(IApplicant oNewAppl, int iContactKey, bool bPrimaryOwner)
		{
			Result returnResult = Result.Success;

			IContact oAppl = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", null, UserInfo);
			if (oAppl != null && oNewAppl != null)
			{
				oAppl.ContactKey = iContactKey;

				returnResult += oAppl.LoadByKey();
				// A contact that is not found leaves the applicant unfilled, but other load
				// failures still fill it; the caller gets the merged result.
				if (returnResult.IsNoDataFound == false)
				{
					oNewAppl.Contact.ContactKey = oAppl.ContactKey;
					oNewAppl.ApplicantType = PlanningApplicantType.Applicant;
					oNewAppl.EffectiveDate = ServerApplication.GetDateToday();
					oNewAppl.IsPrimaryApplicant = bPrimaryOwner;
				}
			}
			return returnResult;
		}

        ///<summary>
		/// Remove All Applicant License Checks
		///</summary> 
		/// <returns>
		/// A result object indicating success or failure.
		/// </returns>
		public Result DeleteApplicantLicenseChecks()
		{
            Result oResult = Result.Success;
            return oResult;
		}

        /// <summary>
        /// Adds a condition to planning application
        /// </summary>
        public Result AddCondition(ICondition oCond)
        {
            Result oResult = Result.Success;

            //Load Planning Application.
            if (PlanningApplicationKey > 1)
            {
                oResult = LoadByKey();
            }
            else if (ApplicationNumber.Length > 0)
            {
                oResult = LoadByID();
            }

            //begin the transactin if all validations are good
            if (oResult.IsSuccess)
            {
                oResult = BeginTransaction("AddPlanningCondition");
            }

            if (oResult.IsSuccess)
            {
                try
                {
                    // The second argument marks this as an add; an update passes false.
                    oResult = CheckBeforeAddOrUpdateCondition(oCond, true);
                    if (oResult.IsSuccess)
                    {
                        oResult = oCond.Add();

                        if (oResult.IsSuccess)
                        {
                            // ProcessNextState runs only after a successful commit, outside the
                            // transaction, so its failure does not undo the added condition.
                            oResult = CommitTransaction("AddPlanningCondition");
                            if (oResult.IsSuccess)
                            {
                                // Process Next State if needed
                                oResult = ProcessNextState();
                            }
                        }
                        else
                        {
                            oResult += RollBackTransaction("AddPlanningCondition");
                        }
                    }
                    else
                    {
                        oResult += RollBackTransaction("AddPlanningCondition");
                    }
                }
                catch (Exception ex)
                {
                    // The rollback result replaces oResult before the exception result is added,
                    // so earlier success or failure is dropped.
                    oResult = RollBackTransaction("AddPlanningCondition");
                    oResult += new Result(3475997L, ResultSeverity.Critical, ex);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Updates a condition in planning application
        /// </summary>
        public Result UpdateCondition(ICondition oCond)
        {
            Result oResult = Result.Success;

            //Load Planning Application.
            if (PlanningApplicationKey > 1)
            {
                oResult = LoadByKey();
            }
            else if (ApplicationNumber.Length > 0)
            {
                oResult = LoadByID();
            }

            //begin the transactin if all validations are good
            if (oResult.IsSuccess)
            {
                oResult = BeginTransaction("UpdatePlanningCondition");
            }

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = CheckBeforeAddOrUpdateCondition(oCond, false);

                    // No data found on the pre-check rolls back without updating, and is still
                    // reported as success with no data.
                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        oResult = oCond.Update();

                        if (oResult.IsSuccess)
                        {
                            oResult = CommitTransaction("UpdatePlanningCondition");
                            if (oResult.IsSuccess)
                            {
                                // Process Next State if needed
                                oResult = ProcessNextState();
                            }
                        }
                        else
                        {
                            oResult += RollBackTransaction("UpdatePlanningCondition");
                        }
                    }
                    else
                    {
                        oResult += RollBackTransaction("UpdatePlanningCondition");
                    }
                }
                catch (Exception ex)
                {
                    oResult = RollBackTransaction("UpdatePlanningCondition");
                    oResult += new Result(3475996L, ResultSeverity.Critical, ex);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Deletes a condition in planning application
        /// </summary>
        public Result DeleteCondition(ICondition oCond)
        {
            Result oResult = Result.Success;

            //Load Planning Application.
            if (PlanningApplicationKey > 1)
            {
                oResult = LoadByKey();
            }
            else if (this.ApplicationNumber.Length > 0)
            {
                oResult = this.LoadByID();
            }

            //begin the transactin if all validations are good
            if (oResult.IsSuccess)
            {
                oResult = BeginTransaction("DeletePlanningCondition");
            }

            if (oResult.IsSuccess)
            {
                try
                {
                    // Frist do normal checks needed to ensure the Condtions
                    // can be deleted.
                    oResult = oCond.LoadByKey();

                    if (oResult.IsSuccess)
                    {
                        oResult = oCond.Delete();
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeletePlanningCondition");
                        if (oResult.IsSuccess)
                        {
                            // Process Next State if needed
                            oResult += ProcessNextState();
                        }
                    }
                    else
                    {
                        // The rollback result is discarded here, unlike add and update; oResult
                        // keeps only the load or delete failure.
                        RollBackTransaction("DeletePlanningCondition");
                    }
                }
                catch (Exception ex)
                {
                    oResult = RollBackTransaction("DeletePlanningCondition");
                    oResult += new Result(3475999L, ResultSeverity.Critical, ex);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Deletes all Condtions that are contained by this Planning Application.
        /// </summary>
        /// <returns>A result object indicating success or failure.</returns>
        public Result DeleteConditions()
        {
            Result oResult = Result.Success;

            foreach (ICondition oCond in Conditions)
            {
                // Loop through those conditions and try to delete them, if
                // we encounter any issues just exit.
                if (oCond.Delete().HasFailed)
                {
                    oResult = oResult.Add(3475999L, ResultSeverity.Failure,
                        "An error occurred during PLANCOND delete");
                    break;
                }
            }

            return oResult;
        }

        /// <summary>
        /// Adds conditions to planning application based on State
        /// </summary>
        public Result AddProcessStateConditions(string sProcessState)
        {
            Result oResult = Result.Success;
            IApplicationProcessState oProcess =
                (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationProcessState", null, UserInfo);
            if (sProcessState != null && sProcessState.Length > 0 && oProcess != null)
            {
                // Load the requested Process state so we have all the data ready to go.
                oProcess.Code = sProcessState;
                // Set this to the current application, to ensure it remains withing the given application context.
                oProcess.ApplicationType = this.ApplicationType;
                oResult = oProcess.LoadByID();
            }

            // Runs only when a state was loaded; an empty state string leaves the key unloaded, so
            // the key check keeps the loop from running on it.
            if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oProcess.ProcessStateKey > 1)
            {
                ComponentList oList = null;
                oResult = this.ApplicationType.GetProcessStateConditionTypes(oProcess.ProcessStateKey, out oList);
                if (oResult.IsSuccess && oList != null)
                {
                    foreach (System.Collections.DictionaryEntry current in oList)
                    {
                        IConditionType oType = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.Planning.ConditionType", null, UserInfo);
                        if (oType != null)
                        {
                            // The new component created above is replaced by the list entry; only
                            // the null check on it guards this step.
                            oType = (IConditionType)current.Value;
                            bool bCreateCondition = true;

                            // Check to see if an AddOnCondition is supplied, and fire it.
                            if (oType.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object oReturn = null;
                                // For now passing back _this_, the Planning application for the code to use.
                                oResult = ServerApplication.InvokeSpecificEvent(oType.AddOnConditionFormula.HandlerKey, UserInfo, out oReturn, new object[] { this });
                                if (oResult.IsSuccess && oReturn != null)
                                {
                                    // Expect there to be a boolean value, returned. If not this formula is incorrect.
                                    if (oReturn.GetType() == typeof(bool))
                                    {
                                        bCreateCondition = (bool)oReturn;
                                    }
                                }
                            }

                            if (bCreateCondition)
                            {
                                ICondition oCondition = (ICondition)ServerApplication.NewComponent("Welririx.CDR.Planning.Condition", null, UserInfo);

                                if (oCondition != null)
                                {
                                    oCondition.PlanningApplication = this;
                                    oCondition.ConditionType = oType;
                                    oCondition.IsSupervisorRequired = oType.IsSupervisorApprovalRequired;
                                    oCondition.AppliedBy = UserInfo.Employee;
                                    oCondition.AppliedDateTime = ServerApplication.GetDateNow();
                                    oCondition.IsComputerGenerated = true;
                                    oCondition.IsApproved = false;
                                    // Stops at the first failed add so oResult reports that
                                    // failure and is not overwritten by later successes.
                                    oResult = this.Conditions.Add(oCondition);
                                    if (!oResult.IsSuccess)
                                        break; // There has been an error stop processing so our Result is accurate
                                }
                            }
                        }
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Adds condition to planning application
        /// </summary>
        public Result AddCondition(string sConditionType)
        {
            Result oResult = Result.Success;

            IConditionType oPermitCond = 
                (IConditionType)ServerApplication.NewComponent("Welririx.CDR.Planning.ConditionType", null, UserInfo);
            if (oPermitCond != null)
            {
                oPermitCond.Code = sConditionType;
                oPermitCond.ApplicationType = this.ApplicationType;
                oResult = oPermitCond.LoadByID();
            }
            // A failed load leaves the result unsuccessful and nothing is added; a load with no
            // data found adds nothing either.
            if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oPermitCond != null)
            {
                // Check to ensure the Conditiontype is still effective, before applying it.
                ICondition oCond;
                // && binds tighter than ||, so an empty effective date (year 1 or below) passes
                // without the expiry check; the expiry check applies only to a set effective date
                // already in the past.
                if (oPermitCond.EffectiveDate.Year <= 1 || oPermitCond.EffectiveDate < ServerApplication.GetDateNow()
                    && (oPermitCond.ExpireDate.Year <= 1 || oPermitCond.ExpireDate > ServerApplication.GetDateNow()))
                {
                    oCond = (ICondition)ServerApplication.NewComponent("Welririx.CDR.Planning.Condition", null, UserInfo);
                    if (oCond != null)
                    {
                        oCond.PlanningApplication = this;
                        oCond.ConditionType = oPermitCond;
                        oCond.IsSupervisorRequired = oPermitCond.IsSupervisorApprovalRequired;
                        oCond.AppliedBy = UserInfo.Employee;
                        oCond.AppliedDateTime = ServerApplication.GetDateNow();
                        oCond.IsComputerGenerated = true;
                        oCond.IsApproved = false;
                        oResult = this.Conditions.Add(oCond);
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// checks the status of conditions in planning application
        /// </summary>
        /// <returns>The number of conditions that are not approved.</returns>
        public int CheckConditionStatus()
        {
            int iCnt = 0;

            //Browse through condition status.
            if (this.Conditions != null)
            {
                foreach (ICondition oCond in this.Conditions)
                {
                    if (!oCond.IsApproved)
                        iCnt++;
                }
            }
            return iCnt;
        }

        /// <summary>
        /// checks the status of conditions in planning application
        /// </summary>
        public int CheckConditionStatus(bool bIsApproved)
        {
            //Browse through condition status.
            int iCnt = 0;

            if (this.Conditions != null)
            {
                foreach (ICondition oCond in this.Conditions)
                {
                    if (oCond.IsApproved == bIsApproved)
                        iCnt++;
                }
            }
            return iCnt;
        }

        /// <summary>
        /// Checks the status of an application. Approved of not approved as determined by the input param.
        /// </summary>
        /// <param name="sConditionType">Restricts the search by condition type. Pass an empty string to ignore the condition type.</param>
        /// <param name="bIsApproved">True if you want conditions with the status is set to Approved </param>
        /// <returns>A count of all Conditions that return TRUE.</returns>
        public int CheckConditionStatus(string sConditionType, bool bIsApproved)
        {
            //Browse through condition status.
            int iCnt = 0;

            if (this.Conditions != null)
            {
                foreach (ICondition oCond in this.Conditions)
                {
                    if (sConditionType.Length == 0 || (sConditionType.Length > 0 &&
                        oCond.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
                    {
                        if (oCond.IsApproved == bIsApproved)
                            iCnt++;
                    }
                }
            }
            return iCnt;
        }

        /// <summary>
        /// Checks for the conditions that exist matching the criteria supplied
        /// </summary>
        /// <param name="sConditionType">condition typr</param>
        /// <param name="sApprovalCode">applroval code</param>
        /// <param name="bIsApproved">if is approved condition</param>
        /// <returns>count of the number of conditions</returns>
        public int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved)
        {
            int iCnt = 0;
            // A single space counts as no approval code, the same as an empty string.
            if (sApprovalCode.Length > 0 && sApprovalCode.CompareTo(" ") != 0)
            {
                if (this.Conditions != null)
                {
                    foreach (ICondition oCond in this.Conditions)
                    {
                        // A type of empty or one space means the type is not filtered, so only
                        // approval code and approval state are compared.
                        if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0)
                        {
                            if (oCond.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() &&
                                oCond.IsApproved == bIsApproved)
                                iCnt++;
                        }
                        else if (sConditionType.Length > 0 &&
                            oCond.ConditionType.Code.ToUpper() == sConditionType.ToUpper() &&
                            oCond.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() &&
                            oCond.IsApproved == bIsApproved)
                            iCnt++;
                    }
                }
            }
            else if (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0)
            {
                // forward this call to check the status with the old signature
                iCnt = CheckConditionStatus(sConditionType, bIsApproved);
            }
            else
            {
                // With neither filter, this counts conditions missing an approval code or a type
                // code, whatever their approval state; bIsApproved is ignored here.
                if (this.Conditions != null)
                {
                    foreach (ICondition oCond in this.Conditions)
                    {
                        if (oCond.ApprovalCode.Code.Length == 0 ||
                            oCond.ApprovalCode.Code.CompareTo(" ") == 0 ||
                            oCond.ConditionType.Code.Length == 0 ||
                            oCond.ConditionType.Code.CompareTo(" ") == 0)
                            iCnt++;
                    }
                }
            }
            return iCnt;
        }

        /// <summary>
        /// Checks the status of an application. Approved of not approved as determined by the input param. 
        /// Also returns a DataTable contiaining all the items that qualify
        /// </summary>
        /// <param name="sConditionType">Restricts the search by condition type. Pass an empty string to ignore the condition type.</param>
        /// <param name="bIsApproved">Will return all conditions set to this approval code</param>
        /// <param name="dtStatus">Will Contain a DataTable containing all records that qualify. Must contain all columns expected by ExecuteFail method</param>
        /// <returns>Returns count of number of records that qualify.</returns>
		public int CheckConditionStatus(string sConditionType, bool bIsApproved, ref DataTable dtStatus)
		{
			return CheckConditionStatus(false, "1", sConditionType, bIsApproved, ref dtStatus);
		}

		/// <summary>
		/// Checks the status of an application. Approved of not approved as determined by the input param. Also returns a DataTable contiaining all the items that qualify
		/// </summary>
		/// <param name="bShowAll">Show all records. True = All records.</param>
		/// <param name="StatusCheckKey">The status check key written to each row.</param>
		/// <param name="sConditionType">Restricts the search by condition type. Pass an empty string to ignore the condition type.</param>
		/// <param name="bIsApproved">Will return all conditions set to this approval code</param>
		/// <param name="dtStatus">Will Contain a DataTable containing all records that qualify. Must contain all columns expected by ExecuteFail method</param>
		/// <returns>Returns count of number of records that qualify.</returns>
		public int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, bool bIsApproved, ref DataTable dtStatus)
		{
			int iCnt = 0;

			if (this.Conditions != null)
			{
				string sCode = "";
				foreach (ICondition oCond in this.Conditions)
				{
					sCode = "";
					if (oCond.IsApproved)
						sCode = "Approved";
					else
						sCode = "Not Approved";

					// Matching conditions whose approval differs from bIsApproved fall through and
					// are reported as passed when bShowAll is set.
					if (sConditionType.Length == 0 || (sConditionType.Length > 0 &&
						oCond.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
					{
						// count the matching condition and record it as failed
						if (oCond.IsApproved == bIsApproved)
						{
							iCnt++;
							// Eight values per row, a different layout from the approval-code
							// overload, so dtStatus must have exactly the eight columns this order
							// expects.
							dtStatus.Rows.Add(new object[]{"Failed","N",
															  oCond.ConditionType.Code.ToString(),
															  sCode,
															  "Condition",
															  oCond.ConditionKey.ToString(),
															  oCond.ConditionType.DynamicPORTALDescription.ToString(),
															  StatusCheckKey
														  });
							// A counted condition is written as failed only; continue stops it
							// also being written as passed when bShowAll is set.
							continue;
						}
					}

					// only show all records if this setting is true
					if (bShowAll)
					{
						dtStatus.Rows.Add(new object[]{"Passed","N",
														  oCond.ConditionType.Code.ToString(),
														  "Met",
														  "Condition",
														  oCond.ConditionKey.ToString(),
														  oCond.ConditionType.DynamicPORTALDescription.ToString(),
														  StatusCheckKey
													  });
					}
				}
			}

			return iCnt;
		}

		/// <summary>
		/// Checks for the conditions that exist matching the criteria supplied
		/// </summary>
		/// <param name="sConditionType">condition typr</param>
		/// <param name="sApprovalCode">applroval code</param>
		/// <param name="bIsApproved">if is approved condition</param>
		/// <param name="dtStatus">Will Contain a DataTable containing all records that qualify. Must contain all columns expected by ExecuteFail method</param>
		/// <returns>count of the number of conditions</returns>
		public int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved, ref DataTable dtStatus)
		{
			return CheckConditionStatus(false, "1", sConditionType, sApprovalCode, bIsApproved, ref dtStatus);
		}

		/// <summary>
		/// Checks for the conditions that exist matching the criteria supplied
		/// </summary>
		/// <param name="bShowAll">Show all records. True = All records.</param>
		/// <param name="StatusCheckKey">The status check key written to each row.</param>
		/// <param name="sConditionType">condition typr</param>
		/// <param name="sApprovalCode">applroval code</param>
		/// <param name="bIsApproved">if is approved condition</param>
		/// <param name="dtStatus">Will Contain a DataTable containing all records that qualify. Must contain all columns expected by ExecuteFail method</param>
		/// <returns>count of the number of conditions</returns>
		private int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, bool bIsApproved, ref DataTable dtStatus)
		{
			int iCnt = 0;
			string gcType = "Condition";
			// Null status-check key filters as an empty string; quotes are doubled because the
			// value is placed inside a DataTable.Select literal below.
			string sFilterKey = StatusCheckKey == null ? "" : StatusCheckKey.Replace("'", "''");

			string sGroup = "";   // CONDITIONTYPE
			string sCode = "";    // APPROVALCODE
			if (this.Conditions != null)
			{
				foreach (ICondition oCond in this.Conditions)
				{
					sGroup = oCond.ConditionType.Description;
					if (oCond.ApprovalCode.Code.Trim().Length > 0)
					{
						sCode = oCond.ApprovalCode.Code;
					}
					else
					{
						sCode = "No approval code";
					}

					// the condition type & approval values are only considered filters if provided
					bool bConditionTypeMatch = false;
					bool bConditionApprovalMatch = false;

					// Four cases on which filters are given. A blank filter matches anything for
					// type, but for approval code a blank filter matches only conditions whose own
					// code is blank.
					if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length > 0)
					{
						if (sConditionType.Trim() == oCond.ConditionType.Code.Trim())
							bConditionTypeMatch = true;

						if (sApprovalCode.Trim() == oCond.ApprovalCode.Code.Trim())
							bConditionApprovalMatch = true;
					}

					if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length > 0)
					{
						bConditionTypeMatch = true;
						if (sApprovalCode.Trim() == oCond.ApprovalCode.Code.Trim())
							bConditionApprovalMatch = true;
					}

					if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length == 0)
					{
						if (sConditionType.Trim() == oCond.ConditionType.Code.Trim())
							bConditionTypeMatch = true;

						if (oCond.ApprovalCode.Code.Trim().Length == 0)
							bConditionApprovalMatch = true;
					}

					if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0)
					{
						bConditionTypeMatch = true;
						if (oCond.ApprovalCode.Code.Trim().Length == 0)
							bConditionApprovalMatch = true;
					}
					
					// Both flags must be set and the approval state must equal bIsApproved.
					// Example: type "A" and approval "" matches only conditions of type A that
					// have a blank approval code and that approval state.
					if (bConditionTypeMatch == true && bConditionApprovalMatch != false && oCond.IsApproved == bIsApproved)
					{
						iCnt++;
						// Duplicate guard keyed on type, status-check key and condition key, so a
						// condition already written for this status check (pass or fail) is never
						// added twice. The key has single quotes doubled so it stays inside the
						// quoted filter literal; the other two parts are a fixed string and an
						// integer.
						string condition = "gcType = '" + gcType + "' and ProcessStateStatusCheckKey = '" + sFilterKey + "' and gcKey = '" + oCond.ConditionKey.ToString() + "'";
						DataRow[] drel = dtStatus.Select(condition);
						if (drel.Length == 0)
						{
							// Twelve values per row, so dtStatus must already have twelve columns
							// in this order; the three empty strings fill columns this method does
							// not set.
							dtStatus.Rows.Add(new object[]{"Failed","N",
															  sGroup,
															  sCode,
															  gcType,
															  oCond.ConditionKey.ToString(),
															  oCond.ConditionType.DynamicPORTALDescription.ToString(),
															  StatusCheckKey,
															  "",
															  "",
															  "",
															  oCond.ConditionType.Code
														  });
						}
					}
					else
					{
						// only show all records if this setting is true
						// making sure that the record does not already exist in the results in case Failers were added
						// perviously. This protects the integrity of the .Select and .Count operations that take place in. Process
						if (bShowAll == true)
						{
							string condition = "gcType = '" + gcType + "' and ProcessStateStatusCheckKey = '" + sFilterKey + "' and gcKey = '" + oCond.ConditionKey.ToString() + "'";
							DataRow[] drel = dtStatus.Select(condition);
							if (drel.Length == 0)
							{
								dtStatus.Rows.Add(new object[]{"Passed","N",
																  sGroup,
																  sCode,
																  gcType,
																  oCond.ConditionKey.ToString(),
																  oCond.ConditionType.DynamicPORTALDescription.ToString(),
																  StatusCheckKey,
																  "",
																  "",
																  "",
																  oCond.ConditionType.Code
															  });
							}
						}
					}
				}
			}
			return iCnt;
		}
	}
}
