/*
 * Wraps the base class's add, update and delete of a supervisor approval in database transactions.
 * Each public method begins a named transaction, runs the base class's matching internal method,
 * and commits when it succeeds or rolls back otherwise. Failed results are combined with +=, so
 * the original error is kept with the rollback outcome. A thrown exception also rolls back and
 * adds an error code specific to the operation.
 */
using Welririx.Core;
using System;
using System.Runtime.Serialization;
namespace Welririx.CDR.Planning
{
    [Serializable()]
    public class SupervisorApproval : SupervisorApprovalBase, ISupervisorApproval
    {
        /// <summary>
        /// Deserialization constructor; hands the serialized state to the base class.
        /// </summary>
        public SupervisorApproval(SerializationInfo info, StreamingContext context) : base(info, context){}
        public SupervisorApproval(){}
        public override Result Add()
        {
            Result oResult = Result.Success;
            // If beginning fails, nothing else runs and that failure is returned. The same
            // transaction name must be used for the commit and rollback below.
            oResult = BeginTransaction("A_1033_3522");
            if (oResult.IsSuccess)
            {
                try
                {
                    // On success the commit result replaces the internal result; on failure the
                    // rollback result is added to it.
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("A_1033_3522");
                    else
                        oResult += RollBackTransaction("A_1033_3522");
                }
                catch(Exception oException)
                {
                    oResult += RollBackTransaction("A_1033_3522");
                    oResult += new Result(2031, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }
        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("U_1033_3522");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("U_1033_3522");
                    else
                        oResult += RollBackTransaction("U_1033_3522");
                }
                catch(Exception oException)
                {
                    oResult += RollBackTransaction("U_1033_3522");
                    oResult += new Result(2032, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }
        public override Result Delete()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("D_1033_3522");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("D_1033_3522");
                    else
                        oResult += RollBackTransaction("D_1033_3522");
                }
                catch(Exception oException)
                {
                    oResult += RollBackTransaction("D_1033_3522");
                    // Code 2033 marks a delete failure, as 2031 and 2032 do for Add and Update.
                    oResult += new Result(2033, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }
    }
}
