/*
 * Works out, updates and pays the at-cost fees that hang off each deposit fee of a planning
 * application. Deposit fees are found by SQL, ordered by fee key, and handled one at a time. For
 * each deposit, GetAtCostFees picks the related at-cost fees. Quantities come from inspection
 * hours, review time or a custom formula, less what existing fees of the same type already hold.
 * Payment either draws on the deposit balance as a confirmed payment or, with the "CDR Billing"
 * server licence, goes through the billing post. Result values are combined with += in some places
 * and overwritten with = in others, so a later step can replace an earlier outcome.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Represents the Planning application object within the Welririx Environment
    /// </summary>
    public partial class PlanningApplication
        : global::Welririx.CDR.Planning.PlanningApplicationBase, IPlanningApplication
    {
#region The Business Methods

        /// <summary>
        /// Pays at-cost fees for one deposit fee. With payTime true, only fee types marked
        /// AutoPayFee are picked up. Without the billing licence, the payment is the smaller of the
        /// deposit balance and the unpaid at-cost total. For example, a balance of 500 against 320
        /// unpaid pays 320, and a balance of 200 pays 200. With the licence, the fee list goes to
        /// the billing post instead.
        /// </summary>
        protected Result PayAtCostFees(Welririx.CDR.IFee oDepFee)
        {
            Result functionReturn = Result.Success;
            //get at cost fees
            ComponentList AtCostFees = new ComponentList(UserInfo);
            ComponentList AtCostPayments = new ComponentList(UserInfo);

            // The template setup is loaded for the Planning family, and its CashBudgetNumber later
            // becomes the payment's source budget.
            ITemplateSetup Setup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, UserInfo);
            IApplicant Appl = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Planning.Applicant", null, UserInfo);

            if (functionReturn.IsSuccess && AtCostFees != null && AtCostPayments != null)
            {
                #region get payment
                if (Setup != null)
                {
                    // The setup load result is assigned, not added, so it replaces the Success set
                    // before.
                    Setup.PrimaryKey = CDRProductFamily.Planning; 
                    functionReturn = Setup.LoadByKey();
                }
                // Only at-cost fees that belong to this deposit, are not hidden and, because
                // payTime is true, are auto-pay.
                functionReturn += GetAtCostFees(ref AtCostFees, oDepFee, true);
          
                // Without this licence the deposit balance is turned into a payment here; with it,
                // the whole list is handed to PostAtCostFeePaymentsBilling.
                if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    if (functionReturn.IsSuccess && Appl != null)
                    {
                        // Copies the contact of the payment that paid the deposit onto the
                        // applicant, so the new payment is credited to that same contact.
                        functionReturn = FindApplicant(ref Appl, oDepFee);
                    }
                    if (functionReturn.IsSuccess)
                    {
                        decimal dAmount = 0.0M;
                        decimal dTotalUnpaidAmount = 0.0M;
                        decimal dPayment = 0.0M;
                        // dAmount receives the remaining deposit balance for this deposit fee.
                        functionReturn = Application.GetDepositBalance(ref dAmount, oDepFee , CDRProductFamily.Planning);  

                        // A deposit balance of zero or less creates no payment.
                        if (functionReturn.IsSuccess && dAmount > 0.0M)
                        {
                            dPayment = dAmount;
                            functionReturn = GetUnpaidAtCostFeesTotal(out dTotalUnpaidAmount, oDepFee, true);
                            if (functionReturn.IsSuccess && dTotalUnpaidAmount > 0.0M)
                            {
                                // When the balance covers everything unpaid, the payment is capped
                                // at the unpaid total; otherwise it is the whole balance.
                                if (dAmount >= dTotalUnpaidAmount)
                                {
                                    dPayment = dTotalUnpaidAmount;
                                }

                                // The payment is created already confirmed, with the confirmed
                                // amount equal to the payment amount and the deposit as its
                                // method.
                                IFeePayment Payment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                                if (Payment != null)
                                {
                                    Payment.PaymentAmount = dPayment;
                                    Payment.PaymentMethod = ApplicationPaymentMethod.Deposit;
                                    Payment.Application.ApplicationKey = Application.ApplicationKey;
                                    Payment.PaymentDateTime = ServerApplication.GetDateNow();
                                    Payment.SourceBudgetNumber.Code = Setup.CashBudgetNumber.Code;
                                    Payment.AmountConfirmed = Payment.PaymentAmount;
                                    Payment.PaymentStatus = PaymentStatus.Confirmed;
                                    Payment.ConfirmationDateTime = ServerApplication.GetDateNow();
                                    Payment.Contact = Appl.Contact;
                                    Payment.TakenBy = UserInfo.Employee;
                                    functionReturn += Payment.Add();
                                    // Only a payment whose key is greater than 1 after Add is put
                                    // into the list passed to the posting step, keyed by its key
                                    // as text.
                                    if (functionReturn.IsSuccess && Payment.PaymentKey > 1)
                                        AtCostPayments.Add(Payment, Payment.PaymentKey.ToString());
                                }

                                if (functionReturn.IsSuccess && AtCostFees.Count > 0 && functionReturn.IsSuccess)
                                {
                                    // The full deposit balance dAmount is passed here, not the
                                    // possibly capped dPayment.
                                    functionReturn = Application.PostAtCostFeePayments(ref AtCostFees, ref AtCostPayments, dAmount, CDRProductFamily.Planning, this);

                                }
                            }
                        }
                    }
                }
                else
                {
                    // Billing path: no payment object is created here, and the fees are posted
                    // against the deposit fee directly.
                    functionReturn += Application.PostAtCostFeePaymentsBilling(ref AtCostFees,oDepFee);
                }
                #endregion get payment
            }

            return functionReturn;
        }

        /// <summary>
        /// Scans every fee transaction of the application for the given deposit fee and loads its
        /// associated payment. If several match, the last one's contact and load result win. If
        /// none match, the result stays Success and the contact is left as it was.
        /// </summary>
        private Result FindApplicant(ref IApplicant oAppl, Welririx.CDR.IFee oInitDepFee)
        {
            Result functionReturn = Result.Success;

            foreach (Welririx.CDR.IFeeTransaction FeeTransaction in Application.FeeTransactions)
            {

                // Matching is by ApplicationFeeKey only.
                if (FeeTransaction.Fee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey)
                {
                    functionReturn = FeeTransaction.AssociatedPayment.Load();

                    if (functionReturn.IsSuccess)
                    {
                        oAppl.Contact = FeeTransaction.AssociatedPayment.Contact;
                    }
                }
            }
            return functionReturn;
        }

        /// <summary>
        /// Loads this application's deposit-class fees. With payTime set, it keeps only those whose
        /// fee type's pay milestone is the current process state. With excludeZero set, it drops
        /// those with a zero TotalDepositAmount. Each kept fee gets its fee type's account prefix.
        /// The first failed load stops the loop, and the fees gathered so far are still returned.
        /// </summary>
        private Result GetInitialDepositFees(out Welririx.CDR.IFeeCollection finalInitDeposits, bool payTime, bool excludeZero)
        {
            Result functionReturn = Result.Success;
            Welririx.CDR.IFeeCollection tmpInitDeposits = (Welririx.CDR.IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);

            // Joins each application fee through the planning fee type to its base fee type, so
            // the deposit class can be tested on the base type.
            string sqlstrInitFees = @"select Fee.APFeeKey FeeKey from CDR.AP AP 
                            inner join CDR.APFee Fee 
                            on AP.APKEY = Fee.APKEY 
                            inner join CDR_Planning.PlanFeeType PlanFeeType
                            on Fee.APFeeTypeKey = PlanFeeType.APPlanFeeTypeKey
                            inner join CDR.FeeType FeeType
                            on FeeType.FeeTypeKey = PlanFeeType.FeeTypeKey
                            where FeeType.FeeClass = @FEECLASS
                            and AP.APKEY = @APKEY";

            IDataReader InitDepFeeReader;
            functionReturn += DataServices.ExecSQL(UserInfo.GetProvider(), sqlstrInitFees, new DBParameterCollection
                                        {
                                        new DBParameter("@APKEY", Application.ApplicationKey, DbType.Int32),
                                        new DBParameter("@FEECLASS", (int)global::Welririx.CDR.ApplicationFeeType.Deposit, DbType.Int32),
                                        }, out InitDepFeeReader);

            if (functionReturn.IsSuccess)
            {
                List<int> initDepositFeeKeys = new List<int>();
                // All keys are read first and the reader is closed in finally, so it does not stay
                // open while each fee is loaded and even if reading throws.
                try
                {
                    while (InitDepFeeReader.Read())
                    {
                        initDepositFeeKeys.Add(Converter.ConvertToInt32(InitDepFeeReader.GetValue(0)));
                    }
                }
                finally
                {
                    InitDepFeeReader.Close();
                }
                // If ExecSQL failed, this block is skipped and an empty collection is returned
                // with the failed result.
                foreach (int keyInit in initDepositFeeKeys)
                {
                    IFee tmpInitDeposit = ServerApplication.NewComponent<IFee>();
                    tmpInitDeposit.ApplicationFeeKey = keyInit;
                    functionReturn = tmpInitDeposit.Load();
                    if (functionReturn.IsSuccess)
                    {
                        IFeeType tmpFeeType = ServerApplication.NewComponent<IFeeType>();
                        tmpFeeType.FeeTypeKey = tmpInitDeposit.FeeType;
                        functionReturn = tmpFeeType.LoadByKey();
                        if (functionReturn.IsSuccess)
                        {
                            bool bAdd = true;
                            // The milestone filter compares the fee type's pay milestone to this
                            // application's current ProcessState key.
                            if (payTime && (tmpFeeType.PayFeeMilestone.ProcessStateKey != ProcessState.ProcessStateKey))
                            {
                                bAdd = false;
                            }
                            // The zero check is an exact comparison against 0, so any nonzero
                            // deposit amount is kept.
                            if (excludeZero && tmpInitDeposit.TotalDepositAmount == 0)
                            {
                                bAdd = false;
                            }
                            if (bAdd)
                            {
                                // Only kept fees receive the prefix; dropped fees are never added
                                // and are discarded.
                                tmpInitDeposit.DepositAccountPrefix = tmpFeeType.AccountPrefix;
                                tmpInitDeposits.Add(tmpInitDeposit);
                            }
                        }
                    }

                    // A failure in either the fee load or the fee type load ends the loop here.
                    if (functionReturn.HasFailed)
                    {
                        break;
                    }
                }
            }

            // The out value is the new collection, replacing whatever object the caller passed in.
            finalInitDeposits = tmpInitDeposits;
            return functionReturn;
        }


        /// <summary>
        /// Orders the deposit fees by ascending ApplicationFeeKey so that callers process deposits
        /// in key order. It always returns Success.
        /// </summary>
        private Result SortInitialDepositFees(Welririx.CDR.IFeeCollection oDeposits, out SortedList SortedDeposits)
        {
            Result functionReturn = Result.Success;
            IEnumerator _enum = oDeposits.GetEnumerator();
            SortedList _list = new SortedList(oDeposits.Count);

            while (_enum.MoveNext())
            {
                int iKey = ((Welririx.CDR.IFee)_enum.Current).ApplicationFeeKey;
                // SortedList.Add throws ArgumentException if two fees share the same key.
                _list.Add(iKey, _enum.Current);
            }

            SortedDeposits = _list;

            return functionReturn;
        }


        /// <summary>
        /// Fills oAtCostFees, keyed by fee key as text, with fresh loads of the deposit's related
        /// fees. A fee is kept when its type is of class AtCostFees, its initial deposit is this
        /// deposit and it is not hidden. When bPayTime is true, only fee types with AutoPayFee set
        /// are kept.
        /// </summary>
        private Result GetAtCostFees(ref ComponentList oAtCostFees, Welririx.CDR.IFee oInitDepFee, bool bPayTime)
        {
            Result functionReturn = Result.Success;

            foreach (Welririx.CDR.IFee Fee in oInitDepFee.DepositRelatedFees)
            {
                Welririx.CDR.Planning.IFeeType oFeeType = (Welririx.CDR.Planning.IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, UserInfo);
                if (oFeeType != null)
                {
                    oFeeType.FeeTypeKey = Fee.FeeType;
                    functionReturn = oFeeType.LoadByKey();
                    // DepositRelatedFees may hold fees of other classes or tied to another
                    // deposit, so both the class and the initial deposit key are checked.
                    if (functionReturn.IsSuccess && oFeeType.FeeClass == global::Welririx.CDR.ApplicationFeeType.AtCostFees && 
                        Fee.InitialDepositFee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey && !Fee.IsHiddenInApplication)
                    {
                        Welririx.CDR.IFee oFee = (Welririx.CDR.IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                        if (oFee != null)
                        {
                            oFee.ApplicationFeeKey = Fee.ApplicationFeeKey;
                            // A separate fee object is loaded by key, so the list holds freshly
                            // read copies rather than the related-fee items.
                            functionReturn = oFee.LoadByKey();
                            if (functionReturn.IsSuccess)
                            {
                                if (bPayTime)
                                {
                                    if (oFeeType.AutoPayFee)
                                        oAtCostFees.Add(oFee, oFee.ApplicationFeeKey.ToString());
                                }
                                else
                                    oAtCostFees.Add(oFee, oFee.ApplicationFeeKey.ToString());
                            }
                        }
                    }
                }
            }

            return functionReturn;
        }

        /// <summary>
        /// Sums the hours of the application's inspections or reviews whose type is linked to this
        /// fee type. It then subtracts the quantity already held by at-cost fees of the same type.
        /// For example, matching inspections of 2 and 3 hours with existing fees totalling 4 give
        /// 1. The result can be negative, and it is 0 minus the existing quantity when the fee
        /// type's use does not match TypeOfUse.
        /// </summary>
        private Result GetAtCostFeeQuantity(out double dQty, IFeeType oFeeType, Welririx.CDR.FeeTypeUsedFor TypeOfUse, Welririx.Core.Business.ComponentList oAtCostFees)
        {
            Result functionReturn = Result.Success;
            dQty = 0;

            // The fee type's UsedFor must equal both the category being summed and the requested
            // TypeOfUse.
            if (oFeeType.UsedFor == Welririx.CDR.FeeTypeUsedFor.Inspection && oFeeType.UsedFor == TypeOfUse)
            {
                //calculate the hours
                Inspections.AutoPage = false;
                foreach (IInspection oInspection in Inspections)
                {
                    oFeeType.InspectionTypes.AutoPage = false;
                    // The break stops at the first matching link, so each inspection's hours are
                    // counted at most once even if several links match its type.
                    foreach (IFeeInspectionTypeLink link in oFeeType.InspectionTypes)
                    {
                        if (oInspection.InspectionType.Code.CompareTo(link.InspectionType.Code) == 0
                            && link.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
                        {
                            dQty += oInspection.InspectionHours;
                            break;
                        }
                    }
                }
            }
            else if (oFeeType.UsedFor == Welririx.CDR.FeeTypeUsedFor.Review && oFeeType.UsedFor == TypeOfUse)
            {
                Reviews.AutoPage = false;
                foreach (IReview oReview in Reviews)
                {
                    oFeeType.ReviewTypes.AutoPage = false;
                    foreach (IFeeReviewTypeLink link in oFeeType.ReviewTypes)
                    {
                        if (oReview.ReviewType.Code.CompareTo(link.ReviewType.Code) == 0
                            && link.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
                        {
                            dQty += oReview.ActualTime;
                            break;
                        }
                    }
                }
            }
            //deduct the hours there're existing fees applicable for 
            double dCurQty;
            functionReturn += GetCurrentAtCostQuantityForAFeeType(out dCurQty, oFeeType, oAtCostFees);
            // Existing quantities are subtracted so the caller gets only the change still needed.
            dQty -= dCurQty;

            return functionReturn;
        }


        /// <summary>
        /// Reloads every fee in the list and totals the Quantity of those whose fee type key equals
        /// the given type. The returned result is that of the last load.
        /// </summary>
        private Result GetCurrentAtCostQuantityForAFeeType(out double dCurQty, IFeeType oFeeType, Welririx.Core.Business.ComponentList oAtCostFees)
        {
            Result functionReturn = Result.Success;
            dCurQty = 0;
            foreach (Object oCurFee in oAtCostFees)
            {
                Welririx.CDR.IFee oFee = (Welririx.CDR.IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);

                if (oFee != null)
                {
                    // Enumerating a ComponentList yields DictionaryEntry items whose Value is the
                    // fee object stored by Add.
                    System.Collections.DictionaryEntry de = (System.Collections.DictionaryEntry)oCurFee;
                    oFee = (Welririx.CDR.IFee)de.Value;
                    // The load runs on the stored fee object itself, so the list entries are
                    // refreshed as a side effect.
                    functionReturn = oFee.LoadByKey();
                    if (functionReturn.IsSuccess && oFeeType.FeeTypeKey == oFee.FeeType)
                    {
                        dCurQty += oFee.Quantity;
                    }
                }
            }
            return functionReturn;
        }

        /// <summary>
        /// Update ALL At cost fees
        /// </summary>
        public Result UpdateAllAtCostFees(Welririx.CDR.FeeTypeUsedFor TypeOfUse)
        {
            // Runs UpdateAtCostFees for every deposit fee of the application in ascending key
            // order, all in one transaction. A failure or exception rolls it back, and the next
            // state is processed only after a successful commit.
            Result functionReturn = Result.Success;

            Welririx.CDR.IFeeCollection InitFees = (Welririx.CDR.IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
            if (InitFees != null)
            {
                InitFees.AutoPage = false;
                // The collection created above is replaced by the out parameter, and no milestone
                // or zero-amount filter is applied here.
                functionReturn = GetInitialDepositFees(out InitFees, false, false);
                if (functionReturn.IsSuccess && InitFees != null && InitFees.Count > 0)
                {
                    SortedList SortedFees = new SortedList(InitFees.Count);

                    if (SortedFees != null)
                    {
                        functionReturn = SortInitialDepositFees(InitFees, out SortedFees);
                    }
                    if (functionReturn.IsSuccess && SortedFees != null && SortedFees.Count > 0)
                    {
                        functionReturn = BeginTransaction("UpdateAllAtCostFees");
                        if (functionReturn.IsSuccess)
                        {
                            try
                            {
                                // After the first failure the loop keeps running but skips the
                                // remaining deposits, because of the IsSuccess guard.
                                for (int i = 0; i < SortedFees.Count; i++)
                                {
                                    Welririx.CDR.IFee oDepFee = (Welririx.CDR.IFee)SortedFees.GetByIndex(i);

                                    if (functionReturn.IsSuccess && oDepFee != null)
                                    {
                                        functionReturn = UpdateAtCostFees(oDepFee, TypeOfUse);
                                    }
                                }


                                if (functionReturn.IsSuccess)
                                {
                                    // ProcessNextState runs only after a successful commit, and
                                    // its result is added to the commit result.
                                    functionReturn = CommitTransaction("UpdateAllAtCostFees");

                                    if (functionReturn.IsSuccess)
                                    {
                                        functionReturn += ProcessNextState();
                                    }
                                }
                                else
                                {
                                    functionReturn += RollBackTransaction("UpdateAllAtCostFees");
                                }
                            }
                            catch (Exception e)
                            {
                                // An exception rolls back and adds a Severe result that wraps the
                                // exception, so the method returns a result instead of throwing.
                                functionReturn += RollBackTransaction("UpdateAllAtCostFees");
                                functionReturn += new Result(2140991, ResultSeverity.Severe, "An error occurs when updating at cost fees for this application", e);
                            }

                        }
                    }
                }
            }
            return functionReturn;
        }



        /// <summary>
        /// Checks each deposit's minimum balance in key order and stops at the first deposit that
        /// fails. For that deposit it moves the application to the additional-deposit milestone of
        /// the deposit's fee type, with a status log comment. It does not change state if the
        /// milestone key is not greater than 1 or equals the current state.
        /// </summary>
        private Result CheckBalanceForAllDeposits()
        {
            Result functionReturn = Result.Success;
            bool bMinimumBalance = true;

            Welririx.CDR.IFeeCollection InitFees = (Welririx.CDR.IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
            if (InitFees != null)
            {
                functionReturn = GetInitialDepositFees(out InitFees, false, false);
                if (functionReturn.IsSuccess && InitFees != null && InitFees.Count > 0)
                {
                    SortedList SortedFees = new SortedList(InitFees.Count);

                    if (SortedFees != null)
                    {
                        functionReturn = SortInitialDepositFees(InitFees, out SortedFees);
                    }
                    if (functionReturn.IsSuccess && SortedFees != null && SortedFees.Count > 0)
                    {
                        for (int i = 0; i < SortedFees.Count; i++)
                        {
                            Welririx.CDR.IFee oDepFee = (Welririx.CDR.IFee)SortedFees.GetByIndex(i);

                            if (functionReturn.IsSuccess && oDepFee != null)
                            {
                                // Once one deposit fails, bMinimumBalance stays false and later
                                // deposits are not checked.
                                if (bMinimumBalance)
                                {
                                    functionReturn = CheckMinimumBalance(out bMinimumBalance, oDepFee);

                                    if (functionReturn.IsSuccess && !bMinimumBalance)
                                    {
                                        IApplicationProcessState newState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Planning.ApplicationProcessState", null, UserInfo);
                                        IStatusLog newSL = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Planning.StatusLog", null, UserInfo);
                                        if (newState != null && newSL != null)
                                        {
                                            // newState is replaced by the out value; the component
                                            // created above only passes the null check.
                                            functionReturn = GetAdditionalDepositMilestone(out newState, oDepFee.FeeType);
                                            newSL.Comments = "Additional Deposit Required";
                                            // The state is updated only when it would actually
                                            // change.
                                            if (functionReturn.IsSuccess && newState.ProcessStateKey > 1
                                                && (ProcessState.ProcessStateKey != newState.ProcessStateKey))
                                            {
                                                this.ProcessState = newState;
                                                functionReturn = UpdateProcessState(newSL);
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            return functionReturn;
        }


        /// <summary>
        /// Updates every at-cost fee of one deposit, including fees that are not auto-pay. A fee
        /// still on the invoice has its quantity recalculated and is saved through ModifyAtCostFee
        /// when the new quantity is nonzero. A fee removed from the invoice is replaced by a new
        /// one through AddAtCostFee unless another active fee of the same type exists. After a
        /// failure, the remaining fees are skipped.
        /// </summary>
        private Result UpdateAtCostFees(Welririx.CDR.IFee oDepFee, Welririx.CDR.FeeTypeUsedFor TypeOfUse)
        {
            Result functionReturn = Result.Success;

            //get at cost fees
            ComponentList AtCostFees = new ComponentList(UserInfo);

            if (functionReturn.IsSuccess)
            {
                if (functionReturn.IsSuccess)
                {
                    functionReturn = GetAtCostFees(ref AtCostFees, oDepFee, false);
                }

                if (functionReturn.IsSuccess && AtCostFees.Count > 0)
                {
                    //get the total amount needed
                    foreach (Object oCurFee in AtCostFees)
                    {
                        if (functionReturn.IsSuccess)
                        {
                            #region update at cost fees

                            Welririx.CDR.IFee oCurFee1 = (Welririx.CDR.IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                            if (oCurFee1 != null)
                            {
                                System.Collections.DictionaryEntry de = (System.Collections.DictionaryEntry)oCurFee;
                                oCurFee1 = (Welririx.CDR.IFee)de.Value;
                                functionReturn = oCurFee1.LoadByKey();
                                if (functionReturn.IsSuccess)
                                {
                                    // Fees removed from the invoice take the else branch below and
                                    // are not recalculated.
                                    if (oCurFee1.FeeStatus != Welririx.CDR.FeeStatus.RemovedFromInvoice)
                                    {
                                        Welririx.CDR.IFee oFee = (Welririx.CDR.IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                                        IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, UserInfo);
                                        if (oFeeType != null && oFee != null)
                                        {
                                            // A second copy is loaded, so the edited oFee can be
                                            // passed to ModifyAtCostFee together with the stored
                                            // oCurFee1.
                                            oFee.ApplicationFeeKey = oCurFee1.ApplicationFeeKey;
                                            functionReturn += oFee.LoadByKey();

                                            if (functionReturn.IsSuccess)
                                            {
                                                oFeeType.FeeTypeKey = oCurFee1.FeeType;
                                                functionReturn = oFeeType.LoadByKey();
                                            }
                                            if (functionReturn.IsSuccess)
                                            {
                                                // A void or waived fee is set back to PayLater and
                                                // unwaived on the copy. This change is saved only if
                                                // the quantity update below reaches ModifyAtCostFee.
                                                if (oCurFee1.FeeStatus == Welririx.CDR.FeeStatus.Void || oCurFee1.IsWaived)
                                                {
                                                    oFee.FeeStatus = Welririx.CDR.FeeStatus.PayLater;
                                                    oFee.IsWaived = false;
                                                }

                                                // Only fee types used for the requested kind of work
                                                // are recalculated on this call.
                                                if (oFeeType.UsedFor == TypeOfUse)
                                                {
                                                    // The calculation starts from the current quantity
                                                    // and adds the change still needed. For example, a
                                                    // fee of quantity 3, with 5 matching hours and no
                                                    // other fee of that type, gets 3 + (5 − 3) = 5.
                                                    double dCalcQty = oFee.Quantity;
                                                    functionReturn = CalculateAtCostFeeQuantity(ref dCalcQty, oFeeType, TypeOfUse, AtCostFees);



                                                    oFee.Quantity = dCalcQty;

                                                    // A calculated quantity of zero skips both the
                                                    // amount recalculation and the save.
                                                    if (functionReturn.IsSuccess && oFee.Quantity != 0)
                                                    {
                                                        if (functionReturn.IsSuccess)
                                                        {
                                                            functionReturn += oFee.CalculateTotalAmount(true);
                                                        }
                                                        if (functionReturn.IsSuccess)
                                                        {
                                                            // ModifyAtCostFee receives the recalculated copy and
                                                            // the fee as stored.
                                                            functionReturn += oFee.ModifyAtCostFee(oCurFee1);
                                                        }
                                                    }
                                                }

                                            }
                                        }
                                    }
                                    else
                                    {
                                        //check is any other fees using same fee type, if yes, don't add another 
                                        //because applicant don't want to create this type fee.
                                        //then continue the other fee type.
                                        bool bExists = false;
                                        // Another fee of the same type that is still on the
                                        // invoice means a replacement is not added.
                                        foreach (Welririx.CDR.IFee tmpFee in Application.Fees)
                                        {
                                            if (tmpFee.ApplicationFeeKey != oCurFee1.ApplicationFeeKey
                                                && tmpFee.FeeType == oCurFee1.FeeType
                                                && tmpFee.FeeStatus != Welririx.CDR.FeeStatus.RemovedFromInvoice)
                                            {
                                                bExists = true;
                                                break;
                                            }
                                        }
                                        if (!bExists)
                                        {
                                            functionReturn = AddAtCostFee
                                                (this, oCurFee1.FeeType, oCurFee1, oDepFee,
                                                TypeOfUse,
                                                AtCostFees);
                                        }

                                    }
                                }
                            }
                            #endregion update at cost fees
                        }
                    }
                }
            }
            return functionReturn;
        }

        /// <summary>
        /// Starts with bPassed true and asks Application.CheckDepositMinimumBalance only when the
        /// unpaid at-cost total for this deposit exceeds half a cent. Smaller totals, and failed
        /// lookups, leave it passed.
        /// </summary>
        private Result CheckMinimumBalance(out bool bPassed, Welririx.CDR.IFee oDepFee)
        {
            Result functionReturn = Result.Success;
            bPassed = true;

            decimal minDepositAmount = 0.0M;
            decimal dTotalUnpaidAtCostFee = 0.0M;
            // The minimum balance is looked up by the deposit's fee type.
            functionReturn = GetMinimumDepositBalance(out minDepositAmount, oDepFee.FeeType);
            if (functionReturn.IsSuccess)
            {
                functionReturn = GetUnpaidAtCostFeesTotal(out dTotalUnpaidAtCostFee, oDepFee, false);

                // The 0.005 threshold treats remainders under half a cent as nothing owed.
                if (functionReturn.IsSuccess && dTotalUnpaidAtCostFee > 0.005M) //has at cost fee remaining to pay
                {
                    bPassed = Application.CheckDepositMinimumBalance(minDepositAmount, dTotalUnpaidAtCostFee, oDepFee, Welririx.CDR.CDRProductFamily.Planning);

                }
            }

            return functionReturn;
        }

        /// <summary>
        /// Totals TotalUnpaidAmount over the deposit's at-cost fees, reloading each first. With
        /// bPayTime true, only auto-pay fee types count. The returned result is that of the last
        /// load, and an empty list gives 0 with Success.
        /// </summary>
        private Result GetUnpaidAtCostFeesTotal(out decimal dTotalUnpaidAtCostFee, Welririx.CDR.IFee oDepFee, bool bPayTime)
        {

            Result functionReturn = Result.Success;
            //get at cost fees
            ComponentList AtCostFees = new ComponentList(UserInfo);
            dTotalUnpaidAtCostFee = 0.0M;
            {//get the balance now
                // This result is replaced by each fee load below when any fees are found.
                functionReturn = GetAtCostFees(ref AtCostFees, oDepFee, bPayTime);

                if (functionReturn.IsSuccess && AtCostFees.Count > 0)
                {
                    //get the total amount needed
                    foreach (Object oCurFee in AtCostFees)
                    {
                        Welririx.CDR.IFee oCurFee1 = (Welririx.CDR.IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                        if (oCurFee1 != null)
                        {
                            System.Collections.DictionaryEntry de = (System.Collections.DictionaryEntry)oCurFee;
                            oCurFee1 = (Welririx.CDR.IFee)de.Value;
                            functionReturn = oCurFee1.LoadByKey();
                            dTotalUnpaidAtCostFee += oCurFee1.TotalUnpaidAmount;
                        }
                    }
                }
            }

            return functionReturn;
        }

        /// <summary>
        /// For custom-code fee types, the quantity is replaced by the value returned from the
        /// formula handler. That value is 0 when the handler key is not greater than 1 or the value
        /// is neither double nor decimal. Other fee types add the usage-based change from
        /// GetAtCostFeeQuantity to the incoming quantity.
        /// </summary>
        private Result CalculateAtCostFeeQuantity(ref double CalculatedQuantity, IFeeType FeeType, Welririx.CDR.FeeTypeUsedFor TypeOfUse, Welririx.Core.Business.ComponentList AtCostFees)
        {
            Result functionReturn = Result.Success;

            // Custom code sets the quantity outright, while the other branch adjusts the incoming
            // value.
            if (FeeType.QuantityCalculationType == CDRFeeQuantityCalcType.CustomCode)
            {
                CalculatedQuantity = 0.0;
                if (FeeType.QuantityFormula.HandlerKey > 1)
                {
                    //execute the formula
                    object oCalculatedQuantity = new object();

                    // The handler receives this application as its argument and returns the
                    // quantity through the out object.
                    functionReturn = Welririx.Core.ServerApplication.InvokeSpecificEvent(FeeType.QuantityFormula.HandlerKey, this.UserInfo, out oCalculatedQuantity, this as object);

                    if (functionReturn.IsSuccess && oCalculatedQuantity != null)
                    {
                        // Only double and decimal results are used; a decimal is converted to
                        // double.
                        if (oCalculatedQuantity is double)
                        {
                            CalculatedQuantity = (double)oCalculatedQuantity;
                        }
                        else if (oCalculatedQuantity is decimal)
                        {
                            CalculatedQuantity = Convert.ToDouble(oCalculatedQuantity);
                        }
                        else
                        {
                            CalculatedQuantity = 0.0;
                        }
                    }
                }

            }
            else
            {
                // The change may be negative, which lowers the incoming quantity.
                double dCalculatedQuantity = 0.0;
                functionReturn = GetAtCostFeeQuantity(out dCalculatedQuantity, FeeType, TypeOfUse, AtCostFees);
                CalculatedQuantity += dCalculatedQuantity;
            }

            return functionReturn;
        }
#endregion The Business Methods
    }
}
