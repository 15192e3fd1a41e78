/*
 * Runs add, update and delete for a planning condition type category inside named transactions.
 * Each operation begins a transaction and calls the matching internal step (AddInternal,
 * UpdateInternal or DeleteInternal). It commits when that step succeeds and rolls back when the
 * step fails or throws. Results are combined with +=, so a rollback's outcome is added to the
 * failure rather than hiding it.
 */
#region Using Directives

using System;
using System.Data.SqlTypes;

using Welririx.Core;


#endregion

#region Namespace AppContext

namespace Welririx.CDR.Planning
{
	#region Class PlanningConditionTypeCategory

	[Serializable]
	public class PlanningConditionTypeCategory
		: PlanningConditionTypeCategoryBase,
		IPlanningConditionTypeCategory
	{
		#region Constructors

		public PlanningConditionTypeCategory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			:
			base(info, context)
		{
		}			
		
		public PlanningConditionTypeCategory()
				
		{
		}

		#endregion

		#region Overridden methods

		public override Result Add()
		{
			Result result = Result.Success;

			// If the transaction cannot begin, its failing result is returned unchanged and
			// AddInternal never runs.
			result = BeginTransaction("AddPlanCondTypeCat");
			if (result.IsSuccess)
			{
				try
				{
					// On success the commit result replaces the internal result, so a failed
					// commit becomes the returned outcome.
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("AddPlanCondTypeCat");
					else
						result += RollBackTransaction("AddPlanCondTypeCat");
				}
				catch (Exception e)
				{
					// Rolls back first, then adds error 2031 wrapping the exception to whatever
					// result held when it was thrown.
					result += RollBackTransaction("AddPlanCondTypeCat");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;

			// Same begin, commit and rollback pattern as Add, with its own transaction name and
			// error code 2032.
			result = BeginTransaction("UpdatePlanCondTypeCat");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("UpdatePlanCondTypeCat");
					else
						result += RollBackTransaction("UpdatePlanCondTypeCat");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("UpdatePlanCondTypeCat");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;

			// Same pattern again, with error code 2033 for exceptions.
			result = BeginTransaction("DeletePlanCondTypeCat");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("DeletePlanCondTypeCat");
					else
						result += RollBackTransaction("DeletePlanCondTypeCat");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("DeletePlanCondTypeCat");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		#endregion
	}

	#endregion
}

#endregion
