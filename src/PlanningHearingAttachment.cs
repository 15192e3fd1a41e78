/*
 * Runs the base class's internal add, update and delete steps, each inside its own named
 * transaction, so that a failed or throwing write is rolled back. Every public method keeps one
 * order: begin the transaction, run the internal step, then commit on success or roll back
 * otherwise. Results from each step are combined with the += operator, so a rollback's outcome is
 * added to the error that caused it.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;


#endregion




namespace Welririx.CDR.Planning
{
	/// <summary>
	/// CDR Planning Hearing Attachment.
	/// </summary>
	
	[Serializable]
	public class PlanningHearingAttachment : Welririx.CDR.Planning.PlanningHearingAttachmentBase, IPlanningHearingAttachment
	{
		#region Serialization
		
        /// <summary>
		/// Constructor for deserialization.
		/// </summary>
		public PlanningHearingAttachment(SerializationInfo info, StreamingContext context) : base( info, context) {}

		#endregion

		#region Public Methods

		public PlanningHearingAttachment() : base()
		{
		}

		/// <summary>
		/// Transaction safe Add.
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;
			
			// Use a transaction (rollback on error)
			oResult = BeginTransaction("AddPlanHearAtt");
			// If the transaction cannot begin, AddInternal is skipped and that failing Result is
			// returned.
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					// On success the commit result replaces oResult; on failure the rollback
					// result is added, which keeps the AddInternal error.
					if(oResult.IsSuccess)
					    oResult = CommitTransaction("AddPlanHearAtt");
                    else
                        oResult +=  RollBackTransaction("AddPlanHearAtt");
				}
				catch (Exception ex) 
				{
					// An exception from AddInternal or from the commit is caught here. Rollback
					// runs first, then error 2031 carrying the exception is added.
					oResult += RollBackTransaction("AddPlanHearAtt");
                    oResult += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}


		/// <summary>
		/// Transaction safe Update.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			
			// Use a transaction (rollback on error)
			oResult = BeginTransaction("UpdatePlanHearAtt");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					// Follows the same begin, run, commit-or-rollback order as Add. The
					// transaction name must match on all three calls.
					if(oResult.IsSuccess)
					    oResult = CommitTransaction("UpdatePlanHearAtt");
                    else
                        oResult +=  RollBackTransaction("UpdatePlanHearAtt");
				}
				catch (Exception ex) 
				{
					oResult += RollBackTransaction("UpdatePlanHearAtt");
                    oResult += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}


		/// <summary>
		/// Transaction safe Delete.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			
			// Use a transaction (rollback on error)
			oResult = BeginTransaction("DeletePlanHearAtt");
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if(oResult.IsSuccess)
					    oResult = CommitTransaction("DeletePlanHearAtt");
                    else
                        oResult +=  RollBackTransaction("DeletePlanHearAtt");
				}
				catch (Exception ex) 
				{
					oResult += RollBackTransaction("DeletePlanHearAtt");
                    oResult += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}

		#endregion

	}

}
