using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Represents a single PlanningReviewAssignmentGroup.
    /// </summary>
    [System.Serializable()]
    public class PlanningReviewAssignmentGroup : Welririx.CDR.Planning.PlanningReviewAssignmentGroupBase, IPlanningReviewAssignmentGroup
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningReviewAssignmentGroup"/> class.
        /// </summary>
        /// <param name="info">A <see cref="T:System.Runtime.Serialization.SerializationInfo"/> object containing the information required to serialize the new <see cref="PlanningReviewAssignmentGroup"/> instance.</param>
        /// <param name="context">A <see cref="T:System.Runtime.Serialization.StreamingContext"/> structure containing the source and destination of the serialized stream associated with the new <see cref="PlanningReviewAssignmentGroup"/> instance.</param>
        public PlanningReviewAssignmentGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningReviewAssignmentGroup"/> class.
        /// </summary>
        public PlanningReviewAssignmentGroup()
        {
        }
        #endregion

        /// <summary>
        /// DataSetPager of all valid assignment groups.
        /// </summary>
        /// <returns>DataSetPaper</returns>
        public DataSetPager LoadValidAssignmentGroups()
        {
            // Set by a successful select; a failed select is passed on to the caller as an
            // exception.
            DataSetPager pager = null;

            try
            {
                DBOperativeCollection dboColl = new DBOperativeCollection();
                // The filter is built from the common ID pair "CDR.Planning" and
                // "PlanningReviewAssignmentGroup", so which rows count as valid is decided by that
                // operative.
                dboColl.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningReviewAssignmentGroup"));

                DateTime dtNow = ServerApplication.GetDateNow();

                // The pager is passed by ref and is created and filled by the select itself.
                Result selectResult = DataSrc.Select_AsSingleTable(dboColl, null, null, ref pager);
                if (!selectResult.IsSuccess)
                    throw new ResultException(selectResult);
            }
            catch (Exception ex)
            {
                // The error result is built and the exception is passed on to the caller.
                new Result(3990999, ResultSeverity.Error, ex.Message, ex);
                throw;
            }
            return pager;
        }

        /// <summary>
        /// Check if the Assignment Group already exist
        /// </summary>
        /// <param name="sAssignmentGroup">An Assignment Group string</param>
        /// <param name="bRecordFound">Indicates we found an existing Assignment Group Record</param>
        /// <returns></returns>
        public Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound)
        {
            Result resReturn = Result.Success;
            // Set before the try so the out parameter is assigned even when an exception is
            // caught.
            bRecordFound = false;

            try
            {
                IPlanningReviewAssignmentGroupCollection AssignmentGroupCol =
                (IPlanningReviewAssignmentGroupCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningReviewAssignmentGroupCollection",
                null, UserInfo);

                if (AssignmentGroupCol != null)
                {
                    resReturn = AssignmentGroupCol.LoadAssignmentGroupCollection();
                    // NoDataFound counts as success, so it is excluded here and an empty table
                    // leaves bRecordFound false.
                    if (resReturn.IsSuccess && resReturn.Code != Result.NoDataFound.Code)
                    {
                        foreach (IPlanningReviewAssignmentGroup oAssignmentGroup in AssignmentGroupCol)
                        {
                            // Both names are lowered before comparing, so "North" and "north"
                            // count as the same group.
                            if (sAssignmentGroup.ToLower().CompareTo(oAssignmentGroup.AssignmentGroup.ToLower()) == 0)
                            {
                                bRecordFound = true;
                                // The first match is enough, since the answer is only found or not
                                // found.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Added to the running result so an earlier load result is kept alongside this
                // error.
                resReturn += new Result(3990997, ResultSeverity.Error, ex.Message, ex);
            }

            return resReturn;

        }

        /// <summary>
        /// Adds this instance.
        /// Override this method to include your business logic.
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // Add, update and delete each use their own transaction name, and that same name must
            // be passed to commit and rollback.
            result = BeginTransaction("A_1033_3990");
            if (result.IsSuccess)
                try
                {
                    // When the internal step fails the rollback result is added to its failure
                    // rather than replacing it.
                    result = AddInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1033_3990");
                    else
                        result += RollBackTransaction("A_1033_3990");
                }
                catch (Exception ex)
                {
                    // An exception after the transaction began still rolls it back before the
                    // error is recorded.
                    result += RollBackTransaction("A_1033_3990");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            return result;
        }

        /// <summary>
        /// Updates this instance.
        /// Override this method to include your business logic.
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1033_3990");
            if (result.IsSuccess)
                try
                {
                    // Same flow as Add: commit only on success, otherwise roll back and keep both
                    // results.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("U_1033_3990");
                    else
                        result += RollBackTransaction("U_1033_3990");
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1033_3990");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            return result;
        }

        /// <summary>
        /// Deletes this instance.
        /// Override this method to include your business logic.
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1033_3990");
            if (result.IsSuccess)
                try
                {
                    // Same flow as Add: commit only on success, otherwise roll back and keep both
                    // results.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("D_1033_3990");
                    else
                        result += RollBackTransaction("D_1033_3990");
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1033_3990");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            return result;
        }
    }
}
