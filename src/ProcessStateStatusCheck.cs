namespace Welririx.CDR.Planning
{
  #region Using Directives
  using System;
  using System.Collections;
  using System.Runtime.Serialization;
  using System.Diagnostics.CodeAnalysis;

  using Welririx.Core;
  #endregion

  /// <summary>
  ///   Planning Status Check class describes a status check component
  /// </summary>
  [Serializable()]
  public class ProcessStateStatusCheck : ProcessStateStatusCheckBase, IProcessStateStatusCheck
  {
    #region Constructors

    /// <summary>
    ///   Initializes a new instance of the ProcessStateStatusCheck class.
    /// </summary>
    /// <param name="info">A SerializationInfo object to use to construct your instance of ProcessStateStatusCheck</param>
    /// <param name="context">A StreamingContext object to use to construct your instance of ProcessStateStatusCheck</param>
    public ProcessStateStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
    
    /// <summary>
    ///   Creates an instance of the ProcessStateStatusCheck class.
    /// </summary>
    public ProcessStateStatusCheck() : base()
    {
    }
    #endregion

    #region Methods

    /// <summary>
    ///   Performs extended initialization for components that are composites.
    /// </summary>
    /// <remarks>
    ///   Overriding component types inheriting from a composite type should overload this
    ///   method to perform type-specific initialization. This method is called by Create
    ///   and Retrieve.
    /// </remarks>
    /// <example>
    ///   <code language="C#">
    ///     protected override Result InitComponent()
    ///     {
    ///       MyAA = new MyCustomData();
    ///       return base.InitComponent();
    ///     }
    ///   </code>
    ///   <code language="VB">
    ///     Protected Overloads Overrides Function InitComponent() As Result
    ///        MyAA = New MyCustomData()
    ///        Return MyBase.InitComponent()
    ///     End Function
    ///   </code>
    ///   <code language="C++">
    ///     protected:
    ///       virtual Result InitComponent (void) override
    ///       {
    ///         MyAA = gcnew MyCustomData();
    ///         return AssetObject::InitComponent();
    ///       }
    ///   </code>
    /// </example>
    /// <returns>Returns Success if successful. Failure otherwise.</returns>
    protected override Result InitComponent()
    {
      // This is set before base.InitComponent() runs, so the composite set-up in the base class
      // already treats the child collections recursively.
      this.ProcessCollectionsRecursively = true;
      return base.InitComponent();
    }


    /// <summary>
    ///   Deletes a new instance of ProcessStateStatusCheck and related components at the only valid sub-level to the
    ///   database.
    /// </summary>
    /// <returns>Success if the delete succeeds, Failure otherwise</returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    public override Result Delete()
    {
      var myResult = Result.Success;

      // Each transaction name is passed unchanged to the matching commit or rollback call, so the
      // begin, commit and rollback of one operation must use the same string.
      myResult = this.BeginTransaction("DeleteProcStateSC");
      if (myResult.IsSuccess)
      {
        try
        {
          // Only open-case checks (PlanIDs.Formula) delete their linked case status checks first;
          // other check types go straight to DeleteInternal, which runs inside the same transaction.
          if ((int) this.CheckType == (int) PlanIDs.Formula)
          {
            // The case checks are copied into a separate list before any are deleted, because
            // RemoveByKey changes ProcessStateCaseStatusChecks and would break a foreach still
            // running over it.
            ArrayList objChk = new ArrayList();
            if (this.ProcessStateCaseStatusChecks.Count > 0)
            {
              foreach (IProcessStateCaseStatusCheck myChk in this.ProcessStateCaseStatusChecks)
              {
                objChk.Add(myChk);
              }
              for (int i = 0; i < objChk.Count; i++)
              {
                var myStCheck = (IProcessStateCaseStatusCheck) objChk[i];
                int iChkKey = myStCheck.ProcessStateCaseStatusCheckKey;
                myResult += myStCheck.Delete();
                if (myResult.IsSuccess)
                {
                  // The entry leaves the in-memory collection only after its database delete
                  // succeeds, so a failed row is still listed when the transaction rolls back.
                  myResult += this.ProcessStateCaseStatusChecks.RemoveByKey(iChkKey);
                }

                if (!myResult.IsSuccess)
                {
                  // The first failure replaces the accumulated result with one fatal result and
                  // stops the loop, so the remaining case checks are left untouched.
                  myResult = new Result(3570997L, ResultSeverity.Fatal, "Deletion error of Open Cases");
                  break;
                }
              }
            }
          }

          // The parent row is deleted only after its case checks went; a case check failure
          // rolls the whole delete back.
          if (myResult.IsSuccess)
            myResult = this.DeleteInternal();
          if (myResult.IsSuccess)
          {
            myResult = this.CommitTransaction("DeleteProcStateSC");
          }
          else
          {
            myResult += this.RollBackTransaction("DeleteProcStateSC");
          }
        }
        catch (Exception myEx)
        {
          // Any exception rolls back the whole delete, case checks included, and adds error 2033
          // to the result beside the rollback outcome.
          myResult += this.RollBackTransaction("DeleteProcStateSC");
          myResult += new Result(2033L, ResultSeverity.Error, myEx);
        }
      }

      return myResult;
    }

    /// <summary>
    ///   Gets a summary description of check type results
    /// </summary>
    /// <value>The CheckTypeResults</value>
    public string CheckTypeResults
    {
      // The summary is rebuilt from the sub-checks on every read, and the setter throws away
      // whatever is assigned, so the value can be bound but never stored.
      get { return this.GetCheckTypeResults(); }

      // ReSharper disable once ValueParameterNotUsed
      set
      {
        // Do Nothing ...
      }
    }


    /// <summary>
    ///   Describes the check result based on the check type.
    /// </summary>
    /// <returns>The type and result codes of each sub-check, joined with " or "</returns>
    private string GetCheckTypeResults()
    {
      var myResult = "";
      string myConcat = " or ";
      int iCount = 0;

      // ReSharper disable once ImpureMethodCallOnReadonlyValueField
      if (this.ProcessStateStatusCheckKey <= 1)
      {
        return myResult;
      }

      // Each check type reads only its own sub-check collection; a check type with no branch below
      // returns an empty string.
      if ((int) this.CheckType == (int) PlanIDs.CONDITION || (int) this.CheckType == (int) PlanIDs.CONDITIONOTHERTYPES)
      {
        foreach (IProcessStateConditionStatusCheck myCondChk in this.ProcessStateConditionStatusChecks)
        {
          // The separator goes before every entry except the first. Two condition checks give "( A
          // - X ) or ( B - Y )".
          if (iCount > 0)
          {
            myResult += myConcat;
          }

          myResult += "(";
          // A code of a single space counts as blank and is left out, like an empty code, so an
          // entry with neither value still shows as "()".
          if (myCondChk.ConditionType.Code.Length > 0)
          {
            // ReSharper disable once PossibleNullReferenceException
            if (myCondChk.ConditionType.Code.CompareTo(" ") != 0)
            {
              myResult = myResult + " " + myCondChk.ConditionType.Code;
            }
          }

          if (myCondChk.ApprovalCode.Code.Length > 0)
          {
            if (myCondChk.ApprovalCode.Code.CompareTo(" ") != 0)
            {
              myResult += " - ";
              myResult = myResult + myCondChk.ApprovalCode.Code + " ";
            }
          }

          myResult += ")";
          iCount++;
        }
      }
      else if ((int) this.CheckType == (int) PlanIDs.FEE)
      {
        foreach (IProcessStateFeeStatusCheck myFeeChk in this.ProcessStateFeeStatusChecks)
        {
          if (iCount > 0)
          {
            myResult += myConcat;
          }

          myResult += "(";
          // The fee branch, unlike the others, has no single-space test, so a description or
          // status of " " still appears in the text.
          if (myFeeChk.FeeType.FeeDescription.Length > 0)
          {
            myResult = myResult + " " + myFeeChk.FeeType.FeeDescription;
          }

          // FeeStatus is written out with ToString(), not as a code, so the text shows that value
          // as it stands.
          if (myFeeChk.FeeStatus.ToString().Length > 0)
          {
            myResult += " - ";
            myResult = myResult + myFeeChk.FeeStatus.ToString() + " ";
          }

          myResult += ")";
          iCount++;
        }
      }
      else if ((int) this.CheckType == (int) PlanIDs.INSPECTION)
      {
        foreach (IProcessStateInspectionStatusCheck myInspChk in this.ProcessStateInspStatusChecks)
        {
          if (iCount > 0)
          {
            myResult += myConcat;
          }

          myResult += "(";
          if (myInspChk.InspectionType.Code.Length > 0)
          {
            // ReSharper disable once PossibleNullReferenceException
            if (myInspChk.InspectionType.Code.CompareTo(" ") != 0)
            {
              myResult = myResult + " " + myInspChk.InspectionType.Code;
            }
          }

          if (myInspChk.InspectionResult.Code.Length > 0)
          {
            if (myInspChk.InspectionResult.Code.CompareTo(" ") != 0)
            {
              myResult += " - ";
              myResult = myResult + myInspChk.InspectionResult.Code + " ";
            }
          }

          myResult += ")";
          iCount++;
        }
      }
      else if ((int) this.CheckType == (int) PlanIDs.HEARING)
      {
        foreach (IProcessStateHearingStatusCheck myHrChk in this.ProcessStateHearingStatusChecks)
        {
          if (iCount > 0)
          {
            myResult += myConcat;
          }

          myResult += "(";
          if (myHrChk.HearingType.HearingType.Length > 0)
          {
            if (myHrChk.HearingType.HearingType.CompareTo(" ") != 0)
            {
              myResult = myResult + " " + myHrChk.HearingType.HearingType;
            }
          }

          if (myHrChk.HearingResult.Code.Length > 0)
          {
            if (myHrChk.HearingResult.Code.CompareTo(" ") != 0)
            {
              myResult += " - ";
              myResult = myResult + myHrChk.HearingResult.Code + " ";
            }
          }

          myResult += ")";
          iCount++;
        }
      }
      else if ((int) this.CheckType == (int) PlanIDs.REVIEW)
      {
        foreach (IProcessStateReviewStatusCheck myReviewChk in this.ProcessStateReviewStatusChecks)
        {
          if (iCount > 0)
          {
            myResult += myConcat;
          }

          myResult += "(";
          if (myReviewChk.ReviewType.Code.Length > 0)
          {
            if (myReviewChk.ReviewType.Code.CompareTo(" ") != 0)
            {
              myResult = myResult + " " + myReviewChk.ReviewType.Code;
            }
          }

          if (myReviewChk.ReviewResult.Code.Length > 0)
          {
            if (myReviewChk.ReviewResult.Code.CompareTo(" ") != 0)
            {
              myResult += " - ";
              myResult = myResult + myReviewChk.ReviewResult.Code + " ";
            }
          }

          myResult += ")";
          iCount++;
        }
      }

      return myResult;
    }


    /// <summary>
    ///   Adds a new instance of ProcessStateStatusCheck and related components at the only valid sub-level to the
    ///   database.
    /// </summary>
    /// <returns>Success if the add succeeds, Failure otherwise</returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Does not matter")]
    public override Result Add()
    {
      var myResult = Result.Success;

      myResult = this.BeginTransaction("AddProcStateSC");
      if (myResult.IsSuccess)
      {
        try
        {
          // Add and Update share one pattern. The work commits only on success; a failed result is
          // rolled back with the rollback outcome added to it, and an exception is rolled back
          // with error 2031 added.
          myResult = this.AddInternal();
          if (myResult.IsSuccess)
          {
            myResult = this.CommitTransaction("AddProcStateSC");
          }
          else
          {
            myResult += this.RollBackTransaction("AddProcStateSC");
          }
        }
        catch (Exception myEx)
        {
          myResult += this.RollBackTransaction("AddProcStateSC");
          myResult += new Result(2031L, ResultSeverity.Error, myEx);
        }
      }

      return myResult;
    }


    /// <summary>
    ///   Updates an existing instance of ProcessStateStatusCheck and related components at the only valid sub-level to
    ///   the database.
    /// </summary>
    /// <returns>Success if the update succeeds, Failure otherwise</returns>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Does not matter")]
    public override Result Update()
    {
      var myResult = Result.Success;

      myResult = this.BeginTransaction("UpdateProcStateSC");
      if (myResult.IsSuccess)
      {
        try
        {
          // A failure from UpdateInternal, or an exception, rolls back every row written in this
          // transaction; an exception also adds error 2032.
          myResult = this.UpdateInternal();
          if (myResult.IsSuccess)
          {
            myResult = this.CommitTransaction("UpdateProcStateSC");
          }
          else
          {
            myResult += this.RollBackTransaction("UpdateProcStateSC");
          }
        }
        catch (Exception myEx)
        {
          myResult += this.RollBackTransaction("UpdateProcStateSC");
          myResult += new Result(2032L, ResultSeverity.Error, myEx);
        }
      }

      return myResult;
    }

    #endregion
  }
}
