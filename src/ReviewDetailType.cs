/*
 * Add, Update and Delete each wrap an internal write step (AddInternal, UpdateInternal,
 * DeleteInternal) in a named transaction, so that the write either commits or rolls back as one
 * unit. All three follow the same sequence: begin, run the step, commit on success, or else roll
 * back and add the rollback outcome to the returned Result. An exception is caught, rolled back
 * and reported as a severe Result instead of being rethrown.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom;
using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
    //--------------------------------------------------------------------------------------
    //  Name: ReviewDetailType
    //  Description: The Business Entity definition class for ReviewDetailType
    //--------------------------------------------------------------------------------------
    [Serializable]
    //--------------------------------------------------------------------------------------

    public class ReviewDetailType : ReviewDetailTypeBase, IReviewDetailType
    {
        #region Constructors
        // The COLF deserialization constructor - for .NET Remoting support
        public ReviewDetailType(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Creates a new instance; all setup is left to the ReviewDetailTypeBase constructor.
        /// </summary>
        public ReviewDetailType() : base()
        {
        }
        #endregion
        #region "Add / Update / Delete Methods"
        /// <summary>
        /// Adds the current component to the data store.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // The same transaction name is passed to begin, commit and roll back. If the begin
            // fails, its Result is returned without calling AddInternal or rolling back.
            result = BeginTransaction("A_1033_3958");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    // A commit replaces the Result. A failed AddInternal keeps its own Result and
                    // has the rollback outcome added to it, so the caller still sees why the add
                    // failed.
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1033_3958");
                    else
                        result += RollBackTransaction("A_1033_3958");
                }
                catch (Exception e)
                {
                    // If AddInternal throws, result still holds the BeginTransaction outcome. The
                    // rollback and a severe Result wrapping the exception are added to it.
                    result += RollBackTransaction("A_1033_3958");
                    result += new Result(2031L, ResultSeverity.Severe, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates the current component in the data store.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            // Uses the same begin/commit/rollback sequence as Add, under its own transaction name.
            result = BeginTransaction("U_1033_3958");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                        result = CommitTransaction("U_1033_3958");
                    else
                        result += RollBackTransaction("U_1033_3958");
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1033_3958");
                    // Exceptions here carry code 2032, distinct from Add's 2031, so callers can
                    // tell which operation failed.
                    result += new Result(2032L, ResultSeverity.Severe, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes the current component in the data store.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            // If the begin fails, DeleteInternal is never called.
            result = BeginTransaction("D_1033_3958");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                        result = CommitTransaction("D_1033_3958");
                    else
                        result += RollBackTransaction("D_1033_3958");
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1033_3958");
                    // Delete exceptions carry code 2033.
                    result += new Result(2033L, ResultSeverity.Severe, e);
                }
            }
            return result;
        }
        #endregion
    }
}
