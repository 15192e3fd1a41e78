using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Adds transactional add, update and delete on top of the generated base class.
	/// </summary>
	[Serializable]
	public class ApplicationDetailType : ApplicationDetailTypeBase, IApplicationDetailType
	{
        /// <summary>
        /// Used by deserialization; all state is restored by the base class.
        /// </summary>
        public ApplicationDetailType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Parameterless constructor
		/// </summary>
		public ApplicationDetailType()
		{
		}

		/// <summary>
		/// This method is deprecated, use the Add method
		/// </summary>
		/// <returns>A Result</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddApplicationDetailType()
		{
			return this.Add();
		}

		/// <summary>
		///  This method is deprecated, use the Update method
		/// </summary>
		/// <returns>A Result</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateApplicationDetailType()
		{
			return this.Update();
		}

		/// <summary>
		/// This method is deprecated, use the Delete method
		/// </summary>
		/// <returns>A Result</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteApplicationDetailType()
		{
            Result oResult = Result.Success;
            // The record is reloaded by its key before deleting, so a key that matches no row
            // fails here and Delete is never called.
            oResult = this.LoadByKey();
            if (oResult.IsSuccess)
            {
                oResult = this.Delete();
            }
			return oResult;
		}

		/// <summary>
		/// Adds a new ApplicationDetailType record to the database.
		/// </summary>
		/// <returns>A Result</returns>
		public override Result Add()
		{
            Result oResult = Result.Success;
            // The same transaction name must be passed to begin, commit and rollback so that all
            // three refer to the same transaction.
            oResult = BeginTransaction("AddApplDtlTp");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Commit runs only when AddInternal succeeds. On failure the AddInternal
                    // result is combined with the rollback result instead of being replaced by it.
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("AddApplDtlTp");
                    else
                        oResult = oResult + RollBackTransaction("AddApplDtlTp");
                }
                catch (Exception e)
                {
                    // Any partial result is kept and the rollback result is added to it, so the
                    // caller sees both the original failure and the rollback outcome.
                    oResult = oResult + RollBackTransaction("AddApplDtlTp");
                    // Code 2031 marks an exception during add. Update uses 2032 and Delete uses
                    // 2033, so the caller can tell which operation threw.
                    oResult = oResult + new Result(2031, ResultSeverity.Error, e);
                }
            }
            return oResult;
		}

		/// <summary>
		/// Updates the database with the current state of this ApplicationDetailType instance.
		/// </summary>
		/// <returns>A Result</returns>
		public override Result Update()
		{
            Result oResult = Result.Success;
            // Same pattern as Add: commit only if UpdateInternal succeeds, otherwise roll back.
            // Both results are kept.
            oResult = BeginTransaction("UpdateApplDtlTp");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("UpdateApplDtlTp");
                    else
                        oResult = oResult + RollBackTransaction("UpdateApplDtlTp");
                }
                catch (Exception e)
                {
                    oResult = oResult + RollBackTransaction("UpdateApplDtlTp");
                    oResult = oResult + new Result(2032, ResultSeverity.Error, e);
                }
            }
            return oResult;
		}

		/// <summary>
		/// Deletes this ApplicationDetailType instance from the database permanently.
		/// </summary>
		/// <returns>A Result</returns>
        public override Result Delete()
		{
            Result oResult = Result.Success;
            // Same pattern as Add: commit only if DeleteInternal succeeds, otherwise roll back.
            // Both results are kept.
            oResult = BeginTransaction("DeleteApplDtlTp");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("DeleteApplDtlTp");
                    else
                        oResult = oResult + RollBackTransaction("DeleteApplDtlTp");
                }
                catch (Exception e)
                {
                    oResult = oResult + RollBackTransaction("DeleteApplDtlTp");
                    oResult = oResult + new Result(2033, ResultSeverity.Error, e);
                }
            }
            return oResult;
		}
	}
}
