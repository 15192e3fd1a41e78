using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Business Object state management and transaction control
    /// </summary>
    [Serializable()]
    public class Condition : ConditionBase, ICondition
    {
        #region [Constructors]
        /// <summary>
        /// Use this constructor when deserializing a Condition object.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public Condition(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Constructor
        /// </summary>
        public Condition() : base() { }

        #endregion

        #region Public Methods
        /// <summary>
        /// This calls the Add method (deprecated).
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddCondition()
        {
            Result rslt = Result.Success;
            // The initial Success is always replaced by the Add result.
            rslt = this.Add();
            return rslt;
        }

        /// <summary>
        /// This calls the Update method (deprecated).
        /// </summary>
        /// <returns>Result</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateCondition()
        {
            return this.Update();
        }

        /// <summary>
        /// This calls the Delete method (deprecated).
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteCondition()
        {
            Result rslt = Result.Success;

            // The current row is loaded by key before deleting; if the load fails, Delete is never
            // called and the load Result is returned.
            rslt = this.LoadByKey();
            if (rslt.IsSuccess)
                rslt = this.Delete();

            return rslt;
        }

        #endregion

        #region ITransactable Members (State management and transaction control)

        /// <summary>
        /// Perform an Insert operation against the back end datastore (based on current state),
        /// overriding any transactional buffers and committing the insert immediately.
        /// </summary>
        /// <returns>A Result with the status of the add.</returns>
        public override Result Add()
        {
            Result rslt = Result.Success;

            // Opens a transaction under its own name; the commit and both rollbacks on this path
            // must pass the same name. If it fails to open, its Result is returned and AddInternal
            // never runs.
            rslt = this.BeginTransaction("A_1033_3475");
            if (rslt.IsSuccess)
            {
                try
                {
                    // On failure the rollback Result is appended with += so the original failure
                    // is kept; on success the commit Result replaces it.
                    rslt = this.AddInternal();
                    if (rslt.IsSuccess)
                        rslt = this.CommitTransaction("A_1033_3475");
                    else
                        rslt += this.RollBackTransaction("A_1033_3475");
                }
                catch (Exception ex)
                {
                    // An exception from AddInternal still reaches the rollback, and the exception
                    // is wrapped in an error Result rather than thrown, so callers must check the
                    // returned Result.
                    rslt += this.RollBackTransaction("A_1033_3475");
                    rslt += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Perform an Update operation against the back end datastore (based on current state),
        /// overriding any transactional buffers and committing the update immediately.
        /// </summary>
        /// <returns>A Result with the status of the update.</returns>
        public override Result Update()
        {
            Result rslt = Result.Success;

            // Same pattern as Add, under an update-specific transaction name that commit and
            // rollback must match.
            rslt = this.BeginTransaction("U_1033_3475");
            if (rslt.IsSuccess)
            {
                try
                {
                    rslt = this.UpdateInternal();
                    if (rslt.IsSuccess)
                        rslt = this.CommitTransaction("U_1033_3475");
                    else
                        rslt += this.RollBackTransaction("U_1033_3475");
                }
                catch (Exception ex)
                {
                    rslt += this.RollBackTransaction("U_1033_3475");
                    rslt += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return rslt;
        }

        /// <summary>
        /// Perform an Delete operation against the back end datastore (based on current state),
        /// overriding any transactional buffers and committing the delete immediately.
        /// </summary>
        /// <returns>A Result with the status of the delete.</returns>
        public override Result Delete()
        {
            Result rslt = Result.Success;

            // Same pattern as Add, under a delete-specific transaction name that commit and
            // rollback must match.
            rslt = this.BeginTransaction("D_1033_3475");
            if (rslt.IsSuccess)
            {
                try
                {
                    rslt = this.DeleteInternal();
                    if (rslt.IsSuccess)
                        rslt = this.CommitTransaction("D_1033_3475");
                    else
                        rslt += this.RollBackTransaction("D_1033_3475");
                }
                catch (Exception ex)
                {
                    rslt += this.RollBackTransaction("D_1033_3475");
                    // Code 2033 marks an exception thrown during a delete; Add uses 2031 and
                    // Update uses 2032.
                    rslt += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return rslt;
        }

        #endregion
    } //end of class Condition

}
