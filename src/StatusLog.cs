/*
 * Saves a status log entry by wrapping each base insert, update or delete in its own named
 * transaction. Each operation begins the transaction and runs the matching internal base call. It
 * commits on success and rolls back on failure or exception. Within one method, begin, commit and
 * rollback use the same name.
 */
using Welririx.Core;
using System;
using System.Runtime.Serialization;
using System.Security;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class StatusLog : StatusLogBase, IStatusLog
	{
		public StatusLog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public StatusLog()
		{
		}

		public override Result Add()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("A_1033_3489");
			if (result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();
					if (result.IsSuccess)
					{
						// On success the commit outcome replaces the internal result, so the
						// caller sees a failed commit.
						result = base.CommitTransaction("A_1033_3489");
					}
					else
					{
						// The rollback outcome is added to the failure rather than replacing it.
						result += base.RollBackTransaction("A_1033_3489");
					}
				}
				catch (Exception e)
				{
					result += base.RollBackTransaction("A_1033_3489");
					result += new Result(2031u, ResultSeverity.Error, e);
				}
			}
			// If BeginTransaction fails, no work runs and that failure is returned.
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("U_1033_3489");
			if (result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();
					if (result.IsSuccess)
					{
						result = base.CommitTransaction("U_1033_3489");
					}
					else
					{
						result += base.RollBackTransaction("U_1033_3489");
					}
				}
				catch (Exception e)
				{
					result += base.RollBackTransaction("U_1033_3489");
					result += new Result(2032u, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = base.BeginTransaction("D_1033_3489");
			if (result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();
					if (result.IsSuccess)
					{
						result = base.CommitTransaction("D_1033_3489");
					}
					else
					{
						result += base.RollBackTransaction("D_1033_3489");
					}
				}
				catch (Exception e)
				{
					result += base.RollBackTransaction("D_1033_3489");
					// Each operation uses its own exception code: 2031 for add, 2032 for update,
					// 2033 for delete.
					result += new Result(2033u, ResultSeverity.Error, e);
				}
			}
			return result;
		}
	}
}
