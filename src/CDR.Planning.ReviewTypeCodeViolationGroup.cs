/*
 * Wraps the base class's add, update and delete of a review-type code-violation-group record in a
 * named transaction. Each public method begins the transaction, calls the matching internal
 * operation, then commits on success or rolls back otherwise. Exceptions also trigger a rollback
 * plus an operation-specific error code.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

// Stubs For the Business Layer for Table 'PLANREVIEWTYPECODEVIOLGRP'
namespace Welririx.CDR.Planning
{
	[Serializable()]
	public class ReviewTypeCodeViolationGroup : Welririx.CDR.Planning.ReviewTypeCodeViolationGroupBase, Welririx.CDR.Planning.IReviewTypeCodeViolationGroup
	{
		/// <summary>
		/// Passes serialization data straight to the base class.
		/// </summary>
		public ReviewTypeCodeViolationGroup(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public ReviewTypeCodeViolationGroup() : base()
		{
		}


		public override Result Add()
		{
			Result result = Result.Success;
			// If beginning the transaction fails, its failure is returned and AddInternal never
			// runs.
			result = BeginTransaction("AddRevTypeCVGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					// A successful commit's result replaces the operation's result. On failure the
					// rollback result is appended, so the original error is kept.
					if (result.IsSuccess)
						result = CommitTransaction("AddRevTypeCVGrp");
					else
						result += RollBackTransaction("AddRevTypeCVGrp");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("AddRevTypeCVGrp");
					// The rollback runs before the error is recorded. Codes 2031, 2032 and 2033
					// tell add, update and delete apart.
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("UpdateRevTypeCVGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
						result = CommitTransaction("UpdateRevTypeCVGrp");
					else
						result += RollBackTransaction("UpdateRevTypeCVGrp");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("UpdateRevTypeCVGrp");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("DeleteRevTypeCVGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
						result = CommitTransaction("DeleteRevTypeCVGrp");
					else
						result += RollBackTransaction("DeleteRevTypeCVGrp");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("DeleteRevTypeCVGrp");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

	}

}
