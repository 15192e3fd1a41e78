using System;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Core;


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Business class ReviewResult, read-write master of ReviewResult and derived from ReviewResultBase
	/// </summary>
	[Serializable]
	public class ReviewResult : ReviewResultBase
	{
		#region Constructor

		/// <summary>
		/// Used when deserializing; all state is restored by the base class.
		/// </summary>
		public ReviewResult(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ReviewResult()
		{
		}
		#endregion

		#region Copy Constructor

		#endregion

		#region Old Methods

		/// <summary>
		/// Adds an item to the underlying data store. 
		/// </summary>
		/// <returns>Welririx.Core.Result, contains error or severe information</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public new Result AddReviewResult(
		)
		{
			// Only forwards to Add, so it gets the same transaction handling.
			return this.Add();
		}

		/// <summary>
		/// Updates the underlying data store item reflecting this object
		/// </summary>
		/// <returns>Welririx.Core.Result, contains error or severe information</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public new Result UpdateReviewResult(
		)
		{
			return this.Update();
		}

		/// <summary>
		/// Deletes the item from the underlying data store
		/// </summary>
		/// <returns>Welririx.Core.Result, contains error or severe information</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public new Result DeleteReviewResult(
		)
		{
			return this.Delete();
		}
		#endregion
		#region Add/Update/Delete Methods

		/// <summary>
		/// Adds this as a new to the underlying data store.  The data is placed in the data store within its own transaction.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result res = Result.Success;
			// The same transaction name must be passed to begin, commit and rollback so they act
			// on one transaction. If the begin fails, nothing is written and that failure is
			// returned.
			res = this.BeginTransaction("A_1033_3487");
			if (res.IsSuccess)
			{
				try
				{
					res = this.AddInternal();
					// On success the commit result replaces the insert result, so a failed commit
					// is what the caller sees.
					if(res.IsSuccess)
						res = this.CommitTransaction("A_1033_3487");
					else
						res += this.RollBackTransaction("A_1033_3487");
				}
				catch(Exception e)
				{
					// Both results are combined so the caller sees the rollback outcome as well as
					// the exception, reported as code 2031.
					res += this.RollBackTransaction("A_1033_3487") + new Result(2031, ResultSeverity.Severe, e);
				}
			}

			return res;
		}

		/// <summary>
		/// Updates the data in the data store with data reflected in this object.  The data is placed in the data store within its own transaction.
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{

			Result res = Result.Success;
			res = this.BeginTransaction("U_1033_3487");
			if (res.IsSuccess)
			{
				try
				{
					res = this.UpdateInternal();
					if(res.IsSuccess)
						res = this.CommitTransaction("U_1033_3487");
					else
						res += this.RollBackTransaction("U_1033_3487");
				}
				catch(Exception e)
				{
					// A thrown exception rolls back and adds code 2032, keeping any earlier
					// messages in the result.
					res += this.RollBackTransaction("U_1033_3487") + new Result(2032, ResultSeverity.Severe, e);
				}
			}

			return res;
		}

		/// <summary>	
		/// Deletes the data in the data store reflected by this object.  The delete is placed in the data store within its own transaction
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{

			Result res = Result.Success;
			res = this.BeginTransaction("D_1033_3487");
			if (res.IsSuccess)
			{
				try
				{
					res = this.DeleteInternal();
					if(res.IsSuccess)
						res = this.CommitTransaction("D_1033_3487");
					else
						res += this.RollBackTransaction("D_1033_3487");
				}
				catch(Exception e)
				{
					// A thrown exception rolls back and adds code 2033, keeping any earlier
					// messages in the result.
					res += this.RollBackTransaction("D_1033_3487") + new Result(2033, ResultSeverity.Severe, e);
				}
			}

			return res;
		}
		#endregion
	}
}
