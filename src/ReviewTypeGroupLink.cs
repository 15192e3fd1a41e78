namespace Welririx.CDR.Planning
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Welririx.Core;




    /// <summary>
    ///  ReviewTypeGroupLink Business Data object class.
    /// </summary>
    [Serializable()]
    public class ReviewTypeGroupLink : ReviewTypeGroupLinkBase, IReviewTypeGroupLink
    {
        /// <summary>
        /// Each operation names its own savepoint, so begin, commit and rollback must pass the same
        /// constant or they will not pair up.
        /// </summary>
        private const string AddSavePoint = "A_1027_4610";
        private const string UpdateSavePoint = "U_1027_4610";
        private const string DeleteSavePoint = "D_1027_4610";

        #region Construction

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ReviewTypeGroupLink()
        {
        }

        /// <summary>
        /// Constructor used in the deserialization process.
        /// </summary>
        /// <param name="info">
        /// The data about the object being deserialized.
        /// </param>
        /// <param name="context">
        /// The source and destination of the object being deserialized.
        /// </param>
        public ReviewTypeGroupLink(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion


        #region Operational Functions

        /// <summary>
        /// Performs the transaction wrapped database insert.
        /// </summary>
        /// <returns>
        /// A standard <see cref="Result"/> object indicating success or failure.
        /// </returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // If the savepoint cannot be started, nothing is attempted and that failure is
            // returned as is.
            result = BeginTransaction(AddSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // Only a successful insert commits; a failing Result is kept and the rollback
                    // outcome is added to it, so the caller sees the original cause.
                    result = this.AddInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction(AddSavePoint);
                    else
                        result = result.Add(RollBackTransaction(AddSavePoint));
                }
                catch (Exception e)
                {
                    // The exception may have been thrown after partial writes, so roll back to the
                    // add savepoint first, then record error 2031 carrying the exception so both
                    // outcomes reach the caller.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(2031, ResultSeverity.Error, e));
                }
            }
            return result;
        }

        /// <summary>
        /// Performs the transaction wrapped database update.
        /// </summary>
        /// <returns>
        /// A standard <see cref="Result"/> object indicating success or failure.
        /// </returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // A failed update is rolled back and never committed; a successful one commits
                    // under the update savepoint.
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction(UpdateSavePoint);
                    else
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                }
                catch (Exception e)
                {
                    // Same order as in Add: roll back before adding error 2032, so the exception
                    // is reported even if the rollback also fails.
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result(2032, ResultSeverity.Error, e));
                }
            }
            return result;
        }

        /// <summary>
        /// Performs the transaction wrapped database deletion.
        /// </summary>
        /// <returns>
        /// A standard <see cref="Result"/> object indicating success or failure.
        /// </returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // A failed delete is rolled back under the delete savepoint, so the record
                    // stays in place.
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction(DeleteSavePoint);
                    else
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                }
                catch (Exception e)
                {
                    // Same order as in Add: roll back first, then add error 2033 with the
                    // exception.
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033, ResultSeverity.Error, e));
                }
            }
            return result;
        }

        #endregion // Operational Functions

    }
}
