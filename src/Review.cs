/*
 * Manages one planning review row and the records that hang off it, each write batch wrapped in a
 * named transaction that is committed on success and rolled back on any failed step or exception.
 * Adding a review fills in due date, assignment and started/completed stamps, then creates its
 * detail rows and links a matching plan copy. Recording a result reads the review's result action
 * and then transfers the work to a new re-review, resolves open problems, or closes them and moves
 * the planning application on. Smaller helpers assign, start and complete a review by rewriting
 * single columns. The review also reports its planning application's address coordinates for GIS
 * use.
 */
using System;
using System.Linq;
using System.Text;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Extensions;
using Welririx.Resources;
using Welririx.GISLib;
namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Summary description for Review
    /// </summary>
    [Serializable]
    public class Review : Welririx.CDR.Planning.ReviewBase, IReview, IGISComponent
    {
        #region Additional Logic
        /// <summary>
        /// Component name handed to ServerApplication.NewComponent in AddReviewDetails to create
        /// each IReviewDetail for this review.
        /// </summary>
        private const string ReviewDetailMoniker = "Welririx.CDR.Planning.ReviewDetail";

        /// <summary>
        /// Backing value for OverrideReviewDetailFlag; it stays false until a caller sets it.
        /// </summary>
        private bool m_OverrideReviewDetailFlag = false;
        #endregion //Additional Logic

        #region Constructors
        /// <summary>
        /// Used by Formatter
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public Review(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base (info,context){}

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Review()
        {
        }
        #endregion  // Constructors

        #region Properties





        /// <summary>
        /// OverrideReviewDetailFlag
        /// </summary>
        public bool OverrideReviewDetailFlag
        {
            get
            {
                return this.m_OverrideReviewDetailFlag;
            }

            set
            {
                this.m_OverrideReviewDetailFlag = value;
            }
        }


        #endregion  // Properties

        #region Methods
        /// <summary>
        /// Delete Review
        /// </summary>
        /// <returns>Result</returns>
        public override Result Delete()
        {
            // Deletes children before the review itself: attachments, then plan copy links, then
            // problems, then the review row. Each stage runs only while result is still a success,
            // so the first failure skips every later stage and leads to the rollback below.
            Result result = Result.Success;
            // Every exit path of this method ends this same named transaction, either by commit or
            // by rollback.
            result = BeginTransaction("D_1033_3485");
            if (result.IsSuccess)
            {
                try
                {
                    if (result.IsSuccess)
                    {
                        IReviewAttachmentCollection reviewAttachmentColl = (IReviewAttachmentCollection)ServerApplication.NewComponent(
                                "Welririx.CDR.Planning.ReviewAttachmentCollection",
                                    null, this.UserInfo);
                        if (reviewAttachmentColl != null)
                        {
                            reviewAttachmentColl.Review = this.ReviewKey;
                            reviewAttachmentColl.Load();
                            // The loop stops at the first attachment whose delete fails. The error
                            // result then blocks the remaining stages and forces the rollback.
                            foreach (IReviewAttachment oReviewAttchmt in this.ReviewAttachments)
                            {
                                if (oReviewAttchmt.Delete().HasFailed)
                                {
                                    result = result.Add(3558999,
                                        ResultSeverity.Error,
                                        "An error has occurred during ATTCHMTPLANREVIEW delete");
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // If the collection component cannot be created, the delete fails here
                            // rather than removing the review with its attachments still in place.
                            result = result.Add(3558999,
                                        ResultSeverity.Error,
                                        "An error has occurred during ATTCHMTPLANREVIEW delete");
                        }
                    }

                    if (result.IsSuccess)
                    {
                        IPlanCopyReviewCollection oPlancpyrvwColl;
                        oPlancpyrvwColl = ServerApplication.NewComponent<IPlanCopyReviewCollection>();
                        if (oPlancpyrvwColl != null)
                        {
                            oPlancpyrvwColl.Review = this.ReviewKey;
                            oPlancpyrvwColl.Load();
                            // Each plan copy link that points at this review is deleted, and the
                            // loop stops at the first failure.
                            foreach (IPlanCopyReview oPlancpyrvw in oPlancpyrvwColl)
                            {
                                if (oPlancpyrvw.Delete().HasFailed)
                                {
                                    result = result + result.Add(3485999,
                                        ResultSeverity.Error,
                                        "An error occurred during PLANCOPYREVIEW delete");
                                    break;
                                }
                            }
                        }
                        else
                        {
                            result = result.Add(6541999,
                                ResultSeverity.Error,
                                "An error occurred during PLANCOPYREVIEW delete");
                        }
                    }

                    if (result.IsSuccess)
                    {
                        IReviewProblemCollection reviewProblemColl = (IReviewProblemCollection)ServerApplication.NewComponent(
                                "Welririx.CDR.Planning.ReviewProblemCollection",
                                    null, this.UserInfo);
                        if (reviewProblemColl != null)
                        {
                            reviewProblemColl.Review = this.ReviewKey;
                            reviewProblemColl.Load();
                            // Problems are removed through DeleteReviewProblem rather than Delete,
                            // and the loop stops at the first failure.
                            foreach (IReviewProblem oReviewProblem in reviewProblemColl)
                            {
                                if (oReviewProblem.DeleteReviewProblem().HasFailed)
                                {
                                    result = result.Add(3494997,
                                        ResultSeverity.Error,
                                        "An error has occurred during PLANREVIEWPROB delete");
                                    break;
                                }
                            }
                        }
                        else
                        {
                            result = result.Add(3494997,
                                        ResultSeverity.Error,
                                        "An error has occurred during PLANREVIEWPROB delete");
                        }
                    }

                    if (result.IsSuccess)
                    {
                        // The review row goes last, so children are never left pointing at a
                        // review that is already gone.
                        result = DeleteInternal();
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1033_3485");
                    }
                    else
                    {
                        // The rollback's own result is appended, so the caller sees both the
                        // original error and any rollback error.
                        result += RollBackTransaction("D_1033_3485");
                    }
                }
                catch (Exception ex)
                {
                    // An exception from any stage is caught here. The rollback runs and a Fatal
                    // result with code 2033 is appended that carries the exception.
                    result += RollBackTransaction("D_1033_3485");
                    result += new Result(2033, ResultSeverity.Fatal, ex);
                }
            }

            return result;
        }

    /// <summary>
    /// Derives IsAssigned from the trimmed employee ID of AssignedTo. For example, " " trims to ""
    /// and gives false, while "E1" gives true. Add and Update both call this, so any IsAssigned
    /// value set earlier is recomputed before saving.
    /// </summary>
    private void ValidateFlags()
    {
            IsAssigned = string.IsNullOrEmpty(this.AssignedTo.EmployeeID.Trim()) ? false : true;
        }

        /// <summary>
        /// Assigns the review to an employee between the agency "BeforeAssignReview" and
        /// "AfterAssignReview" events. If the before event fails, nothing is changed or saved and
        /// its result is returned.
        /// </summary>
        public Result AssignReview(IEmployee oAssignedTo)
        {
            Result result = Result.Success;

            //Call the before event
            // pass refobject of component  object for child audit ability
            object objeRef = null;
            // The event key is the runtime type name, and objeRef is passed by reference. The same
            // variable is later handed to the after event, so both events share it.
            result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),
            "BeforeAssignReview", this.UserInfo, ref objeRef, this);

            if (result.IsSuccess)
            {
            this.AssignedTo = oAssignedTo;

                // Only null, an empty ID or exactly one space counts as unassigned here. Update
                // later runs ValidateFlags, which trims the ID and recomputes the flag anyway.
                if ((oAssignedTo != null) && (oAssignedTo.EmployeeID.Length > 0) && (oAssignedTo.EmployeeID.CompareTo(" ") != 0))
                {
                    this.IsAssigned = true;
                }
                else
                {
                    this.IsAssigned = false;
                }

                try
                {
                    // Update opens its own named transaction inside this one, and the
                    // last-activity stamp on the planning application is written under this outer
                    // transaction.
                    result = BeginTransaction("AssignReview");

                    if (result.IsSuccess)
                    {
                        result = this.Update();

                        if (result.IsSuccess)
                        {
                            result = this.PlanningApplication.UpdateLastActivityForApplication();
                            if (result.IsSuccess)
                            {
                                result = CommitTransaction("AssignReview");
                            }
                            else
                            {
                                result += RollBackTransaction("AssignReview");
                            }
                        }
                        else
                        {
                            result += RollBackTransaction("AssignReview");
                        }
                    }
                    else
                    {
                        result += RollBackTransaction("AssignReview");
                    }
                }
                catch (Exception generalException)
                {
                    // In the catch, result is replaced by the rollback result and the Critical
                    // error is appended to it, so any earlier partial result is dropped.
                    result = RollBackTransaction("AssignReview");
                    result += new Result(3485998, ResultSeverity.Critical, "An error occur during review assign review", generalException);
                }
            }
            // Call the after event
            // pass refobject of component  object for child audit ability
            if (result.IsSuccess)
            {
            result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(),
            "AfterAssignReview", this.UserInfo, ref objeRef, this);
            }
            return result;
        }

        /// <summary>
        /// Records the result using only this review's stored ResultAction. Transfer delegates to
        /// the two-argument overload with a fresh Review as the re-review. ResolveProblem delegates
        /// with a problem that carries the auto-resolve code. Any other action saves the review,
        /// closes open problems and advances the planning application.
        /// </summary>
        public Result RecordReviewResult()
        {
            Result result = Result.Success;

            // judging on Result Action
            result = ReviewResult.LoadByKey();

            // A result code with no matching row ends the method with no transaction, and the
            // no-data result goes back to the caller unchanged.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = BeginTransaction("AutoRecordResult");

                // Transfer Review
                if (result.IsSuccess)
                {
                    try
                    {
                        if (this.ReviewResult.ResultAction == PlanningReviewResultAction.Transfer)
                        {
                            // The new Review is only a target for AddReReview. The overload it is
                            // passed to begins its own "RecordReviewResult" transaction inside
                            // this one.
                            IReview oReReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Planning.Review",
                                null, this.UserInfo);
                            if (oReReview != null)
                            {
                                result = RecordReviewResult(oReReview, null);
                            }
                        }

                        // Resolve All Problems
                        else if (this.ReviewResult.ResultAction == PlanningReviewResultAction.ResolveProblem)
                        {
                            // This problem is never saved. It only carries the auto-resolve code,
                            // with CompletedDateTime as the resolution date, into the overload,
                            // which passes both to CloseAllOpenProblems.
                            IReviewProblem oReviewProb = (IReviewProblem)ServerApplication.NewComponent("Welririx.CDR.Planning.ReviewProblem",
                                null, this.UserInfo);
                            if (oReviewProb != null)
                            {
                                oReviewProb.Resolution.Code = this.ReviewResult.AutoResolveProblem.Code;
                                oReviewProb.ResolutionDate = this.CompletedDateTime;
                                result = RecordReviewResult(null, oReviewProb);
                            }
                        }

                        // Review can't be approved with open code
                        else
                        {
                            // The close uses += so that a failed Update is not hidden by a
                            // successful close. Fee and state steps then run only if both
                            // succeeded.
                            result = Update();

                            // this will update all problems
                            result += CloseAllOpenProblems(this.ReviewResult.AutoResolveProblem.Code, this.CompletedDateTime);

                            if (result.IsSuccess)
                            {
                                result += this.CheckAddAtCostFees();

                                if (result.IsSuccess)
                                {
                                    result += this.PlanningApplication.ProcessNextState();
                                }

                                if (result.IsSuccess)
                                {
                                    // Plain assignment here replaces the accumulated result with
                                    // the activity-stamp result.
                                    result = this.PlanningApplication.UpdateLastActivityForApplication();
                                }
                            }
                        }

                        if (result.IsSuccess)
                        {
                            result += CommitTransaction("AutoRecordResult");
                        }
                        else
                        {
                            // The rollback result is discarded, so the caller sees only the step
                            // that failed.
                            RollBackTransaction("AutoRecordResult");
                        }
                    }
                    catch (Exception Ex)
                    {
                        RollBackTransaction("AutoRecordResult");
                        // The exception is reduced to code 3485998 and its message, and any
                        // earlier result is replaced.
                        result = new Result(3485998, Ex.Message);
                    }
                }
            }

            return result;
        }        

        /// <summary>
        /// Record Review Result taking the entered values from another review
        /// </summary>
        /// <param name="oReview">IReview</param>
        /// <param name="oProblem">IReviewProblem</param>
        /// <param name="oReReview">IReview</param>
        /// <param name="bAutoResolve">bool</param>
        /// <param name="bReReview">bool</param>
        /// <returns>Result</returns>
        public Result RecordReviewResult(IReview oReview, IReviewProblem oProblem, IReview oReReview, bool bAutoResolve, bool bReReview)
        {
            // Requires a non-null oReview, because it is read at once. Values are copied only
            // where the source actually has one, so blank source fields never overwrite this
            // review's data. Example: a source StartDateTime of DateTime.MinValue leaves this
            // StartDateTime as it was.
            Result result = Result.Success;

            // Set before problems are added to ReviewProblems. CopyOpenCodeViolations sets the
            // same flag before filling that collection.
            this.ProcessCollectionsRecursively = true;

            // Each source problem gets ReviewProblemKey 1 before it joins this review's
            // collection. The same object is added, not a copy.
            foreach (IReviewProblem oSrcProblem in oReview.ReviewProblems)
            {
                oSrcProblem.ReviewProblemKey = 1;
                this.ReviewProblems.Add(oSrcProblem);
            }

            if (oReview.StartDateTime > DateTime.MinValue)
            {
                this.StartDateTime = oReview.StartDateTime;
            }

            if (!string.IsNullOrWhiteSpace(oReview.StartedBy.EmployeeID))
            {
                this.StartedBy.EmployeeID = oReview.StartedBy.EmployeeID;
            }

            if (oReview.CompletedDateTime > DateTime.MinValue)
            {
                this.CompletedDateTime = oReview.CompletedDateTime;
            }

            if (!string.IsNullOrWhiteSpace(oReview.CompletedBy.EmployeeID))
            {
                this.CompletedBy.EmployeeID = oReview.CompletedBy.EmployeeID;
            }

            // An empty source code keeps this review's code. The result recorded next depends on
            // this code, because every RecordReviewResult overload loads ReviewResult by key.
            if (oReview.ReviewResult.Code.Length > 0)
            {
                this.ReviewResult.Code = oReview.ReviewResult.Code;
            }

            if (oReview.ResultDateTime > DateTime.MinValue)
            {
                this.ResultDateTime = oReview.ResultDateTime;
            }

            if (!string.IsNullOrWhiteSpace(oReview.ResultBy.EmployeeID))
            {
                this.ResultBy.EmployeeID = oReview.ResultBy.EmployeeID;
            }

            if (oReview.ActualTime > 0)
            {
                this.ActualTime = oReview.ActualTime;
            }

            // When either flag is set, the caller's re-review and problem are used. Otherwise the
            // parameterless overload builds its own from the stored result action.
            if (bAutoResolve || bReReview)
            {
                result = RecordReviewResult(oReReview, oProblem);
            }
            else
            {
                result = RecordReviewResult();
            }

            return result;
        }

        /// <summary>
        /// Record Review Result
        /// </summary>
        /// <param name="oReReview">IReview</param>
        /// <param name="oProblem">IReviewProblem</param>
        /// <returns>Result</returns>
        public Result RecordReviewResult(IReview oReReview, IReviewProblem oProblem)
        {
            // Loads the result definition first, so ResultAction reflects the current code.
            // Nothing is saved if the code has no row.
            Result result = Result.Success;

            // judging on Result Action
            result = ReviewResult.LoadByKey();

            if (result.IsSuccess && !result.IsNoDataFound)
            {
                // A re-review that already has a result date is re-stamped with the current user
                // as ResultBy. ResultDateTime.Year > 1 is false only for DateTime.MinValue, whose
                // year is 1.
                if (oReReview != null)
                {
                    // when it has result date time
                    // reset result by to user
                    if (oReReview.ResultDateTime.Year > 1)
                    {
                        oReReview.ResultBy = this.UserInfo.Employee;
                    }
                }

                // A blank ResultBy (empty or exactly one space) defaults to the current employee
                // before saving.
                if(this.ResultBy.EmployeeID.CompareTo(" ") == 0 || this.ResultBy.EmployeeID.Length <= 0)
                    this.ResultBy.EmployeeID = this.UserInfo.Employee.EmployeeID;

                // Combines the load result with the transaction start, so a failed begin blocks
                // everything below.
                result = result + BeginTransaction("RecordReviewResult");

                if (result.IsSuccess)
                {
                    try
                    {
                        // The review is saved first. The transfer or resolve branch then runs only
                        // if that save succeeded.
                        result = Update();
                        if (result.IsSuccess)
                        {
                            // Transfer Review
                            if (this.ReviewResult.ResultAction == PlanningReviewResultAction.Transfer)
                            {
                                // The resolution code for closing this review's open problems is
                                // the result's auto-resolve code. When that code is blank, the
                                // literal "Transfer" is used and bIsResolveByTransfer becomes
                                // true. Example: an auto-resolve code of " " trims to "", so
                                // "Transfer" is used and open problems are copied onto the
                                // re-review.
                                string strResolvedProb = "";
                                bool bIsResolveByTransfer = false;
                                DateTime dtProblemResolvedDt = this.CompletedDateTime;

                                if (!string.IsNullOrEmpty(this.ReviewResult.AutoResolveProblem.Code.Trim()))
                                {
                                    strResolvedProb = this.ReviewResult.AutoResolveProblem.Code;
                                }

                                if (string.IsNullOrEmpty(strResolvedProb.Trim()))
                                {
                                    strResolvedProb = "Transfer";
                                    bIsResolveByTransfer = true;
                                }

                                if (oReReview != null)
                                {
                                    // The re-review is created before this review's problems are
                                    // closed. CopyOpenCodeViolations counts open problems on this
                                    // review, so closing them first would leave nothing to copy.
                                    result = oReReview.AddReReview(this.PlanningApplication, this, bIsResolveByTransfer);
                                }

                                if (result.IsSuccess)
                                {
                                    result = result + CloseAllOpenProblems(strResolvedProb, dtProblemResolvedDt);
                                }
                            }

                            // Resolve Problem
                            else if (this.ReviewResult.ResultAction == PlanningReviewResultAction.ResolveProblem)
                            {
                                // Problems are closed only when a carrier problem was supplied and
                                // at least one problem is still open. The carrier's resolution
                                // code and date are applied to each open problem.
                                if ((oProblem != null) && (this.GetOpenProblemCount() > 0))
                                {
                                    result = CloseAllOpenProblems(oProblem.Resolution.Code, oProblem.ResolutionDate);
                                }
                            }

                            // The activity update runs only when the transfer or resolve
                            // branch succeeded, so a failure there is kept.
                            if (result.IsSuccess)
                            {
                                result = PlanningApplication.UpdateLastActivityForApplication();
                            }
                            // Review can't be approved with open code
                            if (result.IsSuccess)
                            {
                                // At-cost fees are recalculated before ProcessNextState moves the
                                // planning application on. A fee failure keeps the state from
                                // advancing.
                                result += this.CheckAddAtCostFees();

                                if (result.IsSuccess)
                                {
                                    result += PlanningApplication.ProcessNextState();
                                }
                            }
                        }

                        if (result.IsSuccess)
                        {
                            result = result + CommitTransaction("RecordReviewResult");
                        }
                        else
                        {
                            // Commit or rollback results are appended to the outcome, so a failed
                            // commit also shows in the returned result.
                            result = result + RollBackTransaction("RecordReviewResult");
                        }
                    }

                    catch (Exception Ex)
                    {
                        // The rollback result replaces earlier results, and a Critical error with
                        // the exception message is appended to it.
                        result = RollBackTransaction("RecordReviewResult");
                        result = result + new Result(3485998, ResultSeverity.Critical,
                            "An error occur during record review result. " + Ex.Message, Ex);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Defaults to copying open code violations from the source review onto this re-review.
        /// </summary>
        public Result AddReReview(IPlanningApplication oPlan, IReview oSrcReview)
        {
            return this.AddReReview(oPlan, oSrcReview, true);
        }

        /// <summary>
        /// Turns this component into a re-review of oSrcReview, and only for a relevant source
        /// whose result code is neither empty nor a single space and whose action is Transfer. In
        /// any other case it returns the plan load result and adds nothing.
        /// </summary>
        public Result AddReReview(IPlanningApplication oPlan, IReview oSrcReview, bool bTransferOpenCode)
        {
            Result result = Result.Success;

            if (oPlan != null)
            {
                // A failed load of the supplied planning application blocks the re-review.
                result = oPlan.LoadByKey();
            }

            if (result.IsSuccess && (oSrcReview.ReviewResult.Code).Length > 0 && (oSrcReview.ReviewResult.Code).CompareTo(" ") != 0 &&
                oSrcReview.ReviewResult.ResultAction == PlanningReviewResultAction.Transfer &&
                (oSrcReview.IsRelevantReview == true))
            {
                result = PerformReReviewOnSource(oSrcReview, bTransferOpenCode);
            }

            return result;
        }

        /// <summary>
        /// Perform Review on Source Review
        /// </summary>
        /// <param name="oSrcReview">IReview</param>
        private Result PerformReReviewOnSource(IReview oSrcReview, bool bTransferOpenCode)
        {
            // Builds and inserts the re-review. It takes the type and planning application from
            // the source, picks an assignee, renumbers against the current relevant review of that
            // type, optionally copies open problems, and finally calls Add, which also computes
            // the due date, creates details and links plan copies.
            Result result = Result.Success;

            this.ReviewType = oSrcReview.ReviewType;
            this.PlanningApplication = oSrcReview.PlanningApplication;

            if (this.IssuedDateTime.Year != 0)
            {
                this.IssuedBy = this.UserInfo.Employee;
            }

            // Get Next available ReViewer
            if (this.AssignedTo != null &&
                (this.AssignedTo.EmployeeID.Length > 0) &&
                (this.AssignedTo.EmployeeID.CompareTo(" ") != 0))
            {
                this.IsAssigned = true;
            }
            else
            {
                IEmployee oReviewer;

                result = this.PlanningApplication.GetAssignedReviewer(this, out oReviewer);

                if (result.IsSuccess && (oReviewer != null) && oReviewer.EmployeeID.Length > 0 && (oReviewer.EmployeeID != " "))
                {
                    this.AssignedTo = oReviewer;
                    this.IsAssigned = true;
                }
                else
                {
                    this.IsAssigned = false;
                }
            }

            // Set other flags
            this.IsComputerGenerated = false;
            this.IsRelevantReview = true;
            // Starts at 1 and is overwritten with the previous relevant review's number plus one
            // when such a review exists.
            this.ReviewTypeNumber = 1;
            this.IsGeneratedBasedOnResult = true;

            // Marks the current relevant review of this type as not relevant before this one is
            // inserted. Add runs only if that update succeeds.
            result = this.SwitchAnyOtherRelevantReviewStatus(oSrcReview);

            if (result.IsSuccess)
            {
                // copy open code violations only when requested
                if (bTransferOpenCode)
                {
                    result = this.CopyOpenCodeViolations(oSrcReview);
                }

                if (result.IsSuccess)
                {
                    result = this.Add();
                }
            }

            return result;
        }

        /// <summary>
        /// Copy Open Code Violation
        /// </summary>
        /// <param name="oSrcReview">IReview</param>
        /// <returns>Result</returns>
        private Result CopyOpenCodeViolations(IReview oSrcReview)
        {
            // A problem is open when its Resolution is null or its code is exactly one space. Each
            // open source problem becomes a new ReviewProblem on this review, with violation,
            // recording details and comments copied and no resolution. Always returns Success,
            // even when a component cannot be created.
            Result result = Result.Success;

            if (oSrcReview.GetOpenProblemCount() > 0)
            {
                this.ProcessCollectionsRecursively = true;

                foreach (IReviewProblem oProblem in oSrcReview.ReviewProblems)
                {
                    if ((null == oProblem.Resolution) || (oProblem.Resolution.Code).CompareTo(" ") == 0)
                    {
                        IReviewProblem oRecProb = (IReviewProblem)ServerApplication.NewComponent("Welririx.CDR.Planning.ReviewProblem",
                            null, this.UserInfo);

                        if (oRecProb != null)
                        {
                            oRecProb.CodeViolation = oProblem.CodeViolation;

                            // required auto field
                            oRecProb.RecordedBy = oProblem.RecordedBy;
                            oRecProb.RecordedDate = oProblem.RecordedDate;
                            oRecProb.RecordedVersion = oProblem.RecordedVersion;

                            // optional
                            oRecProb.Comments = oProblem.Comments;

                            // The new problems only join ReviewProblems here, after
                            // ProcessCollectionsRecursively was set above.
                            this.ReviewProblems.Add(oRecProb);
                        }
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Make other review with same review type as not relevant
        /// </summary>
        /// <param name="oSrcReview">IReview</param>
        /// <returns>Result</returns>
        private Result SwitchAnyOtherRelevantReviewStatus(IReview oSrcReview)
        {
            // Looks up the review of this type that is currently marked relevant, and ignores the
            // result of the lookup call. Only a returned review with ReviewKey above 1 is
            // renumbered and switched off. Otherwise ReviewTypeNumber stays as the caller set it
            // and Success is returned.
            Result result = Result.Success;
            IReview oReview = null;

            // all review names that are currents
            this.PlanningApplication.GetRelevantReview(this.ReviewType.ReviewTypeKey, out oReview);

            if ((oReview != null) && (oReview.ReviewKey > 1))
            {
                // When the relevant review is the source itself, the caller's source object is
                // updated instead of the looked-up copy. The caller's instance then carries
                // IsRelevantReview false, and its state is what gets saved.
                if (oReview.ReviewKey == oSrcReview.ReviewKey)
                {
                    oReview = oSrcReview;
                }

                // Example: the current relevant review has number 2, so this review becomes number
                // 3.
                this.ReviewTypeNumber = Converter.CastToInt(oReview.ReviewTypeNumber + 1);
                oReview.IsRelevantReview = false;
                
                result = oReview.Update();
            }

            return result;
        }

        /// <summary>
        /// Get open problem count
        /// </summary>
        /// <returns>uint</returns>
        public uint GetOpenProblemCount()
        {
            // Counts problems whose Resolution is null or whose code is exactly one space.
            // Example: codes " ", "X" and a null resolution give 2. An empty-string code does not
            // count as open.
            uint intOpenProbCounter = 0;

            foreach (IReviewProblem oProblem in this.ReviewProblems)
            {
                if ((null == oProblem.Resolution) || (oProblem.Resolution.Code).CompareTo(" ") == 0)
                {
                    intOpenProbCounter++;
                }
            }

            return intOpenProbCounter;
        }

    /// <summary>
    /// CloseAllOpenProblems
    /// </summary>
    /// <param name="sResolutionCode"></param>
    /// <param name="dtResolvedDtTm"></param>
    /// <returns></returns>
    public Result CloseAllOpenProblems(string sResolutionCode, DateTime dtResolvedDtTm)
        {
            // Does nothing and returns Success when the code is null, empty or a single space.
            // Otherwise each open problem receives the code, the given date and the current
            // employee as resolver, and is updated. The loop stops at the first failed update, and
            // updates made earlier are not undone here.
            Result result = Result.Success;
        if ((sResolutionCode != null) && (sResolutionCode.Length != 0) && (sResolutionCode.CompareTo(" ") != 0))
        {
        if (GetOpenProblemCount() > 0)
        {
            foreach (IReviewProblem oProbCode in this.ReviewProblems)
            {
                if ((oProbCode.Resolution == null) || (oProbCode.Resolution.Code.CompareTo(" ") == 0))
                {
                    // An existing resolution object is reused. A new ProblemResolution is created
                    // only when the problem has none.
                    IProblemResolution oResolution = oProbCode.Resolution ?? (IProblemResolution)ServerApplication.NewComponent("Welririx.CDR.Planning.ProblemResolution", null, this.UserInfo);
                    oResolution.Code = sResolutionCode;
                    oProbCode.Resolution = oResolution;
                    oProbCode.ResolutionDate = dtResolvedDtTm;
                    oProbCode.ResolvedBy = this.UserInfo.Employee;

                    result = oProbCode.Update();
                    if (result.HasFailed)
                    {
                        break;
                    }
                }
            }
        }
            }
            return result;
        }

        public Result DataValidation()
        {
            // Checks dates only when a completed date is set. A missing start date and a
            // completion before the start are exclusive errors, so one call reports at most one of
            // them. Example: start on the 10th and completion on the 9th gives error 3485996.
            Result result = Result.Success;

            if (this.CompletedDateTime != NullDefault.DateTimeDefault)
            {
                if (this.StartDateTime == NullDefault.DateTimeDefault)
                {
                    result = result.Add(3485997, ResultSeverity.Error, "Start Date is required if Completed Date is entered");
                }
                else if (this.CompletedDateTime.CompareTo(this.StartDateTime) < 0)
                {
                    result = result.Add(3485996, ResultSeverity.Error, "Completed Date must be on or after the Start Date");
                }
            }

            return result;
        }

        public Result CalculateDueDate()
        {
            // The due date counts forward from IssuedDateTime, or from the server's current date
            // when no issue date is set. It always returns Success, and DueDate is left untouched
            // when there is no review type or DueByDays is zero.
            Result result = Result.Success;

            DateTime IssueDate = ServerApplication.GetDateNow();
            DateTime dtDueDate = NullDefault.DateTimeDefault;

            if (this.IssuedDateTime != NullDefault.DateTimeDefault)
            {
                IssueDate = this.IssuedDateTime;
            }

            if (this.ReviewType != null && this.ReviewType.DueByDays > 0)
            {
                // Work-day types use the AddBusinessDays extension, and all other types add
                // calendar days. Example: issued on a Monday with 5 calendar days gives Saturday.
                if (this.ReviewType.IsDueOnWorkDays == true)
                {
                    dtDueDate = IssueDate.AddBusinessDays(this.ReviewType.DueByDays);
                }
                else
                {
                    dtDueDate = IssueDate.AddDays(this.ReviewType.DueByDays);
                }

                this.DueDate = dtDueDate;
            }

            return result;
        }

        /// <summary>
        /// Assigns the Department for the review.
        /// </summary>
        /// <param name="oDepartment">IDepartment oDepartment: The new department value that needs
        /// to be assigned to the review. </param>
        /// <returns> A Result object containing the results of the update process.</returns>
        public Result AssignDepartment(IDepartment oDepartment)
        {
            // The department is set on the object even when it is null or a single-space code, but
            // only a real code is saved. It is saved through UpdateInternal, which skips Update's
            // flag recomputation and its own transaction.
            Result result = Result.Success;
            this.Department = oDepartment;

            if (oDepartment != null && oDepartment.Code.CompareTo(" ") != 0)
            {
                try
                {
                    result = this.BeginTransaction("AssignDepartment");

                    if (result.IsSuccess)
                    {
                        result = this.UpdateInternal();

                        if (result.IsSuccess)
                        {
                            // Stamps the planning application's last-activity time inside the same
                            // transaction as the department change.
                            result = result + this.PlanningApplication.UpdateLastActivityForApplication();
                        }

                        if (result.IsSuccess)
                        {
                            result = result + this.CommitTransaction("AssignDepartment");
                        }
                        else
                        {
                            result = result + this.RollBackTransaction("AssignDepartment");
                        }
                    }
                }
                catch (Exception Ex)
                {
                    result = result + this.RollBackTransaction("AssignDepartment");
                    result = result + new Result(3485998, ResultSeverity.Critical, "An error occur during assign department", Ex);
                }
            }

            return result;
        }

        public Result AssignReview()
        {
            // Writes only the ASSIGNED column. A non-null AssignedTo counts as assigned whatever
            // its employee ID holds, and a null one leaves the review untouched with Success. A
            // failed write is reported as the generic error 3485998, without the underlying
            // result.
            Result result = Result.Success;

            if (this.AssignedTo != null)
            {
                this.IsAssigned = true;
                this.LastModifiedBy = this.UserInfo.UserName;
                if (this.UpdateAssign().HasFailed)
                {
                    result = result.Add(3485998, ResultSeverity.Error, "An error occurred when updating Review");
                }
            }

            return result;
        }

        public Result StartReview()
        {
            // Writes only the STARTED column, and only once a start date is present. Without a
            // start date it returns Success and writes nothing.
            Result result = Result.Success;

            if (this.StartDateTime != NullDefault.DateTimeDefault)
            {
                this.IsReviewStarted = true;
                this.LastModifiedBy = this.UserInfo.UserName;
                if (this.UpdateStart().HasFailed)
                {
                    result = result.Add(3485998, ResultSeverity.Error, "An error occurred when updating Review");
                }
            }

            return result;
        }

        public Result CompleteReview()
        {
            // Fills in a missing result date with the server's current date. It then fills a
            // ResultBy ID that is exactly "" with the user name, not the employee ID, before
            // writing the result columns.
            Result result = Result.Success;

            if (this.ResultDateTime == NullDefault.DateTimeDefault)
            {
                this.ResultDateTime = ServerApplication.GetDateNow();
            }

            if (this.ResultBy.EmployeeID.CompareTo("") == 0)
            {
                this.ResultBy.EmployeeID = this.UserInfo.UserName;
            }

            this.LastModifiedBy = this.UserInfo.UserName;
            if (this.UpdateResult().HasFailed)
            {
                result = result.Add(3485998, ResultSeverity.Error, "An error occurred when updating Review");
            }

            return result;
        }

        public Result UpdateAssign()
        {
            // IsAssigned is stored as "Y" or "N". MODDTTM takes LastModifiedDateTime as it already
            // stands, because this method does not refresh it.
            Result result = Result.Success;
            string strAssign = "";

            if (this.IsAssigned)
            {
                strAssign = "Y";
            }
            else
            {
                strAssign = "N";
            }

            // These partial updates touch single columns of one PLANREVIEW row, keyed by
            // APPLANREVIEWKEY. They open no transaction of their own, so they join whatever
            // transaction the data source already has.
            string strSql = "UPDATE [DBTOWNER].PLANREVIEW SET ASSIGNED = @ASSIGNED"
                + ", " + "MODBY = @MODBY , " + "MODDTTM = @MODDTTM" +
                " WHERE APPLANREVIEWKEY = @APPLANACTKEY";

            // Build Parameter Collection
            DBParameterCollection colDBParameters = new DBParameterCollection();
            colDBParameters.Add(new DBParameter("@ASSIGNED", strAssign));
            colDBParameters.Add(new DBParameter("@MODBY", this.LastModifiedBy));
            colDBParameters.Add(new DBParameter("@MODDTTM", this.LastModifiedDateTime));
            colDBParameters.Add(new DBParameter("@APPLANACTKEY", this.ReviewKey));

            // Updating version information with local transaction
            result = DataServices.ExecSQLNonSelect(this.DataSrc.Provider, strSql, colDBParameters);

            return result;
        }

        /// <summary>
        /// Same single-column pattern as UpdateAssign, with IsReviewStarted mapped to "Y" or "N" in
        /// the STARTED column.
        /// </summary>
        public Result UpdateStart()
        {
            Result result = Result.Success;
            string strStart = "";

            if (this.IsReviewStarted)
            {
                strStart = "Y";
            }
            else
            {
                strStart = "N";
            }

            string strSql = "UPDATE [DBTOWNER].PLANREVIEW SET STARTED = @STARTED"
                + ", " + "MODBY = @MODBY , " + "MODDTTM = @MODDTTM" +
                " WHERE APPLANREVIEWKEY = @APPLANACTKEY";

            // Build Parameter Collection
            DBParameterCollection colDBParameters = new DBParameterCollection();
            colDBParameters.Add(new DBParameter("@STARTED", strStart));
            colDBParameters.Add(new DBParameter("@MODBY", this.LastModifiedBy));
            colDBParameters.Add(new DBParameter("@MODDTTM", this.LastModifiedDateTime));
            colDBParameters.Add(new DBParameter("@APPLANACTKEY", this.ReviewKey));

            // Updating version information with local transaction
            result = DataServices.ExecSQLNonSelect(this.DataSrc.Provider, strSql, colDBParameters);

            return result;
        }

        public Result UpdateResult()
        {
            // RESULTBY receives Convert.ToString of the ResultBy object, which is whatever that
            // object's ToString returns.
            Result result = Result.Success;
            string strSql = "UPDATE [DBTOWNER].PLANREVIEW SET RESULTBY = @RESULTBY , RESULTDTTM = @RESULTDTTM" +
                    ", " + "MODBY = @MODBY , " + "MODDTTM = @MODDTTM" +
                    " WHERE APPLANREVIEWKEY = @APPLANACTKEY";

            // Build Parameter Collection
            DBParameterCollection colDBParameters = new DBParameterCollection();
            colDBParameters.Add(new DBParameter("@RESULTBY", Convert.ToString(this.ResultBy)));
            colDBParameters.Add(new DBParameter("@RESULTDTTM", this.ResultDateTime));
            colDBParameters.Add(new DBParameter("@MODBY", this.LastModifiedBy));
            colDBParameters.Add(new DBParameter("@MODDTTM", this.LastModifiedDateTime));
            colDBParameters.Add(new DBParameter("@APPLANACTKEY", this.ReviewKey));

            // Updating status description with local transaction
            result = DataServices.ExecSQLNonSelect(this.DataSrc.Provider, strSql, colDBParameters);

            return result;
        }

        public Result AddReviewDetails()
        {
            // Creates one detail row for each detail type of the review type. A type whose
            // condition handler key is above 1 is added only if its handler returns a bool true. A
            // null or non-bool return still adds the detail. The loop stops at the first failure,
            // including a failed handler call, which skips the add and breaks with that failure.
            Result result = Result.Success;
            bool bAdd;

            foreach (IReviewDetailType oReviewDetailType in this.ReviewType.ReviewDetailTypes)
            {
                bAdd = true;

                object oResult;

                // add condition
                if (oReviewDetailType.AddOnConditionFormula.HandlerKey > 1)
                {
                    // The handler receives the planning application, not the review, as its
                    // argument.
                    result = ServerApplication.InvokeSpecificEvent(oReviewDetailType.AddOnConditionFormula.HandlerKey,
                        this.UserInfo, out oResult, this.PlanningApplication);

                    if (result.IsSuccess && oResult != null)
                    {
                        if (oResult.GetType() == typeof (bool))
                        {
                            bAdd = (bool) oResult;
                        }
                    }
                }

                if (bAdd)
                {
                    // If the detail component cannot be created, that type is skipped silently and
                    // the loop carries on.
                    IReviewDetail oRevDtl = (IReviewDetail)ServerApplication.NewComponent(Review.ReviewDetailMoniker, null, this.UserInfo);

                    if (oRevDtl != null)
                    {
                        oRevDtl.Review = this;
                        oRevDtl.ReviewDetailType = oReviewDetailType;

                        if (result.IsSuccess)
                        {
                            // perform add only if add concition is true
                            if (bAdd)
                            {
                                result = result + oRevDtl.Add();

                                // The detail is saved first and then appended to ReviewDetails.
                                // Both results accumulate, so either failure ends the loop.
                                result = result + this.ReviewDetails.Add(oRevDtl);
                            }
                        }

                        if (result.HasFailed) break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Add Review 
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            // Inserts the review and its dependent rows in one transaction: due date, flags, the
            // review row, detail rows, and at most one plan copy link. The first failed step rolls
            // everything back.
            Result result = Result.Success;

            result = BeginTransaction("A_1033_3485");

            if (result.IsSuccess)
            {
                try
                {
                    // Only an unset due date (MinValue or earlier) is calculated, so a due date
                    // that is already set is kept.
                    if (this.DueDate <= DateTime.MinValue)
                    {
                        result = this.CalculateDueDate();
                    }

                    if (result.IsSuccess)
                    {
                        // Both run before AddInternal, so the inserted row already carries the
                        // recomputed IsAssigned and the StartedBy/CompletedBy stamps.
                        this.ValidateFlags();
                        CheckIfStartedOrCompleted();
                        result = this.AddInternal();
                    }

                    if (result.IsSuccess)
                    {
                        // Details and the plan copy link point at this review, so they are created
                        // only after its own row has been inserted.
                        result = result + this.AddReviewDetails();
                        if (result.IsSuccess)
                        {
                            IPlanCopyCollection oPlnCpyColl = ServerApplication.NewComponent<IPlanCopyCollection>();
                            if (oPlnCpyColl != null)
                            {
                                // Loads every plan copy of the application. A link is made only
                                // when the review type names a plan copy number above 0.
                                oPlnCpyColl.Application = this.PlanningApplication.Application.ApplicationKey;
                                result += oPlnCpyColl.Load();
                                if (this.ReviewType.PlanCopyNumber > 0)
                                {
                                    IPlanCopyReview oPlnCpyRevw;
                                    foreach (IPlanCopy oPlnCpy in oPlnCpyColl)
                                    {
                                        if (oPlnCpy.CommonPlanCopy.CopyNumber == this.ReviewType.PlanCopyNumber)
                                        {
                                            oPlnCpyRevw = ServerApplication.NewComponent<IPlanCopyReview>();
                                            oPlnCpyRevw.PlanCopy = oPlnCpy;
                                            oPlnCpyRevw.Review = this;
                                            result = result + oPlnCpyRevw.Add();
                                            // Only the first plan copy whose CopyNumber matches is
                                            // linked.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1033_3485");
                    }
                    else
                    {
                        result = result + RollBackTransaction("A_1033_3485");
                    }
                }
                catch (Exception ex)
                {
                    result = result + RollBackTransaction("A_1033_3485");
                    result = result + new Result(2031, ResultSeverity.Fatal, ex);
                }
            }

            return result;
        }

        private void CheckIfStartedOrCompleted()
        {
            // The non-short-circuit & evaluates both checks, and both must be true. When a changed
            // start date is now empty, StartedBy is blanked to one space. When it is set and
            // StartedBy is blank, the current employee is stamped. Example: entering a start date
            // with no StartedBy records the current user. Completed date and CompletedBy follow
            // the same rule below.
            if ((this.IsDirty("STARTDTTM")) & this.IsDataChanged("StartDateTime"))
            {
                // check if startieng date is empty
                if (Component.IsEmptyValue(this.StartDateTime))
                {
                    // set empty as well
                    this.StartedBy.EmployeeID = " ";
                }
                else
                {
                    // set empty as well
                    if (string.IsNullOrWhiteSpace(this.StartedBy.EmployeeID))
                    {
                        this.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                    }
                }
            }

            // check if Completed Date is empty
            if ((this.IsDirty("COMPDTTM") & (this.IsDataChanged("CompletedDateTime"))))
            {
                // check if startieng date is empty
                if (Component.IsEmptyValue(this.CompletedDateTime))
                {
                    // set empty as well
                    this.CompletedBy.EmployeeID = " ";
                }
                else
                {
                    // set empty as well
                    if (string.IsNullOrWhiteSpace(this.CompletedBy.EmployeeID))
                    {
                        this.CompletedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                    }
                }
            }
        }

        public Result AddWithDtls()
        {
            // Add already creates detail rows, so this only delegates to it.
            return this.Add();
        }

        public Result AddReviewDetailsWithOverride()
        {
            // Delegates to AddReviewDetails without any extra logic.
            return this.AddReviewDetails();
        }

        public Result CheckAddAtCostFees()
        {
            // Reloads the planning application before recalculating its at-cost fees for planning
            // reviews. Returns Success without doing anything when the review has no application.
            Result result = Result.Success;

            if (this.PlanningApplication != null)
            {
                result = this.PlanningApplication.LoadByKey();

                if (result.IsSuccess)
                {
                    result = this.PlanningApplication.UpdateAllAtCostFees(FeeTypeUsedFor.PlanningReview);
                }
            }

            return result;
        }

        #region IGISComponent Members

        public double GPSXCoordinate
        {
            // All three coordinates come from the planning application's address, so they require
            // a loaded PlanningApplication with an Address.
            get { return this.PlanningApplication.Address.GPSXCoordinate; }
        }

        public double GPSYCoordinate
        {
            get { return this.PlanningApplication.Address.GPSYCoordinate; }
        }

        public double GPSZCoordinate
        {
            get { return this.PlanningApplication.Address.GPSZCoordinate; }
        }

        public double GPSFromDistance
        {
            // These distance and offset values are constants and do not depend on the review's
            // data.
            get { return double.MaxValue / 2; }
        }

        public double GPSToDistance
        {
            get { return double.MinValue / 2; }
        }

        public double GPSOffset
        {
            get { return double.MinValue / 2; }
        }

        public string GISToString(string FormatID)
        {
            // The label formats give "Review # " plus the key, for example "Review # 42". When the
            // type has a code, " - " and the type's ToString are added. Icon and sub-type formats
            // give an empty string, two formats throw NotSupportedException, and any other ID
            // returns an empty string.
            StringBuilder strBldr = new StringBuilder();

            switch (FormatID)
            {
                case "GISIcon":
                    strBldr.AppendFormat("");
                    break;
                case "GISLabelOneLine":
                case "GISLabelTwoLine":
                    strBldr.AppendFormat("Review # {0}", this.ReviewKey.ToString());
                    if (this.ReviewType.Code.Length > 0)
                    {
                        strBldr.AppendFormat(" - {0}", this.ReviewType.ToString());
                    }
                    break;
                case "SubType":
                case "SubTypeDesc":
                    strBldr.AppendFormat("");
                    break;
                case "GISSearchStreet":
                case "PostalCodeNoTrail":
                    throw new NotSupportedException();
            }
   
            return strBldr.ToString();
        }

        #region IGISComponent Members


        public string LocateProperty
        {
            // Names the PlanningApplication property, the same object whose address supplies the
            // coordinates above.
            get { return "PlanningApplication"; }
        }

        public string[] LocatingProperties
        {
            get { return new string[]{"PlanningApplication"}; }
        }

        #endregion
        #endregion

        public override Result Update()
        {
            // Saves changes in the "U_1033_3485" transaction. IsAssigned and the
            // StartedBy/CompletedBy stamps are recomputed just before UpdateInternal writes the
            // row. Exceptions roll back and append a Fatal result with code 2032.
            Result result = Result.Success;

            result = BeginTransaction("U_1033_3485");

            if (result.IsSuccess)
            {
                try
                {
                    this.ValidateFlags();
                    CheckIfStartedOrCompleted();
                    result = this.UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1033_3485");
                    }
                    else
                    {
                        result = result + RollBackTransaction("U_1033_3485");
                    }
                }
                catch (Exception ex)
                {
                    result = result + RollBackTransaction("U_1033_3485");
                    result = result + new Result(2032, ResultSeverity.Fatal, ex);
                }
            }

            return result;
        }

        #endregion // Methods
    }
}
