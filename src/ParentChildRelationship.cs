/*
 * Maintains a parent-child link between two planning applications and keeps the child's planning
 * conditions in step with it. Add, Update and Delete each wrap their base-class write in a named
 * transaction on this object. Add also runs PlanningConditionsAdding, which copies the parent's
 * conditions to the child. Delete first runs DeleteInheritedPlanningConditions. While copying,
 * FindPreAddedConditions builds a table of "type key + title" strings from the child.
 * AllowInheritance and InheritCondition share that table, and InheritCondition grows it after each
 * copy, so one type and title pair is copied at most once per run.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections;

using Welririx.Core;
using BPAProject = Welririx.CDR.Project;

namespace Welririx.CDR.Planning
{   
    /// <summary>
    /// Serializable business object. Its link data, ParentApplication and ChildApplication come
    /// from the base class it inherits.
    /// </summary>
    [Serializable()]
    public class ParentChildRelationship : ParentChildRelationshipBase, IParentChildRelationship
    {
        /// <summary>
        /// Deserialization constructor; it passes the stored state straight to the base class.
        /// </summary>
        public ParentChildRelationship(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {}
        /// <summary>
        /// Default constructor; a key or the parent and child must be set before the CRUD methods
        /// are called.
        /// </summary>
        public ParentChildRelationship() : base()
        {}

        #region CRUD Methods
        /// <summary>
        /// This method is just an alias of the Add() method. It has 
        /// been deprecated. 
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddParentChildRelationship()
        {
            return this.Add();
        } 
        
        /// <summary>
        /// This method is just an alias of the Update() method. It has 
        /// been deprecated. 
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateParentChildRelationship()
        {
            return this.Update();
        }

        /// <summary>
        /// This method is just an alias of the Delete() method. It has 
        /// been deprecated. 
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteParentChildRelationship()
        {
            return this.Delete();
        }

        /// <summary>
        /// This method inserts a single record of type PlanningConditionParentChildRelationship 
        /// to the appropriate parent-child linking table under CDR_PLANNING, depending on the
        /// parent type and the child type.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // The same transaction name is used for begin, commit and rollback in this method, so
            // the three calls refer to one transaction.
            result = this.BeginTransaction("AddParentChildRltn");
            if (result.IsSuccess)
            {
                try
                {
                    // The link record is written before any condition is inherited. A failure in
                    // either step leads to a rollback of this object's transaction.
                    result = this.AddInternal();

                    if (result.IsSuccess)
                    {
                        // Using += folds the inheritance outcome into the insert's result, so a
                        // failed copy makes result fail and triggers the rollback below.
                        result += PlanningConditionsAdding();
                    }
                    
                    if (result.IsSuccess)
                    {
                        // On success the commit outcome replaces the accumulated result, so the
                        // caller sees the commit's status.
                        result = this.CommitTransaction("AddParentChildRltn");
                    }
                    else
                    {
                        // Using += keeps the original failure and adds the rollback outcome to it.
                        result += this.RollBackTransaction("AddParentChildRltn");
                    }

                }
                catch (Exception e)
                {
                    // Any exception rolls back first and then appends a fatal result with code
                    // 2031 that carries the exception.
                    result += this.RollBackTransaction("AddParentChildRltn");
                    result += new Result( 2031, ResultSeverity.Fatal, e);
                }
            }
            return result;
        }

        /// <summary>
        /// This method adds inherited planning conditions from the
        /// parent to the child.
        /// </summary>
        public Result PlanningConditionsAdding()
        {
            // Returns the combined result of every copy attempted. Conditions that are refused are
            // skipped silently and do not affect it.
            Result result = Result.Success;

            // Find all conditions added to the child before linking to another application
            Hashtable addTypes = FindPreAddedConditions();

            // Find all planning condition types and their planning condition indcies
            Hashtable conditions = new Hashtable();
            // This is a fresh table passed by reference with conditions to the parent's search,
            // which fills both.
            Hashtable processedApplications = new Hashtable();
            // Fills conditions with keys made of a condition key followed by a four-letter source
            // tag, each mapped to an int order value.
            result += this.ParentApplication.FindAllPlanningConditions(ref conditions, ref processedApplications);

            // The outer loop walks order values 1 to Count, and the inner loop scans every key for
            // the current value, so conditions are copied in the parent's order. For example,
            // entries valued 1, 2 and 3 are handled in that order. A key whose value is outside 1
            // to Count is never visited.
            for (int i = 1; i <= conditions.Count; i++)
            {
                foreach (Object x in conditions.Keys)
                {
                    // Keys in conditions are expected to be "<condition key><4-letter source tag>",
                    // e.g. "1234BLDG" gives key 1234 from the building source.
                    if (x is string && (int)conditions[x] == i)
                    {
                        // The whole tagged key, such as "1234BLDG", is handed on; both callees
                        // split it again.
                        string sKey = (string)x;

                        // If the child doesn't have the same condition
                        // do not add it to the link
                        if (AllowInheritance(sKey, addTypes))
                        {
                            // InheritCondition adds the copied condition's type and title to
                            // addTypes. A later key with the same pair is then refused by
                            // AllowInheritance in this same run.
                            result += InheritCondition(sKey, ref addTypes);
                        }
                    }
                }
            }

            // No transaction is opened here; the caller's transaction surrounds the whole pass.
            return result;
        }

        /// <summary>
        /// Decides whether one tagged parent condition may be copied to the child. It splits the
        /// key into a numeric condition key and a four-letter tag. It loads the condition from the
        /// Building, Planning or Project component matching the tag. It allows the copy only if the
        /// load succeeds with data, the condition's type and title are not already in addTypes, its
        /// status does not exclude it from inheritance, and its CheckInheritance accepts the child.
        /// Any other tag returns false.
        /// </summary>
        public bool AllowInheritance(string sKey, Hashtable addTypes)
        {
            Result result;

            // The default is false, so a failed load, a missing row or an unknown tag all deny
            // inheritance.
            bool allowInheritance = false;

            // Query parent for the next Planning Condition
            string sStrippedType = sKey.Substring(sKey.Length - 4);
            // For "1234BLDG", the tag is "BLDG" and the key is 1234. int.Parse throws if the part
            // before the tag is not a whole number.
            int iConditionKey = int.Parse(sKey.Substring(0, sKey.Length - 4));

            if (sStrippedType == "BLDG")
            {
                Welririx.CDR.Building.IPlanningCondition bCondition;
                // The component is created by type name through ServerApplication with the current
                // user's info, then loaded by its key.
                bCondition = (Welririx.CDR.Building.IPlanningCondition)Welririx.Core.ServerApplication.NewComponent( "Welririx.CDR.Building.PlanningCondition", null, this.UserInfo );
                bCondition.PlanningConditionKey = iConditionKey;
                result = bCondition.Load();

                // Both checks are needed: the load must succeed, and it must actually find a row.
                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    int keyType = bCondition.PlanningConditionType.PlanningConditionTypeKey;

                    // This key uses the same format that FindPreAddedConditions and
                    // InheritCondition use. For example, type key 7 with title "Access" gives
                    // "7Access".
                    string key = keyType.ToString() + bCondition.ConditionTitle;
                    if (!addTypes.ContainsKey(key) && !bCondition.Status.IsConditionExcludedFromInheritance)
                    {
                        // The last word goes to the condition itself, checked against the
                        // LandManagement family and the child application's key.
                        allowInheritance = bCondition.CheckInheritance(CDRProductFamily.LandManagement, this.ChildApplication.PlanningApplicationKey);
                    }
                }
            }

            else if (sStrippedType == "PLAN")
            {
                IPlanningCondition pCondition;
                // Same checks as the building branch, but on a condition from the Planning
                // component.
                pCondition = (IPlanningCondition)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", null, this.UserInfo);
                pCondition.PlanningConditionKey = iConditionKey;
                result = pCondition.Load();

                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    int keyType = pCondition.PlanningConditionType.PlanningConditionTypeKey;

                    string key = keyType.ToString() + pCondition.ConditionTitle;
                    if (!addTypes.ContainsKey(key) && !pCondition.Status.IsConditionExcludedFromInheritance)
                    {
                        allowInheritance = pCondition.CheckInheritance(CDRProductFamily.LandManagement, this.ChildApplication.PlanningApplicationKey);
                    }
                }
            }

            else if (sStrippedType == "PROJ")
            {
                BPAProject.IPlanningCondition prCondition;
                // Same checks again, on a condition from the Project component.
                prCondition = (BPAProject.IPlanningCondition)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", null, this.UserInfo);
                prCondition.PlanningConditionKey = iConditionKey;
                result = prCondition.Load();

                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    int keyType = prCondition.PlanningConditionType.PlanningConditionTypeKey;

                    string key = keyType.ToString() + prCondition.ConditionTitle;
                    if (!addTypes.ContainsKey(key) && !prCondition.Status.IsConditionExcludedFromInheritance)
                    {
                        allowInheritance = prCondition.CheckInheritance(CDRProductFamily.LandManagement, this.ChildApplication.PlanningApplicationKey);
                    }
                }
            }
            // True only when one branch loaded a condition and every check in that branch passed.
            return allowInheritance;
        }




        /// <summary>
        /// This method finds all the conditions currently added
        /// to the child (the condition must be in the parent, too)
        /// </summary>
        public Hashtable FindPreAddedConditions()
        {
            // Maps each "type key + title" string to true. Only the keys matter; the table is used
            // as a set.
            Hashtable addTypes = new Hashtable();
            IPlanningConditionCollection conds = (IPlanningConditionCollection)Welririx.Core.ServerApplication.NewComponent( "Welririx.CDR.Planning.PlanningConditionCollection", null, this.UserInfo );
            // The collection is limited to the child application, so only conditions the child
            // already holds are gathered.
            conds.PlanningApplication = this.ChildApplication.PlanningApplicationKey;
            conds.Load();
            foreach (IPlanningCondition cond in conds)
            {
                string key = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
                // Hashtable.Add throws if two child conditions share the same type key and title.
                addTypes.Add(key, true);
            }
            // The caller passes this table on to AllowInheritance and InheritCondition, which read
            // it and add to it.
            return addTypes;
        }

        /// <summary>
        /// This method takes the next child type in the list, finds
        /// its type (Building, Planning, or Project) and copies the condition
        /// to the current application
        /// </summary>
        public Result InheritCondition(string sKey, ref Hashtable addTypes)
        {
            // Copies one tagged parent condition into a new planning condition on the child and
            // saves it. It returns NoDataFound for an unknown tag, and the load failure when the
            // source cannot be read.
            Result result = Result.Success;
            // Query parent for the next Planning Condition
            string sStrippedType = sKey.Substring(sKey.Length - 4);
            // The key is split exactly as in AllowInheritance. For "88PROJ", the tag is "PROJ" and
            // the key is 88.
            int iConditionKey = int.Parse(sKey.Substring(0, sKey.Length - 4));

            IPlanningCondition nCondition;
            // The copy is always a Planning condition owned by the child, whichever family the
            // source belongs to.
            nCondition = (IPlanningCondition)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", null, this.UserInfo);
            nCondition.PlanningApplication.PlanningApplicationKey = this.ChildApplication.PlanningApplicationKey;
            // The status date comes from the server clock, and the status author is fixed to
            // "Inherited".
            nCondition.StatusDate = Welririx.Core.ServerApplication.GetDateNow();
            nCondition.StatusBy = "Inherited";

            // Load next planning condition number
            string strSQL = "SELECT MAX(plancondno)";
            // The query reads the highest condition number already used on the child application.
            strSQL += " FROM cdr_planning.planplcond";
            strSQL += " where applankey =" +this.ChildApplication.PlanningApplicationKey;

            Welririx.Core.Data.DBParameterCollection oDBParameters = null;
            System.Data.DataSet dsProcessed = null;
            // Runs with no parameters, because the child key is written into the SQL text. The
            // result is overwritten by the source load in each tagged branch.
            result = Welririx.Core.DataServices.ExecSQL(this.GetProvider(), strSQL, oDBParameters, out dsProcessed);

            int iMaxPlanCondNo = this.GetProvider().GetInt(dsProcessed.Tables[0].Rows[0][0]);
            // The new condition takes the next number. For example, if the child's highest number
            // is 5, the copy gets 6.
            iMaxPlanCondNo++;

            nCondition.PlanningConditionNumber = iMaxPlanCondNo;

            // Each branch loads the source by key and then copies its fields onto the new
            // condition one by one.
            if (sStrippedType == "BLDG")
            {
                Welririx.CDR.Building.IPlanningCondition bCondition;
                bCondition = (Welririx.CDR.Building.IPlanningCondition)Welririx.Core.ServerApplication.NewComponent( "Welririx.CDR.Building.PlanningCondition", null, this.UserInfo );
                bCondition.PlanningConditionKey = iConditionKey;
                result = bCondition.Load();
                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    // All three auto-status formula handler keys are copied, whatever the source
                    // family.
                    nCondition.PlanningAutoStatusFormula.HandlerKey = bCondition.PlanningAutoStatusFormula.HandlerKey;
                    nCondition.BuildingAutoStatusFormula.HandlerKey = bCondition.BuildingAutoStatusFormula.HandlerKey;
                    nCondition.ProjectAutoStatusFormula.HandlerKey = bCondition.ProjectAutoStatusFormula.HandlerKey;
                    nCondition.InheritanceRule.PlanningConditionInheritanceRuleKey = bCondition.InheritanceRule.PlanningConditionInheritanceRuleKey;
                    nCondition.MilestoneRule.PlanningConditionMilestoneRuleKey = bCondition.MilestoneRule.PlanningConditionMilestoneRuleKey;
                    nCondition.MilestoneDate = bCondition.MilestoneDate;
                    nCondition.OriginCDRType = bCondition.OriginCDRType;
                    nCondition.OriginApplicationKey = bCondition.OriginApplicationKey;
                    nCondition.Status.PlanningConditionStatusKey = bCondition.Status.PlanningConditionStatusKey;
                    nCondition.ConditionText = bCondition.ConditionText;
                    nCondition.ConditionTitle = bCondition.ConditionTitle;
                    nCondition.Department.Code = bCondition.Department.Code;
                    nCondition.EffectiveDate = bCondition.EffectiveDate;
                    nCondition.ExpireDate = bCondition.ExpireDate;
                    nCondition.HasConditionTextChanged = bCondition.HasConditionTextChanged;
                    nCondition.ConditionType = bCondition.ConditionType;
                    nCondition.PlanningConditionType.PlanningConditionTypeKey = bCondition.PlanningConditionType.PlanningConditionTypeKey;
                    // The parent type and key record where the copy came from: the source's family
                    // and the key of its own application.
                    nCondition.ParentCDRType = CDRProductFamily.Building;
                    nCondition.ParentApplicationKey = bCondition.BuildingApplication.BuildingApplicationKey;

                    int iKeyType = bCondition.PlanningConditionType.PlanningConditionTypeKey;
                    string strKey = iKeyType.ToString() + bCondition.ConditionTitle;
                    // Adds the new type and title to the shared table, so the calling loop will
                    // not copy this pair again.
                    addTypes.Add(strKey, true);
                }
            }
            else if (sStrippedType == "PLAN")
            {
                Planning.IPlanningCondition pCondition;
                pCondition = (Planning.IPlanningCondition)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", null, this.UserInfo);
                pCondition.PlanningConditionKey = iConditionKey;
                result = pCondition.Load();
                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    nCondition.PlanningAutoStatusFormula.HandlerKey = pCondition.PlanningAutoStatusFormula.HandlerKey;
                    nCondition.BuildingAutoStatusFormula.HandlerKey = pCondition.BuildingAutoStatusFormula.HandlerKey;
                    nCondition.ProjectAutoStatusFormula.HandlerKey = pCondition.ProjectAutoStatusFormula.HandlerKey;
                    nCondition.InheritanceRule.PlanningConditionInheritanceRuleKey = pCondition.InheritanceRule.PlanningConditionInheritanceRuleKey;
                    nCondition.MilestoneRule.PlanningConditionMilestoneRuleKey = pCondition.MilestoneRule.PlanningConditionMilestoneRuleKey;
                    nCondition.MilestoneDate = pCondition.MilestoneDate;
                    nCondition.OriginCDRType = pCondition.OriginCDRType;
                    nCondition.OriginApplicationKey = pCondition.OriginApplicationKey;
                    nCondition.Status.PlanningConditionStatusKey = pCondition.Status.PlanningConditionStatusKey;
                    nCondition.ConditionText = pCondition.ConditionText;
                    nCondition.ConditionTitle = pCondition.ConditionTitle;
                    nCondition.Department.Code = pCondition.Department.Code;
                    nCondition.EffectiveDate = pCondition.EffectiveDate;
                    nCondition.ExpireDate = pCondition.ExpireDate;
                    nCondition.HasConditionTextChanged = pCondition.HasConditionTextChanged;
                    nCondition.ConditionType = pCondition.ConditionType;
                    nCondition.PlanningConditionType.PlanningConditionTypeKey = pCondition.PlanningConditionType.PlanningConditionTypeKey;
                    // A source from the Planning component is marked with the LandManagement
                    // family.
                    nCondition.ParentCDRType = CDRProductFamily.LandManagement;
                    nCondition.ParentApplicationKey = pCondition.PlanningApplication.PlanningApplicationKey;

                    int iKeyType = pCondition.PlanningConditionType.PlanningConditionTypeKey;
                    string strKey = iKeyType.ToString() + pCondition.ConditionTitle;
                    addTypes.Add(strKey, true);
                }
            }
            else if (sStrippedType == "PROJ")
            {
                BPAProject.IPlanningCondition prCondition;
                prCondition = (BPAProject.IPlanningCondition)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", null, this.UserInfo);
                prCondition.PlanningConditionKey = iConditionKey;
                result = prCondition.Load();
                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    nCondition.PlanningAutoStatusFormula.HandlerKey = prCondition.PlanningAutoStatusFormula.HandlerKey;
                    nCondition.BuildingAutoStatusFormula.HandlerKey = prCondition.BuildingAutoStatusFormula.HandlerKey;
                    nCondition.ProjectAutoStatusFormula.HandlerKey = prCondition.ProjectAutoStatusFormula.HandlerKey;
                    nCondition.InheritanceRule.PlanningConditionInheritanceRuleKey = prCondition.InheritanceRule.PlanningConditionInheritanceRuleKey;
                    nCondition.MilestoneRule.PlanningConditionMilestoneRuleKey = prCondition.MilestoneRule.PlanningConditionMilestoneRuleKey;
                    nCondition.MilestoneDate = prCondition.MilestoneDate;
                    nCondition.OriginCDRType = prCondition.OriginCDRType;
                    nCondition.OriginApplicationKey = prCondition.OriginApplicationKey;
                    nCondition.Status.PlanningConditionStatusKey = prCondition.Status.PlanningConditionStatusKey;
                    nCondition.ConditionText = prCondition.ConditionText;
                    nCondition.ConditionTitle = prCondition.ConditionTitle;
                    nCondition.Department.Code = prCondition.Department.Code;
                    nCondition.EffectiveDate = prCondition.EffectiveDate;
                    nCondition.ExpireDate = prCondition.ExpireDate;
                    nCondition.HasConditionTextChanged = prCondition.HasConditionTextChanged;
                    nCondition.ConditionType = prCondition.ConditionType;
                    nCondition.PlanningConditionType.PlanningConditionTypeKey = prCondition.PlanningConditionType.PlanningConditionTypeKey;
                    // A source from the Project component is marked with the Project family and
                    // its project application key.
                    nCondition.ParentCDRType = CDRProductFamily.Project;
                    nCondition.ParentApplicationKey = prCondition.ProjectApplication.ProjectApplicationKey;

                    // Builds the same "type key + title" string in one expression, for the same
                    // purpose as the other branches.
                    string strKey = prCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + prCondition.ConditionTitle;
                    addTypes.Add(strKey, true);
                }
            }
            else
                result = Result.NoDataFound;

            // The new condition is saved only when the source loaded with data. An unknown tag has
            // already set NoDataFound, so nothing is written.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                // The new condition is saved in its own named transaction. The commit or rollback
                // outcome is not added to result, so the return value reflects only the begin and
                // the Add.
                result += nCondition.BeginTransaction("AddingPlanningCondition");
                result += nCondition.Add();
                if (result.IsSuccess)
                    nCondition.CommitTransaction("AddingPlanningCondition");
                else
                    nCondition.RollBackTransaction("AddingPlanningCondition");
            }

            return result;
        }





        /// <summary>
        /// This method deletes all inherited planning conditions of the child from the parent
        /// </summary>
        public Result DeleteInheritedPlanningConditions()
        {
            // Removes from the child every condition inherited through this link, inside a
            // transaction on this object.
            Result result = Result.Success;
            Hashtable types = new Hashtable();
            Hashtable processedApplications = new Hashtable();
            // Reloads this relationship by its key. If that fails, the load failure is returned
            // and nothing else runs.
            result = this.LoadByKey();
            if ( result.IsSuccess )
            {
                result = this.BeginTransaction("DeleteInheritedPlanConds");
                if (result.IsSuccess)
                {
                    try
                    {
                        // The flag is true here and false in GetInheritedPlanningConditionCount.
                        // The parent fills types, and processedApplications is also passed by
                        // reference.
                        result += this.ParentApplication.FindAllPlanningConditionTypes(ref types, ref processedApplications, true);
                        if (result.IsSuccess)
                            result += this.ChildApplication.DeleteInheritedPlanningConditions(types,
                                Welririx.CDR.CDRProductFamily.LandManagement, this.ParentApplication.PlanningApplicationKey);
                        if (result.IsSuccess)
                        {
                            // On success the commit outcome replaces the accumulated result.
                            result = this.CommitTransaction("DeleteInheritedPlanConds");
                        }
                        else
                        {
                            result += this.RollBackTransaction("DeleteInheritedPlanConds");
                        }
                    }
                    catch (Exception e)
                    {
                        // The fatal result with code 3974996 replaces whatever was accumulated,
                        // and the rollback outcome is then appended to it.
                        result = new Result( 3974996,ResultSeverity.Fatal, e.Message, e);
                        result += this.RollBackTransaction("DeleteInheritedPlanConds");
                    }
                }
            }
            return result;
        }




        /// <summary>
        /// This method gets an inherited planning condition count of the child
        /// </summary>
        public int GetInheritedPlanningConditionCount()
        {
            // The count stays 0 when the reload or the parent's search fails. Only the number is
            // returned, so those failures are not reported.
            int targetConditionsCount = 0;
            Result result = Result.Success;
            Hashtable sourceConditions = new Hashtable();
            Hashtable processedApplications = new Hashtable();
            result = this.LoadByKey();
            if ( result.IsSuccess )
            {
                // The table processedApplications, filled by the parent's search, is handed to the
                // child's count by reference below.
                result += this.ParentApplication.FindAllPlanningConditionTypes(ref sourceConditions, ref processedApplications, false);
                if (result.IsSuccess)
                    result += this.ChildApplication.GetInheritedPlanningConditionCount(sourceConditions,
                        ref processedApplications, ref targetConditionsCount);
            }
            // The count is filled through the ref argument of the child's
            // GetInheritedPlanningConditionCount.
            return targetConditionsCount;
        }



        /// <summary>
        /// This method updates a single record  of type PlanningConditionParentChildRelationship
        /// in the appropriate linking table under CDR_PLANNING, depending on the parent type
        /// and the child type. The record to be updates is specified by key.
        /// </summary>
        public override Result Update()
        {
            // Update changes only the link record through UpdateInternal. It never adds or removes
            // inherited conditions.
            Result result = Result.Success;

            result = this.BeginTransaction("UpdateParentChildRltn");
            if ( result.IsSuccess )
            {
                try
                {
                    // UpdateInternal's result replaces the begin result and decides between commit
                    // and rollback.
                    result = this.UpdateInternal();

                    if ( result.IsSuccess )
                    {
                        result = this.CommitTransaction("UpdateParentChildRltn");
                    }
                    else
                    {
                        result += this.RollBackTransaction("UpdateParentChildRltn");
                    }
                }
                catch (Exception e)
                {
                    // As in Add, the rollback comes first and a fatal result with code 2032 is
                    // then appended.
                    result += this.RollBackTransaction("UpdateParentChildRltn");
                    result += new Result(2032, ResultSeverity.Fatal, e);
                }
            }
            return result;
        }

        /// <summary>
        /// This method deletes a single record  from the relationship table
        /// in the appropriate linking table under CDR_PLANNING, depending on the parent type
        /// and the child type. The record to be deleted is specified by key.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            // The record is loaded first, so that ParentApplication and ChildApplication are
            // available for the condition cleanup below.
            result = this.LoadByKey();
            
            if (result.IsSuccess)
            {
                // DeleteInheritedPlanningConditions reloads the record and opens its own
                // "DeleteInheritedPlanConds" transaction while this one is still open.
                result = this.BeginTransaction("DeleteParentChildRltn");
                if (result.IsSuccess)
                {
                    try
                    {
                        //must delete applied planning conditions first
                        if (result.IsSuccess)
                            result += this.DeleteInheritedPlanningConditions();

                        // The link row is removed only after the inherited conditions are gone. A
                        // failure at either step rolls this transaction back.
                        if (result.IsSuccess)
                        {
                            // remove record from the relationship table
                            result = this.DeleteInternal();
                        }
                        if (result.IsSuccess)
                        {                          
                            // The commit outcome becomes the returned result.
                            result = this.CommitTransaction("DeleteParentChildRltn");
                        }                        
                        else
                        {
                            result += this.RollBackTransaction("DeleteParentChildRltn");
                        }
                    }
                    catch (Exception e)
                    {
                        // Code 3974999 marks an exception during delete. The message and the
                        // exception are kept, and the rollback outcome is appended.
                        result = new Result( 3974999, ResultSeverity.Fatal, e.Message, e);
                        result += this.RollBackTransaction("DeleteParentChildRltn");
                    }
                }
            }
            return result;
        }
        #endregion CRUD Methods
        
    }// end ParentChildRelationship

}
