using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Extends the base collection class and represents a collection of PlanningReviewAssignmentGroups.
    /// </summary>
    [Serializable()]
    public class PlanningReviewAssignmentGroupCollection : Welririx.CDR.Planning.PlanningReviewAssignmentGroupCollectionBase, IPlanningReviewAssignmentGroupCollection
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningReviewAssignmentGroupCollection"/> class.
        /// </summary>
        /// <param name="info">A <see cref="T:System.Runtime.Serialization.SerializationInfo"/> object containing the information required to serialize the new <see cref="PlanningReviewAssignmentGroupCollection"/> instance.</param>
        /// <param name="context">A <see cref="T:System.Runtime.Serialization.StreamingContext"/> structure containing the source and destination of the serialized stream associated with the new <see cref="PlanningReviewAssignmentGroupCollection"/> instance.</param>
        public PlanningReviewAssignmentGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningReviewAssignmentGroupCollection"/> class.
        /// </summary>
        public PlanningReviewAssignmentGroupCollection() { }
        #endregion

        /// <summary>
        /// Retrieves all the valid assignment groups into the object collection.
        /// </summary>
        /// <returns></returns>
        public Result LoadAssignmentGroupCollection()
        {
            Result resReturn = Result.Success;
            try
            {
                // Cleared first so a reload never appends to items from an earlier load.
                resReturn = Clear();
                // A new group component is created only to run the valid-group query; it is not
                // added to this collection.
                IPlanningReviewAssignmentGroup oGroup = (IPlanningReviewAssignmentGroup)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningReviewAssignmentGroup",
                                                                                                                        null, UserInfo);
                if (oGroup != null)
                {
                    DataSetPager dsGroupPager = oGroup.LoadValidAssignmentGroups();
                    // Zero rows means none are valid: the list stays empty and the Clear result is
                    // returned. A failed query throws and is reported below.
                    if (dsGroupPager != null && dsGroupPager.Tables[0].Rows.Count > 0)
                    {
                        // Only the first table of the pager is read.
                        resReturn = MakeItemList(dsGroupPager.Tables[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Replaces any earlier result instead of adding to it, so the caller sees just
                // this error.
                resReturn = new Result(3990998, ResultSeverity.Error, ex.Message, ex);
            }
            return resReturn;
        }
    }
}
