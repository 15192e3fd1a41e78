/*
 * Exercises the fee, payment, deposit and refund operations of a planning application against a
 * stored database, through the base test class's factories and the Ok check. Small private helpers
 * build each piece: a fee type over a library type and its version, a fee added to an application,
 * a counter payment, and fresh reloads of fees, credit and deposit balances. Each test builds its
 * own application and fee types, calls one application operation, and then reads the stored fees
 * again to check statuses and amounts. Some tests set the server clock, agency events or the CDR
 * configuration before the call they check.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	/// <summary>Jobs of fees, payments, deposits of a planning application.</summary>
	public class FeeJobsTests : PlanningTest
	{
		/// <summary>
		/// Application type shared by every fee type and application that one test creates; xUnit
		/// makes a new instance for each test, so each test gets its own.
		/// </summary>
		private IApplicationType _type;

		/// <summary>
		/// Creates the "REZ" type on first use and then returns the same one. MayPayFees grants
		/// rights by the code "REZ", so that code must stay in step with it.
		/// </summary>
		private IApplicationType Type()
		{
			if (_type == null)
				_type = NewType("REZ");
			return _type;
		}

		/// <summary>A stored planning application over its shared CDR application record.</summary>
		private PlanningApplication NewApp(string number = "P-1")
		{
			// Adds the application without its initial processing, so it starts with no fees and
			// later state changes come only from the tests.
			PlanningApplication pa = NewApplication(Type(), number);
			Ok(pa.AddWithoutInitialProcessing());
			return pa;
		}

		/// <summary>A planning fee type of the test's application type over a new library type in effect whose
		/// current version charges quantity x value.</summary>
		private FeeType NewFeeType(string code, double value, double qty = 1, Action<Welririx.CDR.IFeeType> library = null,
			IApplicationProcessState addOn = null, bool withVersion = true)
		{
			// The library type, its version and the planning fee type are all dated from ten days
			// ago to ten days ahead, so each is in effect now whatever the test's clock.
			Welririx.CDR.IFeeType lib = New<Welririx.CDR.IFeeType>("Welririx.CDR.FeeType");
			lib.FeeCode = code;
			lib.FeeDescription = code + " fee";
			lib.CDRProductFamily = CDRProductFamily.Planning;
			lib.FeeClass = ApplicationFeeType.Regular;
			lib.EffectiveDate = DateTime.Now.AddDays(-10);
			lib.ExpireDate = DateTime.Now.AddDays(10);
			lib.IsWaivable = true;
			lib.IsRefundable = true;
			// The callback runs before Add, so any library field it sets is stored with the type.
			if (library != null)
				library(lib);
			Ok(lib.Add());
			// Passing withVersion false leaves the library type with no current version, which fee
			// rules treat as a type that cannot be charged.
			if (withVersion)
			{
				Welririx.CDR.IFeeTypeVersion ver = New<Welririx.CDR.IFeeTypeVersion>("Welririx.CDR.FeeTypeVersion");
				ver.FeeType = lib;
				ver.EffectiveDate = DateTime.Now.AddDays(-10);
				ver.Value = value;
				// The version charges quantity times value; for example, value 50 and quantity 2
				// give 100.
				ver.Quantity = qty;
				Ok(ver.Add());
			}
			FeeType ft = New<FeeType>("Welririx.CDR.Planning.FeeType");
			ft.FeeLibraryType = lib;
			ft.ApplicationType = Type();
			ft.FeeLibraryTypeUsedFromDate = DateTime.Now.AddDays(-10);
			ft.FeeLibraryTypeUsedToDate = DateTime.Now.AddDays(10);
			// A process state set here means the fee is added automatically when the application
			// reaches that state.
			if (addOn != null)
				ft.AddOnProcessState = addOn;
			Ok(ft.Add());
			return ft;
		}

		/// <summary>Adds a fee of the type to the application and returns it as stored.</summary>
		private IFee AddFee(PlanningApplication pa, FeeType type)
		{
			// AddFee returns only a result, so the new fee is found again by scanning the stored
			// fees for its type key. If the type was added twice, the last match in collection
			// order wins.
			Ok(pa.AddFee(type.FeeTypeKey));
			IFee found = null;
			foreach (IFee f in Fees(pa))
				if (f.FeeType == type.FeeTypeKey)
					found = f;
			Assert.NotNull(found);
			return found;
		}

		/// <summary>The application's fees as stored now.</summary>
		private IFeeCollection Fees(PlanningApplication pa)
		{
			// A fresh collection loaded by application key on each call, so amounts and statuses
			// reflect what is stored now, not what earlier objects hold.
			IFeeCollection fees = New<IFeeCollection>("Welririx.CDR.FeeCollection");
			((FeeCollection)fees).Application = pa.Application.ApplicationKey;
			Ok(fees.Load());
			return fees;
		}

		/// <summary>
		/// Reloads a fee by its key, so assertions read stored values rather than the caller's
		/// in-memory copy.
		/// </summary>
		private IFee Stored(IFee fee)
		{
			IFee f = New<IFee>("Welririx.CDR.Fee");
			f.ApplicationFeeKey = fee.ApplicationFeeKey;
			Ok(f.LoadByKey());
			return f;
		}

		/// <summary>
		/// Keys each item by its 1-based position as a string ("1", "2", …); with no items the list
		/// is empty.
		/// </summary>
		private ComponentList ListOf(params IComponent[] items)
		{
			ComponentList list = new ComponentList(User);
			int i = 0;
			foreach (IComponent c in items)
				list.Add(c, (++i).ToString());
			return list;
		}

		/// <summary>A stored applicant of the application, over a stored contact.</summary>
		private IApplicant NewApplicant(PlanningApplication pa)
		{
			// An applicant needs a stored contact before it can be added.
			Welririx.Resources.IContact contact = New<Welririx.Resources.IContact>("Welririx.Resources.Contact");
			Ok(contact.Add());
			IApplicant applicant = New<IApplicant>("Welririx.CDR.Planning.Applicant");
			applicant.PlanningApplication = pa;
			applicant.Contact = contact;
			Ok(applicant.Add());
			return applicant;
		}

		/// <summary>Takes a counter payment of the amount for the fees and returns the stored payment.</summary>
		private IFeePayment Pay(PlanningApplication pa, decimal amount, params IFee[] fees)
		{
			// The same payment object is returned after the call, and tests read its key, status
			// and confirmed amount from it, which the payment call sets.
			IFeePayment pay = New<IFeePayment>("Welririx.CDR.FeePayment");
			pay.PaymentAmount = amount;
			// This applicant is never stored; the payment goes through with it unsaved.
			IApplicant applicant = New<IApplicant>("Welririx.CDR.Planning.Applicant");
			Ok(pa.ApplyRegularPayments(applicant, ListOf(pay), ListOf(fees), null));
			return pay;
		}

		private decimal Credit(PlanningApplication pa)
		{
			decimal credit = 0m;
			// Reads the application's unapplied planning credit (its overpayment) into the ref
			// argument.
			Ok(pa.Application.GetOverpaymentBalance(ref credit, CDRProductFamily.Planning));
			return credit;
		}

		[Fact]
		public void AddProcessStateFees_AddsTheFeesOfTheState()
		{
			PlanningApplication pa = NewApp();
			IApplicationProcessState submitted = NewState(Type(), "SUB");
			// Only PLN is tied to the SUB state, so OTH must not appear. PLN charges 50 × 2 = 100.
			NewFeeType("PLN", 50, 2, addOn: submitted);
			NewFeeType("OTH", 7);

			Ok(pa.AddProcessStateFees("SUB"));

			IFeeCollection fees = Fees(pa);
			Assert.Equal(1, fees.Count);
			foreach (IFee fee in fees)
			{
				Assert.Equal("PLN", fee.FeeCode);
				Assert.Equal(100m, fee.TotalAmount);
				Assert.Equal(FeeStatus.READY_FOR_PAYMENT, fee.FeeStatus);
				Assert.True(fee.IsComputerGenerated);
			}
		}

		[Fact]
		public void StateFees_SurchargeCountsTheFeesOfLowerCalculationOrder()
		{
			PlanningApplication pa = NewApp();
			IApplicationProcessState submitted = NewState(Type(), "SUB");
			// BAS (order 1, 100 × 1) is calculated before the surcharge of order 2.
			NewFeeType("BAS", 100, 1, l => l.CalculationOrder = 1, submitted);
			// A surcharge with value 0.1 charges a tenth of its base: the 100 of BAS gives 10.
			NewFeeType("SUR", 0.1, 0, l => { l.CalculationOrder = 2; l.IsSurcharge = true; }, submitted);

			Ok(pa.AddProcessStateFees("SUB"));

			decimal surcharge = -1m;
			foreach (IFee fee in Fees(pa))
				if (fee.FeeCode == "SUR")
					surcharge = fee.TotalAmount;
			Assert.Equal(10m, surcharge);
		}

		[Fact]
		public void FeeRules_UnknownStateAddsNothing_TypeWithoutVersionIsSkipped_UserFeeNeedsAKnownType()
		{
			PlanningApplication pa = NewApp();
			NewState(Type(), "SUB");
			// Unversioned is used below to show that AddFee skips a type with no current version.
			FeeType unversioned = NewFeeType("NOV", 5, withVersion: false);

			// "NOPE" is no state of the type, so nothing is added and the call still succeeds.
			Ok(pa.AddProcessStateFees("NOPE"));
			Ok(pa.AddFee(unversioned.FeeTypeKey));
			Assert.Equal(0, Fees(pa).Count);

			// A user fee: found by description and code among the fee types of the application type, ready for
			// payment, total from its own quantity and value, not computer generated.
			FeeType userType = NewFeeType("USR", 1, library: l => l.PaymentOrder = 5);
			IFee user = New<IFee>("Welririx.CDR.Fee");
			user.FeeDescription = "USR fee";
			user.Quantity = 4;
			user.Value = 3m;
			Ok(pa.AddFee(user, "USR"));
			IFee stored = Stored(user);
			// Quantity 4 × value 3 gives 12.
			Assert.Equal(12m, stored.TotalAmount);
			Assert.Equal(FeeStatus.READY_FOR_PAYMENT, stored.FeeStatus);
			Assert.False(stored.IsComputerGenerated);
			Assert.Equal(userType.FeeTypeKey, stored.FeeType);
			Assert.Equal((short)5, stored.PaymentOrder);

			// A description and code that match no library type: refused, nothing stored.
			IFee unknown = New<IFee>("Welririx.CDR.Fee");
			unknown.FeeDescription = "Nothing like it";
			unknown.Value = 1m;
			Result r = pa.AddFee(unknown, "ZZZ");
			Assert.False(r.IsSuccess);
			// The result code distinguishes this refusal from the missing-code case below.
			Assert.Equal(2140995L, (long)r.Code);

			// A known description without its fee code: the code does not match the type; nothing stored.
			IFee noCode = New<IFee>("Welririx.CDR.Fee");
			noCode.FeeDescription = "USR fee";
			noCode.Value = 1m;
			Assert.Equal(2140993L, (long)pa.AddFee(noCode, "").Code);
			// Only the USR user fee was stored; both refusals left nothing behind.
			Assert.Equal(1, Fees(pa).Count);
		}

		[Fact]
		public void RecalculateFees_TakesTheCurrentVersionAmounts()
		{
			PlanningApplication pa = NewApp();
			FeeType type = NewFeeType("PLN", 50, 2);
			IFee fee = AddFee(pa, type);
			// The fee was stored at 50 × 2 = 100 before the version's value changes.
			Welririx.CDR.IFeeTypeVersion version = type.FeeLibraryType.CurrentFeeTypeVersion;
			version.Value = 80;
			Ok(version.Update());

			Ok(pa.RecalculateFees(Fees(pa)));

			// Recalculation reads the version as it is now: 80 × 2 = 160.
			Assert.Equal(160m, Stored(fee).TotalAmount);
		}

		[Fact]
		public void FormulaCallbacksAndSurchargeBase_FromTheFeeType_UnknownFeeOrAgencyVetoStopsTheRecalculation()
		{
			PlanningApplication pa = NewApp();
			FeeType type = NewFeeType("SUR", 0.5, 3, l => { l.CalculationOrder = 4; l.IsSurcharge = true; });
			double qty;
			decimal value;
			int order;
			bool surcharge;
			// Each lookup reads the current version or library type of the given fee type key
			// through an out argument.
			Ok(pa.GetFeeQuantity(out qty, type.FeeTypeKey));
			Ok(pa.GetFeeValue(out value, type.FeeTypeKey));
			Ok(pa.GetCalculationOrder(out order, type.FeeTypeKey));
			Ok(pa.GetIsSurcharge(out surcharge, type.FeeTypeKey));
			Assert.Equal(3.0, qty);
			Assert.Equal(0.5m, value);
			Assert.Equal(4, order);
			Assert.True(surcharge);

			// The surcharge base: fees of other calculation orders count, other surcharges of its own order do not.
			ArrayList list = new ArrayList();
			// Each row gives calculation order, total and surcharge flag for a fee in the list.
			foreach (object[] f in new[] { new object[] { (short)1, 100m, false }, new object[] { (short)4, 40m, false }, new object[] { (short)4, 7m, true } })
			{
				IFee listed = New<IFee>("Welririx.CDR.Fee");
				listed.CalculationOrder = (short)f[0];
				listed.TotalAmount = (decimal)f[1];
				listed.IsSurchargeFee = (bool)f[2];
				list.Add(listed);
			}
			Ok(type.CalculateSurchargeFee(list, 1));
			// The base is written into the version's quantity: 100 (order 1) + 40 (order 4, not a
			// surcharge) = 140; the 7 surcharge of order 4 is left out.
			Assert.Equal(140.0, type.FeeLibraryType.CurrentFeeTypeVersion.Quantity);

			// 999 is no fee of the application, so the recalculation fails.
			Result r = pa.RecalculateFees(new ArrayList { 999 });
			Assert.False(r.IsSuccess);

			// An agency hook before the recalculation can veto it: nothing is recalculated.
			PlanningApplication vetoed = NewApp("VETO");
			// Stored at 10; the version then moves to 20, which a recalculation would take.
			FeeType type10 = NewFeeType("PLN", 10);
			IFee fee = AddFee(vetoed, type10);
			Welririx.CDR.IFeeTypeVersion version = type10.FeeLibraryType.CurrentFeeTypeVersion;
			version.Value = 20;
			Ok(version.Update());
			// The handler answers with an error only for the application numbered "VETO" and
			// returns null otherwise, so other applications are not stopped.
			ServerApplication.RegisterAgencyEvent(typeof(PlanningApplication).FullName, "BeforeRecalculateFees", args =>
				args.Length > 0 && args[0] is IPlanningApplication && ((IPlanningApplication)args[0]).ApplicationNumber == "VETO"
					? new Result(77L, ResultSeverity.Error, "Not now") : null);
			Assert.False(vetoed.RecalculateFees(Fees(vetoed)).IsSuccess);
			// The total stays at the old 10, so the veto came before any fee changed.
			Assert.Equal(10m, Stored(fee).TotalAmount);
		}

		[Fact]
		public void ApplyRegularPayments_PaysTheFeesAndKeepsTheRestAsCredit()
		{
			PlanningApplication pa = NewApp();
			IFee a = AddFee(pa, NewFeeType("PLN", 50, 2));
			IFee b = AddFee(pa, NewFeeType("OTH", 30));

			// Fees due are 50 × 2 = 100 and 30, which is 130; 150 paid leaves 20.
			IFeePayment pay = Pay(pa, 150m, a, b);

			// Keys of 1 or less are not real stored rows in this schema's convention, so a key
			// above 1 shows the payment was stored.
			Assert.True(pay.PaymentKey > 1);
			Assert.Equal(PaymentStatus.Recorded, pay.PaymentStatus);
			Assert.Equal(FeeStatus.Closed, Stored(a).FeeStatus);
			Assert.Equal(0m, Stored(b).TotalUnpaidAmount);
			Assert.Equal(20m, Credit(pa));
		}

		[Fact]
		public void PaymentRules_PartialPayment_CreditUsedFirst_NoFeesSelected_AutomaticConfirmation()
		{
			PlanningApplication pa = NewApp();
			IFee fee = AddFee(pa, NewFeeType("PLN", 100));
			IFee other = AddFee(pa, NewFeeType("OTH", 50));

			// Less than due: the fee is partly paid.
			Pay(pa, 40m, fee);
			// 40 against 100 due leaves 60 and a Partial status.
			Assert.Equal(FeeStatus.Partial, Stored(fee).FeeStatus);
			Assert.Equal(60m, Stored(fee).TotalUnpaidAmount);

			// No fee selected: the payment is stored but not applied.
			IFeePayment unapplied = Pay(pa, 25m);
			Assert.True(unapplied.PaymentKey > 1);
			// The 25 paid without fees is stored but does not become credit.
			Assert.Equal(0m, Credit(pa));

			// More than due: the rest becomes credit, which the next payment of fees uses first.
			Pay(pa, 70m, Stored(fee));
			Assert.Equal(FeeStatus.Closed, Stored(fee).FeeStatus);
			Assert.Equal(10m, Credit(pa));
			ComponentList payments = ListOf();
			ComponentList fees = ListOf(other);
			// With no payments given, PayFees applies the 10 credit to OTH: 50 − 10 leaves 40.
			Ok(pa.PayFees(ref fees, ref payments));
			Assert.Equal(0m, Credit(pa));
			Assert.Equal(40m, Stored(other).TotalUnpaidAmount);

			// With automatic confirmation in the planning template, a payment is confirmed when taken.
			ITemplateSetup setup = New<ITemplateSetup>("Welririx.CDR.TemplateSetup");
			// The setup record is keyed by the product family, so this switches on automatic
			// confirmation for planning only.
			setup.PrimaryKey = CDRProductFamily.Planning;
			setup.IsAutomaticConfirmationOn = true;
			Ok(setup.Add());
			// The 40 pays the rest of OTH and is confirmed at once, so the confirmed amount equals
			// the payment.
			IFeePayment confirmed = Pay(pa, 40m, Stored(other));
			Assert.Equal(PaymentStatus.Confirmed, confirmed.PaymentStatus);
			Assert.Equal(40m, confirmed.AmountConfirmed);
			Assert.Equal(FeeStatus.Closed, Stored(other).FeeStatus);
		}

		[Fact]
		public void Cashiering_PaysTheAmountsGivenPerPlanningApplication_AndSourceBudgetPaymentsPayTheirOwnFees()
		{
			PlanningApplication first = NewApp("P-1");
			PlanningApplication second = NewApp("P-2");
			IFee a = AddFee(first, NewFeeType("PLN", 40));
			IFee b = AddFee(second, NewFeeType("OTH", 20));
			Welririx.Resources.IContact payer = New<Welririx.Resources.IContact>("Welririx.Resources.Contact");
			Ok(payer.Add());

			// One cashiering payment split over fees of two planning applications; rows of other products are left alone.
			System.Data.DataTable info = new System.Data.DataTable();
			// Each row pays an amount to one fee; Payment names the key of the payment in the list
			// and AppKey names the planning application.
			info.Columns.Add("FeeKey", typeof(int));
			info.Columns.Add("Amount", typeof(decimal));
			info.Columns.Add("Product", typeof(string));
			info.Columns.Add("Payment", typeof(int));
			info.Columns.Add("AppKey", typeof(int));
			info.Rows.Add(a.ApplicationFeeKey, 30m, "CDR.Planning", 7, first.PlanningApplicationKey);
			info.Rows.Add(b.ApplicationFeeKey, 20m, "CDR.Planning", 7, second.PlanningApplicationKey);
			// The "CDR.Building" row belongs to another product and is ignored.
			info.Rows.Add(99, 5m, "CDR.Building", 7, 99);
			ComponentList payments = new ComponentList(User);
			// The list key "7" ties this payment to the rows whose Payment column is 7.
			payments.Add(New<IFeePayment>("Welririx.CDR.FeePayment"), "7");
			// Called on a new, unloaded application: the AppKey column in each row tells which
			// planning application is paid.
			Ok(New<PlanningApplication>("Welririx.CDR.Planning.PlanningApplication").PayCDRPlanningFees(payments, info, payer.ContactKey));

			// Fee a is 40 with 30 paid, leaving 10; b's 20 pays it in full.
			Assert.Equal(10m, Stored(a).TotalUnpaidAmount);
			Assert.Equal(FeeStatus.Closed, Stored(b).FeeStatus);

			// Source budget payments: each budget's payment pays only the fees drawn on that budget.
			IBudgetNumber grant = New<IBudgetNumber>("Welririx.CDR.BudgetNumber");
			grant.Code = "GRANT";
			Ok(grant.Add());
			FeeType funded = NewFeeType("FND", 15);
			IFee fundedFee = AddFee(first, funded);
			// Drawing the fee on the GRANT budget is what lets the budget payment below reach it.
			fundedFee.SourceBudgetNumber = grant;
			Ok(fundedFee.Update());
			// Maps each budget code to the amount paid from that budget.
			Hashtable budgets = new Hashtable { { "GRANT", 15m } };
			Ok(first.ApplySourceBudgetPayments(NewApplicant(first), budgets, ListOf(Stored(fundedFee), Stored(a))));
			Assert.Equal(FeeStatus.Closed, Stored(fundedFee).FeeStatus);
			// Fee a is also listed but not drawn on GRANT, so it keeps its 10 unpaid.
			Assert.Equal(10m, Stored(a).TotalUnpaidAmount);

			// A cashiering payment that carries the amount taken pays only its rows: nothing is left over as credit.
			IFeePayment taken = New<IFeePayment>("Welririx.CDR.FeePayment");
			taken.PaymentAmount = 10m;
			// Key "8" matches the Payment column of the only row left.
			payments.Add(taken, "8");
			info.Rows.Clear();
			info.Rows.Add(a.ApplicationFeeKey, 10m, "CDR.Planning", 8, first.PlanningApplicationKey);
			Ok(New<PlanningApplication>("Welririx.CDR.Planning.PlanningApplication").PayCDRPlanningFees(payments, info, payer.ContactKey));
			Assert.Equal(FeeStatus.Closed, Stored(a).FeeStatus);
			// The 10 taken matches the 10 due, so no credit is left over.
			Assert.Equal(0m, Credit(first));
		}

		[Fact]
		public void EscrowPayment_DrawsOnTheAccount_AndBelowItsMinimumAsksForSupervisorApproval()
		{
			PlanningApplication pa = NewApp();
			IFee fee = AddFee(pa, NewFeeType("PLN", 80));
			Welririx.Resources.IEscrowAccount account = New<Welririx.Resources.IEscrowAccount>("Welririx.Resources.EscrowAccount");
			account.AccountBalance = 100m;
			// The 80 payment drops the balance to 20, under the minimum of 50, which is what calls
			// for the supervisor's approval.
			account.MinimumAccountBalanceValue = 50m;
			Ok(account.Add());
			Welririx.Core.AccessControl.IAccessUser supervisor = New<Welririx.Core.AccessControl.IAccessUser>("Welririx.Core.AccessControl.AccessUser");
			supervisor.UserName = "BOSS";
			Ok(supervisor.Add());
			SupervisorApproval approval = New<SupervisorApproval>("Welririx.CDR.Planning.SupervisorApproval");
			approval.Supervisor = supervisor;
			approval.PlanningApplication = pa;
			IFeePayment pay = New<IFeePayment>("Welririx.CDR.FeePayment");
			pay.PaymentAmount = 80m;
			pay.PaymentMethod = ApplicationPaymentMethod.Escrow;
			pay.EscrowAccount = account;
			CDRConfig config = new CDRConfig();
			// Turns on the requirement that escrow payments for planning need approval.
			config.SetPayWithEscrowRequiresApproval(CDRProductFamily.Planning, true);
			ServerApplication.ConfigContext.Register("CDR", config);
			try
			{
				Ok(pa.ApplyRegularPayments(New<IApplicant>("Welririx.CDR.Planning.Applicant"), ListOf(pay), ListOf(fee), approval));
			}
			finally
			{
				// Restores a default configuration even if the call throws, so later tests do not
				// inherit the approval requirement.
				ServerApplication.ConfigContext.Register("CDR", new CDRConfig());
			}

			Assert.Equal(PaymentStatus.Confirmed, pay.PaymentStatus);
			Assert.Equal(FeeStatus.Closed, Stored(fee).FeeStatus);
			Ok(account.LoadByKey());
			// 100 − 80 leaves 20.
			Assert.Equal(20m, account.AccountBalance);
			// The approval is stored and tied to the payment that took the balance below its
			// minimum.
			Assert.True(approval.SupervisorApprovalKey > 1);
			Assert.Equal(SupervisorOverType.NegativeCashBalance, approval.ApprovalType);
			Assert.Equal(pay.PaymentKey, approval.FeePayment.PaymentKey);
		}

		[Fact]
		public void EscrowPaymentWithoutAccount_FailsThePayments_ALaterOneDoesNotHideIt_AnEarlierOneStillPays()
		{
			PlanningApplication pa = NewApp();
			IFee fee = AddFee(pa, NewFeeType("PLN", 80));
			Welririx.Resources.IEscrowAccount account = New<Welririx.Resources.IEscrowAccount>("Welririx.Resources.EscrowAccount");
			account.AccountBalance = 100m;
			Ok(account.Add());
			Welririx.Resources.IContact payer = New<Welririx.Resources.IContact>("Welririx.Resources.Contact");
			Ok(payer.Add());

			// Cashiering: the deposit of an account payment with no escrow account fails, so nothing is posted.
			IFeePayment noAccount = New<IFeePayment>("Welririx.CDR.FeePayment");
			noAccount.PaymentAmount = 30m;
			noAccount.PaymentMethod = ApplicationPaymentMethod.Account;
			IFeePayment onAccount = New<IFeePayment>("Welririx.CDR.FeePayment");
			onAccount.PaymentAmount = 50m;
			onAccount.PaymentMethod = ApplicationPaymentMethod.Account;
			onAccount.EscrowAccount = account;
			// The first account payment has no escrow account, so the whole call fails and neither
			// payment is posted.
			Assert.False(pa.PostCashieringPayments(payer, ListOf(noAccount, onAccount), ListOf(fee), null).IsSuccess);
			Assert.Equal(80m, Stored(fee).TotalUnpaidAmount);
			Ok(account.LoadByKey());
			// The second payment's 50 was not drawn, so the balance is still 100.
			Assert.Equal(100m, account.AccountBalance);

			// At the counter: an escrow payment with no escrow account fails, and the later one is not drawn either.
			noAccount = New<IFeePayment>("Welririx.CDR.FeePayment");
			noAccount.PaymentAmount = 30m;
			noAccount.PaymentMethod = ApplicationPaymentMethod.Escrow;
			onAccount = New<IFeePayment>("Welririx.CDR.FeePayment");
			onAccount.PaymentAmount = 50m;
			onAccount.PaymentMethod = ApplicationPaymentMethod.Escrow;
			onAccount.EscrowAccount = account;
			// The failing escrow payment comes first, so the later one with an account is never
			// drawn.
			Assert.False(pa.ApplyRegularPayments(NewApplicant(pa), ListOf(noAccount, onAccount), ListOf(Stored(fee)), null).IsSuccess);
			Assert.Equal(80m, Stored(fee).TotalUnpaidAmount);
			Ok(account.LoadByKey());
			Assert.Equal(100m, account.AccountBalance);
			// The other way round the first payment is drawn and stored, and it still pays the fee.
			Assert.False(pa.ApplyRegularPayments(NewApplicant(pa), ListOf(onAccount, noAccount), ListOf(Stored(fee)), null).IsSuccess);
			Ok(account.LoadByKey());
			Assert.Equal(50m, account.AccountBalance);
			// 80 − 50 leaves 30 unpaid, and the account keeps 100 − 50 = 50.
			Assert.Equal(30m, Stored(fee).TotalUnpaidAmount);
		}

		[Fact]
		public void ReversePayment_TakesThePaymentBackFromTheFees()
		{
			PlanningApplication pa = NewApp();
			IFee fee = AddFee(pa, NewFeeType("PLN", 100));
			IFeePayment pay = Pay(pa, 100m, fee);
			IFeeTransaction reason = New<IFeeTransaction>("Welririx.CDR.FeeTransaction");
			reason.Comments = "Cheque bounced";

			// The reversal record carries the reason in its comments.
			Ok(pa.ReversePayment(pay, reason));

			Assert.Equal(PaymentStatus.Reversed, pay.PaymentStatus);
			Assert.Equal(FeeStatus.READY_FOR_PAYMENT, Stored(fee).FeeStatus);
			// The whole 100 is unpaid again and the fee returns to ready for payment.
			Assert.Equal(100m, Stored(fee).TotalUnpaidAmount);
		}

		[Fact]
		public void PaymentCorrections_Confirm_Void_Waive_AndBillingReversalNeedsTheLicence()
		{
			PlanningApplication pa = NewApp();
			IFee fee = AddFee(pa, NewFeeType("PLN", 100));
			// FIX is not waivable, so waiving it is refused below.
			IFee fixedFee = AddFee(pa, NewFeeType("FIX", 30, library: l => l.IsWaivable = false));
			IFeePayment pay = Pay(pa, 60m, fee);

			// Confirm once; confirming again changes nothing.
			DateTime first = new DateTime(2026, 3, 2, 10, 0, 0);
			// Pinning the server clock makes the confirmation time predictable; moving it a day
			// later shows a second confirm leaves that time alone.
			ServerApplication.ClockOverride = first;
			Ok(pa.ConfirmPayment(pay));
			Assert.Equal(PaymentStatus.Confirmed, pay.PaymentStatus);
			Assert.Equal(60m, pay.AmountConfirmed);
			ServerApplication.ClockOverride = first.AddDays(1);
			Ok(pa.ConfirmPayment(pay));
			Assert.Equal(first, pay.ConfirmationDateTime);

			// Void: the fee is unpaid again; voiding twice takes nothing more back.
			Ok(pa.VoidPayment(pay));
			Assert.Equal(PaymentStatus.Voided, pay.PaymentStatus);
			// Voiding the 60 payment puts the fee back to its full 100 unpaid.
			Assert.Equal(100m, Stored(fee).TotalUnpaidAmount);
			Ok(pa.VoidPayment(pay));
			// A second void does not take the 60 back again, so the paid amount stays at 0 rather
			// than going negative.
			Assert.Equal(0m, Stored(fee).TotalPaidAmount);

			// Waive: nothing left to pay; a fee that is not waivable is refused and nothing is waived.
			Ok(pa.WaiveFees(new ArrayList { fee.ApplicationFeeKey }, "Hardship"));
			Assert.Equal(FeeStatus.Waived, Stored(fee).FeeStatus);
			Assert.Equal(0m, Stored(fee).TotalUnpaidAmount);
			// The refusal leaves FIX untouched at its full 30.
			Assert.False(pa.WaiveFees(new ArrayList { fixedFee.ApplicationFeeKey }, "No").IsSuccess);
			Assert.Equal(30m, Stored(fixedFee).TotalUnpaidAmount);

			// Reversal through billing runs up to the "CDR Billing" licence check, which answers no.
			Welririx.Billing.IPayment billing = New<Welririx.Billing.IPayment>("Welririx.Billing.Payment");
			// An unstored billing payment is enough, since the licence check fails before the
			// payment is used.
			Result r = pa.ReversePaymentBilling(billing);
			Assert.False(r.IsSuccess);
			Assert.Contains("CDR Billing", r.ToString());
		}

		[Fact]
		public void VoidCDRPlanningPayments_VoidsThePaymentsOfEachPlanningApplication()
		{
			PlanningApplication first = NewApp("P-1");
			PlanningApplication second = NewApp("P-2");
			IFee a = AddFee(first, NewFeeType("PLN", 40));
			IFee b = AddFee(second, NewFeeType("OTH", 20));
			Pay(first, 40m, a);
			Pay(second, 20m, b);
			IFeePaymentCollection payments = New<IFeePaymentCollection>("Welririx.CDR.FeePaymentCollection");
			// Loads every stored payment, so the list covers both applications.
			Ok(payments.Load());

			// Called on a new, unloaded application; each payment is voided on its own
			// application.
			Ok(New<PlanningApplication>("Welririx.CDR.Planning.PlanningApplication").VoidCDRPlanningPayments(payments));

			Assert.Equal(40m, Stored(a).TotalUnpaidAmount);
			Assert.Equal(20m, Stored(b).TotalUnpaidAmount);
		}

		[Fact]
		public void RefundFee_GivesBackWhatWasPaid()
		{
			PlanningApplication pa = NewApp();
			IFee fee = AddFee(pa, NewFeeType("PLN", 100));
			Pay(pa, 100m, fee);
			IFeeTransaction reason = New<IFeeTransaction>("Welririx.CDR.FeeTransaction");
			reason.TransactionAmount = 40m;

			// The pinned clock lets the last activity time be compared exactly after the refund.
			DateTime now = DateTime.Today.AddHours(9);
			ServerApplication.ClockOverride = now;

			// Only the transaction's 40 is refunded out of the 100 paid.
			Ok(pa.RefundFee(Stored(fee), reason, null));

			// 100 − 40 leaves 60 paid, so the fee is Partial again.
			Assert.Equal(60m, Stored(fee).TotalPaidAmount);
			Assert.Equal(FeeStatus.Partial, Stored(fee).FeeStatus);
			Assert.Equal(now, pa.LastActivityDateTime);
		}

		[Fact]
		public void Overpayments_RefundTransferAndErrors()
		{
			PlanningApplication pa = NewApp();
			PlanningApplication other = NewApp("P-2");
			IFee fee = AddFee(pa, NewFeeType("PLN", 100));
			IFee unrefundable = AddFee(pa, NewFeeType("NRF", 10, library: l => l.IsRefundable = false));
			// 100 + 10 due and 150 paid leaves 40 credit.
			Pay(pa, 150m, fee, unrefundable);
			Assert.Equal(40m, Credit(pa));

			// A fee that is not refundable is refused.
			Assert.False(pa.RefundFee(Stored(unrefundable), null, null).IsSuccess);
			Assert.Equal(10m, Stored(unrefundable).TotalPaidAmount);

			// Part of the credit is refunded, the rest moves to another application.
			IRefundTransaction refund = null;
			IFeeTransaction part = New<IFeeTransaction>("Welririx.CDR.FeeTransaction");
			part.TransactionAmount = 15m;
			// The refund is created by the call and returned through the ref argument, for the
			// transaction's 15.
			Ok(pa.RefundOverpayments(ref refund, null, part, null));
			Assert.NotNull(refund);
			Assert.Equal(15m, refund.RefundAmount);
			// 40 − 15 leaves 25.
			Assert.Equal(25m, Credit(pa));
			// The transfer moves all the remaining credit, here 25.
			Ok(pa.TransferOverPayments(other, null));
			Assert.Equal(0m, Credit(pa));
			Assert.Equal(25m, Credit(other));

			// Nothing left: refunding or transferring the credit fails; a transfer to the same application too.
			Assert.False(pa.RefundOverpayments(ref refund, null, null, null).IsSuccess);
			// Transferring from an application to itself fails, and its 25 credit stays.
			Assert.False(other.TransferOverPayments(other, null).IsSuccess);
			Assert.Equal(25m, Credit(other));
		}

		/// <summary>A deposit fee paid with the amount, and an at-cost fee of the value drawn on it.</summary>
		private IFee AtCostOnDeposit(PlanningApplication pa, decimal deposit, double atCost, out IFee depositFee, decimal minimumBalance = 0m)
		{
			// The deposit type charges exactly the deposit amount, which is paid at once below, so
			// the deposit starts with a balance equal to that amount.
			FeeType depositType = NewFeeType("DEP", (double)deposit, library: l => l.FeeClass = ApplicationFeeType.Deposit);
			if (minimumBalance > 0m)
			{
				// The minimum balance lives on the current version, so it is set after that
				// version exists.
				Welririx.CDR.IFeeTypeVersion version = depositType.FeeLibraryType.CurrentFeeTypeVersion;
				version.MinimumBalance = minimumBalance;
				Ok(version.Update());
			}
			depositFee = AddFee(pa, depositType);
			Pay(pa, deposit, depositFee);
			IFee fee = AddFee(pa, NewFeeType("ATC", atCost, library: l => l.FeeClass = ApplicationFeeType.AtCostFees));
			// The link to the deposit is set after the fee is added, then stored, and the fee is
			// returned reloaded so the link is read back.
			fee.InitialDepositFee = depositFee;
			Ok(fee.Update());
			return Stored(fee);
		}

		private decimal DepositBalance(PlanningApplication pa, IFee depositFee)
		{
			decimal balance = 0m;
			// Reads the remaining balance of this deposit fee into the ref argument.
			Ok(pa.Application.GetDepositBalance(ref balance, depositFee, CDRProductFamily.Planning));
			return balance;
		}

		[Fact]
		public void PaySelectedAtCostFees_PaysFromTheInitialDeposit()
		{
			PlanningApplication pa = NewApp();
			IFee deposit;
			IFee atCost = AtCostOnDeposit(pa, 500m, 120, out deposit);

			Ok(pa.PaySelectedAtCostFees(NewApplicant(pa), ListOf(atCost)));

			Assert.Equal(FeeStatus.Closed, Stored(atCost).FeeStatus);
			// 500 − 120 leaves 380.
			Assert.Equal(380m, DepositBalance(pa, deposit));

			// The deposit's payment is reversed after the draw, so its balance is negative: nothing more is drawn on it.
			IFeePaymentCollection payments = New<IFeePaymentCollection>("Welririx.CDR.FeePaymentCollection");
			Ok(payments.Load());
			foreach (IFeePayment payment in payments)
				if (payment.PaymentAmount == 500m)
					Ok(pa.ReversePayment(payment, New<IFeeTransaction>("Welririx.CDR.FeeTransaction")));
			// The 500 paid in is taken back while the 120 draw remains: 0 − 120 = −120.
			Assert.Equal(-120m, DepositBalance(pa, deposit));
			IFee more = AddFee(pa, NewFeeType("MOR", 30, library: l => l.FeeClass = ApplicationFeeType.AtCostFees));
			more.InitialDepositFee = deposit;
			Ok(more.Update());
			Ok(pa.PaySelectedAtCostFees(NewApplicant(pa), ListOf(Stored(more))));
			// Nothing is drawn on a negative balance, so MOR keeps its full 30.
			Assert.Equal(30m, Stored(more).TotalUnpaidAmount);
			// Checks that no payment row of negative amount was written for the refused draw.
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR.APPAYMENT WHERE PAYAMT < 0"));
		}

		[Fact]
		public void DepositRules_MinimumBalanceKept_FeeWithoutDepositUnpaid_TypeLookups_RefundOfTheRest()
		{
			PlanningApplication pa = NewApp();
			IFee deposit;
			// A 450 minimum on a 500 deposit leaves only 50 that can be drawn.
			IFee atCost = AtCostOnDeposit(pa, 500m, 120, out deposit, minimumBalance: 450m);
			IFee plain = AddFee(pa, NewFeeType("PLN", 10));
			IApplicant applicant = NewApplicant(pa);

			// Only what is above the deposit's minimum balance is drawn; a fee with no deposit stays unpaid.
			Ok(pa.PaySelectedAtCostFees(applicant, ListOf(atCost, plain)));
			Assert.Equal(FeeStatus.Partial, Stored(atCost).FeeStatus);
			// Only 50 of the 120 is drawn: 120 − 50 leaves 70 and the deposit stays at 450.
			Assert.Equal(70m, Stored(atCost).TotalUnpaidAmount);
			Assert.Equal(450m, DepositBalance(pa, deposit));
			// PLN has no deposit link, so it stays at its full 10.
			Assert.Equal(10m, Stored(plain).TotalUnpaidAmount);

			ApplicationFeeType feeClass;
			decimal minimum;
			Ok(pa.GetApplicationFeeType(out feeClass, deposit.FeeType));
			Ok(pa.GetMinimumDepositBalance(out minimum, deposit.FeeType));
			Assert.Equal(ApplicationFeeType.Deposit, feeClass);
			Assert.Equal(450m, minimum);

			// The rest of the deposit is refunded.
			ArrayList refunds = new ArrayList();
			// The refund takes the 450 still held and returns one refund record through the ref
			// list.
			Ok(pa.RefundDeposits(new ArrayList { deposit.ApplicationFeeKey }, ref refunds, null, null, null));
			Assert.Single(refunds);
			Assert.Equal(450m, ((IRefundTransaction)refunds[0]).RefundAmount);
			Assert.Equal(0m, DepositBalance(pa, deposit));
		}

		[Fact]
		public void DepositLinks_FeesOfTheDepositTypeAreLinked_AFailedLinkIsReported_ALaterDepositDoesNotHideIt()
		{
			// Both tests that change the process state first set up the current user as an
			// employee.
			NewEmployee(User.UserName);
			PlanningApplication pa = NewApp();
			FeeType depositType = NewFeeType("DEP", 500, library: l => l.FeeClass = ApplicationFeeType.Deposit);
			IFee deposit = AddFee(pa, depositType);
			// The library types name the deposit's library type as their initial deposit, so their
			// fees are linked to the deposit's fee when the process state is updated.
			IFee linked = AddFee(pa, NewFeeType("PLN", 40, library: l => l.InitialDepositFee = depositType.FeeLibraryType));
			IFee gone = AddFee(pa, NewFeeType("GON", 40, library: l => l.InitialDepositFee = depositType.FeeLibraryType));

			// A fee of the listed fees is deleted elsewhere, so its link fails.
			foreach (IFee fee in pa.Application.Fees) { }
			Ok(Stored(gone).Delete());
			Assert.False(pa.UpdateProcessState(New<IStatusLog>("Welririx.CDR.Planning.StatusLog")).IsSuccess);
			// The link to the remaining fee is still made even though the update reports failure.
			Assert.Equal(deposit.ApplicationFeeKey, Stored(linked).InitialDepositFee.ApplicationFeeKey);

			// A second deposit fee is added; the update still fails, so the failed link is not
			// hidden.
			AddFee(pa, NewFeeType("DP2", 100, library: l => l.FeeClass = ApplicationFeeType.Deposit));
			Assert.False(pa.UpdateProcessState(New<IStatusLog>("Welririx.CDR.Planning.StatusLog")).IsSuccess);
		}

		/// <summary>Quantity formula of the at-cost review fee: three hours of review.</summary>
		public static object ReviewHours(object[] args)
		{
			// Called through the event handler stored below by class and method name, with the
			// application as first argument, and returns 3 hours.
			return args.Length > 0 && args[0] is IPlanningApplication ? 3.0 : 0.0;
		}

		[Fact]
		public void UpdateAllAtCostFees_RecalculatesTheAtCostFeesOfEachDepositByTheirUse()
		{
			PlanningApplication pa = NewApp();
			IFee deposit = AddFee(pa, NewFeeType("DEP", 500, library: l => l.FeeClass = ApplicationFeeType.Deposit));
			FeeType reviewFee = NewFeeType("REV", 40, library: l => { l.FeeClass = ApplicationFeeType.AtCostFees; l.AtCostUsedFor = FeeTypeUsedFor.Review; });
			IEventHandler formula = New<IEventHandler>("Welririx.Core.EventHandler");
			formula.Name = "Review hours";
			formula.ClassName = typeof(FeeJobsTests).FullName;
			formula.MethodName = "ReviewHours";
			Ok(formula.Add());
			Welririx.CDR.IFeeTypeVersion version = reviewFee.FeeLibraryType.CurrentFeeTypeVersion;
			// The quantity now comes from the custom code handler instead of the version's fixed
			// quantity.
			version.QuantityCalculationType = CDRFeeQuantityCalcType.CustomCode;
			version.QuantityFormula = formula;
			Ok(version.Update());
			IFee atCost = AddFee(pa, reviewFee);
			atCost.InitialDepositFee = deposit;
			atCost.Quantity = 1;
			// Stored at quantity 1 and 40, so a recalculation shows up as a change.
			atCost.TotalAmount = 40m;
			Ok(atCost.Update());

			// Fees of another use are left as they are.
			Ok(pa.UpdateAllAtCostFees(FeeTypeUsedFor.Inspection));
			// REV is used for review, so an inspection update leaves it at 40.
			Assert.Equal(40m, Stored(atCost).TotalAmount);

			Ok(pa.UpdateAllAtCostFees(FeeTypeUsedFor.Review));
			Assert.Equal(3.0, Stored(atCost).Quantity);
			// The handler's quantity 3 × value 40 gives 120.
			Assert.Equal(120m, Stored(atCost).TotalAmount);
		}

		[Fact]
		public void NextState_AtTheDepositsPayMilestone_PaysOnlyTheAutoPayAtCostFees()
		{
			PlanningApplication pa = NewApp();
			IApplicationProcessState paying = NewState(Type(), "PAY");
			// The application is put in PAY before the deposit type names PAY as its pay
			// milestone.
			pa.ProcessState = paying;
			Ok(pa.Update());
			FeeType depositType = NewFeeType("DEP", 500, library: l => l.FeeClass = ApplicationFeeType.Deposit);
			depositType.PayFeeMilestone = paying;
			Ok(depositType.Update());
			IFee deposit = AddFee(pa, depositType);
			Pay(pa, 500m, deposit);
			// Only AUT is marked to pay automatically.
			IFee auto = AddFee(pa, NewFeeType("AUT", 120, library: l => { l.FeeClass = ApplicationFeeType.AtCostFees; l.AutoPayFee = true; }));
			IFee manual = AddFee(pa, NewFeeType("MAN", 30, library: l => l.FeeClass = ApplicationFeeType.AtCostFees));
			foreach (IFee fee in new[] { auto, manual })
			{
				fee.InitialDepositFee = deposit;
				Ok(fee.Update());
			}

			Ok(pa.ProcessNextState());

			Assert.Equal(FeeStatus.Closed, Stored(auto).FeeStatus);
			Assert.Equal(30m, Stored(manual).TotalUnpaidAmount);
			// AUT's 120 is drawn from 500, leaving 380, and MAN's 30 stays unpaid.
			Assert.Equal(380m, DepositBalance(pa, deposit));
		}

		[Fact]
		public void LowDeposit_MovesTheApplicationToTheAdditionalDepositMilestone()
		{
			NewEmployee(User.UserName);
			PlanningApplication pa = NewApp();
			IApplicationProcessState additional = NewState(Type(), "ADDDEP");
			IFee deposit;
			AtCostOnDeposit(pa, 500m, 120, out deposit, minimumBalance: 450m);
			// The planning fee type of the deposit is loaded by the fee's type key so its
			// milestone can be set.
			FeeType depositType = New<FeeType>("Welririx.CDR.Planning.FeeType");
			depositType.FeeTypeKey = deposit.FeeType;
			Ok(depositType.LoadByKey());
			depositType.AdditionalDepositMilestone = additional;
			Ok(depositType.Update());

			Ok(pa.ProcessNextState());

			// Reloads the application so the new state and status log are read from the store.
			PlanningApplication stored = Reload(pa);
			Assert.Equal("ADDDEP", stored.ProcessState.Code);
			bool logged = false;
			foreach (IStatusLog log in stored.StatusLog)
				logged |= log.Comments == "Additional Deposit Required" && log.ProcessState.Code == "ADDDEP";
			Assert.True(logged);
		}

		/// <summary>Gives the application a status and the user the right to pay fees of its type and status.</summary>
		private void MayPayFees(PlanningApplication pa)
		{
			// Finds or creates the OPEN status code so the status right below names an existing
			// status.
			IStatusCode open = New<IStatusCode>("Welririx.CDR.Planning.StatusCode");
			open.Code = "OPEN";
			if (!open.LoadByID().IsSuccess || open.LoadByID().IsNoDataFound)
				Ok(open.Add());
			pa.PlanApplicationStatus = open;
			Ok(pa.Update());
			// The right strings use the type code "REZ" and status "OPEN", so they match only
			// applications of that type in that status.
			User.AccessRights.Add("CDR/Planning/Application Types/REZ/Application/View Application/View Fees/Pay Fees");
			User.AccessRights.Add("CDR/Planning/Status Codes/Application/View Application/View Fees/Pay Fees/Status/OPEN");
		}

		private IFeeCollection Unpaid(PlanningApplication pa, string applicationNumber)
		{
			DBOperativeCollection apps = new DBOperativeCollection();
			// The number is compared with Like, so a pattern such as "P-%" matches every number
			// starting with "P-".
			apps.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationNumber", ComparisonOperator.Like, applicationNumber));
			IFeeCollection unpaid = New<IFeeCollection>("Welririx.CDR.FeeCollection");
			// The collection is filled through the ref argument; the second filter set is empty.
			Ok(pa.GetUnpaidFeesInterface(apps, new DBOperativeCollection(), ref unpaid));
			return unpaid;
		}

		[Fact]
		public void GetUnpaidFeesInterface_ListsTheUnpaidFeesOfTheApplicationsFound()
		{
			PlanningApplication pa = NewApp("P-1");
			PlanningApplication other = NewApp("Q-1");
			IFee due = AddFee(pa, NewFeeType("PLN", 40));
			IFee paid = AddFee(pa, NewFeeType("PAI", 10));
			AddFee(other, NewFeeType("OTH", 5));
			// Paying PAI in full leaves only PLN unpaid on P-1.
			Pay(pa, 10m, paid);
			MayPayFees(pa);
			MayPayFees(other);

			// "P-%" finds P-1 but not Q-1, so OTH is not listed.
			IFeeCollection unpaid = Unpaid(pa, "P-%");

			Assert.Equal(1, unpaid.Count);
			foreach (IFee fee in unpaid)
				Assert.Equal(due.ApplicationFeeKey, fee.ApplicationFeeKey);
		}

		[Fact]
		public void UnpaidFees_NeedTheRightToPay_AndSkipPendingFees()
		{
			PlanningApplication pa = NewApp();
			IFee pending = AddFee(pa, NewFeeType("PLN", 40));
			IFee ready = AddFee(pa, NewFeeType("RDY", 20));

			// Without the right to pay fees of the application's type and status nothing is listed.
			Assert.Equal(0, Unpaid(pa, "P-1").Count);

			MayPayFees(pa);
			// A Pending fee is left out even though it is unpaid, so only RDY is listed.
			pending.FeeStatus = FeeStatus.Pending;
			Ok(pending.Update());
			IFeeCollection unpaid = Unpaid(pa, "P-1");
			Assert.Equal(1, unpaid.Count);
			foreach (IFee fee in unpaid)
				Assert.Equal(ready.ApplicationFeeKey, fee.ApplicationFeeKey);
		}

		/// <summary>Codes of the fee types the search lists (the null record left out).</summary>
		private string FeeTypesFound(FeeType search)
		{
			Welririx.Core.Data.Paging.DataSetPager found;
			// The pager's first table holds one row for each fee type found.
			Ok(search.GetFeeTypes(out found));
			System.Collections.Generic.List<string> codes = new System.Collections.Generic.List<string>();
			foreach (System.Data.DataRow row in found.Tables[0].Rows)
				if (Convert.ToInt32(row["APPLANFEETYPEKEY"]) > 1)
					codes.Add(row["FEECODE"].ToString());
			// Codes are sorted and joined with commas so the result can be compared as one string.
			codes.Sort();
			return string.Join(",", codes);
		}

		[Fact]
		public void FeeTypeMaintenance_AddUpdateListDelete_WithoutBillingLineItems()
		{
			FeeType type = NewFeeType("PLN", 50);
			// Only the end date of use changes, and the reload below reads it back.
			type.FeeLibraryTypeUsedToDate = DateTime.Today.AddYears(1);
			Ok(type.Update());

			FeeType stored = New<FeeType>("Welririx.CDR.Planning.FeeType");
			stored.FeeTypeKey = type.FeeTypeKey;
			Ok(stored.LoadByKey());
			Assert.Equal(DateTime.Today.AddYears(1), stored.FeeLibraryTypeUsedToDate);
			Assert.Equal("PLN", stored.FeeCode);
			// Without the "CDR Billing" licence no billing line item is linked to the type.
			IFeeTypeLineItemSetupLink link = New<IFeeTypeLineItemSetupLink>("Welririx.CDR.FeeTypeLineItemSetupLink");
			link.FeeType = type.FeeTypeKey;
			link.CDRProductFamily = CDRProductFamily.PLANNING;
			// No link row exists for the type.
			Assert.True(link.LoadByID().IsNoDataFound);

			// An empty search lists every fee type in effect; only PLN exists in this test.
			Assert.Equal("PLN", FeeTypesFound(New<FeeType>("Welririx.CDR.Planning.FeeType")));

			Ok(stored.Delete());
			// After the delete, loading by key finds no data.
			Assert.True(stored.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void FeeTypeSearchAndLinks_FilterByCodeAndDates_DuplicateReviewTypeLink()
		{
			FeeType plan = NewFeeType("PLN", 50);
			NewFeeType("OTH", 5);
			FeeType old = NewFeeType("OLD", 5);

			// A library type no longer in effect is not listed, and no new fee type can be made over it.
			Welririx.CDR.IFeeType expired = old.FeeLibraryType;
			// An expiry date of yesterday takes OLD's library type out of effect.
			expired.ExpireDate = DateTime.Now.AddDays(-1);
			Ok(expired.Update());
			FeeType search = New<FeeType>("Welririx.CDR.Planning.FeeType");
			// OLD is left out: only OTH and PLN are listed.
			Assert.Equal("OTH,PLN", FeeTypesFound(search));
			FeeType overExpired = New<FeeType>("Welririx.CDR.Planning.FeeType");
			overExpired.FeeLibraryType = expired;
			overExpired.ApplicationType = Type();
			// The new fee type over the expired library type is refused.
			Assert.False(overExpired.Add().IsSuccess);

			// A code given narrows the list to the codes that start with it.
			search.FeeLibraryType.FeeCode = "PL";
			Assert.Equal("PLN", FeeTypesFound(search));

			IReviewType review = New<IReviewType>("Welririx.CDR.Planning.ReviewType");
			review.Code = "ENG";
			review.Description = "Engineering";
			review.ApplicationType = Type();
			Ok(review.Add());
			FeeReviewTypeLink link = New<FeeReviewTypeLink>("Welririx.CDR.Planning.FeeReviewTypeLink");
			link.FeeType = plan;
			link.ReviewType = review;
			// No link exists yet, so no duplicate is found.
			Assert.False(link.CheckForDuplicates());
			Ok(link.Add());
			FeeReviewTypeLink again = New<FeeReviewTypeLink>("Welririx.CDR.Planning.FeeReviewTypeLink");
			again.FeeType = plan;
			again.ReviewType = review;
			// The same fee type and review type are already linked, so this one is a duplicate.
			Assert.True(again.CheckForDuplicates());
		}
	}
}
