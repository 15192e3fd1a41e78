using System;
#if (VB50602)
#else
#endif
using System.Diagnostics;
using Welririx.Core;
using Welririx.Core.Data;

#region ServerApplication Custom

namespace Welririx.CDR.Planning {
	/// <summary>
	/// This class is part of the customizable framework that controls
	/// the business processing for the component called PlanningApplication.
	/// It is inherited from PlanningApplicationBase which is generated and
	/// must not be modified.
	/// </summary>
	public partial class PlanningApplication : PlanningApplicationBase, IPlanningApplication
	{
		public override Result Delete()
		{
			Result myResult = Result.Success;

			// make the logical delete before really deleting things
			myResult = BeginTransaction("D_1033_2140");
			if (myResult.IsSuccess) // Begin Transaction
			{
				try
				{
					// DO NOT PHYSICALLY DELETE ANY PLANNING APPLICATION THAT HAVE FEES.
					// SET THE APPLICATION STATUS TO DELETED.
					if (Application.HasFees())
					{
						this.PlanApplicationStatus.Code = ThePlanningStatus.Deleted;
						this.PlanApplicationStatus.Load();

						myResult += this.UpdateInternal();

						// Delete Details
						if (myResult.IsSuccess)
						{
							myResult = this.Application.DeleteAPAssociatedRecords();

							if ( !this.UserInfo.HasPurchasedServerLicense("CDR Billing") && myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteApplicants();
							}
							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteApplicantLicenseChecks();
							}

							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteApplicationDetails();
							}
			
							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteApplicationEmployees();
							}
			
							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteAssociatedProperties();
							}
			
							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteBuildingPlanningApplications();
							}
			
							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeletePlanningProjectApplications();
							}

							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteAssociatedApplications();
							}

							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteConditions();
							}

							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteEventLogs();
							}

							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteHearings();
							}

							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteParentChildRelationships();
							}

							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeletePlanCopies();
							}

							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteReviews();
							}

							if (myResult.IsSuccess)
							{
								myResult = myResult + this.DeleteSupervisorApprovals();
							}
						}
						else
						{
							myResult = myResult.Add(2140998, ResultSeverity.Fatal, "An error occurred when updating PLAN record");
						}
					}
					else
					{
                        myResult = this.DeleteBuildingPlanningApplications();

                        if (myResult.IsSuccess)
                        {
                            myResult = myResult + this.DeleteParentChildRelationships();
                        }

                        if (myResult.IsSuccess)
                        {
                            myResult = myResult + this.DeleteAssociatedApplications();
                        }
                        
                        if (myResult.IsSuccess)
                        {
                            myResult = myResult + this.DeleteReviews();
                        }

                        if (myResult.IsSuccess)
                        {
                            myResult = myResult + this.DeleteInternal();
                        }
					}

					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("D_1033_2140");
					}
					else
					{
						myResult = myResult + this.RollBackTransaction("D_1033_2140");
					}
				}
				catch (Exception e)
				{
					myResult = myResult + this.RollBackTransaction("D_1033_2140");
					myResult = myResult + new Result(2033, ResultSeverity.Error, e);
				}
			}   // End Transaction
			return myResult;
		}

		public Result DataValidation()
		{
			Result myResult = Result.Success;
			if (this.Address.AddressKey > 1 && this.Parcel.ParcelKey > 1)
			{
				myResult = myResult.Add(2140999, ResultSeverity.Fatal, "Parcel and Address cannot be both specified");
			}
			
			return myResult;
		}

		public uint GetUnapprovedCondtionCount()
		{
			uint iCount =0;

			IConditionCollection theConditions = new ConditionCollection();
			if (theConditions!=null)
			{
				theConditions.PlanningApplication = this.PlanningApplicationKey;
				if (theConditions.Load().IsSuccess && theConditions.Count > 0)
				{
					foreach(ICondition oCondition in theConditions)
					{
						if (!oCondition.IsApproved)
							iCount++;
					}
				}
			}
			return iCount;
		}
 
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateApplication()
		{
			return Update();
		}

        /// <summary>
        /// Updates the LAST_ACT_DT field on the PLAN table with the Current datetime
        /// </summary>
		public Result UpdateLastActivityForApplication()
		{
			Result myResult = Result.Success;
			myResult = this.LoadByKey();
			if (myResult.IsSuccess)
			{
				myResult = this.BeginTransaction("UpdateLastActPlanAppl");
			}
			if (myResult.IsSuccess)
			{
				try
				{
					DateTime CurrentDate = ServerApplication.GetDateNow();
					
					if (myResult.IsSuccess)
					{
                        this.LastActivityDateTime = CurrentDate;
					}

					myResult = this.UpdateInternal();
				
					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("UpdateLastActPlanAppl");
					}
					else
					{
						myResult = myResult + this.RollBackTransaction("UpdateLastActPlanAppl");
					}
				}
				catch (Exception e)
				{
					myResult = new Result(2140998, ResultSeverity.Critical, e);
					myResult = myResult + this.RollBackTransaction("UpdateLastActPlanAppl");
				}
			}
			return myResult;
		}

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddApplication()
		{
			return Add();
		}

		private Result SetDefaultValues()
		{
			Result myResult = Result.Success;

			// Pick up the first (dependent) status based on the workflow type
            if (PlanApplicationStatus.Code.Length == 0 || PlanApplicationStatus.Code == " ")
				{
					IStatusCodeLinkCollection iCollStatusCodeLink = (IStatusCodeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.StatusCodeLinkCollection", null, this.UserInfo);
					if (iCollStatusCodeLink != null)
					{
						DBOperativeCollection dbopColl = new DBOperativeCollection();
						dbopColl.Add(new IDOperativeByCommonID("CDR.Planning", "StatusCodeLink.StatusCode", ComparisonOperator.Equal, "Open"));
						dbopColl.Add(new IDOperativeByCommonID("CDR.Planning", "StatusCodeLink.PlanTypeKey", ComparisonOperator.Equal, this.ApplicationType.ApplicationTypeKey));
						myResult = iCollStatusCodeLink.Load(dbopColl);
						if (myResult.IsSuccess)
						{
							if(!myResult.IsNoDataFound)
								this.PlanApplicationStatus.Code = "Open";
						}
					}
				}

			if (this.ProcessState == null || this.ProcessState.ProcessStateKey < 1)
			{
				this.ProcessState.ProcessStateKey = 1;
			}
			if (this.Address.AddressKey < 1)
			{
				this.Address.AddressKey = 1;
			}
			if (this.Parcel.ParcelKey < 1)
			{
				this.Parcel.ParcelKey = 1;
			}
			if (this.Property.PropertyKey < 1)
			{
				this.Property.PropertyKey = 1;
			}
			if (this.PropertyOccupancyKey.PropertyOccupancyKey < 1)
			{
				this.PropertyOccupancyKey.PropertyOccupancyKey = 1;
			}
			if (this.GroupKey.GroupKey < 1)
			{
				this.GroupKey.GroupKey = 1;
			}
			if (this.PropertyOccupancyKey.PropertyOccupancyKey > 1)
			{
				this.PropertyOccupancyKey.LoadByKey();
			}
			else if (this.GroupKey.GroupKey > 1)
			{
				this.GroupKey.LoadByKey();
			}

			return myResult;
		}

		public Result AddWithoutInitialProcessing()
		{
			Result myResult = Result.Success;
	
			myResult = this.SetDefaultValues();

			this.ProcessCollectionsRecursively = true;
			this.StartApplicationDetailsFlag = true;

			myResult = this.Add();
			return myResult;
		}

		public Result DeleteApplication()
		{
			Result myResult = Result.Success;
			myResult = LoadByKey();
			if (myResult.IsSuccess)
			{
				myResult = Delete();
			}
			return myResult;
		}

		public Result UpdateProcessState(IStatusLog objStatusLog)
		{
			Result myResult = Result.Success;

			IPlanningApplication oPlanningApplication = (IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, this.UserInfo);
			if (oPlanningApplication != null) 
			{
				oPlanningApplication.PlanningApplicationKey = this.PlanningApplicationKey;
				myResult = oPlanningApplication.LoadByKey();
			}

			if (myResult.IsSuccess)
			{
                if (this.ProcessState.Code.Length == 0 || this.ProcessState.Code.CompareTo(" ") == 0)
                {
                    this.ProcessState.ProcessStateKey = 1;
                }
                myResult = this.BeginTransaction("UpdateProcessState");
                if (myResult.IsSuccess)
                {
                    try
                    {
                        if (oPlanningApplication.ProcessState.Code.CompareTo(this.ProcessState.Code.ToString()) != 0)
                        {
                            IApplicationProcessState oNextProcessState = (IApplicationProcessState) ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationProcessState", null, this.UserInfo);
                            if (oNextProcessState != null && this.ProcessState.Code.Length > 0 && this.ProcessState.Code.CompareTo(" ") != 0)
                            {
                                oNextProcessState.Code = this.ProcessState.Code;
                                oNextProcessState.ApplicationType = this.ApplicationType;
                                myResult = oNextProcessState.LoadByID();

                                if (myResult.IsSuccess)
                                {
                                    myResult = this.Application.LoadByKey();
                                }

                                if (myResult.IsSuccess)
                                {
                                    myResult = this.AddProcessStateActivitiesAndFees(oNextProcessState,true);
                                }
                            }
                        }

                        if (myResult.IsSuccess)
                        {
                            objStatusLog.PlanningApplication.PlanningApplicationKey = this.PlanningApplicationKey;
                            objStatusLog.IsComputerGenerated = false;
                            objStatusLog.PlanApplicationStatus = this.PlanApplicationStatus;
                            objStatusLog.ProcessState = this.ProcessState;
                            objStatusLog.StatusBy = this.UserInfo.Employee; 
                            objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                            myResult = objStatusLog.Add();}

						if (myResult.IsSuccess && myResult.IsSuccess)
						{
                            myResult = this.Update();
						}

						if (myResult.IsSuccess)
						{
							myResult = this.CommitTransaction("UpdateProcessState");
						}
						else
						{
							myResult = myResult + this.RollBackTransaction("UpdateProcessState");
						}
					}
					catch (Exception e)
					{
						myResult = myResult + new Result(2140998, ResultSeverity.Critical, e);
						myResult = myResult + this.RollBackTransaction("UpdateProcessState");
					}
				}

				if (myResult.IsSuccess)
				{
					myResult = this.LinkFeesToDepositAccount();
				}
				if (myResult.IsSuccess)
				{
					myResult = this.PayAllAtCostFees();
				}
			}
			return myResult;
		}
		
    public Result UpdateProcessState(IApplicationProcessState oProcessState)
    {
        Result myResult = Result.Success;

        if (this.PlanningApplicationKey > 1 && !this.IsLoaded)
        {
            myResult = myResult + this.Load();
        }

        if (myResult.IsSuccess)
        {
            IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Planning.StatusLog", null, this.UserInfo);
            if (this.StatusLog != null && oStatusLog != null)
            {
                oStatusLog.PlanningApplication = this;
                oStatusLog.PlanApplicationStatus = this.PlanApplicationStatus;
                oStatusLog.ProcessState = oProcessState;
                oStatusLog.ProcessState = oStatusLog.ProcessState;
                oStatusLog.StatusBy = this.UserInfo.Employee; 
                oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                oStatusLog.IsComputerGenerated = true;

                myResult = myResult + this.StatusLog.Add(oStatusLog);
                if (myResult.IsSuccess)
                {
                    this.ProcessState = oProcessState;
                    this.ProcessState = oStatusLog.ProcessState;
                    if (myResult.IsSuccess && this.PlanningApplicationKey > 1)
                    {
                        myResult = myResult + this.Update();
                    }
                }
            }
        }
        return myResult;
    }

    public Result UpdateApplicationStatusAndProcessState(IStatusCode ApplStatus, IApplicationProcessState oProcessState)
    {
        Result myResult = Result.Success;

        if (this.PlanningApplicationKey > 1 && !this.IsLoaded)
        {
            myResult = myResult + this.Load();
        }

        if (myResult.IsSuccess)
        {
            IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Planning.StatusLog", null, this.UserInfo);
            if (this.StatusLog != null && oStatusLog != null)
            {
                oStatusLog.PlanningApplication = this;
                oStatusLog.PlanApplicationStatus = ApplStatus;
                oStatusLog.ProcessState = oProcessState;
                oStatusLog.ProcessState = oStatusLog.ProcessState;
                oStatusLog.StatusBy = this.UserInfo.Employee; 
                oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                oStatusLog.IsComputerGenerated = true;

                myResult = myResult + this.StatusLog.Add(oStatusLog);
                if (myResult.IsSuccess)
                {
                    this.PlanApplicationStatus = ApplStatus;
                    this.ProcessState = oProcessState;
                    this.ProcessState = oStatusLog.ProcessState;
                    if (myResult.IsSuccess && this.PlanningApplicationKey > 1)
                    {
                        myResult = myResult + this.Update();
                    }
                }
            }
        }
        return myResult;
    }

		public Result UpdateApplicationStatus(IStatusCode ApplStatus)
		{
			Result myResult = Result.Success;

			if (this.PlanningApplicationKey > 1 && !this.IsLoaded)
			{
				myResult = myResult + this.Load();
			}

            if (myResult.IsSuccess)
            {
                IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Planning.StatusLog", null, this.UserInfo);
                if (oStatusLog != null)
                {
                    oStatusLog.PlanningApplication = this;
                    oStatusLog.PlanApplicationStatus = ApplStatus;
                    oStatusLog.ProcessState = this.ProcessState;
                    oStatusLog.StatusBy = this.UserInfo.Employee; 
                    oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                    oStatusLog.IsComputerGenerated = true;

                   myResult = myResult + this.StatusLog.Add(oStatusLog);
                   if (myResult.IsSuccess)
                   {
                       this.PlanApplicationStatus = ApplStatus;
                       this.ProcessState = this.ProcessState;
                       myResult = myResult + this.Update();
                   }
                }
            }

			return myResult;
		}

		//*************************
		// Add Process State code. 
		//*************************
		public Result AddProcessStateActivitiesAndFees(String sProcessState)
		{
			Result myResult = Result.Success;
			
			// In order to keep from dropping nested data...
            this.Conditions.AutoPage = false;
			this.Reviews.AutoPage = false;
			this.Hearings.AutoPage = false;
			this.ApplicationDetails.AutoPage = false;
			this.Application.Fees.AutoPage = false;
			
            // Set New Conditions, Inspections, Reviews, Fees, Application Details and Hearings
			myResult += AddProcessStateConditions(sProcessState);

			if(myResult.IsSuccess)
				myResult = myResult + AddProcessStateInspections(sProcessState);

			if(myResult.IsSuccess)
				myResult = myResult + AddProcessStateReviews(sProcessState);

			if(myResult.IsSuccess)
				myResult = myResult + AddProcessStateFees(sProcessState);

            if (myResult.IsSuccess)
                myResult = myResult + AddProcessStateApplicationDetails(sProcessState);

            if (myResult.IsSuccess)
                myResult = myResult + AddProcessStateHearings(sProcessState);

			return myResult;
		}

		//*************************
		// Add Process State code. 
		// Run through the process relationship adding fees and activities
		// for the state passed in by the caller.
		//*************************
		public Result AddProcessStateActivitiesAndFees(IApplicationProcessState oNextState, bool bSetDates)
		{
			Result myResult = Result.Success;

            if (oNextState != null && oNextState.Code.Length > 0)
			{
                myResult = AddProcessStateActivitiesAndFees(oNextState.Code);
                if (myResult.IsSuccess)
                {
                    // Set the dates based on the new state
                    if (bSetDates == true)
                    {
                        // This is to prevent the NESTED collection under this object from paging.
                        this.ProcessCollectionsRecursively = true;

                        //Ensure that the ProcessState object has been updated to the current state..
                        this.ProcessState.Code = oNextState.Code;

                        // Update the last activity date
                        this.LastActivityDateTime = ServerApplication.GetDateNow();

                        // This is to prevent the NESTED collection under this object from paging.
                        this.Application.ProcessCollectionsRecursively = true;

                        // This section is used to set the main date associated with the Planning Application

                        // if this thing thinks that it cares about processing state then evaluate.
                        if (!oNextState.SetStatusDateOnce)
                        {
                            if (oNextState != null && oNextState.ApplicationStatusDateType == PlanningApplicationStatusDate.ApplicationDateTime)
                            {
                                this.ApplicationDateTime = ServerApplication.GetDateNow();
                            }

                            // Update the approval date if the application status date type is ApprovalDateTime
                            if (oNextState != null && oNextState.ApplicationStatusDateType == PlanningApplicationStatusDate.ApprovalDateTime)
                            {
                                this.ApprovedDateTime = ServerApplication.GetDateNow();
                            }

                            // Update the FinalizedDateTime date if the application status date type is FinalizedDateTime
                            if (oNextState != null && oNextState.ApplicationStatusDateType == PlanningApplicationStatusDate.FinalizedDateTime)
                            {
                                this.FinalizedDateTime = ServerApplication.GetDateNow();
                            }

                            // Update the COOIssuedDateTime date if the application status date type is IssuedDateTime
                            if (oNextState != null && oNextState.ApplicationStatusDateType == PlanningApplicationStatusDate.IssueDateTime)
                            {
                                this.COOIssuedDateTime = ServerApplication.GetDateNow();
                            }

                            // Update the TemporaryCOOIssuedDateTime date if the application status date type is TemporaryCOOIssuedDateTime
                            if (oNextState != null && oNextState.ApplicationStatusDateType == PlanningApplicationStatusDate.TemporaryCOOIssuedDateTime)
                            {
                                this.TemporaryCOOIssuedDateTime = ServerApplication.GetDateNow();
                            }
                        }
                        else
                        {
                            DateTime minDateTime = new DateTime(1, 1, 1);

                            // Update the application date only when it has not been set yet
                            if (oNextState != null && oNextState.ApplicationStatusDateType == PlanningApplicationStatusDate.ApplicationDateTime)
                            {
                                if (ApplicationDateTime.CompareTo(minDateTime) == 0)
                                {
                                    this.ApplicationDateTime = ServerApplication.GetDateNow();
                                }
                            }

                            // Update the approval date if the Set once flag is on and the Approval date for application has not been set.

                            if (oNextState != null && oNextState.ApplicationStatusDateType == PlanningApplicationStatusDate.ApprovalDateTime)
                            {
                                if (ApprovedDateTime.CompareTo(minDateTime) == 0)
                                {
                                    this.ApprovedDateTime = ServerApplication.GetDateNow();
                                }
                            }

                            // Update the FinalizedDateTime date if the Set once flag is on and the FinalizedDateTime date for application has not been set.

                            if (oNextState != null && oNextState.ApplicationStatusDateType == PlanningApplicationStatusDate.FinalizedDateTime)
                            {
                                if (this.FinalizedDateTime.CompareTo(minDateTime) == 0)
                                {
                                    this.FinalizedDateTime = ServerApplication.GetDateNow();
                                }
                            }

                            // Update the COOIssuedDateTime date if the Set once flag is on and the COOIssuedDateTime date for application has not been set.
                            if (oNextState != null && oNextState.ApplicationStatusDateType == PlanningApplicationStatusDate.IssueDateTime)
                            {
                                if (this.COOIssuedDateTime.CompareTo(minDateTime) == 0)
                                {
                                    this.COOIssuedDateTime = ServerApplication.GetDateNow();
                                }
                            }

                            // Update the TemporaryCOOIssuedDateTime date if the Set once flag is on and the TemporaryCOOIssuedDateTime date for application has not been set.
                            if (oNextState != null && oNextState.ApplicationStatusDateType == PlanningApplicationStatusDate.TemporaryCOOIssuedDateTime)
                            {
                                if (this.TemporaryCOOIssuedDateTime.CompareTo(minDateTime) == 0)
                                {
                                    this.TemporaryCOOIssuedDateTime = ServerApplication.GetDateNow();
                                }
                            }
                        }

                        // Now compure the expiration date using the new state's expiration parameters.
                        // If the new state contains date instructions then calculate expiration date
                        // using the new state parameters.
                        if (oNextState.IsApplicationExpirationDateCalculationRequired)
                        {
                            DateTime expirationDate;
                            myResult = CalculateApplicationExpirationDate(out expirationDate);
                            if (myResult.IsSuccess)
                            {
                                if (expirationDate.Year > 1)
                                {
                                    this.ExpireDateTime = expirationDate;
                                }
                            }
                        }
                    }
                }
            }

			return myResult;
		}
	}
}
#endregion ServerApplication Custom
