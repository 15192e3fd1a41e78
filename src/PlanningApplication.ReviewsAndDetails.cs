/*
 * Creates and inspects the reviews, application details, supervisor approvals and inspections that
 * belong to a planning application. The add methods load a list of configured types from the
 * application type, run each type's add-on condition handler through
 * ServerApplication.InvokeSpecificEvent, and create a child component for each type that passes.
 * Each new review goes through GetAssignedReviewer, which gets an assignment group name from a
 * handler, reads a review or application property to get an assignment area, and looks up the
 * reviewer. GetNextReviewTypeNumber then numbers the review, and earlier reviews of the same type
 * lose their relevant flag before the new review is added. The CheckReviewStatus overloads count
 * reviews by result code, type code and relevance, and the widest one also writes Failed or Passed
 * rows into a caller's DataTable. Results come back as Result objects, and the looping add and
 * delete methods stop at the first failure.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using System.Xml.Xsl;
using System.IO;


namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Represents a planning application business object.
    /// </summary>
    public partial class PlanningApplication : PlanningApplicationBase, IPlanningApplication
    {
        /// <summary>
        /// Scans every review now in this.Reviews, keeps the highest ReviewTypeNumber among those
        /// with the given type key, and returns that value plus one. Example: reviews of the type
        /// numbered 1 and 3 give 4, and no review of the type gives 1. The method always returns
        /// Success. The number depends only on what is in the collection, so two calls made before
        /// the first review is added return the same number.
        /// </summary>
        public Result GetNextReviewTypeNumber(int nReviewTypeKey, out int nNextReviewTypeNumber)
        {
            Result oResult = Result.Success;
            nNextReviewTypeNumber = 0;
            foreach (IReview oReview in this.Reviews)
            {
                // Numbers of 0 or below never beat the starting 0, so they count as no review.
                if (oReview.ReviewType.ReviewTypeKey == nReviewTypeKey && oReview.ReviewTypeNumber > nNextReviewTypeNumber)
                {
                    nNextReviewTypeNumber = oReview.ReviewTypeNumber;
                }
            }

            // This step runs even when nothing matched, so the lowest number handed out is 1.
            nNextReviewTypeNumber++;
            return oResult;
        }

        /// <summary>
        /// Loads the process state with the given code for this application's type, then creates
        /// one review for each review type configured for that state whose add-on condition holds.
        /// A null or empty code skips the load but leaves oResult as Success, so the key test below
        /// decides whether anything is added. The method returns the last Result it assigned, and a
        /// failed Reviews.Add ends the loop.
        /// </summary>
        public Result AddProcessStateReviews(string sProcessState)
        {
            Result oResult = Result.Success;
            IApplicationProcessState oApplicationProcessState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationProcessState", null, this.UserInfo);
            if ((sProcessState != null) && (sProcessState.Length > 0) && (oApplicationProcessState != null))
            {
                oApplicationProcessState.Code = sProcessState;
                oApplicationProcessState.ApplicationType = this.ApplicationType;
                oResult = oApplicationProcessState.LoadByID();
            }
            // Besides IsSuccess, a NoDataFound code is rejected by comparing codes, and a process
            // state key of 1 or less adds nothing, which also covers a state that was never
            // loaded.
            if ((oResult.IsSuccess) && (oResult.Code != Result.NoDataFound.Code) && (oApplicationProcessState.ProcessStateKey > 1))
            {
                ComponentList oColProcessStateReviewTypes = null;
                // Reviews added here are not checked against their type's effective or expiry
                // dates, unlike in AddReview.
                oResult = this.ApplicationType.GetProcessStateReviewTypes(oApplicationProcessState.ProcessStateKey, out oColProcessStateReviewTypes);
                if ((oResult.IsSuccess) && (oColProcessStateReviewTypes != null))
                {
                    // Each list entry is a DictionaryEntry whose Value is the review type, and
                    // that value replaces the component created just before it.
                    foreach (object obj in oColProcessStateReviewTypes)
                    {
                        IReviewType oReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Planning.ReviewType", null, this.UserInfo);
                        DictionaryEntry de = (DictionaryEntry)obj;
                        if ((oReviewType != null) && (oReviewType != null))
                        {
                            oReviewType = (IReviewType)de.Value;
                            // The review is added by default. Only a handler key above 1 runs the
                            // condition, and only a bool result can switch the review off. A
                            // failed handler or a result of another type keeps the default, and
                            // oResult holds the handler's outcome until the reviewer lookup
                            // overwrites it.
                            bool bAddReview = true;

                            // Construct OH process state rule for adding reviews
                            if (oReviewType.AddOnConditionFormula.HandlerKey > 1)
                            {
                                Object result = null;
                                oResult = ServerApplication.InvokeSpecificEvent(oReviewType.AddOnConditionFormula.HandlerKey, this.UserInfo, out result, this);
                                if (oResult.IsSuccess && result != null && result.GetType() == typeof(bool))
                                {
                                    bAddReview = (bool)result;
                                }
                            }
                            if (bAddReview)
                            {
                                // Every generated review starts as computer-generated, unassigned,
                                // incomplete, not started and relevant, and takes its department
                                // from the review type.
                                IReview oReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Planning.Review", null, this.UserInfo);
                                if (oReview != null)
                                {
                                    oReview.PlanningApplication = this;
                                    oReview.ReviewType = oReviewType;
                                    oReview.IsComputerGenerated = true;
                                    oReview.IsAssigned = false;
                                    oReview.IsComplete = false;
                                    oReview.IsGeneratedBasedOnResult = false;
                                    oReview.IsRelevantReview = true;
                                    oReview.IsReviewStarted = false;
                                    oReview.Department = oReviewType.Department;

                                    //logic to auto-assign the reviewer
                                    IEmployee oEmployee = null;
                                    // A failed or empty reviewer lookup does not stop the review.
                                    // It stays unassigned, it is still numbered and added, and
                                    // oResult is overwritten by the next call.
                                    oResult = GetAssignedReviewer(oReview, out oEmployee);
                                    if ((oResult.IsSuccess) && (oEmployee != null))
                                    {
                                        oReview.AssignedTo = oEmployee;
                                        oReview.IsAssigned = true;
                                    }

                                    // For the automatically generated review, the review number should be the next number from this application
                                    int nNextReviewTypeNumber = 0;
                                    // The number is taken before this review joins Reviews, so it
                                    // is one more than the current highest for the type.
                                    // GetNextReviewTypeNumber always succeeds, so the relevance
                                    // reset always runs.
                                    oResult = GetNextReviewTypeNumber(oReview.ReviewType.ReviewTypeKey, out nNextReviewTypeNumber);
                                    oReview.ReviewTypeNumber = nNextReviewTypeNumber;
                                    if (oResult.IsSuccess)
                                    {
                                        // Make last review unrelevant (requirement) when the new relevant review is processed
                                        foreach (IReview oPreviousReview in this.Reviews)
                                        {
                                            // After this reset the new review is the only relevant
                                            // one of its type once added. The relevant-only
                                            // filters in CheckReviewStatus rely on this.
                                            if (oPreviousReview.ReviewType.ReviewTypeKey == oReview.ReviewType.ReviewTypeKey &&
                                                oPreviousReview.IsRelevantReview)
                                            {
                                                oPreviousReview.IsRelevantReview = false;
                                            }
                                        }
                                    }
                                    // Only this add result decides whether the loop goes on,
                                    // because earlier failures in the iteration have already been
                                    // overwritten.
                                    oResult = Reviews.Add(oReview);
                                    if (!oResult.IsSuccess)
                                    {
                                        // something failed, just exit
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Adds one review for the review type with the given code, but only if that type loads and
        /// is within its effective window. The defaults, reviewer assignment, numbering and
        /// relevance reset match AddProcessStateReviews, but no add-on condition is checked. A type
        /// that is not found or is outside its window adds nothing and returns the load result.
        /// </summary>
        public Result AddReview(string sReviewType)
        {
            Result oResult = Result.Success;
            IReviewType oReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Planning.ReviewType", null, this.UserInfo);
            if (oReviewType != null)
            {
                oReviewType.Code = sReviewType;
                oReviewType.ApplicationType = this.ApplicationType;
                oResult = oReviewType.LoadByID();
            }
            // The extra null check matters because oResult stays Success when the component could
            // not be created.
            if ((oResult.IsSuccess) && (oResult.Code != Result.NoDataFound.Code) && (oReviewType != null))
            {
                // A year of 1 or less (DateTime.MinValue) counts as no date. The type qualifies if
                // it has no effective date, or if its effective date is before now and its expiry
                // date is either absent or after now. Example: effective last month and expiring
                // next month qualifies, while effective tomorrow does not. An effective date
                // exactly equal to now also fails the strict comparison.
                DateTime dtEffectiveDate = oReviewType.EffectiveDate;

                //Insert only review types which are not effective or which are effective and inside the range
                if ((dtEffectiveDate.Year <= 1) ||
                    (oReviewType.EffectiveDate < ServerApplication.GetDateNow() && (oReviewType.ExpireDate.Year <= 1 ||
                    oReviewType.ExpireDate > ServerApplication.GetDateNow())))
                {
                    // The review gets the same starting flags and department as those created in
                    // AddProcessStateReviews.
                    IReview oReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Planning.Review", null, this.UserInfo);
                    if (oReview != null)
                    {
                        oReview.PlanningApplication = this;
                        oReview.ReviewType = oReviewType;
                        oReview.IsComputerGenerated = true;
                        oReview.IsAssigned = false;
                        oReview.IsComplete = false;
                        oReview.IsGeneratedBasedOnResult = false;
                        oReview.IsRelevantReview = true;
                        oReview.IsReviewStarted = false;
                        oReview.Department = oReviewType.Department;

                        //logic to auto-assign the reviewer
                        IEmployee oEmployee = null;
                        // A reviewer lookup error does not stop the add. Its result is overwritten
                        // by the numbering call below.
                        oResult = GetAssignedReviewer(oReview, out oEmployee);
                        if ((oResult.IsSuccess) && (oEmployee != null))
                        {
                            oReview.AssignedTo = oEmployee;
                            oReview.IsAssigned = true;
                        }

                        // For the automatically generated review, the review number should be the next number from this application
                        int nNextReviewTypeNumber = 0;
                        // The review is numbered before it joins Reviews, so the scan cannot count
                        // it.
                        oResult = GetNextReviewTypeNumber(oReview.ReviewType.ReviewTypeKey, out nNextReviewTypeNumber);
                        oReview.ReviewTypeNumber = nNextReviewTypeNumber;
                        if (oResult.IsSuccess)
                        {
                            // Make last review unrelevant (requirement) when the new relevant review is processed
                            foreach (IReview oPreviousReview in this.Reviews)
                            {
                                if (oPreviousReview.ReviewType.ReviewTypeKey == oReview.ReviewType.ReviewTypeKey &&
                                    oPreviousReview.IsRelevantReview)
                                {
                                    oPreviousReview.IsRelevantReview = false;
                                }
                            }
                        }
                        // The caller receives only this add result. An earlier reviewer lookup
                        // failure is not reported.
                        oResult = Reviews.Add(oReview);
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Finds a reviewer through a chain of lookups. The review type's formula gives an
        /// assignment group name, the group gives an object model and a property path, that
        /// property gives an assignment area, and a PlanningReviewAssignment keyed by application
        /// type, review type, group and area gives the reviewer. oReviewer stays null whenever a
        /// step finds nothing. An effective reviewer is returned, while an expired one is not
        /// returned and a log entry is added to the review instead. Any exception in the chain
        /// becomes an error Result with a null reviewer.
        /// </summary>
        public Result GetAssignedReviewer(IReview oReview, out IEmployee oReviewer)
        {
            Result oResult = Result.Success;
            oReviewer = null;
            try
            {
                // If the group name is empty or only whitespace (no handler, a failed handler, or
                // a non-string result), the lookup ends with Success and no reviewer.
                string sAssignmentGroup = GetAssignmentGroup(oReview.ReviewType);
                if (sAssignmentGroup.Trim() != "")
                {
                    IPlanningReviewAssignmentGroup oReviewAssignmentGroup = (IPlanningReviewAssignmentGroup)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningReviewAssignmentGroup", null, this.UserInfo);
                    if (oReviewAssignmentGroup != null)
                    {
                        oReviewAssignmentGroup.AssignmentGroup = sAssignmentGroup;
                        oResult = oReviewAssignmentGroup.LoadByID();
                        // A group that is not found ends the lookup, and the NoDataFound result is
                        // returned to the caller.
                        if (oResult.IsSuccess && !oResult.IsNoDataFound)
                        {
                            string sObjectModel = oReviewAssignmentGroup.ObjectModel;
                            string sProperty = oReviewAssignmentGroup.Property;

                            // The property is read only when IsTypeMatched accepts the group's
                            // object model.
                            if (IsTypeMatched(sObjectModel))
                            {
                                string sReview = "Reviews.";
                                string sAssignmentArea = "";
                                Object oTemp;
                                // A path containing "Reviews." is read from the review after its
                                // first eight characters are swapped for "Review.". For example,
                                // "Reviews.Department" becomes "Review.Department". Any other path
                                // is read from this application through GetProperty.
                                if (sProperty.IndexOf(sReview) > -1)
                                {
                                    sProperty = sProperty.Substring(sReview.Length, sProperty.Length - sReview.Length);
                                    string sProp = "Review." + sProperty;
                                    oTemp = oReview.GetProperty(sProp);
                                    if (oTemp != null)
                                    {
                                        // For the ReviewType property, the area is the type code
                                        // only when the property's text equals the application
                                        // type key, the type code and the type description joined
                                        // by single spaces, such as "5 BLD Building". Otherwise
                                        // the area stays empty, and the assignment lookup still
                                        // runs with that empty area.
                                        if (sProperty == "ReviewType")
                                        {
                                            if (oTemp.ToString() == oReview.PlanningApplication.ApplicationType.ApplicationTypeKey + " " + oReview.ReviewType.Code + " " + oReview.ReviewType.Description)
                                                sAssignmentArea = oReview.ReviewType.Code;
                                        }
                                        else
                                        {
                                            sAssignmentArea = oTemp.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    oTemp = GetProperty(sProperty);
                                    sAssignmentArea = oTemp.ToString();
                                }
                                // The assignment lookup runs only when a property value was
                                // obtained, and all four key parts must be set before LoadByID.
                                if (oTemp != null)
                                {
                                    IPlanningReviewAssignment oPlanningReviewAssignment = (IPlanningReviewAssignment)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningReviewAssignment", null, this.UserInfo);
                                    if (oPlanningReviewAssignment != null)
                                    {
                                        oPlanningReviewAssignment.PlanningType = this.ApplicationType;
                                        oPlanningReviewAssignment.ReviewType = oReview.ReviewType;
                                        oPlanningReviewAssignment.AssignmentGroup = oReviewAssignmentGroup;
                                        oPlanningReviewAssignment.AssignmentArea = sAssignmentArea;
                                        oResult = oPlanningReviewAssignment.LoadByID();
                                        if (oResult.IsSuccess && !oResult.IsNoDataFound)
                                        {
                                            //if the employee found in the assignment is expired, an error should be displayed
                                            if (oPlanningReviewAssignment.Reviewer.IsEffective)
                                            {
                                                oReviewer = oPlanningReviewAssignment.Reviewer;
                                            }
                                            else
                                            {
                                                // The Planning template setup supplies the log type
                                                // to use when auto-assignment fails. It is loaded
                                                // even though it is used only to choose that code.
                                                ITemplateSetup oPlanTemplate = ServerApplication.NewComponent<ITemplateSetup>();
                                                oPlanTemplate.CDRProductFamily = CDRProductFamily.Planning;
                                                Result oTemplateResult = oPlanTemplate.LoadByKey();
                                                // This flag is set on the review before the log
                                                // entry is added to the review's Log collection.
                                                oReview.ProcessCollectionsRecursively = true;
                                                //logging error into planning log
                                                ILog oLog = ServerApplication.NewComponent<ILog>();
                                                oLog.PlanningApplication.PlanningApplicationKey = this.PlanningApplicationKey;
                                                oLog.StartDateTime = ServerApplication.GetDateNow();
                                                oLog.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                                                oLog.Comments = LoadLocalString("AutoAssignedReviewerExpiredLog");
                                                // The fallback code "IRAAsnFail" is used when no
                                                // template is found or the template's log type code
                                                // is blank.
                                                if (oTemplateResult.IsNoDataFound || oPlanTemplate.PlanIRAutoAssignFailedLogType.Code.Trim() == "")
                                                {
                                                    oLog.LogType.Code = "IRAAsnFail";
                                                }
                                                else
                                                {
                                                    oLog.LogType.Code = oPlanTemplate.PlanIRAutoAssignFailedLogType.Code;
                                                }
                                                // The += combines the log add result with the
                                                // assignment load result. oReviewer stays null, so
                                                // callers leave the review unassigned.
                                                oResult += oReview.Log.Add(oLog);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the handler, property reads or loads ends up here. The caller
                // gets an error Result and a null reviewer, and the review is still added as
                // unassigned.
                oResult = new Result(3487998, ResultSeverity.Error, "Assignment group formula error");
            }
            return oResult;
        }

        /// <summary>
        /// Runs the review type's assignment group formula handler when its key is above 1. The
        /// handler's result is returned only if it is a string; in every other case, including a
        /// failed call, an empty string is returned and nothing is reported.
        /// </summary>
        private string GetAssignmentGroup(IReviewType oReviewType)
        {
            string sAssignmentGroupFormulaName = "";
            int nHandlerKey = oReviewType.AssignmentGroupFormula.HandlerKey;
            if (nHandlerKey > 1)
            {
                Object result = null;
                Result oResult = ServerApplication.InvokeSpecificEvent(nHandlerKey, this.UserInfo, out result, this);
                if (oResult.IsSuccess && result != null && result.GetType() == typeof(String))
                {
                    sAssignmentGroupFormulaName = result.ToString();
                }
            }
            return sAssignmentGroupFormulaName;
        }

        /// <summary>
        /// Counts relevant reviews whose result code matches sReviewResult, ignoring case. If
        /// sReviewType is non-empty, the review's type code must also match it, again ignoring
        /// case. Passing a single space counts relevant reviews whose result code is exactly one
        /// space. Example: "appr" matches the code "APPR". An empty sReviewType applies no type
        /// filter.
        /// </summary>
        public int CheckReviewStatus(string sReviewResult, string sReviewType)
        {
            int nState = 0;
            Result oResult = Result.Success;
            if (this.Reviews != null)
            {
                foreach (IReview oReview in this.Reviews)
                {
                    if (((oReview.ReviewResult.Code.CompareTo(" ") != 0) && (oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())) || (sReviewResult.CompareTo(" ") == 0 && ((oReview.ReviewResult.Code.CompareTo(" ") == 0))))
                    {
                        if (oReview.IsRelevantReview)
                        {
                            if (sReviewType.Length == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
                            {
                                nState++;
                            }
                        }

                    }
                }
            }
            return nState;
        }


        /// <summary>
        /// Checks the app status.
        /// </summary>
        /// <param name="sReviewResult">The review result.</param>
        /// <param name="sReviewType">Type of the review.</param>
        /// <param name="bCheckRelevantOnly">if set to <c>true</c> [b check relevant only].</param>
        /// <returns></returns>
        public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly)
        {
            // The mode depends on which filter is supplied. If the result is neither empty nor a
            // single space, the method counts reviews with that result code, narrowed by type when
            // one is given. Otherwise, if a type is given, it counts reviews of that type whose
            // result code is exactly one space. Otherwise it counts reviews with a one-space
            // result code, and also every review whose type code is empty or a single space.
            int nState = 0;
            Result oResult = Result.Success;
            if (this.Reviews != null)
            {
                if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
                {
                    foreach (IReview oReview in this.Reviews)
                    {
                        // A review result code of exactly one space never matches here, even if
                        // sReviewResult is a single space, which cannot reach this point anyway.
                        if (((oReview.ReviewResult.Code.CompareTo(" ") != 0) && (oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())))
                        {
                            if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
                            {
                                if (sReviewType.Length == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
                                {
                                    nState++;
                                }
                            }
                        }
                    }
                }
                else if (sReviewType.Length > 0 && sReviewType.CompareTo(" ") != 0)
                {
                    foreach (IReview oReview in this.Reviews)
                    {
                        // In this mode the type filter is required and the result filter is fixed
                        // to a one-space code. An empty review result code does not count as blank
                        // here.
                        if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
                        {
                            if (sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper() && oReview.ReviewResult.Code.CompareTo(" ") == 0)
                            {
                                nState++;
                            }

                        }
                    }
                }
                else
                {
                    foreach (IReview oReview in this.Reviews)
                    {
                        // The relevant-only filter applies only to the blank-result test. A review
                        // whose type code is empty or a single space is counted whether or not it
                        // is relevant or has a result.
                        if ((oReview.ReviewResult.Code.CompareTo(" ") == 0 && (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))) ||
                            oReview.ReviewType.Code.Length == 0 || oReview.ReviewType.Code.CompareTo(" ") == 0)
                        {
                            nState++;
                        }
                    }
                }
            }
            return nState;
        }


        public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            // Uses "1" as the status check key written into rows and used in the duplicate search.
            return CheckReviewStatus("1", sReviewResult, sReviewType, bCheckRelevantOnly, ref dtStatus);
        }

        public int CheckReviewStatus(string StatusCheckKey, string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            // Uses bShowAll = false, so only matching reviews produce rows.
            return CheckReviewStatus(false, StatusCheckKey, sReviewResult, sReviewType, bCheckRelevantOnly, ref dtStatus);
        }

        /// <summary>
        /// Tests each review against three conditions: result, type and relevance. A review that
        /// meets all three is counted and written to dtStatus as a "Failed" row. When bShowAll is
        /// set, a review that matches only the type is written as a "Passed" row and is not
        /// counted. Here "blank" means empty or a single space, for both the filters and the
        /// reviews' own codes. Rows are added by position, so dtStatus must already have columns in
        /// the order of the arrays below.
        /// </summary>
        public int CheckReviewStatus(bool bShowAll, string nStatusCheckKey, string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            int nState = 0;
            Result oResult = Result.Success;
            string sItemTypeKey = "Review";
            string sItemType = "";
            string sResultCode = "";

            if (this.Reviews != null)
            {
                foreach (IReview oReview in this.Reviews)
                {
                    bool getResult = false;
                    bool getType = false;
                    bool getRelevant = false;
                    // A non-blank filter needs an exact match ignoring case. A blank filter
                    // matches reviews with no result code.
                    if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
                    {
                        if ((oReview.ReviewResult.Code.Length > 0) && (oReview.ReviewResult.Code.CompareTo(" ") != 0) && (oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper()))
                        {
                            getResult = true;
                        }
                    }
                    else
                    {
                        if (oReview.ReviewResult.Code.Length == 0 || oReview.ReviewResult.Code.CompareTo(" ") == 0)
                        {
                            getResult = true;
                        }
                    }

                    // A blank type filter accepts every review type.
                    if (sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
                    {
                        getType = true;
                    }

                    if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
                    {
                        getRelevant = true;
                    }

                    // The row shows the review type's description and its result code, or the
                    // localized "NoResult" text when the review has no result.
                    sItemType = oReview.ReviewType.Description;
                    sResultCode = "No result code";
                    // If the localized string cannot be loaded, the review is skipped entirely: it
                    // is neither counted nor written to the table.
                    oResult = LoadLocalString(ref sResultCode, "NoResult");
                    if (oResult.IsSuccess)
                    {
                        if ((oReview.ReviewResult.Code.Length > 0) && (oReview.ReviewResult.Code.CompareTo(" ") != 0))
                        {
                            sResultCode = oReview.ReviewResult.Code;
                        }

                        if (getType && getResult != false && getRelevant != false)
                        {
                            nState++;
                            // Single quotes in the key are doubled so the key fits inside the
                            // quoted literal of the DataTable.Select expression. Because of this
                            // search, a review already listed for the same status check key gets
                            // no second row, but it is still counted.
                            string sSearch = "gcType = 'Review' and ProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString().Replace("'", "''") + "' and gcKey = '" + oReview.ReviewKey.ToString() + "'";
                            DataRow[] foundRows = dtStatus.Select(sSearch);
                            // The Failed row records the review key, the portal description, the
                            // status check key, the assigned employee ID, the short due date, the
                            // type code and the review type number.
                            if (foundRows.Length == 0) dtStatus.Rows.Add(new object[] { "Failed", "N", sItemType, sResultCode, sItemTypeKey, oReview.ReviewKey.ToString(), oReview.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(), oReview.AssignedTo.EmployeeID, oReview.DueDate.ToShortDateString(), "", oReview.ReviewType.Code, oReview.ReviewTypeNumber, "" });
                        }
                        else if (bShowAll)
                        {
                            // With bShowAll, a review that fails the result or relevance test but
                            // matches the type is listed as Passed. The same duplicate search
                            // applies.
                            if (getType)
                            {
                                string sSearch = "gcType = 'Review' and ProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString().Replace("'", "''") + "' and gcKey = '" + oReview.ReviewKey.ToString() + "'";
                                DataRow[] foundRows = dtStatus.Select(sSearch);
                                if (foundRows.Length == 0) dtStatus.Rows.Add(new object[] { "Passed", "N", sItemType, sResultCode, sItemTypeKey, oReview.ReviewKey.ToString(), oReview.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(), oReview.AssignedTo.EmployeeID, oReview.DueDate.ToShortDateString(), "", oReview.ReviewType.Code, oReview.ReviewTypeNumber, "" });
                            }

                        }
                    }
                }
            }
            return nState;
        }

        /// <summary>
        /// Calls Delete on each supervisor approval in turn. At the first failure a severe error is
        /// added to the result and the loop stops, so the approvals after it are not deleted.
        /// </summary>
        public Result DeleteSupervisorApprovals()
        {
            Result oResult = Result.Success;
            foreach (ISupervisorApproval oSupervisorApproval in this.SupervisorApprovals)
            {
                if (oSupervisorApproval.Delete().HasFailed)
                {
                    // Failed to delete SupervisorApproval, thus exit
                    oResult = oResult.Add(3522999, ResultSeverity.Severe, "An error occurred during PLANSUPOVR delete");
                    break;
                }
            }
            return oResult;
        }


        /// <summary>
        /// Loads the application detail types for process state 1, passing true to the type's
        /// lookup. A detail is created for each type whose add-on condition holds, that is shown in
        /// Start Application, and whose add-on process state is initial or has a blank code. The
        /// first failed add stops the loop, and the last Result is returned.
        /// </summary>
        public Result AddStartApplicationDetails()
        {
            Result oResult = Result.Success;
            ComponentList oInitialApplicationDetailTypes = null;

            // get the initial application details from the application details types for process state #1
            oResult = this.ApplicationType.GetProcessStateApplicationDetails(1, true, out oInitialApplicationDetailTypes);
            if (oResult.IsSuccess && oInitialApplicationDetailTypes != null)
            {
                foreach (Object oEntry in oInitialApplicationDetailTypes)
                {
                    IApplicationDetailType oApplicationDetailType = (IApplicationDetailType)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationDetailType", null, this.UserInfo);
                    DictionaryEntry de = (DictionaryEntry)oEntry;
                    // The entry's Value replaces the component created above. The condition
                    // handler is run only for keys above 1, and only a bool result can turn the
                    // detail off.
                    if ((oApplicationDetailType != null) && (oApplicationDetailType != null))
                    {
                        oApplicationDetailType = (IApplicationDetailType)de.Value;
                        bool bAddApplicationDetail = true;

                        if (oApplicationDetailType.AddOnConditionFormula.HandlerKey > 1)
                        {
                            Object result = null;
                            oResult = ServerApplication.InvokeSpecificEvent(oApplicationDetailType.AddOnConditionFormula.HandlerKey, this.UserInfo, out result, this);
                            if (oResult.IsSuccess && result != null && result.GetType() == typeof(bool))
                            {
                                bAddApplicationDetail = (bool)result;
                            }
                        }
                        // All three tests must pass. A type tied to a later, non-initial process
                        // state is left for AddProcessStateApplicationDetails.
                        if (bAddApplicationDetail && oApplicationDetailType.IsShownInStartApplication &&
                            (oApplicationDetailType.AddOnProcessState.IsInitialProcessState || oApplicationDetailType.AddOnProcessState.Code.Trim() == ""))
                        {
                            IApplicationDetail oApplicationDetail = (IApplicationDetail)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationDetail", null, this.UserInfo);
                            if (oApplicationDetail != null)
                            {
                                oApplicationDetail.PlanningApplication = this;
                                oApplicationDetail.ApplicationDetailType = oApplicationDetailType;
                                // If the condition handler call failed, oResult is still that
                                // failure, so this detail is not added and the loop ends at the
                                // HasFailed check.
                                if (oResult.IsSuccess)
                                {
                                    oResult = ApplicationDetails.Add(oApplicationDetail);
                                }
                                if (oResult.HasFailed)
                                {
                                    // adding an application detail failed, thus exit
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Loads the process state with the given code for this application's type, then adds a
        /// detail for each detail type configured for that state whose add-on condition holds.
        /// Unlike AddStartApplicationDetails, it applies no Start Application or initial-state
        /// filter. A null or empty code, a state that is not found, or a key of 1 or less adds
        /// nothing.
        /// </summary>
        public Result AddProcessStateApplicationDetails(string sProcessState)
        {
            Result oResult = Result.Success;
            IApplicationProcessState oApplicationProcessState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationProcessState", null, this.UserInfo);
            if ((sProcessState != null) && (sProcessState.Length > 0) && (oApplicationProcessState != null))
            {
                oApplicationProcessState.Code = sProcessState;
                oApplicationProcessState.ApplicationType = this.ApplicationType;
                oResult = oApplicationProcessState.LoadByID();
            }
            if ((oResult.IsSuccess) && (oResult.Code != Result.NoDataFound.Code) && (oApplicationProcessState.ProcessStateKey > 1))
            {
                ComponentList oColProcessStateApplicationDetails = null;
                // This call passes no flag, unlike the three-argument lookup used for process
                // state 1.
                oResult = this.ApplicationType.GetProcessStateApplicationDetails(oApplicationProcessState.ProcessStateKey, out oColProcessStateApplicationDetails);
                if ((oResult.IsSuccess) && (oColProcessStateApplicationDetails != null))
                {
                    foreach (Object oEntry in oColProcessStateApplicationDetails)
                    {
                        IApplicationDetailType oApplicationDetailType = (IApplicationDetailType)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationDetailType", null, this.UserInfo);
                        DictionaryEntry de = (DictionaryEntry)oEntry;
                        if ((oApplicationDetailType != null) && (oApplicationDetailType != null))
                        {
                            oApplicationDetailType = (IApplicationDetailType)de.Value;
                            bool bAddApplicationDetail = true;

                            if (oApplicationDetailType.AddOnConditionFormula.HandlerKey > 1)
                            {
                                Object result = null;
                                oResult = ServerApplication.InvokeSpecificEvent(oApplicationDetailType.AddOnConditionFormula.HandlerKey, this.UserInfo, out result, this);
                                if (oResult.IsSuccess && result != null && result.GetType() == typeof(bool))
                                {
                                    bAddApplicationDetail = (bool)result;
                                }
                            }
                            if (bAddApplicationDetail)
                            {
                                IApplicationDetail oApplicationDetail = (IApplicationDetail)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationDetail", null, this.UserInfo);
                                if (oApplicationDetail != null)
                                {
                                    oApplicationDetail.PlanningApplication = this;
                                    oApplicationDetail.ApplicationDetailType = oApplicationDetailType;
                                    // A failed condition handler leaves oResult failed, so the
                                    // detail is skipped and the loop stops below.
                                    if (oResult.IsSuccess)
                                    {
                                        oResult = ApplicationDetails.Add(oApplicationDetail);
                                    }
                                    if (oResult.HasFailed)
                                    {
                                        // adding an app detail failed, thus exit
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Deletes each application detail through DeleteApplicationDetail. The first failure adds
        /// a severe error and stops the loop, leaving the remaining details in place.
        /// </summary>
        public Result DeleteApplicationDetails()
        {
            Result oResult = Result.Success;
            foreach (IApplicationDetail oApplicationDetail in this.ApplicationDetails)
            {
                if (oApplicationDetail.DeleteApplicationDetail().HasFailed)
                {
                    // Failed to delete ApplicationDetail, thus exit
                    oResult = oResult.Add(3832999, ResultSeverity.Severe, "An error occurred during PLANAPPLDETAIL delete");
                    break;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Returns the first inspection that matches the location (ignoring case) and the
        /// inspection type key, and is flagged relevant. If none matches, null is returned. The
        /// Result is always Success, so callers must test the out value for null.
        /// </summary>
        public Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection)
        {
            Result oResult = Result.Success;
            IInspection oRelevantInspection = null;
            foreach (IInspection oInspection in this.Inspections)
            {
                if (oInspection.Location.ToUpper() == sLocation.ToUpper() && oInspection.InspectionType.InspectionTypeKey == nInspectionTypeKey && oInspection.IsRelevantInspection)
                {
                    oRelevantInspection = oInspection;
                    break;
                }
            }
            RelevantInspection = oRelevantInspection;
            return oResult;
        }

        /// <summary>
        /// Counts, across every distinct location and inspection type, the relevant inspection
        /// whose result code exactly equals sInspectionResult, with case significant. Blank codes
        /// (empty or a single space) never count.
        /// </summary>
        public uint GetRelevantInspectionResultCount(string sInspectionResult)
        {
            uint nCount = 0;
            Result oResult = Result.Success;
            // The collection is cleared and loaded again when it has not been loaded or reports
            // changes, so the count comes from freshly loaded inspections.
            if (!this.Inspections.IsLoaded || this.Inspections.IsDirty())
            {
                this.Inspections.Clear();
                this.Inspections.Load();
            }
            foreach (IInspection oInspection in this.Inspections)
            {
                IInspection oRelevantInspection;
                // Each call rescans the whole list, so the work grows with the square of the
                // number of inspections.
                oResult = GetRelevantInspection(oInspection.Location, oInspection.InspectionType.InspectionTypeKey, out oRelevantInspection);
                // Only the relevant inspection of each location and type is tested, and it is
                // counted once, when the loop reaches that inspection itself. So with three
                // inspections at one location and type whose relevant one has the wanted result,
                // the count is 1.
                if (oResult.IsSuccess &&
                    (oRelevantInspection != null) &&
                    (oRelevantInspection == oInspection) &&
                    (oRelevantInspection.InspectionResult.Code.Length > 0 && oRelevantInspection.InspectionResult.Code.CompareTo(" ") != 0) &&
                    (oRelevantInspection.InspectionResult.Code == sInspectionResult))
                {
                    nCount++;
                }
            }
            return nCount;
        }
    }
}
