/*
 * Adds lookups and transactional persistence to the review type that ReviewTypeBase defines.
 * GetDistinctReviewTypes and the integer overload of ValidateReviewType build SQL text against
 * CDR_Planning.PLANREVIEWTYPE. The parameterless ValidateReviewType builds an equivalent filter
 * through the schema-driven DataSource. Each ValidateReviewType overload writes the first non-null
 * key it finds into ReviewTypeKey, and CheckCollectionConstraints reads that key to look for
 * dependent records. Add, Update and Delete each run the base class's internal operation inside a
 * named transaction, committing on success and rolling back on failure or exception.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Planning
{
	#region ReviewType

	/// <summary>
	/// Refer to ReviewTypeBase class.
	/// </summary>
	/// 	
	[Serializable]
	public class ReviewType : ReviewTypeBase, IReviewType
	{
		#region Constructors

		public ReviewType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ReviewType() : base()
		{
		}

		#endregion

     
    /// <summary>
    /// Returns the currently effective review types in dsRet, which stays null unless the query
    /// succeeds. sReviewType must not be null because its Length is read. A ProcessStateKey of 0 or
    /// 1 adds no process state filter.
    /// </summary>
    public Result GetDistinctReviewTypes(out DataSet dsRet, string sReviewType, int ProcessStateKey)
    {
      Result result = Result.Success;
      dsRet = null;

      // Both date bounds are strict and use the database clock through GETDATE(). A type whose
      // EFFDATE or EXPDATE equals the current instant is excluded; a null date counts as
      // open-ended.
      string lsSQL = "SELECT DISTINCT R.REVIEWTYPE, R.EFFDATE, R.EXPDATE, R.DESCRIPT, R.APPLANREVIEWTYPEKEY";
      lsSQL += " FROM CDR_Planning.PLANREVIEWTYPE R";
      lsSQL += " WHERE (R.EFFDATE < GETDATE()";
      lsSQL += " OR R.EFFDATE IS NULL)";
      lsSQL += " AND (R.EXPDATE > GETDATE()";
      lsSQL += " OR R.EXPDATE IS NULL)";
      // An empty string or a single space means no review type filter.
      if (sReviewType.Length > 0 && sReviewType.CompareTo(" ") != 0)
      {
        // The pattern has a leading % and no trailing %, so it matches codes that end with the
        // text. For example, "ARCH" matches "PLANARCH" but not "ARCHIVE". Embedded single quotes
        // are doubled so they stay inside the literal.
        lsSQL += " AND R.REVIEWTYPE LIKE '%" + sReviewType.Replace("'", "''") + "'";
      }
      if (ProcessStateKey > 1)
      {
        lsSQL += " AND R.APPLANPROCESSSTATEKEY = " + ProcessStateKey.ToString();
      }
      lsSQL += " ORDER BY R.REVIEWTYPE";
      
      DataSet ds = null;      
      // ExecSQL fills ds by reference. It is handed out only on success, and a failing Result is
      // returned with dsRet left null.
      result = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, lsSQL, null, ref ds);
      if (result.IsSuccess)
      {
        dsRet = ds;        
      }
      
      return result;
    }

    /// <summary>
    /// Resolves ReviewTypeKey from the current ApplicationType, Code and Description; a filter is
    /// dropped when its value is absent or blank. Unlike the integer overload, the date bounds here
    /// are inclusive and use ServerApplication.GetDateNow() instead of the database clock. If no
    /// row qualifies, ReviewTypeKey keeps its previous value.
    /// </summary>
    public Result ValidateReviewType()
    {
      Result result = Result.Success;

      //get the review type key...      
      DBOperativeCollection fields = new DBOperativeCollection();      
      fields.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Planning", "ReviewType.ReviewTypeKey"));      
      
      DBOperativeCollection where = new DBOperativeCollection();      
      // An application type key of 0 or 1 adds no application type filter.
      if (ApplicationType.ApplicationTypeKey > 1)
      {
        where.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Planning", "ReviewType.ApplicationType", ComparisonOperator.Equal, ApplicationType.ApplicationTypeKey));      
      }
      
      if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
      {
        where.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Planning", "ReviewType.Code", ComparisonOperator.Equal, Code));
      }
      if (Description != null && Description.Length > 0 && Description.CompareTo(" ") != 0)
      {
        where.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Planning", "ReviewType.Description", ComparisonOperator.Equal, Description));      
      }

      // The null test and the "on or before now" test are grouped in one nested collection, so
      // either condition can satisfy the effective date bound.
      DBOperativeCollection nestedEffectiveDate = new DBOperativeCollection();
      nestedEffectiveDate.Add(new IDOperativeByCommonID("CDR.Planning", "ReviewType.EffectiveDate", ComparisonOperator.IsNull, "null"));
      nestedEffectiveDate.Add(new IDOperativeByCommonID("CDR.Planning", "ReviewType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
      
      where.Add(new Welririx.Core.Data.IDOpNestCollection(nestedEffectiveDate, Concatinator.Or, Concatinator.And));
      
      // Same grouping for the expiry date: either null or on or after now.
      DBOperativeCollection nestedExpireDate = new DBOperativeCollection();
      nestedExpireDate.Add(new IDOperativeByCommonID("CDR.Planning", "ReviewType.ExpireDate", ComparisonOperator.IsNull, "null"));
      nestedExpireDate.Add(new IDOperativeByCommonID("CDR.Planning", "ReviewType.ExpireDate", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateNow()));
      
      where.Add(new Welririx.Core.Data.IDOpNestCollection(nestedExpireDate, Concatinator.Or, Concatinator.And));

      // Results are sorted by key, so the key that is kept is the lowest qualifying one.
      DBOperativeCollection sort = new DBOperativeCollection();      
      sort.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Planning", "ReviewType.ReviewTypeKey"));      
      
      DataSource src = new DataSource();
      DataSetPager dsp = null;      
      
      // Each of the three steps runs only if the previous one succeeded. The first failing Result
      // is returned, and ReviewTypeKey is left untouched.
      SchemaLoader sl = ServerApplication.GetSchemaLoader( UserInfo.UsersDefaultProvider );
      Welririx.Core.Data.CDBSchema schema = null;
      
      result = sl.GenerateSchemaByCommonID("CDR.Planning", "ReviewType", ref schema );
      if (result.IsSuccess)
      {
        result = src.Init(schema, UserInfo.UsersDefaultProvider);
      }      
      if (result.IsSuccess)
      {
        result = src.Select_AsSingleTable(fields, where, sort, ref dsp);
      }
      // A successful select can still report no data; the row loop is skipped in that case.
      if (result.IsSuccess && !result.IsNoDataFound)
      {
        foreach( System.Data.DataRow dr in dsp.Tables[0].Rows )
        {
          // Null keys are skipped, and the loop stops at the first usable key.
          if (dr[0] != System.DBNull.Value)
          {
            this.ReviewTypeKey = this.GetProvider().GetInt(dr[0]);
            break;
          }
        }        
      }

      return result;
    }

    /// <summary>
    /// Resolves ReviewTypeKey from Code alone, optionally narrowed by process state, using SQL text
    /// and strict GETDATE() bounds. Code is uppercased and compared for exact equality, and it is
    /// ignored when it is blank.
    /// </summary>
    public Result ValidateReviewType(int nProcessStateKey)
    {
      Result result = Result.Success;

      //get the review type key...      
      string lsSQL = "SELECT DISTINCT R.APPLANREVIEWTYPEKEY";
      lsSQL += " FROM CDR_Planning.PLANREVIEWTYPE R";
      lsSQL += " WHERE (R.EFFDATE < GETDATE()";
      lsSQL += " OR R.EFFDATE IS NULL)";
      lsSQL += " AND (R.EXPDATE > GETDATE()";
      lsSQL += " OR R.EXPDATE IS NULL)";
      if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
      {
        lsSQL += " AND R.REVIEWTYPE = '" + Code.ToUpper().Replace("'", "''") + "'";
      }
      // A nProcessStateKey of 0 or 1 leaves the process state unrestricted.
      if (nProcessStateKey > 1)
      {
        lsSQL += " AND R.APPLANPROCESSSTATEKEY = " + nProcessStateKey.ToString();
      }
      // Ascending key order means the lowest qualifying key is the one written to ReviewTypeKey.
      lsSQL += " ORDER BY R.APPLANREVIEWTYPEKEY";
      
      DataSet ds = null;
      result = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, lsSQL, null, ref ds);
      // As in the other overload, a failed or empty query leaves ReviewTypeKey unchanged.
      if (result.IsSuccess && !result.IsNoDataFound)
      {
        foreach( System.Data.DataRow dr in ds.Tables[0].Rows )
        {
          if (dr[0] != System.DBNull.Value)
          {
            this.ReviewTypeKey = this.GetProvider().GetInt(dr[0]);
            break;
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Returns an empty string when nothing blocks deletion. A failed Load stops the later checks
    /// and returns a message that the associated records could not be verified.
    /// </summary>
    public string CheckCollectionConstraints()
    {
      // Four dependent collections are checked in a fixed order, each filtered by ReviewTypeKey.
      // Each check runs only while result is still successful, so the first failing Load skips
      // every later check.
      Result result = Result.Success;

      ArrayList relatedchildren = new ArrayList();
      string message = "";


      //first, check assignments...
      if (result.IsSuccess)
      {
        // The collection is created by type name. If NewComponent returns null, the check is
        // skipped and counts as having no dependents.
        IPlanningReviewAssignmentCollection assignments = (IPlanningReviewAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningReviewAssignmentCollection", null, UserInfo);
        if (assignments != null)
        {
          assignments.ReviewType = this.ReviewTypeKey;
          result = assignments.Load();
          if (result.IsSuccess && assignments.Count > 0)
          {          
            relatedchildren.Add("Assignments");
          }
        }
      }
      
      //fee types
      if (result.IsSuccess)        
      {
        IFeeReviewTypeLinkCollection feeTypeLinks = (IFeeReviewTypeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeReviewTypeLinkCollection", null, UserInfo);
        if (feeTypeLinks != null)
        {
          feeTypeLinks.ReviewType = this.ReviewTypeKey;
          result = feeTypeLinks.Load();
          if (result.IsSuccess && feeTypeLinks.Count > 0)
          {          
            relatedchildren.Add("fee types");          
          }
        }
      }

      //status checks
      if (result.IsSuccess)        
      {
        IProcessStateReviewStatusCheckCollection statusChecks = (IProcessStateReviewStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.ProcessStateReviewStatusCheckCollection", null, UserInfo);
        if (statusChecks != null)
        {
          statusChecks.ReviewType = this.ReviewTypeKey;
          result = statusChecks.Load();
          if (result.IsSuccess && statusChecks.Count > 0)
          {            
            relatedchildren.Add("status checks");          
          }
        }
      }
      
      
      //code violations
      if (result.IsSuccess)        
      {
        IReviewTypeCodeViolationGroupCollection codeViolationGroups = (IReviewTypeCodeViolationGroupCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.ReviewTypeCodeViolationGroupCollection", null, UserInfo);
        if (codeViolationGroups != null)
        {
          codeViolationGroups.ReviewType = this.ReviewTypeKey;
          result = codeViolationGroups.Load();
          if (result.IsSuccess && codeViolationGroups.Count > 0)
          {
            relatedchildren.Add("code violations");          
          }
        }
      }      
      
      // The message lists the names of the collections that have records. With one name,
      // "Assignments", it ends "...associated Review Assignments." With two names, "Assignments"
      // and "fee types", it ends "...associated Review Assignments and fee types."
      if (result.IsSuccess && relatedchildren.Count > 0)
      {
        message = "Unable to delete Review Type. Must first delete associated Review " + relatedchildren[0].ToString();
        if (relatedchildren.Count > 2)
        {
          message += ", ";
          for (int i = 1; i < relatedchildren.Count - 1; i++)
          {
            message += relatedchildren[i].ToString() + ", ";
          }
        }
        if (relatedchildren.Count > 1)
        {
          message +=  " and " + relatedchildren[relatedchildren.Count - 1].ToString();
        }
        message += ".";
      }

      // On any Load failure this message replaces the result, because the list block above only
      // runs on success.
      if (!result.IsSuccess)
      {
        message = "Unable to delete Review Type. Associated records could not be verified.";
      }
      
      return message;
    }


		#region Add
		
		/// <summary>
		/// Wraps AddInternal in transaction "A_1033_3488"; Begin, Commit and RollBack must all use
		/// the same name. If BeginTransaction fails, its Result is returned and AddInternal never
		/// runs.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
      
      result = BeginTransaction("A_1033_3488");
      if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
          if (result.IsSuccess)
          {
            // The commit Result replaces the AddInternal Result, so a failed commit is what the
            // caller sees.
            result = CommitTransaction("A_1033_3488");          
          }
          else
          {
            //RollBack transaction
            result += RollBackTransaction("A_1033_3488");
          }
				}
				catch (System.Exception e)
				{
          //RollBack transaction
          result += RollBackTransaction("A_1033_3488");
          // The rollback Result and error 2031 carrying the exception are combined into result
          // with +=, so the caller receives all of them together.
          result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		#endregion

		#region Update
		
		/// <summary>
		/// Same pattern as Add, using transaction "U_1033_3488" around UpdateInternal. A failing
		/// UpdateInternal keeps its own Result, with the rollback Result appended.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
      
			result = BeginTransaction("U_1033_3488");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
          if (result.IsSuccess)
          {
            result = CommitTransaction("U_1033_3488");          
          }
          else
          {
            //RollBack transaction
            result += RollBackTransaction("U_1033_3488");
          }
				}
				catch (System.Exception e)
				{
          //RollBack transaction
          result += RollBackTransaction("U_1033_3488");
          // An exception adds the rollback Result plus error 2032 wrapping the exception.
          result += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		#endregion

		#region Delete
		
		/// <summary>
		/// Same pattern as Add, using transaction "D_1033_3488" around DeleteInternal.
		/// CheckCollectionConstraints is not called here, so any dependency check has to happen
		/// before Delete is called.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
      
			result = BeginTransaction("D_1033_3488");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
          if (result.IsSuccess)
          {
            result = CommitTransaction("D_1033_3488");          
          }
          else
          {
            //RollBack transaction
            result += RollBackTransaction("D_1033_3488");
          }
				}
				catch (System.Exception e)
				{
          //RollBack transaction
          result += RollBackTransaction("D_1033_3488");
          // An exception adds the rollback Result plus error 2033 wrapping the exception.
          result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}
		#endregion
	}
	#endregion
}
