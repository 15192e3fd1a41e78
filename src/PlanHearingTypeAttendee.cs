using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Code generated component <see cref="PlanHearingTypeAttendee" />
	/// </summary>
	[Serializable()]
	public class PlanHearingTypeAttendee : PlanHearingTypeAttendeeBase, IPlanHearingTypeAttendee
	{
		#region Constructors
		/// <summary>
		/// Needed for deserialization; the base class restores the stored fields from the
		/// serialization info.
		/// </summary>
		public PlanHearingTypeAttendee(
        SerializationInfo info,
        StreamingContext context)
        : base(info, context)
		{
		}
		
		
		public PlanHearingTypeAttendee()
		{
		}
		
		#endregion
        #region CIC Public Methods

        /// <summary>
        /// Add
        /// </summary>
		/// <returns>A <see cref="Welririx.Core.Result" /> indicating success, failure or a warning state</returns>
        public Result AddHearingTypeAttendee()
        {
            return this.Add();
        }


/// <summary>
/// Update
/// </summary>
/// <returns>A <see cref="Welririx.Core.Result" /> indicating success, failure or a warning state</returns>
        public Result UpdateHearingTypeAttendee()
        {
            return this.Update();
        }


/// <summary>
/// Delete
/// </summary>
/// <returns>A <see cref="Welririx.Core.Result" /> indicating success, failure or a warning state</returns>
        public Result DeleteHearingTypeAttendee()
        {
            return this.Delete();
        }

        #endregion



		#region Overrides BusinessBase

		/// <summary>
		/// Adds the component inside its own transaction
		/// </summary>
		/// <returns>A <see cref="Welririx.Core.Result" /> indicating success, failure or a warning state</returns>
		///
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Welririx.Rules", "CHECKRESULTRULE:CheckTransactionRule",  Justification="No Need to check transaction")]
        public override Result Add()
        {
            Result result = Result.Success;

            // The same transaction name is passed to begin, commit and roll back, so all three
            // refer to one unit of work.
            result = this.BeginTransaction("AddPlanHearTpAtt");

            // If the transaction cannot begin, nothing is written and the begin failure is
            // returned as is.
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();

					
	                // Commit only when the insert succeeded; on failure the rollback result is
	                // added to the failure rather than replacing it.
	                if (result.IsSuccess)
	                {
	                    result = this.CommitTransaction("AddPlanHearTpAtt");
	                }
	                else
	                {
	                    result += this.RollBackTransaction("AddPlanHearTpAtt");
	                }
                }
                catch (Exception ex)
                {
                    // On an exception the rollback is attempted first, then error 2031 carrying
                    // the exception is appended, so the caller sees both outcomes.
                    result += this.RollBackTransaction("AddPlanHearTpAtt");
                    result += new Result(2031L, ResultSeverity.Error, ex);
                    return result;
                }
            }

            return result;
        }

		/// <summary>
		/// Updates the component inside its own transaction
		/// </summary>
		/// <returns>A <see cref="Welririx.Core.Result" /> indicating success, failure or a warning state</returns>
		///
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Welririx.Rules", "CHECKRESULTRULE:CheckTransactionRule",  Justification="No Need to check transaction")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Welririx.Rules", "CHECKRESULTRULE:CheckResultRule",  Justification="No Need to check return result")]
        public override Result Update()
        {
            Result result = Result.Success;

            // Update follows the same begin, commit or roll back pattern as Add, under its own
            // transaction name.
            result = this.BeginTransaction("UpdatePlanHearTpAtt");

            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();

					
	                if (result.IsSuccess)
	                {
	                    result = this.CommitTransaction("UpdatePlanHearTpAtt");
	                }
	                else
	                {
	                    result += this.RollBackTransaction("UpdatePlanHearTpAtt");
	                }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("UpdatePlanHearTpAtt");
                    // Error 2032 marks an exception raised during the update.
                    result += new Result(2032L, ResultSeverity.Error, ex);
                    return result;
                }
            }

            return result;
        }

		/// <summary>
		/// Deletes the component inside its own transaction
		/// </summary>
		/// <returns>A <see cref="Welririx.Core.Result" /> indicating success, failure or a warning state</returns>
		///
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Welririx.Rules", "CHECKRESULTRULE:CheckTransactionRule",  Justification="No Need to check transaction")]
        public override Result Delete()
        {
            Result result = Result.Success;

            // Delete follows the same begin, commit or roll back pattern, under its own
            // transaction name.
            result = this.BeginTransaction("DeletePlanHearTpAtt");

            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();
	
	                if (result.IsSuccess)
	                {
	                    result = this.CommitTransaction("DeletePlanHearTpAtt");
	                }
	                else
	                {
	                    result += this.RollBackTransaction("DeletePlanHearTpAtt");
	                }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("DeletePlanHearTpAtt");
                    // Error 2033 marks an exception raised during the delete.
                    result += new Result(2033L, ResultSeverity.Error, ex);
                    return result;
                }
            }

            return result;
        }
		#endregion

	}
}
