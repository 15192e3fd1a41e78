/*
 * Advances a planning application through its sequence of milestones (process states) and decides
 * whether the current milestone still has pending checks. The public ProcessNextState overloads
 * lead to the protected ProcessNextState(bool, string, bool, out bool). That method reloads the
 * application, confirms the milestone belongs to the application's type, pays at-cost fees and
 * runs CheckApplicationStatus. Only then does it add the next state's activities and fees and
 * update the status and state. ProcessAllNextState repeats that step while its out flag stays
 * true. The supervisor override path skips the status checks and writes an approval, a status log
 * entry and the new state in one transaction. CheckApplicationStatus walks the state's status
 * checks, stopping at the first pending one, and the CheckMS helpers build rows for a status
 * DataTable whose columns BuildTable defines.
 */
using System;
using System.Data;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.CodeEnforcement;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Planning
{	
    public partial class PlanningApplication : Welririx.CDR.Planning.PlanningApplicationBase, IPlanningApplication
	{
        // The function to confirm the plan state belongs to the same application type of the application
        [ClientVisibility(ClientVisibility.VisibilityLevel.PublicApi)]
        public bool IsCurrentMilestoneValid()
        {
            // The milestone counts as valid unless both keys are above 1 and the state's
            // application type differs. For example, application type 5 with a state of type 7
            // gives false, and application type 5 with a state key of 1 gives true.
            bool RetVal = true;
            
            if (Convert.ToInt32(ApplicationType.ApplicationTypeKey) > 1 && ProcessState.ProcessStateKey > 1)
                if(ApplicationType.ApplicationTypeKey != ProcessState.ApplicationType.ApplicationTypeKey)
                    RetVal = false;

            return RetVal;
        }

        /// <summary>
        /// The supervisor override advances exactly one milestone without running
        /// CheckApplicationStatus. A nonblank supervisor user name is required; otherwise the
        /// method returns error 2140998 and writes nothing.
        /// </summary>
        public Result ProcessNextState(ISupervisorApproval oApproval)
		{
			Result retVal = Result.Success;
            string sMessage;

			//if the user wants to override the milestone, he/she must have supervisor rights
            if (!string.IsNullOrEmpty(oApproval.Supervisor.UserName.Trim()))
			{
				IApplicationProcessState oState = null;
				// If no next state is found, the method returns this lookup's result and starts no
				// transaction.
				retVal = GetNextProcessState(out oState);
				if (oState != null)
				{
					// The approval, the status log entry, the state change and the Update all
					// share this named transaction, which is committed or rolled back below
					// depending on the final result.
					retVal = BeginTransaction("PerformSupervisorOverride");
					if(retVal.IsSuccess)
					{
						try
						{
							// The approval is stamped as a supervisor override and tied to this
							// application's key before it is saved.
							oApproval.ApprovalType = SupervisorOverType.Supervisor;
                            oApproval.PlanningApplication.PlanningApplicationKey = this.PlanningApplicationKey;
                            retVal = oApproval.Add();

                            if (retVal.IsSuccess)
                            {
                                // If the status log component cannot be created, the result
                                // becomes error 2140998 and the transaction is rolled back below.
                                IStatusLog oLog = ServerApplication.NewComponent<IStatusLog>();
                                if (oLog != null)
                                {
                                    oLog.PlanningApplication = this;
                                    // The log records the next state's status when that state
                                    // carries a nonblank status code; otherwise it repeats the
                                    // application's current status.
                                    if (oState.PlanApplicationStatus.Code.Trim() != "")
                                        oLog.PlanApplicationStatus = oState.PlanApplicationStatus;
                                    else
                                        oLog.PlanApplicationStatus = this.PlanApplicationStatus;
                                    oLog.ProcessState = oState;
                                    oLog.StatusBy = oApproval.Supervisor.Employee;
                                    // The timestamp comes from the server clock, and the entry is
                                    // flagged as not computer generated because a supervisor
                                    // triggered it.
                                    oLog.StatusDateTime = ServerApplication.GetDateNow();
                                    oLog.IsComputerGenerated = false;

                                    // This English text is the default; LoadLocalString receives
                                    // it by reference with the key OverrideStatusLogComment before
                                    // it becomes the log comment.
                                    sMessage = "Milestone is advanced due to supervisor override";
                                    this.LoadLocalString(ref sMessage, "OverrideStatusLogComment");
                                    oLog.Comments = sMessage;

                                    retVal = oLog.Add();

                                    if (retVal.IsSuccess)
                                    {
                                        // The next state is reloaded by ID against this
                                        // application's type so that its status, activities and
                                        // fees are the ones for this type.
                                        oState.ApplicationType = this.ApplicationType;
                                        retVal = oState.LoadByID();
                                        if(retVal.IsSuccess)
                                        {
                                            retVal = this.Application.LoadByKey();
                                            if(retVal.IsSuccess)
                                            {
                                                // The application status follows the same rule as
                                                // the log entry: it changes only when the next state
                                                // has a nonblank status code.
                                                if (oState.PlanApplicationStatus.Code.Trim() != "")
                                                    PlanApplicationStatus = oState.PlanApplicationStatus;

                                                retVal = AddProcessStateActivitiesAndFees(oState, true);

                                                if(retVal.IsSuccess)
                                                {
                                                    // ProcessState is repointed by copying the code and
                                                    // reloading it for this application type. Update
                                                    // runs only when that load found a row, so a
                                                    // NoDataFound result skips the save.
                                                    ProcessState.Code = oState.Code;
                                                    ProcessState.ApplicationType = this.ApplicationType;
                                                    retVal = ProcessState.LoadByID();
                                                    if (retVal.IsSuccess && !retVal.IsNoDataFound)
                                                        retVal = Update();
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                    retVal = new Result(2140998L, "Cannot create StatusLog Component");
                            }

                            // On failure the rollback result is combined into retVal with +=, so
                            // the caller sees both the original error and the rollback outcome.
                            if (retVal.IsSuccess)
                                CommitTransaction("PerformSupervisorOverride");
                            else
                                retVal += RollBackTransaction("PerformSupervisorOverride");
						}
						catch(Exception ex)	
						{
							// Any exception inside the transaction becomes error 2140998 carrying
							// the exception, and the transaction is rolled back.
							retVal = new Result(2140998L, ResultSeverity.Error,
								"Unexpected error during supervisor override - " + ex.Message, ex);
							
							retVal += RollBackTransaction("PerformSupervisorOverride");
						}
					}
				}
			}
			else
			{
                retVal = new Result(2140998L, "Supervisor is needed for Supervisor Override");
			}

			return retVal;
        }

        /// <summary>
        /// Deposit balances must check out first. The (string)null cast picks the string overload:
        /// the null next state with bSingleNextState false goes to ProcessAllNextState, which
        /// chains milestones, each in its own transaction.
        /// </summary>
        public Result ProcessNextState()
        {
            Result o = Result.Success;
            o = CheckBalanceForAllDeposits();
            if (o.IsSuccess)
                o = ProcessNextState((string)null, true, false);
            return o;
        }

        //The thoery of this function is processing all the next state continously
        //for planning application.  The next state is obtained by using method
        //GetNextProcessState(out oNextState) in PlanningApplicationBase
        public Result ProcessAllNextState(string sProcessNextState, bool bSeparateTransaction)
        {
            // A null sProcessNextState makes the first step look up the next state itself. Every
            // later step receives an explicit code found after the previous step.
            Result o = Result.Success;
            bool bContinue = true;		//variable to check if we should continue processing
            string currProcessState = sProcessNextState;

            // The loop ends as soon as a step fails, a step clears bContinue, or no further state
            // is found.
            while (bContinue && o.IsSuccess)
            {
                //separate the calls for a null param or a non-null param to avoid
                //ambigous function.
                if (currProcessState != null)
                    o = ProcessNextState(true, currProcessState, bSeparateTransaction, out bContinue);
                else
                    o = ProcessNextState(false, currProcessState, bSeparateTransaction, out bContinue);

                if (o.IsSuccess)
                {
                    if (bContinue)
                    {
                        // This component only gates the lookup: GetNextProcessState replaces it
                        // through its out parameter.
                        IApplicationProcessState oState = (IApplicationProcessState)ServerApplication.NewComponent(
                            "Welririx.CDR.Planning.ApplicationProcessState", (IComponent)null, UserInfo);
                        if (oState != null)
                        {
                            // Worked trace: with a null start, step one finds and applies S2. Here
                            // the lookup then returns S3, so the next pass processes S3
                            // explicitly. A null state, an empty code or a failed lookup clears
                            // bContinue and ends the chain.
                            o = GetNextProcessState(out oState);
                            if (o.IsSuccess && oState != null && oState.Code.Length > 0)
                                currProcessState = oState.Code.ToString();
                            else
                                bContinue = false;
                        }
                    }
                }
            }

            return o;
        }


        //The function will call either the private procedure ProcessNextState(bool bUseNextState, string nextState,
        //bool bSeparateTransaction, out bool bSingle) or 
        //private function ProcessAllNextState(string sProcressNextState, bool bSeparateTransaction)
        //depending on the 3rd parameter, that is bSingleNextState.
        //The first two calls are about the same expect that while calling ProcessAllNextState, the process
        //next state will go through not only the selected process state but also the on in the sequences
        //following it.
        public Result ProcessNextState(string sProcessNextState, bool bSeparateTransaction, bool bSingleNextState)
        {
            Result o = Result.Success;
            bool bContinue = true;		//variable to check if we should continue processing
            
            // In single mode bUseNextState is always true, so the given code is loaded as is, even
            // when it is null. Otherwise the chain starts from it.
            if (bSingleNextState)
                o = ProcessNextState(true, sProcessNextState, bSeparateTransaction, out bContinue);
            else
                o = this.ProcessAllNextState(sProcessNextState, bSeparateTransaction);
            return o;
        }

        /// <summary>
        /// A single step moves the application to one next milestone. bContinue tells
        /// ProcessAllNextState whether chaining may go on. LinkFeesToDepositAccount runs after the
        /// try whenever the result is still successful, including when the state is completed or
        /// checks are pending.
        /// </summary>
        protected Result ProcessNextState(bool bUseNextState, string sNextState, bool bSeparateTransaction, 
            out bool bContinue)
		{                        
            Result o = Result.Success;
			string nextState = "";
            bool bTurnedOn = false;		//variable to check if a transaction was turned on
            // The component is created up front for the explicit-code path; GetNextProcessState
            // overwrites it on the other path.
            IApplicationProcessState procState =
                (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationProcessState", (IComponent)null, UserInfo);
            // bContinue starts true, and each stop condition below clears it.
            bContinue = true;
			//Load the application in memory
			o = LoadByKey();

            // Collections are loaded only after the application itself loads, so the milestone and
            // status checks below read stored data.
            if (o.IsSuccess)
                o = LoadAllApplicationCollections();

            if (o.IsSuccess)
            {
                // If the current milestone belongs to another application type, nothing is
                // processed and a localized warning 2140985 is appended instead.
                if(IsCurrentMilestoneValid())
                {
				    try
				    {
					    //don't allow ProcessNextState if we are at the completed state
					    if( ApplicationType.CheckCompletedState(ProcessState.Code) )
					    {						
						    // At the completed state an informational result 3951901 is added and
						    // chaining stops.
						    o = o.Add(3951901L, ResultSeverity.Information, "The current process state is the completed state.");
						    bContinue = false;
					    }
					    else
					    {
                            //performs the pay at cost operation
                            if (o.IsSuccess)
                                o = PayAllAtCostFees();

                            if (o.IsSuccess)
                            {
                                //make sure all curren plan state validation succeeded
                                ArrayList objStatusCheckChild = new ArrayList();
                                // The case status of every case-status child of the current
                                // state's checks is collected into one list. This list is passed
                                // on as the status codes used by the open-case check.
                                foreach (IProcessStateStatusCheck objStatusCheck in ProcessState.ProcessStateStatusChecks)
                                    foreach (IProcessStateCaseStatusCheck objStatusCheckChildItem in objStatusCheck.ProcessStateCaseStatusChecks)
                                        objStatusCheckChild.Add(objStatusCheckChildItem.CaseInfoStatus);
                                // The current state's code is passed as the next-state argument. A
                                // pending result stops the step without an error, so the caller
                                // gets success with bContinue false. A failure inside the check
                                // throws ResultException, which the catch below turns into error
                                // 3951900.
                                if (CheckApplicationStatus(ProcessState.Code, objStatusCheckChild) == true)
                                {
                                    bContinue = false;
                                }
                                else
                                {
                                    //get next plan state
                                    //the strange condition to determine if the next state should be the one
                                    //passed in soley is for the old call contract
                                    if (bUseNextState)
                                    {
                                        // On the explicit path the given code is loaded for this
                                        // application's type; a failed load stops processing
                                        // through the check on o below.
                                        nextState = sNextState;
                                        procState.Code = sNextState;
                                        procState.ApplicationType = this.ApplicationType;
                                        o = procState.LoadByID();
                                    }
                                    else
                                    {
                                        //we need to grab the next state explicitly instead of the way it used to be.
                                        //the old way is to grab the next state in the control and pass it in 
                                        //as a parameter.  The PlanningApplication can now grab the next state on its
                                        //own.
                                        o = GetNextProcessState(out procState);
                                        // A null state or an empty code means there is no next
                                        // milestone, so chaining ends.
                                        if (o.IsSuccess && procState != null && procState.Code.Length > 0)
                                            nextState = procState.Code.ToString();
                                        else
                                        {
                                            nextState = "";
                                            bContinue = false;
                                        }
                                    }

                                    // Nothing is applied when no next-state code was resolved or a
                                    // load failed.
                                    if (nextState.Length > 0 && o.IsSuccess)
                                    {
                                        // Add the activities and fees associated with this state, then process the next state.
                                        o = this.AddProcessStateActivitiesAndFees(procState, true);

                                        if (o.IsSuccess)
                                        {
                                            // bTurnedOn records that this call opened the
                                            // transaction, so a rollback only runs for a
                                            // transaction this call started.
                                            if(bSeparateTransaction)
                                            {
                                                o = BeginTransaction("ProcessNextState");
                                                if(o.IsSuccess)
                                                    bTurnedOn = true;
                                            }

                                            // A next state with a nonblank status code updates
                                            // both the application status and the state; otherwise
                                            // only the process state changes.
                                            if (o.IsSuccess && procState != null 
                                                && procState.PlanApplicationStatus.Code.Trim().Length > 0
                                                && procState.PlanApplicationStatus != null)
                                                o = this.UpdateApplicationStatusAndProcessState(procState.PlanApplicationStatus, procState);
                                            else if (o.IsSuccess)
                                                o = UpdateProcessState(procState);

                                            if (o.IsSuccess)
                                            {
                                                // The commit happens only in separate-transaction
                                                // mode; otherwise the caller's transaction stays
                                                // open.
                                                if (bSeparateTransaction)
                                                    CommitTransaction("ProcessNextState");
                                            }
                                            else
                                            {
                                                // A failed update rolls back only a transaction
                                                // opened here and stops chaining.
                                                if (bTurnedOn)
                                                    RollBackTransaction("ProcessNextState");
                                                bContinue = false;
                                            }
                                        }
                                        else
                                            bContinue = false;
                                    }
                                }
                            }
                            else
                                bContinue = false;
					    }
				    }
				    catch (Exception x)
				    {
					    // The rollback result replaces o, and error 3951900 wrapping the exception
					    // is then appended.
					    if(bSeparateTransaction)
						    if(bTurnedOn)
							    o = RollBackTransaction("ProcessNextState");

                            o += new Result(3951900L, ResultSeverity.Error, x);
                        bContinue = false;
				    }
                    //link fees
				    if(o.IsSuccess)
                        o += LinkFeesToDepositAccount();
                }
                else
                {
                    // The localized template (key ApplicationTypeAndMilestoneNotAssociated) is
                    // filled with the current state code, the state's application type, the
                    // application's type and the application number.
                    string sTempMessage = 
                        "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
                    string sMessage = "";
                    this.LoadLocalString(ref sTempMessage, "ApplicationTypeAndMilestoneNotAssociated");
                    sMessage = string.Format(sTempMessage, 
                        new object[] {ProcessState.Code, ProcessState.ApplicationType.ApplicationType, 
                        ApplicationType.ApplicationType, ApplicationNumber});
                    o += new Result(2140985L,
                        ResultSeverity.Warning, sMessage);
                }
			}

			return o;
		}

        //Return true if there are any messages, otherwise return false;
        public bool CheckApplicationStatusOpenCase(int nStatusCheckKey, ref DataTable dtStatus, ArrayList oStatusCodes)
        {
            // Open cases are looked up by this application's address, parcel and property keys for
            // the Planning product family. The result is false when the Case component cannot be
            // created.
            bool bRetVal = false;

            ICase oCase = (ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", (IComponent)null, UserInfo);
            if (oCase != null)
            {
                bRetVal = oCase.CheckOpenCase(nStatusCheckKey, this.Address.AddressKey, Parcel.ParcelKey,
                    this.Property.PropertyKey, CDRProductFamily.Planning, true, ref dtStatus, oStatusCodes);
            }


            return bRetVal;
        }

        /// <summary>
        /// A date equal to DateTime.MinValue counts as unset. The check is invalid when its
        /// effective date is later than the server's current date, or when its expire date is
        /// earlier. For example, if it expires yesterday, the result is false; if both dates are
        /// unset, the result is true.
        /// </summary>
        private bool IsStatusCheckValid(IProcessStateStatusCheck objStatusCheck)
        {
            bool bRetVal = true;

            if (objStatusCheck.EffectiveDate.CompareTo(DateTime.MinValue) != 0)
                if (objStatusCheck.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
                    bRetVal = false;
            if (bRetVal == true)
                if (objStatusCheck.ExpireDate.CompareTo(DateTime.MinValue) != 0)
                    if (objStatusCheck.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
                        bRetVal = false;

            return bRetVal;
        }

        /// <summary>
        /// This overload checks the current state, because bUseNextState false makes the lookup use
        /// ProcessState.Code.
        /// </summary>
        public bool CheckApplicationStatus(ArrayList oStatusCodes)
        {        
            bool bRetVal = false;
            
            bRetVal = CheckApplicationStatus(false, "", oStatusCodes);
            
            return bRetVal;        
	    }

        /// <summary>
        /// This overload checks against the given state code.
        /// </summary>
        public bool CheckApplicationStatus(string sProcessNextState, ArrayList oStatusCodes)
        {        
            bool bRetVal = false;

            bRetVal = CheckApplicationStatus(true, sProcessNextState, oStatusCodes);

        	return bRetVal;        
	    }
        
        /// <summary>
        /// The result is true when anything is pending. Checks run in this order: milestone
        /// validity, the state's status checks, required constraints, then planning conditions.
        /// Each later stage runs only while nothing is pending.
        /// </summary>
        public bool CheckApplicationStatus(bool bUseNextState, string sNextState, ArrayList oStatusCodes)
        {        
            bool bRetVal = false;
            bool bPending = false;
            
            Result retVal = Result.Success;
         
            string sStateLookup = "";

            // A milestone of the wrong application type is reported as pending, and no other
            // checks run.
            if (!IsCurrentMilestoneValid())
            {
                bPending = true;
            }
            else
            {
                //the incoming param is false if processing is not via the result control.
                if (bUseNextState == false)
                    sStateLookup = ProcessState.Code;
                else
                    sStateLookup = sNextState;

                // A null or empty lookup code skips only the per-state checks; constraints and
                // planning conditions are still evaluated.
                if (sStateLookup != null && sStateLookup.Length > 0)
                {
                    IProcessStateStatusCheckCollection oStatusCheckCollection = (IProcessStateStatusCheckCollection)
                        ServerApplication.NewComponent("Welririx.CDR.Planning.ProcessStateStatusCheckCollection", (IComponent)null, UserInfo);
                    if (oStatusCheckCollection != null)
                    {
                        // The collection is always loaded for the current ProcessStateKey;
                        // sStateLookup only decides whether the load happens at all.
                        oStatusCheckCollection.ProcessState = ProcessState.ProcessStateKey;
                        retVal = oStatusCheckCollection.Load();
                        // A NoDataFound result means the state has no status checks, so the loop
                        // is skipped.
                        if (retVal.IsSuccess && retVal != Result.NoDataFound)
                        {
                            object retObj;
                            foreach (IProcessStateStatusCheck objStatusCheck in oStatusCheckCollection)
                            {
                                // This conditional check makes sure this ProcessStateStatusCheck is valid and is not
                                // dated - used to be part of the SQL statement
                                if ((Component.IsEmptyValue(objStatusCheck.ExpireDate) || objStatusCheck.ExpireDate > DateTime.Now) &&
                                    (Component.IsEmptyValue(objStatusCheck.EffectiveDate) || objStatusCheck.EffectiveDate <= DateTime.Now))
                                {
                                    // A check with a formula handler key above 1 is decided by
                                    // invoking that handler with this application. A bool return
                                    // sets bPending, a non-bool return leaves it unchanged, and a
                                    // failed call breaks the loop so the error is thrown below.
                                    if (objStatusCheck.CheckFormula.HandlerKey > 1)
                                    {
                                        retVal = ServerApplication.InvokeSpecificEvent(objStatusCheck.CheckFormula.HandlerKey,UserInfo,out retObj, new object[]{this});

                                        if (retVal.IsSuccess && retObj != null && retObj.GetType() == typeof(bool))
                                            bPending = (bool)retObj;
                                        else if (!retVal.IsSuccess)
                                            break;
                                    }
                                    else if(IsStatusCheckValid(objStatusCheck))
                                    {
                                        // Checks without a formula must also pass
                                        // IsStatusCheckValid. Each check type is sent to its own
                                        // checker; unknown types continue directly to the next
                                        // check.
                                        if (objStatusCheck.CheckType == ProcessStateCheckType.ConditionAdd ||
                                        objStatusCheck.CheckType == ProcessStateCheckType.ConditionEdit)
                                        {
                                            bPending = CheckApplicationStatusConditions(objStatusCheck);
                                        }
                                        else if (objStatusCheck.CheckType == ProcessStateCheckType.FeeBalance)
                                        {
                                            bPending = CheckApplicationStatusFees(objStatusCheck);
                                        }
                                        else if (objStatusCheck.CheckType == ProcessStateCheckType.ReviewRequest)
                                        {
                                            bPending = CheckApplicationStatusReviews(objStatusCheck);
                                        }
                                        else if (objStatusCheck.CheckType == ProcessStateCheckType.HearingRequest)
                                        {
                                            bPending = CheckApplicationStatusHearings(objStatusCheck);
                                        }
                                        else if (objStatusCheck.CheckType == ProcessStateCheckType.OpenCase)
                                        {
                                            bPending = CheckApplicationStatusOpenCase(oStatusCodes);
                                        }
                                        else if (objStatusCheck.CheckType == ProcessStateCheckType.InspectionRequest)
                                            bPending = CheckApplicationStatusInspections(objStatusCheck);
                                        else
                                            continue;
                                    }
                                }
                                
                                // The first pending check ends the scan, so bPending never needs
                                // to be accumulated across checks.
                                if (bPending)
                                    break;
                            }
                        }
                    }
                }
                // Any condition returned by CheckRequiredConstraints counts as pending. Its result
                // is combined into retVal so that a failure is thrown just below.
                if (bPending == false)
                {
                    ArrayList objConditionCollection;
                    retVal += CheckRequiredConstraints(out objConditionCollection);
                    if (retVal.IsSuccess && objConditionCollection.Count > 0)
                        bPending = true;
                }

                // Any failure collected above is thrown as a ResultException with the localized
                // UnexpectedError message instead of being returned.
                if (retVal.IsSuccess == false)
                {
                    string sErrorMessage = "Unexpected Error Occurred";
                    this.LoadLocalString(ref sErrorMessage, "UnexpectedError");
                    throw new ResultException(sErrorMessage, retVal);
                }

                // Planning conditions are checked last, and only when nothing else is pending.
                if (bPending == false)
                        bPending = CheckPlanningConditions();
            }

            bRetVal = bPending;

            return bRetVal;
	    }

        /// <summary>
        /// All 14 columns are strings. Row arrays built elsewhere fill them by position, so this
        /// column order must stay in step with the arrays in CheckMSFormula and
        /// CheckMSConditionStatus.
        /// </summary>
        private void BuildTable(ref DataTable dtStatus)
        {        
            dtStatus.Columns.Add(new DataColumn("gcStatus", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("gcTitle", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("gcItemDescription", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("gcItemStatus", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("gcType", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("gcKey", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("gcDPDesc", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("ProcessStateStatusCheckKey", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("AssignedTo", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("dueDate", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("SOP", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("InspRevType", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("gcSeriesNum", typeof(System.String)));
            dtStatus.Columns.Add(new DataColumn("gcIsPartial", typeof(System.String)));
        }
        
        /// <summary>
        /// The formula handler is invoked with this application. A bool true adds a pending row
        /// carrying the handler key; false adds a Successful row with key 0. A successful non-bool
        /// return adds no row and returns false, and a failed call throws ResultException.
        /// </summary>
        private bool CheckMSFormula(IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus, string dpDesc)
        {
            bool bPending = false;

            Result retVal = Result.Success;

            string sMessage = "";

            object retObj;
            retVal = ServerApplication.InvokeSpecificEvent(oStatusCheck.CheckFormula.HandlerKey, UserInfo,out retObj, new object[]{this});

            if (retVal.IsSuccess && retObj != null && retObj.GetType() == typeof(bool))
            {
                bPending = (bool)retObj;

                string sTitle = oStatusCheck.CheckTitle.ToString();
        
                if (bPending)
                {
                    // sMessage starts empty and is filled by LoadLocalString with the key
                    // m_PENDING; the m_SUCCESS key is used the same way in the other branch.
                    this.LoadLocalString(ref sMessage, m_PENDING);
                    dtStatus.Rows.Add(new object[] {m_PENDING, "Y", sTitle, 
                                                      sMessage, "Formula", oStatusCheck.CheckFormula.HandlerKey.ToString(), 
                                                      dpDesc, oStatusCheck.ProcessStateStatusCheckKey.ToString(), 
                                                      "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
                }
                else
                {
                    this.LoadLocalString(ref sMessage, m_SUCCESS);
                    dtStatus.Rows.Add(new object[] {"Successful", "Y", sTitle, 
                                                    sMessage, "Formula", "0", 
                                                    dpDesc, oStatusCheck.ProcessStateStatusCheckKey.ToString(), 
                                                    "", "", oStatusCheck.StandardOperatingProcedure.ToString(), ""});
                }
            }
            else
            {
                if (!retVal.IsSuccess)
                    throw new ResultException(retVal);
            }

            return bPending;
        }

        /// <summary>
        /// The method returns 1 when the condition matches the filter, and statusRow then holds a
        /// pending row. It returns 0 otherwise, and statusRow is set to a Successful row only when
        /// bShowAll is true; without bShowAll, statusRow is left as passed in.
        /// </summary>
        private int CheckMSConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, 
            string sApprovalCode, bool bIsApproved, ref object[] statusRow, ICondition Condition )
        {
            int viewCounter = 0;
            
            Result retVal = Result.Success;
            
            string sType = "Condition";
            string sMessage = "";
            string sApprovalCodeText = "";
         
            sMessage = Condition.ConditionType.Description;
            // The displayed approval text is the condition's own approval code, or the localized
            // m_NOAPPRVCODE text when that code is blank.
            if(Condition.ApprovalCode.Code.Trim().Length > 0)
                sApprovalCodeText = Condition.ApprovalCode.Code;
            else
                this.LoadLocalString(ref sApprovalCodeText, m_NOAPPRVCODE);
            
            bool bConditionTypeMatch = false;
            bool bApprovalCodeMatch = false;

            // Matching rules: a blank type filter matches any condition type. A nonblank approval
            // filter must equal the condition's approval code, and a blank approval filter matches
            // only conditions with no approval code. For example, the filter type A with a blank
            // approval matches a type A condition that has no approval code, but not one already
            // coded OK.
            if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length > 0)
            {
                if (sConditionType.Trim() == Condition.ConditionType.Code.Trim())
                    bConditionTypeMatch = true;
                if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim())
                    bApprovalCodeMatch = true;
            }
            if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length > 0)
            {
                bConditionTypeMatch = true;
                if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim())
                    bApprovalCodeMatch = true;
            }
            if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length == 0)
            {
                if (sConditionType.Trim() == Condition.ConditionType.Code.Trim())
                    bConditionTypeMatch = true;
                if (Condition.ApprovalCode.Code.Trim().Length == 0)
                    bApprovalCodeMatch = true;
            }
            if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0)
            {
                bConditionTypeMatch = true;
                if (Condition.ApprovalCode.Code.Trim().Length == 0)
                    bApprovalCodeMatch = true;
            }
            
            // A condition is pending only when both its type and its approval code match.
            if (bConditionTypeMatch == true && bApprovalCodeMatch != false)
            {
                viewCounter++;
                statusRow = new object[] {m_PENDING, "N", sMessage, 
                                            sApprovalCodeText, sType, 
                                            Condition.ConditionKey.ToString(), 
                                            Condition.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "",
                                            Condition.ConditionType.Code};
            }
            else
            {
                if (bShowAll)
                {
                    statusRow = new object[] {"Successful", "N", sMessage, 
                                                 sApprovalCodeText, sType, 
                                                 Condition.ConditionKey.ToString(),
                                                 Condition.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "",
                                                 Condition.ConditionType.Code};
                }
            }

            return viewCounter;
        }

        /// <summary>
        /// Each condition on the application is tested against the check's condition children.
        /// ConditionAdd passes the child's approval code, while ConditionEdit passes a blank one,
        /// so that only conditions lacking an approval code count as pending. The method returns
        /// true when any condition is pending.
        /// </summary>
        private bool CheckMSConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            string StatusCheckKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();

            bool bRetVal = false;

                // row is reset for every condition so that no row from an earlier condition can be
                // added for a later one.
                object[] row = null;
            //5/2/02 the 2 for loop are necessary, because the case in which the condition check has more than one
            //child.  We need one person wants to see all the conditions listed but the one associated with the particular
            //activity will be shown as pending.  In other words, w/o the 2 for loop, we can only display the condition
            //that fails the check and its child.
                foreach (ICondition oCondition in Conditions)
                {
                    int viewCounter = 0;

                    //avoid redeclaration
                    row = null;
                    foreach (IProcessStateConditionStatusCheck oPSConditionStatusCheck in objStatusCheck.ProcessStateConditionStatusChecks)
                    {
                        // A child with a nonblank condition type that differs from this condition
                        // is skipped; a child with a blank type applies to every condition.
                        if (oPSConditionStatusCheck.ConditionType.Code != oCondition.ConditionType.Code 
                            && oPSConditionStatusCheck.ConditionType.Code.Trim().Length > 0)
                            continue;

                        if (objStatusCheck.CheckType == ProcessStateCheckType.ConditionAdd)
                            viewCounter = CheckMSConditionStatus(bShowAll, StatusCheckKey, oPSConditionStatusCheck.ConditionType.Code,
                                oPSConditionStatusCheck.ApprovalCode.Code.ToString(),
                                true, ref row, oCondition);
                        if (objStatusCheck.CheckType == ProcessStateCheckType.ConditionEdit)
                            viewCounter = CheckMSConditionStatus(bShowAll, StatusCheckKey, oPSConditionStatusCheck.ConditionType.Code,
                                "",
                                false, ref row, oCondition);

                        // The first pending child adds its row and ends the inner loop, so each
                        // condition adds at most one pending row.
                        if (viewCounter > 0)
                        {
                            bRetVal = true;
                            dtStatus.Rows.Add(row);
                            break;
                        }
                    }
                    //if condition does not match check, and bshoallis true, then add back to array
                    if (viewCounter == 0)
                    {
                        // When no child marked the condition pending, the last Successful row
                        // built for it is listed only in show-all mode.
                        if (bShowAll && row != null)
                            dtStatus.Rows.Add(row);
                        continue;
                    }
                }
            return bRetVal;
        }

        /// <summary>
        /// The method returns 1 when both the fee's status and type match the check, 2 when only
        /// the type matches, and 0 when the type differs. For example, with a check for Active and
        /// fee type 7: a waived fee of type 7 gives 1, a type 7 fee in another status that is not
        /// waived gives 2, and a type 8 fee gives 0.
        /// </summary>
        private int DoesFeeMatchStatusCheck(Welririx.CDR.IFee oFee, IFeeType oFeeType,
            IProcessStateFeeStatusCheck oFeeStatusCheck)
        {
            int nReturn = 0;
            bool isTypeMatch = false;
            bool isStatusMatch = false;

            // The status matches on equality. When the check asks for Active, a waived fee also
            // counts as a match.
            if (oFee.FeeStatus == oFeeStatusCheck.FeeStatus ||
                (   oFeeStatusCheck.FeeStatus == FeeStatus.Active &&
                    (oFee.FeeStatus == FeeStatus.Active || oFee.IsWaived)
                )
            )
            {
                isStatusMatch = true;
            }

            // A check fee type key of 1 matches every fee type; otherwise the fee's type must
            // equal the check's key.
            if (oFeeStatusCheck.FeeType.FeeTypeKey == 1 ||
                ((oFeeStatusCheck.FeeType.FeeTypeKey > 1) &&
                (oFee.FeeType == oFeeStatusCheck.FeeType.FeeTypeKey)))
            {
                isTypeMatch = true;
            }

            if (isStatusMatch && isTypeMatch != false)
            {
                nReturn = 1;
            }
            else
            {
                if (isTypeMatch)
                {
                    nReturn = 2;
                }
            }

            return nReturn;
        }         
	}
}
