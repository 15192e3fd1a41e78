/*
 * Saves, changes and deletes a building process-state record for a planning condition milestone,
 * each inside its own named database transaction, and supplies display values for grid rows. Add,
 * Update and Delete share one pattern: begin the transaction, run the matching internal operation,
 * commit on success, otherwise roll back. Any exception is caught, the transaction is rolled back,
 * and an error result holding the exception is returned.
 */
using System;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
    /// <summary>
    ///  Business object for PlanningConditionMilstoneBuildingProcState
    /// </summary>
    [Serializable]
	public class PlanningConditionMilstoneBuildingProcState : PlanningConditionMilstoneBuildingProcStateBase, IPlanningConditionMilstoneBuildingProcState
	{
        #region Public Constructors
        /// <summary>
        /// For serialization
        /// </summary>
        public PlanningConditionMilstoneBuildingProcState()
            : base()
        {
        }

        /// <summary>
        /// For Serialization
        /// </summary>
        public PlanningConditionMilstoneBuildingProcState(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Public Constructors

        public string GridPropKey
        {
            get
            {
                // Prefixes the record key with "BLDG", so key 42 yields "BLDG42".
                return "BLDG" + this.PlanningConditionMilstoneBuildingProcStateKey;
            }
        }

        public string GridPropAppType
        {
            get
            {
                // Reads through ProcessState and its ApplicationType, so both must be set before a
                // grid asks for this value.
                return this.ProcessState.ApplicationType.ApplicationType;
            }
        }

        public string GridPropProcState
        {
            get
            {
                return this.ProcessState.Code;
            }
        }

        public string GridCDRType
        {
            get
            {
                // Fixed label returned for every row of this type.
                return "Building";
            }
        }

		/// <summary>
        /// Add the object to database
        /// </summary>
        /// <returns></returns>
        public override Result Add()
		{
			Result oResult = Result.Success;
			// If the transaction cannot begin, no internal work runs and that failed result is
			// returned as is.
			oResult = BeginTransaction("AddPlanCondMSBldgPS");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal(); 
					// On failure the rollback result is appended with +=, so the error from
					// AddInternal is kept alongside it.
					if (oResult.IsSuccess)
						oResult = CommitTransaction("AddPlanCondMSBldgPS");
					else
						oResult += RollBackTransaction("AddPlanCondMSBldgPS");
				}
				catch (Exception oException)
				{
					// The rollback result and error 2031 carrying the exception are both appended
					// to whatever result was already set.
					oResult += RollBackTransaction("AddPlanCondMSBldgPS");
					oResult += new Result(2031, ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}

        /// <summary>
        /// Update the object to database
        /// </summary>
        /// <returns></returns>
        public override Result Update()
		{
			Result oResult = Result.Success;
			// Same pattern as Add, under its own transaction name; the name passed to commit and
			// rollback matches this one.
			oResult = BeginTransaction("UpdatePlanCondMSBldgPS");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult =  UpdateInternal();  
					if (oResult.IsSuccess)
						oResult = CommitTransaction("UpdatePlanCondMSBldgPS");
					else
						oResult += RollBackTransaction("UpdatePlanCondMSBldgPS");
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("UpdatePlanCondMSBldgPS");
					// Exceptions during update are reported as error 2032 after the rollback.
					oResult += new Result(2032, ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}

        /// <summary>
        /// Delete the Object from database
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
		{
			Result oResult = Result.Success;
			// Same pattern as Add and Update, under its own transaction name.
			oResult = BeginTransaction("DeletePlanCondMSBldgPS");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal(); 
					if (oResult.IsSuccess)
						oResult = CommitTransaction("DeletePlanCondMSBldgPS");
					else
						oResult += RollBackTransaction("DeletePlanCondMSBldgPS");
				}
				catch (Exception oException)
				{
					oResult += RollBackTransaction("DeletePlanCondMSBldgPS");
                    // Exceptions during delete are reported as error 2033 after the rollback.
                    oResult += new Result(2033, ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}
    }
}
