/*
 * Counts and reports a planning application's fees by status, and wraps the shared application's
 * payment, refund, recalculation and overpayment operations in a transaction bracketed by agency
 * events. The counting overloads walk this.Application.Fees and can narrow the walk to one fee
 * type, which they resolve through a FeeType component. One overload also appends status rows to a
 * DataTable supplied by the caller. Each money-moving method fires a "Before..." event, begins a
 * named transaction, reloads and re-stamps this record, and delegates to Application. It then
 * commits on success, rolls back on failure or exception, and fires the "After..." event only if
 * every step succeeded. ApplySourceBudgetPayments and ApplyRegularPayments first add FeePayment
 * records and then pass them to PayFees, while the IFeeRecalc members load a fee type by key and
 * read or compute one value from it.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
    public partial class PlanningApplication : PlanningApplicationBase, IPlanningApplication, IFeeRecalc
    {
            /// <summary>
            /// This method check number of fees that have been changed fee status from Pending to completed and billed
            /// </summary>
            /// <param name="sFeeCode"></param>
            /// <param name="sFeeDescription"></param>
            /// <param name="bCheckPaid"></param>
            /// <returns>Number of fee that have been completed and billed</returns>
            public int CheckFeeStatus(string sFeeCode, string sFeeDescription, bool bCheckPaid)
            {
                // Stays 0 and is returned as is when the application has no fee collection.
                int nItemCount = 0;
                // Results are combined with +=, so a failure in either of the two loads below
                // leaves OpResult failing.
                Result OpResult = Result.Success;

                IFeeCollection oFees = this.Application.Fees;

                if (oFees != null)
                {
                    IFeeType oObjFeeType = null;
                    // A non-empty code or description turns on the fee type filter; with both
                    // empty every fee is considered. Neither string may be null, because Length is
                    // read directly.
                    if (sFeeCode.Length > 0 || sFeeDescription.Length > 0)
                    {
                        // The fee type component is created by name through ServerApplication
                        // under the current user's context.
                        oObjFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo);

                        if (oObjFeeType != null)
                        {
                            oObjFeeType.FeeLibraryType.FeeCode = sFeeCode;
                            oObjFeeType.FeeLibraryType.FeeDescription = sFeeDescription;
                            oObjFeeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.Planning;
                            // The library entry is looked up by code, description and the Planning
                            // product family, and the application-specific fee type is loaded only
                            // if that lookup succeeds.
                            OpResult += oObjFeeType.FeeLibraryType.LoadByID();
                            if(OpResult.IsSuccess)
                            {
                                // The fee type is bound to this application's type before loading,
                                // so the key it yields is the one used for this kind of
                                // application.
                                oObjFeeType.ApplicationType = this.ApplicationType;
                                OpResult += oObjFeeType.LoadByID();
                            }
                        }
                    }

                    // A failed type lookup is raised as a ResultException instead of being
                    // returned as a count.
                    if (OpResult.IsSuccess)
                    {
                        bool bChecked, bMeetSearchCriteria;
                        foreach (IFee oFee in oFees)
                        {
                            bMeetSearchCriteria = true;
                            // With bCheckPaid true only Closed fees qualify; with false every fee
                            // that is not Closed qualifies.
                            if (bCheckPaid)
                            {
                                bChecked = oFee.FeeStatus == FeeStatus.Closed;
                            }
                            else
                            {
                                bChecked = oFee.FeeStatus != FeeStatus.Closed;
                            }

                            if (sFeeCode.Length > 0 || sFeeDescription.Length > 0)
                            {
                                // The filter compares the fee's type key with the key of the fee
                                // type loaded above.
                                bMeetSearchCriteria = oFee.FeeType == oObjFeeType.FeeTypeKey;
                            }
                            if (bChecked)
                            {
                                if (bMeetSearchCriteria)
                                {
                                    // Pending fees are never counted. Example: fees that are
                                    // Closed, Pending and Partial, all of the wanted type, give 1
                                    // when bCheckPaid is true and 1 (the Partial one) when it is
                                    // false.
                                    if (oFee.FeeStatus != FeeStatus.Pending)
                                    {
                                        nItemCount = nItemCount + 1;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new ResultException(OpResult);
                    }
                }
                // The result is the number of fees that passed the status test, the type filter
                // and the Pending exclusion.
                return nItemCount;
            }

            /// <summary>
            /// This method check number of fees that have been changed fee status from Pending to completed and billed
            /// </summary>
            /// <param name="nFeeTypeKey"></param>
            /// <param name="bCheckPaid"></param>
            /// <returns>Number of fee that have been completed and billed</returns>
            public int CheckFeeStatus(int nFeeTypeKey, bool bCheckPaid)
            {
                // Stays 0 when the application has no fee collection.
                int nItemCount = 0;
                Result OpResult = Result.Success;

                IFeeCollection oFees = this.Application.Fees;

                if (oFees != null)
                {
                    IFeeType oObjFeeType = null;
                    // Only keys greater than 1 are treated as a real fee type; 0 or 1 counts fees
                    // of every type.
                    if (nFeeTypeKey > 1)
                    {
                        oObjFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo);

                        if (oObjFeeType != null)
                        {
                            oObjFeeType.FeeTypeKey = nFeeTypeKey;
                            // The fee type is loaded straight from its key, unlike the code and
                            // description lookup in the overload above.
                            OpResult += oObjFeeType.LoadByKey();
                        }
                    }

                    // A failed load is thrown as a ResultException rather than returned.
                    if (OpResult.IsSuccess)
                    {
                        bool bChecked, bMeetSearchCriteria;
                        foreach (IFee oFee in oFees)
                        {
                            bMeetSearchCriteria = true;
                            if (bCheckPaid)
                            {
                                // bCheckPaid true selects Closed fees; false selects every fee
                                // whose status is not Closed.
                                bChecked = oFee.FeeStatus == FeeStatus.Closed;
                            }
                            else
                            {
                                bChecked = oFee.FeeStatus != FeeStatus.Closed;
                            }

                            if (nFeeTypeKey > 1)
                            {
                                // Only fees whose FeeType equals the loaded type's key pass when a
                                // key above 1 was given.
                                bMeetSearchCriteria = oFee.FeeType == oObjFeeType.FeeTypeKey;
                            }
                            if (bChecked)
                            {
                                if (bMeetSearchCriteria)
                                {
                                    // Pending fees are excluded, so with bCheckPaid false the
                                    // count covers fees that are neither Closed nor Pending.
                                    if (oFee.FeeStatus != FeeStatus.Pending)
                                    {
                                        nItemCount = nItemCount + 1;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new ResultException(OpResult);
                    }
                }
                // Returns the count of fees passing all three tests.
                return nItemCount;
            }

            /// <summary>
            /// This method checks the number of fee status.
            /// This method populate a Data Table with Fee status info 
            /// </summary>
            /// <param name="nFeeTypeKey">Number of FeeType Key to check with the FeeStatus count</param>
            /// <param name="CheckedStatus">Status to check</param>
            /// <param name="bDetail">Indicate to Add fee Detail info in Data Table</param>
            /// <param name="dtStatus">Data table where we populate Status info</param>
            /// <returns>number of fee with the specifed status</returns>
            public int CheckFeeStatus(int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
            {
                // Forwards with bShowAll false and StatusCheckKey "1", so only fees matching
                // CheckedStatus are counted and written to dtStatus.
                return CheckFeeStatus(false, "1", nFeeTypeKey, CheckedStatus, bDetail, ref dtStatus);
            }

            /// <summary>
            /// This method checks the number of fee status.
            /// This method populate a Data Table with Fee status info 
            /// </summary>
            /// <param name="bShowAll">Indicate to Add all fees in data table including Passed fees</param>
            /// <param name="StatusCheckKey">It is the key that defining a checking sequence</param>
            /// <param name="nFeeTypeKey">Number of FeeType Key to check with the FeeStatus count</param>
            /// <param name="CheckedStatus">Status to check</param>
            /// <param name="bDetail">Indicate to Add fee Detail info in Data Table</param>
            /// <param name="dtStatus">Data table where we populate Status info</param>
            /// <returns>number of fee with the specifed status</returns>
            public int CheckFeeStatus(bool bShowAll, string StatusCheckKey, int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
            {
                // Counts every fee that reaches the row-writing step, which under bShowAll
                // includes fees that did not match CheckedStatus.
                int nItemCount = 0;
                Result OpResult = Result.Success;

                // Written into the gcType column of each new row and used in the duplicate filter,
                // so both must stay the same value.
                string sType = "Fee";

                IFeeCollection oFees = this.Application.Fees;

                if (oFees != null)
                {
                    IFeeType oObjFeeType = null;
                    // Keys of 1 or less mean no fee type filter.
                    if (nFeeTypeKey > 1)
                    {
                        oObjFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo);

                        if (oObjFeeType != null)
                        {
                            oObjFeeType.FeeTypeKey = nFeeTypeKey;
                            OpResult += oObjFeeType.LoadByKey();
                        }
                    }

                    // A failed fee type load is thrown as a ResultException before any row is
                    // written.
                    if (OpResult.IsSuccess)
                    {
                        bool bChecked, bMeetSearchCriteria;
                        EnumerationUtil eStatus;
                        decimal totalFee;

                        foreach (IFee oFee in oFees)
                        {
                            bMeetSearchCriteria = true;
                            // Fees hidden in the application are skipped entirely: they are
                            // neither counted nor written to the table.
                            if (oFee.IsHiddenInApplication == false)
                            {
                                // A fee matches when its status equals CheckedStatus, or, when
                                // Waived is asked for, when it carries the IsWaived flag, whatever
                                // its status.
                                bChecked = oFee.FeeStatus == CheckedStatus || (CheckedStatus == FeeStatus.Waived && oFee.IsWaived);

                                // A Partial fee with nothing left unpaid is treated as not
                                // matching, even when Partial was the status asked for.
                                if (bChecked && oFee.TotalUnpaidAmount == 0 && oFee.FeeStatus == FeeStatus.Partial)
                                {
                                    //even this fee used to be partial, it did not have unpaid amount;
                                    //we do not count this fee in this case.
                                    bChecked = false;
                                }
                                if (nFeeTypeKey > 1)
                                {
                                    // The fee passes the type filter only when its FeeType equals
                                    // the loaded type's key.
                                    bMeetSearchCriteria = oFee.FeeType == oObjFeeType.FeeTypeKey;
                                }
                                // The FeeStatus enumeration helper supplies the display text
                                // written into the status column.
                                eStatus = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));
                                // The shown total is paid plus unpaid. Example: 60.00 paid and
                                // 40.00 unpaid gives 100.00.
                                totalFee = oFee.TotalPaidAmount + oFee.TotalUnpaidAmount;
                                // bShowAll lets non-matching fees through as well, so the table
                                // can list them as "Passed" next to the matching "Failed" ones.
                                if (bChecked || bShowAll)
                                {
                                    // Pending fees are left out even under bShowAll, and each fee
                                    // that gets past this test adds one to the count.
                                    if (bMeetSearchCriteria && oFee.FeeStatus != FeeStatus.Pending)
                                    {
                                        nItemCount = nItemCount + 1;
                                        if (bDetail)
                                        {
                                            // A separate fee type is loaded for each fee so that
                                            // its portal description can be used in the portal
                                            // text.
                                            IFeeType oFeeObj = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo);
                                            if (oFeeObj != null)
                                            {
                                                oFeeObj.FeeTypeKey = oFee.FeeType;
                                                oFeeObj.LoadByKey();
                                            }

                                            // The "N" format prints group separators and two
                                            // decimals under the current culture. Example:
                                            // description "Review", total 100 and unpaid 40 give
                                            // "Review($100.00) - Unpaid Amount ($40.00)".
                                            string sCriteria = oFee.FeeDescription + "($" + totalFee.ToString("N") + ") - Unpaid Amount ($" + oFee.TotalUnpaidAmount.ToString("N") + ")";
                                            string sPortalCriteria = oFeeObj.DynamicPORTALDescription + "($" + totalFee.ToString("N") + ") - Unpaid Amount ($" + oFee.TotalUnpaidAmount.ToString("N") + ")";

                                            string FilterExpr;
                                            // A row is identified by type, check key and fee key,
                                            // so one fee gets at most one row per StatusCheckKey,
                                            // and repeated calls with the same key add no
                                            // duplicates.
                                            FilterExpr = "gcType = '" + sType + "' and ProcessStateStatusCheckKey = '" + StatusCheckKey.ToString() + "' and gcKey = '" + oFee.ApplicationFeeKey.ToString() + "'";

                                            DataRow[] drows;
                                            // dtStatus must be non-null and must already have the
                                            // gcType, ProcessStateStatusCheckKey and gcKey
                                            // columns, or Select cannot evaluate the expression.
                                            drows = dtStatus.Select(FilterExpr);
                                            // Rows are added only when none exists yet; an
                                            // existing row is left as it is and is not refreshed.
                                            if (drows.Length == 0)
                                            {
                                                // Fees matching the checked status are written as
                                                // "Failed" and fees let in only by bShowAll as
                                                // "Passed". The eleven values must line up with the
                                                // table's column order.
                                                if (bChecked)
                                                    dtStatus.Rows.Add(new object[] { "Failed", "N", 
                                                   sCriteria, eStatus.GetDisplayText(oFee.FeeStatus), sType, oFee.ApplicationFeeKey.ToString(), sPortalCriteria ,
                                                   StatusCheckKey,"","",""});
                                                else
                                                    dtStatus.Rows.Add(new object[] { "Passed", "N", 
                                                   sCriteria, eStatus.GetDisplayText(oFee.FeeStatus), sType, oFee.ApplicationFeeKey.ToString(), sPortalCriteria ,
                                                   StatusCheckKey,"","",""});
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The failed fee type load is thrown as a ResultException.
                        throw new ResultException(OpResult);
                    }
                }
                // The count covers every fee that reached the row step, whether or not a row was
                // added for it.
                return nItemCount;
            }

            /// <summary>
            /// This method checks the number of fee status.
            /// This method populate a Data Table with Fee status info 
            /// </summary>
            /// <param name="nFeeTypeKey">Number of FeeType Key to check with the FeeStatus count</param>
            /// <param name="CheckedStatus">Status to check</param>
            /// <param name="dtStatus">Data table where we populate Status info</param>
            /// <returns>number of fee with the specifed status</returns>
            public int CheckFeeStatus(int nFeeTypeKey, FeeStatus CheckedStatus, ref DataTable dtStatus)
            {
                // Forwards with bShowAll false and StatusCheckKey "1" to the overload below, which
                // in turn asks for detail rows.
                return CheckFeeStatus(false, "1", nFeeTypeKey, CheckedStatus, ref dtStatus);
            }

            /// <summary>
            /// This method checks the number of fee status.
            /// This method populate a Data Table with Fee status info including detail infomation
            /// </summary>
            /// <param name="bShowAll">Indicate to Add all fees in data table including Passed fees</param>
            /// <param name="StatusCheckKey">It is the key that defining a checking sequence</param>
            /// <param name="nFeeTypeKey">Number of FeeType Key to check with the FeeStatus count</param>
            /// <param name="CheckedStatus">Status to check</param>
            /// <param name="dtStatus">Data table where we populate Status info</param>
            /// <returns>number of fee with the specifed status</returns>
            public int CheckFeeStatus(bool bShowAll, string StatusCheckKey, int nFeeTypeKey, FeeStatus CheckedStatus, ref DataTable dtStatus)
            {
                int nItemCount = 0;
                // Always asks for detail rows, so this path writes to dtStatus for every counted
                // fee.
                nItemCount = CheckFeeStatus(bShowAll, StatusCheckKey, nFeeTypeKey, CheckedStatus, true, ref dtStatus);
                return nItemCount;

            }

            /// <summary>
            /// This method marks the fees that are being paid as Approved 
            /// and marks the remainder as either Billed or Billed Partially, respectively
            /// </summary>
            /// <param name="collFeeList">Collection of fees that are being paid (can be a regular or source budget payment)</param>
            /// <param name="collFeePayments">Collection of payments that should be made to the fees</param>
            /// <returns></returns>
            public Result PayFees(ref ComponentList collFeeList, ref ComponentList collFeePayments)
            {
                // Carries the result of each stage; it is returned as is after the first failure,
                // since later stages test it.
                Result oResult = Result.Success;
                Result OpResult = Result.Success;
                object eventReturnVal = new object(); //place-holder, these need to be explicitly defined and passed for agency events as per C# rules, but currently not used for this method
                object hideReturnVal = new object();


                // Fire agency events before processing fee payments for an application.
                oResult = ServerApplication.InvokeAllAgencyEvents(
                    this.GetType().ToString(), "BeforePayFees", this.UserInfo, ref eventReturnVal, new object[] { this });

                // When the Before event fails, no transaction is opened and that failure is
                // returned.
                if (oResult.IsSuccess)
                {
                    // The same transaction name is passed to commit and rollback, so all three
                    // calls must use it.
                    oResult = this.BeginTransaction("PayFees");

                    if (oResult.IsSuccess)
                    { 
                        try 
                        {
                                decimal dOpAmount = 0.00M;
                                // dOpAmount starts at 0.00 and is filled by reference with the
                                // application's Planning overpayment balance, which is then passed
                                // to PostPayments.
                                Application.GetOverpaymentBalance(ref dOpAmount, CDRProductFamily.Planning);
                                // Both lists are passed by reference, so PostPayments can replace
                                // the caller's collections; this record is passed as the context
                                // of the planning application.
                                oResult = Application.PostPayments(ref collFeeList, ref collFeePayments, dOpAmount, CDRProductFamily.Planning, this);
                                if (oResult.IsSuccess)
                                {
                                    oResult = this.CommitTransaction("PayFees");
                                }
                                else
                                {
                                    // The rollback result is added with +=, so the posting failure
                                    // stays in what is returned.
                                    oResult += this.RollBackTransaction("PayFees");
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception becomes a hidden-severity Result wrapping it,
                                // followed by a rollback, so the exception does not reach the
                                // caller.
                                oResult = new Result(2140991, ResultSeverity.Hidden, "Fee related error", ex);
                                oResult += this.RollBackTransaction("PayFees");
                            }
                    }
                }

                // Fire agency events after processing fee payments for an application.
                if (oResult.IsSuccess)
                {
                    // The After event fires only when posting and commit succeeded, and its result
                    // replaces the earlier success.
                    oResult = ServerApplication.InvokeAllAgencyEvents(
                        this.GetType().ToString(), "AfterPayFees", this.UserInfo, ref eventReturnVal, new object[] { this });
                }

                return oResult;
            }
        
            /// <summary>
            /// This method refunds a Fee to the Applicant
            /// </summary>
            /// <param name="objFee"></param>
            /// <param name="objFeeTrans"></param>
            /// <param name="objApproval"></param>
            /// <returns></returns>
            public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
            {
                // Holds the stage result; each step runs only while it is still successful.
                Result oResult = Result.Success;
                object eventReturnVal = new object();


                // Fire agency events before processing refund a fee from this application.
                oResult = ServerApplication.InvokeAllAgencyEvents(
                    this.GetType().ToString(), "BeforeRefundFee", this.UserInfo, ref eventReturnVal, new object[] { this });

                // A failing BeforeRefundFee event stops the refund before any transaction starts.
                if (oResult.IsSuccess)
                {
                    oResult = this.BeginTransaction("RefundFee");
                    if (oResult.IsSuccess)
                    {
                        try
                        {
                                // This record is reloaded inside the transaction, so the update
                                // below writes over the current stored values.
                                oResult = this.LoadByKey();

                                if (oResult.IsSuccess)
                                {
                                    // The last activity time is stamped and saved before the
                                    // refund itself, within the same transaction.
                                    this.LastActivityDateTime = ServerApplication.GetDateNow();
                                    oResult = this.UpdateInternal();
                                }

                                if (oResult.IsSuccess)
                                {
                                    // The refund is delegated to the shared application with the
                                    // fee, transaction and supervisor approval as given.
                                    oResult += Application.RefundFee(objFee, objFeeTrans, objApproval);
                                }
                
                                if (oResult.IsSuccess)
                                {
                                    // The commit result is added with +=, so messages gathered
                                    // earlier stay in the returned result.
                                    oResult += this.CommitTransaction("RefundFee");
                                }
                                else
                                {
                                    oResult += this.RollBackTransaction("RefundFee");
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception becomes a hidden-severity Result wrapping it,
                                // followed by a rollback; the exception is not rethrown.
                                oResult = new Result(2140991, ResultSeverity.Hidden, "An error occurs during refund fee for this application", ex);
                                oResult += this.RollBackTransaction("RefundFee");
                            }
                    }
                }

                // Fire agency events after refund a fee from this application.
                if (oResult.IsSuccess)
                {
                    // AfterRefundFee fires only after a successful commit.
                    oResult = ServerApplication.InvokeAllAgencyEvents(
                        this.GetType().ToString(), "AfterRefundFee", this.UserInfo, ref eventReturnVal, new object[] { this });
                }

                return oResult;
            }
        
            /// <summary>
            /// This method recalculates the selected fees
            /// </summary>
            /// <param name="oFees">Collection of selected fees</param>
            /// <returns>Success/Failure of this operation</returns>
            public Result RecalculateFees(IFeeCollection oFees)
            {
                // Generate the collection of selected fees
                ArrayList SelectedFees = new ArrayList();
                // Only each fee's ApplicationFeeKey is passed on; an empty collection still runs
                // the events and the transaction of the overload below.
                foreach (IFee oFee in oFees)
                {
                    SelectedFees.Add(oFee.ApplicationFeeKey);
                }

                // The key-list overload below does all the work.
                return RecalculateFees(SelectedFees);
            }

            /// <summary>
            /// This method recalculates the selected fees
            /// </summary>
            /// <param name="SelectedFees">Collection of selected fee keys</param>
            /// <returns>Success/Failure of this operation</returns>
            public Result RecalculateFees(ArrayList SelectedFees)
            {
                // Holds the stage result; the steps below run only while it is still successful.
                Result oResult = Result.Success;
                object eventReturnVal = new object();


                // Fire agency events before recalculating fees for an application.
                oResult = ServerApplication.InvokeAllAgencyEvents(
                    this.GetType().ToString(), "BeforeRecalculateFees", this.UserInfo, ref eventReturnVal, new object[] { this });

                // A failing BeforeRecalculateFees event stops the run before any transaction
                // starts.
                if (oResult.IsSuccess)
                {
                    oResult = this.BeginTransaction("RecalculateFees");
                    if (oResult.IsSuccess)
                    {
                        try
                        {
                            // This record is reloaded and its activity time saved inside the
                            // transaction, before the fees are recalculated.
                            oResult = this.LoadByKey();
                                if (oResult.IsSuccess)
                                {
                                    this.LastActivityDateTime = ServerApplication.GetDateNow();
                                    oResult = this.UpdateInternal();
                                }

                                if (oResult.IsSuccess)
                                {
                                    // The recalculation runs on the shared application for the
                                    // Planning family, with this record as the context for fee
                                    // formulas.
                                    oResult = Application.RecalculateFees(SelectedFees, CDRProductFamily.Planning, this);
                                }
                            if(oResult.IsSuccess) 
                            {
                                // Commits only if the reload, the update and the recalculation all
                                // succeeded.
                                oResult = this.CommitTransaction("RecalculateFees");
                            }
                            else
                            {
                                oResult += this.RollBackTransaction("RecalculateFees");
                            }
                            }
                            catch (Exception ex)
                            {
                                // An exception becomes a hidden-severity Result wrapping it,
                                // followed by a rollback of the transaction.
                                oResult = new Result(2140991, ResultSeverity.Hidden, "An error occurs during recalculate fees for this application", ex);
                                oResult += this.RollBackTransaction("RecalculateFees");
                            }
                    }
                }
                
                // Fire agency events after recalculating fees for an application.
                if (oResult.IsSuccess)
                {
                    // AfterRecalculateFees fires only after a successful commit.
                    oResult = ServerApplication.InvokeAllAgencyEvents(
                        this.GetType().ToString(), "AfterRecalculateFees", this.UserInfo, ref eventReturnVal, new object[] { this });
                }
                return oResult;
            }
            
            #region IFeeRecalc Members
            /// <summary>
            /// Computes the quantity a fee of the given type would have for this application,
            /// without saving a fee. dQty stays 0 unless every step succeeds, and if a component
            /// cannot be created the method still returns Success with 0.
            /// </summary>
            public Result GetFeeQuantity(out double dQty, int nFeeTypeKey)
            {
                Result oResult = Result.Success;
                dQty = 0;
                IFeeType oObjFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo);
                if (oObjFeeType != null)
                {
                    oObjFeeType.FeeTypeKey = nFeeTypeKey;
                    // A failed fee type load is returned as the result, and dQty stays 0.
                    oResult = oObjFeeType.LoadByKey();
                    if (oResult.IsSuccess)
                    {
                        // A new fee component is used only as a calculator here; it is not added
                        // to the application.
                        IFee oObjFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                        if (oObjFee != null)
                        {
                            oObjFee.CDRProductFamily = CDRProductFamily.Planning;
                            // The fee is bound to the library version of the type, with this
                            // application as the context.
                            oObjFee.SetFeeTypeVersion(oObjFeeType.FeeLibraryType, this);
                            // The quantity is worked out from this application's data.
                            oResult += oObjFee.CalculateQuantity(this);
                            if (oResult.IsSuccess)
                            {
                                // dQty is set only after a successful calculation.
                                dQty = oObjFee.Quantity;
                            }
                        }
                    }
                }
                return oResult;
            }

            /// <summary>
            /// Same sequence as GetFeeQuantity, but it computes the fee's value instead of its
            /// quantity; dValue stays 0 on failure or when a component cannot be created.
            /// </summary>
            public Result GetFeeValue(out decimal dValue, int nFeeTypeKey)
            {
                Result oResult = Result.Success;
                dValue = 0;
                IFeeType oObjFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo);
                if (oObjFeeType != null)
                {
                    oObjFeeType.FeeTypeKey = nFeeTypeKey;
                    // A failed load is returned as the result, and dValue stays 0.
                    oResult = oObjFeeType.LoadByKey();
                    if (oResult.IsSuccess)
                    {
                        IFee oObjFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                        if (oObjFee != null)
                        {
                            oObjFee.CDRProductFamily = CDRProductFamily.Planning;
                            oObjFee.SetFeeTypeVersion(oObjFeeType.FeeLibraryType, this);
                            // The value is calculated against this application, and dValue is set
                            // only after success.
                            oResult += oObjFee.CalculateValue(this);
                            if (oResult.IsSuccess)
                            {
                                dValue = oObjFee.Value;
                            }
                        }
                    }
                }
                return oResult;
            }

            /// <summary>
            /// Reads the calculation order stored on the fee type; nCalcOrder stays 0 on a failed
            /// load or when the component cannot be created.
            /// </summary>
            public Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey)
            {
                Result oResult = Result.Success;
                nCalcOrder = 0;
                IFeeType oObjFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo);
                if (oObjFeeType != null)
                {
                    oObjFeeType.FeeTypeKey = nFeeTypeKey;
                    oResult = oObjFeeType.LoadByKey();
                    if (oResult.IsSuccess)
                    {
                        // CalculationOrder is read only after the type has loaded from its key.
                        nCalcOrder = oObjFeeType.CalculationOrder;
                    }
                }
                return oResult;
            }

            /// <summary>
            /// Reads the surcharge flag stored on the fee type; it stays false on a failed load or
            /// when the component cannot be created.
            /// </summary>
            public Result GetIsSurcharge(out bool bIsSurcharge, int nFeeTypeKey)
            {
                Result oResult = Result.Success;
                bIsSurcharge = false;
                IFeeType oObjFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo);
                if (oObjFeeType != null)
                {
                    oObjFeeType.FeeTypeKey = nFeeTypeKey;
                    oResult = oObjFeeType.LoadByKey();
                    if (oResult.IsSuccess)
                    {
                        // IsSurcharge is read only after a successful load.
                        bIsSurcharge = oObjFeeType.IsSurcharge;
                    }
                }
                return oResult;
            }

            #endregion

            /// <summary>
            /// This method transfers the over-payments of this application to another application
            /// </summary>
            /// <param name="objToAppl">Application that receives the over-payments</param>
            /// <param name="objFeeTrans">Fee transaction of the transfer</param>
            /// <returns>Success/Failure of this operation</returns>
            public Result TransferOverPayments(IPlanningApplication objToAppl, IFeeTransaction objFeeTrans)
            {
                // Holds the stage result; the steps below run only while it is still successful.
                Result oResult = Result.Success;
                object eventReturnVal = new object();


                // Fire agency events before transferring overpayments for an application.
                oResult = ServerApplication.InvokeAllAgencyEvents(
                    this.GetType().ToString(), "BeforeTransferOverPayments", this.UserInfo, ref eventReturnVal, new object[] { this });

                // A failing BeforeTransferOverPayments event stops the transfer before any
                // transaction starts.
                if (oResult.IsSuccess)
                {
                    oResult = this.BeginTransaction("TransferOverpayments");
                    if (oResult.IsSuccess)
                    {
                        try
                        {
                            // The source application is reloaded and re-stamped first, inside the
                            // transaction.
                            oResult = this.LoadByKey();
                                if (oResult.IsSuccess)
                                {
                                    this.LastActivityDateTime = ServerApplication.GetDateNow();
                                    oResult = this.UpdateInternal();
                                }

                                if (oResult.IsSuccess)
                                {
                                    // The receiving application is reloaded and re-stamped next,
                                    // using its own Update inside the same transaction.
                                    oResult = objToAppl.LoadByKey();
                                    if (oResult.IsSuccess)
                                    {
                                        objToAppl.LastActivityDateTime = ServerApplication.GetDateNow();
                                        oResult = objToAppl.Update();
                                    }
                
                                }
                                if (oResult.IsSuccess)
                                {
                                    // The receiving application's shared record is reloaded only
                                    // when its key is greater than 1, and the result of that
                                    // reload is not kept.
                                    if (objToAppl.Application.ApplicationKey > 1)
                                    {
                                        objToAppl.Application.LoadByKey();
                                    }
                                    // The overpayment moves from this shared application to the
                                    // receiver's shared application under the Planning family.
                                    oResult = Application.TransferOverPayments(objToAppl.Application, objFeeTrans, CDRProductFamily.Planning);
                                }
                               
                                if (oResult.IsSuccess)
                                {
                                    // Commits only when both applications were updated and the
                                    // transfer succeeded.
                                    oResult = this.CommitTransaction("TransferOverpayments");
                                }
                                else
                                {
                                    oResult += this.RollBackTransaction("TransferOverpayments");
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception becomes a hidden-severity Result wrapping it,
                                // followed by a rollback.
                                oResult = new Result(2140991, ResultSeverity.Hidden, "An error occurs during transfer overpayments", ex);
                                oResult += this.RollBackTransaction("TransferOverpayments");
                            }
                    }
                }

                // Fire agency events after transferring overpayments for an application.
                if (oResult.IsSuccess)
                {
                    // AfterTransferOverPayments fires only after a successful commit.
                    oResult = ServerApplication.InvokeAllAgencyEvents(
                        this.GetType().ToString(), "AfterTransferOverPayments", this.UserInfo, ref eventReturnVal, new object[] { this });
                }
                return oResult;
            }
        
             /// <summary>
            /// This method creates a refund transaction and refunds the over-payment to payment source
            /// </summary>
            /// <param name="oRefund"></param>
            /// <param name="objApplicant"></param>
            /// <param name="objFeeTrans"></param>
            /// <param name="objApproval"></param>
            /// <returns></returns>
            public Result RefundOverpayments(ref IRefundTransaction oRefund, IApplicant objApplicant, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
            {
                // Holds the stage result; the steps below run only while it is still successful.
                Result oResult = Result.Success;
                object eventReturnVal = new object();


                // Fire agency events before RefundOverpayments.
                oResult = ServerApplication.InvokeAllAgencyEvents(
                    this.GetType().ToString(), "BeforeRefundOverpayments", this.UserInfo, ref eventReturnVal, new object[] { this });

                // A failing BeforeRefundOverpayments event stops the run before any transaction
                // starts.
                if (oResult.IsSuccess)
                {
                    oResult = this.BeginTransaction("RefundOverpayments");
                    if (oResult.IsSuccess)
                    {
                        try
                        {
                                // This record is reloaded and its activity time saved before the
                                // refund, within the transaction.
                                oResult = this.LoadByKey();

                                if (oResult.IsSuccess)
                                {
                                    this.LastActivityDateTime = ServerApplication.GetDateNow();
                                    oResult = this.UpdateInternal();
                                }

                                if(oResult.IsSuccess)
                                {
                                    // oRefund is passed by reference, so the refund transaction
                                    // the shared application creates can reach the caller.
                                    oResult = Application.RefundOverpayments(ref oRefund, objApplicant, objFeeTrans, objApproval);
                                }
                            
                                if (oResult.IsSuccess)
                                {
                                    // Commits only when the update and the overpayment refund both
                                    // succeeded.
                                    oResult = this.CommitTransaction("RefundOverpayments");
                                }
                                else
                                {
                                    oResult += this.RollBackTransaction("RefundOverpayments");
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception becomes a hidden-severity Result wrapping it,
                                // followed by a rollback.
                                oResult = new Result(2140991, ResultSeverity.Hidden, "An error occurs during refund overpayments", ex);
                                oResult += this.RollBackTransaction("RefundOverpayments");
                            }
                    }
                }

                // Fire agency events after RefundOverpayments.
                if (oResult.IsSuccess)
                {
                    // AfterRefundOverpayments fires only after a successful commit.
                    oResult = ServerApplication.InvokeAllAgencyEvents(
                        this.GetType().ToString(), "AfterRefundOverpayments", this.UserInfo, ref eventReturnVal, new object[] { this });
                }

                return oResult;
            }        
    
            /// <summary>
        /// This method pays all fees with source budget numbers payments
        /// </summary>
        /// <param name="oAppl"></param>
        /// <param name="SourceBudgetNumbers"></param>
        /// <param name="SourceBudgetFees"></param>
        /// <returns></returns>
        public Result ApplySourceBudgetPayments(IApplicant oAppl, Hashtable SourceBudgetNumbers, ComponentList SourceBudgetFees)
        {
            // Returned unchanged as Success when there is no applicant or no budget numbers.
            Result oResult = Result.Success;

            // Does nothing unless an applicant and at least one budget number entry are given.
            if (oAppl != null && SourceBudgetNumbers != null && SourceBudgetNumbers.Count > 0)
            {
                // The applicant is reloaded only for keys above 1, so its Contact is current for
                // the payments.
                if (oAppl.ApplicantKey > 1)
                {
                    oResult = oAppl.LoadByKey();
                }

                // Hashtable enumeration order is not defined, so payments for different budget
                // numbers may be created in any order.
                IDictionaryEnumerator paymentEnumerator = SourceBudgetNumbers.GetEnumerator();
                // The loop stops at the first failure, so entries after it get no payment.
                while (paymentEnumerator.MoveNext() && (oResult.IsSuccess))
                {
                    // Each value must be a boxed decimal; any other type makes this cast throw.
                    decimal paymentValue = (decimal)paymentEnumerator.Value;
                    string paymentSourceBudgetNumber = paymentEnumerator.Key.ToString();
                    if (paymentSourceBudgetNumber != null)
                    {
                        // One FeePayment is created for each budget number entry and linked to
                        // this shared application.
                        IFeePayment oFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);
                        if (oFeePayment != null)
                        {
                            oFeePayment.Application.ApplicationKey = this.Application.ApplicationKey;
                            oFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
                            oFeePayment.PaymentAmount = paymentValue;
                            oFeePayment.SourceBudgetNumber.Code = paymentSourceBudgetNumber;
                            //set the source budget payment to paid amount. Otherwise it adds to the over payment.
                            oFeePayment.AmountConfirmed = paymentValue;
                            oFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                            oFeePayment.Contact = oAppl.Contact;
                            // Source budget payments are confirmed as they are created, unlike
                            // regular payments, which depend on template setup.
                            oFeePayment.PaymentStatus = PaymentStatus.Confirmed;
                            oFeePayment.TakenBy = this.UserInfo.Employee;
                            
                            // The payment is saved before fees are paid, so a failed save stops
                            // the loop and no fees are paid for it.
                            oResult += oFeePayment.Add();
                            // A key above 1 shows the payment was stored and can be applied.
                            if (oResult.IsSuccess && oFeePayment.PaymentKey > 1)
                            {
                                ComponentList feeComponentList = new ComponentList(this.UserInfo);
                                // Collects the fees assigned to this budget number from
                                // SourceBudgetFees into a new list.
                                oResult += this.GetSourceBudgetFees(paymentSourceBudgetNumber, SourceBudgetFees, ref feeComponentList);

                                // Nothing is paid when no fees belong to this budget number, but
                                // the confirmed payment stays added.
                                if (oResult.IsSuccess && feeComponentList != null && feeComponentList.Count > 0)
                                {
                                    ComponentList paymentsCollection = new ComponentList(this.UserInfo);
                                    if (paymentsCollection != null)
                                    {
                                        paymentsCollection.Add(oFeePayment);
                                        // Each budget number is paid in its own PayFees call, with
                                        // its own transaction and events. Example: entries A=100
                                        // and B=50 produce two payments and two PayFees calls.
                                        oResult += this.PayFees(ref feeComponentList, ref paymentsCollection);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return oResult;
        }        

        /// <summary>
        /// This method pays all fees with regular payments
        /// </summary>
        /// <param name="oAppl"></param>
        /// <param name="PaymentsList"></param>
        /// <param name="SelectedFeesList"></param>
        /// <returns></returns>
        public Result ApplyRegularPayments(IApplicant oAppl, ComponentList PaymentsList, ComponentList SelectedFeesList)
        {
            Result oResult = Result.Success;
            // Collects only the payments that were added successfully, keyed by their payment key.
            ComponentList PaymentsToApply = new ComponentList(this.UserInfo);

            // The Planning template setup supplies the cash budget number and the automatic
            // confirmation setting used for each payment.
            ITemplateSetup oTemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
            if (oTemplateSetup != null)
            {
                oTemplateSetup.PrimaryKey = CDRProductFamily.Planning;
                oResult = oTemplateSetup.LoadByKey();
            }

            // oAppl must not be null; the applicant is reloaded only for keys above 1.
            if (oResult.IsSuccess && (oAppl.ApplicantKey > 1))
            {
                oResult = oAppl.LoadByKey();
            }
            if (oResult.IsSuccess)
            {
                IFeePayment oFeePayment;
                DictionaryEntry PaymentEntry;
                // Each item must be a DictionaryEntry whose Value is an IFeePayment, or the casts
                // below throw.
                foreach (Object objPayment in PaymentsList)
                {
                    oFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);
                    PaymentEntry = (DictionaryEntry)objPayment;
                    if (oFeePayment != null)
                    {
                        // The payment from the entry replaces the component just created, so the
                        // caller's object is the one that is filled in and added.
                        oFeePayment = (IFeePayment)PaymentEntry.Value;
                        if (oFeePayment != null)
                        {
                            // A payment date left at the default is set to now; a date the caller
                            // supplied is kept.
                            if (oFeePayment.PaymentDateTime == NullDefault.DateTimeDefault)
                            {
                                oFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
                            }
                            oFeePayment.Application.ApplicationKey = this.Application.ApplicationKey;
                            // Regular payments are always booked to the template's cash budget
                            // number, whatever was set before.
                            oFeePayment.SourceBudgetNumber.Code = oTemplateSetup.CashBudgetNumber.Code;
                            oFeePayment.PaymentStatus = PaymentStatus.Received;
                            // With automatic confirmation on, the whole amount is confirmed at
                            // once; otherwise the payment stays Received.
                            if (oTemplateSetup.IsAutomaticConfirmationOn)
                            {
                                oFeePayment.AmountConfirmed = oFeePayment.PaymentAmount;
                                oFeePayment.PaymentStatus = PaymentStatus.Confirmed;
                                oFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                            }
                            oFeePayment.Contact = oAppl.Contact;
                            oFeePayment.TakenBy = this.UserInfo.Employee;
                            // The add result is kept apart so that a failed payment is left out of
                            // PaymentsToApply while its failure is still merged into oResult.
                            Result oAddResult = oFeePayment.Add();
                            oResult += oAddResult;
                            if (oAddResult.IsSuccess && oFeePayment.PaymentKey > 1)
                            {
                                PaymentsToApply.Add(oFeePayment, oFeePayment.PaymentKey.ToString());
                            }
                        }
                    }
                }
                // PayFees runs when any payment was added and fees were selected. Example: of
                // three payments one fails, oResult is failing but two are in the list, so those
                // two are still applied.
                if ((oResult.IsSuccess || PaymentsToApply.Count > 0) && (SelectedFeesList.Count > 0))
                {
                    // The PayFees result is added with +=, so an earlier add failure stays in the
                    // returned result.
                    oResult += this.PayFees(ref SelectedFeesList, ref PaymentsToApply);
                }
            }
            // Returns the combined result of the setup load, the applicant reload, each payment
            // add and PayFees.
            return oResult;
        }
    }
}
