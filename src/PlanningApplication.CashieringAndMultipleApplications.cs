/*
 * Posts cashier payments and pays fees for one planning application, and applies bulk edits,
 * applicant changes and status changes to lists of planning applications. PostCashieringPayments
 * confirms and adds each payment inside a transaction, then hands the stored payments and the
 * selected fees to PayFeesFromCashiering. PayFeesFromCashiering runs agency before and after
 * events around its own transaction. The batch methods reuse one loaded PlanningApplication for
 * every key and stop at the first failed step. Blank codes, zero numbers and year-1 dates on this
 * instance mean "leave unchanged". AddApplicant and its duplicate and primary checks share one
 * transaction.
 */
using System;
using System.Collections;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;



namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Summary description for PlanningApplication.
	/// </summary>
	public partial class PlanningApplication: PlanningApplicationBase, IPlanningApplication
	{

		/// <summary>
		/// Posts the cashiering payments for this application and pays the selected fees
		/// </summary>
		/// <param name="oContact"><see cref="Welririx.Resources.Contact"></see></param>
		/// <param name="PaymentsList"><see cref="Welririx.Core.Business.ComponentList"></see></param>
		/// <param name="SelectedFeesList"><see cref="Welririx.Core.Business.ComponentList"></see></param>
		/// <param name="oApproval">SupervisorApproval</param>
		/// <returns>Result</returns>
        public Result PostCashieringPayments(IContact oContact, ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval)
        {
            // Result is combined with += as steps run, so one failed payment makes IsSuccess false
            // for the rest of the method.
            Result rslt = Result.Success;
            // True only while a transaction is open and not yet committed, so the catch block
            // knows whether a rollback is needed.
            bool ContinueOnError = false;
            // Gathers every stored payment, keyed by its PaymentKey as a string, for
            // PayFeesFromCashiering to apply against the selected fees.
            ComponentList collPayments = new ComponentList(UserInfo);

            // Loads the Planning template setup, which supplies the cash budget number put on
            // every payment. If the component is not created, rslt stays Success.
            ITemplateSetup setup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, UserInfo);
        	if (setup != null)
        	{
        		setup.PrimaryKey = CDRProductFamily.Planning;
        		rslt = setup.LoadByKey();
        	}
			// Begin Transaction
			if (rslt.IsSuccess)
				rslt = this.BeginTransaction("PostCashieringPayments");
			if(rslt.IsSuccess)
			{
				// Set right after BeginTransaction succeeds, so an exception thrown anywhere in
				// the try block triggers a rollback.
				ContinueOnError = true;
				try
				{
					// Make the payments
					foreach(object o in PaymentsList)
					{
					    int transactionNumber = 0;
                        IFeePayment oFeePaymentItem = (IFeePayment) ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
					    // Entries of the payments list are read as DictionaryEntry pairs, and the
					    // payment object is the entry's Value.
					    DictionaryEntry d = (DictionaryEntry)o;
                        if (oFeePaymentItem != null)
                        {
                            oFeePaymentItem = (IFeePayment)d.Value;
                            if (oFeePaymentItem != null)
                            {
							      // Each payment is bound to this application and given the same
							      // server time as both its payment and its confirmation time.
							      oFeePaymentItem.Application.ApplicationKey = this.Application.ApplicationKey;
						          oFeePaymentItem.PaymentDateTime = ServerApplication.GetDateNow();
                                  // This reads setup.CashBudgetNumber even when setup is null. A
                                  // failed LoadByKey skips BeginTransaction, so it stops the posting.
                                  oFeePaymentItem.SourceBudgetNumber.Code = setup.CashBudgetNumber.Code;

                                  // Cashiering treats the full entered amount as confirmed at
                                  // once, so AmountConfirmed always equals PaymentAmount here.
                                  oFeePaymentItem.AmountConfirmed = oFeePaymentItem.PaymentAmount;
                                  oFeePaymentItem.PaymentStatus = PaymentStatus.Confirmed;
                                  oFeePaymentItem.ConfirmationDateTime = ServerApplication.GetDateNow();
						          // If it involves escrow then record a deposit transaction on the escrow account
			                      if(oFeePaymentItem.PaymentMethod == ApplicationPaymentMethod.Account)
			                      {
			                          // Account payments also record an escrow deposit of the same
			                          // amount, dated with the payment time.
			                          IEscrowTransaction oEscrowTrans = (IEscrowTransaction) ServerApplication.NewComponent( "Welririx.Resources.EscrowTransaction", null, UserInfo );
			                          if ( oEscrowTrans != null )
			                          {
                                        oEscrowTrans.TransactionAmount  = oFeePaymentItem.PaymentAmount;
			                        	oEscrowTrans.TransactionBy = oFeePaymentItem.TakenBy;
						                oEscrowTrans.TransactionType = EscrowTransactionType.Deposit;
						                oEscrowTrans.TransactionDateTime = oFeePaymentItem.PaymentDateTime;
						                oEscrowTrans.Comments = oFeePaymentItem.Comments;
						                oEscrowTrans.EscrowAccount = oFeePaymentItem.EscrowAccount;
						                // rslt is accumulated here, so an earlier payment's
						                // failure in this loop is kept.
						                // When the deposit fails, transactionNumber stays 0 and
						                // the payment is still added without an escrow link.
						                rslt += oEscrowTrans.AddTransaction();
						                if ( rslt.IsSuccess )
							                transactionNumber = oEscrowTrans.TransactionNumber;
			                          }
			                      }
						         
                                  // The contact and the logged-in employee are set after the
                                  // escrow step. The deposit therefore records the TakenBy value
                                  // the payment held on entry, not the current employee.
                                  oFeePaymentItem.Contact = oContact;
							      oFeePaymentItem.TakenBy = this.UserInfo.Employee;
							      // Links the payment to the escrow deposit. It stays 0 for
							      // non-account payments or when the deposit did not succeed.
							      oFeePaymentItem.EscrowTransaction.TransactionNumber = transactionNumber;
							      rslt += oFeePaymentItem.Add();

                                // Only payments stored with a key above 1 are collected or get an
                                // approval record.
                                if (rslt.IsSuccess && oFeePaymentItem.PaymentKey > 1)
                                {
                                    // This collection is used later to update Applications.OverpaymentBalance
                                    collPayments.Add(oFeePaymentItem, oFeePaymentItem.PaymentKey.ToString());

									// Approval is recorded only when a supervisor was given
									// (UserKey above 1) and the CDR config requires approval for
									// escrow payments in this product family.
									CDRConfig config = (CDRConfig) ServerApplication.ConfigContext.GetConfig("CDR");
									// Requesting a specific supervisor approval per payment
									if(oFeePaymentItem.PaymentMethod == ApplicationPaymentMethod.Account
										&& oApproval != null
										&& oApproval.Supervisor.UserKey > 1
										&& config != null
										&& config.PayWithEscrowRequiresApproval(Application.CDRProductFamily))
									{
										// The same approval object is reused for each qualifying
										// payment, with only its type and payment key changed
										// before each Add.
										oApproval.ApprovalType = SupervisorOverType.PayWithEscrow;
										oApproval.FeePayment.PaymentKey = oFeePaymentItem.PaymentKey;
										rslt += oApproval.Add();
									}
                                }
                            }
                        }
					}

					// Fees are paid only when every payment posted without error and at least one
					// fee was selected.
					if(rslt.IsSuccess && SelectedFeesList.Count > 0)
						rslt += this.PayFeesFromCashiering(ref SelectedFeesList, ref collPayments);

					if(rslt.IsSuccess)
					{
						// The outer transaction commits only after both the payments and the fee
						// payments succeed.
						rslt += this.CommitTransaction("PostCashieringPayments");
						if ( rslt.IsSuccess )
						{
							// Cleared before ProcessNextState, so an exception from the state
							// change does not roll back a transaction that has already committed.
							ContinueOnError = false;
							rslt += ProcessNextState( );
						}
					}
					else
						rslt += this.RollBackTransaction("PostCashieringPayments");
				}
				catch(Exception e)
				{
					// The exception result replaces rslt, so messages gathered earlier in the
					// method are dropped from the returned result.
					rslt = new Result( (long) CoreExceptionMessage.GeneralException,
						ResultSeverity.Error,
						"Pay Fee related error",
						e);
					if ( ContinueOnError )
						rslt += this.RollBackTransaction("PostCashieringPayments");
				}
			}
			return rslt;
		}
		
		/// <summary>
		/// Both lists are passed by ref into Application.PostCashieringPayments, which receives
		/// them and can reassign them.
		/// </summary>
		private Result PayFeesFromCashiering(ref ComponentList collFeeList, ref ComponentList collFeePayments)
		{
			Result rslt = Result.Success;
			// The same validation object is passed by ref to both the before and the after agency
			// events.
			object oValidationResult = null;

			#region Before Event
			// BeforeEvent is fired to allow agency to stop fee payment
			rslt = ServerApplication.InvokeAllAgencyEvents( this.GetType().ToString(),
				"BeforePayFees",
				this.UserInfo,
				ref oValidationResult,
				new object[]{this});
			#endregion Before Event
			// If any agency BeforePayFees handler fails, no transaction is opened and the after
			// event is skipped.
			if(rslt.IsSuccess)
			{
				rslt = this.BeginTransaction("PayFeesFrCashiering");
					if ( rslt.IsSuccess )
					{
					
						try
						{
							// The application's current overpayment balance for Planning is read
							// first and passed in so it can be applied with the new payments.
							decimal overpayments = 0.0M;
							Application.GetOverpaymentBalance(ref overpayments, CDRProductFamily.Planning);

							// Assignment, not +=, so the result of this call alone decides whether
							// to commit or roll back.
							rslt = Application.PostCashieringPayments(ref collFeeList, ref collFeePayments, overpayments, CDRProductFamily.Planning, this);
				
							if ( rslt.IsSuccess )
								rslt += this.CommitTransaction("PayFeesFrCashiering");
							else
								rslt += this.RollBackTransaction("PayFeesFrCashiering");
						}
						catch(Exception  e)
						{
							rslt = new Result( (long) CoreExceptionMessage.GeneralException,
								ResultSeverity.Error,
								"Fee related error",
								e);
							// Rollback runs here unconditionally because the exception can only
							// come after BeginTransaction succeeded.
							rslt += this.RollBackTransaction("PayFeesFrCashiering");
						}
					}
			}
			#region after event
			// AfterPayFees fires only when the whole payment succeeded, including the commit.
			if(rslt.IsSuccess)
			{
                // AfterEvent is fired after the fees get paid
                rslt +=   ServerApplication.InvokeAllAgencyEvents( this.GetType().ToString(),
                    "AfterPayFees",
                    this.UserInfo,
                    ref oValidationResult,
                    new object[]{this});
			}
			#endregion after event
			return rslt;
		}

        #region Batch Process Methods

        /// <summary>
        /// oApplList holds planning application keys as boxed ints on entry. On return it holds
        /// only the keys whose code combination failed validation. If an exception is caught, the
        /// list is left as passed.
        /// </summary>
        public Result UpdateMultipleApplications(ref ArrayList oApplList)
        {
            Result rslt = Result.Success;
            // One application object is loaded again for each key, so every field it holds comes
            // from the current key's record.
            IPlanningApplication oApplTmp = (IPlanningApplication) ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", this, UserInfo);

            if (oApplList != null && oApplTmp != null && rslt.IsSuccess)
            {
                try
                {
                    // Collects each key that was skipped because its work type and occupancy type
                    // codes are not allowed.
                    ArrayList arrPlanningApplKeyList = new ArrayList();
                    bool bWorkTypeOccTypeCodesValid;

                    // The loop keeps running but does nothing after the first failure, so the keys
                    // after a failed load or update are left unprocessed.
                    foreach ( object oPlanningKey in oApplList )
                    {
                        if ( rslt.IsSuccess )
                        {
                            oApplTmp.PlanningApplicationKey = (int)oPlanningKey;
                            // Assignment resets rslt for each key, but only after the previous key
                            // succeeded.
                            rslt =  oApplTmp.LoadByKey();

                            if ( rslt.IsSuccess )
                            {
                                //If work type is not specified in the search then don't replace
                                if ( this.WorkType.Code != null && this.WorkType.Code.Trim().Length > 0 )
                                    oApplTmp.WorkType.Code = this.WorkType.Code;

                                //If occupancy type is not specified in the search then don't replace
                                if ( this.OccupancyType.Code != null && this.OccupancyType.Code.Trim().Length > 0 )
                                    oApplTmp.OccupancyType.Code = this.OccupancyType.Code;

                                //If planning priority is not specified in the search then don't replace
                                if ( this.Priority.Code != null && this.Priority.Code.Trim().Length > 0 )
                                    oApplTmp.Priority.Code = this.Priority.Code;

                                // Add the new comments to existing comments
                                if ( this.Comments != null && this.Comments.Trim( ).Length > 0 )
                                    oApplTmp.Comments = oApplTmp.Comments + ' ' + this.Comments;

                                // Update the "building area" only if user specified it in the search
                                if ( this.BuildingArea != 0 )
                                    oApplTmp.BuildingArea = BuildingArea;

                                // Update the "Number of plans" only if user specified it in the search
                                if ( this.NumberOfPlans != 0 )
                                    oApplTmp.NumberOfPlans = NumberOfPlans;

                                // Update the "Number of pages" only if user specified it in the search
                                if ( this.NumberOfPages != 0 )
                                    oApplTmp.NumberOfPages = NumberOfPages;


                                // Update the "Temporary COO Issued date" only if user specified a valid date in the search
                                if ( this.TemporaryCOOIssuedDateTime.Year > 1 )
                                    oApplTmp.TemporaryCOOIssuedDateTime = TemporaryCOOIssuedDateTime;

                                // Update the "Application expire date" only if user specified a valid date in the search
                                if ( this.ExpireDateTime.Year > 1 )
                                    oApplTmp.ExpireDateTime = ExpireDateTime;

                                // Update the "Declared valuation" only if user specified it in the search
                                if ( this.DeclaredValuation != 0.0M )
                                    oApplTmp.DeclaredValuation = DeclaredValuation;

                                // Update the "Calculated valuation" only if user specified it in the search
                                if ( this.CalculatedValuation != 0.0M )
                                    oApplTmp.CalculatedValuation = CalculatedValuation;

                                // Update the "Actual valuation" only if user specified it in the search
                                if ( this.ActualValuation != 0.0M )
                                    oApplTmp.ActualValuation = ActualValuation;

                                //Validate that the entered workType and the Application appTypes are allowed.
                                bWorkTypeOccTypeCodesValid = true;
                                // Validation runs on the merged values, so existing codes on the
                                // record are checked even when the search left them blank.
                                if (oApplTmp.WorkType.Code.Trim() != "")
                                {
                                    // Work type is checked against the application's type through
                                    // the work-type-by-app-type filter group.
                                    if (!CDRUtils.ValidateFilterCode( CDRProductFamily.Planning , CDRFilterCodeGroupType.PlanningWorkTypeByAppType, (object) oApplTmp.ApplicationType.ApplicationType, oApplTmp.WorkType.Code, this.UserInfo))
                                    bWorkTypeOccTypeCodesValid = false;
                                }

                                //Validate if the entered occupancyType and application workType combination is allowed if both are entered
                                if (oApplTmp.OccupancyType.Code.Trim() != "")
                                {
                                    // Occupancy type is checked three ways. With both work type
                                    // and application type, all three codes are checked together.
                                    // With work type only, occupancy is checked against work type.
                                    // With no work type, occupancy is checked against application
                                    // type.
                                    if (oApplTmp.WorkType.Code.Trim() != "")
                                    {
                                        if (oApplTmp.ApplicationType.ApplicationType.Trim() != "")
                                        {
                                            if (!CDRUtils.ValidateAppTypeWorkTypeOccTypeFilterCode(CDRProductFamily.Planning ,  oApplTmp.ApplicationType.ApplicationType, oApplTmp.WorkType.Code, oApplTmp.OccupancyType.Code, this.UserInfo))
                                                bWorkTypeOccTypeCodesValid = false;
                                        }
                                        else
                                        {
                                            if (!CDRUtils.ValidateFilterCode(CDRProductFamily.Planning , CDRFilterCodeGroupType.PlanningOccTypeByWrkType , (object) oApplTmp.WorkType.Code, oApplTmp.OccupancyType.Code, this.UserInfo))
                                                bWorkTypeOccTypeCodesValid = false;
                                        }
                                    }
                                    else // if the worktype is blank then validate the occupancy type with applicatin type
                                    {
                                        if (!CDRUtils.ValidateFilterCode(CDRProductFamily.Planning , CDRFilterCodeGroupType.PlanningOccTypeByAppType , (object) oApplTmp.ApplicationType.ApplicationType, oApplTmp.OccupancyType.Code, this.UserInfo))
                                                bWorkTypeOccTypeCodesValid = false;
                                    }
                                }


                                // Records that fail validation are not updated and do not set rslt
                                // to failure. They are reported only through the returned key
                                // list.
                                if (bWorkTypeOccTypeCodesValid)
                                    rslt += oApplTmp.UpdateApplication();
                                else
                                {
                                    // IndexOf keeps each key in the list once, even if the input
                                    // list contains it more than once.
                                    if (arrPlanningApplKeyList.IndexOf(oApplTmp.PlanningApplicationKey) == -1)
                                        arrPlanningApplKeyList.Add(oApplTmp.PlanningApplicationKey);
                                }
                            }
                        }
                    }
                    //Return Back arrList of PlanningApplicationKeys for Application
                    //for which the WorkTypes and OccupancyTypes combinations are not valid
                    //and hence resulted into failed update.
                    oApplList = arrPlanningApplKeyList;
                }
                catch ( Exception ex )
                {
                    // Replaces rslt, so a result from an earlier key is lost when a later key
                    // throws.
                    rslt = new Result( (long) CoreExceptionMessage.GeneralException , ResultSeverity.Error, ex );
                }
            }

            return rslt;
        }

        /// <summary>
        /// Adds the same applicant to each listed application through AddApplicant, which loads
        /// each application by its key and runs its own transaction. If bAddNew is false, nothing
        /// is changed and Success is returned.
        /// </summary>
        public Result UpdateApplicantsForMultipleApplications(ArrayList oApplList, IApplicant oApplicant, bool bAddNew)
        {
            Result rslt = Result.Success;
            IPlanningApplication oApplTmp = (IPlanningApplication) ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", this, UserInfo);

            if (oApplList != null && oApplTmp != null && oApplicant != null && rslt.IsSuccess)
            {
                try
                {
                    foreach ( object oPlanningKey in oApplList )
                    {
                        if ( rslt.IsSuccess )
                        {
                            oApplTmp.PlanningApplicationKey = (int)oPlanningKey;

                            // bCheckFirst is true, so a duplicate on an application is refused
                            // with a warning, and a primary applicant replaces the existing
                            // primary.
                            if (bAddNew == true)
                                rslt += oApplTmp.AddApplicant(oApplicant, true);
                        }
                    }
                }
                catch ( Exception ex )
                {
                    rslt += new Result( (long) CoreExceptionMessage.GeneralException , ResultSeverity.Error, ex );
                }
            }

            return rslt;
        }

        /// <summary>
        /// Deletes, from each listed application, the stored applicant that its Applicants list
        /// reports as a duplicate of the given applicant.
        /// </summary>
        public Result RemoveApplicantsForMultipleApplications(ArrayList oApplList, IApplicant oApplicant)
        {
            Result rslt = Result.Success;
            IPlanningApplication oApplTmp = (IPlanningApplication) ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", this, UserInfo);

            if (oApplList != null && oApplTmp != null && oApplicant != null)
            {
                // With the CDR Billing license, a primary applicant cannot be removed. A warning
                // is returned and no application is touched.
                if ( UserInfo.HasPurchasedServerLicense ("CDR Billing") && oApplicant.IsPrimaryApplicant)
                {
                    string message = "The primary applicant cannot be deleted";
                    LoadLocalString(ref message, "CannotDeletePrimaryApplicantWarning");
                    rslt += new Result((long) CoreExceptionMessage.ForeignKeyViolatedError, ResultSeverity.Warning, message);
                }
                else if (rslt.IsSuccess)
                {
                    try
                    {
                        IApplicant oDupApplicant;
						foreach ( object oPlanningKey in oApplList )
                        {
                            if ( rslt.IsSuccess )
                            {

                                oApplTmp.PlanningApplicationKey = (int)oPlanningKey;
                                // Unlike the other batch methods, this uses +=, so one failed load
                                // ends the loop with that failure kept in the result.
                                rslt +=  oApplTmp.LoadByKey();

                                if (rslt.IsSuccess)
                                {
									oDupApplicant = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Planning.Applicant", UserInfo);
									if (oDupApplicant != null)
									{
										// Only a match with a key above 1 is deleted, so an
										// application without that applicant is skipped without
										// error.
										oApplTmp.Applicants.GetDuplicateApplicant(oApplicant, out oDupApplicant);

										if(oDupApplicant.ApplicantKey > 1)
											rslt += oDupApplicant.DeleteApplicant();
									}
                                }
                            }
                        }
                    }
                    catch ( Exception ex )
                    {
                        rslt += new Result( (long) CoreExceptionMessage.GeneralException , ResultSeverity.Error, ex );
                    }
                }
            }

            return rslt;
        }

        /// <summary>
        /// With bStatusOnly set, it changes only the application status through
        /// UpdateApplicationStatus. Otherwise it copies the status and process state from this
        /// instance and saves both through UpdateProcessState with the same status log.
        /// </summary>
        public Result UpdateStatusMilestoneForMultipleApplications(ArrayList oApplList, IStatusLog oStatusLog, bool bStatusOnly)
        {
            Result rslt = Result.Success;
            IPlanningApplication oApplTmp = (IPlanningApplication) ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", this, UserInfo);

            if (oApplList != null && oApplTmp != null && rslt.IsSuccess)
            {
                try
                {
                    foreach ( object oPlanningKey in oApplList )
                    {
                        if ( rslt.IsSuccess )
                        {
                            oApplTmp.PlanningApplicationKey = (int)oPlanningKey;
                            rslt =  oApplTmp.LoadByKey();

                            if (rslt.IsSuccess)
                            {
                                if(bStatusOnly)
                                {
                                    // An empty status code on this instance means no change, and
                                    // the load result alone is kept for that key.
                                    if (PlanApplicationStatus.Code.Length > 0)
                                        rslt += oApplTmp.UpdateApplicationStatus(PlanApplicationStatus, oStatusLog);
                                }
                                else
                                {
                                    // Empty codes leave the loaded values in place, but
                                    // UpdateProcessState still runs for each application.
                                    if (PlanApplicationStatus.Code.Length > 0)
                                       oApplTmp.PlanApplicationStatus = PlanApplicationStatus;

                                    if (ProcessState.Code.Length > 0)
                                        oApplTmp.ProcessState = ProcessState;

                                    //Log the status and process state changes
                                    rslt = oApplTmp.UpdateProcessState(oStatusLog);
                                }
                            }
                        }
                    }
                }
                catch ( Exception ex )
                {
                    // Replaces rslt with the error, so earlier results are not returned.
                    rslt = new Result( (long) CoreExceptionMessage.GeneralException , ResultSeverity.Error, ex );
                }
            }

            return rslt;
        }

		/// <summary>
		/// Add a applicant for this application
		/// </summary>
		/// <param name="oAppl">Applicant itself</param>
		/// <param name="bCheckFirst">Whether to check for a duplicate and for the primary applicant first</param>
		/// <returns>Result</returns>
		public Result AddApplicant(IApplicant oAppl, bool bCheckFirst)
		{
			Result rslt = Result.Success;
			// Set before the load and again after it, because LoadByID can change
			// this.PlanningApplicationKey when the application is found by its number.
			oAppl.PlanningApplication.PlanningApplicationKey = this.PlanningApplicationKey;
			//	load the application first
			if (this.PlanningApplicationKey>1)
				rslt  = this.LoadByKey();
			else
				if (this.ApplicationNumber.Length>0)
				rslt  = this.LoadByID();

			// With neither a key above 1 nor an application number, nothing is loaded and the
			// current state of this instance is used.
			if(rslt.IsSuccess)
				rslt = this.BeginTransaction("AddPlanApplicant");

			if (rslt.IsSuccess)
			{
				try
				{
					// Stays true when checks are skipped, so the applicant is added without
					// duplicate or primary handling.
					bool bContinue = true;
					
					// if bCheckFirst, call the CheckFirst()
					// which will return bContinue flag
					if(bCheckFirst == true)
					{
						// Assignment, so the load result is replaced by the outcome of the checks.
						rslt = this.CheckBeforeAddOrUpdateApplicant(ref oAppl, out bContinue);
					}

					if ( rslt.IsSuccess && bContinue != false)
					{
						oAppl.PlanningApplication.PlanningApplicationKey = this.PlanningApplicationKey;
						
						if ( rslt.IsSuccess )
							rslt += oAppl.Add();

						// A Warning or Info result also rolls back, so a successful Add that
						// returns a warning leaves nothing saved, including a demoted primary.
						if ( rslt.IsSuccess 
							&& (rslt.Severity !=ResultSeverity.Warning 
							&& rslt.Severity !=ResultSeverity.Info) )
						{
							rslt = this.CommitTransaction("AddPlanApplicant");
							if ( rslt.IsSuccess )
								rslt += this.ProcessNextState( );
						}
						else
						{
							rslt += this.RollBackTransaction("AddPlanApplicant");
						}		
					}
					else
					{
						// A duplicate applicant found by the check lands here, and the transaction
						// is rolled back with the duplicate warning kept.
						rslt += this.RollBackTransaction("AddPlanApplicant");
					}
				}
				catch(Exception e)
				{
					// The rollback result comes first, then the exception is appended to it as an
					// application error.
					rslt = this.RollBackTransaction("AddPlanApplicant");
					rslt += new Result( (long) CoreExceptionMessage.ApplicationError,
						ResultSeverity.Error,
						e);
				}
			}
			return rslt;
		}

		/// <summary>
		/// Called inside AddApplicant's open transaction, so the demotion of an existing primary is
		/// saved or undone along with the new applicant.
		/// </summary>
		private Result CheckBeforeAddOrUpdateApplicant(ref IApplicant oAPL, out bool bContinue )
		{
			Result rslt = Result.Success;
			IApplicant oDupApplicant;
			bContinue = true;

			// Check for duplicate applicant just in case
			// Not likely the case to have a duplicate Applicant
			rslt += this.Applicants.GetDuplicateApplicant( oAPL, out oDupApplicant );
			// A match with a key above 1 means an applicant already stored on this application.
			// The caller is told to stop with a warning.
			if ( rslt.IsSuccess && oDupApplicant.ApplicantKey > 1 )
			{
				bContinue = false;
				rslt += new Result((long) CoreExceptionMessage.ForeignKeyViolatedError, ResultSeverity.Warning, "Duplicate applicant found"  );
			}
			// Runs only when the new applicant is primary, so each application keeps a single
			// primary applicant.
			if ( bContinue && rslt.IsSuccess && oAPL.IsPrimaryApplicant )
			{
				//	there could only be 1 primary per application
				//	the current primary will convert to secondary to make this applicant to be the primary
				Applicants.GetPrimaryApplicant( out oDupApplicant );
				// The result of GetPrimaryApplicant is not kept. The check relies on earlier steps
				// and on a non-null primary with a key above 1.
				if ( rslt.IsSuccess && 
					oDupApplicant != null 
					&& oDupApplicant.ApplicantKey > 1 )
				{
					oDupApplicant.IsPrimaryApplicant = false;
					rslt += oDupApplicant.UpdateApplicant();
				}
			}
			return rslt;
		}
		#endregion Batch Process Method

	}
}
