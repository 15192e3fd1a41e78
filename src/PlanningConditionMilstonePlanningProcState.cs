using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
using Welririx.Core;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class is a representation of the object that can be loaded and stored.
	/// </summary>
	/// <remarks>
	/// PlanningConditionMilstonePlanningProcState is an extension of the <see cref="PlanningConditionMilstonePlanningProcStateBase">base object</see>.
	/// Changes in this class should only be to add to it not to modify base functionality.
	/// </remarks>
	
	[Serializable()]
	public class PlanningConditionMilstonePlanningProcState: PlanningConditionMilstonePlanningProcStateBase, IPlanningConditionMilstonePlanningProcState
	{
		/// <summary>
		/// Default constructor.  Does nothing more then call the base class constructor.
		/// </summary>
		public PlanningConditionMilstonePlanningProcState()
			:base()
		{
		}


		/// <summary>
		/// A deserializing constructor.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		public PlanningConditionMilstonePlanningProcState(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		public string GridPropKey
		{
			get
			{
				// The "PLAN" prefix keeps this key distinct in grids that list rows of other CDR
				// types next to it.
				return "PLAN" + this.PlanningConditionMilstonePlanningProcStateKey.ToString();
			}
		}

		public string GridPropAppType
		{
			get
			{
				// Reading this goes through ProcessState and its ApplicationType, so both must be
				// set or this throws.
				return this.ProcessState.ApplicationType.ApplicationType;
			}
		}

		public string GridPropProcState
		{
			get
			{
				// Shows the process state code rather than its key, and needs ProcessState to be
				// set.
				return this.ProcessState.Code;
			}
		}

		public string GridCDRType
		{
			get
			{
				// Fixed text naming the CDR type of the row, used alongside GridPropKey in mixed
				// grids.
				return "Planning";
			}
		}	

		/// <summary>
		/// This method is used to Add a Planning Cond Milstone Plan Process State object to the database.
		/// </summary>
		/// <returns>Result object containing the Result Status and any additional messages.</returns>
		public override Result Add()
		{
			// Each step replaces or adds to this result, so the caller gets the begin, save,
			// commit or rollback outcome together with any exception detail.
			Result oResult = Result.Success;
			// Begin transaction based on the object's internal transaction flag
			oResult = base.BeginTransaction("AddPlanCondMSPlanPS");
			// If the transaction cannot begin, nothing is written and the begin failure is
			// returned as is.
			if (oResult.IsSuccess)
			{
				try
				{
					// Call Add internal which processes the object and then commit the transaction.
					oResult = base.AddInternal();
					if (oResult.IsSuccess)
					{
						// The commit result replaces the add result, so a failed commit is
						// reported even though the add itself succeeded.
						oResult = base.CommitTransaction("AddPlanCondMSPlanPS");
					}
					else
						oResult += base.RollBackTransaction("AddPlanCondMSPlanPS");
				}
				catch(Exception e)
				{
					// Roll back transaction if any errors occur.
					oResult += base.RollBackTransaction("AddPlanCondMSPlanPS");
					// Error 2031 marks a failed add; the rollback result is appended first so both
					// messages reach the caller.
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}


		/// <summary>
		/// This method is used to Update a Planning Cond Milstone Plan Process State object to the database.
		/// </summary>
		/// <returns>Result object containing the Result Status and any additional messages.</returns>
		public override Result Update()
		{
			Result oResult = Result.Success;
			// Begin transaction based on the object's internal transaction flag
			oResult = base.BeginTransaction("UpdatePlanCondMSPlanPS");
			if (oResult.IsSuccess)
			{
				try
				{
					// Call Update internal which processes the object and then commit the transaction.
					oResult = base.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("UpdatePlanCondMSPlanPS");
					}
					else
						oResult += base.RollBackTransaction("UpdatePlanCondMSPlanPS");
				}
				catch(Exception e)
				{
					// Roll back transaction if any errors occur.
					oResult += base.RollBackTransaction("UpdatePlanCondMSPlanPS");
					// Error 2032 marks a failed update and follows the same rollback-then-report
					// order as Add.
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
	
	
		/// <summary>
		/// This method is used to Delete a Planning Cond Milstone Plan Process State object from the database.
		/// </summary>
		/// <returns>Result object containing the Result Status and any additional messages.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			// Begin transaction based on the object's internal transaction flag
			oResult = base.BeginTransaction("DeletePlanCondMSPlanPS");
			if (oResult.IsSuccess)
			{
				try
				{
					// Call Delete internal which processes the object and then commit the transaction.
					oResult = base.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("DeletePlanCondMSPlanPS");
					}
					else
						oResult += base.RollBackTransaction("DeletePlanCondMSPlanPS");
				}
				catch(Exception e)
				{
					// Roll back transaction if any errors occur.
					oResult += base.RollBackTransaction("DeletePlanCondMSPlanPS");
					// Error 2033 marks a failed delete and follows the same rollback-then-report
					// order as Add.
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
	
	}	
}
