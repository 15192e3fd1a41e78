#region " System imports "
using System;
using System.Runtime.Serialization;
using Welririx.Core;
#endregion " System imports "

namespace Welririx.CDR.Planning
{
    #region " InspectionTypeGroupLink object class "

    /// <summary>
    /// This type implements the <see cref="Welririx.Core.Business.Component" /> class,
    /// which represent a "linked component" implementation used for the "InspectionTypeGroupLink" business object on the server.
    /// </summary>
    [Serializable()]
    public class InspectionTypeGroupLink : InspectionTypeGroupLinkBase, IInspectionTypeGroupLink
    {
        /// <summary>
        /// Creates a default instance of this component.
        /// </summary>
        public InspectionTypeGroupLink()
        {
        }

        /// <summary>
        /// This constructor is used for de-serialization of remote objects and with .NET Remoting only.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        public InspectionTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #region "Transactional parts"

        /// <summary>
        /// Save point used for intra transactions related to this component.
        /// </summary>
        private const string AddSavePoint = "A_1028_4740";

        /// <summary>
        /// Save point used for intra transactions related to this component.
        /// </summary>
        private const string UpdateSavePoint = "U_1028_4740";

        /// <summary>
        /// Save point used for intra transactions related to this component.
        /// </summary>
        private const string DeleteSavePoint = "D_1028_4740";

        
        /// <summary>
        /// This method inserts the current data of this component as a new record into the database.
        /// The database transaction is managed internally by this component, it thus is an intra transaction.        
        /// </summary>
        /// <returns>The result of the attempt to add the "InspectionTypeGroupLink" business object.</returns>
        /// <remarks>
        /// This method will commit the save point if successful, or roll back the save point if unsuccessful.
        /// </remarks>
        public override Result Add()
        {
            Result res = Result.Success;
            // The begin result replaces the initial success. If the save point cannot be opened,
            // no insert is attempted, no rollback is issued, and that failure is returned as is.
            res = BeginTransaction(AddSavePoint);
            if (res.IsSuccess)
            {
                try
                {
                    // Begin, commit and rollback must all use the same save point name, or the
                    // rollback would not undo this insert.
                    res = AddInternal();

                    if (res.IsSuccess)
                    {
                        // On success, res is replaced by the commit result, so a failed commit is
                        // what the caller receives.
                        res = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is added to the failed result rather than replacing
                        // it. The caller then sees both why AddInternal failed and whether the
                        // rollback itself succeeded.
                        res = res.Add(RollBackTransaction(AddSavePoint));
                    }
                }

                catch (Exception e)
                {
                    // The rollback runs before the error is recorded, so the save point is
                    // released even when the work threw. Its outcome is added to whatever res held
                    // before the exception, and then error 2031, which wraps the exception, is
                    // appended.
                    res = res.Add(RollBackTransaction(AddSavePoint));
                    res = res.Add(new Result(2031L, ResultSeverity.Error, e));
                }
            }

            return res;
        }


        /// <summary>
        /// This method updates the current data of this component into the database.
        /// The database transaction is managed internally by this component, it thus is an intra transaction.
        /// </summary>
        /// <returns>The result of the attempt to update the "InspectionTypeGroupLink" business object.</returns>
        /// <remarks>
        /// This method will commit the save point if successful, or roll back the save point if unsuccessful.
        /// </remarks>
        public override Result Update()
        {
            Result res = Result.Success;
            // No update runs unless the save point opened.
            res = BeginTransaction(UpdateSavePoint);
            if (res.IsSuccess)
            {
                try
                {
                    res = UpdateInternal();

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        // The UpdateInternal failure is kept, and the rollback outcome is added to
                        // it.
                        res = res.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }

                catch (Exception e)
                {
                    // As in Add, the rollback is issued first. Error 2032 then marks the failure
                    // as coming from an update.
                    res = res.Add(RollBackTransaction(UpdateSavePoint));
                    res = res.Add(new Result(2032L, ResultSeverity.Error, e));
                }
            }

            return res;
        }


        /// <summary>
        /// This method deletes the underlying data of this component from the database.
        /// The database transaction is managed internally by this component, it thus is an intra transaction.
        /// </summary>
        /// <returns>The result of the attempt to delete the "InspectionTypeGroupLink" business object.</returns>
        /// <remarks>
        /// This method will commit the save point if successful, or roll back the save point if unsuccessful.
        /// </remarks>
        public override Result Delete()
        {
            Result res = Result.Success;
            // No delete runs unless the save point opened.
            res = BeginTransaction(DeleteSavePoint);
            if (res.IsSuccess)
            {
                try
                {
                    res = DeleteInternal();

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        // The DeleteInternal failure is kept, and the rollback outcome is added to
                        // it.
                        res = res.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }

                catch (Exception e)
                {
                    // As in Add, the rollback is issued first. Error 2033 then marks the failure
                    // as coming from a delete.
                    res = res.Add(RollBackTransaction(DeleteSavePoint));
                    res = res.Add(new Result(2033L, ResultSeverity.Error, e));
                }
            }

            return res;
        }
        #endregion "Transactional parts"
    }
    #endregion " InspectionTypeGroupLink object class "
}
