/*
 * Wraps each persistence operation of a review problem in its own named transaction. Add, Update
 * and Delete each begin a transaction, run the matching internal routine from the base, commit on
 * success, and roll back on a failed result or an exception. The three deprecated methods only
 * forward to these. On failure the rollback result is merged into the returned result. On an
 * exception an error code specific to the operation is appended as well.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Concrete class to usage with the object ReviewProblem.
	/// </summary>
	[Serializable]
	public class ReviewProblem : ReviewProblemBase, IReviewProblem
	{
        #region Constructors
        /// <summary>
        /// Hands the serialization data straight to the base, so a deserialized instance restores
        /// its state there.
        /// </summary>
        public ReviewProblem(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{

		}

		/// <summary>
		/// Default constructor, initalizes any fields to default values.
		/// </summary>
		public ReviewProblem() 

		{
			
		}
        #endregion

        #region Public

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddReviewProblem()
        {
            return this.Add();
        }
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReviewProblem()
        {
            return this.Update();
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteReviewProblem()
        {
            return this.Delete();
        }

        public override Result Add()
		{
			Result result = Result.Success;

            result = BeginTransaction("A_1033_3494");

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
                        // The commit result replaces the success result rather than being added to
                        // it, so a failed commit is what the caller sees.
                        result = CommitTransaction("A_1033_3494");
					}
					else
					{
                        result += RollBackTransaction("A_1033_3494");
					}
				}
				catch (Exception exp)
				{
                    // An exception from the internal routine or the commit lands here. The
                    // rollback result is merged, followed by an error tagged 2031 that carries the
                    // exception, so callers can tell Add failures from Update (2032) and Delete
                    // (2033).
                    result += RollBackTransaction("A_1033_3494");
                    result += new Result(2031, ResultSeverity.Error, exp);
				}
			}

			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;

            result = BeginTransaction("U_1033_3494");

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
                        result = CommitTransaction("U_1033_3494");
					}
					else
					{
						result += RollBackTransaction("U_1033_3494");
					}
				}
				catch (Exception exp)
				{
					result += RollBackTransaction("U_1033_3494");
					result += new Result(2032, ResultSeverity.Error, exp);
				}
			}

			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;

            result = BeginTransaction("D_1033_3494");

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
                        result = CommitTransaction("D_1033_3494");
					}
					else
					{
						result += RollBackTransaction("D_1033_3494");
					}
				}
				catch (Exception exp)
				{
					result += RollBackTransaction("D_1033_3494");
					result += new Result(2033, ResultSeverity.Error, exp);
				}
			}

			return result;
		}

        #endregion
    }
}
