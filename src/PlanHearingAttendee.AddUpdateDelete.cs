/*
 * Runs each add, update and delete of a plan hearing attendee in its own named transaction: begin,
 * call the base class's internal operation, then commit on success or roll back on a failing
 * result or a thrown exception. The HearingAttendee-named methods only forward to these overrides,
 * and each override passes one name to begin, commit and rollback.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// The hear attendees of a Plan Hearing
    /// </summary>

    [Serializable]
    public partial class PlanHearingAttendee : PlanHearingAttendeeBase, IPlanHearingAttendee
    {
        #region Constructors
        public PlanHearingAttendee(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public PlanHearingAttendee()
            : base()
        {
        }
        #endregion

        #region Methods

        #region CRUD Methods

        /// <summary>
        /// Thin wrapper over Add: the result is whatever Add returns.
        /// </summary>
        public Result AddHearingAttendee()
        {
            return Add();
        }

        /// <summary>
        /// Forwards to Update, so the caller gets the same transactional behaviour and result.
        /// </summary>
        public Result UpdateHearingAttendee()
        {
            return Update();
        }

        public Result DeleteHearingAttendee()
        {
            return Delete();
        }

        public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot be started, no internal operation runs and the begin
            // result is what the caller receives.
            result = BeginTransaction("AddPlanHearAtt");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // On success the commit result replaces the AddInternal result, so the
                        // caller sees whether the commit itself succeeded.
                        result = CommitTransaction("AddPlanHearAtt");
                    }
                    else
                    {
                        // The failing AddInternal result is kept and combined with the rollback
                        // outcome through Result's + operator.
                        result = result + RollBackTransaction("AddPlanHearAtt");
                    }
                }
                catch (Exception e)
                {
                    // An exception skips the normal commit or rollback, so the transaction is
                    // rolled back here and an error result carrying the exception is added.
                    result = result + RollBackTransaction("AddPlanHearAtt");
                    result = result + new Result(2031, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            // Same begin, internal call, commit or rollback sequence as Add, under its own
            // transaction name and error code.
            result = BeginTransaction("UpdatePlanHearAtt");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("UpdatePlanHearAtt");
                    }
                    else
                    {
                        result = result + RollBackTransaction("UpdatePlanHearAtt");
                    }
                }
                catch (Exception e)
                {
                    result = result + RollBackTransaction("UpdatePlanHearAtt");
                    result = result + new Result(2032, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            // Same sequence again for deletion; a failing DeleteInternal or an exception leaves
            // the transaction rolled back.
            result = BeginTransaction("DeletePlanHearAtt");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("DeletePlanHearAtt");
                    }
                    else
                    {
                        result = result + RollBackTransaction("DeletePlanHearAtt");
                    }
                }
                catch (Exception e)
                {
                    result = result + RollBackTransaction("DeletePlanHearAtt");
                    result = result + new Result(2033, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        #endregion //CRUD Methods

        #endregion //Methods
    }
}
