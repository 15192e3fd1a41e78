/*
 * Saves every review problem in the collection inside one outer transaction, adding or updating
 * them one by one through each item's deprecated Add or Update wrapper. Each wrapper also opens
 * its own transaction. Once an item fails, the remaining items are skipped. The outer transaction
 * is committed only if every item succeeded and is rolled back otherwise. The two methods differ
 * only in transaction name, per-item call and the fatal code reported on an exception.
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
	public class ReviewProblemCollection : ReviewProblemCollectionBase, IReviewProblemCollection
	{
	    #region Constructors
		/// <summary>
		/// Ctor to get an instance of this class.
		/// Used by the serialization engine for short-term persistence.
		/// </summary>
        public ReviewProblemCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
		}

		public ReviewProblemCollection()
		{

		}
	    #endregion

        #region Public
        public Result ManageBulkAddReviewProblems()
        {
            Result result = Result.Success;
            try
            {
                // If the transaction cannot begin, its failed result is returned untouched and no
                // item is processed. An empty collection simply commits with nothing done.
                result = BeginTransaction("MngBulkAddRevProbs");
                if (result.IsSuccess)
                {
                    foreach (IReviewProblem reviewProblem in this)
                    {
                        // The loop keeps iterating after a failure, but this check stops further
                        // calls, so the failing item's result is the last one merged.
                        if (result.IsSuccess)
                        {
                            result += reviewProblem.AddReviewProblem();
                        }
                    }
                    if (result.IsSuccess)
                    {
                        result += CommitTransaction("MngBulkAddRevProbs");
                    }
                    else
                    {
                        result += RollBackTransaction("MngBulkAddRevProbs");
                    }
                }
            }
            catch (Exception exp)
            {
                // Assignment rather than += discards the results gathered so far. The caller gets
                // the rollback result plus a fatal entry whose message embeds the exception text.
                result = RollBackTransaction("MngBulkAddRevProbs");
                result += new Result
                    (3494999,
                        ResultSeverity.Fatal,
                        "An error occurred during Add Review Problems. " + exp.Message,
                        exp
                    );
            }

            return result;
        }
        /// <summary>
        /// Same sequence as the bulk add, but it calls each item's Update wrapper and reports code
        /// 3494998 on an exception.
        /// </summary>
        public Result ManageBulkUpdateReviewProblems()
        {
            Result result = Result.Success;
            try
            {
                result = BeginTransaction("ManageBulkUpdateReviewProblems");
                if (result.IsSuccess)
                {
                    foreach (IReviewProblem reviewProblem in this)
                    {
                        if (result.IsSuccess)
                        {
                            result += reviewProblem.UpdateReviewProblem();
                        }
                    }
                    if (result.IsSuccess)
                    {
                        result += CommitTransaction("ManageBulkUpdateReviewProblems");
                    }
                    else
                    {
                        result += RollBackTransaction("ManageBulkUpdateReviewProblems");
                    }
                }
            }
            catch (Exception exp)
            {
                result = RollBackTransaction("ManageBulkUpdateReviewProblems");
                result += new Result
                    (3494998,
                        ResultSeverity.Fatal,
                        "An error occurred during Update Review Problems. " + exp.Message,
                        exp
                    );
            }

            return result;
        }
        #endregion
    }
}
