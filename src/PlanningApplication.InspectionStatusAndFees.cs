/*
 * Extends PlanningApplication with inspection checks and fee creation. The two
 * CheckInspectionStatus overloads count the application's Inspections that match a result-code
 * filter, an inspection-type filter and relevance; the private overload also writes "Failed" or
 * "Passed" rows into a caller's DataTable. DoInspectionTypeValidation checks an inspection's type
 * code against the stored types for the application type and swaps in a loaded type.
 * AddProcessStateFees finds a process state by code, queries the fee types tied to it that fall
 * inside their date windows, and passes each key to the protected AddFee, threading one fee list
 * and last calculation order through the calls so later fees can be computed from earlier ones.
 * CheckFeeStatus counts the fees still outstanding.
 */
#region Using

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

#endregion

namespace Welririx.CDR.Planning
{
    public partial class PlanningApplication : PlanningApplicationBase
    {
        #region Fee Payment Status


        /// <summary>
        /// Private overload. Besides counting, it records each considered inspection as a row in
        /// dtStatus, keyed by the "Inspection" type, nStatusCheckKey and the inspection key, so
        /// repeated calls with the same check key do not duplicate rows.
        /// </summary>
        private int CheckInspectionStatus(Boolean bShowAll, int nStatusCheckKey, string sInspectionResult, string sInspectionType, ref DataTable dtStatus)
        {
            // Counts only inspections that pass all three filters, not the rows added to dtStatus.
            int nCount = 0;
            Result oResult = Result.Success;
            string sprocessStatusColoumnValue;
            string sIRColoumnValue = string.Empty;
            string sInspectionDisplayMessage = string.Empty;
            #region Inspection

            // Tag written into the gcType column and used in the duplicate lookup below.
            sprocessStatusColoumnValue = "Inspection";
            if (Inspections != null)
            {
                foreach (IInspection oInspection in Inspections)
                {
                    Boolean bInspectionResultIsValid = false;
                    bool bInspectionTypeIsValid = false;
                    bool bIsRelelevant = false;

                    #region Check if iResult is valid

                    // Here an empty string and a single space both mean "no result filter". With a
                    // filter, the inspection's code must be non-blank and equal ignoring case, so
                    // filter "pass" matches code "PASS". Without a filter, only inspections whose
                    // code is empty or a single space match.
                    if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
                    {

                        if (oInspection.InspectionResult.Code.Length > 0 && oInspection.InspectionResult.Code.CompareTo(" ") != 0 && oInspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
                        {
                            bInspectionResultIsValid = true;
                        }
                    }
                    else
                    {
                        if (oInspection.InspectionResult.Code.Length == 0 || oInspection.InspectionResult.Code.CompareTo(" ") == 0)
                        {
                            bInspectionResultIsValid = true;
                        }
                    }

                    // A blank type filter (empty or one space) accepts every inspection type;
                    // otherwise the type code must match ignoring case.
                    if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0 || (sInspectionType.Length > 0 && sInspectionType.ToUpper() == oInspection.InspectionType.Code.ToUpper()))
                    {
                        bInspectionTypeIsValid = true;
                    }

                    if (oInspection.IsRelevantInspection)
                    {
                        bIsRelelevant = true;
                    }

                    #endregion

                    #region Get Current Inspection State

                    // The type description becomes the display message column of the status row.
                    sInspectionDisplayMessage = oInspection.InspectionType.Description;

                    // The literal is the default text, which the "NoResult" local string may
                    // replace. If that lookup fails, the whole inspection is skipped: no row is
                    // written and it is not counted.
                    sIRColoumnValue = "No result code";
                    oResult = LoadLocalString(ref sIRColoumnValue, "NoResult", new string[0]);
                    if (oResult.IsSuccess)
                    {
                        // A real (non-blank) result code replaces the "no result" text in the row.
                        if (oInspection.InspectionResult.Code.Length > 0 && oInspection.InspectionResult.Code.CompareTo(" ") != 0)
                        {
                            sIRColoumnValue = oInspection.InspectionResult.Code;
                        }

                        string sYes = "Yes";
                        // The results of the Yes/No lookups are not checked; the literals are the
                        // defaults passed in by reference.
                        LoadLocalString(ref sYes, "Yes", new string[0]);

                        string sNo = "No";
                        LoadLocalString(ref sNo, "No", new string[0]);



                        // All three filters hold, so the inspection is counted and written as
                        // "Failed". It is counted even when a matching row already exists, so the
                        // count does not depend on earlier calls.
                        if (bInspectionTypeIsValid && bInspectionResultIsValid != false && bIsRelelevant != false)
                        {
                            nCount++;

                            // DataTable.Select expression. dtStatus must have gcType,
                            // ProcessStateStatusCheckKey and gcKey columns, or Select throws.
                            string sTest = "gcType = '" + sprocessStatusColoumnValue + "' and ProcessStateStatusCheckKey = '" + nStatusCheckKey + "' and gcKey = '" + oInspection.InspectionKey + "'";
                            DataRow[] rows = dtStatus.Select(sTest);
                           
                            if (rows.Length == 0)
                            {
                                // Values are placed by position, so dtStatus needs at least these
                                // fourteen columns in this order. The last one holds the localized
                                // Yes/No for IsPartial.
                                dtStatus.Rows.Add(
                                 "Failed",
                                 GlobalConstants.N,
                                 sInspectionDisplayMessage,
                                 sIRColoumnValue,
                                 sprocessStatusColoumnValue,
                                 oInspection.InspectionKey.ToString(),
                                 oInspection.InspectionType.DynamicPORTALDescription.ToString(),
                                 nStatusCheckKey.ToString(),
                                 oInspection.AssignedTo.EmployeeID,
                                 oInspection.ScheduledDateTime.ToShortDateString(),
                                 "",
                                 oInspection.InspectionType.Code, oInspection.InspectionTypeNumber,
                                 ( oInspection.IsPartial) ? sYes : sNo);
                            }
                        }

                        else
                        {
                            // Inspections that fail the result or relevance test are written as
                            // "Passed" only when bShowAll is set and the type filter matches. They
                            // are never counted.
                            if (bShowAll)
                            {
                                if (bInspectionTypeIsValid)
                                {
                                    string sTest = "gcType = '" + sprocessStatusColoumnValue + "' and ProcessStateStatusCheckKey = '" + nStatusCheckKey + "' and gcKey = '" + oInspection.InspectionKey + "'";
                                    DataRow[] rows = dtStatus.Select(sTest);
                                    if (rows.Length == 0)
                                    {
                                        dtStatus.Rows.Add(
                                        "Passed",
                                        GlobalConstants.N,
                                        sInspectionDisplayMessage,
                                        sIRColoumnValue,
                                        sprocessStatusColoumnValue,
                                        oInspection.InspectionKey.ToString(),
                                        oInspection.InspectionType.DynamicPORTALDescription.ToString(),
                                        nStatusCheckKey.ToString(),
                                        oInspection.AssignedTo.EmployeeID,
                                        oInspection.ScheduledDateTime.ToShortDateString(),
                                        "",
                                        oInspection.InspectionType.Code, oInspection.InspectionTypeNumber,
                                        (oInspection.IsPartial) ? sYes : sNo);

                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }


            }
            #endregion
            // With a null Inspections collection this is 0 and dtStatus is left unchanged.
            return nCount;
        }
        /// <summary>
        /// Check for Inspection Status
        /// </summary>
        /// <param name="sInspectionResult"></param>
        /// <param name="sInspectionType"></param>
        /// <param name="bCheckRelevantOnly"></param>
        /// <returns></returns>
        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType, bool bCheckRelevantOnly)
        {
            // Counts matches only; unlike the private overload, it writes nothing.
            int nCount = 0;
            Result oResult = Result.Success;

            if (Inspections != null)
            {
                // The result test treats "" and " " differently. Filter "" matches only codes that
                // are exactly empty, by case-insensitive equality. Filter " " matches only codes
                // that are exactly one space, because the first clause excludes the code " ". Any
                // other filter must equal a non-space code ignoring case.
                foreach (IInspection oInspection in Inspections)
                {
                    //inspectionResult.code sometimes returns with a blank space. 
                    if ((oInspection.InspectionResult.Code.CompareTo(" ") != 0 && oInspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
                        || (sInspectionResult.CompareTo(" ") == 0 && oInspection.InspectionResult.Code.CompareTo(" ") == 0))
                    {
                        // Relevance is required only when bCheckRelevantOnly is true; otherwise
                        // relevant and irrelevant inspections both count.
                        if (!bCheckRelevantOnly || (bCheckRelevantOnly && oInspection.IsRelevantInspection))
                        {
                            // Same type rule as the private overload: an empty or single-space
                            // type accepts all types, otherwise the codes must match ignoring
                            // case.
                            if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0 || (sInspectionType.Length > 0 && (sInspectionType.CompareTo(" ") != 0) && sInspectionType.ToUpper() == oInspection.InspectionType.Code.ToUpper()))
                            {
                                nCount++;
                            }
                        }
                    }
                }
            }

            // 0 when Inspections is null.
            return nCount;
        }

        /// <summary>
        /// Validate if the inspection type exist in the DB. Allow attached inspection hence there is no record.
        /// </summary>
        /// <param name="oInspection"></param>
        /// <returns></returns>
        private Result DoInspectionTypeValidation(IInspection oInspection)
        {
            // Stays Success when oInspection is null, the component cannot be created, or the
            // inspection has no type code. Those cases skip validation.
            Result oResult = Result.Success;
            if (oInspection != null)
            {
                // A fresh InspectionType component carries the code, description and application
                // type of the inspection to the validation call.
                IInspectionType oInspectionType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Planning.InspectionType", null, UserInfo);
                if (oInspectionType != null)
                {
                    // An empty type code skips all checks and leaves the inspection's type as it
                    // is.
                    if (oInspection.InspectionType.Code.Length > GlobalConstants.INT_ZERO)
                    {
                        oInspectionType.Code = oInspection.InspectionType.Code;
                        oInspectionType.Description = oInspection.InspectionType.Description;
                        oInspectionType.ApplicationType = oInspection.PlanningApplication.ApplicationType;

                        // The application type is loaded by key before ValidateInspectionType uses
                        // it.
                        oInspectionType.ApplicationType.LoadByKey();
                        oResult = oInspectionType.ValidateInspectionType();

                        // A successful lookup that found no data becomes critical error 4730003,
                        // so an unknown code is rejected rather than passed.
                        if (oResult.IsSuccess && oResult.IsNoDataFound)
                        {
                            oResult = new Result(4730003L, ResultSeverity.Critical, "Invalid Inspection Type");
                        }
                        else
                            if (oResult.IsSuccess)
                            {
                                // A key above INT_ONE is treated as an existing stored type. It is
                                // loaded by key and kept only when its code still equals the
                                // inspection's code. Otherwise the component built from the code
                                // is loaded and used.
                                if (oInspection.InspectionType.InspectionTypeKey > GlobalConstants.INT_ONE)
                                {
                                    IInspectionType oInspectionTypeTemp = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Planning.InspectionType", null, UserInfo);
                                    if (oInspectionTypeTemp != null)
                                    {
                                        oInspectionTypeTemp.InspectionTypeKey = oInspection.InspectionType.InspectionTypeKey;
                                        oInspectionTypeTemp.LoadByKey();

                                        if (oInspection.InspectionType.Code.Equals(oInspectionTypeTemp.Code))
                                        {
                                            oInspection.InspectionType = oInspectionTypeTemp;
                                        }
                                        else
                                        {
                                            oInspectionType.LoadByKey();
                                            oInspection.InspectionType = oInspectionType;
                                        }
                                    }
                                }
                                else
                                {
                                    // With no stored key, the component built from the code is
                                    // loaded and assigned to the inspection.
                                    oInspectionType.LoadByKey();
                                    oInspection.InspectionType = oInspectionType;
                                }
                            }
                    }
                }
            }

            // Callers see either the validation result or the 4730003 error.
            return oResult;
        }


        #endregion
        #region Fees
        /// <summary>
        /// This will create and Add the fee to the fee collection and Process the Next State as required.
        /// </summary>
        /// <param name="sProcessState">State Event Code to be added as Ready</param>
        /// <returns>Result</returns>
        public Result AddProcessStateFees(string sProcessState)
        {
            // If sProcessState is null or empty, no lookup runs and oResult stays Success.
            Result oResult = Result.Success;

            // The process state is looked up by its code within this application's type.
            IApplicationProcessState oProcessState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationProcessState", null, UserInfo);
            if (sProcessState != null && sProcessState.Length > 0 && oProcessState != null)
            {
                oProcessState.Code = sProcessState;
                oProcessState.ApplicationType = this.ApplicationType;
                oResult = oProcessState.LoadByID();
            }

            // NoDataFound is compared by code, so an unknown state code adds no fees and returns
            // that result.
            if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code)
            {
                // Keys of 1 or below act as "not set" throughout this file, as in the HandlerKey,
                // ApplicationTypeKey and PlanningApplicationKey checks.
                if (oProcessState.ProcessStateKey > 1)
                {
                    // Only column 0 (FeeTypeKey) is read from the result rows; CalculationOrder is
                    // selected alongside it.
                    DBOperativeCollection oPrimaryColumns = new DBOperativeCollection();
                    oPrimaryColumns.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeTypeKey"));
                    oPrimaryColumns.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.CalculationOrder"));

                    DBOperativeCollection oConditions = new DBOperativeCollection();
                    // Fee types with key 1 or below are excluded. The application type filter is
                    // added only when this application has a real type key.
                    oConditions.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeTypeKey", ComparisonOperator.BiggerThan, 1));
                    if (this.ApplicationType.ApplicationTypeKey > 1)
                    {
                        oConditions.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.ApplicationType", ComparisonOperator.EqualTo, this.ApplicationType.ApplicationTypeKey));
                    }

                    if (oProcessState.ProcessStateKey > 1)
                    {
                        // Limits the query to fee types added on this process state.
                        oConditions.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.AddOnProcessState", ComparisonOperator.EqualTo, oProcessState.ProcessStateKey));
                    }
                    // Each date rule is added as its own nested group holding a not-null test and
                    // a comparison with ServerApplication.GetDateNow(). The nesting mode is set by
                    // the Concatinator arguments.
                    DBOperativeCollection oLibDateCondition = new DBOperativeCollection();
                    oLibDateCondition.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNotNULL, "null"));
                    oLibDateCondition.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessOrEqualTo, ServerApplication.GetDateNow()));
                    oConditions.Add(new IDOpNestCollection(oLibDateCondition, Concatinator.and, Concatinator.start));

                    DBOperativeCollection oLibConditionExp = new DBOperativeCollection();
                    oLibConditionExp.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNotNULL, "null"));
                    oLibConditionExp.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
                    oConditions.Add(new IDOpNestCollection(oLibConditionExp, Concatinator.and, Concatinator.start));

                    // The same pattern applies the fee type's own used-from and used-to dates, on
                    // top of the library's effective and expire dates.
                    DBOperativeCollection oLibConditionUsedFrom = new DBOperativeCollection();
                    oLibConditionUsedFrom.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.IsNotNULL, "null"));
                    oLibConditionUsedFrom.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.LessOrEqualTo, ServerApplication.GetDateNow()));
                    oConditions.Add(new IDOpNestCollection(oLibConditionUsedFrom, Concatinator.and, Concatinator.start));

                    DBOperativeCollection oLibConditionUsedTo = new DBOperativeCollection();
                    oLibConditionUsedTo.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.IsNotNULL, "null"));
                    oLibConditionUsedTo.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
                    oConditions.Add(new IDOpNestCollection(oLibConditionUsedTo, Concatinator.and, Concatinator.start));

                    // Sorting by calculation order first lets fees of a lower order be created
                    // before the fees whose amounts may depend on them. Within one order, rows are
                    // grouped by the surcharge flag, then by key.
                    DBOperativeCollection oOrderByColumns = new DBOperativeCollection();
                    oOrderByColumns.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.CalculationOrder"));
                    oOrderByColumns.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.IsSurcharge"));
                    oOrderByColumns.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.FeeTypeKey"));

                    DataSource oDataSource = new DataSource();
                    DataSetPager oPager = null;
                    // The schema is generated for FeeType and then FeeType.FeeLibraryType into the
                    // same object, so the library columns used in the conditions and ordering can
                    // be resolved.
                    SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
                    CDBSchema oCDBSchema = null;
                    oSchemaLoader.GenerateSchemaByCommonID("CDR.Planning", "FeeType", ref oCDBSchema);
                    oSchemaLoader.GenerateSchemaByCommonID("CDR.Planning", "FeeType.FeeLibraryType", ref oCDBSchema);

                    oDataSource.Init(oCDBSchema, UserInfo.UsersDefaultProvider);
                    oResult = oDataSource.Select_AsSingleTable(oPrimaryColumns, oConditions, oOrderByColumns, ref oPager);
                    if (oResult.IsSuccess)
                    {
                        // nLastOrder and oFeeList are shared by reference across every AddFee call
                        // in the loop, carrying earlier fees into later calculations.
                        int nLastOrder = 0;
                        ArrayList oFeeList = new ArrayList();
                        foreach (DataRow dr in oPager.Tables[0].Rows)
                        {
                            int nFeeTypeKey = GetProvider().GetInt(dr[0]);
                            // Results accumulate. The loop stops at the first failure, and fees
                            // added by earlier iterations are not removed from Application.Fees.
                            oResult += AddFee(nFeeTypeKey, ref oFeeList, ref nLastOrder);
                            if (oResult.HasFailed)
                                break;
                        }
                    }
                }
            }

            return oResult;
        }
        /// <summary>
        /// This will create and Add the fee to the fee collection and Process the Next State as required.
        /// </summary>
        /// <param name="objFee">IFee to be added</param>
        /// <param name="sFeeCode">Fee Code to be used for validation</param>
        /// <returns>Result</returns>
        public Result AddFee(IFee objFee, string sFeeCode)
        {
            Result oResult = Result.Success;
            // ValidateFee takes objFee by reference, so the fee used below may be a different
            // instance from the one passed in.
            oResult += ValidateFee(ref objFee, sFeeCode);

            if (oResult.IsSuccess)
            {
                // The transaction name "AddFee" must match the name passed to CommitTransaction
                // and RollBackTransaction below.
                oResult += BeginTransaction("AddFee");

                if (oResult.IsSuccess)
                {
                    try
                    {
                        objFee.AppliedBy = UserInfo.Employee;
                        objFee.AppliedDateTime = ServerApplication.GetDateNow();
                        objFee.IsComputerGenerated = false;
                        objFee.CDRProductFamily = CDRProductFamily.PROFESSIONAL;
                        // A waived fee keeps its status; every other fee is set to ready for
                        // payment.
                        if (objFee.FeeStatus != FeeStatus.WAIVED)
                        {
                            objFee.FeeStatus = FeeStatus.READY_FOR_PAYMENT;
                        }
                        // Only a zero total triggers calculation, so a fee passed in with 25.00M
                        // keeps that amount and one with 0.0M is recalculated.
                        if (objFee.TotalAmount == 0.0M)
                        {
                            oResult += objFee.CalculateTotalAmount(true);
                        }
                        // Ties the fee to this application's key before Add persists it.
                        objFee.Application.ApplicationKey = Application.ApplicationKey;
                        if (oResult.IsSuccess)
                        {
                            oResult += objFee.Add();
                        }
                        // The last activity is updated only for a planning application that
                        // already has a real key.
                        if (oResult.IsSuccess && this.PlanningApplicationKey > 1)
                        {
                            oResult += UpdateLastActivityForApplication();
                        }
                        if (oResult.IsSuccess)
                        {
                            // ProcessNextState runs only after a successful commit and outside the
                            // transaction, so its failure is added to the result but does not undo
                            // the fee.
                            oResult += base.CommitTransaction("AddFee");
                            if (oResult.IsSuccess)
                            {
                                oResult += ProcessNextState();
                            }
                        }
                        else
                        {
                            // Any failure from calculation, Add or the activity update rolls back
                            // the whole transaction.
                            oResult += base.RollBackTransaction("AddFee");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are turned into error 2140996 wrapping the exception, after
                        // rolling back.
                        oResult += base.RollBackTransaction("AddFee");
                        oResult += new Result(2140996L, ResultSeverity.Error, "An error occurs when creating fee for this application", ex);
                    }
                }
            }

            // If validation or BeginTransaction fails, no transaction is committed or rolled back
            // here.
            return oResult;
        }

        /// <summary>
        /// This will create and Add the fee to the fee collection and Process the Next State as required.
        /// </summary>
        /// <param name="nFeeTypeKey">Fee Type Key to create the Fee type</param>
        /// <param name="FeeList">A List of Fees already created for recalc</param>
        /// <param name="nLastOrder">The Last Calculation Order that needs to be calculated</param>
        /// <returns>Result</returns>
        protected Result AddFee(int nFeeTypeKey, ref ArrayList FeeList, ref int nLastOrder)
        {
            // Used by AddProcessStateFees. It returns Success without adding a fee when the
            // component cannot be created, the add-on condition says false, or no fee type version
            // is found.
            Result oResult = Result.Success;
            bool bProceed = true;
            IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, UserInfo);
            if (oFeeType != null)
            {
                oFeeType.FeeTypeKey = nFeeTypeKey;
                oResult += oFeeType.LoadByKey();
                if (oResult.IsSuccess)
                {
                    // A set handler key means the fee type has an add-on condition. The handler is
                    // invoked with this application, and only a bool result can veto the fee; null
                    // or other types leave bProceed true. For example, a handler returning false
                    // means no fee and a Success result.
                    if (oFeeType.AddOnConditionFormula.HandlerKey > 1)
                    {

                        object oValue;
                        oResult += ServerApplication.InvokeSpecificEvent(oFeeType.AddOnConditionFormula.HandlerKey, UserInfo, out oValue, this);
                        if (oResult.IsSuccess && oValue != null && oValue.GetType() == typeof(bool))
                        {
                            bProceed = ((bool)oValue);
                        }
                    }
                    if (bProceed && oResult.IsSuccess)
                    {
                        IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                        if (oFee != null)
                        {
                            oFee.CDRProductFamily = CDRProductFamily.PROFESSIONAL;
                            // The fee type version is chosen for this application. A NoDataFound
                            // result stops the fee from being built but is still returned to the
                            // caller.
                            oResult += oFee.SetFeeTypeVersion(oFeeType.FeeLibraryType, this);
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                oFee.Application = Application;
                                oFee.IsComputerGenerated = true;
                                oFee.FeeType = oFeeType.FeeTypeKey;
                                oFee.FeeCode = oFeeType.FeeCode;
                                oFee.FeeDescription = oFeeType.FeeDescription;
                                oFee.AppliedBy = UserInfo.Employee;
                                oFee.AppliedDateTime = ServerApplication.GetDateNow();
                                oFee.BudgetNumber = oFeeType.DestinationBudgetNumber;
                                // Bill and penalty references are set to GlobalConstants.INT_ONE,
                                // the value the key checks in this file do not treat as a real
                                // key.
                                oFee.Bill = GlobalConstants.INT_ONE;
                                oFee.IsBillLiened = false;
                                oFee.PaymentOrder = oFeeType.PaymentOrder;
                                oFee.PenaltyRun.BillGenerationRunNumber = GlobalConstants.INT_ONE;
                                oFee.PenaltyAssociatedFee.ApplicationFeeKey = GlobalConstants.INT_ONE;
                                oFee.PenaltyReverseRun.BillGenerationRunNumber = GlobalConstants.INT_ONE;
                                oFee.IsRefundable = oFeeType.IsRefundable;
                                oFee.FeeStatus = FeeStatus.READY_FOR_PAYMENT;
                                oFee.SourceBudgetNumber = oFeeType.SourceBudgetNumber;
                                oFee.IsWaivable = oFeeType.IsWaivable;
                            
                                // Calculation order and surcharge flag let CalculateAllFeeAmounts
                                // work out which earlier fees in FeeList to use.
                                oFee.CalculationOrder = oFeeType.CalculationOrder;
                                oFee.IsSurchargeFee = oFeeType.IsSurcharge;
                                // FeeList holds the fees created earlier in the same run, and
                                // nLastOrder is the last non-surcharge calculation order reached.
                                oResult += oFee.CalculateAllFeeAmounts(FeeList, nLastOrder, this, true);
                                if (oResult.IsSuccess)
                                {
                                    FeeList.Add(oFee);
                                    // nLastOrder advances only on non-surcharge fees. For orders
                                    // 1, then 1 as a surcharge, then 2 (starting from 0), it
                                    // becomes 1, stays 1, then becomes 2.
                                    if (nLastOrder != oFeeType.CalculationOrder
                                        && !oFeeType.IsSurcharge)
                                    {
                                        nLastOrder = oFeeType.CalculationOrder;
                                    }
                                    if (oResult.IsSuccess)
                                    {
                                        // The fee is added to FeeList before Application.Fees, so
                                        // later fees in the run see it even if this Add fails.
                                        oResult += this.Application.Fees.Add(oFee);
                                    }
                                }
                            }
                        }
                    }
                }
            }


            // Unlike AddFee(IFee, string), no transaction is opened and ProcessNextState is not
            // called.
            return oResult;
        }

        /// <summary>
        /// This will create and Add the fee to the fee collection and Process the Next State as required.
        /// </summary>
        /// <param name="nFeeTypeKey">Fee Type Key to create the Fee type</param>
        /// <returns>Result</returns>
        public Result AddFee(int nFeeTypeKey)
        {
            // Builds a single fee like the protected overload, but with no shared fee list or
            // calculation order.
            Result oResult = Result.Success;
            IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, UserInfo);
            bool bProceed = true;
            if (oFeeType != null)
            {
                oFeeType.FeeTypeKey = nFeeTypeKey;
                oResult += oFeeType.LoadByKey();
                if (oResult.IsSuccess)
                {
                    // The same add-on condition rule applies: only a bool false from the handler
                    // stops the fee.
                    if (oFeeType.AddOnConditionFormula.HandlerKey > 1)
                    {

                        object oValue;
                        oResult += ServerApplication.InvokeSpecificEvent(oFeeType.AddOnConditionFormula.HandlerKey, UserInfo, out oValue, this);
                        if (oResult.IsSuccess && oValue != null && oValue.GetType() == typeof(bool))
                        {
                            bProceed = ((bool)oValue);
                        }
                    }
                    if (bProceed && oResult.IsSuccess)
                    {
                        IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                        if (oFee != null)
                        {
                            oFee.CDRProductFamily = CDRProductFamily.PROFESSIONAL;
                            oResult += oFee.SetFeeTypeVersion(oFeeType.FeeLibraryType, this);
                            // No fee is built when no fee type version is found; that result is
                            // still returned.
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                oFee.Application = Application;
                                oFee.IsComputerGenerated = true;
                                oFee.FeeType = oFeeType.FeeTypeKey;
                                oFee.FeeCode = oFeeType.FeeCode;
                                oFee.FeeDescription = oFeeType.FeeDescription;
                                oFee.AppliedBy = UserInfo.Employee;
                                oFee.AppliedDateTime = ServerApplication.GetDateNow();
                                oFee.BudgetNumber = oFeeType.DestinationBudgetNumber;
                                oFee.Bill = GlobalConstants.INT_ONE;
                                oFee.IsBillLiened = false;
                                oFee.PaymentOrder = oFeeType.PaymentOrder;
                                oFee.PenaltyRun.BillGenerationRunNumber = GlobalConstants.INT_ONE;
                                oFee.PenaltyAssociatedFee.ApplicationFeeKey = GlobalConstants.INT_ONE;
                                oFee.PenaltyReverseRun.BillGenerationRunNumber = GlobalConstants.INT_ONE;
                                oFee.IsRefundable = oFeeType.IsRefundable;
                                oFee.FeeStatus = FeeStatus.READY_FOR_PAYMENT;
                                oFee.SourceBudgetNumber = oFeeType.SourceBudgetNumber;
                                oFee.IsWaivable = oFeeType.IsWaivable;
                                // Calculation order and surcharge flag are not set here, and the
                                // amounts are computed without any earlier fees.
                                oResult += oFee.CalculateAllFeeAmounts(this, true);
                                if (oResult.IsSuccess)
                                {
                                    oResult += this.Application.Fees.Add(oFee);
                                }
                            }

                        }
                    }
                }

            }

            // The fee is only added to Application.Fees; no transaction or ProcessNextState is run
            // here.
            return oResult;
        }

        /// <summary>
        /// This method will return the Status of the Fee Paid on the application.
        /// </summary>
        /// <returns>Number of non paid fees on the application.</returns>
        public int CheckFeeStatus()
        {
            // Fees count as outstanding unless they are paid, written off or waived; fees hidden
            // in the application are never counted. A ready-for-payment fee is counted.
            int nFeeCount = 0;
            IFeeCollection oFeeCollection = Application.Fees;
            if (oFeeCollection != null)
            {
                foreach (IFee oFee in oFeeCollection)
                {
                    if (oFee.FeeStatus != FeeStatus.PAID &&
                        oFee.FeeStatus != FeeStatus.WRITTEN_OFF &&
                        oFee.FeeStatus != FeeStatus.WAIVED &&
                        !oFee.IsHiddenInApplication)
                    {
                        nFeeCount++;
                    }
                }
            }

            // 0 when Application.Fees is null or every fee is settled or hidden.
            return nFeeCount;
        }


        #endregion
    }
}
