using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Each Planning Application must be assigned a status code.
	/// </summary>
	[CodeDefinition(IsStandardCodeDefinition = false)]
   	[Serializable]
	public class StatusCode : StatusCodeBase
	{
		public StatusCode() { }

        /// <summary>
        /// When a new status code is added, virtual records are created in Core_Accesscontrol..Accessitems.
        /// Because of its nature, this table cannot have access to Views, therefore Views such as AdminStateView or AdminStateCollection cannot be used.
        /// as a result, it is necessary to execute SQL
        /// </summary>
        public Result RemoveVirtualItems()
        {
            // Result is replaced by each step below, so only the last step's outcome is returned
            // unless a failure is appended with +=.
            Result rResult = Result.Success;
            // AccessId is concatenated straight into the SQL text; every access item whose
            // SOURCEID matches this code's AccessId is deleted.
            String sSQL = "DELETE FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE SOURCEID = " + AccessItem.AccessId;

            // Runs outside any transaction opened by this class, so a later failure in Add, Update
            // or Delete does not undo this delete.
            rResult = DataServices.ExecSQLNonSelect(UserInfo.UsersDefaultProvider, sSQL, null);

            return rResult;
        }

		/// <summary>
		/// Constructor used for deserializing.
		/// </summary>
		public StatusCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Adds a new code to the database if it is valid.
		/// </summary>
		/// <returns>A result object.</returns>
		public override Result Add()
		{
            Result rResult = Result.Success;
            // The same transaction name must be passed to commit and rollback so the matching
            // transaction is ended.
            rResult = BeginTransaction("A_1033_6912");
            if (rResult.IsSuccess)
            {
                try
                {
                    // Nothing is written unless the transaction began successfully; a failed begin
                    // is returned as is.
                    rResult = AddInternal();
                    if (rResult.IsSuccess)
                    {
                        rResult = CommitTransaction("A_1033_6912");
                    }
                    else
                    {
                        // Rollback outcome is appended to the failing result rather than replacing
                        // it, so the caller still sees why AddInternal failed.
                        rResult += RollBackTransaction("A_1033_6912");
                    }

                }
                catch (Exception e)
                {
                    //unexpected;
                    rResult += RollBackTransaction("A_1033_6912");
                    // Exceptions are not rethrown; the caller gets code 2031 with the exception
                    // attached after the rollback.
                    rResult += new Result(2031, ResultSeverity.Error, e);
                }
            }

			return rResult;
		}


		/// <summary>
		/// Updates an existing code if it is valid.
		/// </summary>
		/// <returns>Result object.</returns>
		public override Result Update()
		{
            Result rResult = Result.Success;

            rResult = BeginTransaction("U_1033_6912");
            if (rResult.IsSuccess)
            {
                try
                {
                    rResult = UpdateInternal();
                    if (rResult.IsSuccess)
                    {
                        rResult = CommitTransaction("U_1033_6912");
                    }
                    else
                    {
                        rResult += RollBackTransaction("U_1033_6912");
                    }

                }
                catch (Exception e)
                {
                    //unexpected;
                    rResult += RollBackTransaction("U_1033_6912");
                    // Code 2032 marks an unexpected exception during update, after rollback.
                    rResult += new Result(2032, ResultSeverity.Error, e);
                }
            }

			return rResult;
		}

		/// <summary>
		/// Deletes an existing code.
		/// </summary>
		public override Result Delete()
		{
            Result rResult = Result.Success;

            rResult = BeginTransaction("D_1033_6912");
            if (rResult.IsSuccess)
            {
                try
                {
                    rResult = DeleteInternal();
                    if (rResult.IsSuccess)
                    {
                        rResult = CommitTransaction("D_1033_6912");
                    }
                    else
                    {
                        rResult += RollBackTransaction("D_1033_6912");
                    }

                }
                catch (Exception e)
                {
                    //unexpected;
                    rResult += RollBackTransaction("D_1033_6912");
                    // Code 2033 marks an unexpected exception during delete, after rollback.
                    rResult += new Result(2033, ResultSeverity.Error, e);
                }
            }

			return rResult;
		}

	}

}
