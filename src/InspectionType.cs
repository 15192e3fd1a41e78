/*
 * Looks up inspection type rows from PLANINSPTYPE that are in effect now, meaning the effective
 * date is before now or null and the expiry date is after now or null. The lookup either returns a
 * DataSet or stores the first non-null key in InspectionTypeKey. One validation overload filters
 * on application type, Code and Description through the schema-driven DataSource. The other builds
 * SQL text on Code and process state. CheckCollectionConstraints reads InspectionTypeKey, so the
 * key should be set, for example by a validation, before it runs. Add, Update and Delete wrap the
 * base internal operations in a named savepoint transaction.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	///
	/// Inspection Type Configuration Assistant
	///
	/// Used to store Inspection Type data from the PLANINSPTYPE table
	///
	/// </summary>
	[Serializable]
	public class InspectionType : InspectionTypeBase , IInspectionType
    {
        #region CONSTRUCTORS

        /// <summary>
        /// Serialization constructor; all state restoration is left to the base class.
        /// </summary>
        public InspectionType(SerializationInfo info, StreamingContext context):base(info, context)
        {
        }

        public InspectionType()
		{
		}

        #endregion CONSTRUCTORS

		#region OVERLOADED METHODS
		/// <summary>
		/// Method to retrieve all Inspection Type records and return as a dataset
		/// </summary>
		/// <param name="dsRet"></param>
		/// <param name="sInspType"></param>
		/// <param name="ProcessStateKey"></param>
		/// <returns></returns>
		public Result GetDistinctInspectionTypes(out DataSet dsRet, String sInspType, int ProcessStateKey)
		{
			Result lRet	=	Result.Success;
			dsRet		=	null;
			string		sSql;
			// Both date bounds are exclusive, and a null date leaves that side of the window open.
			sSql		=	"SELECT DISTINCT I.INSPTYPE, I.EFFDATE, I.EXPDATE, I.DESCRIPT, I.APPLANINSPTYPEKEY";
			sSql		+=	" FROM CDR_Planning.PLANINSPTYPE I";
			sSql		+=	" WHERE (I.EFFDATE < GETDATE()";
			sSql		+=	" OR I.EFFDATE IS NULL)";
			sSql		+=	" AND (I.EXPDATE > GETDATE()";
			sSql		+=	" OR I.EXPDATE IS NULL)";

			// sInspType is dereferenced without a null check, so callers must pass a string. An
			// empty string or a single space adds no type filter.
			if ((sInspType.Length > 0) && (sInspType.CompareTo(" ") != 0))
			{
				// The pattern has a leading % only, so it matches types ending with the text:
				// "FIN" matches "PREFIN" but not "FINAL". Single quotes are doubled before being
				// embedded.
				sSql	+=	" AND I.INSPTYPE LIKE '%" + sInspType.Replace("'", "''") + "'";
			}

			// Keys of 0 or 1 add no process state filter, so every state is returned.
			if (ProcessStateKey > 1)
			{
				sSql	+=	" AND I.APPLANPROCESSSTATEKEY = " + ProcessStateKey.ToString();
			}

			sSql		+=	" ORDER BY I.INSPTYPE";

			DataSet		dsNew = null;
			lRet = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sSql,null,out dsNew);

            // dsRet stays null unless the query reports success.
            if (lRet.IsSuccess)
            {
                dsRet = dsNew;
            }
			return lRet;
		}

		/// <summary>
		/// Overloaded method to verify Inspection Type Entry against table PLANINSPTYPE
		/// </summary>
		/// <returns></returns>
		public Result ValidateInspectionType()
		{
			Result		lRet				= Result.Success;

			DBOperativeCollection	selectCollection		=	new DBOperativeCollection();
			// Only the key column is selected, because the caller needs just the matching key.
			selectCollection.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionType.InspectionTypeKey"));
			
			DBOperativeCollection	whereCollection			=	new DBOperativeCollection();

			// As in the SQL methods, an application type key of 1 or less means no filter on that
			// column.
			if (ApplicationType.ApplicationTypeKey > 1)
			{
				whereCollection.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionType.ApplicationType",
					ComparisonOperator.Equal, ApplicationType.ApplicationTypeKey));
			}

			// Code and Description each become an equality filter only when non-null, non-empty
			// and not a single space.
			if (Code != null)
			{
				if ((Code.Length > 0) && (Code.CompareTo(" ") != 0))
				{
					whereCollection.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionType.Code",
						ComparisonOperator.Equal, Code));
				}

			}

			if (Description != null)
			{
				if ((Description.Length > 0) && (Description.CompareTo(" ") != 0))
				{
					whereCollection.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionType.Description",
						ComparisonOperator.Equal, Description));
				}

			}

			// The null test and the less-than-now test are nested as one group, combined by the
			// given concatenators. This lets a record with no effective date or a past one
			// qualify.
			DBOperativeCollection	EffectiveDateCollection	=	new DBOperativeCollection();
			EffectiveDateCollection.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionType.EffectiveDate",
				ComparisonOperator.IsNull, "null"));
			EffectiveDateCollection.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionType.EffectiveDate", 
				ComparisonOperator.Less, ServerApplication.GetDateNow()));
			whereCollection.Add(new IDOpNestCollection(EffectiveDateCollection, Concatinator.And, Concatinator.Or));

			// Same grouping for the expiry date, using a greater-than-now test.
			DBOperativeCollection ExpireDateCollection	=	new DBOperativeCollection();
			ExpireDateCollection.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionType.ExpireDate",
				ComparisonOperator.IsNull, "null"));
			ExpireDateCollection.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionType.ExpireDate", 
				ComparisonOperator.Greater, ServerApplication.GetDateNow()));
			whereCollection.Add(new IDOpNestCollection(ExpireDateCollection, Concatinator.And, Concatinator.Or));
				
		
			// Rows are ordered by key, so the first non-null row read below holds the lowest
			// matching key.
			DBOperativeCollection	bycollection			=	new DBOperativeCollection();
			bycollection.Add(new IDOperativeByCommonID("CDR.Planning", "InspectionType.InspectionTypeKey"));

			DataSource					ds;
			ds							= new DataSource();

			Welririx.Core.Data.Paging.DataSetPager	dataSet				=	null;
			SchemaLoader				schemaLoader				=	ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema					schemaInspectionType		=	null;

			// Schema generation, DataSource initialisation and the select are chained. Each step
			// runs only if the previous one succeeded, and lRet carries the first failure.
			lRet = schemaLoader.GenerateSchemaByCommonID("CDR.Planning", "InspectionType", out schemaInspectionType);
			if (lRet.IsSuccess)
			{
				lRet = ds.Init(schemaInspectionType, UserInfo.UsersDefaultProvider);
			}

			if (lRet.IsSuccess)
			{
				lRet = ds.Select_AsSingleTable(selectCollection, whereCollection, bycollection, out dataSet);
			}
			// A success flagged as no data found skips the loop. When no row has a non-null key,
			// InspectionTypeKey keeps its previous value.
			if (lRet.IsSuccess && ! lRet.IsNoDataFound)
			{
				foreach (DataRow dsRow in dataSet.Tables[0].Rows)
				{
					if (dsRow[0] != System.DBNull.Value)
					{
						InspectionTypeKey	=	GetProvider().GetInt(dsRow[0]);
						break;
					}
				}
			}

			return lRet;
		}

		/// <summary>
		/// Overloaded method to verify Inspection Type Entry against table PLANINSPTYPE for 
		/// a given Process State
		/// </summary>
		public Result ValidateInspectionType(int nProcessStateKey)
		{
			Result			lRet = Result.Success;
			string			sSql;
			sSql			=	"SELECT DISTINCT I.APPLANINSPTYPEKEY";
			sSql			+=	" FROM CDR_Planning.PLANINSPTYPE I";
			sSql			+=	" WHERE (I.EFFDATE < GETDATE()";
			sSql			+=	" OR I.EFFDATE IS NULL)";
			sSql			+=	" AND (I.EXPDATE > GETDATE()";
			sSql			+=	" OR I.EXPDATE IS NULL)";

			// Code is upper-cased and matched exactly, not with LIKE, and quotes are doubled.
			if (Code != null && Code.Length > 0 && (Code.CompareTo(" ") != 0))
			{
				sSql		+=	" AND I.INSPTYPE = '" + Code.ToUpper().Replace("'", "''") + "'";
			}

			if (nProcessStateKey > 1)
			{
				sSql		+=	" AND I.APPLANPROCESSSTATEKEY = " + nProcessStateKey.ToString();
			}

			// Ascending order makes the loop below pick the lowest matching key.
			sSql			+=	" ORDER BY I.APPLANINSPTYPEKEY";

			DataSet			dsNew = null;

			lRet = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sSql, null,out dsNew);

			if (lRet.IsSuccess && ! lRet.IsNoDataFound)
			{
				foreach (DataRow dr in dsNew.Tables[0].Rows)
				{
					if (dr[0] != System.DBNull.Value)
					{
						InspectionTypeKey	=	GetProvider().GetInt(dr[0]);
						break;
					}
				}
			}

			return lRet;
		}


		/// <summary>
		/// Method to check Collection Constraints for Delete Rule
		/// </summary>
		/// <returns></returns>
		public string CheckCollectionConstraints()
		{
			// lRet starts as Success, so the first check always runs. Each later check runs only
			// while every earlier load has succeeded.
			Result							lRet = Result.Success;
			ArrayList						arrList = new ArrayList();
			string							sMessage;
			sMessage	=	"";

			// Verify Related Collection
			if (lRet.IsSuccess)
			{
				// Each related collection is created by type name and loaded by InspectionTypeKey.
				// A null component skips that check without changing lRet, and a non-empty
				// collection adds its label to arrList.
				IPlanningInspectionAssignmentCollection	collAssignment = (IPlanningInspectionAssignmentCollection) ServerApplication.NewComponent(
					"Welririx.CDR.Planning.PlanningInspectionAssignmentCollection", null,UserInfo);

				if (collAssignment != null)
				{
					collAssignment.InspectionType	=	InspectionTypeKey;
					lRet							=	collAssignment.Load();

					if(lRet.IsSuccess)
					{
						if (collAssignment.Count > 0)
						{
							arrList.Add("Assignments");	
						}
					}
				}
			}
		
			if (lRet.IsSuccess)
			{
				IFeeInspectionTypeLinkCollection	collFeeTypeLink		=	(IFeeInspectionTypeLinkCollection) ServerApplication.NewComponent(
					"Welririx.CDR.Planning.FeeInspectionTypeLinkCollection", null,UserInfo);

				if (collFeeTypeLink != null)
				{
					collFeeTypeLink.InspectionType	=	InspectionTypeKey;
					lRet							=	collFeeTypeLink.Load();

					if(lRet.IsSuccess)
					{
						if (collFeeTypeLink.Count > 0)
						{
							arrList.Add("fee types");	
						}
					}
				}
			}

			if (lRet.IsSuccess)
			{
				IProcessStateInspectionStatusCheckCollection	collInspectionStatusCheck	=	(IProcessStateInspectionStatusCheckCollection) ServerApplication.NewComponent(
					"Welririx.CDR.Planning.ProcessStateInspectionStatusCheckCollection", null,UserInfo);

				if (collInspectionStatusCheck != null)
				{
					collInspectionStatusCheck.InspectionType	=	InspectionTypeKey;
					lRet										=	collInspectionStatusCheck.Load();

					if(lRet.IsSuccess)
					{
						if (collInspectionStatusCheck.Count > 0)
						{
							arrList.Add("status checks");	
						}
					}
				}
			}

			if (lRet.IsSuccess)
			{
				IInspectionTypeCodeViolationGroupCollection	collCodeViolation		=	(IInspectionTypeCodeViolationGroupCollection) ServerApplication.NewComponent(
					"Welririx.CDR.Planning.InspectionTypeCodeViolationGroupCollection", null,UserInfo);

				if (collCodeViolation != null)
				{
					collCodeViolation.InspectionType	=	InspectionTypeKey;
					lRet								=	collCodeViolation.Load();

					if(lRet.IsSuccess)
					{
						if (collCodeViolation.Count > 0)
						{
							arrList.Add("code violations");	
						}
					}
				}
			}

			// Builds the list of blocking labels in order. With one label the message ends
			// "Inspection Assignments.". With two it ends "Assignments and fee types.". With three
			// the trace gives "Assignments, fee types,  and code violations.", because the loop
			// appends each middle item with ", " before " and " is added.
			if (lRet.IsSuccess && arrList.Count > 0)
			{
				sMessage	=	"Unable to delete Inspection Type. Must first delete associated Inspection " + arrList[0].ToString();

				if (arrList.Count > 2)
				{
					sMessage	+=	", ";
					for (int nLoop = 1; nLoop < arrList.Count - 1; nLoop++)
					{
						sMessage	+=	arrList[nLoop].ToString() + ", ";
					}
				}

				if (arrList.Count > 1)
				{
					sMessage	+=	" and " + arrList[arrList.Count - 1].ToString();
				}

				sMessage	+=	".";
			}

			// A failed load replaces any partial list with a generic message. An empty return
			// string means no related records were found and deletion may proceed.
			if (!lRet.IsSuccess)
			{
				sMessage	=	"Unable to delete Inspection Type. Associated records could not be verified.";
			}

			return sMessage;
		}


        #endregion OVERLOADED METHODS

        #region IComponent Members

        /// <summary>
        /// Each operation uses its own savepoint name, passed to begin, commit and rollback alike.
        /// </summary>
        private const string AddSavePoint = "A_1028_4738";
        private const string UpdateSavePoint = "U_1028_4738";
        private const string DeleteSavePoint = "D_1028_4738";
        /// <summary>
        /// Starts a savepoint transaction and runs AddInternal, committing on success. On a failed
        /// result or a thrown exception it rolls back, adding the rollback result with +=. An
        /// exception also adds error 2031 carrying the exception. If BeginTransaction fails,
        /// AddInternal is never called and that result is returned.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            result = this.BeginTransaction(AddSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is added to the failure rather than replacing it, so
                        // the original error is kept.
                        result += this.RollBackTransaction(AddSavePoint);
                    }
                }
                catch (Exception e)
                {
                    result += this.RollBackTransaction(AddSavePoint);
                    result += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return result;
        }
        /// <summary>
        /// Same transaction pattern as Add around UpdateInternal, with error 2032 for a thrown
        /// exception.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            result = this.BeginTransaction(UpdateSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result += this.RollBackTransaction(UpdateSavePoint);
                    }
                }
                catch (Exception e)
                {
                    result += this.RollBackTransaction(UpdateSavePoint);
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }
            return result;
        }
        /// <summary>
        /// Same transaction pattern around DeleteInternal, with error 2033 for a thrown exception.
        /// CheckCollectionConstraints is not called here, so callers must run it themselves.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = this.BeginTransaction(DeleteSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result += this.RollBackTransaction(DeleteSavePoint);
                    }
                }
                catch (Exception e)
                {
                    result += this.RollBackTransaction(DeleteSavePoint);
                    result += new Result(2033, ResultSeverity.Error, e);
                }
            }
            return result;
        }
        #endregion

	}
}
