using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Class to manage conditions within the Process State Fee Status Check in Planning.
	/// </summary>
	[System.Serializable()]
	public class ProcessStateFeeStatusCheck : ProcessStateFeeStatusCheckBase, IProcessStateFeeStatusCheck
	{
		/// <summary>
		/// ProcessStateFeeStatusCheck constructor to add serialization support.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public ProcessStateFeeStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// ProcessStateFeeStatusCheck constructor to initialize members and default values.
		/// </summary>
		public ProcessStateFeeStatusCheck() : base()
		{
		}

		#region Component Methods

		/// <summary>
		/// Add the ProcessStateFeeStatusCheck to the Business Server with default transaction support.
		/// </summary>
		/// <returns>A Result object that contains any errors encountered.</returns>
		/// <remarks>If add support existed within the transaction, the result would be success.</remarks>
		public override Result Add()
		{
			Result theResult = Result.Success;

			// When the transaction cannot begin, nothing is added and the begin failure is
			// returned unchanged.
			theResult = BeginTransaction("AddPSFeeSC");
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = AddInternal();
					if (theResult.IsSuccess)
					{
						// On success the commit result replaces the add result, so a failed commit
						// is reported even though AddInternal succeeded.
						theResult = CommitTransaction("AddPSFeeSC");
					}
					else
					{
						// Rollback errors are appended to the AddInternal failure rather than
						// overwriting it, so the caller sees both.
						theResult += RollBackTransaction("AddPSFeeSC");
					}
				}
				catch (System.Exception e)
				{
					// A thrown exception skips the rollback in the try block, so it rolls back
					// here; the severe 2031 result is added after any rollback errors, never
					// replacing them.
					theResult += RollBackTransaction("AddPSFeeSC");
					theResult += new Result(2031, ResultSeverity.Severe, e);
				}
			}
			return theResult;
		}

		/// <summary>
		/// Update the ProcessStateFeeStatusCheck to the Business Server with default transaction support.
		/// </summary>
		/// <returns>A Result object that contains any errors encountered.</returns>
		/// <remarks>If update support existed within the transaction, the result would be success.</remarks>
		public override Result Update()
		{
			Result theResult = Result.Success;

			theResult = BeginTransaction("UpdatePSFeeSC");
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = UpdateInternal();
					if (theResult.IsSuccess)
					{
						theResult = CommitTransaction("UpdatePSFeeSC");
					}
					else
					{
						theResult += RollBackTransaction("UpdatePSFeeSC");
					}
				}
				catch (System.Exception e)
				{
					// Same shape as Add: rollback first, then the severe 2032 result, keeping both
					// in the returned Result.
					theResult += RollBackTransaction("UpdatePSFeeSC");
					theResult += new Result(2032, ResultSeverity.Severe, e);
				}
			}
			return theResult;
		}

		/// <summary>
		/// Delete the ProcessStateFeeStatusCheck to the Business Server with default transaction support.
		/// </summary>
		/// <returns>A Result object that contains any errors encountered.</returns>
		/// <remarks>If delete support existed within the transaction, the result would be success.</remarks>
		public override Result Delete()
		{
			Result theResult = Result.Success;

			// Each operation uses its own transaction name, and the same name must be passed to
			// the matching commit and rollback.
			theResult = BeginTransaction("DeletePSFeeSC");
			if (theResult.IsSuccess)
			{
				try
				{
					theResult = DeleteInternal();
					if (theResult.IsSuccess)
					{
						theResult = CommitTransaction("DeletePSFeeSC");
					}
					else
					{
						theResult += RollBackTransaction("DeletePSFeeSC");
					}
				}
				catch (System.Exception e)
				{
					// Same shape as Add: rollback first, then the severe 2033 result, keeping both
					// in the returned Result.
					theResult += RollBackTransaction("DeletePSFeeSC");
					theResult += new Result(2033, ResultSeverity.Severe, e);
				}
			}
			return theResult;
		}
		#endregion
	}
}
