/*
 * Represents a planning condition attached to a planning application, and works out display text
 * and decisions that require loading other applications from the server. To fill the origin and
 * parent display strings, the class creates a building, planning or project application component
 * through ServerApplication.NewComponent, loads it by key and reads its ApplicationNumber.
 * CheckInheritance decides whether the condition passes to another application by using the
 * InheritanceRule type: every application, a list of application types, or a server-side formula
 * event. Status changes load the new status, save the condition, and write a log row inside a
 * named transaction. After that they advance the planning application's state and push the same
 * change to matching conditions in the building, planning and project families. Add, Update and
 * Delete each run their Internal counterpart inside their own named transaction and roll back on
 * failure or exception.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.CDR.Building;
using Welririx.CDR.Project;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{	
	/// <summary>
	/// Planning-family condition. Keys of 1 or less are treated throughout as "no record", so every
	/// lookup below is skipped unless the relevant key is greater than 1.
	/// </summary>
	[Serializable]
	public class PlanningCondition : PlanningConditionBase, IPlanningCondition
	{
		#region Constructors

		/// <summary>
		/// Deserialization constructor; all state is restored by the base class from the
		/// serialization info.
		/// </summary>
		public PlanningCondition(SerializationInfo info, StreamingContext context) : base(info,context) {}

		public PlanningCondition() : base() {}

        #endregion

		#region Properties
		/// <summary>
		/// Label for the application the condition originated from, for example "Planning
		/// Application - " followed by that application's number. It is rebuilt from the database
		/// on every read, so each get costs one component creation and one load.
		/// </summary>
		public string OriginDisplay
		{
			get
			{
                string _originDisplay = "";
                // Returns an empty string when there is no origin family or the origin key is 1 or
                // less. An origin family other than the three handled below also yields an empty
                // string, because no case matches.
                if (OriginCDRType!=CDRProductFamily.NONE && OriginApplicationKey>1)
                {
                    Result res = null;
                    switch (OriginCDRType)
                    {
                        case CDRProductFamily.Building:
                            {
                                _originDisplay = "Building Application - ";
                                // If the component cannot be created, the result stays as the bare
                                // label with no number.
                                IBuildingApplication newBA = (IBuildingApplication)ServerApplication.NewComponent(BuildingApplication.ClassName, null, UserInfo);
                                if(newBA != null)
                                {
                                    newBA.BuildingApplicationKey=OriginApplicationKey;
                                    res = newBA.LoadByKey();
                                    // The number is appended only when the load succeeded and
                                    // found a row; a missing application leaves just "Building
                                    // Application - ".
                                    if(res.IsSuccess && !res.IsNoDataFound)
                                        _originDisplay += newBA.ApplicationNumber;
                                }
                            }
                            break;
                        case CDRProductFamily.Planning:
                            {
                                _originDisplay = "Planning Application - ";
                                IPlanningApplication newPA = (IPlanningApplication)ServerApplication.NewComponent(Welririx.CDR.Planning.PlanningApplication.ClassName, null, UserInfo);
                                if(newPA != null)
                                {
                                    newPA.PlanningApplicationKey = OriginApplicationKey;
                                    res = newPA.LoadByKey();
                                    if(res.IsSuccess && !res.IsNoDataFound)
                                        _originDisplay += newPA.ApplicationNumber;
                                }
                            }
                            break;
                        case CDRProductFamily.Project:
                            {
                                _originDisplay = "Project Application - ";
                                IProjectApplication newProj = (IProjectApplication)ServerApplication.NewComponent(Welririx.CDR.Project.ProjectApplication.ClassName, null, UserInfo);
                                if(newProj != null)
                                {
                                    newProj.ProjectApplicationKey=OriginApplicationKey;
                                    res = newProj.LoadByKey();
                                    if(res.IsSuccess && !res.IsNoDataFound)
                                        _originDisplay += newProj.ApplicationNumber;
                                }
                            }
                            break;
                    }
                }
				return _originDisplay;
			}
			// Assignments are accepted and discarded; the getter always recomputes the value from
			// OriginCDRType and OriginApplicationKey.
			set
			{
			}
		}

		/// <summary>
		/// Same lookup as OriginDisplay, but driven by ParentCDRType and ParentApplicationKey, so
		/// it names the application this condition was inherited from.
		/// </summary>
		public string ParentDisplay
		{
			get
			{
                string _parentDisplay = "";
                // Empty result unless a parent family is set and the parent key is above 1.
                if (ParentCDRType!=CDRProductFamily.NONE && ParentApplicationKey>1)
                {
                    Result res = null;
                    switch (ParentCDRType)
                    {
                        case CDRProductFamily.Building:
                            {
                                _parentDisplay = "Building Application - ";
                                IBuildingApplication newBA = (IBuildingApplication)ServerApplication.NewComponent(BuildingApplication.ClassName, null, UserInfo);
                                if(newBA != null)
                                {
                                    newBA.BuildingApplicationKey=ParentApplicationKey;
                                    res = newBA.LoadByKey();
                                    if(res.IsSuccess && !res.IsNoDataFound)
                                        _parentDisplay += newBA.ApplicationNumber;
                                }
                            }
                            break;
                        case CDRProductFamily.Planning:
                            {
                                _parentDisplay = "Planning Application - ";
                                IPlanningApplication newPA = (IPlanningApplication)ServerApplication.NewComponent(Welririx.CDR.Planning.PlanningApplication.ClassName, null, UserInfo);
                                if(newPA != null)
                                {
                                    newPA.PlanningApplicationKey = ParentApplicationKey;
                                    res = newPA.LoadByKey();
                                    if(res.IsSuccess && !res.IsNoDataFound)
                                        _parentDisplay += newPA.ApplicationNumber;
                                }
                            }
                            break;
                        case CDRProductFamily.Project:
                            {
                                _parentDisplay = "Project Application - ";
                                IProjectApplication newProj = (IProjectApplication)ServerApplication.NewComponent(Welririx.CDR.Project.ProjectApplication.ClassName, null, UserInfo);
                                if(newProj != null)
                                {
                                    newProj.ProjectApplicationKey=ParentApplicationKey;
                                    res = newProj.LoadByKey();
                                    if(res.IsSuccess && !res.IsNoDataFound)
                                        _parentDisplay += newProj.ApplicationNumber;
                                }
                            }
                            break;
                    }
                }
				return _parentDisplay;
			}
			// Assignments are ignored; the getter always derives the text from the parent fields.
			set
			{
			}
		}

		/// <summary>
		/// Comma-separated codes of the planning process states that the condition's milestone rule
		/// covers, limited to states whose application type matches this condition's planning
		/// application.
		/// </summary>
		public string AffectedMilestoneDisplay
		{
			get
			{
				IPlanningConditionMilestoneRule rule = null;
				string _affectedMilestoneDisplay = "";
                // The status flag picks the rule: the deferred milestone rule when deferral is
                // enabled for the current status, otherwise the normal milestone rule.
                if (Status.IsConditionDeferredMilestoneEnabled)
                {
                    // A rule key of 1 or less counts as no rule, leaving the result empty.
                    if (DefferredMilestone.PlanningConditionMilestoneRuleKey > 1)
                        rule = DefferredMilestone;
                }
                else
                {
                    if (MilestoneRule.PlanningConditionMilestoneRuleKey > 1)
                        rule = MilestoneRule;
                }
                // Only PLANNING-type milestone rules contribute; any other rule type gives an
                // empty string.
                if (rule != null && rule.MilestoneRuleType == MilestoneTypeEnum.PLANNING)
                {
                    foreach (IPlanningConditionMilstonePlanningProcState ps in rule.PlanningProcessStates)
                    {
                        // States that belong to other application types are skipped. For example,
                        // if the rule lists states "A" (this app's type), "B" (another type) and
                        // "C" (this app's type), the result is "A, C".
                        if (ps.ProcessState.ApplicationType.ApplicationTypeKey == PlanningApplication.ApplicationType.ApplicationTypeKey)
                        {
                            // The separator goes before every code except the first, so no
                            // trailing comma appears.
                            if (_affectedMilestoneDisplay.Length > 0)
                                _affectedMilestoneDisplay += ", ";
                            _affectedMilestoneDisplay += ps.ProcessState.Code;
                        }
                    }
                }
				return _affectedMilestoneDisplay;
			}
		}

		/// <summary>
		/// True when the condition came to this application through inheritance rather than being
		/// added directly.
		/// </summary>
		public bool IsInheritedCondition
		{
			get
			{
				bool _isInheritedCondition = false;
                // This branch is skipped only when the origin is a building application whose key
                // equals this planning application's key. For example, origin Building 50 and
                // planning application 50 gives false. Any other origin falls through to the
                // parent check.
                if (OriginCDRType != CDRProductFamily.Building || (OriginCDRType == CDRProductFamily.Building && OriginApplicationKey != this.PlanningApplication.PlanningApplicationKey))
                {
                    // Within that branch, having a parent key above 1 is what marks the condition
                    // as inherited.
                    if(ParentApplicationKey > 1)
                        _isInheritedCondition = true;
                }
				return _isInheritedCondition;
			}
		}

		/// <summary>
		/// Shows the AddedBy user only for conditions that were added directly; inherited
		/// conditions give an empty string.
		/// </summary>
		public string ManuallyAddedBy
		{
			get
			{
				string _manuallyAddedBy = "";
                if (!this.IsInheritedCondition)
                    _manuallyAddedBy = AddedBy;
				return _manuallyAddedBy;
			}
		}
		#endregion

		#region IPlanningCondition Methods

		/// <summary>
		/// Thin wrapper kept for existing callers; it behaves the same as Add.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPlanningCondition()
		{
			return Add();
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdatePlanningCondition()
		{
			return Update();
		}

		/// <summary>
		/// Loads the record by key first and deletes only if the load succeeded. A failed load is
		/// returned as-is, and nothing is deleted.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeletePlanningCondition()
		{
			Result result = Result.Success;
 			result = LoadByKey();
			if(result.IsSuccess)
			{
				result = Delete();
			}
			return result;
		}

        /// <summary>
        /// Decides whether this condition should pass to the application of family prodFam with the
        /// given key. It returns false when no inheritance rule is set (key 1 or less).
        /// </summary>
        public bool CheckInheritance(CDRProductFamily prodFam, int key)
        {
            bool inherit=false;
            if(InheritanceRule.PlanningConditionInheritanceRuleKey > 1)
            {
                // ALL inherits unconditionally. APPLICATION compares the target's application type
                // against the rule's allowed types. FORMULA asks a server event. Any unmatched
                // rule type or product family leaves the result false.
                switch(InheritanceRule.InheritanceRuleType)
                {
                    case InheritanceRuleTypeEnum.ALL:
                        inherit = true;
                        break;
                    case InheritanceRuleTypeEnum.APPLICATION:
                        switch(prodFam)
                        {
                            case CDRProductFamily.Building:
                                inherit=CheckBuildingTypes(key);
                                break;
                            case CDRProductFamily.Planning:
                                inherit = CheckPlanningTypes(key);
                                break;
                            case CDRProductFamily.Project:
                                inherit = CheckProjectTypes(key);
                                break;
                        }
                        break;
                    case InheritanceRuleTypeEnum.FORMULA:
                        switch(prodFam)
                        {
                            case CDRProductFamily.Building:
                                inherit = CheckFormulaBLDG(key);
                                break;
                            case CDRProductFamily.Planning:
                                inherit = CheckFormulaPLAN(key);
                                break;
                            case CDRProductFamily.Project:
                                inherit = CheckFormulaPROJ(key);
                                break;
                        }
                        break;
                }
            }
            return inherit;
        }

        /// <summary>
        /// True when the building application with this key has an application type listed in the
        /// rule's building application types.
        /// </summary>
        public bool CheckBuildingTypes(int key)
        {
            bool inherit = false;
            IBuildingApplication newBA = (IBuildingApplication)ServerApplication.NewComponent(BuildingApplication.ClassName, null, UserInfo);
            if(newBA != null)
            {
                newBA.BuildingApplicationKey = key;
                // The load result is not checked; if nothing loads, the type key read next comes
                // from whatever state the component has after the load attempt.
                newBA.LoadByKey();
                int appTypeKey = newBA.ApplicationType.ApplicationTypeKey;
                // A linear scan that stops at the first matching type key. An empty type list
                // always gives false.
                foreach(IPlanningConditionInheritanceBuildingApplType appType in InheritanceRule.BuildingApplicationTypes)
                {
                    if(appType.ApplicationType.ApplicationTypeKey == appTypeKey)
                    {
                        inherit = true;
                        break;
                    }
                }
            }
            return inherit;
        }

        /// <summary>
        /// Planning counterpart of CheckBuildingTypes. It matches the loaded planning application's
        /// type against the rule's planning application types.
        /// </summary>
        public bool CheckPlanningTypes(int key)
        {
            bool inherit = false;
            IPlanningApplication newPA = (IPlanningApplication)ServerApplication.NewComponent(Welririx.CDR.Planning.PlanningApplication.ClassName, null, UserInfo);
            if(newPA != null)
            {
                newPA.PlanningApplicationKey = key;
                // Uses Load rather than LoadByKey, and ignores the outcome in the same way as the
                // building check.
                newPA.Load();
                int appTypeKey = newPA.ApplicationType.ApplicationTypeKey;
                foreach(IPlanningConditionInheritancePlanningApplType appType in InheritanceRule.PlanningApplicationTypes)
                {
                    if(appType.ApplicationType.ApplicationTypeKey == appTypeKey)
                    {
                        inherit = true;
                        break;
                    }
                }
            }
            return inherit;
        }

        /// <summary>
        /// Project counterpart of the type check; it uses the rule's project application types.
        /// </summary>
        public bool CheckProjectTypes(int key)
        {
            bool inherit = false;
            IProjectApplication newProj = (IProjectApplication)ServerApplication.NewComponent(Welririx.CDR.Project.ProjectApplication.ClassName, null, UserInfo);
            if(newProj != null)
            {
                newProj.ProjectApplicationKey = key;
                newProj.Load();
                int appTypeKey = newProj.ApplicationType.ApplicationTypeKey;
                foreach(IPlanningConditionInheritanceProjectApplType appType in InheritanceRule.ProjectApplicationTypes)
                {
                    if(appType.ApplicationType.ApplicationTypeKey == appTypeKey)
                    {
                        inherit = true;
                        break;
                    }
                }
            }
            return inherit;
        }

        /// <summary>
        /// Runs the building inheritance formula against the loaded building application and
        /// returns its boolean answer.
        /// </summary>
        public bool CheckFormulaBLDG(int key)
        {
            bool inherit = false;
            IBuildingApplication newBA = (IBuildingApplication)ServerApplication.NewComponent(BuildingApplication.ClassName, null, UserInfo);
            if(newBA != null)
            {
                newBA.BuildingApplicationKey=key;
                newBA.Load();
                // The formula is invoked only if the event's method signature text contains the
                // full name of IBuildingApplication. This ensures the handler expects the argument
                // passed below; otherwise the result stays false.
                if(InheritanceRule.BuildingInheritanceRuleFormula.Event.MethodSignature.IndexOf(typeof(IBuildingApplication).ToString()) != -1)
                {
                    //Invoke the Event
                    object formulaResult;
                    // The loaded application is passed as the single argument, and the handler's
                    // return value comes back through formulaResult.
                    Result res = ServerApplication.InvokeSpecificEvent(InheritanceRule.BuildingInheritanceRuleFormula.HandlerKey, UserInfo, out formulaResult, new object[]{newBA});
                    // A failed invocation or a null return leaves false. A non-null value must be
                    // a bool, or the unboxing cast throws InvalidCastException.
                    if (res.IsSuccess && formulaResult != null)
                        inherit = (bool)formulaResult;
                }
            }
            return inherit;
        }

        /// <summary>
        /// Planning version of the formula check. It requires IPlanningApplication in the signature
        /// and passes the loaded planning application.
        /// </summary>
        public bool CheckFormulaPLAN(int key)
        {
            bool inherit = false;
            IPlanningApplication newPA = (IPlanningApplication)ServerApplication.NewComponent(Welririx.CDR.Planning.PlanningApplication.ClassName, null, UserInfo);
            if(newPA != null)
            {
                newPA.PlanningApplicationKey=key;
                newPA.Load();
                if(InheritanceRule.PlanningInheritanceRuleFormula.Event.MethodSignature.IndexOf(typeof(IPlanningApplication).ToString()) != -1)
                {
                    //Invoke the Event
                    object formulaResult;
                    Result res = ServerApplication.InvokeSpecificEvent(InheritanceRule.PlanningInheritanceRuleFormula.HandlerKey, UserInfo, out formulaResult, new object[]{newPA});
                    if (res.IsSuccess && formulaResult != null)
                        inherit = (bool)formulaResult;
                }
            }
            return inherit;
        }

        /// <summary>
        /// Project version of the formula check. It requires IProjectApplication in the signature
        /// and passes the loaded project application.
        /// </summary>
        public bool CheckFormulaPROJ(int key)
        {
            bool inherit = false;
            IProjectApplication newProj = (IProjectApplication)ServerApplication.NewComponent(Welririx.CDR.Project.ProjectApplication.ClassName, null, UserInfo);
            if(newProj != null)
            {
                newProj.ProjectApplicationKey=key;
                newProj.Load();
                if(InheritanceRule.ProjectInheritanceRuleFormula.Event.MethodSignature.IndexOf(typeof(Welririx.CDR.Project.IProjectApplication).ToString()) != -1)
                {
                    //Invoke the Event
                    object formulaResult;
                    Result res = ServerApplication.InvokeSpecificEvent(InheritanceRule.ProjectInheritanceRuleFormula.HandlerKey, UserInfo, out formulaResult, new object[]{newProj});
                    if (res.IsSuccess && formulaResult != null)
                        inherit = (bool)formulaResult;
                }
            }
            return inherit;
        }

        /// <summary>
        /// Asks the origin application how many of its children match the given application type,
        /// process state and product family. It returns 0 when the origin key is 1 or less, the
        /// family is unhandled, or the load fails.
        /// </summary>
        public int CountMyOriginsChildren(string apType, string procState, CDRProductFamily prodFam)
        {
            int count = 0;
            Result res = null;
            if (OriginApplicationKey > 1)
            {
                switch (OriginCDRType)
                {
                    case CDRProductFamily.Building:
                    {
                        // Unlike the display properties, this path dereferences the created
                        // component without a null test.
                        IBuildingApplication newBA = (IBuildingApplication)ServerApplication.NewComponent(BuildingApplication.ClassName, null, UserInfo);
                        newBA.BuildingApplicationKey=OriginApplicationKey;
                        res = newBA.Load();
                        // The count is taken only when the origin application loaded and was
                        // found; otherwise it stays 0.
                        if(res.IsSuccess && !res.IsNoDataFound)
                            count=newBA.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        break;
                    }
                    case CDRProductFamily.Planning:
                    {
                        IPlanningApplication newPA = (IPlanningApplication)ServerApplication.NewComponent(Welririx.CDR.Planning.PlanningApplication.ClassName, null, UserInfo);
                        newPA.PlanningApplicationKey = OriginApplicationKey;
                        res = newPA.Load();
                        if(res.IsSuccess && !res.IsNoDataFound)
                            count=newPA.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        break;
                    }
                    case CDRProductFamily.Project:
                    {
                        IProjectApplication projApp = (IProjectApplication)ServerApplication.NewComponent(Welririx.CDR.Project.ProjectApplication.ClassName, null, UserInfo);
                        projApp.ProjectApplicationKey=OriginApplicationKey;
                        res = projApp.Load();
                        if(res.IsSuccess && !res.IsNoDataFound)
                            count=projApp.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        break;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Same as CountMyOriginsChildren, but asks the parent application, identified by
        /// ParentCDRType and ParentApplicationKey.
        /// </summary>
        public int CountMyParentsChildren(string apType, string procState, CDRProductFamily prodFam)
        {
            int count = 0;
            Result res = null;
            if(ParentApplicationKey > 1)
            {
                switch (ParentCDRType)
                {
                    case CDRProductFamily.Building:
                    {
                        IBuildingApplication newBA = (IBuildingApplication)ServerApplication.NewComponent(BuildingApplication.ClassName, null, UserInfo);
                        newBA.BuildingApplicationKey=ParentApplicationKey;
                        res = newBA.Load();
                        if(res.IsSuccess && !res.IsNoDataFound)
                            count=newBA.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        break;
                    }
                    case CDRProductFamily.Planning:
                    {
                        IPlanningApplication newPA = (IPlanningApplication)ServerApplication.NewComponent(Welririx.CDR.Planning.PlanningApplication.ClassName, null, UserInfo);
                        newPA.PlanningApplicationKey=ParentApplicationKey;
                        res = newPA.Load();
                        if(res.IsSuccess && !res.IsNoDataFound)
                            count=newPA.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        break;
                    }
                    case CDRProductFamily.Project:
                    {
                        IProjectApplication projApp = (IProjectApplication)ServerApplication.NewComponent(Welririx.CDR.Project.ProjectApplication.ClassName, null, UserInfo);
                        projApp.ProjectApplicationKey=ParentApplicationKey;
                        res = projApp.Load();
                        if(res.IsSuccess && !res.IsNoDataFound)
                            count=projApp.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        break;
                    }
                }
            }
            return count;
        }

		/// <summary>
		/// Status change that bypasses the allowed-transition order by recording a supervisor
		/// approval of type OVERRIDE in the same transaction. If the current status key does not
		/// equal oldStatusKey, nothing happens and Success is returned.
		/// </summary>
		public Result OverrideUpdateStatus(int oldStatusKey, int newStatusKey, ISupervisorApproval oApproval)
		{
			Result result = Result.Success;
			// Acts as an optimistic check: the change applies only when the caller's view of the
			// current status still holds.
			if(Status.PlanningConditionStatusKey == oldStatusKey)
			{
				//Add the SupervisorApproval
				oApproval.ApprovalType = SupervisorOverType.OVERRIDE;
				// The status object is cleared and reloaded under the new key, so the rest of its
				// fields match the new status before the condition is saved.
				Status.Clear();
				Status.PlanningConditionStatusKey = newStatusKey;
				result = Status.Load();
				//Begin the transaction
				BeginTransaction("UpdateStatus");
				//Update the Condition
				result = this.Update();
				//Add Condition Log
				IPlanningConditionLog newLog = (IPlanningConditionLog)ServerApplication.NewComponent(PlanningConditionLog.ClassName, null, UserInfo);
				// The log row records the new status, the current user, the condition's comments
				// and the server time, tagged as a STATUSUPDATE for this condition.
				newLog.Status.PlanningConditionStatusKey = Status.PlanningConditionStatusKey;
				newLog.ChangedBy = UserInfo.UserName;
				newLog.Comments=Comments;
				newLog.ChangedDateTime = ServerApplication.GetDateNow();
				newLog.PlanningCondition.PlanningConditionKey = PlanningConditionKey;
				newLog.ChangeType = PlanningConditionChangeType.STATUSUPDATE;
				// Combines the update and log outcomes, so any failure from either blocks the
				// approval insert and the commit.
				result = result + newLog.Add();
				//Add the SupervisorApproval
				if(result.IsSuccess)
					result+=oApproval.Add();
				//Try to Commit the Transaction
				if(result.IsSuccess)
				{
					// The commit result replaces the combined result. The planning application
					// moves to its next state only after a successful commit.
					result = CommitTransaction("UpdateStatus");
					this.PlanningApplication.ProcessNextState();
				}
				else
					result = result + RollBackTransaction("UpdateStatus");
				// Child conditions are updated only after this condition's change is committed.
				// They are therefore outside the rollback scope of the transaction above.
				if(result.IsSuccess)
					result = result + this.UpdateChildStatus(oldStatusKey, newStatusKey);
			}
			return result;
		}

        /// <summary>
        /// True when nextKey is not among the statuses reachable from the current status, meaning
        /// the move needs an approval such as an override. For example, if the allowed next
        /// statuses are 3 and 4, asking for 5 gives true.
        /// </summary>
        public bool DoesStatusNeedApproval(int nextKey)
        {
            //Check the if the next state is in the collection
            return !isValidNextStatus(this.Status, nextKey);
        }

		/// <summary>
		/// Normal status change. It follows the same steps as OverrideUpdateStatus but with no
		/// supervisor approval: it checks the current key, reloads the status, saves, logs,
		/// commits, advances the planning application, and then cascades.
		/// </summary>
		public Result UpdateStatus(int oldStatusKey, int newStatusKey)
		{
			Result result = Result.Success;
			// If the condition is no longer in oldStatusKey, the call is a no-op that returns
			// Success.
			if(Status.PlanningConditionStatusKey == oldStatusKey)
			{
				Status.Clear();
				Status.PlanningConditionStatusKey = newStatusKey;
				// The result of this load is replaced by the next assignment, so only the update
				// and log outcomes decide commit or rollback.
				result = Status.Load();
				//Begin the transaction
				BeginTransaction("UpdateStatus");
				//Update the Condition
				result = this.Update();
				//Add Condition Log
				IPlanningConditionLog newLog = (IPlanningConditionLog)ServerApplication.NewComponent(PlanningConditionLog.ClassName, null, UserInfo);
				newLog.Status.PlanningConditionStatusKey = Status.PlanningConditionStatusKey;
				newLog.ChangedBy = UserInfo.UserName;
				newLog.Comments=Comments;
				newLog.ChangedDateTime = ServerApplication.GetDateNow();
				newLog.PlanningCondition.PlanningConditionKey = PlanningConditionKey;
				newLog.ChangeType = PlanningConditionChangeType.STATUSUPDATE;
				// The log insert's result is combined with the update's, so either failure sends
				// the transaction to rollback.
				result = result + newLog.Add();
				//Try to Commit the Transaction
				if(result.IsSuccess)
				{
					// A successful commit triggers ProcessNextState on the owning planning
					// application. That state change is not part of the committed transaction.
					result = CommitTransaction("UpdateStatus");
					this.PlanningApplication.ProcessNextState();
				}
				else
					result = result + RollBackTransaction("UpdateStatus");
				// Cascading to children runs only after a successful commit, so a failed parent
				// change never touches children.
				if(result.IsSuccess)
					result = result + this.UpdateChildStatus(oldStatusKey, newStatusKey);
			}
			return result;
		}

		/// <summary>
		/// Propagates a status change from old to new to conditions in the building, planning and
		/// project families. These are conditions that came from this planning application, either
		/// as origin or as parent, that share this condition's title and whose text is still
		/// unchanged.
		/// </summary>
		public Result UpdateChildStatus(int oldStatusKey, int newStatusKey)
		{
			Result result = Result.Success;
			//Load the Condition Children
			//Building Children
			Welririx.CDR.Building.IPlanningConditionCollection bldgcoll = (Welririx.CDR.Building.IPlanningConditionCollection)ServerApplication.NewComponent(Welririx.CDR.Building.PlanningConditionCollection.ClassName, null ,UserInfo);
			// The query is built from nested operative collections: definitions name the
			// PlanningCondition entity, and two criteria groups describe the two ways a child can
			// link back to this application.
			DBOperativeCollection bldgdefs = new DBOperativeCollection();
			DBOperativeCollection bldgops = new DBOperativeCollection();
			DBOperativeCollection bldgopColl = new DBOperativeCollection();
			DBOperativeCollection bldgopCollComp = new DBOperativeCollection();
			DBOperativeCollection bldgopCollComp2 = new DBOperativeCollection();
			bldgdefs.Add(new IDOperativeByCommonID("CDR.Building","PlanningCondition"));
			// First group: the child's origin is a planning application whose key is this
			// condition's planning application key, its title equals ConditionTitle, and its
			// HasConditionTextChanged is "N".
			bldgopCollComp.Add(new IDOperativeByCommonID("CDR.Building","PlanningCondition.OriginCDRType",ComparisonOperator.EqualsTo, (int)CDRProductFamily.Planning));
			bldgopCollComp.Add(new IDOperativeByCommonID("CDR.Building","PlanningCondition.OriginApplicationKey",ComparisonOperator.EqualsTo, this.PlanningApplication.PlanningApplicationKey));
			bldgopCollComp.Add(new IDOperativeByCommonID("CDR.Building","PlanningCondition.ConditionTitle",ComparisonOperator.EqualsTo, ConditionTitle));
			bldgopCollComp.Add(new IDOperativeByCommonID("CDR.Building","PlanningCondition.HasConditionTextChanged",ComparisonOperator.EqualsTo, "N"));
			// Second group: the same title and unchanged-text tests, but matched through
			// ParentApplicationKey and ParentCDRType instead of the origin fields.
			bldgopCollComp2.Add(new IDOperativeByCommonID("CDR.Building","PlanningCondition.ParentApplicationKey",ComparisonOperator.EqualsTo, this.PlanningApplication.PlanningApplicationKey));
			bldgopCollComp2.Add(new IDOperativeByCommonID("CDR.Building","PlanningCondition.ParentCDRType",ComparisonOperator.EqualsTo, (int)CDRProductFamily.Planning));
			bldgopCollComp2.Add(new IDOperativeByCommonID("CDR.Building","PlanningCondition.ConditionTitle",ComparisonOperator.EqualsTo, ConditionTitle));
			bldgopCollComp2.Add(new IDOperativeByCommonID("CDR.Building","PlanningCondition.HasConditionTextChanged",ComparisonOperator.EqualsTo, "N"));
			// Each group is wrapped in its own nest. The Concatinator arguments set how the nests
			// and their members are joined when the collection builds its query.
			bldgopColl.Add(new IDOpNestCollection(bldgopCollComp,Concatinator.NONE, Concatinator.AND));
			bldgopColl.Add(new IDOpNestCollection(bldgopCollComp2, Concatinator.NONE, Concatinator.AND));
			IDOpNestCollection bldgnest = new IDOpNestCollection(bldgopColl,Concatinator.AND, Concatinator.NONE);
			bldgops.Add(bldgnest);
			// Only a successful load with rows updates children. Each child's UpdateStatus applies
			// the same old-to-new check, so children already moved past oldStatusKey are left
			// alone.
			result = bldgcoll.Load(bldgdefs, bldgops);
			if(result.IsSuccess && !result.IsNoDataFound)
			{
				foreach(Welririx.CDR.Building.IPlanningCondition c in bldgcoll)
				{
					// Each child cascades further through its own UpdateStatus, so a change can
					// ripple through several levels of inherited conditions.
					result = result + c.UpdateStatus(oldStatusKey, newStatusKey);
				}
			}
			//Planning Children
			IPlanningConditionCollection coll = (IPlanningConditionCollection)ServerApplication.NewComponent(PlanningConditionCollection.ClassName, null ,UserInfo);
			// Planning-family children use the same two groups with an extra test on each.
			DBOperativeCollection defs = new DBOperativeCollection();
			DBOperativeCollection ops = new DBOperativeCollection();
			DBOperativeCollection opColl = new DBOperativeCollection();
			DBOperativeCollection opCollComp = new DBOperativeCollection();
			DBOperativeCollection opCollComp2 = new DBOperativeCollection();
			defs.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition"));
			opCollComp.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition.OriginCDRType",ComparisonOperator.EqualsTo, (int)CDRProductFamily.Planning));
			opCollComp.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition.OriginApplicationKey",ComparisonOperator.EqualsTo, this.PlanningApplication.PlanningApplicationKey));
			opCollComp.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition.ConditionTitle",ComparisonOperator.EqualsTo, ConditionTitle));
			opCollComp.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition.HasConditionTextChanged",ComparisonOperator.EqualsTo, "N"));
			// Excludes this condition's own key. Without it, the planning query would match this
			// condition itself, because it shares the title and the planning application key.
			opCollComp.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition.PlanningConditionKey",ComparisonOperator.NotEqualsTo, PlanningConditionKey));
			opCollComp2.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition.ParentApplicationKey",ComparisonOperator.EqualsTo, this.PlanningApplication.PlanningApplicationKey));
			opCollComp2.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition.ParentCDRType",ComparisonOperator.EqualsTo, (int)CDRProductFamily.Planning));
			opCollComp2.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition.ConditionTitle",ComparisonOperator.EqualsTo, ConditionTitle));
			opCollComp2.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition.HasConditionTextChanged",ComparisonOperator.EqualsTo, "N"));
			opCollComp2.Add(new IDOperativeByCommonID("CDR.Planning","PlanningCondition.PlanningConditionKey",ComparisonOperator.NotEqualsTo, PlanningConditionKey));
			opColl.Add(new IDOpNestCollection(opCollComp,Concatinator.NONE, Concatinator.AND));
			opColl.Add(new IDOpNestCollection(opCollComp2, Concatinator.NONE, Concatinator.AND));
			IDOpNestCollection nest = new IDOpNestCollection(opColl,Concatinator.AND, Concatinator.NONE);
			ops.Add(nest);
			result = coll.Load(defs, ops);
			if(result.IsSuccess && !result.IsNoDataFound)
			{
				foreach(IPlanningCondition c in coll)
				{
					// Results from each child update are combined into the running result.
					result = result + c.UpdateStatus(oldStatusKey, newStatusKey);
				}
			}
			//Project Children
			Welririx.CDR.Project.IPlanningConditionCollection projcoll = (Welririx.CDR.Project.IPlanningConditionCollection)ServerApplication.NewComponent(Welririx.CDR.Project.PlanningConditionCollection.ClassName, null ,UserInfo);
			// Project-family children use the same origin and parent groups as the building query.
			DBOperativeCollection projdefs = new DBOperativeCollection();
			DBOperativeCollection projops = new DBOperativeCollection();
			DBOperativeCollection projopColl = new DBOperativeCollection();
			DBOperativeCollection projopCollComp = new DBOperativeCollection();
			DBOperativeCollection projopCollComp2 = new DBOperativeCollection();
			projdefs.Add(new IDOperativeByCommonID("CDR.Project","PlanningCondition"));
			projopCollComp.Add(new IDOperativeByCommonID("CDR.Project","PlanningCondition.OriginCDRType",ComparisonOperator.EqualsTo, (int)CDRProductFamily.Planning));
			projopCollComp.Add(new IDOperativeByCommonID("CDR.Project","PlanningCondition.OriginApplicationKey",ComparisonOperator.EqualsTo, this.PlanningApplication.PlanningApplicationKey));
			projopCollComp.Add(new IDOperativeByCommonID("CDR.Project","PlanningCondition.ConditionTitle",ComparisonOperator.EqualsTo, ConditionTitle));
			projopCollComp.Add(new IDOperativeByCommonID("CDR.Project","PlanningCondition.HasConditionTextChanged",ComparisonOperator.EqualsTo, "N"));
			projopCollComp2.Add(new IDOperativeByCommonID("CDR.Project","PlanningCondition.ParentApplicationKey",ComparisonOperator.EqualsTo, this.PlanningApplication.PlanningApplicationKey));
			projopCollComp2.Add(new IDOperativeByCommonID("CDR.Project","PlanningCondition.ParentCDRType",ComparisonOperator.EqualsTo, (int)CDRProductFamily.Planning));
			projopCollComp2.Add(new IDOperativeByCommonID("CDR.Project","PlanningCondition.ConditionTitle",ComparisonOperator.EqualsTo, ConditionTitle));
			projopCollComp2.Add(new IDOperativeByCommonID("CDR.Project","PlanningCondition.HasConditionTextChanged",ComparisonOperator.EqualsTo, "N"));
			projopColl.Add(new IDOpNestCollection(projopCollComp,Concatinator.NONE, Concatinator.AND));
			projopColl.Add(new IDOpNestCollection(projopCollComp2, Concatinator.NONE, Concatinator.AND));
			IDOpNestCollection projnest = new IDOpNestCollection(projopColl,Concatinator.AND, Concatinator.NONE);
			projops.Add(projnest);
			// The load result replaces the running result before the project children are
			// processed, so the returned value reflects this last stage together with its child
			// updates.
			result = projcoll.Load(projdefs, projops);
			if(result.IsSuccess && !result.IsNoDataFound)
			{
				foreach(Welririx.CDR.Project.IPlanningCondition c in projcoll)
				{
					result = result + c.UpdateStatus(oldStatusKey, newStatusKey);
				}
			}
			return result;
		}

        /// <summary>
        /// True when nextKey appears as a next status in CurrentStatus's ordering list; it stops at
        /// the first match. An empty ordering list always gives false.
        /// </summary>
        public bool isValidNextStatus(IPlanningConditionStatus CurrentStatus, int nextKey)
        {
            bool result = false;
            foreach(IPlanningConditionStatusOrder status in CurrentStatus.PlanningConditionStatusOrder)
            {
                if (status.NextPlanningConditionStatus.PlanningConditionStatusKey == nextKey)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
		#endregion

		#region Transactable Methods

		/// <summary>
		/// Runs AddInternal inside its own named transaction. A failing result is rolled back, and
		/// an exception is caught, rolled back and converted into a critical Result that carries
		/// the exception.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			// If the transaction cannot begin, AddInternal is never called and the begin failure
			// is returned.
			result = BeginTransaction("A_1033_1606");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					// Success replaces the result with the commit outcome; failure keeps the
					// insert's errors and adds the rollback outcome to them.
					if (result.IsSuccess)
						result = CommitTransaction("A_1033_1606");
					else
						result = result + RollBackTransaction("A_1033_1606");
				}
				catch (Exception e)
				{
					// The rollback outcome is combined with whatever result existed before the
					// throw, and then the critical error is appended.
					result = result + RollBackTransaction("A_1033_1606");
					result = result + new Result(2031, ResultSeverity.Critical, e);				
				}
			}
			return result;
		}
		
		/// <summary>
		/// Same transaction pattern as Add, wrapping UpdateInternal. UpdateStatus and
		/// OverrideUpdateStatus call this while their own "UpdateStatus" transaction is open.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1033_1606");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1033_1606");
					else
						result = result + RollBackTransaction("U_1033_1606");
				}
				catch (Exception e)
				{
					result = result + RollBackTransaction("U_1033_1606");
					result = result + new Result(2032, ResultSeverity.Critical, e);				
				}
			}
			return result;
		}

		/// <summary>
		/// Same transaction pattern as Add, wrapping DeleteInternal. DeletePlanningCondition calls
		/// it only after a successful load.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1033_1606");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1033_1606");
					else
						result = result + RollBackTransaction("D_1033_1606");
				}
				catch (Exception e)
				{
					result = result + RollBackTransaction("D_1033_1606");
					result = result + new Result(2033, ResultSeverity.Critical, e);				
				}
			}
			return result;
		}
		#endregion
	}
}
