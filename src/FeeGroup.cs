using System;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;



namespace Welririx.CDR.Planning
{
	///	<summary>
	/// Business logic for FeeGroup
	/// </summary>
	/// 
	/// <remarks>
	///  <para>
  /// Hold for Fee Group records used when assigning a fee to specific fee groups.
	///  </para>
	/// </remarks>
	///
  /// 
  [Serializable]
	public class FeeGroup : FeeGroupBase, IFeeGroup

	{
		///	<summary>
		///Constructor.
		///</summary>
		///<param> name="info">The serialization info.</param>
		///<param> name="context">The current serialized context.</param>
		public FeeGroup(SerializationInfo info, StreamingContext context) : base(info, context){}

		///	<summary>
		///Constructor.
		///</summary>
		public FeeGroup() : base(){}

		#region Load/Save/Delete
		///	<summary>
		/// Return all the fee groups linked to a given application type
		///</summary>
		public Result GetFeeGroupsByApplicationType(out DataSet dsRet, 
                                            string sApplicationTypeKey)
    {
      Result result = Result.Success;
      dsRet = null;

      // DISTINCT makes a group linked to several fee types of the application type appear only
      // once.
      string sSQL = "SELECT DISTINCT FG.CODE, FG.DESCRIPT";
      sSQL += " FROM CDR_Planning.PLANFEEGROUP FG,";
      sSQL += " CDR_Planning.PLANFEETYPE T";
      // A group counts as active only when its dates fall strictly before and after the current
      // server time, or are null. The time of day is included, so this need not match the
      // inclusive, date-only check in IsEffective.
      sSQL += " WHERE (FG.EFFDATE < GETDATE()";
      sSQL += " OR FG.EFFDATE IS NULL)";
      sSQL += " AND (FG.EXPDATE > GETDATE()";
      sSQL += " OR FG.EXPDATE IS NULL)";
      sSQL += " AND FG.CODE = T.FEEGROUP";
      sSQL += " AND T.APPLANDEFNKEY = sApplicationTypeKey";
      sSQL += " ORDER BY FG.CODE";

      DataSet dsResult = null;
      // No parameters are passed. On failure dsRet stays null, and the caller sees only the
      // returned Result.
      result = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, (DBParameterCollection)null, ref dsResult);
      if (result.IsSuccess)
        dsRet = dsResult;

			return result;
		}

	
		///	<summary>
		///Adds a new record to the database. Returns Result.Success unless there is an exception.
		///</summary>
		public override Result Add()
		{
			Result oRetVal = Result.Success;
			// The same transaction name must be used for begin, commit and rollback so they act on
			// one transaction.
			oRetVal = this.BeginTransaction("A_1033_3472");
			if (oRetVal.IsSuccess)
      {
				try
				{
					oRetVal = AddInternal();
					// On success the commit result replaces the add result. On failure the
					// rollback result is added, so the caller keeps the original error.
					if (oRetVal.IsSuccess)
						oRetVal = this.CommitTransaction("A_1033_3472");
          else
						oRetVal += this.RollBackTransaction("A_1033_3472");
				}
				catch(Exception e)
				{
					// An exception still rolls back, and both the rollback result and the
					// exception are returned rather than rethrown.
					oRetVal += this.RollBackTransaction("A_1033_3472");
					oRetVal += new Result(2031, ResultSeverity.Error, e);
				}
      }


			return oRetVal;
		}

		///	<summary>
		///Saves any changes to the database. Returns Result.Success unless there is an exception.
		///</summary>
		public override Result Update()
		{
			Result oRetVal = Result.Success;
			// This follows the same begin, commit and rollback pattern as Add, under its own
			// transaction name.
			oRetVal = this.BeginTransaction("U_1033_3472");
			if (oRetVal.IsSuccess)
      {
				try
				{
					oRetVal = UpdateInternal();
					if (oRetVal.IsSuccess)
						oRetVal = this.CommitTransaction("U_1033_3472");
          else
						oRetVal += this.RollBackTransaction("U_1033_3472");
				}
				catch(Exception e)
				{
					oRetVal += this.RollBackTransaction("U_1033_3472");
					oRetVal += new Result(2032, ResultSeverity.Error, e);
				}
      }


			return oRetVal;
		}

		///	<summary>
		///Deletes the record from the database. Returns Result.Success unless there is an exception.
		///</summary>
		public override Result Delete()
		{
			Result oRetVal = Result.Success;
			// This follows the same pattern as Add, under its own transaction name.
			oRetVal = this.BeginTransaction("D_1033_3472");
			if (oRetVal.IsSuccess)
      {
				try
				{
					oRetVal = DeleteInternal();
					if (oRetVal.IsSuccess)
						oRetVal = this.CommitTransaction("D_1033_3472");
          else
						oRetVal += this.RollBackTransaction("D_1033_3472");
				}
				catch(Exception e)
				{
					oRetVal += this.RollBackTransaction("D_1033_3472");
					oRetVal += new Result(2033, ResultSeverity.Error, e);
				}
      }


			return oRetVal;
		}
		#endregion
 
	}


}
