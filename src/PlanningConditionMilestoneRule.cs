/*
 * Wraps the base class's internal add, update and delete in their own named transactions, so each
 * change is either committed or rolled back. Each public method begins a transaction, runs the
 * matching base Internal method, commits on success and rolls back on failure or exception,
 * folding each outcome into one Result. If the transaction cannot begin, nothing else runs and
 * that failing result is returned.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// The (info, context) constructor below passes deserialization through to the base class.
    /// </summary>
    [Serializable]
    public class PlanningConditionMilestoneRule : PlanningConditionMilestoneRuleBase, IPlanningConditionMilestoneRule
    {
        ///<summary>
        /// Business component constructor used for deserialization.
        ///</summary>
        /// <param name="info"><see cref="SerializationInfo"/>SerializationInfo object.</param>
        /// <param name="context"><see cref="StreamingContext"/>StreamingContext object.</param>
        public PlanningConditionMilestoneRule(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        ///<summary>
        /// Business component constructor.
        ///</summary>
        public PlanningConditionMilestoneRule()
        {
        }
        /// <summary>Responsible for adding the component to the database.</summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // The same name is passed to begin, commit and rollback for this operation.
            result = BeginTransaction("AddPlanCondMSRule");

            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();

                    // On success the commit result replaces the base result, so a failing commit
                    // is what the caller sees; on failure the rollback result is added with +=,
                    // keeping both.
                    if (result.IsSuccess)
                        result = CommitTransaction("AddPlanCondMSRule");
                    else
                        result += RollBackTransaction("AddPlanCondMSRule");
                }
                catch (Exception exception)
                {
                    // An exception after a successful begin is rolled back and reported as code
                    // 2031, appended to whatever result the try block had already set.
                    result += RollBackTransaction("AddPlanCondMSRule");
                    result += new Result(2031, ResultSeverity.Exception, exception);
                }
            }

            return result;
        }

        /// <summary>Responsible for updating the component in the database.</summary>
        /// <returns>Result</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            // Same begin, commit and rollback sequence as Add under its own name; exceptions
            // report code 2032.
            result = BeginTransaction("UpdatePlanCondMSRule");

            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();

                    if (result.IsSuccess)
                        result = CommitTransaction("UpdatePlanCondMSRule");
                    else
                        result += RollBackTransaction("UpdatePlanCondMSRule");
                }
                catch (Exception exception)
                {
                    result += RollBackTransaction("UpdatePlanCondMSRule");
                    result += new Result(2032, ResultSeverity.Exception, exception);
                }
            }

            return result;
        }

        /// <summary>Responsible for deleting the component in the database.</summary>
        /// <returns>Result</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Same sequence for deletion; exceptions report code 2033.
            result = BeginTransaction("DeletePlanCondMSRule");

            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();

                    if (result.IsSuccess)
                        result = CommitTransaction("DeletePlanCondMSRule");
                    else
                        result += RollBackTransaction("DeletePlanCondMSRule");
                }
                catch (Exception exception)
                {
                    result += RollBackTransaction("DeletePlanCondMSRule");
                    result += new Result(2033, ResultSeverity.Exception, exception);
                }
            }

            return result;
        }
    }
}
