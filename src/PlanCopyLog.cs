using Welririx.Core;

namespace Welririx.CDR.Planning
{
#region Component Declaration
    [System.Serializable]
#endregion
    public class PlanCopyLog : PlanCopyLogBase, IPlanCopyLog
	{
#region Constructors
        /// <summary>
        /// Constructor for PlanCopyLog.
        /// </summary>
		public PlanCopyLog()
		{
		}

        /// <summary>
        /// Constructor for PlanCopyLog, for serialization purposes.
        /// </summary>
        public PlanCopyLog( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
        {
        }
#endregion

#region Data Handling Functions
        /// <summary>
        /// Add the plan copy log entry.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        public Welririx.Core.Result AddLog()
        {
            // Delegates entirely to Add, so it gets the same transaction and rollback handling.
            return Add();
        }

        /// <summary>
        /// Add a record to the PLANNINGPLANCOPYLOG table within a transaction.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// The same transaction name is passed to begin, commit and rollback. Keep all three in
			// step if it changes.
			oResult = BeginTransaction( "A_1033_6533" );

			// If the transaction cannot begin, AddInternal never runs and the begin failure is
			// returned as is.
			if ( !oResult.IsSuccess )
			{
				// Begin transaction failed.
			}
			else
			{
				// Call the add internal generated method
				try
				{
					oResult = AddInternal();

					// On failure the rollback result is appended to the AddInternal result, so the
					// original failure is kept. On success the commit result replaces it, so a
					// failed commit is what gets returned.
					if ( !oResult.IsSuccess )
					{
						// Add failed
						oResult += RollBackTransaction( "A_1033_6533" );
					}
					else
					{
						oResult = CommitTransaction( "A_1033_6533" );
					}
				}
				catch( System.Exception oException )
				{
					// The rollback result is appended rather than assigned, so the caller still
					// sees the exception's failure together with any rollback failure.
					oResult += RollBackTransaction( "A_1033_6533" );
					// The AddFailed error carries the exception, so a thrown error comes back as a
					// severe Result instead of propagating.
					oResult += new Result( ( int ) ErrorCodes.AddFailed, ResultSeverity.Severe, oException );
				}
			}

			return oResult;
		}

        /// <summary>
        /// Update a record in the PLANNINGPLANCOPYLOG table within a transaction.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        public override Welririx.Core.Result Update()
        {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// Same begin, commit and rollback pattern as Add, under its own transaction name.
			oResult = BeginTransaction( "U_1033_6533" );

			if ( !oResult.IsSuccess )
			{
				// Begin transaction failed.
			}
			else
			{
				// Call the update internal generated method
				try
				{
					oResult = UpdateInternal();

					if ( !oResult.IsSuccess )
					{
						// Update failed
						oResult += RollBackTransaction( "U_1033_6533" );
					}
					else
					{
						oResult = CommitTransaction( "U_1033_6533" );
					}
				}
				catch( System.Exception oException )
				{
					oResult += RollBackTransaction( "U_1033_6533" );
					// The exception is wrapped as a severe UpdateFailed Result and is not
					// rethrown.
					oResult += new Result( ( int ) ErrorCodes.UpdateFailed, ResultSeverity.Severe, oException );
				}
			}

			return oResult;
		}

        /// <summary>
        /// Delete a record from table PLANNINGPLANCOPYLOG within a transaction.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// Same pattern as Add, under its own transaction name.
			oResult = BeginTransaction("D_1033_6533");

			if ( !oResult.IsSuccess )
			{
				// Begin transaction failed.
			}
			else
			{
				// Call the delete internal generated method
				try
				{
					oResult = DeleteInternal();

					if ( !oResult.IsSuccess )
					{
						// Delete failed
						oResult += RollBackTransaction( "D_1033_6533" );
					}
					else
					{
						oResult = CommitTransaction( "D_1033_6533" );
					}
				}
				catch( System.Exception oException )
				{
					oResult += RollBackTransaction( "D_1033_6533" );
					// The exception is wrapped as a severe DeleteFailed Result and is not
					// rethrown.
					oResult += new Result( ( int ) ErrorCodes.DeleteFailed, ResultSeverity.Severe, oException );
				}
			}

			return oResult;
		}
#endregion
	}
}
