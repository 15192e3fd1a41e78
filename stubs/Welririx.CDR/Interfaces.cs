// Stand-in for the business-object interfaces of the shared CDR module (Welririx.CDR): the shared application
// record, fees, fee payments and transactions, the fee library types and versions, refunds, account change logs,
// related links, template setup and the small code tables. Each carries only the members the planning module calls.
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IApplicationBase : IComponent
	{
		int ApplicationKey { get; set; }
	}

	/// <summary>The shared application record (CDR.AP) behind a planning/building/project application; it owns the
	/// fees, payments and fee transactions.</summary>
	public interface IApplication : IApplicationBase
	{
		CDRProductFamily CDRProductFamily { get; set; }
		int CDRProductFamilyApplicationKey { get; set; }
		int Account { get; set; }
		IFeeCollection Fees { get; }
		IFeeTransactionCollection FeeTransactions { get; }
		IComponentCollection PlanCopies { get; }
		bool HasFees();
		Result DeleteAPAssociatedRecords();
		Result GetDepositBalance(ref decimal balance, IFee depositFee, CDRProductFamily family);
		Result GetOverpaymentBalance(ref decimal balance, CDRProductFamily family);
		bool CheckDepositMinimumBalance(decimal minimumBalance, decimal unpaidAtCostFees, IFee depositFee, CDRProductFamily family);
		Result PostPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc);
		Result PostCashieringPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc);
		Result PostAtCostFeePayments(ref ComponentList fees, ref ComponentList payments, decimal depositBalance, CDRProductFamily family, IFeeRecalc recalc);
		Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee);
		Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList fees, Welririx.Resources.IContact contact);
		Result ReversePaymentBilling(Welririx.Billing.IPayment payment);
		Result RefundFee(IFee fee, IFeeTransaction transaction, object approval);
		Result RefundOverpayments(ref IRefundTransaction refund, object applicant, IFeeTransaction transaction, object approval);
		Result TransferOverPayments(IApplication target, IFeeTransaction transaction, CDRProductFamily family);
		Result RecalculateFees(ArrayList feeKeys, CDRProductFamily family, IFeeRecalc recalc);
		Result WaiveFees(ArrayList feeKeys, CDRProductFamily family, string comments, bool isHiddenInApplication);
		Result CheckBeforeChangingBillingAccount();
		Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType);
		Result GetActiveBillingAccount(out int accountKey, Welririx.Billing.GetActiveBillingAccountParameters parameters);
		Result ProcessBillingAccountTransfer(int newAccountKey, string reason, BillingAccountChangeTransferType transferType);
	}

	/// <summary>Callbacks into the owning application used by fee formulas.</summary>
	public interface IFeeRecalc
	{
		Result GetFeeQuantity(out double dQty, int nFeeTypeKey);
		Result GetFeeValue(out decimal dValue, int nFeeTypeKey);
		Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey);
		Result GetIsSurcharge(out bool bIsSurcharge, int nFeeTypeKey);
	}

	public interface IFeeBase : IComponent
	{
		int ApplicationFeeKey { get; set; }
	}

	/// <summary>A fee charged on an application (CDR.APFEE).</summary>
	public interface IFee : IFeeBase
	{
		IApplication Application { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		int FeeType { get; set; }
		IFeeTypeVersion FeeTypeVersion { get; set; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		FeeStatus FeeStatus { get; set; }
		double Quantity { get; set; }
		decimal Value { get; set; }
		decimal TotalAmount { get; set; }
		decimal TotalPaidAmount { get; }
		decimal TotalUnpaidAmount { get; }
		decimal TotalDepositAmount { get; }
		decimal PayingAmount { get; set; }
		string DepositAccountPrefix { get; set; }
		Welririx.Resources.IEmployee AppliedBy { get; set; }
		DateTime AppliedDateTime { get; set; }
		IBudgetNumber BudgetNumber { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		int Bill { get; set; }
		short PaymentOrder { get; set; }
		short CalculationOrder { get; set; }
		bool IsBillLiened { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsHiddenInApplication { get; set; }
		bool IsRefundable { get; set; }
		bool IsSurchargeFee { get; set; }
		bool IsWaivable { get; set; }
		bool IsWaived { get; set; }
		IFee InitialDepositFee { get; set; }
		IFeeCollection DepositRelatedFees { get; }
		IFee PenaltyAssociatedFee { get; set; }
		IBillGenerationRun PenaltyRun { get; set; }
		IBillGenerationRun PenaltyReverseRun { get; set; }
		Result SetFeeTypeVersion(IFeeType feeLibraryType, IFeeRecalc recalc);
		Result CalculateQuantity(IFeeRecalc recalc);
		Result CalculateValue(IFeeRecalc recalc);
		Result CalculateTotalAmount(bool applyLimits);
		Result CalculateAllFeeAmounts(IFeeRecalc recalc, bool applyLimits);
		Result CalculateAllFeeAmounts(ArrayList feeList, int lastOrder, IFeeRecalc recalc, bool applyLimits);
		Result ModifyAtCostFee(IFee currentFee);
		Result CopyFrom(IComponent source);
	}

	public interface IFeeCollection : IComponentCollection
	{
		Result FindByKey(int key, ref IComponent item);
	}

	public interface IFeePaymentBase : IComponent
	{
		int PaymentKey { get; set; }
	}

	/// <summary>A payment taken for an application (CDR.APPAYMENT).</summary>
	public interface IFeePayment : IFeePaymentBase
	{
		IApplication Application { get; set; }
		decimal PaymentAmount { get; set; }
		decimal AmountConfirmed { get; set; }
		DateTime PaymentDateTime { get; set; }
		DateTime ConfirmationDateTime { get; set; }
		ApplicationPaymentMethod PaymentMethod { get; set; }
		PaymentStatus PaymentStatus { get; set; }
		string Comments { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		Welririx.Resources.IEmployee TakenBy { get; set; }
		Welririx.Resources.IEscrowAccount EscrowAccount { get; set; }
		Welririx.Resources.IEscrowTransaction EscrowTransaction { get; set; }
		Result ConfirmPayment(CDRProductFamily family);
		Result ReversePayment(IFeeTransaction transaction, CDRProductFamily family);
		Result VoidPayment(CDRProductFamily family);
		Result CopyFrom(IComponent source);
	}

	public interface IFeePaymentCollection : IComponentCollection
	{
	}

	/// <summary>One ledger entry of an application's fees (CDR.APFEETRN): a payment applied to a fee, a waiver,
	/// a reversal, a refund, a deposit draw or an overpayment credit.</summary>
	public interface IFeeTransaction : IComponent
	{
		IApplication Application { get; set; }
		IFee Fee { get; set; }
		IFeePayment AssociatedPayment { get; set; }
		decimal TransactionAmount { get; set; }
		string Comments { get; set; }
	}

	public interface IFeeTransactionCollection : IComponentCollection
	{
	}

	public interface IFeeTypeBase : IComponent
	{
		int FeeTypeKey { get; set; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		ApplicationFeeType FeeClass { get; set; }
		/// <summary>The planning fee group code component (typed dynamic: the planning module's own IFeeGroup).</summary>
		dynamic FeeGroup { get; }
		FeeTypeUsedFor AtCostUsedFor { get; set; }
		bool AutoPayFee { get; set; }
		short CalculationOrder { get; set; }
		short PaymentOrder { get; set; }
		string Comments { get; set; }
		string AccountPrefix { get; set; }
		string DynamicPORTALDescription { get; set; }
		IBudgetNumber DestinationBudgetNumber { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		IFeeType InitialDepositFee { get; set; }
		bool IsRefundable { get; set; }
		bool IsSurcharge { get; set; }
		bool IsWaivable { get; set; }
		int PaymentMethodFlag { get; set; }
		bool UseInJobEstimation { get; set; }
	}

	/// <summary>A fee library type (CDR.FEETYPE) with its dated versions.</summary>
	public interface IFeeType : IFeeTypeBase
	{
		CDRProductFamily CDRProductFamily { get; set; }
		IFeeTypeVersion CurrentFeeTypeVersion { get; }
		Result GetVersion(IFeeRecalc recalc);
		bool IsCashMethodAllowed { get; set; }
		bool IsCheckMethodAllowed { get; set; }
		bool IsCreditMethodAllowed { get; set; }
		bool IsDebitMethodAllowed { get; set; }
		bool IsEscrowMethodAllowed { get; set; }
	}

	public interface IFeeTypeVersionBase : IComponent
	{
		int FeeTypeVersionKey { get; set; }
		DateTime EffectiveDate { get; set; }
		CDRFeeValueCalcType ValueCalculationType { get; set; }
		IEventHandler ValueFormula { get; set; }
		double Value { get; set; }
		CDRFeeQuantityCalcType QuantityCalculationType { get; set; }
		IEventHandler QuantityFormula { get; set; }
		double Quantity { get; set; }
		CDRFeeMinBalanceCalcType MinimumBalanceCalculationType { get; set; }
		IEventHandler MinimumBalanceFormula { get; set; }
		decimal MinimumBalance { get; set; }
		bool UseMinimumFeeAmount { get; set; }
		decimal MinimumFeeAmount { get; set; }
		bool UseMaximumFeeAmount { get; set; }
		decimal MaximumFeeAmount { get; set; }
		IEventHandler ValueRateTableFormula { get; set; }
		Welririx.Resources.RateTable.IRateCode ValueRateCode { get; set; }
	}

	public interface IFeeTypeVersion : IFeeTypeVersionBase
	{
		IFeeType FeeType { get; set; }
	}

	/// <summary>Marker of the fee type classes of the CDR products.</summary>
	public interface IFeeTypeCommon
	{
	}

	/// <summary>Link of a fee type to its billing line item setup (CDR.FEETYPELISLINK).</summary>
	public interface IFeeTypeLineItemSetupLink : IComponent
	{
		int FeeType { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		Welririx.Billing.ILineItemSetup LineItemSetup { get; set; }
	}

	public interface IBudgetNumber : IComponentCode
	{
		int BudgetNumberKey { get; set; }
	}

	public interface IBillGenerationRun : IComponent
	{
		int BillGenerationRunNumber { get; set; }
	}

	public interface IRefundTransactionBase : IComponent
	{
		int RefundTransactionNumber { get; set; }
	}

	public interface IRefundTransaction : IRefundTransactionBase
	{
		IApplication Application { get; set; }
		decimal RefundAmount { get; set; }
		string Comments { get; set; }
	}

	public interface IApplicationAccountChangeLogBase : IComponent
	{
		int ApplicationAccountChangeLogKey { get; set; }
	}

	public interface IApplicationAccountChangeLog : IApplicationAccountChangeLogBase
	{
		IApplication Application { get; set; }
		BillingAccountChangeTransferType AccountChangeTransferType { get; set; }
		int FromBillingAccountKey { get; set; }
		int ToBillingAccountKey { get; set; }
		bool WereTransactionsTransferred { get; set; }
		string Comments { get; set; }
	}

	/// <summary>A link between two shared application records (CDR.APRELLINK).</summary>
	public interface IApplicationRelatedLink : IComponent
	{
		IApplication Application1 { get; set; }
		IApplication Application2 { get; set; }
		void SetRelatedRecord();
		Result AddLink();
		Result UpdateLink();
		Result DeleteLink();
	}

	public interface ITemplateSetup : IComponent
	{
		CDRProductFamily CDRProductFamily { get; set; }
		new object PrimaryKey { get; set; }
		IBudgetNumber CashBudgetNumber { get; set; }
		bool IsAutomaticConfirmationOn { get; set; }
		bool ShowAsset { get; set; }
		IComponentCode PlanIRAutoAssignFailedLogType { get; }
	}

	public interface IRelationCapacity : IComponentCode
	{
	}

	public interface ISiteRelationship : IComponentCode
	{
	}

	public interface ISiteStatus : IComponentCode
	{
	}

	public interface ICommonApplicant
	{
		Welririx.Resources.IContact Contact { get; set; }
		bool IsRespAccountHolder { get; set; }
		bool CompareApplicant(ICommonApplicant applicant);
	}

	public interface ICommonApplication
	{
	}

	public interface ICommonApplicationType
	{
	}
}
