/*
 * Wraps the add, update and delete of one record in a named transaction for each operation. Each
 * method begins the transaction and runs the matching internal operation. It commits on success;
 * otherwise it rolls back and adds the rollback's result. An exception also triggers a rollback
 * and adds a critical result carrying that exception.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
	#region PlanningConditionStatusOrder

	/// <summary>
	/// An object representation of the PLANPLCONDSTATUSORDER table in the PlanningApplication database.
	/// </summary>
	[Serializable()]
	public class PlanningConditionStatusOrder : PlanningConditionStatusOrderBase, IPlanningConditionStatusOrder
	{
		public PlanningConditionStatusOrder(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{}
	
	   
		public PlanningConditionStatusOrder() : base()
		{}

		#region Add

		public override Result Add()
		{
			Result result = Result.Success;

			// The same name is passed to the commit and rollback calls below.
			result = BeginTransaction("AddPlanCondStatOrd");

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("AddPlanCondStatOrd");
					}
					else
					{
						// Adding with += keeps the AddInternal failure in the returned result
						// alongside the rollback outcome.
						result += RollBackTransaction("AddPlanCondStatOrd");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("AddPlanCondStatOrd");
					// 2031 marks the add path; Update and Delete use 2032 and 2033 for the same
					// case.
					result += new Result(2031, ResultSeverity.Critical, ex);
				}
			}

			return result;
		}

		#endregion

		#region Update

		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("UpdatePlanCondStatOrd");

			if (result.IsSuccess)
			{
				try
				{
					// The same begin, run, commit-or-rollback sequence as Add, using the update
					// transaction name.
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("UpdatePlanCondStatOrd");
					}
					else
					{
						result += RollBackTransaction("UpdatePlanCondStatOrd");
					}

				}
				catch(Exception ex)
				{
					result += RollBackTransaction("UpdatePlanCondStatOrd");
					result += new Result(2032, ResultSeverity.Critical, ex);
				}
			}

			return result;
		}

		#endregion

		#region Delete

		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("DeletePlanCondStatOrd");

			if (result.IsSuccess)
			{
				try
				{
					// The delete path follows the same sequence, and its result is returned
					// unchanged when the begin fails.
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("DeletePlanCondStatOrd");
					}
					else
					{
						result += RollBackTransaction("DeletePlanCondStatOrd");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("DeletePlanCondStatOrd");
					result += new Result(2033, ResultSeverity.Critical, ex);
				}
			}

			return result;
		}

		#endregion
	}
    #endregion
}
