/*
 * Keeps a planning inspection's record and its related rows: scheduling, assignment, comments,
 * code violations, inspection details, attachments, results and follow-up reinspections. Most
 * public mutators reload the record with LoadByKey, change a few fields, and save through the
 * overridden Update. Update runs ValidateFlags first, so IsAssigned and IsScheduled are recomputed
 * from AssignedTo and ScheduledDateTime on each save. Recording a result moves through the
 * RecordInspectionResult overloads. These may add a reinspection on another Inspection through
 * AddReInspection, then close open code violations, add at-cost fees and advance the
 * PlanningApplication's state. A violation counts as open when it has no status or its status code
 * is a single space.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using Welririx.Core;
using Welririx.Resources;
using Welririx.Core.Business;
using Welririx.GISLib;

namespace Welririx.CDR.Planning
{
  /// <summary>
  /// Also acts as a GIS component. Its coordinates, and the property used to locate it, come from
  /// the owning PlanningApplication rather than from the inspection itself.
  /// </summary>
  [Serializable]
  public class Inspection : InspectionBase, IInspection, IGISComponent
  {
    /// <summary>
    /// Transaction names used by Add, Update and Delete. BeginTransaction, CommitTransaction and
    /// RollBackTransaction for one unit of work are always given the same name.
    /// </summary>
    private const string  AddSavePoint     = "A_1030_4748";
    private const string UpdateSavePoint   = "U_1030_4748";
    private const string  DeleteSavePoint  = "D_1030_4748";
    /// <summary>
    /// Component name passed to ServerApplication.NewComponent when AddInspectionDetails builds
    /// each detail row.
    /// </summary>
    private const string InspectionDetailMoniker = "Welririx.CDR.Planning.InspectionDetail";
    private Boolean m_OverrideInspectionDetailFlag = false;
    /// <summary>
    /// Deserialization constructor required by [Serializable]; all state is restored by the base
    /// class.
    /// </summary>
    public Inspection(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
    public Inspection()
    {
    }
    public Boolean OverrideInspectionDetailFlag
    {
        get { return this.m_OverrideInspectionDetailFlag; }
        set { this.m_OverrideInspectionDetailFlag = value; }
    }
    /// <summary>
    /// Returns false when another violation in this inspection's collection has the same Location
    /// and CodeViolation.Code. The candidate's own entry is skipped by comparing keys, so
    /// re-checking an existing violation against itself still returns true. Example: the collection
    /// holds key 7 at "Roof" with code X. Checking key 7 with the same values gives true. Checking
    /// a different key with "Roof"/X gives false.
    /// </summary>
    public Boolean CheckForUniqueLocationAndCode(IInspectionCodeViolation oCodeVio)
    {
      Boolean bIsUnique = true;
      foreach(IInspectionCodeViolation oCV1 in this.InspectionCodeViolations)
      {
        if (oCV1.Location == oCodeVio.Location && oCV1.CodeViolation.Code == oCodeVio.CodeViolation.Code
          && oCV1.InspectionCodeViolationKey != oCodeVio.InspectionCodeViolationKey)
        {
          bIsUnique = false;
        }
      }
      return bIsUnique;
    }
    /// <summary>
    /// Inserts one violation under the AddInspCV transaction. Before the insert, the violation's
    /// Inspection key is pointed at this freshly reloaded record, so oCodeVio.Inspection must not
    /// be null. ProcessNextState runs only after the commit. Its result is appended but cannot undo
    /// the insert.
    /// </summary>
    public Result AddInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
    {
      Result oResult = Result.Success;
      this.LoadByKey();
      oCodeVio.Inspection.InspectionKey = this.InspectionKey;
      try
      {
        oResult = BeginTransaction("AddInspCV");
        if (oResult.IsSuccess)
        {
          oResult = oCodeVio.Add();
          if (oResult.IsSuccess)
          {
            oResult += CommitTransaction("AddInspCV");
            oResult += this.PlanningApplication.ProcessNextState();
          }
          else
          {
              oResult += this.RollBackTransaction("AddInspCV");
          }
        }
        else
        {
            oResult += this.RollBackTransaction("AddInspCV");
        }
      }
      catch (Exception ex)
      {
          // On an exception, the rollback result replaces whatever was gathered so far, and a
          // severe result carrying the exception is appended to it.
          oResult = this.RollBackTransaction("AddInspCV");
          oResult += new Result(4730997L, ResultSeverity.Severe, 
                          "An error occurred during Add Inspection Code Violations", ex);
      }
      return oResult;
    }
    /// <summary>
    /// Same shape as AddInspectionCodeViolation, but it only updates the violation. The violation's
    /// Inspection reference is not touched. The application's state is advanced only after a
    /// successful commit.
    /// </summary>
    public Result UpdateInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
    {
      Result oResult = Result.Success;
      this.LoadByKey();
      try
      {
        oResult = BeginTransaction("UpdateInspCV");
        if (oResult.IsSuccess)
        {
          oResult = oCodeVio.Update();
          if (oResult.IsSuccess)
          {
            oResult += CommitTransaction("UpdateInspCV");
            oResult += this.PlanningApplication.ProcessNextState();
          }
          else
          {
            oResult += this.RollBackTransaction("UpdateInspCV");
          }
        }
        else
        {
          oResult += this.RollBackTransaction("UpdateInspCV");
        }
      }
      catch (Exception ex)
      {
        oResult = this.RollBackTransaction("UpdateInspCV");
        oResult += new Result(4730996L, ResultSeverity.Severe,
                        "An error occurred during Update Inspection Code Violations", ex);
      }
      return oResult;
    }
    /// <summary>
    /// Runs the inspection type's schedule-condition formula, but only when its HandlerKey is above
    /// 1; otherwise it returns success. The formula receives a freshly loaded copy of the
    /// application and this inspection. Only a Boolean false blocks scheduling; null or non-Boolean
    /// returns allow it. A NoDataFound from the invocation is turned into success. If loading the
    /// application copy fails, that load result is returned and the formula is not run.
    /// </summary>
    public Result CheckScheduleCondition()
    {
      Boolean bContinue = true;
      Result oResult = Result.Success;
      Object oRet = null;
      if (this.InspectionType.ScheduleConditionFormula.HandlerKey > 1)
      {
        PlanningApplication oPA = (PlanningApplication)ServerApplication.NewComponent
              ("Welririx.CDR.Planning.PlanningApplication", null, this.UserInfo);
        if (oPA != null)
        {
          oPA.PlanningApplicationKey = this.PlanningApplication.PlanningApplicationKey;
          oResult = oPA.LoadByKey();
        }
        else
        {
          bContinue = false;
          oResult = new Result(4730004L, ResultSeverity.Error, "Application is an invalid record");
        }
        if (bContinue && oResult.IsSuccess)
        {
          oResult = ServerApplication.InvokeSpecificEvent(this.InspectionType.ScheduleConditionFormula.HandlerKey,
                      this.UserInfo, out oRet, new Object[2] { oPA, this });
          if (oResult.IsSuccess)
          {
            // The block produces error 4730992. AddReInspection looks for exactly this code to
            // clear a requested schedule instead of failing.
            if ((oRet != null) && (oRet.GetType() == typeof(Boolean)) && (Boolean)oRet != true)
            {
              oResult = new Result(4730992L, ResultSeverity.Error,
                this.InspectionType.Code + " cannont be scheduled.");
            }
          }
          else if (oResult.IsNoDataFound)
          {
            oResult = Result.Success;
          }
        }
      }
      return oResult;
    }
    /// <summary>
    /// Reloads first, so only the call fields change relative to the stored record. A non-MinValue
    /// date also records the current user as TakenBy. Update then recomputes the assignment and
    /// schedule flags.
    /// </summary>
    public Result SetCallDate(DateTime dt)
    {
      Result oResult = Result.Success;
      // DateTime.MinValue means clear. Clearing the call date leaves TakenBy unchanged.
      DateTime dEmpty = DateTime.MinValue;
      this.LoadByKey();
      if (dt.CompareTo(dEmpty) != 0)
      {
        this.CallDateTime = dt;
        this.TakenBy = this.UserInfo.Employee;
      }
      else
      {
        this.CallDateTime = dEmpty;
      }
      oResult = Update();
      return oResult;
    }
    /// <summary>
    /// Lets agency "BeforeScheduleInspection" handlers veto before any field changes. Passing
    /// DateTime.MinValue unschedules: the date is cleared but ScheduledBy is left as it was. The
    /// inspection update and the application's last-activity update share one transaction. The
    /// "AfterScheduleInspection" handlers and ProcessNextState run after the commit and only on
    /// success, so a failure there does not roll the schedule back. The same oRet is passed by ref
    /// to both the before and after handlers.
    /// </summary>
    public Result ScheduleInspection(DateTime dt)
    {
      Result oResult = Result.Success;
      DateTime dEmpty = DateTime.MinValue;

      this.LoadByKey();
      Object oRet = null;
      oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), 
                "BeforeScheduleInspection", this.UserInfo, ref oRet, new Object[1] { this });
      if (oResult.IsSuccess)
      {
        if (dt.CompareTo(dEmpty) != 0)
        {
          this.ScheduledBy = this.UserInfo.Employee;
          this.ScheduledDateTime = dt;
          this.IsScheduled = true;
        }
        else
        {
          this.IsScheduled = false;
          this.ScheduledDateTime = dEmpty;
        }
        oResult = BeginTransaction("ScheduleInspection");
        if (oResult.IsSuccess)
        {
          try
          {
            oResult = this.Update();
            if (oResult.IsSuccess)
            {
              oResult = this.PlanningApplication.UpdateLastActivityForApplication();
            }
            if (oResult.IsSuccess)
            {
              oResult = CommitTransaction("ScheduleInspection");
            }
            else
            {
                oResult += this.RollBackTransaction("ScheduleInspection");
            }
          }
          catch (Exception ex)
          {
            oResult = this.RollBackTransaction("ScheduleInspection");
            oResult += new Result(4730996L, ResultSeverity.Severe, 
                          "An error occurred during inspection update", ex);
          }
        }
      }
      if (oResult.IsSuccess)
      {
        oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), 
            "AfterScheduleInspection", this.UserInfo, ref oRet, new Object[1]{ this });
      }
      if (oResult.IsSuccess)
      {
        oResult += this.PlanningApplication.ProcessNextState();
      }
      return oResult;
    }
    /// <summary>
    /// Reloads, replaces the time preference and saves through Update, which also recomputes the
    /// assignment and schedule flags.
    /// </summary>
    public Result SetTimePreference(ITimePreference TimePref)
    {
      Result oResult = Result.Success;
      this.LoadByKey();
      this.TimePreference = TimePref;
      oResult = Update();
      return oResult;
    }
    /// <summary>
    /// Same reload-set-save pattern as SetTimePreference, applied to the free-text comments.
    /// </summary>
    public Result SetComments(String Comments)
    {
      Result oResult = Result.Success;
      this.LoadByKey();
      this.Comments = Comments;
      oResult = Update();
      return oResult;
    }
    /// <summary>
    /// Agency "BeforeAssignInspector" handlers can veto the change; "AfterAssignInspector" runs
    /// only if the save succeeded. The IsAssigned value set here is recomputed by ValidateFlags
    /// inside Update, which trims the ID first. Example: an EmployeeID of two spaces passes the
    /// single-space test here (true), but ValidateFlags trims it to empty and stores false.
    /// </summary>
    public Result AssignInspector(IEmployee IEmp)
    {
      Result oResult = Result.Success;
      this.LoadByKey();
      Object oRet = null;
      oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), 
                  "BeforeAssignInspector", this.UserInfo, ref oRet, new Object[1] { this });
      if(oResult.IsSuccess)
      {
        this.AssignedTo = IEmp;
        if ((this.AssignedTo.EmployeeID.Length > 0) && (IEmp.EmployeeID.CompareTo(" ") != 0))
        {
          this.IsAssigned = true;
        }
        else
        {
          this.IsAssigned = false;
        }
        oResult = Update();
      }
      if (oResult.IsSuccess)
      {
        oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), 
                    "AfterAssignInspector", this.UserInfo, ref oRet, new Object[1] { this });
      }
      return oResult;
    }
    /// <summary>
    /// Convenience overload that copies the source's open violations into the new inspection.
    /// </summary>
    public Result AddReInspection(IPlanningApplication oPlan, IInspection oSrcInsp)
    {
        return AddReInspection(oPlan, oSrcInsp, true);
    }

    /// <summary>
    /// Fills this fresh Inspection from oSrcInsp and inserts it, but only when the source has a
    /// non-blank result code and is still the relevant inspection. Its result must also demand
    /// reinspection, or be a partial result whose result type checks for partials. A caller may
    /// preset CallDateTime, ScheduledDateTime and AssignedTo beforehand; each preset is honoured.
    /// If the conditions are not met, nothing is added and only the (possibly loaded) plan result
    /// is returned. Passing false for bTransferOpenCode adds the reinspection without copies of
    /// open violations.
    /// </summary>
    public Result AddReInspection(IPlanningApplication oPlan, IInspection oSrcInsp, Boolean bTransferOpenCode) 
    {
        Result oResult = Result.Success;
        Result oScheduleResult = Result.Success;
        Boolean bUpdatePrevious = false;
        if (oPlan != null)
        {
            oResult = oPlan.LoadByKey();
        }
        if (oResult.IsSuccess && oSrcInsp.InspectionResult.Code.Length > 0
            && oSrcInsp.InspectionResult.Code.CompareTo(" ") != 0 && oSrcInsp.IsRelevantInspection)
        {
            if (oSrcInsp.InspectionResult.ResultAction == PlanningInspectionResultAction.Reinspection ||
                (oSrcInsp.InspectionResult.CheckForPartial && oSrcInsp.IsPartial))
            {
                IInspection oPrev = (IInspection)ServerApplication.NewComponent
                                                ("Welririx.CDR.Planning.Inspection", null, this.UserInfo);
                this.InspectionType       = oSrcInsp.InspectionType;
                this.PlanningApplication  = oSrcInsp.PlanningApplication;
                this.Location             = oSrcInsp.Location;
                // DateTime.MinValue has Year 1, so any call date that was actually set records the
                // current user as TakenBy.
                if (this.CallDateTime.Year > 1)
                {
                    this.TakenBy = this.UserInfo.Employee;
                }
                if (this.ScheduledDateTime > DateTime.MinValue)
                {
                    oScheduleResult = this.CheckScheduleCondition();
                    // 4730992 means the schedule condition refused the date. The requested
                    // schedule is then dropped rather than failing the add, and the refusal is
                    // still reported through the final append. Any other result keeps the date and
                    // marks it scheduled by the current user.
                    if (oScheduleResult.Code == 4730992L)
                    {
                        this.ScheduledBy = null;
                        this.IsScheduled = false;
                        this.ScheduledDateTime = DateTime.MinValue;
                    }
                    else
                    {
                        this.ScheduledBy = this.UserInfo.Employee;
                        this.IsScheduled = true;
                        oResult          = oScheduleResult;
                    }
                }
                else
                {
                    this.IsScheduled = false;
                }
                this.IsComputerGenerated = false;
                this.IsGeneratedBasedOnResult = false;
                this.IsRelevantInspection = true;
                // Sequence numbers start at 1 when no earlier relevant inspection exists for this
                // location and type.
                this.InspectionTypeNumber = 1;
                this.IsGeneratedBasedOnResult = true;
                this.PlanningApplication.GetRelevantInspection(this.Location, this.InspectionType.InspectionTypeKey, out oPrev);
                // A previous relevant inspection hands its role to the new one. Example: the
                // previous has InspectionTypeNumber 2, so the new one gets 3, and the previous is
                // flagged not relevant. It is saved only after this inspection has been added.
                if (oPrev != null && oPrev.InspectionKey > 1)
                {
                    this.InspectionTypeNumber   =(short)(oPrev.InspectionTypeNumber + 1);
                    oPrev.IsRelevantInspection  = false;
                    bUpdatePrevious             = true;
                }
                if (oSrcInsp.GetOpenCodeViolationCount() > 0)
                {
                    if (bTransferOpenCode)
                    {
                        this.ProcessCollectionsRecursively = true;
                        foreach (IInspectionCodeViolation oCV in oSrcInsp.InspectionCodeViolations)
                        {
                            // Only open violations are copied. Each copy is a new component with
                            // the source's code, date, location and comments. The source rows
                            // themselves stay on the old inspection.
                            if (oCV.ViolationStatus == null || oCV.ViolationStatus.Code.CompareTo(" ") == 0)
                            {
                              IInspectionCodeViolation oNewCV = (IInspectionCodeViolation)ServerApplication.NewComponent
                                                                  ("Welririx.CDR.Planning.InspectionCodeViolation", null, this.UserInfo);
                              if (oNewCV != null)
                              {
                                oNewCV.CodeViolation       = oCV.CodeViolation;
                                oNewCV.ViolationDateTime   = oCV.ViolationDateTime;
                                oNewCV.Location            = oCV.Location;
                                oNewCV.Comments            = oCV.Comments;
                                this.InspectionCodeViolations.Add(oNewCV);
                              }
                            }
                        }
                    }
                }
                // A preset inspector with a non-blank ID is kept. Otherwise the application
                // chooses one. If it returns nobody, or a blank ID, the inspection is left
                // unassigned.
                if (this.AssignedTo != null && this.AssignedTo.EmployeeID.Length > 0
                                            && this.AssignedTo.EmployeeID.CompareTo(" ") != 0)
                {
                    this.IsAssigned = true;
                }
                else
                {
                    IEmployee oNewEmp = null;
                    oResult = this.PlanningApplication.GetAssignedInspector(this, out oNewEmp);
                    if (oResult.IsSuccess && oNewEmp != null && oNewEmp.EmployeeID.Length > 0 
                                          && oNewEmp.EmployeeID != " ")
                    {
                        this.AssignedTo = oNewEmp;
                        this.IsAssigned = true;
                    }
                    else
                    {
                        this.IsAssigned = false;
                    }
                }
                // AddWithDtls goes through Add. Add opens its own savepoint, recomputes the flags,
                // inserts the record and creates its qualifying inspection details.
                oResult = this.AddWithDtls();
                if (oResult.IsSuccess)
                {
                    if (bUpdatePrevious)
                    {
                        if (oPrev != null)
                        {
                            oResult = oPrev.Update();
                        }
                    }
                }
                if (oResult.IsSuccess)
                {
                    // The maximum-fee check and the application's last-activity stamp run only
                    // when SameTripInspection's key is 1 or less.
                    if (this.SameTripInspection.InspectionKey <= 1)
                    {
                        oResult = this.CheckAddMaxInspectionFee(oPlan);
                        if (oResult.IsSuccess)
                        {
                            oPlan.LastActivityDateTime = ServerApplication.GetDateNow();
                            oPlan.ProcessCollectionsRecursively = true;
                            oPlan.Application.ProcessCollectionsRecursively = true ;
                            oResult = oPlan.Update();
                        }
                    }
                }
            }
        }
        // oScheduleResult is appended even on success, so a schedule-condition message still
        // reaches the caller after the reinspection is added.
        oResult += oScheduleResult;
        return oResult;
    }
    /// <summary>
    /// Reloads the plan and all its collections, then runs the inspection type's maximum-inspection
    /// formula with the plan. This happens only when the formula's HandlerKey is above 1. A Boolean
    /// true adds the type's MaximumInspectionFee to the plan, provided its FeeTypeKey is above 1. A
    /// null or non-Boolean return adds nothing. A failed plan load is returned even when no formula
    /// is configured.
    /// </summary>
    private Result CheckAddMaxInspectionFee(IPlanningApplication oPlan)
    {
      Result oResult            = Result.Success;
      Boolean bInspectionLimitReached = false;

      oResult = oPlan.LoadByKey();
      if (oResult.IsSuccess)
      {
        oResult = oPlan.LoadAllApplicationCollections();
      }
      if (this.InspectionType.MaximumInspectionFormula.HandlerKey > 1)
      {
        if (oResult.IsSuccess)
        {
          Object oRet = null;
          oResult = ServerApplication.InvokeSpecificEvent(this.InspectionType.MaximumInspectionFormula.HandlerKey,
                      this.UserInfo, out oRet, new Object[1] { oPlan });
          if (oResult.IsSuccess && oRet != null && oRet.GetType() == typeof(Boolean))
          {
            bInspectionLimitReached = (Boolean)oRet;
          }
        }
        if (bInspectionLimitReached && this.InspectionType.MaximumInspectionFee.FeeTypeKey > 1)
        {
          oResult = oPlan.AddFee(this.InspectionType.MaximumInspectionFee.FeeTypeKey);
        }
      }
      return oResult;
    }
    /// <summary>
    /// After the base checks, verifies that the inspection type is allowed for the application's
    /// type. This runs only when the type code is not a single space and the application has an
    /// application type whose key is not 1. ApplicationType is written onto this inspection's own
    /// type object before CheckInDatabase. A failed check appends both its own result and error
    /// 4730999.
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      Result oTypeCheckResult = Result.Success;
      
      oResult = base.CheckChildrenInDatabase();
      IInspectionType oType = (IInspectionType)ServerApplication.NewComponent
                                ("Welririx.CDR.Planning.InspectionType", null, this.UserInfo);
      if (oType != null && this.InspectionType.Code.CompareTo(" ") != 0
        && this.PlanningApplication != null && this.PlanningApplication.ApplicationType != null
        && PlanningApplication.ApplicationType.ApplicationTypeKey != 1)
      {// need to check the relationship
        oType = this.InspectionType;
        oType.ApplicationType = this.PlanningApplication.ApplicationType;
        oTypeCheckResult = oType.CheckInDatabase();
      }
      if (!oTypeCheckResult.IsSuccess)
      {
        oResult = oResult.Add(oTypeCheckResult);
        oResult = oResult.Add(new Result(4730999L, ResultSeverity.Error,
                            "Inspection Type is not valid for the Application Type"));
      }
      else
      {
        this.InspectionType = this.InspectionType;
      }
      return oResult;
    }
    /// <summary>
    /// Only compared when both dates differ from NullDefault.DateTimeDefault. Equal times pass.
    /// Example: a start at 10:00 and a completion at 09:30 the same day add error 4730998.
    /// </summary>
    public Result DataValidation()
    {
      Result oRes = Result.Success;
      if (this.CompletedDateTime != NullDefault.DateTimeDefault 
          && this.StartDateTime  != NullDefault.DateTimeDefault  )
      {
        if (this.CompletedDateTime.CompareTo(this.StartDateTime) < 0)
        {
          oRes = oRes.Add(4730998L, ResultSeverity.Error,
            "Completed Date must be on or after Started Date");
        }
      }
      return oRes;
    }
    /// <summary>
    /// A violation with a null status, or a status code equal to exactly one space, is counted as
    /// open. Any other code, including an empty string, counts as closed.
    /// </summary>
    public UInt32 GetOpenCodeViolationCount()
    {
      UInt32 uOpenCV = 0;
      foreach (IInspectionCodeViolation oCV in this.InspectionCodeViolations)
      {
        if (oCV.ViolationStatus == null || oCV.ViolationStatus.Code.CompareTo(" ") == 0)
        {
          uOpenCV++;
        }
      }
      return uOpenCV;
    }
    /// <summary>
    /// Gives each open violation the status code sStatus and the date dtStatusDtTm, then saves each
    /// one separately. An existing status object has its code overwritten in place; a missing one
    /// is created. The loop stops at the first failed save, and violations saved before it keep
    /// their new status. No transaction is opened here, so callers wrap it in theirs.
    /// </summary>
    public Result CloseAllOpenCodeViolations(String sStatus, DateTime dtStatusDtTm)
    {
      Result oResult = Result.Success;
      if (GetOpenCodeViolationCount() > 0)
      {
        foreach (IInspectionCodeViolation oCV in this.InspectionCodeViolations)
        {
            if (oCV.ViolationStatus == null || oCV.ViolationStatus.Code.CompareTo(" ") == 0)
            {
              ICodeViolationStatus oStatus = oCV.ViolationStatus ?? (ICodeViolationStatus)ServerApplication.NewComponent
                                             ("Welririx.CDR.Planning.CodeViolationStatus", null, this.UserInfo);
              oStatus.Code               = sStatus;
              oCV.ViolationStatus        = oStatus;
              oCV.StatusDateTime         = dtStatusDtTm;
              oResult                    = oCV.Update();
              if (oResult.HasFailed)
              {
                  break;
              }
            }
        }
      }
      return oResult;
    }
    /// <summary>
    /// Merges the values entered on oInspection into this record, then records the result.
    /// Violations from oInspection are added with their key reset to 1. Scalar fields are copied
    /// only when set: non-empty strings, dates after MinValue, positive numbers, and a same-trip
    /// key above 1. Unset inputs therefore leave the current values alone. IsPartial can be turned
    /// on here but never off. Auto-resolve or reinspection mode goes to the two-argument overload;
    /// otherwise the parameterless overload is used.
    /// </summary>
    public Result RecordInspectionResult(IInspection oInspection, IInspectionCodeViolation oCodeViolation,
                                        IInspection oReInspection, Boolean bAutoResolve, Boolean bReInspection)
    {
      Result oResult = Result.Success;
      this.ProcessCollectionsRecursively = true;
      foreach (IInspectionCodeViolation oCV in oInspection.InspectionCodeViolations)
      {
        oCV.InspectionCodeViolationKey = 1;
        this.InspectionCodeViolations.Add(oCV);
      }
      if (oInspection.InspectedBy.EmployeeID.Length > 0)
      {
        this.InspectedBy.EmployeeID = oInspection.InspectedBy.EmployeeID;
      }
      if (oInspection.StartDateTime > DateTime.MinValue)
      {
        this.StartDateTime = oInspection.StartDateTime;
      }
      if (oInspection.CompletedDateTime > DateTime.MinValue)
      {
        this.CompletedDateTime = oInspection.CompletedDateTime;
      }
      if (oInspection.InspectionResult.Code.Length > 0)
      {
        this.InspectionResult.Code = oInspection.InspectionResult.Code;
      }
      if (oInspection.ResultDateTime > DateTime.MinValue)
      {
          this.ResultDateTime = oInspection.ResultDateTime;
      }
      if (oInspection.InspectionHours > 0)
      {
          this.InspectionHours = oInspection.InspectionHours;
      }
      if (oInspection.OdometerStart > 0)
      {
          this.OdometerStart = oInspection.OdometerStart;
      }
      if (oInspection.OdometerStop > 0)
      {
          this.OdometerStop = oInspection.OdometerStop;
      }
      if(oInspection.SameTripInspection.InspectionKey > 1)
      {
          this.SameTripInspection.InspectionKey = oInspection.SameTripInspection.InspectionKey;
      }
      if (oInspection.IsPartial)
      {
          this.IsPartial = true;
      }
      if (bAutoResolve || bReInspection)
      {
        oResult = RecordInspectionResult(oReInspection, oCodeViolation);
      }
      else
      {
        oResult = RecordInspectionResult();
      }
      return oResult;
    }
    /// <summary>
    /// Records the stored result without user input. If the result reloads as NoDataFound, nothing
    /// happens and that result is returned. Reinspection or partial results go to the two-argument
    /// overload with a fresh Inspection to become the reinspection. Compliance results go there
    /// with no reinspection, using a violation stub that carries the auto-compliance status and
    /// completion date. The two-argument overload opens its own transaction inside
    /// AutoRecordResult.
    /// </summary>
    public Result RecordInspectionResult()
    {
      Result oResult = Result.Success;
      oResult = this.InspectionResult.LoadByKey();
      if (oResult.IsSuccess && !oResult.IsNoDataFound)
      {
        oResult = BeginTransaction("AutoRecordResult");
        if (oResult.IsSuccess)
        {
          try
          {
            if (this.InspectionResult.ResultAction == PlanningInspectionResultAction.Reinspection
              || (this.InspectionResult.CheckForPartial && this.IsPartial))
            {
              IInspectionCodeViolation oCodeViol = null;
              // Inside this branch the action can be Compliance only through the partial test. The
              // stub then supplies the status that the two-argument overload uses for closing
              // violations.
              if (this.InspectionResult.ResultAction == PlanningInspectionResultAction.Compliance)
              {
                oCodeViol = (IInspectionCodeViolation)ServerApplication.NewComponent
                                  ("Welririx.CDR.Planning.InspectionCodeViolation", null, this.UserInfo);
              }
              if (oCodeViol != null)
              {
                oCodeViol.ViolationStatus.Code = this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
                oCodeViol.StatusDateTime = this.CompletedDateTime;
              }
              IInspection oinsp = (IInspection)ServerApplication.NewComponent
                                      ("Welririx.CDR.Planning.Inspection", null, this.UserInfo);
              if (oinsp != null)
              {
                oResult = this.RecordInspectionResult(oinsp, oCodeViol);
              }
            }
            else if (this.InspectionResult.ResultAction == PlanningInspectionResultAction.Compliance)
            {
              IInspectionCodeViolation oCV = (IInspectionCodeViolation)ServerApplication.NewComponent
                                            ("Welririx.CDR.Planning.InspectionCodeViolation", null, this.UserInfo);
              if (oCV != null)
              {
                oCV.ViolationStatus.Code = this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
                oCV.StatusDateTime = this.CompletedDateTime;
                oResult = this.RecordInspectionResult(null, oCV);
              }
            }
            else
            {
              // Other actions save the inspection and close open violations with the
              // auto-compliance code and the completion date. They then add at-cost fees, advance
              // the application's state and stamp its last activity, all inside AutoRecordResult.
              oResult = this.Update();
              oResult += this.CloseAllOpenCodeViolations(this.InspectionResult.AutoComplianceCodeViolationStatus.Code,
                                  this.CompletedDateTime);
              if (oResult.IsSuccess)
              {
                  oResult += CheckAddAtCostFees();
                  if (oResult.IsSuccess)
                  {
                      oResult += this.PlanningApplication.ProcessNextState();
                  }
                  if (oResult.IsSuccess)
                  {
                      oResult = this.PlanningApplication.UpdateLastActivityForApplication();
                  }
              }
            }
            if (oResult.IsSuccess)
            {
              oResult += CommitTransaction("AutoRecordResult");
            }
            else
            {
              RollBackTransaction("AutoRecordResult");
            }
          }
          catch (Exception ex)
          {
            RollBackTransaction("AutoRecordResult");
            oResult = new Result(4730996L, ex.Message);
          }
        }
      }
      return oResult;
    }
    /// <summary>
    /// Records a result typed by the user. A Reinspection result is refused with 4730994 unless
    /// sResult equals the current result code, which acts as the caller's confirmation. Example:
    /// code "RI" with sResult "RI" proceeds, while a null sResult is refused. A Compliance result
    /// with open violations needs a non-blank auto-compliance status, otherwise it returns 4730993.
    /// If the status is present, the open violations are closed after the update.
    /// </summary>
    public Result RecordInspectionResult(String sResult)
    {
      Result oResult          = Result.Success;
      Boolean bAutoCompliance = false;
      if (this.InspectionResult.Code.Length > 0 && this.InspectionResult.Code.CompareTo(" ") != 0)
      {
        if (this.InspectionResult.ResultAction == PlanningInspectionResultAction.Reinspection)
        {
            Boolean bReinspectionRequired = true;
            if (sResult != null && sResult == InspectionResult.Code)
            {
                bReinspectionRequired = false;
            }
            if (bReinspectionRequired)
            {
                oResult              = new Result(4730994L, ResultSeverity.Error,
                    "Reinspection is required");
                return oResult;
            }
        }
        else if (this.InspectionResult.ResultAction == PlanningInspectionResultAction.Compliance)
        {
          if (this.GetOpenCodeViolationCount() > 0)
          {
              if (this.InspectionResult.AutoComplianceCodeViolationStatus.Code.Length == 0
                  || this.InspectionResult.AutoComplianceCodeViolationStatus.Code.CompareTo(" ") == 0)
              {
                  oResult = new Result(4730993L, ResultSeverity.Error,
                  "Compliance is required");
                  return oResult;
              }
              bAutoCompliance = true;
          }
        }
      }
      if (oResult.IsSuccess)
      {
          oResult = BeginTransaction("RecordInspResults");
      }
      if(oResult.IsSuccess)
      {
        try
        {
          oResult = Update();
          if (oResult.IsSuccess)
          {
              if (bAutoCompliance)
              {
                  oResult += CloseAllOpenCodeViolations(InspectionResult.AutoComplianceCodeViolationStatus.Code,
                                      CompletedDateTime);
              }
          }
          if (oResult.IsSuccess)
          {
            // The commit happens before the at-cost fees and ProcessNextState, so failures in
            // those two are reported but do not undo the recorded result.
            oResult = CommitTransaction("RecordInspResults");
            if (oResult.IsSuccess)
            {
                oResult += CheckAddAtCostFees();
            }
            if (oResult.IsSuccess)
            {
                oResult += this.PlanningApplication.ProcessNextState();
            }
          }
          else
          {
              oResult += this.RollBackTransaction("RecordInspResults");
          }
        }
        catch (Exception ex)
        {
          oResult = this.RollBackTransaction("RecordInspResults");
          oResult += new Result(4730996L, ResultSeverity.Fatal,
                                  "An error occurred during inspection update", ex);
        }
      }
      return oResult;
    }
    /// <summary>
    /// The main result path. It stamps ResultBy when a result date or code is present, saves, and
    /// handles follow-up work, all in one transaction. It also updates the at-cost fees, the
    /// application's state and its last activity. An oInspResult that was not merged in, such as a
    /// schedule refusal, is appended at the end.
    /// </summary>
    public Result RecordInspectionResult(IInspection oReInspection, IInspectionCodeViolation oCodeViol)
    {
      Result oResult = Result.Success;
      Result oInspResult = Result.Success;
      oResult        = this.InspectionResult.LoadByKey();
      if (oResult.IsSuccess && !oResult.IsNoDataFound)
      {
        oResult = BeginTransaction("RecordInspectionResult");
        if (oResult.IsSuccess)
        {
          try
          {
            if (this.ResultDateTime != NullDefault.DateTimeDefault 
                || this.InspectionResult.Code.Trim().Length > 0)
            {
              this.ResultBy = this.UserInfo.Employee;
            }
            if (oResult.IsSuccess)
            {
                oResult = Update();
            }
            if (oResult.IsSuccess)
            {
              if (this.InspectionResult.ResultAction == PlanningInspectionResultAction.Reinspection
                  || (this.InspectionResult.CheckForPartial && this.IsPartial))
              {
                // Chooses how open violations are closed. By default they take the completion
                // date. A Compliance action takes oCodeViol's status and date, so oCodeViol must
                // not be null then. A non-blank auto-compliance status overrides both and uses
                // ResultDateTime. With no status found, violations close as "Transfer" and copies
                // move to the reinspection. Example: a Reinspection action with no auto status
                // gives "Transfer" plus copies; with auto status "C", no copies are made and
                // violations close as "C".
                String sStatus      = "";
                Boolean bStatusTrans = false;
                DateTime dStsDt     = this.CompletedDateTime;
                if (this.InspectionResult.ResultAction == PlanningInspectionResultAction.Compliance)
                {
                    sStatus         = oCodeViol.ViolationStatus.Code;
                    dStsDt          = oCodeViol.StatusDateTime;
                }
                if (InspectionResult.AutoComplianceCodeViolationStatus.Code.Trim().Length > 0)
                {
                    sStatus         = InspectionResult.AutoComplianceCodeViolationStatus.Code;
                    dStsDt          = ResultDateTime;
                }
                if (sStatus.Trim().Length <= 0)
                {
                    sStatus         = "Transfer";
                    bStatusTrans    = true;
                }
                // The reinspection is added before the violations are closed, because
                // AddReInspection copies only violations that are still open. Its 4730992 schedule
                // refusal is kept aside rather than failing this transaction.
                if (oReInspection != null)
                {
                  oInspResult = oReInspection.AddReInspection
                                                (this.PlanningApplication, this, bStatusTrans);
                  if (oInspResult.Code != 4730992L)
                  {
                      oResult = oInspResult;
                  }
                }
                if (oResult.IsSuccess)
                {
                    oResult += this.CloseAllOpenCodeViolations(sStatus, dStsDt);
                }
              }
              else if (this.InspectionResult.ResultAction == PlanningInspectionResultAction.Compliance
                        && oCodeViol != null)
              {
                if (GetOpenCodeViolationCount() > 0)
                {
                  oResult = this.CloseAllOpenCodeViolations(oCodeViol.ViolationStatus.Code,
                                  oCodeViol.StatusDateTime);
                }
              }
            }
            if (oResult.IsSuccess)
            {
              oResult += this.CheckAddAtCostFees();
              if (oResult.IsSuccess)
              {
                oResult += this.PlanningApplication.ProcessNextState();
              }
            }
            if (oResult.IsSuccess && this.PlanningApplication.PlanningApplicationKey > 1)
            {
              oResult = PlanningApplication.LoadByKey();
              if (oResult.IsSuccess)
              {
                PlanningApplication.LastActivityDateTime = ServerApplication.GetDateNow();
                oResult += PlanningApplication.Update();
              }
            }
            if (oResult.IsSuccess)
            {
              oResult = CommitTransaction("RecordInspectionResult");
            }
            else
            {
                oResult += this.RollBackTransaction("RecordInspectionResult");
            }
          }
          catch (Exception ex)
          {
            oResult = this.RollBackTransaction("RecordInspectionResult");
            oResult += new Result(4730996L, ResultSeverity.Severe, 
                                    "An error occurred during inspection record. " + ex.Message, ex);
          }
        }
      }
      oResult += oInspResult;
      return oResult;
    }
    /// <summary>
    /// Derives the flags from the data. IsAssigned is true when the trimmed EmployeeID is
    /// non-empty. IsScheduled is true when ScheduledDateTime differs from
    /// NullDefault.DateTimeDefault. Add and Update call it before writing, so flags set directly by
    /// callers are replaced.
    /// </summary>
    private void ValidateFlags()
    {
      this.IsAssigned  = (String.IsNullOrEmpty(this.AssignedTo.EmployeeID.Trim())) ? false : true;
      this.IsScheduled = (NullDefault.DateTimeDefault.CompareTo(this.ScheduledDateTime) == 0) ? false : true;
    }

    /// <summary>
    /// Inserts the record and its qualifying inspection details as one unit under AddSavePoint. If
    /// any step fails, everything rolls back. An exception appends result 2031.
    /// </summary>
    public override Result Add()
    {
      Result oResult = Result.Success;
      if(oResult.IsSuccess)
      {
        oResult = BeginTransaction(AddSavePoint);
        if (oResult.IsSuccess)
        {
          try
          {
            this.ValidateFlags();
            oResult = this.AddInternal();
            if (oResult.IsSuccess)
            {
              oResult += this.AddInspectionDetails();
            }
            if (oResult.IsSuccess)
            {
              oResult = this.CommitTransaction(AddSavePoint);
            }
            else
            {
                oResult += this.RollBackTransaction(AddSavePoint);
            }
          }
          catch (Exception ex)
          {
              oResult += this.RollBackTransaction(AddSavePoint);
              oResult += new Result(2031L, 
                            ResultSeverity.Fatal, ex);
          }
        }
      }
      return oResult;
    }
    /// <summary>
    /// Creates one detail row for each detail type of the inspection type that is currently in
    /// force. A type qualifies when its EffectiveDate is unset or strictly before now, and its
    /// ExpireDate is unset or strictly after now. If an add-on formula (HandlerKey above 1) is
    /// configured, it must also return true; a null or non-Boolean return leaves the type
    /// qualified. Each new detail is inserted and added to InspectionDetails. Once the accumulated
    /// result has failed, no further details are added.
    /// </summary>
    public Result AddInspectionDetails()
    {
        Result oResult = Result.Success;
        Boolean bQualFlag;
        Object oVal;
        IInspectionDetail oNewDetail;
        foreach (IInspectionDetailType oDetailType in this.InspectionType.InspectionDetailTypes)
        {
            bQualFlag = true;
            if (oDetailType.EffectiveDate == DateTime.MinValue ||
                oDetailType.EffectiveDate < ServerApplication.GetDateNow())
            {
                if (oDetailType.ExpireDate == DateTime.MinValue ||
                    oDetailType.ExpireDate > ServerApplication.GetDateNow())
                {
                    if (oDetailType.AddOnConditionFormula.HandlerKey > 1)
                    {
                        oResult = ServerApplication.InvokeSpecificEvent
                                   (oDetailType.AddOnConditionFormula.HandlerKey,
                                    this.UserInfo, out oVal, new Object[1] { this.PlanningApplication });
                        if (oResult.IsSuccess && oVal != null && oVal.GetType() == typeof(Boolean))
                        {
                            bQualFlag = (Boolean)oVal;
                        }
                    }
                }
                else
                {
                    bQualFlag = false;
                }
            }
            else
            {
                bQualFlag = false;
            }
            if (bQualFlag)
            {
                oNewDetail = (IInspectionDetail)ServerApplication.NewComponent(InspectionDetailMoniker, null, this.UserInfo);
                if (oNewDetail != null)
                {
                    oNewDetail.Inspection = this;
                    oNewDetail.InspectionDetailType = oDetailType;
                    if (oResult.IsSuccess)
                    {
                        if (bQualFlag)
                        {
                            oResult += oNewDetail.Add();
                            oResult += this.InspectionDetails.Add(oNewDetail);
                        }
                    }
                    if(oResult.HasFailed)
                    {
                        break;
                    }
                }
            }
        }
        return oResult;
    }
    /// <summary>
    /// Add already creates the details, so this only delegates.
    /// </summary>
    public Result AddWithDtls()
    {
        return Add();
    }
    /// <summary>
    /// Runs only the detail-creation step, without inserting the inspection record or opening a
    /// transaction.
    /// </summary>
    public Result AddInspectionDetailsWithOverride()
    {
        return this.AddInspectionDetails();
    }
    /// <summary>
    /// Deletes the attachments loaded for this InspectionKey, then the inspection itself, in one
    /// DeleteSavePoint transaction. The first attachment that fails to delete, or a failure to
    /// create the collection, records error 4731999. The inspection row is kept in that case. An
    /// exception appends result 2033.
    /// </summary>
    public override Result Delete()
    {
      Result oResult = Result.Success;
      oResult = BeginTransaction(DeleteSavePoint);
      if (oResult.IsSuccess)
      {
        try
        {
          IInspectionAttachmentCollection oAttachments = (IInspectionAttachmentCollection)
                                      ServerApplication.NewComponent(
                                          "Welririx.CDR.Planning.InspectionAttachmentCollection",null, this.UserInfo);
          if(oAttachments != null)
          {
            oAttachments.Inspection = this.InspectionKey;
            oAttachments.Load();
            foreach (IInspectionAttachment oAttachment in oAttachments)
            {
              if(oAttachment.Delete().HasFailed)
              {
                  oResult = oResult.Add(4731999L, ResultSeverity.Error,
                      "An error occurred during ATTCHMTPROJINSP delete");
                  break;
              }
            }
          }
          else
          {
              oResult = oResult.Add(4731999L, ResultSeverity.Error,
                  "An error occurred during ATTCHMTPROJINSP delete");
          }
          if (oResult.IsSuccess)
          {
              oResult = DeleteInternal();
          }
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction(DeleteSavePoint);
          }
          else
          {
              oResult += RollBackTransaction(DeleteSavePoint);
          }
        }
        catch (Exception ex)
        {
            oResult += RollBackTransaction(DeleteSavePoint);
            oResult += new Result(2033L, ResultSeverity.Fatal, ex);
        }
      }
      return oResult;
    }
    /// <summary>
    /// Reloads the application and recomputes its at-cost fees for FeeTypeUsedFor.INWARDS. With no
    /// application it returns success and does nothing.
    /// </summary>
    public Result CheckAddAtCostFees()
    {
      Result oResult = Result.Success;
      if (PlanningApplication != null)
      {
        oResult = PlanningApplication.LoadByKey();
        if (oResult.IsSuccess)
        {
          oResult = PlanningApplication.UpdateAllAtCostFees(FeeTypeUsedFor.INWARDS);
        }
      }
      return oResult;
    }
    #region IGISComponent Members

    /// <summary>
    /// Coordinates come from the application's address, so PlanningApplication and its Address must
    /// be loaded.
    /// </summary>
    public double GPSXCoordinate
    {
      get 
      { 
        return this.PlanningApplication.Address.GPSXCoordinate;
      }
    }

    public double GPSYCoordinate
    {
      get 
      { 
        return this.PlanningApplication.Address.GPSYCoordinate;
      }
    }

    public double GPSZCoordinate
    {
      get 
      { 
        return this.PlanningApplication.Address.GPSZCoordinate;
      }
    }

    /// <summary>
    /// GPSFromDistance, GPSToDistance and GPSOffset are fixed values: half of Double.MaxValue and
    /// half of Double.MinValue. They do not depend on the inspection.
    /// </summary>
    public double GPSFromDistance
    {
      get { return Double.MaxValue / 2; }
    }

    public double GPSToDistance
    {
      get { return Double.MinValue / 2; }
    }

    public double GPSOffset
    {
      get { return Double.MinValue / 2; }
    }

    /// <summary>
    /// Builds display text for a GIS format ID. Both label formats produce the same single line,
    /// for example "Bldg. App. Inspection # 42" followed by " - " and the type's ToString() when
    /// the type has a code. The icon and subtype formats give an empty string. GISSearchStreet and
    /// PostalCodeNoTrail throw NotSupportedException.
    /// </summary>
    public String GISToString(String FormatID) 
    {
      StringBuilder sb = new StringBuilder();
      switch (FormatID)
      {
        case "GISIcon":
          sb.AppendFormat("");
          break;
        case "GISLabelOneLine":
        case "GISLabelTwoLine":
          // Set first line
          sb.AppendFormat("Bldg. App. Inspection # {0}", this.InspectionKey.ToString());
          // Check to see if InspectionType is available
          if (this.InspectionType.Code.Length > 0)
          {
            sb.AppendFormat(" - {0}", this.InspectionType);
          }
          break;
        case "SubType":
        case "SubTypeDesc":
          sb.AppendFormat("");
          break;
        case "GISSearchStreet":
        case "PostalCodeNoTrail":
          throw new NotSupportedException();
        default:
          // Nothing will be appended if the formatID is null or an empty string
          break;
      }
      return sb.ToString();
    }

    /// <summary>
    /// Names the property that GIS lookups follow to place this inspection, matching where the
    /// coordinates are read from.
    /// </summary>
    public string LocateProperty
    {
      get { return ("PlanningApplication"); }
    }

    public string[] LocatingProperties
    {
        get { return new string[] { ("PlanningApplication") }; }
    }
    /// <summary>
    /// The save used by SetCallDate, SetTimePreference, SetComments, AssignInspector,
    /// ScheduleInspection and the result methods. It recomputes the flags, then writes through
    /// UpdateInternal under UpdateSavePoint. An exception rolls back and appends result 2032.
    /// </summary>
    public override Result Update()
    {
      Result oResult = Result.Success;
      if (oResult.IsSuccess)
      {
        oResult = BeginTransaction(UpdateSavePoint);
        if (oResult.IsSuccess)
        {
          try
          {
            this.ValidateFlags();
            oResult = base.UpdateInternal();
            if (oResult.IsSuccess)
            {
              oResult = CommitTransaction(UpdateSavePoint);
            }
            else
            {
                oResult += RollBackTransaction(UpdateSavePoint);
            }
          }
          catch (Exception ex)
          {
              oResult += RollBackTransaction(UpdateSavePoint);
              oResult += new Result(2032L, ResultSeverity.Fatal, ex);
          }
        }
      }
      return oResult;
    }
    #endregion
  }
}
