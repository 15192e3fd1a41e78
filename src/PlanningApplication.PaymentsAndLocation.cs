/*
 * Runs the payment, fee and location work of a planning application. The Confirm, Reverse, Void
 * and Waive operations are each wrapped between a Before and an After agency event, and a failing
 * result stops the remaining steps. GetUnpaidFeesInterface queries applications, keeps those whose
 * type and status give the user the Pay Fees right, and loads their unpaid fees.
 * PayCDRPlanningFees splits a fee/payment table by application: GetFeesAndPayments builds each
 * application's fee and payment lists, and PayPlanningApplication reloads this object for that key
 * and posts the payments inside a named transaction. The file also holds fee-type lookup and
 * validation helpers, the GIS members that expose address coordinates and labels, and deletion of
 * parent/child relationships.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Cashiering;
using Welririx.Resources;
using Welririx.Core.Data.Paging;
using Welririx.Billing;

namespace Welririx.CDR.Planning
{
	#region PlanningApplication Class
	/// <summary>
	/// PlanningApplication Business class.
	/// </summary>
	public partial class PlanningApplication : PlanningApplicationBase, IPlanningApplication
	{
        /// <summary>
        /// This method confirms the payment.
        /// In seamless mode, cashiering add transaction for payment to fee without validations,
        /// PAYPAPPL has no record, so confirm payment should update fee and update process state of application.
        /// </summary>
        /// <param name="oPayment"></param>
        /// <returns></returns>
        public Result ConfirmPayment(IFeePayment oPayment)
        {
            Result result = Result.Success;

            object oRaiseEventData = null;
            // The Before handlers can stop the operation, because a failing result skips both the
            // confirmation and the After event. oRaiseEventData is passed by reference to both
            // events, so whatever the Before handlers store in it is handed on to the After
            // handlers. The other payment methods in this file follow the same pattern.
            result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeConfirmPayment", this.UserInfo, ref oRaiseEventData, this);

            if (result.IsSuccess)
            {
                // Confirmation is delegated to the payment object with the Planning product
                // family, and its result replaces the Before event result.
                result = oPayment.ConfirmPayment(CDRProductFamily.Planning);
                // If the confirmation returns the NoDataFound code, the application's process
                // state is not advanced, though the After event can still run.
                if (result.IsSuccess && result.Code != Result.NoDataFound.Code)
                {
                    // Advances the application's process state once the fee has been updated by
                    // the confirmation.
                    result += ProcessNextState();
                }
            }

            if (result.IsSuccess)
            {
                result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterConfirmPayment", this.UserInfo, ref oRaiseEventData, this);
            }

            return result;
        }

        /// <summary>
        /// Public method. Reverses a specific planning application fee transaction.
        /// </summary>
        /// <param name="oPayment">Source payment for the reverse</param>
        /// <param name="oTrans">User entered information to create a new fee transaction</param>
        /// <returns></returns>
        public Result ReversePayment(IFeePayment oPayment, IFeeTransaction oTrans)
        {
            Result result = Result.Success;

            object oRaiseEventData = null;
            result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeReversePayment", this.UserInfo, ref oRaiseEventData, this);

            // A payment key of 1 or less skips the reversal without an error, so the After event
            // still runs and the call reports success.
            if (result.IsSuccess && oPayment.PaymentKey > 1)
            {
                // Loads the stored payment, so the caller only needs to set PaymentKey on
                // oPayment.
                result += oPayment.LoadByKey();
                if (result.IsSuccess)
                {
                    // Ties the new fee transaction to this application's key before the reversal
                    // creates it.
                    oTrans.Application.ApplicationKey = Application.ApplicationKey;
                    result += oPayment.ReversePayment(oTrans, CDRProductFamily.Planning);
                }
            }

            if (result.IsSuccess)
            {
                result += ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterReversePayment", this.UserInfo, ref oRaiseEventData, this);
            }

            return result;
        }

        /// <summary>
        /// This method reverses a payment through billing interface
        /// </summary>
        /// <param name="payment"></param>
        /// <returns></returns>
        public Result ReversePaymentBilling(IPayment payment)
        {
            Result result = Result.Success;

            object oRaiseEventData = null;
            // Raises the same event names as ReversePayment, so agency handlers for those events
            // run for both reversal paths. There is no key check here; the payment is passed to
            // the application as it is given.
            result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeReversePayment", this.UserInfo, ref oRaiseEventData, this);

            if (result.IsSuccess)
            {
                result += this.Application.ReversePaymentBilling(payment);
            }

            if (result.IsSuccess)
            {
                result += ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterReversePayment", this.UserInfo, ref oRaiseEventData, this);
            }

            return result;
        }

        /// <summary>
        /// Void a selected fee payment.
        /// </summary>
        /// <param name="oPayment"></param>
        /// <returns></returns>
        public Result VoidPayment(IFeePayment oPayment)
        {
            Result result = Result.Success;

            object oRaiseEventData = null;
            result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeVoidPayment", this.UserInfo, ref oRaiseEventData, this);

            // Same key guard as ReversePayment: a key of 1 or less skips the void and still
            // reports success. Unlike the reversal, each step's result replaces the previous one
            // instead of being added to it.
            if (result.IsSuccess && oPayment.PaymentKey > 1)
            {
                result = oPayment.LoadByKey();
                if (result.IsSuccess)
                {
                    result = oPayment.VoidPayment(CDRProductFamily.Planning);
                }
            }

            if (result.IsSuccess)
            {
                result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterVoidPayment", this.UserInfo, ref oRaiseEventData, this);
            }

            return result;
        }

        /// <summary>
        /// Waives a collection of fees associated with a planning application.  
        /// </summary>
        /// <param name="SelectedFees">Fees to waive.</param>
        /// <param name="sComment">User entered transaction comment.</param>
        public Result WaiveFees(ArrayList SelectedFees, string sComment)
        {
            // The two-argument overload passes false for the visibility flag used by the print
            // process.
            return WaiveFees(SelectedFees, sComment, false);
        }

        /// <summary>
        /// Waives a collection of fees associated with an application and updates the payment and any associated refund objects.
        /// </summary>
        /// <param name="SelectedFees">Fees to waive.</param>
        /// <param name="TransactionComments">User entered transaction comment.</param>
        /// <param name="IsHiddenInApplication">Visibility indicator associated with the print process.</param>
        /// <returns></returns>
        public Result WaiveFees(ArrayList SelectedFees, string TransactionComments, bool IsHiddenInApplication)
        {
            Result result = Result.Success;

            object oRaiseEventData = null;
            result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeWaiveFees", this.UserInfo, ref oRaiseEventData, this);

            if (result.IsSuccess)
            {
                // The application waives the selected fees under the Planning product family. The
                // process state is advanced only when the waiver succeeds.
                result = Application.WaiveFees(SelectedFees, CDRProductFamily.Planning, TransactionComments, IsHiddenInApplication);

                if (result.IsSuccess)
                {
                    result += ProcessNextState();
                }
            }

            if (result.IsSuccess)
            {
                result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterWaiveFees", this.UserInfo, ref oRaiseEventData, this);
            }

            return result;
        }

        /// <summary>
        /// Get fee type by an existing fee.
        /// </summary>
        /// <param name="objFee">The input and output fee.</param>
        /// <returns>the result.</returns>
        public Result GetFeeTypeInfo(ref IFee objFee)
        {
            Result result = Result.Success;

            if (objFee != null)
            {
                // The fee's FeeType value is used as the key of a Planning fee type. If the fee is
                // null or the component cannot be created, the method returns success and leaves
                // the fee unchanged.
                IFeeType objFeeType = ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo) as IFeeType;
                if (objFeeType != null)
                {
                    objFeeType.FeeTypeKey = objFee.FeeType;
                    result += objFeeType.LoadByKey();
                    if (result.IsSuccess)
                    {
                        //method add for loading feeTypeVersion by feeType in additional statge cycle
                        objFee.CDRProductFamily = CDRProductFamily.Planning;
                        // The fee type's library type chooses the fee type version. If no version
                        // is found, the code, budget numbers, flags and amounts are not filled in.
                        result += objFee.SetFeeTypeVersion(objFeeType.FeeLibraryType, this);
                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            objFee.FeeCode = objFeeType.FeeCode;
                            objFee.FeeDescription = objFeeType.FeeDescription;
                            // Each budget number takes its key from the fee type and is then
                            // loaded, so the fee holds full budget number details and not just the
                            // keys.
                            objFee.SourceBudgetNumber.BudgetNumberKey = objFeeType.SourceBudgetNumber.BudgetNumberKey;
                            objFee.SourceBudgetNumber.LoadByKey();
                            objFee.BudgetNumber.BudgetNumberKey = objFeeType.DestinationBudgetNumber.BudgetNumberKey;
                            objFee.BudgetNumber.LoadByKey();
                            objFee.PaymentOrder = objFeeType.PaymentOrder;
                            objFee.IsRefundable = objFeeType.IsRefundable;
                            objFee.IsWaivable = objFeeType.IsWaivable;

                            // Amounts are recalculated last, after the version and fee type
                            // details have been set on the fee.
                            result += objFee.CalculateAllFeeAmounts(this, true);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the unpaid fees of the planning applications whose fees the user may pay.
        /// </summary>
        /// <param name="ApplicationWheres">Filter for the applications</param>
        /// <param name="FeeWheres">Filter for the fees</param>
        /// <param name="UnpaidFees">Collection that receives the unpaid fees</param>
        /// <returns></returns>
        public Result GetUnpaidFeesInterface(DBOperativeCollection ApplicationWheres, DBOperativeCollection FeeWheres, ref IFeeCollection UnpaidFees)
        {
            Result result = Result.Success;

            DBOperativeCollection SelectColumns = new DBOperativeCollection();

            CDBSchema oSchema = null;
            DataSource oDataSource = new DataSource();
            SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.GetProvider());

            string strFeeProduct = "CDR.Planning";

            // The order of these three columns matters: the loop below reads them by index, with 0
            // as the application key, 1 as the application type and 2 as the status code.
            SelectColumns.Add(new IDOperativeByCommonID(strFeeProduct, "PlanningApplication.Application.ApplicationKey"));
            SelectColumns.Add(new IDOperativeByCommonID(strFeeProduct, "PlanningApplication.ApplicationType.ApplicationType"));
            SelectColumns.Add(new IDOperativeByCommonID(strFeeProduct, "PlanningApplication.PlanApplicationStatus.Code"));

            // The schema is generated from the Planning application definition, then extended with
            // the selected columns and the caller's application filters before the data source is
            // initialised from it.
            result += oSchemaLoader.GenerateSchemaByCommonID(strFeeProduct, "PlanningApplication", ref oSchema);

            CashieringUtils oCashieringUtils = new CashieringUtils();

            result += oCashieringUtils.GenerateDBOperativeCollectionSchema(strFeeProduct, SelectColumns, ApplicationWheres, null, oSchemaLoader, ref oSchema);

            if (result.IsSuccess)
            {
                result += oDataSource.Init(oSchema, this.UserInfo.GetProvider());
            }

            DataSetPager oDS = null;
            if (result.IsSuccess)
            {
                // The query runs only if every schema and initialisation step succeeded. Otherwise
                // oDS stays null and no fees are loaded.
                result += oDataSource.Select_AsSingleTable(SelectColumns, ApplicationWheres, null, ref oDS);
            }

            // filter with UserInfo.HaveAccRight().
            string sAppKeys = string.Empty;
            // Builds a parenthesised key list for a SQL IN clause. For example, rows with keys 12
            // and 15 that both pass the rights check give "(12,15)". If no row passes, the list is
            // "()".
            if (oDS != null && oDS.Tables.Count > 0 && oDS.Tables[0].Rows.Count > 0)
            {
                string sSeperate = string.Empty;
                sAppKeys = "(";
                foreach (DataRow oDR in oDS.Tables[0].Rows)
                {
                    int nApplicationKey = Converter.CastToInt(oDR[0]);
                    string sApplicationType = oDR[1].ToString();
                    string sStatusCode = oDR[2].ToString();

                    // A row is kept only when its key is greater than 1 and the user has the Pay
                    // Fees right for both its application type path and its status code path.
                    if (nApplicationKey > 1 && this.UserInfo.HaveAccRight("CDR/Planning/Application Types/" + sApplicationType + "/Application/View Application/View Fees/Pay Fees",
                        "CDR/Planning/Status Codes/Application/View Application/View Fees/Pay Fees/Status/" + sStatusCode))
                    {
                        sAppKeys += sSeperate + nApplicationKey.ToString();

                        // The separator stays empty until the first key has been written, so no
                        // comma comes before the first key.
                        if (sSeperate == string.Empty)
                        {
                            sSeperate = ",";
                        }
                    }
                }

                sAppKeys += ")";
            }

            // FeeWheres is the caller's collection and is changed in place. The filter excluding
            // fee status "P" is added even when no fees are loaded afterwards.
            FeeWheres.Add(new IDOperativeByCommonID("CDR",
                 "Fee.FeeStatus", ComparisonOperator.NotEqual, "P"));

            // The fee load is skipped when no application passed the rights check (the "()" case),
            // so UnpaidFees is left as it was.
            if (oDS != null && oDS.Tables.Count > 0 && oDS.Tables[0].Rows.Count > 0 && sAppKeys != "()")
            {
                // The free-form clause starts with AND so it can follow the clauses already in
                // FeeWheres. APFEE.APKEY is the fee table's application key column.
                FeeWheres.Add(new IDOpFreeForm("AND APFEE.APKEY IN " + sAppKeys));
                IFeeCollection oFeeAll = ServerApplication.NewComponent("Welririx.CDR.FeeCollection", this.UserInfo) as IFeeCollection;
                result += oFeeAll.Load(FeeWheres);

                foreach (IFee oFee in oFeeAll)
                {
                    // Only fees with a positive unpaid amount are added to the caller's
                    // collection. Fully paid fees returned by the query are dropped.
                    if (oFee.TotalUnpaidAmount > 0)
                    {
                        result += UnpaidFees.Add(oFee);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Public method to pay planning fees on application in a loop
        /// </summary>
        /// <param name="oPaymentList">Payment list</param>
        /// <param name="dtFeeInfo">Table that contains Fee info and payment info</param>
        /// <param name="nContactKey">Contact key</param>
        /// <returns></returns>
        public Result PayCDRPlanningFees(ComponentList oPaymentList, DataTable dtFeeInfo, int nContactKey)
        {
            Result result = Result.Success;
            ComponentList AssociatedPayments = null;
            ComponentList oFees = null;
            ArrayList alPlanApplications = new ArrayList();
            // dtFeeInfo is read by column index: 0 is the application fee key, 1 is the amount
            // (decimal), 2 is the product name, 3 is the payment key and 4 is the application key.
            // The casts unbox, so an index 4 value that is not an Int32 throws.
            foreach (DataRow dr in dtFeeInfo.Rows)
            {
                // Collects each distinct application key above 1 from Planning rows. For example,
                // rows with keys 7, 7 and 9 give [7, 9]. ArrayList.Contains compares boxed ints by
                // value, which is what removes the duplicate 7.
                if (dr[2].ToString().EndsWith("Planning") 
                    && (int)dr[4] > 1 && !alPlanApplications.Contains(dr[4]))
                    alPlanApplications.Add(dr[4]);
            }

            if (alPlanApplications.Count > 0)
            {
                foreach (object oAppKey in alPlanApplications)
                {
                    // Each application is handled separately, and the loop stops at the first
                    // application whose lists or payment fail. The result of the last handled step
                    // is returned and is not added to earlier results.
                    result = GetFeesAndPayments(oPaymentList, dtFeeInfo, (int)oAppKey, out AssociatedPayments, out oFees);
                    if (result.HasFailed)
                        break;

                    if (result.IsSuccess && AssociatedPayments != null && oFees != null 
                        && AssociatedPayments.Count > 0 && oFees.Count > 0)
                    {
                        // Payment is attempted only when this application has at least one fee and
                        // at least one payment row.
                        result = PayPlanningApplication(AssociatedPayments, oFees, (int)oAppKey, nContactKey);
                        if (result.HasFailed)
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Public method to pay planning fees on application
        /// </summary>
        /// <param name="oPayments">Payment list</param>
        /// <param name="oFees">Fees to pay</param>
        /// <param name="nPlanningApplicationKey">Planning App Key</param>
        /// <param name="nContactKey">Contact Key</param>
        /// <returns></returns>
        private Result PayPlanningApplication(ComponentList oPayments, ComponentList oFees, int nPlanningApplicationKey, int nContactKey)
        {
            Result result = Result.Success;

            IContact oContact = ServerApplication.NewComponent("Welririx.Resources.Contact", null, this.UserInfo) as IContact;

            if (oContact != null)
            {
                // Reloads this object for the given application, so its state afterwards belongs
                // to the last application paid.
                this.PlanningApplicationKey = nPlanningApplicationKey;
                result += this.LoadByKey();

                oContact.ContactKey = nContactKey;
                result += oContact.LoadByKey();
            }

            // Nothing is posted if either load fails or returns NoDataFound.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                // The posting, commit and rollback all use the same transaction name, so they act
                // on the transaction opened here.
                result += this.BeginTransaction("PayPlanningApplication");

                if (result.IsSuccess)
                {
                    try
                    {
                        // Posts the payments from the contact against the fees. A failing result
                        // rolls back instead of committing.
                        result += this.PostCashieringPayments(oContact, oPayments, oFees, null);

                        if (result.IsSuccess)
                            result += this.CommitTransaction("PayPlanningApplication");
                        else
                            result += this.RollBackTransaction("PayPlanningApplication");
                    }
                    catch (Exception ex)
                    {
                        // An exception replaces the accumulated result with an error that wraps
                        // it, and the transaction is then rolled back.
                        result = new Result(3461099, ResultSeverity.Error, "Paying building application fees", ex);
                        result += this.RollBackTransaction("PayPlanningApplication");
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Get fees and payments per application
        /// </summary>
        /// <param name="oPaymentList">Source payment list</param>
        /// <param name="dtFeeInfo">Table that contains Fee info and payment info</param>
        /// <param name="nApplicationKey">Application Key</param>
        /// <param name="oAssocPayments">Associated payments</param>
        /// <param name="oFees">Fees</param>
        /// <returns></returns>
        private Result GetFeesAndPayments(ComponentList oPaymentList, DataTable dtFeeInfo, int nApplicationKey,
            out ComponentList oAssocPayments, out ComponentList oFees)
        {
            Result result = Result.Success;

            ComponentList oFeeList = new ComponentList();
            ComponentList oPaymentListPerApp = new ComponentList();

            IFee oFee; 
            IComponent oCurrFee;
            IFeePayment oPayment;
            IComponent oCurrPayment;
            IComponent oCurrPaymentInOrigList;

            foreach (DataRow dr in dtFeeInfo.Rows)
            {
                // Only rows whose product starts with "CDR.Planning" and whose application key
                // matches are used. Each such row can add to a fee, to a payment, or to both.
                if (dr[2].ToString().StartsWith("CDR.Planning") && (int)dr[4] == nApplicationKey)
                {
                    // fee
                    oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                    if (oFee != null)
                    {

                        // A fee key of 1 or less is not loaded, but the fee is still put in the
                        // list under that key.
                        oFee.ApplicationFeeKey = (int)dr[0];
                        if (oFee.ApplicationFeeKey > 1)
                        {
                            result += oFee.LoadByKey();
                            if (result.IsSuccess)
                            {
                                // TotalAmount is set to the unpaid amount, so the fee is presented
                                // for payment as its outstanding balance.
                                oFee.TotalAmount = oFee.TotalUnpaidAmount;
                            }
                        }

                        if (result.IsSuccess)
                        {
                            // Rows that share a fee key add their amounts to one entry. For
                            // example, two rows for fee 101 with 30 and 20 give a PayingAmount of
                            // 50. After a failed load, this and later rows add no fees, but the
                            // loop keeps going.
                            oCurrFee = oFeeList.GetByID(oFee.ApplicationFeeKey.ToString());
                            if (oCurrFee == null)
                            {
                                oFee.PayingAmount = (decimal)dr[1];
                                oFeeList.Add(oFee, oFee.ApplicationFeeKey.ToString());
                            }
                            else
                            {
                                oFee = oCurrFee as IFee;
                                oFee.PayingAmount += (decimal)dr[1];
                            }
                        }
                    }
                    // payment
                    if ((int)dr[3] > 0)
                    {
                        oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);
                        // The payment starts as a copy of the matching entry in the caller's list with
                        // its amount cleared, and the amounts of this application's rows are added to it. The caller's
                        // list itself is not changed, so one payment spread over several
                        // applications gets a separate amount for each.
                        oCurrPayment = oPaymentList.GetByID(dr[3].ToString());
                        if (oCurrPayment != null)
                        {
                            oPayment.CopyFrom(oCurrPayment);
                            oPayment.PaymentAmount = 0;
                        }
                        // Rows that share a payment key add up the same way: payment 5 with rows
                        // of 30 and 20 for this application ends with a PaymentAmount of 50.
                        oCurrPaymentInOrigList = oPaymentListPerApp.GetByID(dr[3].ToString());
                        if (oCurrPaymentInOrigList == null)
                        {
                            oPayment.PaymentAmount += (decimal)dr[1];
                            oPaymentListPerApp.Add(oPayment, dr[3].ToString());
                        }
                        else
                        {
                            oPayment = oCurrPaymentInOrigList as IFeePayment;
                            oPayment.PaymentAmount += (decimal)dr[1];
                        }
                    }
                }
            }

            // Both lists are always assigned, so they are empty rather than null when no row
            // matches.
            oAssocPayments = oPaymentListPerApp;
            oFees = oFeeList;

            return result;
        }


        /// <summary>
        /// Public method to void CDR Planning Payments that are passed in.
        /// This function is regarded as an entry from CDR.Planning to CDR.Payment module.  
        /// </summary>
        /// <param name="oPayments">IFeePaymentCollection - payments to reverse</param>
        /// <returns></returns>
        public Result VoidCDRPlanningPayments(IFeePaymentCollection oPayments)
        {
            Result result = Result.Success;

            IFeeTransaction oFeeTransaction;
            foreach (IFeePayment oPayment in oPayments)
            {
                // Payments of other product families are skipped.
                if (oPayment.Application.CDRProductFamily == CDRProductFamily.Planning)
                {
                    oFeeTransaction = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, this.UserInfo);
                    if (oFeeTransaction != null)
                    {
                        // After the first failure, the remaining Planning payments are skipped,
                        // and the result of the failed step is returned.
                        if (result.IsSuccess)
                        {
                            // Loads this object with the payment's application before voiding, so
                            // the object ends up holding the last application it loaded.
                            this.PlanningApplicationKey = oPayment.Application.CDRProductFamilyApplicationKey;
                            if (this.PlanningApplicationKey > 1)
                            {
                                result = this.LoadByKey();

                                if (result.IsSuccess)
                                {
                                    // VoidPayment raises its own Before and After events for each
                                    // payment in turn.
                                    result = VoidPayment(oPayment);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        #region Sub functions used for Performance improvement
        /// <summary>
        /// A lighter form of GetFeeTypeInfo. It copies only the budget numbers, payment order and
        /// refundable/waivable flags from the fee type. It does not set the version, the code or
        /// the description, and it does not recalculate amounts.
        /// </summary>
        private Result GetFeeTypeInfo(ref IFee objFee, bool bSetFeeTypeDetailsOnly)
        {
            Result result = Result.Success;

            if (objFee != null)
            {
                IFeeType objFeeType = ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo) as IFeeType;
                if (objFeeType != null)
                {
                    objFeeType.FeeTypeKey = objFee.FeeType;
                    result += objFeeType.LoadByKey();
                    if (result.IsSuccess)
                    {
                        objFee.SourceBudgetNumber.BudgetNumberKey = objFeeType.SourceBudgetNumber.BudgetNumberKey;
                        objFee.SourceBudgetNumber.LoadByKey();
                        objFee.BudgetNumber.BudgetNumberKey = objFeeType.DestinationBudgetNumber.BudgetNumberKey;
                        objFee.BudgetNumber.LoadByKey();
                        objFee.PaymentOrder = objFeeType.PaymentOrder;
                        objFee.IsRefundable = objFeeType.IsRefundable;
                        objFee.IsWaivable = objFeeType.IsWaivable;
                    }
                }
            }
            return result;
        }

        private Result GetSourceBudgetFees(string sSrcBudget, ComponentList AllSrcBudgetFeesList, ref ComponentList SrcBudgetFeesList)
        {
            Result result = Result.Success;

            if (SrcBudgetFeesList != null && AllSrcBudgetFeesList != null)
            {
                // The target list is cleared first, so it holds only the fees matched in this
                // call.
                SrcBudgetFeesList.Clear();
                foreach (DictionaryEntry deFee in AllSrcBudgetFeesList)
                {
                    IFee objFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo) as IFee;
                    if (objFee != null)
                    {
                        objFee = deFee.Value as IFee;
                        // string.CompareTo uses the current culture, so the source budget code is
                        // matched by culture-sensitive equality.
                        if (objFee != null && objFee.SourceBudgetNumber.Code.CompareTo(sSrcBudget) == 0)
                        {
                            IFee objNewFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo) as IFee;
                            if (objNewFee != null)
                            {
                                objNewFee.CopyFrom(objFee);
                                // A new fee filled by CopyFrom is added to the target, keyed by
                                // its application fee key string.
                                SrcBudgetFeesList.Add(objNewFee, objNewFee.ApplicationFeeKey.ToString());
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A fee with no description is left unchanged and the call reports success. Otherwise a
        /// probe fee type is built from the description, the optional code, the Planning family and
        /// this application's type, and the probe is validated.
        /// </summary>
        private Result ValidateFee(ref IFee objFee, string sFeeCode)
        {
            Result result = Result.Success;

            if (objFee != null && objFee.FeeDescription != null && objFee.FeeDescription.Length > 0)
            {
                IFeeType objFeeCheck = ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo) as IFeeType;
                if (objFeeCheck != null)
                {
                    objFeeCheck.FeeLibraryType.FeeDescription = objFee.FeeDescription;
                    if (sFeeCode != null && sFeeCode.Length > 0)
                    {
                        objFeeCheck.FeeLibraryType.FeeCode = sFeeCode;
                    }
                    objFeeCheck.FeeLibraryType.CDRProductFamily = CDRProductFamily.Planning;
                    objFeeCheck.ApplicationType = this.ApplicationType;
                    result = ValidateFeeType(objFeeCheck);
                    // The fee's FeeType is set only when validation found a fee type with a key
                    // above 1. The type's budget numbers and flags are then copied onto the fee.
                    if (result.IsSuccess && !result.IsNoDataFound && objFeeCheck.FeeTypeKey > 1)
                    {
                        objFee.FeeType = objFeeCheck.FeeTypeKey;

                        if (objFee.FeeType > 1)
                        {
                            GetFeeTypeInfo(ref objFee, true);
                        }
                    }
                }
            }

            return result;
        }

        //This sub function for checking Fee type logic 
        private Result ValidateFeeType(IFeeType oFeeCheck)
        {
            // The checks run in order: the library type must exist for the description, code and
            // Planning family; then the fee type must exist for the application type; then the
            // codes must match. Each failure returns a Critical result.
            Result result = Result.Success;

            if (result.IsSuccess && oFeeCheck.FeeDescription != null && oFeeCheck.FeeDescription.Length > 0)
            {
                IFeeType feeType = ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", null, this.UserInfo) as IFeeType;
                if (feeType != null)
                {
                    feeType.FeeLibraryType.FeeDescription = oFeeCheck.FeeLibraryType.FeeDescription;
                    feeType.ApplicationType = oFeeCheck.ApplicationType;
                    feeType.FeeLibraryType.FeeCode = oFeeCheck.FeeLibraryType.FeeCode;
                    feeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.Planning;
                    // Checks that the fee library entry exists. NoDataFound leads to the "Invalid
                    // Fee Library Type" error further down.
                    result += feeType.FeeLibraryType.CheckInDatabase();

                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        result += feeType.FeeLibraryType.LoadByID();
                        // This result replaces the earlier ones, so only the fee type's existence
                        // check decides the next branch.
                        result = feeType.CheckInDatabase();
                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            // The code comparison ignores case. For example, a stored "abc" and an
                            // entered "ABC" match.
                            if (feeType.FeeLibraryType.FeeCode.ToUpper() != oFeeCheck.FeeLibraryType.FeeCode.ToUpper())
                            {
                                result = new Result(2140993, ResultSeverity.Critical, "Mismatched Fee Code and Fee Type");
                            }
                            else
                            {
                                // On a match, the probe is loaded by ID so that its FeeTypeKey is
                                // filled in for ValidateFee.
                                result += oFeeCheck.LoadByID();
                            }
                        }
                        else
                        {
                            result = new Result(2140995, ResultSeverity.Critical, "Invalid Fee Type");
                        }
                    }
                    else
                    {
                        result = new Result(2140995, ResultSeverity.Critical, "Invalid Fee Library Type");
                    }
                }
            }

            return result;
        }
        #endregion

        #region IGISComponent Members
        /// <summary>
        /// The X-coordinate from the GPS Address.
        /// </summary>
        public double GPSXCoordinate
        {
            // The X, Y and Z coordinates are read from the base address.
            get { return base.Address.GPSXCoordinate; }
        }
        /// <summary>
        /// The Y-coordinate from the GPS Address.
        /// </summary>
        public double GPSYCoordinate
        {
            get { return base.Address.GPSYCoordinate; }
        }
        /// <summary>
        /// The Z-coordinate from the GPS Address.
        /// </summary>
        public double GPSZCoordinate
        {
            get { return base.Address.GPSZCoordinate; }
        }
        /// <summary>
        /// Not supported for Planning Application.
        /// </summary>
        public double GPSFromDistance
        {
            // Each of these three members returns a fixed constant instead of a value taken from
            // the application.
            get { return 8.988465674311579e+307; }
        }
        /// <summary>
        /// Not supported for Planning Application.
        /// </summary>
        public double GPSToDistance
        {
            get { return -8.988465674311579e+307; }
        }
        /// <summary>
        /// Not supported for Planning Application.
        /// </summary>
        public double GPSOffset
        {
            get { return -8.988465674311579e+307; }
        }
        /// <summary>
        /// Business function to provide a custom ToString method. ASSUMPTION: The bases classes of this business class has it's own ToString implementation.
        /// </summary>
        /// <param name="FormatID"></param>
        /// <returns></returns>
        public string GISToString(string FormatID)
        {
            StringBuilder sb = new StringBuilder();

            // Builds the text for the requested format. An unknown FormatID returns an empty
            // string, and the two street/postal formats throw NotSupportedException.
            switch (FormatID)
            {
                case "GISIcon":
                    sb.AppendFormat("{0}", base.ApplicationType.GISIconPath);
                    break;
                case "GISLabelOneLine":
                case "GISLabelTwoLine":
                    // The one-line and two-line labels give the same text. For example, key 42
                    // with type "Rezoning" gives "Planning App. # 42 - Rezoning", and the type
                    // suffix is left out when the type is empty.
                    sb.AppendFormat("Planning App. # {0}", PlanningApplicationKey.ToString());
                    if (base.ApplicationType.ApplicationType.Length > 0)
                    {
                        sb.AppendFormat(" - {0}", base.ApplicationType.ApplicationType);
                    }
                    break;
                case "SubType":
                    sb.AppendFormat("{0}", base.ApplicationType.ApplicationType);
                    break;
                case "SubTypeDesc":
                    sb.AppendFormat("{0}", base.ApplicationType.Description);
                    break;
                case "GISSearchStreet":
                case "PostalCodeNoTrail":
                    throw new NotSupportedException();
            }

            return sb.ToString();
        }
        /// <summary>
        /// The GIS Property Type from the first non-null property (Parcel, Asset, Property, Address) on the current object.
        /// </summary>
        public string LocateProperty
        {
            get
            {
                // Checked in a fixed order, where a key above 1 means the item is set. The first
                // match wins, so an application with both a parcel and an address reports
                // "Parcel". Returns null when none is set.
                if (Parcel.ParcelKey > 1)
                {
                    return "Parcel";
                }
                else if (base.Asset.AssetKey > 1)
                {
                    return "Asset";
                }
                else if (base.Property.PropertyKey > 1)
                {
                    return "Property";
                }
                else if (this.Address.AddressKey > 1)
                {
                    return "Address";
                }
                return null;
            }
        }
        /// <summary>
        /// The collection of GIS Property Types from value of the LocateProperty property.
        /// </summary>
        public string[] LocatingProperties
        {
            // Lists the same names in the same order that LocateProperty checks them. A new array
            // is returned on each call.
            get { return new string[] { "Parcel", "Asset", "Property", "Address" }; }
        }

        #endregion

        #region IPlanningApplication Members

        public Result DeleteParentChildRelationships()
        {
            Result oResult = Result.Success;

            // Child relationships are deleted first, and the loop stops at the first failed
            // delete.
            foreach (IParentChildRelationship oParentChildRelationship in this.ChildRelationships)
            {
                if (oParentChildRelationship.Delete().HasFailed)
                {
                    oResult += oResult.Add(3974999, ResultSeverity.Critical, "An error occurred during Child PLANPARENTCHILD delete");
                    break;
                }
            }

            // Parent relationships are deleted only if every child delete succeeded. Deletes that
            // succeeded before a failure are not undone here.
            if (oResult.IsSuccess)
            {
                foreach (IParentChildRelationship oParentChildRelationship in this.ParentRelationships)
                {
                    if (oParentChildRelationship.Delete().HasFailed)
                    {
                        oResult += oResult.Add(3974999, ResultSeverity.Critical, "An error occurred during Parent PLANPARENTCHILD delete");
                        break;
                    }
                }
            }

            return oResult;
        }

        #endregion
    }
	#endregion
}
