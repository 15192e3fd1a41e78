using System;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// The PlanningConditionMilstoneProjectProcState entity class. This entity represents the PLANPLCONDMILESTONEPROJPROCSTA database table.
    /// </summary>
    [Serializable()]
	public class PlanningConditionMilstoneProjectProcState : PlanningConditionMilstoneProjectProcStateBase, IPlanningConditionMilstoneProjectProcState
	{
		/// <summary>
		/// Initializes a new instance of <see cref="PlanningConditionMilstoneProjectProcState" />
		/// </summary>
		public PlanningConditionMilstoneProjectProcState()
		{
		
		}
        
		/// <summary>
		/// Initializes a new instance of <see cref="PlanningConditionMilstoneProjectProcState" />
		/// </summary>
        public PlanningConditionMilstoneProjectProcState(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }


        #region Grid Properties 
        
        /// <summary>
        /// Grid property(Key) that returns a composited key value
        /// </summary>
        public string GridPropKey
		{
			get
            {
                // The "PROJ" prefix keeps this key distinct from other grid rows; key 42 gives
                // "PROJ42".
                return "PROJ" + PlanningConditionMilstoneProjectProcStateKey;
            }
		}

		/// <summary>
		/// Grid property(AppType) that returns the application type
		/// </summary>
		public string GridPropAppType
		{
			get
			{
				// ProcessState and its ApplicationType must both be non-null here, or this getter
				// throws.
				return ProcessState.ApplicationType.ApplicationType;
			}
		}

		/// <summary>
		/// Grid property(ProcState) that returns the process state code
		/// </summary>
		public string GridPropProcState
		{
			get
			{
				return ProcessState.Code;
			}
		}
		
        /// <summary>
        /// Grid property(CDRType) that returns the output application name
        /// </summary>
        public string GridCDRType
        {
            get
            {
                // Always "Project", whatever the record holds.
                return "Project";
            }
        }
        #endregion


        #region IComponent INTERFACE

        /// <summary>
        /// Adds the record to the database within a transaction.
        /// </summary>        
        public override Core.Result Add()
        {
            Core.Result res = Core.Result.Success;
            
            // The same transaction name is used for begin, commit and rollback, so they must stay
            // in step.
            res = BeginTransaction("AddPlanCondMSProjPS");
            if (res.IsSuccess)
            {
                try
                {
                    // Commit happens only when AddInternal succeeds; a failed result is kept and
                    // the rollback result is added to it.
                    res = AddInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("AddPlanCondMSProjPS");
                    }
                    else
                    {
                        res += RollBackTransaction("AddPlanCondMSProjPS");
                    }
                }
                catch (Exception e)
                {
                    res += RollBackTransaction("AddPlanCondMSProjPS");
                    // An exception yields error 2031 after the rollback, so the caller sees both
                    // outcomes.
                    res += new Core.Result(2031, Core.ResultSeverity.Error, e);
                }
            }
            // If the transaction cannot begin, its failed result is returned and nothing is
            // attempted.
            return res;
        }

        /// <summary>
        /// Saves any changes of the record to the database within a transaction.
        /// </summary>        
        public override Core.Result Update()
        {
            Core.Result res = Core.Result.Success;
            
            // Update follows the same begin, commit or roll back pattern as Add, under its own
            // transaction name.
            res = BeginTransaction("UpdatePlanCondMSProjPS");
            if (res.IsSuccess)
            {
                try
                {
                    res = UpdateInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("UpdatePlanCondMSProjPS");
                    }
                    else
                    {
                        res += RollBackTransaction("UpdatePlanCondMSProjPS");
                    }
                }
                catch (Exception e)
                {
                    res += RollBackTransaction("UpdatePlanCondMSProjPS");
                    // Error 2032 marks an exception raised during the update.
                    res += new Core.Result(2032, Core.ResultSeverity.Error, e);
                }
            }
            return res;
        }

        /// <summary>
        /// Deletes the record from the database within a transaction.
        /// </summary>        
        public override Core.Result Delete()
        {
            Core.Result res = Core.Result.Success;            

            // Delete follows the same pattern; nothing is committed unless DeleteInternal
            // succeeds.
            res = BeginTransaction("DeletePlanCondMSProjPS");
            if (res.IsSuccess)
            {
                try
                {
                    res = DeleteInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("DeletePlanCondMSProjPS");
                    }
                    else
                    {
                        res += RollBackTransaction("DeletePlanCondMSProjPS");
                    }
                }
                catch (Exception e)
                {
                    res += RollBackTransaction("DeletePlanCondMSProjPS");
                    // Error 2033 marks an exception raised during the delete.
                    res += new Core.Result(2033, Core.ResultSeverity.Error, e);
                }
            }
            return res;
        }
        #endregion
	}
}
