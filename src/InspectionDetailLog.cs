/*
 * Adds, updates and deletes an inspection detail log record, each inside its own savepoint
 * transaction around the base class's internal operation. Each method begins a transaction, runs
 * AddInternal, UpdateInternal or DeleteInternal, and commits on success. On failure it rolls back
 * and appends the rollback result to the failure. A thrown exception is also rolled back and
 * reported as an error result carrying the exception.
 */
namespace Welririx.CDR.Planning
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    #endregion

    [Serializable]
    public class InspectionDetailLog : InspectionDetailLogBase, IInspectionDetailLog
    {
        #region Safepoint Definitions
        /// <summary>
        /// Begin, commit and rollback for one operation must use the same savepoint name, so each
        /// operation has its own constant.
        /// </summary>
        private const string AddSavePoint = "A_1028_4734";
        private const string UpdateSavePoint = "U_1028_4734";
        private const string DeleteSavePoint = "D_1028_4734";
        #endregion

        #region Methods

        #region Constructors

        public InspectionDetailLog()
        {
            // default constructor
        }

        /// <summary>
        /// Deserialization constructor; restoring state is left entirely to the base class.
        /// </summary>
        public InspectionDetailLog(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }

        #endregion

        #region Overridden Methods
        public override Result Add()
        {
            Result res = Result.Success;
            // If the transaction cannot begin, that result is returned unchanged and the internal
            // operation never runs.
            res = BeginTransaction(AddSavePoint);
            if (res.IsSuccess)
            {
                try
                {
                    res = AddInternal();
                    // On success the commit result replaces the internal result, so a failed
                    // commit is what the caller sees.
                    if (res.IsSuccess)
                        res = CommitTransaction(AddSavePoint);
                    else
                        res = res.Add(RollBackTransaction(AddSavePoint));
                }
                catch (Exception exc)
                {
                    res = res.Add(RollBackTransaction(AddSavePoint));
                    // The rollback result is added before the error, so the caller receives both.
                    // Code 2031 is used here for add, and 2032 and 2033 for update and delete.
                    res = res.Add(new Result(2031, ResultSeverity.Error, exc));
                }
            }

            return res;
        }

        public override Result Update()
        {
            Result res = Result.Success;
            res = BeginTransaction(UpdateSavePoint);
            if (res.IsSuccess)
            {
                try
                {
                    res = UpdateInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction(UpdateSavePoint);
                    else
                        res = res.Add(RollBackTransaction(UpdateSavePoint));
                }
                catch (Exception exc)
                {
                    res = res.Add(RollBackTransaction(UpdateSavePoint));
                    res = res.Add(new Result(2032, ResultSeverity.Error, exc));
                }
            }

            return res;
        }

        public override Result Delete()
        {
            Result res = Result.Success;
            res = BeginTransaction(DeleteSavePoint);
            if (res.IsSuccess)
            {
                try
                {
                    res = DeleteInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction(DeleteSavePoint);
                    else
                        res = res.Add(RollBackTransaction(DeleteSavePoint));
                }
                catch (Exception exc)
                {
                    res = res.Add(RollBackTransaction(DeleteSavePoint));
                    res = res.Add(new Result(2033, ResultSeverity.Error, exc));
                }
            }

            return res;
        }

        #endregion

        #endregion
    }
}
