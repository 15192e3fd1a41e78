/*
 * Evaluates a planning application's planning conditions and maintains those conditions across
 * linked applications. Each condition check first runs the condition's auto-status formula, then
 * tests its milestone rule (date, process state, formula or count) to decide whether an active,
 * unmet requirement is blocking, optionally writing one status row per condition into a
 * caller-supplied DataTable. Formulas are run through ServerApplication.InvokeSpecificEvent by
 * handler key, and only keys above 1 are invoked. The later methods walk parent, child, project
 * and building links recursively to collect condition keys, count matching descendants and delete
 * inherited conditions, using Hashtables keyed by strings ending in a family tag such as "PLAN" to
 * skip applications already visited.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

#region Using directives

#endregion

namespace Welririx.CDR.Planning
{
    public partial class PlanningApplication : PlanningApplicationBase
	{
		#region Formula/Application Calculation Methods

		/// <summary>
		/// Leaves ExpirationDate at DateTime(1,1,1) unless the expiration formula runs successfully
		/// and hands back a DateTime; the invocation's Result is returned either way, so a
		/// successful call that yields some other type still reports success.
		/// </summary>
		public Result CalculateApplicationExpirationDate( out DateTime ExpirationDate )
		{
			Result result = Result.Success;
			
			//initialize return
			ExpirationDate = new DateTime(1,1,1);

			// Handler keys of 1 or below are not invoked, so result stays Success and the default
			// date is returned.
			if ( this.ApplicationType.ExpirationDateFormula.HandlerKey > 1)
			{
				object Formula_Result;
				result = ServerApplication.InvokeSpecificEvent(this.ApplicationType.ExpirationDateFormula.HandlerKey, UserInfo, out Formula_Result, new object[] { this });
				// The exact type test means a boxed DateTime is accepted but a null or any other
				// type is ignored without an error.
				if(result.IsSuccess && Formula_Result!=null && Formula_Result.GetType()==typeof(DateTime))
				{
					ExpirationDate = (DateTime)Formula_Result;
				}
			}

			return result;
		}

		#endregion

		#region Planning Condition Methods

		/// <summary>
		/// Result starts as Success, so the guard always passes and the method simply returns
		/// whatever Application.LoadByKey reports.
		/// </summary>
		public Result LoadAllApplicationCollections( )
		{
			Result result = Result.Success;
		
			if ( result.IsSuccess ) 
			{
				result = Application.LoadByKey();
			}
		
			return result;
		}

		/// <summary>
		/// Picks the one milestone rule that governs a condition, or null when none applies; a null
		/// here makes CheckPlanningConditionMilestone return false, so the condition can never
		/// block.
		/// </summary>
		public IPlanningConditionMilestoneRule ActiveMilestoneLogic(IPlanningCondition cond)
		{
			IPlanningConditionMilestoneRule milstonelogic = null;

			// When the status enables deferred milestones only the deferred rule is considered; an
			// unset deferred rule gives null even if the ordinary MilestoneRule is set.
			if (cond.Status.IsConditionDeferredMilestoneEnabled)
			{
				if (cond.DefferredMilestone.PlanningConditionMilestoneRuleKey > 1)
				{
					milstonelogic = cond.DefferredMilestone;
				}
			}
			else if (cond.MilestoneRule.PlanningConditionMilestoneRuleKey > 1)
			{
				milstonelogic = cond.MilestoneRule;
			}

			return milstonelogic;
		}

		/// <summary>
		/// Returns true as soon as any condition is blocking and stops there, so conditions after
		/// the first blocking one are not evaluated and their auto-status formulas are not run; an
		/// empty collection gives false.
		/// </summary>
		public bool CheckPlanningConditions()
		{
			bool bResult = false;

			foreach (IPlanningCondition cond in PlanningConditions)
			{
				bResult = CheckPlanningCondition(cond);
				if(bResult) 
				{
					break;
				}
			}

			return bResult;
		}


		public bool CheckPlanningConditions(ref DataTable dtStatus)
		{
			return CheckPlanningConditions(false, ref dtStatus);
		}

		/// <summary>
		/// Adds an overall summary row and then one row per condition to dtStatus, returning true
		/// when at least one condition is blocking.
		/// </summary>
		public bool CheckPlanningConditions(bool bShowAll, ref DataTable dtStatus)
		{
			string buffer = "";

			LoadLocalString(ref buffer, m_CHECKPLANCOND);
			// The summary row is written only when conditions exist; its status comes from the
			// short-circuiting pass above, which runs the same per-condition check, auto-status
			// formula included, before the detailed loop runs it again.
			if (this.PlanningConditions.Count > 0)
			{

				if (CheckPlanningConditions())
				{
					dtStatus.Rows.Add(new object[] { "Failed", "Y", buffer, "", "", "0", "", 1, "", "", "" });
				}
				else
				{
					dtStatus.Rows.Add(new object[] { "Passed", "Y", buffer, "", "", "0", "", 1, "", "", "" });
				}
			}

			bool bResult = false;
			bool bConditionResut = false;

			// Unlike the parameterless overload this loop does not stop at the first blocking
			// condition, so every condition gets its chance to write a row.
			foreach (IPlanningCondition cond in PlanningConditions)
			{
				bConditionResut = CheckPlanningCondition(bShowAll, cond, ref dtStatus);
				if (bConditionResut)
				{
					bResult = true; 
				}
			}

			return bResult;
		}

		public bool CheckPlanningCondition(IPlanningCondition cond, ref DataTable dtStatus)
		{
			return CheckPlanningCondition(false, cond, ref dtStatus);
		}

		/// <summary>
		/// A condition blocks only when it is active, its milestone has been reached, it is a
		/// requirement type, it is not met and it is not marked deleted; the second block writes
		/// the matching status row when dtStatus is not null.
		/// </summary>
		public bool CheckPlanningCondition(bool bShowAll, IPlanningCondition cond, ref DataTable dtStatus)
		{
			bool bResult = false;
			bool bMetDate = false;
			string psLocalString = "";

			// Inactive conditions skip both the auto-status formula and the milestone test, so
			// bMetDate stays false for them.
			if (cond.Status.IsConditionActive)
			{
				ProcessAutoStatusFormula(cond);

				//check the date first if active
				bMetDate = CheckPlanningConditionMilestone(cond);

				if (bMetDate == true)
				{
					if (cond.ConditionType == ConditionTypeEnum.RequirementType)
					{
						if (!cond.Status.IsConditionMet)
						{
							if (!(cond.Status.IsConditionMarkedAsDeleted))
							{
								bResult = true;
							}
						}
					}
				}
			}

			// Both blocks read cond.Status after ProcessAutoStatusFormula may have reloaded it, so
			// the row written agrees with the returned value.
			if (dtStatus != null)
			{
				if (cond.Status.IsConditionActive)
				{
					if (cond.ConditionType == ConditionTypeEnum.RequirementType)
					{
						// Branch order sets precedence: met wins over marked-deleted, which wins
						// over milestone not reached; for example a met condition that is also
						// marked deleted is reported as met.
						if (cond.Status.IsConditionMet)
						{
							if (bShowAll)
							{
								LoadLocalString(ref psLocalString, m_PLANCONDMET);
								dtStatus.Rows.Add(new object[] { "Passed", "N", cond.ConditionTitle, psLocalString, "Planning Condition", System.Convert.ToString(cond.PlanningConditionKey), cond.ConditionText  });
							}
						}
						else if (cond.Status.IsConditionMarkedAsDeleted)
						{
							if (bShowAll)
							{
								LoadLocalString(ref psLocalString, m_PLANCONDDELETED);
								dtStatus.Rows.Add(new object[] { "Passed", "N", cond.ConditionTitle, psLocalString, "Planning Condition", System.Convert.ToString(cond.PlanningConditionKey), cond.ConditionText });
							}
						}
						else if (bMetDate == false)
						{
							if (bShowAll)
							{
								LoadLocalString(ref psLocalString, m_PLANCONDNA);
								dtStatus.Rows.Add(new object[] { "Passed", "N", cond.ConditionTitle, psLocalString, "Planning Condition", System.Convert.ToString(cond.PlanningConditionKey), cond.ConditionText });
							}
						}
						else
						{
							// This is exactly the blocking case, so a "Failed" row is written
							// whether or not bShowAll is set; every "Passed" row needs bShowAll.
							LoadLocalString(ref psLocalString, m_PLANCONDNOTMET);
							dtStatus.Rows.Add(new object[] { "Failed", "N", cond.ConditionTitle, psLocalString, "Planning Condition", System.Convert.ToString(cond.PlanningConditionKey), cond.ConditionText });
						}
					} 
					else if (bShowAll) 
					{
						LoadLocalString(ref psLocalString, m_PLANCONDINFO);
						dtStatus.Rows.Add(new object[] { "Passed", "N", cond.ConditionTitle, psLocalString, "Planning Condition", System.Convert.ToString(cond.PlanningConditionKey), cond.ConditionText });
					}
				}
				else if (bShowAll)
				{
					LoadLocalString(ref psLocalString, m_PLANCONDNOTACTIVE);
					dtStatus.Rows.Add(new object[] { "Passed", "N", cond.ConditionTitle, psLocalString, "Planning Condition", System.Convert.ToString(cond.PlanningConditionKey), cond.ConditionText });
				}
			}

			return bResult;
		}

		/// <summary>
		/// Same blocking decision as the DataTable overload but writes no rows; used by the
		/// short-circuiting CheckPlanningConditions().
		/// </summary>
		public bool CheckPlanningCondition(IPlanningCondition cond)
		{
			bool bResult = false;
			bool bMetDate = false;

			if (cond.Status.IsConditionActive)
			{
				ProcessAutoStatusFormula(cond);

				//check the date first if active
				bMetDate = CheckPlanningConditionMilestone(cond);

				if (bMetDate == true)
				{
					if (cond.ConditionType == ConditionTypeEnum.RequirementType)
					{
						if (!cond.Status.IsConditionMet)
						{
							if (!(cond.Status.IsConditionMarkedAsDeleted))
							{
								bResult = true;
							}
						}
					}
				}
			}

			return bResult;
		}

		/// <summary>
		/// Dispatches on the active rule's type; an absent rule or an unlisted rule type leaves the
		/// result false.
		/// </summary>
		public bool CheckPlanningConditionMilestone(IPlanningCondition cond)
		{
			bool bResult = false;
			IPlanningConditionMilestoneRule milstonelogic;

			milstonelogic = ActiveMilestoneLogic(cond);

			if (milstonelogic != null)
			{
				switch (milstonelogic.MilestoneRuleType)
				{
					// The date case reads the condition's own MilestoneDate rather than anything
					// on the rule, which is why only cond is passed.
					case MilestoneTypeEnum.DateType:
						bResult = ProcessMilestoneDate(cond);
						break;
					case MilestoneTypeEnum.ProcessStateType:
						bResult = ProcessMilestoneProcessState(milstonelogic, cond);
						break;
					case MilestoneTypeEnum.FormulaType:
						bResult = ProcessMilestoneFormula(milstonelogic, cond);
						break;
					case MilestoneTypeEnum.CountType:
						bResult = ProcessMilestoneCount(milstonelogic, cond);
						break;
				}
			}

			return bResult;
		}

		/// <summary>
		/// A MilestoneDate equal to NullDefault.DateTimeDefault counts as unset and never reached;
		/// otherwise the milestone is reached once the server's current date is on or after it.
		/// </summary>
		public bool ProcessMilestoneDate(IPlanningCondition cond)
		{
			bool bResult = false;

			if (cond.MilestoneDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
			{
				if (ServerApplication.GetDateNow() >= cond.MilestoneDate)
				{
					bResult = true;
				}
			}

			return bResult;
		}

		/// <summary>
		/// True when the application's current process state code equals any non-empty code listed
		/// on the rule; the cond parameter is not read.
		/// </summary>
		public bool ProcessMilestoneProcessState(IPlanningConditionMilestoneRule milestone, IPlanningCondition cond)
		{
			bool bResult = false;

			foreach (IPlanningConditionMilstonePlanningProcState item in milestone.PlanningProcessStates)
			{
				// Empty codes are skipped so a blank entry cannot match an application whose state
				// code is also blank.
				if (!item.ProcessState.Code.Equals(""))
				{
					if (item.ProcessState.Code == this.ProcessState.Code)
					{
						bResult = true;
						break;
					}
				}
			}

			return bResult;
		}

		/// <summary>
		/// The formula receives the application, not the condition; a successful call returning
		/// anything but a bool gives false.
		/// </summary>
		public bool ProcessMilestoneFormula(IPlanningConditionMilestoneRule milestone, IPlanningCondition cond)
		{
			bool bResult = false;

			if (milestone.PlanningMilestoneRuleFormula.HandlerKey > 1)
			{
				object oResult;
				Result rslt;
				rslt = ServerApplication.InvokeSpecificEvent(milestone.PlanningMilestoneRuleFormula.HandlerKey, UserInfo, out oResult, new object[] { this });

				if (rslt.IsSuccess)
				{
					if (oResult != null)
					{
						if (oResult is bool)
						{
							bResult = (bool)oResult;
						}
					}
				}

				// A failed invocation is not treated as "not reached" but thrown as a
				// ResultException carrying the failing Result, so callers of the check methods
				// must expect exceptions.
				if (!rslt.IsSuccess)
				{
					// The buffer starts with fallback text before LoadLocalString is asked for the
					// "UnexpectedError" entry.
					string psLocalString = "Unexpected Error Occurred";
					LoadLocalString(ref psLocalString, "UnexpectedError");
					throw new ResultException(psLocalString, rslt);
              }
            }

            return bResult;
        }

		/// <summary>
		/// Reached only when the application is in one of the rule's process states and the count
		/// formula, invoked with the condition, returns true.
		/// </summary>
		public bool ProcessMilestoneCount(IPlanningConditionMilestoneRule milestone, IPlanningCondition cond)
		{
			bool bResult = false;
			Result rslt;

			foreach (IPlanningConditionMilstonePlanningProcState item in milestone.PlanningProcessStates)
			{
				// This test does not depend on item, so every iteration asks the same question;
				// the first successful formula call ends the loop.
				if (ProcessMilestoneProcessState(milestone, cond))
				{
					if (milestone.PlanningCountFormula.HandlerKey > 1)
					{
						object oResult;
                        rslt = ServerApplication.InvokeSpecificEvent(milestone.PlanningCountFormula.HandlerKey, UserInfo, out oResult, new object[] { cond });

						if (rslt.IsSuccess)
						{
							if (oResult != null)
							{
								if (oResult is bool)
								{
									bResult = (bool)oResult;
								}
							}
						}

						// On success the loop ends with whatever bool the formula produced; on
						// failure the ResultException below is thrown.
						if (rslt.IsSuccess)
						{
							break;
						}

						string psLocalString = "Unexpected Error Occurred";
						LoadLocalString(ref psLocalString, "UnexpectedError");
						throw new ResultException(psLocalString, rslt);
					}
				}
			}

			return bResult;
		}


		//process a planning condition's auto-status formula
		public Result ProcessAutoStatusFormula(IPlanningCondition cond)
		{
			Result rslt = Result.Success;
			// Without a configured formula the status is left alone and Success is returned.
			if (cond.PlanningAutoStatusFormula.HandlerKey > 1)
			{

				object oResult;
				// The original code is kept so the status can be restored if the formula names a
				// code that does not load.
				string sStoreOrig = cond.Status.Code;

				rslt = ServerApplication.InvokeSpecificEvent(cond.PlanningAutoStatusFormula.HandlerKey,UserInfo, out oResult, new object[] { this });

				if (rslt.IsSuccess && oResult != null)
				{
					// Only a string result changes the status; any other type leaves it untouched
					// and the invocation's Result is returned.
					if (oResult is string)
					{
						string sNewStatus = (string)oResult;
					
						//reload a new Planning Status
						cond.Status.Clear();
						// Loading by code replaces the whole status object, including flags such
						// as IsConditionActive and IsConditionMet that the callers read next.
						cond.Status.Code = sNewStatus;
						rslt = cond.Status.Load() ;

						//if the selected status was bad, then set it back to what we started with
						if (rslt.IsNoDataFound)
						{
							// The condition is restored to its starting status and a warning is
							// returned; the condition checks in this file ignore the returned
							// Result.
							cond.Status.Clear();
							cond.Status.Code = sStoreOrig;
							cond.Status.Load(); //should be success
							rslt = new Result(1606003, ResultSeverity.Warning, sNewStatus + " is not a valid status.");
						}
						else
						{
               //change the condition status
							rslt = cond.BeginTransaction("ProcessAutoStatusFormula");
							// The update and the log entry share one transaction, committed only
							// when both succeed; an update is written and logged even when the
							// formula returns the status already held.
							rslt = rslt + cond.Update();
							// The log records the newly loaded status key, "AutoStatus Formula" as
							// the changer and the server's current time.
							IPlanningConditionLog PlanningCondLog = (IPlanningConditionLog)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningConditionLog", null, UserInfo);
							PlanningCondLog.Status.PlanningConditionStatusKey = cond.Status.PlanningConditionStatusKey;
							PlanningCondLog.ChangedBy = "AutoStatus Formula";
							PlanningCondLog.ChangedDateTime = ServerApplication.GetDateNow();
							PlanningCondLog.PlanningCondition.PlanningConditionKey = cond.PlanningConditionKey;
							PlanningCondLog.ChangeType = PlanningConditionChangeType.Update;
							rslt = rslt + PlanningCondLog.Add();
							if (rslt.IsSuccess)
								cond.CommitTransaction("ProcessAutoStatusFormula");
							else
								cond.RollBackTransaction("ProcessAutoStatusFormula");

						}
					}
				}
			}

			return rslt;
		}

        /// <summary>
        /// Deletes every plan copy of this application together with its copy-log records, stopping
        /// at the first failure; no transaction is opened here, so records deleted before a failure
        /// stay deleted.
        /// </summary>
        public Result DeletePlanCopies()
        {
            Result rslt = Result.Success;
            // One log collection is reused for every copy, being cleared and pointed at each
            // copy's key before loading.
            IPlanCopyLogCollection PlanCopyLog = (IPlanCopyLogCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanCopyLogCollection", null, UserInfo);
            if (PlanCopyLog != null)
            {
                ArrayList childCopyLogRecs;
                foreach (IPlanCopy thisCopy in this.PlanCopies)
                {
                    PlanCopyLog.Clear();
                    PlanCopyLog.PlanCopy = thisCopy.PlanCopyKey;
                    PlanCopyLog.Load();
                    // Log records are gathered into a separate list so the deletes do not run over
                    // the collection being enumerated.
                    childCopyLogRecs = new ArrayList();
                    if (childCopyLogRecs != null)
                    {
                        foreach (IPlanCopyLog childRec in PlanCopyLog)
                        {
                            childCopyLogRecs.Add(childRec);
                        }
                    }
                    foreach (IPlanCopyLog childRec in childCopyLogRecs)
                    {
                        if (childRec.Delete().HasFailed == true)
                        {
                            rslt = rslt.Add(6533999, ResultSeverity.Fatal, "An error occurred during PLANNINGPLANCOPYLOG delete");
                            break;
                        }
                    }
                    // The copy itself is deleted only when all of its log records were removed.
                    if (rslt.IsSuccess && thisCopy.Delete().HasFailed == true)
                    {
                        rslt = rslt.Add(6525998, ResultSeverity.Fatal, "An error occurred during PLANNINGPLANCOPY delete");
                        break;
                    }
                }
            }
            return rslt;
        }

		//recursive. describes how do find all Planning Conditions related to the current application through parent/child relationships
        public Result FindAllPlanningConditions(ref Hashtable conds, ref Hashtable processedApplications)
        {
            // Adds this application's condition keys to conds, then recurses into parents not yet
            // in processedApplications; the starting application is not itself recorded there.
            Result rslt = Result.Success;

            //look at this application's conditions
            foreach (IPlanningCondition thecond in this.PlanningConditions)
            {
                // Values are 1-based insertion positions; from an empty table, conditions 10 and
                // 12 give "10PLAN"→1 and "12PLAN"→2, and a key already present keeps its first
                // position.
                string sCheck = thecond.PlanningConditionKey.ToString() + "PLAN"; //append 4 letter value of product family to avoid dup PKs
                if (!conds.ContainsKey(sCheck))
                {
                    int nCondIndex = conds.Count + 1;
                    conds.Add(sCheck, nCondIndex);
                }
            }

            //go on to any parents of this application
            foreach (IParentChildRelationship thepar in this.ParentRelationships)
            {
                string sCheck = thepar.ParentApplication.PrimaryKey.ToString() + "PLAN"; //append 4 letter value of product family to avoid dup PKs
                // Marking a parent before recursing means a parent reached through two paths, or
                // through a loop of links, is searched only once.
                if (!processedApplications.ContainsKey(sCheck))
                {
                    processedApplications.Add(sCheck, true);
                    rslt = rslt + thepar.ParentApplication.FindAllPlanningConditions(ref conds, ref processedApplications);
                }
            }

            return rslt;
        }

        //return a count of children of this application that have an application type code LIKE param apType
        //and have a process state code of procState
        public int CountChildrenForPlanningConditions(string apType, string procState, CDRProductFamily prodFam)
        {
            // Counts all descendants, through planning children and associated project and
            // building applications, whose type and process state match and whose family equals
            // prodFam.
            int numChildrenFound = 0;
            foreach (IParentChildRelationship thechild in this.ChildRelationships)
            {
                // Planning and building matches use sqlLikeCompare, while the project branch
                // compares with exact, case-sensitive equality, so "%" patterns only work for the
                // other two families.
                if (prodFam == CDRProductFamily.PlanningType &&
                    this.sqlLikeCompare(apType, thechild.ChildApplication.ApplicationType.ApplicationType) &&
                    this.sqlLikeCompare(procState, thechild.ChildApplication.ProcessState.Code))
                    numChildrenFound++;
                // Recursion continues into every child whatever its family, so a match can be
                // found below a non-matching child.
                numChildrenFound = numChildrenFound + thechild.ChildApplication.CountChildrenForPlanningConditions(apType, procState, prodFam);
            }
            foreach (IPlanningProjectApplication thechild in this.AssociatedProjectApplications)
            {
                if (prodFam == CDRProductFamily.ProjectType &&
                    thechild.ProjectApplication.ApplicationType.ApplicationType == apType &&
                    thechild.ProjectApplication.ProcessState.Code == procState)
                    numChildrenFound++;
                numChildrenFound = numChildrenFound + thechild.ProjectApplication.CountChildrenForPlanningConditions(apType, procState, prodFam);
            }
            foreach (Welririx.CDR.Building.IBuildingPlanningApplication thechild in this.AssociatedBuildingApplications)
            {
                if (prodFam == CDRProductFamily.BuildingType &&
                    this.sqlLikeCompare(apType, thechild.BuildingApplication.ApplicationType.ApplicationType) &&
                    this.sqlLikeCompare(procState, thechild.BuildingApplication.ProcessState.Code))
                    numChildrenFound++;
                numChildrenFound = numChildrenFound + thechild.BuildingApplication.CountChildrenForPlanningConditions(apType, procState, prodFam);
            }
            return numChildrenFound;
        } //count children for planning conditions


        /// <summary>
        /// Case-insensitive match supporting a leading and/or trailing "%" wildcard only; a "%"
        /// elsewhere is compared literally.
        /// </summary>
        private bool sqlLikeCompare(string input, string testAgainst)
        {
            string strippedInput = input.Replace("%", "");
            // A pattern made only of "%" signs, or empty, matches everything; for example "%%"
            // strips to empty and returns true.
            if (strippedInput.Length <= 0)
                return true;   //no restriction in this activity type, matches
            input = input.ToUpper();
            testAgainst = testAgainst.ToUpper();
            bool beginsWithPercent = input.StartsWith("%");
            bool endsWithPercent = input.EndsWith("%");
            if (beginsWithPercent == true)
                input = input.Substring(1, input.Length - 1);
            if (endsWithPercent == true)
                input = input.Substring(0, input.Length - 1);
            // Examples: "%RES%" matches "NEWRESIDENTIAL" by containment, "RES%" needs it to start
            // with "RES", "%RES" needs it to end with "RES", and "RES" needs an exact match.
            if (beginsWithPercent == true && endsWithPercent == true)
                return testAgainst.IndexOf(input) != -1;
            else if (beginsWithPercent == true)
                return testAgainst.EndsWith(input);
            else if (endsWithPercent == true)
                return testAgainst.StartsWith(input);
            else
                return testAgainst.Equals(input);
        } // sqlLikeCompare


		/// <summary>
		/// Searches the application and it's children for plan cond types that match the suppliede hashtable of condition types
		/// and deletes ones with only one occurance, assuming it is inherited
		/// </summary>
		/// <param name="PlanCondTypesToDelete"></param>
		/// <param name="ParentCDRType"></param>
		/// <param name="nParentApplicationKey"></param>
		/// <returns></returns>
        public Result DeleteInheritedPlanningConditions(Hashtable PlanCondTypesToDelete, CDRProductFamily ParentCDRType, int nParentApplicationKey)
        {
            // Keys in PlanCondTypesToDelete are condition type key plus title, as built by
            // FindAllPlanningConditionTypes; values are integer counts.
            Result rslt = Result.Success;

			int nDeletedCount = 0;
			Hashtable tblParentCounts = new Hashtable();
			// tblParentCounts starts from the supplied counts and gains one for each direct parent
			// whose reachable conditions include that key.
			tblParentCounts = (Hashtable)PlanCondTypesToDelete.Clone();

            //load the collections since they aren't automatically loaded on record load (static)
			rslt = LoadByKey();
            // Nothing is deleted or recursed into when the load fails or the supplied set is
            // empty.
            if ( rslt.IsSuccess && PlanCondTypesToDelete.Count > 0 )
			{
                rslt = BeginTransaction("DeleteInheritedPlanConds");
				
				if ( rslt.IsSuccess )
				{
					try
					{
						//before deleting, find out how many other parents exist beyond the current scope and if they have any matching plan conditions
						if ( rslt.IsSuccess ) //find and store all unique plan cond types for all applications to do counts on belown
						{
							foreach ( IParentChildRelationship ChildParent in this.ParentRelationships  )
							{
								Hashtable tblThisParentConds = new Hashtable(); //will be supplied association by reference, so create a new one
								Hashtable tblProcessedApps = new Hashtable(); //new ref param
								if ( tblThisParentConds != null && tblProcessedApps != null )
								{
									// Each parent gets fresh tables, so the types it reports are
									// counted on their own rather than merged with other parents'.
									rslt += ChildParent.ParentApplication.FindAllPlanningConditionTypes( ref tblThisParentConds, ref tblProcessedApps );
									if ( rslt.IsSuccess )
									{
										//see if any plan cond types in this list match the list we are supplied with to process
										foreach ( object key in tblThisParentConds.Keys )
										{
											if ( key is String && tblParentCounts.ContainsKey( key ) )
											{
												// Worked case: a key supplied with value 0 and found
												// under two parents reaches 2, so it is kept; found
												// under one parent it reaches 1 and qualifies for
												// deletion.
												tblParentCounts[key] = (int)tblParentCounts[key] + 1;
											}
										}
									}
								}
							}
						}
						//now process the deletes after a comparison with the collection
						if ( rslt.IsSuccess )
						{
							foreach ( IPlanningCondition cond in PlanningConditions )
							{
								if ( !rslt.IsSuccess )
									break;
								string sCheckConditionKey = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
								// A condition is deleted only when its key is in the set, its
								// count is exactly 1 and it is flagged as inherited; a condition
								// the application created itself is kept.
								if ( PlanCondTypesToDelete.ContainsKey( sCheckConditionKey ) )
								{
									//is unique in top app?
									if ( (int)tblParentCounts[ sCheckConditionKey ] == 1  )
									{
										//is inherited?
										if ( cond.IsInheritedCondition == true )
										{
											rslt = rslt + cond.Delete();
											if ( rslt.IsSuccess ) 
											{
												nDeletedCount += 1;
											}
										}
									}
								}
							} //foreach conds
						}

						if (rslt.IsSuccess)
						{
							// The delete transaction is committed before recursing, so each
							// application's deletes stand independently of how its children fare.
							rslt = CommitTransaction("DeleteInheritedPlanConds");
							if ( rslt.IsSuccess && nDeletedCount > 0 )
							{
								// The next-state processing runs only when at least one condition
								// was actually deleted.
								rslt = rslt + this.ProcessNextState( );  //run the app's auto-transition here based...too costly and includes check for auto-trans
							}
						}
						else
						{
							rslt = rslt + this.RollBackTransaction("DeleteInheritedPlanConds");
						}


						//recurse on the children of this application as well
						{
							// Children receive a copy of the set with this application's remaining
							// condition keys removed, so a child's copy of a condition still held
							// here is not deleted.
							Hashtable currCondsExceptionToDelete = new Hashtable();
							currCondsExceptionToDelete = (Hashtable)PlanCondTypesToDelete.Clone();

							//before recursing here, check that the current app's conditions do not have a condition with the same title
							//as those we were supplied with to NOT delete those child conditions
							if ( rslt.IsSuccess )
							{ 
								// Reloading reflects the deletes just made, so only conditions
								// that survived remove their keys from the set.
								PlanningConditions.Load();
								foreach ( IPlanningCondition cond in PlanningConditions )
								{
									string sCheckConditionKey = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
									if ( currCondsExceptionToDelete.ContainsKey( sCheckConditionKey ) )
										currCondsExceptionToDelete.Remove( sCheckConditionKey );
								}
							}
							
							//recurse
							if ( rslt.IsSuccess && currCondsExceptionToDelete.Count > 0 )
							{
								if ( rslt.IsSuccess )
								{
									// Planning children are given the reduced set; recursion runs
									// only when that set still holds keys.
									foreach ( IParentChildRelationship child in this.ChildRelationships  )
									{
										rslt = rslt + child.ChildApplication.DeleteInheritedPlanningConditions(currCondsExceptionToDelete, CDRProductFamily.PlanningType, this.PlanningApplicationKey);
									}
								}
								if ( rslt.IsSuccess )
								{
									foreach ( IPlanningProjectApplication child in this.AssociatedProjectApplications  )
									{
										rslt = rslt + child.ProjectApplication.DeleteInheritedPlanningConditions(PlanCondTypesToDelete, CDRProductFamily.PlanningType, this.PlanningApplicationKey);
									}
								}
								if ( rslt.IsSuccess )
								{
									foreach ( Welririx.CDR.Building.IBuildingPlanningApplication child in this.AssociatedBuildingApplications )
									{
										rslt = rslt + child.BuildingApplication.DeleteInheritedPlanningConditions(PlanCondTypesToDelete, CDRProductFamily.PlanningType, this.PlanningApplicationKey);
									}
								}
							}
						}
					}
					catch ( Exception e )
					{
						// Any exception becomes an error Result with the exception attached,
						// followed by a rollback attempt.
						rslt = new Result(2140990, ResultSeverity.Error, e.Message, e);
						rslt = rslt + this.RollBackTransaction("DeleteInheritedPlanConds");
					}
				}
			}

			return rslt;
		}


        /// <summary>
        /// Fills ConditionTypes with type-key-plus-title strings for every application that
        /// GetPlanningConditionTypeParentApplications relates to this one, caching the table per
        /// application in ProcessedApplications; null tables make it return Success without work.
        /// </summary>
        public Result FindAllPlanningConditionTypes(ref Hashtable ConditionTypes, ref Hashtable ProcessedApplications)
        {
            Result rslt = Result.Success;

            System.Collections.Generic.IDictionary<string, int> dictApps = new System.Collections.Generic.Dictionary<string, int>();

            try
            {
                if (ProcessedApplications != null && ConditionTypes != null)
                {

                    // The cache key is this application's key plus "PLAN", the same form used for
                    // visited planning applications elsewhere.
                    string AppKey = this.PrimaryKey.ToString() + "PLAN";
                    if (ProcessedApplications.ContainsKey(AppKey))
                    {
                        // On a cache hit the caller's reference is replaced by the cached table,
                        // which is why the parameter is passed by ref; that table is shared with
                        // the cache, not copied.
                        ConditionTypes = (Hashtable)ProcessedApplications[AppKey];

                    }
                    else
                    {


                        //find all apps that are from/related to this app
                        rslt = this.GetPlanningConditionTypeParentApplications(ref dictApps);

                        //and now find their planning coditions and add them as types to the supplied hash collection
                        foreach (System.Collections.Generic.KeyValuePair<string, int> kvp in dictApps)
                        {
                            string prodFam = kvp.Key.ToString();
                            int nAppKey = kvp.Value;
                            // The family tag in the dictionary key picks which application type to
                            // load; "BLDG" is tested before "PROJ" and "PLAN".
                            if (prodFam.Contains("BLDG"))
                            {
                                Welririx.CDR.Building.IBuildingApplication buildApp = ServerApplication.NewComponent<Welririx.CDR.Building.IBuildingApplication>();
                                buildApp.PrimaryKey = nAppKey;
                                rslt = rslt + buildApp.LoadByKey();
                                if (rslt.IsSuccess && !rslt.IsNoDataFound)
                                {
                                    foreach (Welririx.CDR.Building.IPlanningCondition cond in buildApp.PlanningConditions)
                                    {
                                        string sConditionKey = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
                                        if (!ConditionTypes.ContainsKey(sConditionKey))
                                        {
                                            // Every type is added with value 0, which gives
                                            // DeleteInheritedPlanningConditions its zero base for
                                            // counting.
                                            ConditionTypes.Add(sConditionKey, 0);
                                        }
                                    }
                                }
                            }
                            else if (prodFam.Contains("PROJ"))
                            {
                                Welririx.CDR.Project.IProjectApplication projApp = ServerApplication.NewComponent<Welririx.CDR.Project.IProjectApplication>();
                                projApp.PrimaryKey = nAppKey;
                                rslt = rslt + projApp.LoadByKey();
                                if (rslt.IsSuccess && !rslt.IsNoDataFound)
                                {
                                    foreach (Welririx.CDR.Project.IPlanningCondition cond in projApp.PlanningConditions)
                                    {
                                        string sConditionKey = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
                                        if (!ConditionTypes.ContainsKey(sConditionKey))
                                        {
                                            ConditionTypes.Add(sConditionKey, 0);
                                        }
                                    }

                                }
                            }
                            else if (prodFam.Contains("PLAN"))
                            {
                                IPlanningApplication planApp = ServerApplication.NewComponent<IPlanningApplication>();
                                planApp.PrimaryKey = nAppKey;
                                rslt = rslt + planApp.LoadByKey();
                                if (rslt.IsSuccess && !rslt.IsNoDataFound)
                                {
                                    foreach (IPlanningCondition cond in planApp.PlanningConditions)
                                    {
                                        string sConditionKey = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
                                        if (!ConditionTypes.ContainsKey(sConditionKey))
                                        {
                                            ConditionTypes.Add(sConditionKey, 0);
                                        }

                                    }

                                }
                            }
                        }

                        if (rslt.IsSuccess)
                        {
                            // Only a fully successful pass is cached; the cache stores the
                            // caller's table itself, so later changes to it show in the cached
                            // entry.
                            ProcessedApplications.Add(AppKey, ConditionTypes);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are turned into an error Result and the application is not cached.
                rslt = new Result(2751901, ResultSeverity.Error, e.Message, e);
            }

            return rslt;
        }




		#endregion
	}
}
