using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class provides functionality for the <see cref="Welririx.CDR.Planning.ApplicationDetailLog"/> business component.
	/// </summary>
	[Serializable()]
	public class ApplicationDetailLog : ApplicationDetailLogBase, IApplicationDetailLog
	{

		/// <summary>
		/// Constructor for serialization
		/// </summary>
		public ApplicationDetailLog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Public constructor
		/// </summary>
		public ApplicationDetailLog() : base()
		{
		}

		#region Public Methods
		/// <summary>
		/// Inserts the record represented by this business component into the underlying data store.
		/// </summary>
		/// <returns><see cref="Welririx.Core.Result"/></returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to commit and rollback, since all three
			// calls refer to it by that string.
			result = this.BeginTransaction("AddApplDtlLog");
			// If the transaction cannot start, nothing is inserted and no rollback is attempted.
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						// Commit replaces rather than appends, so on success only the commit
						// outcome is returned.
						result = this.CommitTransaction("AddApplDtlLog");
					}
					else
					{
						// A failed insert still rolls back the open transaction; the rollback
						// result is appended so the original failure is kept.
						result = result + this.RollBackTransaction("AddApplDtlLog");
					}

				}
				catch (Exception e)
				{
					result = result + this.RollBackTransaction("AddApplDtlLog");

					// The exception's own error code follows the rollback outcome, so the caller
					// sees both; the code differs per operation (2031 add, 2032 update, 2033
					// delete).
					result = result + new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates the record represented by this business component in the underlying data store.
		/// </summary>
		/// <returns><see cref="Welririx.Core.Result"/></returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("UpdateApplDtlLog");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("UpdateApplDtlLog");
					}
					else
					{
						result = result + this.RollBackTransaction("UpdateApplDtlLog");
					}

				}
				catch (Exception e)
				{
					// As in Add, the rollback runs before the 2032 error is appended.
					result = result + this.RollBackTransaction("UpdateApplDtlLog");

					result = result + new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Purges the record represented by this business component from the underlying data store.
		/// </summary>
		/// <returns><see cref="Welririx.Core.Result"/></returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("DeleteApplDtlLog");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("DeleteApplDtlLog");
					}
					else
					{
						result = result + this.RollBackTransaction("DeleteApplDtlLog");
					}

				}
				catch (Exception e)
				{
					// As in Add, the rollback runs before the 2033 error is appended.
					result = result + this.RollBackTransaction("DeleteApplDtlLog");

					result = result + new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		#endregion

	}
}
