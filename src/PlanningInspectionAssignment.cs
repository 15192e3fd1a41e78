using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


namespace Welririx.CDR.Planning
{
  /// <summary>
  /// The PlanningInspectionAssignment is used to maintain the assignment
  /// of inspectors and areas to planning inspections.
  /// </summary>
  [System.Serializable]
  public class  PlanningInspectionAssignment: PlanningInspectionAssignmentBase , IPlanningInspectionAssignment
  {
    #region Transaction SavePoint names
    
    private const string AddSavePoint = "A_1028_4741";
    private const string UpdateSavePoint = "U_1028_4741";
    private const string DeleteSavePoint = "D_1028_4741";

    #endregion

    #region Constructor, Initialisation

    /// <summary>
    /// We need to supply a custom de-serialising constructor
    /// so the correct things are set.
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public  PlanningInspectionAssignment(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
    
    /// <summary>
    /// We need to supply a custom constructor
    /// so the correct things are set.
    /// </summary>
    public PlanningInspectionAssignment() : base()
    {
    }

    #endregion


    /// <summary>
    /// This method adds a corresponding record to the PLANINSPASSIGNMENT 
    /// </summary>
    /// <returns>The result of the action.</returns>
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddInspectionAssignment()
    {
      // Kept only as a wrapper; all behaviour lives in Add.
      return this.Add();
    }

    /// <summary>
    /// This method updates corresponding record to the PLANINSPASSIGNMENT 
    /// using the qualifer value passed in.
    /// </summary>
    /// <returns>The result of the action.</returns>
    [Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdateInspectionAssignment()
    {
      return this.Update();
    }

    /// <summary>
    /// This method deletes corresponding record from the PLANINSPASSIGNMENT using the qualifer
    /// </summary>
    /// <returns>The result of the action.</returns>
    public Result DeleteInspectionAssignment()
    {
      // Wrapper over Delete, so it inherits that method's rule of doing nothing when the key is
      // not positive.
      return this.Delete();
    }

    /// <summary>
    /// This method DELETE multiple PlanningInspectionAssignment records by supplying a keys ArrayList.
    /// </summary>
    /// <param name="oToBeDeletedList">A list of identifiers of the records to be deleted.</param>
    /// <returns>Success of the action and any messages that are produced.</returns>
    public Result DeleteAssignmentByKey(ArrayList oToBeDeletedList)
    {
      //Initialise the default Result
      Result oResult = Result.Success;

      // All keys share one transaction: a failure on any key rolls back every delete already made
      // in this call, and an empty list commits with nothing deleted.
      oResult = base.BeginTransaction("DeletePlanInspAssgns");
      if (oResult.IsSuccess)
      {
        try
        {
          // Each key is cleared and loaded afresh so that values from the previous record never
          // carry into the next Delete; a key with no matching row is skipped without failing the
          // batch.
          foreach (object oAssignmentKey in oToBeDeletedList)
          {
            oResult = this.Clear();
            if (oResult.IsSuccess)
            {
              this.AssignmentKey = Converter.CastToInt(oAssignmentKey);
              oResult = this.LoadByKey();
              if (oResult.IsSuccess && oResult.IsNoDataFound == false)
              {
                oResult = this.Delete();
              }
              
              // The first failing result ends the loop so that later keys are not touched once the
              // transaction is bound to be rolled back.
              if (oResult.HasFailed)
              {
                break;
              }
            }          
          } // end for each (oAssignmentKey)
          
          if (oResult.IsSuccess)
          {
            oResult = base.CommitTransaction("DeletePlanInspAssgns");
          }
          else
          {
            // The rollback result is appended rather than assigned so the caller still sees the
            // failure message that caused it.
            oResult += base.RollBackTransaction("DeletePlanInspAssgns");
          }
        }
        catch (Exception ex)
        {
          // An exception from Clear, LoadByKey or the cast lands here; the whole batch is rolled
          // back and a critical result carrying the exception is added.
          oResult += base.RollBackTransaction("DeletePlanInspAssgns");
          oResult += new Result(4741999, ResultSeverity.Critical, ex.Message, ex);
        }
      }

      return oResult;
    }

    /// <summary>
    /// Reassign inspector with the passed new inspector.
    /// </summary>
    /// <param name="oAssignmentKeyList">ArrayList of assignment keys for to reassign.</param>
    /// <param name="sNewInspector">The new inspector.</param>
    /// <returns>Success of the action and any messages that are produced.</returns>
    public Result ReassignInspector(ArrayList oAssignmentKeyList, String sNewInspector)
    {
      //Initialise the default Result
      Result oResult = Result.Success;

      // Same pattern as the bulk delete: every reassignment in the list commits together or not at
      // all, and keys with no row are skipped.
      oResult = base.BeginTransaction("ReassignInspector");
      if (oResult.IsSuccess)
      {
        try
        {
          foreach (object oAssignmentKey in oAssignmentKeyList)
          {
            oResult = this.Clear();
            if (oResult.IsSuccess)
            {
              this.AssignmentKey = Converter.CastToInt(oAssignmentKey);
              oResult = this.LoadByKey();
              if (oResult.IsSuccess && oResult.IsNoDataFound == false)
              {
                // Only the inspector's EmployeeID changes; the loaded record keeps its area, group
                // and types, and Update runs its own nested transaction inside this one.
                this.Inspector.EmployeeID = sNewInspector;
                oResult = this.Update();
              }

              if (oResult.HasFailed)
              {
                break;
              }
            }
          } // end for each (oAssignmentKey)

          if (oResult.IsSuccess)
          {
            oResult = base.CommitTransaction("ReassignInspector");
          }
          else
          {
            oResult += base.RollBackTransaction("ReassignInspector");
          }
        }
        catch (Exception ex)
        {
          oResult += base.RollBackTransaction("ReassignInspector");
          oResult += new Result(4741998, ResultSeverity.Critical, ex.Message, ex);
        }
      }

      return oResult;
    }

    /// <summary>
    /// Reassign assignment area with the passed new ID.
    /// </summary>
    /// <param name="oAssignmentKeyList">ArrayList of assignment keys for to reassign.</param>
    /// <param name="sArea">The new ID.</param>
    /// <returns>Success of the action and any messages that are produced.</returns>
    public Result ReassignArea(ArrayList oAssignmentKeyList, String sArea)
    {
      //Initialise the default Result
      Result oResult = Result.Success;

      // Same all-or-nothing pattern as ReassignInspector, applied to the assignment area.
      oResult = base.BeginTransaction("ReassignArea");
      if (oResult.IsSuccess)
      {
        try
        {
          foreach (object oAssignmentKey in oAssignmentKeyList)
          {
            oResult = this.Clear();
            if (oResult.IsSuccess)
            {
              this.AssignmentKey = Converter.CastToInt(oAssignmentKey);
              oResult = this.LoadByKey();
              if (oResult.IsSuccess && oResult.IsNoDataFound == false)
              {
                this.AssignmentArea = sArea;
                oResult = this.Update();
              }
              
              if (oResult.HasFailed)
              {
                break;
              }
            }
          } // end for each (oAssignmentKey)

          if (oResult.IsSuccess)
          {
            oResult = base.CommitTransaction("ReassignArea");
          }
          else
          {
            oResult += base.RollBackTransaction("ReassignArea");
          }
        }
        catch (Exception ex)
        {
          oResult += base.RollBackTransaction("ReassignArea");
          // This uses the same error number as ReassignInspector, so the number alone does not
          // tell the two apart.
          oResult += new Result(4741998, ResultSeverity.Critical, ex.Message, ex);
        }
      }

      return oResult;
    }

    /// <summary>
    /// Check whether PLANINSPASSIGNMENT holds an assignment for the specific criteria. 
    /// </summary>    
    /// <param name="nInspTypeKey">The IN: Inspection Key of the inspection.</param>
    /// <param name="nAssignKey">the IN: Assignment Key of the Record</param>
    /// <param name="sAssignmentGroup">The IN: Assignment Group of the inspection.</param>
    /// <param name="sAssignmentArea">The IN: Assignment Area of the inspection.</param>
    /// <param name="bInspectorFound">The OUT: Inspector found that matches the criteria.</param>
    /// <returns>Success of the action and any messages that are produced.</returns>
    public Result CheckAssignmentArea(int nInspTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bInspectorFound)
    {
      Result oResult = Result.Success;
      // The flag starts true, so any failure, whether in the schema load, the select or an
      // exception, reports an assignment as found; it is false only after a successful select
      // returns no rows.
      bInspectorFound = true;
      
      try
      {
        DBOperativeCollection oFieldsToGet = new DBOperativeCollection();
        oFieldsToGet.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningInspectionAssignment.AssignmentKey"));

        DBOperativeCollection oWhereFilter = new DBOperativeCollection();
        oWhereFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningInspectionAssignment.InspectionType.InspectionTypeKey", ComparisonOperator.Equal, nInspTypeKey));
        oWhereFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningInspectionAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equal, sAssignmentGroup));
        oWhereFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningInspectionAssignment.AssignmentArea", ComparisonOperator.Equal, sAssignmentArea));
        // A positive key excludes that record from the match, so checking an existing assignment
        // against itself does not count as a duplicate. A key of 0 or below applies no exclusion.
        if (nAssignKey > 0)
        {
          oWhereFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningInspectionAssignment.AssignmentKey", ComparisonOperator.NotEqual, nAssignKey));
        }

        DataSource oInspectorAssignment = new DataSource();
        DataSetPager oInspectorAssignmentSetPager = null;
        SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);
        CDBSchema oTableSchema = null;
      
        // Generate the table schema to pass to the DataSource object
        oResult = oSchemaLoader.GenerateSchemaByCommonID("CDR.Planning", "PlanningInspectionAssignment", ref oTableSchema);

        if (oResult.IsSuccess)
        {
          // The group and inspection type tables are joined into the schema because the filter
          // uses fields reached through those relations.
          oResult = oSchemaLoader.AddToSchemaByCommonID("CDR.Planning", "PlanningInspectionAssignment.AssignmentGroup", ref oTableSchema);
        }
        if (oResult.IsSuccess)
        {
          oResult = oSchemaLoader.AddToSchemaByCommonID("CDR.Planning", "PlanningInspectionAssignment.InspectionType", ref oTableSchema);
        }
        if (oResult.IsSuccess)
        {
          // Initialise the DataSource object with the table schema created above.
          oResult = oInspectorAssignment.Init(oTableSchema, base.UserInfo.UsersDefaultProvider);
        }
        if (oResult.IsSuccess)
        {
          oResult = oInspectorAssignment.Select_AsSingleTable(oFieldsToGet, oWhereFilter, ref oInspectorAssignmentSetPager);
        }
        // The pager is read only after a successful select; if the select fails, the flag stays
        // true.
        if (oResult.IsSuccess && oInspectorAssignmentSetPager.Tables[0].Rows.Count == 0)
        {
          // No records found - return result to caller.
          bInspectorFound = false;
        }
      }
      catch (Exception ex)
      {
        oResult += new Result((int)BusinessErrors.ASSIGNMENT_COULD_NOT_BE_CHECKED, Welririx.Core.ResultSeverity.Error, ex.Message, ex);
      }

      return oResult;
    }

    /// <summary>
    /// Retrieve Records that uses the selected assignment group.
    /// </summary>    
    /// <param name="sAssignmentGroupKey">The IN: Assignment Group</param>
    /// <param name="bRecordFound">The OUT: Records found that match the found assignment group.</param>
    /// <returns>Success of the action and any messages that are produced.</returns>
    public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound)
    {
      Result oResult = Result.Success;
      // The flag starts true, so a failed load, an exception or a null component all report the
      // group as in use; it becomes false only when a successful load returns no rows.
      bRecordFound = true;

      try
      {
        IPlanningInspectionAssignmentCollection oAssignments = (IPlanningInspectionAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningInspectionAssignmentCollection", null, this.UserInfo);

        if (oAssignments != null)
        {
          // Setting the group before Load narrows the collection to assignments in that group.
          oAssignments.AssignmentGroup = sAssignmentGroupKey;

          oResult = oAssignments.Load();

          if (oResult.IsSuccess && oAssignments.Count == 0)
          {
            bRecordFound = false;
          }
        }
      }
      catch (Exception ex)
      {
        oResult += new Result(4741996, Welririx.Core.ResultSeverity.Critical, ex.Message, ex);
      }

      return oResult;
    }

    #region Pattern Methods

    /// <summary>
    /// PlanningInspectionAssignmentt add pattern method: method to add a
    /// PlanningInspectionAssignment record to the database.
    /// </summary>
    /// <returns>The result of the action.</returns>
    public override Result Add()
    {
      //Initialise the default Result
      Result oResult = Result.Success;

      // Each pattern method opens its own savepoint, so it can run alone or nested inside a bulk
      // transaction such as ReassignArea without committing the outer work.
      oResult = this.BeginTransaction( AddSavePoint );
      if ( oResult.IsSuccess )
      {
        try
        {
          oResult = base.AddInternal();

          if ( oResult.IsSuccess )
          {
            oResult = this.CommitTransaction( AddSavePoint );
          }
          else
          {
            oResult += this.RollBackTransaction( AddSavePoint );
          }
        }
        catch ( System.Exception ex )
        {
          oResult += this.RollBackTransaction( AddSavePoint );
          // The rollback result is added first and the exception result after it, so both reach
          // the caller.
          oResult += new Result(2031 , ResultSeverity.Error, ex );
        }
      }

      return oResult;
    }

    /// <summary>
    /// PlanningInspectionAssignment update pattern method: method to update a
    /// PlanningInspectionAssignment record in the database.
    /// </summary>
    /// <returns>The result of the action.</returns>
    public override Result Update()
    {
      //Initialise the default Result
      Result oResult = Result.Success;

      oResult = this.BeginTransaction( UpdateSavePoint );
      if ( oResult.IsSuccess )
      {
        try
        {
          oResult = base.UpdateInternal();

          if ( oResult.IsSuccess )
          {
            oResult = this.CommitTransaction( UpdateSavePoint );
          }
          else
          {
            oResult += this.RollBackTransaction( UpdateSavePoint );
          }
        }  
        catch ( System.Exception ex )
        {
          oResult += this.RollBackTransaction( UpdateSavePoint );
          oResult += new Result(2032 , ResultSeverity.Error, ex );
        }
      }

      return oResult;
    }

    /// <summary>
    /// PlanningInspectionAssignment delete pattern method: method to delete a
    /// PlanningInspectionAssignment record from the database.
    /// </summary>
    /// <returns>The result of the action.</returns>
    /// <remarks>
    /// Note that this method will delete the PlanningInspectionAssignment record
    /// defined by the attributes of the PlanningInspectionAssignment object before
    /// delete was called.  DO NOT use this method if you have ended up with either the
    /// primary or alternate keys being different to that of when the component
    /// was loaded!
    /// </remarks>
    public override Result Delete()
    {
      //Initialise the default Result
      Result oResult = Result.Success;
  
      oResult = this.BeginTransaction( DeleteSavePoint );
      if ( oResult.IsSuccess )
      {
        try
        {
          // A record with no positive key was never stored, so nothing is deleted and the empty
          // transaction still commits as a success.
          if ( this.AssignmentKey > 0 )
          {
            //Delete this component from the database
            oResult = base.DeleteInternal();
          }
          
          if ( oResult.IsSuccess )
          {
            oResult = this.CommitTransaction( DeleteSavePoint );
          }
          else
          {
            oResult += this.RollBackTransaction( DeleteSavePoint );
          }
        }

        catch ( System.Exception ex )
        {
          oResult += this.RollBackTransaction( DeleteSavePoint );
          oResult += new Result(2033 , ResultSeverity.Error, ex );
        }          
      }
      return oResult;
    }
    #endregion
  }
}
