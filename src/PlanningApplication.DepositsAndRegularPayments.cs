/*
 * Part of the planning application that handles money: it creates at-cost fees, links fees to
 * their initial deposit fees, refunds deposits, records and applies payments, and changes the
 * application status. Each method reports through a Result, and steps are combined with += so that
 * one failing step makes the combined result fail. Every database write is wrapped in a named
 * transaction: Begin, then Commit on success or RollBack on failure or exception. AddAtCostFee
 * relies on CalculateAtCostFeeValue. The two ApplyRegularPayments overloads share one path: the
 * collection form builds keyed lists and hands them to the list form.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Billing;
using Welririx.Resources;
using System.Collections.Generic;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The class PlanningApplication is used to store the application information and methods that manipulate the application information.
	/// </summary>
	public partial class PlanningApplication : PlanningApplicationBase
	{
        #region Methods

        /// <summary>
        /// Works out the unit value of an at-cost fee from its fee type. Formula types run the
        /// configured handler and Fixed types take the stored value. Any other calculation type,
        /// and a formula with no handler, returns Success with a value of 0.
        /// </summary>
        private Result CalculateAtCostFeeValue(out decimal CalculatedValue, IFeeType FeeType, FeeTypeUsedFor TypeOfUse, ComponentList AtCostFees)
        {
            Result oResult = Result.Success;

            // The out value is set before any branch, so every path, including a failed handler
            // call, gives the caller a defined number.
            CalculatedValue = 0.0m;

            if (FeeType.ValueCalculationType == CDRFeeValueCalcType.Formula)
            {
                // Only handler keys above 1 count as a configured formula. A key of 0 or 1 skips
                // the call and the value stays 0.
                if (FeeType.ValueFormula.HandlerKey > 1)
                {
                    object oValue = new object();
                    // The placeholder is the second argument passed to the handler. For any use
                    // other than Inspection or Review it stays null.
                    object oPlaceHolder = null;

                    if (TypeOfUse == FeeTypeUsedFor.Inspection) //Inspection
                    {
                        // If this application's parent is already the inspection being charged,
                        // the handler gets that object. Otherwise it gets a new, empty Inspection
                        // component created for the current user.
                        if (Parent is IInspection)
                        {
                            oPlaceHolder = Parent;
                        }
                        else
                        {
                            oPlaceHolder = ServerApplication.NewComponent("Welririx.CDR.Planning.Inspection", null, base.UserInfo);
                        }
                    }
                    else if (TypeOfUse == FeeTypeUsedFor.Review) //Review
                    {
                        // This is the same choice as for inspections. The existing review parent
                        // is used when present, or else a new Review component.
                        if (Parent is IReview)
                        {
                            oPlaceHolder = Parent;
                        }
                        else
                        {
                            oPlaceHolder = ServerApplication.NewComponent("Welririx.CDR.Planning.Review", null, base.UserInfo);
                        }
                    }

                    // The handler receives the application and the placeholder, in that order. Its
                    // Result becomes this method's result, so a failed handler call is passed back
                    // to the caller.
                    oResult = ServerApplication.InvokeSpecificEvent(FeeType.ValueFormula.HandlerKey, base.UserInfo, out oValue, new object[] { this, oPlaceHolder } );

                    // Only double and decimal results are accepted. For example, a handler
                    // returning 12.5 as a double gives 12.5m, while a handler returning the
                    // integer 12 falls to the last branch and gives 0.
                    if (oResult.IsSuccess && oValue != null)
                    {
                        if (oValue is double)
                        {
                            CalculatedValue = Convert.ToDecimal(oValue);
                        }
                        else if (oValue is decimal)
                        {
                            CalculatedValue = (decimal)oValue;
                        }
                        else
                        {
                            CalculatedValue = 0;
                        }
                    }
                }
            }
            else if (FeeType.ValueCalculationType == CDRFeeValueCalcType.Fixed)
            {
                // For a fixed fee type, the stored Value is cast to decimal and used as is, with
                // no handler call.
                CalculatedValue = (decimal)FeeType.Value;
            }
            
            return oResult;
        }

        /// <summary>
        /// Builds one computer-generated at-cost fee from a fee type key. It checks that the type
        /// matches the requested use, runs the optional add-on condition, then computes quantity,
        /// value and total. The fee is saved, in its own transaction, only when both quantity and
        /// total are non-zero.
        /// </summary>
        private Result AddAtCostFee(IPlanningApplication oPlan, int nFeeTypeKey, IFee oCurFee, IFee oDepFee, FeeTypeUsedFor TypeOfUse, ComponentList oAtCostFees)
        {
            Result oResult = Result.Success;
            // The fee is added by default. Only an add-on condition handler that returns a real
            // bool can turn this off.
            bool bAdd = true;

            IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, base.UserInfo);

            if (oFeeType != null)
            {
                oFeeType.FeeTypeKey = nFeeTypeKey;
                oResult = oFeeType.LoadByKey();

                // If the fee type fails to load, nothing is created and the load failure is
                // returned. If it loads but is meant for another use, nothing is created and the
                // result stays Success.
                if (oResult.IsSuccess && oFeeType.UsedFor == TypeOfUse)
                {
                    if (oFeeType.AddOnConditionFormula.HandlerKey > 1)
                    {
                        object oValue;
                        // The condition handler receives only the plan. If the call fails, bAdd
                        // stays true, but the failing Result stops the fee at the IsSuccess check
                        // after SetFeeTypeVersion. A null or non-bool return also leaves bAdd
                        // true.
                        oResult = ServerApplication.InvokeSpecificEvent(oFeeType.AddOnConditionFormula.HandlerKey, base.UserInfo, out oValue, new object[] { oPlan });

                        if(oResult.IsSuccess && oValue != null && oValue.GetType() == typeof(bool))
                        {
                            bAdd = (bool)oValue;
                        }
                    }

                    if (bAdd)
                    {
                        IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
            
                        //Start setting the field values
                        if(oFee != null)
                        {
                            oFee.CDRProductFamily = CDRProductFamily.Planning;
                            // A NoDataFound result from setting the fee type version is treated
                            // like a failure here, so no fee is built when no version is found for
                            // the library type.
                            oResult += oFee.SetFeeTypeVersion(oFeeType.FeeLibraryType, this);

                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                oFee.Application = oPlan.Application;
                                oFee.IsComputerGenerated = true;
                                oFee.FeeType = oFeeType.FeeTypeKey;
                                oFee.FeeCode = oFeeType.FeeCode;
                                oFee.FeeDescription = oFeeType.FeeDescription;
                                oFee.AppliedBy = base.UserInfo.Employee;
                                oFee.AppliedDateTime = ServerApplication.GetDateNow();
                                oFee.BudgetNumber = oFeeType.DestinationBudgetNumber;
                                oFee.Bill = 1;
                                oFee.IsBillLiened = false;
                                oFee.PaymentOrder = oFeeType.PaymentOrder;
                                oFee.PenaltyRun.BillGenerationRunNumber = 1;
                                oFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
                                oFee.PenaltyReverseRun.BillGenerationRunNumber = 1;
                                oFee.IsRefundable = oFeeType.IsRefundable;
                                oFee.FeeStatus = FeeStatus.Approved;
                                oFee.SourceBudgetNumber = oFeeType.SourceBudgetNumber;
                                oFee.IsWaivable = oFeeType.IsWaivable;
                                // Quantity starts at 0 and Value starts from the fee type. Both
                                // are then replaced by the quantity and value calculations below.
                                oFee.Quantity = 0;
                                oFee.Value = (decimal)oFeeType.Value;
                                oFee.InitialDepositFee = oDepFee;

                                double fQty = oFee.Quantity;
                                // The quantity is passed by reference through a local double,
                                // because the calculation works on a double while the fee keeps
                                // its own copy. The result is written back to the fee whether or
                                // not the calculation succeeded.
                                oResult += this.CalculateAtCostFeeQuantity(ref fQty, oFeeType, TypeOfUse, oAtCostFees);
                                oFee.Quantity = fQty;

                                if (oResult.IsSuccess)
                                {
                                    decimal nValue = 0;

                                    oResult += this.CalculateAtCostFeeValue(out nValue, oFeeType, TypeOfUse, oAtCostFees);
                                    // The value is stored even when the calculation failed, in
                                    // which case it is 0 or whatever the handler produced. The
                                    // total is only computed after a successful value calculation.
                                    oFee.Value = nValue;

                                    if (oResult.IsSuccess)
                                    {
                                        oResult += oFee.CalculateTotalAmount(true);
                                    }

                                    // A zero quantity or a zero total saves nothing and leaves the
                                    // result unchanged. For example, a quantity calculation that
                                    // leaves 0 skips the save whatever the value is.
                                    if (oFee.Quantity != 0 && oFee.TotalAmount != 0)
                                    {
                                        // From here on the result is the transaction's own
                                        // outcome, starting from BeginTransaction's result.
                                        oResult = this.BeginTransaction("PlanAddAtCostFee");

                                        if (oResult.IsSuccess)
                                        {
                                            try
                                            {
                                                oResult += oFee.Add();

                                                // The application's last-activity stamp is only
                                                // refreshed for a plan whose key is above 1.
                                                if (oResult.IsSuccess && oPlan.PlanningApplicationKey > 1)
                                                {
                                                    oResult += oPlan.UpdateLastActivityForApplication();
                                                }

                                                if (oResult.IsSuccess)
                                                {
                                                    // The commit runs only if both the fee insert and
                                                    // the activity update succeeded. Otherwise the fee
                                                    // insert is rolled back.
                                                    oResult += this.CommitTransaction("PlanAddAtCostFee");
                                                }
                                                else
                                                {
                                                    oResult += this.RollBackTransaction("PlanAddAtCostFee");
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                oResult += this.RollBackTransaction("PlanAddAtCostFee");
                                                // After the rollback, an exception is turned into an
                                                // error Result that carries the exception. The
                                                // caller sees a failure instead of a thrown
                                                // exception.
                                                oResult += new Result(2140996L, ResultSeverity.Error, "An error occurs when creating fee for this application", e);
                                            }
                                        }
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
        /// For each initial deposit fee, this scans all of the application's fees. A fee is linked
        /// when it is not itself a deposit and its fee type names that deposit's fee type as its
        /// initial deposit library type. It is linked by setting its InitialDepositFee key and
        /// updating it, each fee in its own transaction.
        /// </summary>
        private Result LinkFeesToDepositAccount()
        {
            Result oResult = Result.Success;
            IFeeCollection oDepAccounts = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, base.UserInfo);

            if (oDepAccounts != null)
            {
                // The collection created just above is replaced by the one filled by
                // GetInitialDepositFees. The null and count checks below use that returned
                // collection.
                oResult = GetInitialDepositFees(out oDepAccounts, false, false);

                if (oResult.IsSuccess && oDepAccounts != null && ((ICollection)oDepAccounts).Count > 0)
                {
                    foreach (IFee oDepFee in oDepAccounts)
                    {
                        ((IPager)Application.Fees).AutoPage = false;

                        foreach (IFee oFee in Application.Fees)
                        {
                            //Start linking the fees by setting the FeeTypeKeys
                            IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, base.UserInfo);

                            if (oFeeType != null)
                            {
                                oFeeType.FeeTypeKey = oFee.FeeType;
                                // Each fee type load overwrites oResult. A failed load only skips
                                // that fee; a failed link returns at once below.
                                oResult = oFeeType.LoadByKey();

                                // Matching compares fee type keys, not fee keys. If two deposit
                                // fees share the same fee type, a matching fee is updated twice
                                // and ends up linked to the later deposit in the collection.
                                if (oResult.IsSuccess
                                    && !(oFeeType.FeeClass == ApplicationFeeType.Deposit)
                                    && oFeeType.InitialDepositFeeLibraryType.FeeTypeKey == oDepFee.FeeTypeVersion.FeeType.FeeTypeKey)
                                {
                                    // The fee is reloaded from storage before its deposit link is
                                    // set and saved.
                                    oResult = oFee.LoadByKey();

                                    if (oResult.IsSuccess)
                                    {
                                        // Each link uses its own short transaction on the fee, so
                                        // links saved before a later failure stay committed.
                                        oResult = oFee.BeginTransaction("LinkDepositFees");

                                        if (oResult.IsSuccess)
                                        {
                                            try
                                            {
                                                oFee.InitialDepositFee.ApplicationFeeKey = oDepFee.ApplicationFeeKey;
                                                oResult = oFee.Update(); //Update fee Object

                                                if (oResult.IsSuccess)
                                                {
                                                    oResult = oFee.CommitTransaction("LinkDepositFees");
                                                }
                                                else
                                                {
                                                    oResult += oFee.RollBackTransaction("LinkDepositFees");
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                oResult = new Result(2140991L, ResultSeverity.Error, "Fee related error", e);
                                                oResult += oFee.RollBackTransaction("LinkDepositFees");
                                            }
                                        }

                                        // A failed link ends both loops, so no later deposit fee
                                        // overwrites the failure.
                                        if (!oResult.IsSuccess)
                                            return oResult;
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
        /// Refunds the selected deposits inside one "RefundDeposit" transaction. It reloads this
        /// planning application, stamps its last activity time and saves it, then hands the refund
        /// to the underlying Application. Any failure or exception rolls back the whole
        /// transaction, including the activity update.
        /// </summary>
        public Result RefundDeposits(ArrayList SelectedDeposits, ref ArrayList oRefund, IApplicant objApplicant, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
        {
            Result oResult = Result.Success;

            if (oResult.IsSuccess)
            {
                oResult = this.BeginTransaction("RefundDeposit");

                if (oResult.IsSuccess)
                {
                    try
                    {
                        // The reload, the update and the refund all run inside the same
                        // transaction, so they commit or roll back together.
                        oResult = LoadByKey();
                        if (oResult.IsSuccess)
                        {
                            this.LastActivityDateTime = ServerApplication.GetDateNow();
                            oResult = UpdateInternal();
                        }

                        if (oResult.IsSuccess)
                        {
                            // The application and the applicant are cast to their concrete types.
                            // An applicant of any other type throws InvalidCastException, which
                            // the catch below turns into a fee-related error after a rollback.
                            // oRefund is passed through by reference for the Application to fill.
                            oResult = ((Application)this.Application).RefundDeposits(SelectedDeposits, ref oRefund, (Applicant)objApplicant, objFeeTrans, objApproval);
                        }

                        if (oResult.IsSuccess)
                        {
                            oResult += this.CommitTransaction("RefundDeposit");
                        }
                        else
                        {
                            oResult += this.RollBackTransaction("RefundDeposit");
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception replaces the result with ERR_FEE_RELATED before the
                        // rollback, so the caller gets that code and not a thrown exception.
                        oResult = new Result(CDRMessages.ERR_FEE_RELATED, ResultSeverity.Error, "Fee related error", e);
                        oResult += this.RollBackTransaction("RefundDeposit");
                    }
                }
            }

            return oResult;
        }


        /// <summary>
        /// Converts the payment and fee collections into ComponentLists keyed by the string form of
        /// PaymentKey and ApplicationFeeKey, then runs the list-based overload.
        /// </summary>
        public Result ApplyRegularPayments(IApplicant oAppl, IFeePaymentCollection oPayments, IFeeCollection oSelectedFees, ISupervisorApproval oApproval)
        {
            ComponentList oPaymentList = new ComponentList(base.UserInfo);

            foreach (IFeePayment oPay in oPayments)
            {
                oPaymentList.Add(oPay, oPay.PaymentKey.ToString());
            }

            ComponentList oSelFeeList = new ComponentList(base.UserInfo);

            foreach (IFee oFee in oSelectedFees)
            {
                oSelFeeList.Add(oFee, oFee.ApplicationFeeKey.ToString());
            }

            return this.ApplyRegularPayments(oAppl, oPaymentList, oSelFeeList, oApproval);
        }
        /// <summary>
        /// Applies payments to selected fees. It loads the Planning template setup and reloads the
        /// applicant when its key is above 1. Licensed sites then delegate to billing, while others
        /// record each payment here and then pay the fees. ProcessNextState runs only if everything
        /// succeeded.
        /// </summary>
        public Result ApplyRegularPayments(IApplicant oAppl, ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval)
        {
            Result oResult = Result.Success;
            ComponentList PaymentsAppliedList = new ComponentList(base.UserInfo);
            ITemplateSetup oSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, base.UserInfo);

            if (oSetup != null)
            {
                // The setup is keyed by product family. The regular path below reads its cash
                // budget number and its automatic-confirmation flag.
                oSetup.PrimaryKey = CDRProductFamily.Planning;
                oResult = oSetup.LoadByKey();
            }

            if (oResult.IsSuccess && oAppl.ApplicantKey > 1)
            {
                oResult = oAppl.LoadByKey();
            }

            if (oResult.IsSuccess)
            {
                // The "CDR Billing" server license chooses between the two paths. With it, billing
                // applies the payments. Without it, each FeePayment is recorded and confirmed
                // here.
                if (base.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    // Billing does the applying. The loop that follows only records supervisor
                    // approvals for escrow payments that qualify.
                    oResult += this.Application.ApplyRegularPaymentsBilling(PaymentsList, SelectedFeesList, oAppl.Contact);

                    if (oResult.IsSuccess)
                    {
                        CDRConfig _cdrConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");

                        if (_cdrConfig != null)
                        {
                            _cdrConfig.PayWithEscrowRequiresApproval(this.Application.CDRProductFamily);
                        }

                        // Each list item is a DictionaryEntry whose Value is the payment, as built
                        // by the collection overload. Items of any other type fail the cast.
                        foreach (object oItem in PaymentsList)
                        {
                            IPayment oPayment = (IPayment)ServerApplication.NewComponent("Welririx.Billing.Payment", null, base.UserInfo);
                            DictionaryEntry PaymentDictEntry = (DictionaryEntry)oItem;


                            if (oPayment != null)
                            {
                                oPayment = (IPayment)PaymentDictEntry.Value;
                                if (oPayment != null)
                                {
                                    // An approval is added only when all of these hold: the method
                                    // reads "ESCROW" in any letter case, a supervisor with a key
                                    // above 1 is given, the escrow balance is below its minimum
                                    // (for example, 40 against a minimum of 100), and the CDR
                                    // config requires approval. The same approval object is reused
                                    // and added for each payment that qualifies.
                                    if (oPayment.Method.ToUpper().Equals("ESCROW")
                                        && oApproval != null
                                        && oApproval.Supervisor.UserKey > 1
                                        && oPayment.EscrowAccount.AccountBalance < oPayment.EscrowAccount.MinimumAccountBalanceValue
                                        && _cdrConfig != null
                                        && _cdrConfig.PayWithEscrowRequiresApproval(this.Application.CDRProductFamily)
                                        )
                                    {
                                        oApproval.PlanningApplication.PlanningApplicationKey = PlanningApplicationKey;
                                        oApproval.ApprovalType = SupervisorOverType.NegativeCashBalance;
                                        oApproval.BillingPayment.PaymentKey = oPayment.PaymentKey;
                                        oResult += oApproval.Add();
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    foreach (Object oItem in PaymentsList)
                    {
                        #region regular payment
                        // The escrow transaction number is reset for each payment. It stays 0 for
                        // payments that are not escrow.
                        int nTransactionNumber = 0;

                        IFeePayment oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo);
                        DictionaryEntry PaymentDictEntry = (DictionaryEntry)oItem;

                        if (oPayment != null)
                        {
                            oPayment = (IFeePayment)PaymentDictEntry.Value;
                            if (oPayment != null)
                            {
                                // A payment still carrying the default date is stamped with the
                                // current time. That time is also copied onto its escrow
                                // transaction below.
                                if (oPayment.PaymentDateTime == NullDefault.DateTimeDefault)
                                    oPayment.PaymentDateTime = ServerApplication.GetDateNow();

                                oPayment.Application.ApplicationKey = this.Application.ApplicationKey;

                                if (oPayment.PaymentMethod != ApplicationPaymentMethod.Escrow)
                                {
                                    // Payments that are not escrow draw on the setup's cash
                                    // budget. Escrow payments keep their own source budget.
                                    oPayment.SourceBudgetNumber.Code = oSetup.CashBudgetNumber.Code;
                                }

                                oPayment.PaymentStatus = PaymentStatus.Recorded;

                                // The payment is confirmed at once for the full amount when
                                // automatic confirmation is on, or when it is an escrow payment.
                                // Otherwise it stays Recorded with no confirmed amount set here.
                                if (oSetup.IsAutomaticConfirmationOn || oPayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
                                {
                                    oPayment.AmountConfirmed = oPayment.PaymentAmount;
                                    oPayment.PaymentStatus = PaymentStatus.Confirmed;
                                    oPayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                                }

                                // The result carries over between loop iterations. After one
                                // payment fails, later payments in the list get neither an escrow
                                // transaction nor an insert.
                                if (oResult.IsSuccess && oPayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
                                {
                                    IEscrowTransaction escrowTrx = (IEscrowTransaction)ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, base.UserInfo);
                                    if (escrowTrx != null)
                                    {
                                        escrowTrx.TransactionAmount = oPayment.PaymentAmount;
                                        escrowTrx.TransactionBy = oPayment.TakenBy;
                                        escrowTrx.TransactionType = EscrowTransactionType.Payment;
                                        escrowTrx.TransactionDateTime = oPayment.PaymentDateTime;
                                        escrowTrx.Comments = oPayment.Comments;
                                        escrowTrx.EscrowAccount = oPayment.EscrowAccount;

                                        // The escrow transaction is posted before the payment so
                                        // its number can be stored on the payment. A failed post
                                        // replaces the result and stops this payment from being
                                        // added.
                                        oResult = escrowTrx.AddTransaction();
                                        if (oResult.IsSuccess)
                                            nTransactionNumber = escrowTrx.TransactionNumber;

                                    }
                                }

                                if (oResult.IsSuccess)
                                {
                                    oPayment.Contact = oAppl.Contact;
                                    // TakenBy is overwritten with the current employee only after
                                    // the escrow transaction has already copied the value the
                                    // caller supplied.
                                    oPayment.TakenBy = this.UserInfo.Employee;
                                    oPayment.EscrowTransaction.TransactionNumber = nTransactionNumber;
                                    oResult += oPayment.Add();
                                }

                                // Only payments that were saved with a key above 1 join the
                                // applied list, which is what PayFees works from.
                                if (oResult.IsSuccess && oPayment.PaymentKey > 1)
                                {
                                    PaymentsAppliedList.Add(oPayment, oPayment.PaymentKey.ToString());

                                    // Validate Enough Balance
                                    CDRConfig _cdrConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                                    // This uses the same approval conditions as the billing path.
                                    // Here the approval is tied to the fee payment and does not
                                    // set the planning application key.
                                    if (oPayment.PaymentMethod == ApplicationPaymentMethod.Escrow
                                        && oApproval != null
                                        && oApproval.Supervisor.UserKey > 1
                                        && oPayment.EscrowAccount.AccountBalance < oPayment.EscrowAccount.MinimumAccountBalanceValue
                                        && _cdrConfig != null
                                        && _cdrConfig.PayWithEscrowRequiresApproval(this.Application.CDRProductFamily)
                                        )
                                    {
                                        oApproval.ApprovalType = SupervisorOverType.NegativeCashBalance;
                                        oApproval.FeePayment.PaymentKey = oPayment.PaymentKey;
                                        oResult += oApproval.Add();
                                    }
                                }
                            }
                        }

                        #endregion regular payment
                    }

                    // Fees are paid when at least one payment was applied, even if a later payment
                    // failed, as long as fees were selected. For example, if the third of three
                    // payments fails, the first two are still used and the failure stays in the
                    // result.
                    if ((oResult.IsSuccess || PaymentsAppliedList.Count > 0) && SelectedFeesList.Count > 0)
                    {
                        oResult += this.PayFees(ref SelectedFeesList, ref PaymentsAppliedList);
                    }

                }

                if (oResult.IsSuccess)
                {
                    // Moving to the next process state happens only when every step above
                    // succeeded.
                    oResult += ProcessNextState();
                }
            }
            return oResult;
        }

        /// <summary>
        /// Sets the application status and writes a status log entry in one
        /// "UpdateApplicationStatus" transaction, so the status and its log entry are saved or
        /// rolled back together. The caller's log object has its application key, status, process
        /// state, user and time filled in here.
        /// </summary>
        public Result UpdateApplicationStatus(IStatusCode ApplStatus, IStatusLog objStatusLog)
        {
            Result oResult = Result.Success;

            oResult = this.BeginTransaction("UpdateApplicationStatus");

            if (oResult.IsSuccess)
            {
                try
                {
                    this.PlanApplicationStatus = ApplStatus;
                    oResult = base.UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        objStatusLog.PlanningApplication.PlanningApplicationKey = this.PlanningApplicationKey;
                        // The entry is marked as not computer generated, unlike the fees that
                        // AddAtCostFee creates.
                        objStatusLog.IsComputerGenerated = false;
                        objStatusLog.PlanApplicationStatus = this.PlanApplicationStatus;
                        objStatusLog.ProcessState = this.ProcessState;
                        objStatusLog.StatusBy = base.UserInfo.Employee;
                        objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                        oResult = objStatusLog.Add();
                    }

                    if (oResult.IsSuccess)
                    {
                        // A successful commit replaces the result, so the caller sees the commit's
                        // outcome.
                        oResult = this.CommitTransaction("UpdateApplicationStatus");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("UpdateApplicationStatus");
                    }
                }
                catch (Exception e)
                {
                    // An exception adds error code 2140998 carrying the exception, followed by a
                    // rollback.
                    oResult += new Result(2140998L, ResultSeverity.Error, e);
                    oResult += this.RollBackTransaction("UpdateApplicationStatus");
                }
            }

            return oResult;
        }

        #endregion Methods
    }
}
