using System;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Summary description for ConditionType
    /// </summary>
    [Serializable()]
    public class ConditionType : ConditionTypeBase, IConditionType
    {


        #region Constructors

        /// <summary>
        /// Constructor for ConditionType using SerializationInfo
        /// </summary>
        /// <param name="info">
        /// A SerializationInfo class containing the serialized data
        /// </param>
        /// <param name="context">
        /// A StreamingContext class containing the serialized data
        /// </param>
        public ConditionType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Constructor for ConditionType
        /// </summary>
        public ConditionType()
            : base()
        {



        }
        #endregion

        #region Public Methods


        /// <summary>
        /// <para>Prepare and retrieve sql statement for getting getting condition type</para>
        /// <para>Overide the values added by the management console</para>
        /// <para></para>
        /// <para>For more information, refer to the Server Components documentation.</para>
        /// </summary>
        /// <param name="dsRet">A DataSet object to manage the data held in the datatables.</param>
        /// <param name="sCondType">Condition type key</param>
        /// <param name="ProcessStateKey">Condition process state key</param>
        /// <returns>
        /// <para>Result -  ResultSuccess if the function succeeded.</para>
        /// <para>SYS1016 if the minimum number of records required was not returned.</para>
        /// <para></para>
        /// <para>For more information, refer to the Server Components documentation.</para>
        /// <para></para>
        /// <para>==EndHelpContext==</para>
        /// </returns>

        public Result GetDistinctConditionTypes(out DataSet dsRet, string sCondType, int ProcessStateKey)
        {
            Result oResult = Result.Success;
            dsRet = null;

            string sqlLoad = "SELECT DISTINCT C.CONDTYPE, C.EFFDATE, C.EXPDATE, C.DESCRIPT, C.APPLANCONDTYPEKEY";	// retrieve Code, key, Description
            // The schema prefix is read from configuration under this component's SystemLicense,
            // so the query runs against whichever schema that license is set up for.
            sqlLoad = sqlLoad + " FROM " + Welririx.Core.ConfigSettingServices.GetValue("LicenseModules/" + SystemLicense + "/SchemaName") + ".PLANCONDTYPE C";
            // A row counts as current when its effective date is strictly before now, or null, and
            // its expiry is strictly after now, or null. These bounds are exclusive, unlike the
            // inclusive bounds used by ValidateConditionType().
            sqlLoad = sqlLoad + " WHERE (C.EFFDATE < GETDATE()";
            sqlLoad = sqlLoad + " OR C.EFFDATE IS NULL)";
            sqlLoad = sqlLoad + " AND (C.EXPDATE > GETDATE()";
            sqlLoad = sqlLoad + " OR C.EXPDATE IS NULL)";

            // sCondType must not be null, since Length is read first. An empty string or a single
            // space adds no code filter, so every current row is returned.
            if (sCondType.Length > 0 && sCondType.CompareTo(" ") != 0)
            {
                // The filter is a suffix match: the leading '%' with no trailing one means "ABC"
                // matches "ABC" and "XABC" but not "ABCX". Single quotes are doubled so the value
                // stays inside the SQL literal.
                sqlLoad = sqlLoad + " AND C.CONDTYPE LIKE '%" + sCondType.Replace("'", "''") + "'";
            }

            // Keys of 1 or less, including 0, add no process state filter, so every matching
            // process state is returned.
            if (ProcessStateKey > 1)
            {
                // only retrieve application process state key if has been passed otherwise bugs
                sqlLoad = sqlLoad + " AND C.APPLANPROCESSSTATEKEY = " + ProcessStateKey;
            }

            sqlLoad = sqlLoad + " ORDER BY C.CONDTYPE";

            DataSet ds = null;
            oResult = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlLoad, null, out ds);
            // dsRet stays null whenever the query does not succeed.
            if (oResult.IsSuccess)
            {
                dsRet = ds;
            }
            return oResult;
        }

        /// <summary>
        /// <para>Locates the default process state key and required condition formula key</para>
        /// <para>For more information, refer to the Server Components documentation.</para>
        /// </summary>
        /// <returns>
        /// <para>Result -  ResultSuccess if the function succeeded.</para>
        /// <para>SYS1016 if the minimum number of records required was not returned.</para>
        /// <para></para>
        /// <para>For more information, refer to the Server Components documentation.</para>
        /// <para></para>
        /// <para>==EndHelpContext==</para>
        /// </returns>
        public Result ValidateConditionType()
        {
            Result oResult = Result.Success;

            #region Construct Select Request
            DBOperativeCollection dbchoice = new DBOperativeCollection();
            dbchoice.Add(new IDOperativeByCommonID("CDR.Planning", "ConditionType.ConditionTypeKey"));

            DBOperativeCollection dbwhere = new DBOperativeCollection();
            // An application type key of 1 or less leaves the search open across all application
            // types.
            if (ApplicationType.ApplicationTypeKey > 1)		//Application Type Key
            {
                dbwhere.Add(new IDOperativeByCommonID("CDR.Planning", "ConditionType.ApplicationType",
                    ComparisonOperator.Equal, ApplicationType.ApplicationTypeKey));
            }		//If Application Type Key > 1

            // A null, empty or single-space Code adds no filter, so the lowest current key of the
            // application type is chosen.
            if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)			//code
            {
                dbwhere.Add(new IDOperativeByCommonID("CDR.Planning", "ConditionType.Code",
                    ComparisonOperator.Equal, Code));

            }		//If code is not empty

            #region Start And Stop Dates Nest

            DBOperativeCollection dbwhereStartDate = new DBOperativeCollection();
            // The IsNull test and the date test form one nested group, so a row with no effective
            // date passes the start bound.
            dbwhereStartDate.Add(new IDOperativeByCommonID("CDR.Planning", "ConditionType.EffectiveDate",
                ComparisonOperator.IsNull, "null"));
            // These bounds are inclusive, so a row whose start or expiry equals now still
            // qualifies.
            dbwhereStartDate.Add(new IDOperativeByCommonID("CDR.Planning", "ConditionType.EffectiveDate",
                ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));

            dbwhere.Add(new IDOpNestCollection(dbwhereStartDate, Concatinator.And, Concatinator.Or));

            DBOperativeCollection dbwhereStopDate = new DBOperativeCollection();
            dbwhereStopDate.Add(new IDOperativeByCommonID("CDR.Planning", "ConditionType.ExpireDate",
                ComparisonOperator.IsNull, "null"));
            dbwhereStopDate.Add(new IDOperativeByCommonID("CDR.Planning", "ConditionType.ExpireDate",
                ComparisonOperator.MoreThanOrEqual, ServerApplication.GetDateNow()));

            dbwhere.Add(new IDOpNestCollection(dbwhereStopDate, Concatinator.And, Concatinator.Or));

            #endregion

            DBOperativeCollection dbby = new DBOperativeCollection();
            // Ordering by key makes the first non-null row in the loop below the lowest key.
            dbby.Add(new IDOperativeByCommonID("CDR.Planning", "ConditionType.ConditionTypeKey"));
            #endregion Construct Select Request

            DataSource dsSrce = new DataSource();
            DataSetPager ds = null;
            #region Prepare Schema
            SchemaLoader sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            oResult = sl.GenerateSchemaByCommonID("CDR.Planning", "ConditionType", ref schema);

            if (oResult.IsSuccess)
            {
                oResult = dsSrce.Init(schema, UserInfo.UsersDefaultProvider);
            }

            #endregion Prepare Schema
            #region Execute Select Request
            if (oResult.IsSuccess)
            {
                oResult = dsSrce.Select_AsSingleTable(dbchoice, dbwhere, dbby, ref ds);
            }
            #endregion Execute Select Request
            // Tables[0] is read only when rows came back. Otherwise ConditionTypeKey is left
            // unchanged.
            if (oResult.IsSuccess && !oResult.IsNoDataFound)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row[0] != System.DBNull.Value)
                    {
                        ConditionTypeKey = GetProvider().GetInt(row[0]);
                        break;
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// <para>Prepare and retrieve sql statement for checking the condition type</para>
        /// <para>Locates the default process state key and ConditionType key</para>
        /// <para>For more information, refer to the Server Components documentation.</para>
        /// </summary>
        /// <param name="nProcessStateKey">Process state key</param>
        /// <returns>
        /// <para>Result -  ResultSuccess if the function succeeded.</para>
        /// <para>SYS1016 if the minimum number of records required was not returned.</para>
        /// <para></para>
        /// <para>For more information, refer to the Server Components documentation.</para>
        /// <para></para>
        /// <para>==EndHelpContext==</para>
        /// </returns>
        public Result ValidateConditionType(int nProcessStateKey)
        {
            Result oResult = Result.Success;

            string sqlLoad = "SELECT DISTINCT C.APPLANCONDTYPEKEY";
            sqlLoad = sqlLoad + " FROM " + Welririx.Core.ConfigSettingServices.GetValue("LicenseModules/" + SystemLicense + "/SchemaName") + ".PLANCONDTYPE C";
            sqlLoad = sqlLoad + " WHERE (C.EFFDATE < GETDATE()";
            sqlLoad = sqlLoad + " OR C.EFFDATE IS NULL)";
            sqlLoad = sqlLoad + " AND (C.EXPDATE > GETDATE()";
            sqlLoad = sqlLoad + " OR C.EXPDATE IS NULL)";
            if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
            {
                // Unlike the suffix LIKE in GetDistinctConditionTypes, this is an exact match on
                // the upper-cased Code, with single quotes doubled.
                sqlLoad = sqlLoad + " AND C.CONDTYPE = '" + Code.ToUpper().Replace("'", "''") + "'";
            }

            if (nProcessStateKey > 1)
            {
                // only retrieve application process state key if has been passed otherwise bugs
                sqlLoad = sqlLoad + " AND C.APPLANPROCESSSTATEKEY = " + nProcessStateKey;
            }
            // Ascending key order means the loop below takes the lowest non-null key.
            sqlLoad = sqlLoad + " ORDER BY C.APPLANCONDTYPEKEY";

            DataSet ds = null;
            oResult = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sqlLoad, null, out ds);
            // Tables[0] is read only when rows came back. When nothing matches, ConditionTypeKey
            // keeps its previous value.
            if (oResult.IsSuccess && !oResult.IsNoDataFound)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row[0] != System.DBNull.Value)
                    {
                        // First non-null wins. With keys 12 and 40 returned, ConditionTypeKey
                        // becomes 12.
                        ConditionTypeKey = GetProvider().GetInt(row[0]);
                        break;
                    }
                }
            }

            return oResult;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Preprocess before going to add
        /// </summary>
        /// <returns>Result.Success if successful, otherwise a result with an error.  </returns>
        /// <remarks>
        /// For more information, refer to the Server Components documentation.
        /// </remarks>
        protected override Result CheckBeforeAdd()
        {
            Result result = Result.Success;

            // The duplicate search runs only after the base checks pass, and it can only replace a
            // success with a validation error.
            result = base.CheckBeforeAdd();
            if (result.IsSuccess)
            {
                // If the collection cannot be created, no duplicate check happens and the base
                // result stands.
                IConditionTypeCollection col = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.ConditionTypeCollection", null, UserInfo);
                if (col != null)
                {
                    // Duplicates are looked for only within the same application type, so the same
                    // Code/Description pair may exist under other types.
                    col.ApplicationType = this.ApplicationType.ApplicationTypeKey;
                    col.Load();

                    if (col.Count > 0)
                    {
                        foreach (ConditionType oitem in col)
                        {
                            // A duplicate needs both Code and Description to be equal, compared
                            // with string equality, so letter case matters.
                            if (oitem.Code == this.Code && oitem.Description == this.Description)
                            {
                                result = new Welririx.Core.Result(3477998, ResultSeverity.ValidationError, "Condition Type/Description already exists.");
                                break;
                            }
                        }
                    }
                }

            }

            return result;
        }

        /// <summary>
        /// Preprocess before going to update
        /// </summary>
        /// <returns>Result.Success if successful, otherwise a result with an error.  </returns>
        /// <remarks>
        /// For more information, refer to the Server Components documentation.
        /// </remarks>
        protected override Result CheckBeforeUpdate()
        {
            Result result = Result.Success;

            result = base.CheckBeforeUpdate();
            if (result.IsSuccess)
            {
                IConditionTypeCollection col = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.ConditionTypeCollection", null, UserInfo);
                if (col != null)
                {
                    col.ApplicationType = this.ApplicationType.ApplicationTypeKey;
                    col.Load();

                    foreach (ConditionType oitem in col)
                    {
                        // The record's own key is excluded, so saving it without changing Code or
                        // Description is not a duplicate.
                        if (oitem.ConditionTypeKey != this.ConditionTypeKey && oitem.Code == this.Code && oitem.Description == this.Description)
                        {
                            result = new Welririx.Core.Result(3477998, ResultSeverity.ValidationError, "Condition Type/Description already exists.");
                            break;
                        }
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Override Add method so we can add our transaction around it
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name must be passed to commit and rollback.
            result = BeginTransaction("A_1033_3477");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // On success the result is replaced by the commit result, so a failed
                        // commit is what the caller sees.
                        result = CommitTransaction("A_1033_3477");
                    }
                    else
                    {
                        // Using += keeps the original failure and adds the rollback outcome to it.
                        result += this.RollBackTransaction("A_1033_3477");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("A_1033_3477");
                    // The exception becomes error 2031, after the rollback outcome. Update uses
                    // 2032 and Delete uses 2033.
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Override update method so we can add our transaction around it
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            // The same transaction name must be passed to commit and rollback.
            result = BeginTransaction("U_1033_3477");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1033_3477");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1033_3477");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("U_1033_3477");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Override delete method so we can add our transaction around it
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            // The same transaction name must be passed to commit and rollback.
            result = BeginTransaction("D_1033_3477");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1033_3477");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1033_3477");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("D_1033_3477");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return result;
        }
        #endregion Private Methods

    }


}
