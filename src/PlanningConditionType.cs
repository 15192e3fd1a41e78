using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Represents an instance of a <see cref="PlanningConditionType"/>. 
	/// </summary>
	[Serializable]
	public class PlanningConditionType : PlanningConditionTypeBase, IPlanningConditionType
	{

		#region Serialization Constructor Section

		/// <summary>
		/// Initializes a new instance of the <see cref="PlanningConditionType"/> class.  The properties
		/// are populated from the passed serialization information. 
		/// </summary>
		/// <param name="info">Stores all the data needed to serialize or deserialize  an object. <see cref="SerializationInfo"/></param>
		/// <param name="context">Stores the source and destination of a given serialized stream, and provides an additional  caller-defined context. <see cref="StreamingContext"/></param>
		public PlanningConditionType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion Serialization Constructor Section
		#region Public Constructor Sectionl

		/// <summary>
		/// Initializes a new instance of the <see cref="PlanningConditionType"/> class.
		/// </summary>
		public PlanningConditionType () : base ()
		{
		}

		#endregion Public Constructor Section


		#region Public Methods Section

		/// <summary>
		/// Adds the record inside its own transaction. It commits only when AddInternal succeeds.
		/// </summary>
		public override Result Add() 
		{
			Result result = Result.Success;

			// The same transaction name is passed to begin, commit and rollback. If begin fails,
			// nothing else runs and its failure is returned without any rollback.
			result = BeginTransaction("AddPlanCondType");
			
			if (result.IsSuccess)
			{
				try
				{
					#region AddInternal
					result = AddInternal();
					#endregion AddInternal

					if (result.IsSuccess)
					{
						// Commit replaces the result, so a successful add reports the commit's own
						// outcome.
						result = CommitTransaction("AddPlanCondType");
					}
					else
					{
						// The += keeps the failure returned by AddInternal and appends the
						// rollback outcome, so the caller sees why the add failed and whether the
						// rollback itself succeeded.
						result += RollBackTransaction("AddPlanCondType");

					}
				}
				catch (Exception e)
				{
					// Any exception is turned into a result instead of propagating. The rollback
					// runs first, then a critical result carrying the exception is appended.
					result += RollBackTransaction("AddPlanCondType");
					// Code 2031 marks a failed add. Update uses 2032 and delete uses 2033.
					result += new Result (2031, ResultSeverity.Critical, e);
				}
			}
			return result;
		}

		
        /// <summary>
        /// Same pattern as Add, under the UpdatePlanCondType transaction.
        /// </summary>
        public override Result Update() 
        {
	        Result result = Result.Success;
	        result = BeginTransaction("UpdatePlanCondType");
	        if (result.IsSuccess) 
	        {
		        try 
		        {
			        #region UpdateInternal
			        result = UpdateInternal();
			        #endregion UpdateInternal

			        if (result.IsSuccess) 
			        {
				        result = CommitTransaction("UpdatePlanCondType");
			        }
			        else 
			        {
				        result += RollBackTransaction("UpdatePlanCondType");

			        }
		        }
		        catch (Exception e) 
		        {
			        result += RollBackTransaction("UpdatePlanCondType");
			        result += new Result(2032, ResultSeverity.Critical, e);
		        }
	        }
	        return result;
        }
        
		/// <summary>
		/// Same pattern as Add, under the DeletePlanCondType transaction.
		/// </summary>
		public override Result Delete() 
		{
			Result result = Result.Success;

			result = BeginTransaction("DeletePlanCondType");
			
			if (result.IsSuccess)
			{
				try
				{
					#region DeleteInternal
					result = DeleteInternal();
					#endregion DeleteInternal

					if (result.IsSuccess)
					{
						result = CommitTransaction("DeletePlanCondType");
					}
					else
					{
						result += RollBackTransaction("DeletePlanCondType");

					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("DeletePlanCondType");
					result += new Result (2033, ResultSeverity.Critical, e);
				}
			}
			return result;
		}

		#endregion Public Methods Section
	}
}
