/*
 * Maps each named child collection of a planning application to the qualified name of the table
 * that holds its rows. It also builds this class's schema table by loading its own schema and then
 * passing that table to AppendParentClassColumnsToSchema.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;


namespace Welririx.CDR.Planning
{
  public abstract partial class PlanningApplicationBase : Welririx.Core.Business.Component, IPlanningApplicationBase
  {
		#region Override Functions and Methods
    /// <summary>
    /// Names are compared with the culture-aware CompareTo. An unknown name returns null, and a
    /// null name throws because CompareTo is called on it.
    /// </summary>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      if(sFKCommonID.CompareTo("Applicants") == 0)
        return "CDR.Planning.Applicant";

      if(sFKCommonID.CompareTo("ApplicationDetails") == 0)
        return "CDR.Planning.ApplicationDetail";

      if(sFKCommonID.CompareTo("ApplicationEmployees") == 0)
        return "CDR.Planning.ApplicationEmployee";

      if(sFKCommonID.CompareTo("AssociatedProperties") == 0)
        return "CDR.Planning.AssociatedProperty";

      // This entry points into the Building schema rather than Planning.
      if(sFKCommonID.CompareTo("AssociatedBuildingApplications") == 0)
        return "CDR.Building.BuildingPlanningApplication";

      if(sFKCommonID.CompareTo("Conditions") == 0)
        return "CDR.Planning.Condition";

      if(sFKCommonID.CompareTo("Inspections") == 0)
        return "CDR.Planning.Inspection";

      if(sFKCommonID.CompareTo("Log") == 0)
        return "CDR.Planning.Log";

      // Both relationship directions map to the same table, so the returned name alone does not
      // tell them apart.
      if(sFKCommonID.CompareTo("ParentRelationships") == 0)
        return "CDR.Planning.ParentChildRelationship";

      if(sFKCommonID.CompareTo("ChildRelationships") == 0)
        return "CDR.Planning.ParentChildRelationship";

      if(sFKCommonID.CompareTo("PlanCopies") == 0)
        return "CDR.Planning.PlanCopy";

      if(sFKCommonID.CompareTo("Hearings") == 0)
        return "CDR.Planning.PlanHearing";

      if(sFKCommonID.CompareTo("PlanningConditions") == 0)
        return "CDR.Planning.PlanningCondition";

      if(sFKCommonID.CompareTo("AssociatedProjectApplications") == 0)
        return "CDR.Planning.PlanningProjectApplication";

      if(sFKCommonID.CompareTo("Reviews") == 0)
        return "CDR.Planning.Review";

      if(sFKCommonID.CompareTo("StatusLog") == 0)
        return "CDR.Planning.StatusLog";

      if(sFKCommonID.CompareTo("SupervisorApprovals") == 0)
        return "CDR.Planning.SupervisorApproval";


      return(null);
    }


    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;

      // The out parameter must be assigned before any return path.
      oTable = null;

      oResult = GetSchemaTable(out oTable);
      if (oResult.IsSuccess)
      {
        // This step is skipped when loading fails, so that failure's result is returned unchanged.
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      }

      return oResult;
    }

		#endregion

  }
}
