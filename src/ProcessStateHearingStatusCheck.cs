using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Class containing methods to Validate, Insert, Update and Delete physical record
	/// in the PLANPROCSTATECHKHEAR table.
	/// This class is derived from the generated class ProcessStateHearingStatusCheckBase.
	/// </summary>
	[Serializable()]
	public class ProcessStateHearingStatusCheck : ProcessStateHearingStatusCheckBase, IProcessStateHearingStatusCheck
	{
		#region Constructors
		/// <summary>
		/// Constructor that takes a StreamingContext and SerializationInfo for deserialization
		/// </summary>
		public ProcessStateHearingStatusCheck(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// Creates a new instance of the ProcessStateHearingStatusCheck class.
		/// </summary>
		public ProcessStateHearingStatusCheck() : base()
		{
		}
		#endregion

		/// <summary>
		/// Method containing logic to Validate a ProcessStateHearingStatusCheck.
		/// </summary>
		/// <returns>
		/// Hearing Status Check Validation messages
		/// </returns>
		public long ValidateHearingStatusCheck(IProcessStateStatusCheck oPSStatusCheck)
		{
			// The hearing type is checked only when one is given; a blank type skips the code
			// check.
			if ((HearingType != null) && (HearingType.HearingType.Length > 0))
			{
				IPlanHearingType cHearingType = HearingType;
				if (cHearingType != null)
				{
					if (cHearingType.ValidateHearingTypeCode())
					{
						HearingType = cHearingType;
					}
					else
					{
						// A type code that fails validation stops the check at once, before the
						// result code or duplicates are looked at.
						return 4047996L;
					}
				}
			}

			if ((HearingResult != null) && (HearingResult.Code.Length > 0))
			{
				// The result code is validated through a separate PlanHearing component, and on
				// success its HearingResult replaces the one on this record.
				IPlanHearing	cHearingResult = (IPlanHearing)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearing", null, base.UserInfo);
				if (cHearingResult != null)
				{
					if (cHearingResult.ValidateHearingResultCode(HearingResult.Code))
					{
						HearingResult = cHearingResult.HearingResult;
					}
					else
					{
						return 4047995L;
					}
				}
			}

			// A pair is a duplicate when the hearing type matches and both results are blank
			// (empty or a single space on the stored row) or both results match ignoring case.
			foreach (IProcessStateHearingStatusCheck phsc in oPSStatusCheck.ProcessStateHearingStatusChecks)
			{
				if ((HearingType != null) && (HearingResult != null) && (HearingType.HearingType == phsc.HearingType.HearingType))
				{
						if (((HearingResult.Code.Length == 0) && ((phsc.HearingResult.Code.Length == 0) || (phsc.HearingResult.Code.CompareTo(" ") == 0)))
							|| ((HearingResult.Code.Length > 0) && (HearingResult.Code.ToUpper() == phsc.HearingResult.Code.ToUpper())))
						{
							// Only keys above 1 are checked, and the row's own key is skipped so
							// that an edited record does not clash with itself; a new record with
							// key 0 or 1 is never reported here.
							if (ProcessStateHearingStatusCheckKey > 1 && ProcessStateHearingStatusCheckKey != phsc.ProcessStateHearingStatusCheckKey)
							{
								return 4047994L;
							}
						}
				}
			}
			// Zero means every check passed; any other value is a message number.
			return 0;
		}

		/// <summary>
		/// Method containing logic to Insert a ProcessStateHearingStatusCheck.
		/// </summary>
		public Result AddProcessStateStatusCheck()
		{
			return Add();
		}

		/// <summary>
		/// Method containing logic to Update a ProcessStateHearingStatusCheck.
		/// </summary>
		public Result UpdateProcessStateStatusCheck()
		{
			return Update();
		}

		/// <summary>
		/// Method containing logic to Delete a ProcessStateHearingStatusCheck.
		/// </summary>
		public Result DeleteProcessStateStatusCheck()
		{
			return Delete();
		}

		/// <summary>
		/// Adds ProcessStateHearingStatusCheck record to the database within a transaction. 
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be used for begin, commit and rollback.
			result = BeginTransaction("AddPSHearSC");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("AddPSHearSC");
					}
					else
					{
						// A failed insert is rolled back, and the rollback outcome is added to the
						// original failure so both are returned.
						result += RollBackTransaction("AddPSHearSC");
					}
				}
				catch (Exception ex)
				{
					// An exception is turned into result 2031 after rollback, so callers get a
					// Result and never the exception.
					result += RollBackTransaction("AddPSHearSC");
					result += new Result(2031L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates a ProcessStateHearingStatusCheck record in the database within a transaction. 
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("UpdatePSHearSC");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("UpdatePSHearSC");
					}
					else
					{
						result += RollBackTransaction("UpdatePSHearSC");
					}
				}
				catch (Exception ex)
				{
					// Update failures are reported as 2032.
					result += RollBackTransaction("UpdatePSHearSC");
					result += new Result(2032L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes ProcessStateHearingStatusCheck record in the database within a transaction. 
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("DeletePSHearSC");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("DeletePSHearSC");
					}
					else
					{
						result += RollBackTransaction("DeletePSHearSC");
					}
				}
				catch (Exception ex)
				{
					// Delete failures are reported as 2033.
					result += RollBackTransaction("DeletePSHearSC");
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
	}
}
