/*
 * Saves a single violation record to the database. Add, Update and Delete each open a transaction
 * under a savepoint of their own and run the matching internal operation from the base class. Each
 * then commits on success, or rolls back on failure or an exception, and reports everything
 * through Result values. The obsolete wrappers forward to those three methods. DataValidation
 * checks that status and status date are set together, returning fatal result entries rather than
 * throwing.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;
using System.Resources;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

#endregion Using Directives

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Component object for Welririx.CDR.Planning.InspectionCodeViolation
	/// </summary>
	[Serializable()]
	public class InspectionCodeViolation : Welririx.CDR.Planning.InspectionCodeViolationBase, IInspectionCodeViolation
	{
		/// <summary>
		/// Each operation uses its own savepoint name, so it begins, commits and rolls back the
		/// same savepoint.
		/// </summary>
		private const string AddSavePoint = "A_1028_4732";
		private const string UpdateSavePoint = "U_1028_4732";
		private const string DeleteSavePoint = "D_1028_4732";

		#region Class Constructors

		/// <summary>
		/// InspectionCodeViolation object constructor.
		/// </summary>
		public InspectionCodeViolation(): base()
		{
		}

		/// <summary>
		/// InspectionCodeViolation object constructor.
		/// </summary>
		public InspectionCodeViolation( System.Runtime.Serialization.SerializationInfo info , System.Runtime.Serialization.StreamingContext context ) : base(info, context )
		{
		}

        #endregion

        #region Class Methods
        #region User Code Region

        /// <summary>
        /// This method has been deprecated - Please use the Add method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Welririx.Core.Result AddCodeViolation()
        {
            Result oResult = Result.Success;
            // The += merges Add's outcome into the initial Success, so the caller receives Add's
            // entries.
            oResult += Add();

            return oResult;
        }

        /// <summary>
        /// This method has been deprecated - Please use the Update method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Welririx.Core.Result UpdateCodeViolation()
        {
            Result oResult = Result.Success;

            oResult += Update();

            return oResult;
        }

        /// <summary>
        /// This method has been deprecated - Please use the Delete method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Welririx.Core.Result DeleteCodeViolation()
        {
            Result oResult = Result.Success;

            // Plain assignment here: the returned result is exactly what Delete produced.
            oResult = Delete();

            return oResult;
        }

        /// <summary>
        /// The method does the data validation for the inspection code.
        /// </summary>
        public Result DataValidation()
        {
            Result result = Result.Success;

            // A status counts as present only when its code is non-empty and not a single space,
            // so a code of " " is treated as no status.
            bool bHasStatus = ViolationStatus.Code.Length > 0 && ViolationStatus.Code.CompareTo(" ") != 0;
            // NullDefault.DateTimeDefault marks an unset date. For example, status "A" with an
            // unset date yields 4732995, while no status with a set date yields 4732996. Because
            // of the else-if, at most one entry is added, and both-set or both-unset stays
            // successful.
            if (bHasStatus && (StatusDateTime == NullDefault.DateTimeDefault))
            {
                result = result.Add(4732995, ResultSeverity.Fatal, "Status Date is required if Status is entered");
            }
            else if (!bHasStatus && (StatusDateTime != NullDefault.DateTimeDefault))
            {
                result = result.Add(4732996, ResultSeverity.Fatal, "Status is required if Status Date is entered");
            }

            return result;
        }
        #endregion User Code Region
        public override Result Add()
        {
            Result result = Result.Success;

            // If the transaction cannot begin, its failing result is returned and AddInternal
            // never runs.
            result = BeginTransaction(AddSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // On success the commit's result replaces the AddInternal result, so a
                        // failed commit still surfaces.
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // Using += keeps AddInternal's failure entries alongside the rollback
                        // outcome.
                        result += RollBackTransaction(AddSavePoint);
                    }

                }
                catch (Exception ex)
                {
                    // An exception rolls back the savepoint, and the exception is wrapped in error
                    // 2031. Update and Delete use 2032 and 2033 in the same way.
                    result += RollBackTransaction(AddSavePoint);
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // Same begin, run, then commit or roll back sequence as Add, using the update
                    // savepoint.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result += RollBackTransaction(UpdateSavePoint);
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction(UpdateSavePoint);
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    // Same pattern again for removal, using the delete savepoint.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result += RollBackTransaction(DeleteSavePoint);
                    }

                }
                catch (Exception ex)
                {
                    result += RollBackTransaction(DeleteSavePoint);
                    result += new Result(2033, ResultSeverity.Error, ex);
                }

            }

            return result;
        }
        #endregion Class Methods
    }
}
