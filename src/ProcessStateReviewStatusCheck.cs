/*
 * Runs each write of a process-state review check inside a named transaction, so changes are
 * committed only when the inherited internal step succeeds. Add, Update and Delete each begin a
 * transaction, call AddInternal, UpdateInternal or DeleteInternal, then commit on success or roll
 * back on failure. A thrown exception also rolls back and appends an error result carrying the
 * exception. The three methods differ only in transaction name and error code.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class ProcessStateReviewStatusCheck : ProcessStateReviewStatusCheckBase, IProcessStateReviewStatusCheck
	{
		public ProcessStateReviewStatusCheck(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public ProcessStateReviewStatusCheck()
			: base()
		{
		}

		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// If the transaction cannot begin, the internal step is skipped and the begin result
			// is returned unchanged.
			oResult = BeginTransaction("AddPSRevSC");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("AddPSRevSC");
					}
					else // Roll back if there is something wrong
					{
						// Using += keeps the internal step's failure and adds the rollback
						// outcome, so the caller sees both.
						oResult += RollBackTransaction("AddPSRevSC");
					}
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("AddPSRevSC");
					// The exception result is appended after the rollback result, so both reach
					// the caller.
					oResult += new Result(2031, ResultSeverity.Error, oException);
				}
			}

			return oResult;
		}

		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = BeginTransaction("UpdatePSRevSC");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("UpdatePSRevSC");
					}
					else // Roll back if there is something wrong
					{
						oResult += RollBackTransaction("UpdatePSRevSC");
					}
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("UpdatePSRevSC");
					oResult += new Result(2032, ResultSeverity.Error, oException);
				}
			}

			return oResult;
		}

		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = BeginTransaction("DeletePSRevSC");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("DeletePSRevSC");
					}
					else // Roll back if there is something wrong
					{
						oResult += RollBackTransaction("DeletePSRevSC");
					}
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("DeletePSRevSC");
					oResult += new Result(2033, ResultSeverity.Error, oException);
				}
			}

			return oResult;
		}
	}


}
