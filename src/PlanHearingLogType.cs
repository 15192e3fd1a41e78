/*
 * Wraps the inherited add, update and delete operations in a named transaction each. Each one
 * begins the transaction, runs the matching internal step, commits on success and rolls back on
 * failure or exception. Rollback results and errors are added to the failing result with +=, so
 * the caller gets all of them together.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;


namespace Welririx.CDR.Planning
{
	[Serializable]
	public class PlanHearingLogType : PlanHearingLogTypeBase, IPlanHearingLogType
	{
		#region Constructors
		/// <summary>
		/// Deserialization constructor. The base class restores the state from info.
		/// </summary>
		public PlanHearingLogType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public PlanHearingLogType()
			: base()
		{
		}
		#endregion

		#region Public methods
		public override Result Add()
		{
			Result result = Result.Success;
			// This replaces the initial success value. If the transaction fails to begin, no work
			// runs and this result is returned as it is.
			result = BeginTransaction("AddPlanHearLogTp");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// The commit result replaces the successful internal result.
						result = CommitTransaction("AddPlanHearLogTp");
					}
					else
					{
						result += RollBackTransaction("AddPlanHearLogTp");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("AddPlanHearLogTp");
					// Adds a severe result carrying the exception. Update and Delete do the same
					// with codes 2032 and 2033.
					result += new Result(2031L, ResultSeverity.Severe, ex);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("UpdatePlanHearLogTp");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("UpdatePlanHearLogTp");
					}
					else
					{
						result += RollBackTransaction("UpdatePlanHearLogTp");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("UpdatePlanHearLogTp");
					result += new Result(2032L, ResultSeverity.Severe, ex);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("DeletePlanHearLogTp");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("DeletePlanHearLogTp");
					}
					else
					{
						result += RollBackTransaction("DeletePlanHearLogTp");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("DeletePlanHearLogTp");
					result += new Result(2033L, ResultSeverity.Severe, ex);
				}
			}
			return result;
		}
		#endregion
	}
}
