// Stand-in for the enumerations and code holders of the shared CDR module (Welririx.CDR) that the planning module
// uses: product families, fee statuses and classes, payment methods/statuses, fee calculation types, constraint and
// filter-group codes, error codes. Aliases (different spellings callers use for the same slot) have equal values.
namespace Welririx.CDR
{
	/// <summary>The CDR product a record belongs to (stored as int).</summary>
	public enum CDRProductFamily
	{
		NONE = 0,
		NotSet = 0,
		Building = 1,
		BuildingType = 1,
		Planning = 2,
		PLANNING = 2,
		PlanningApplication = 2,
		PlanningProduct = 2,
		PlanningType = 2,
		Project = 3,
		ProjectApplication = 3,
		ProjectType = 3,
		Environmental = 4,
		// The planning product's family name: the planning module passes it where a planning application is meant
		// (ParentChildRelationship: CheckInheritance on the planning child, ParentCDRType of a planning parent).
		LandManagement = 2,
		PROFESSIONAL = 6
	}

	/// <summary>Fee status, char-coded (stored as a one-character string, e.g. 'P' = pending).</summary>
	public enum FeeStatus
	{
		NotSet = ' ',
		Active = 'A',
		Approved = 'O',
		Closed = 'C',
		PAID = 'C',
		Invoiced = 'I',
		Partial = 'T',
		PayLater = 'L',
		Pending = 'P',
		READY_FOR_PAYMENT = 'R',
		RemovedFromInvoice = 'X',
		Void = 'V',
		Waived = 'W',
		WAIVED = 'W',
		WRITTEN_OFF = 'F'
	}

	/// <summary>Fee class of a fee library type (FEECLASS).</summary>
	public enum ApplicationFeeType
	{
		None = 0,
		Regular = 1,
		Generic_Fee = 1,
		ApplicationFee = 1,
		Deposit = 2,
		AdditionalDeposit = 3,
		AtCost = 4,
		AtCostFees = 4,
		SuperiorWork = 5,
		InspectionFee = 6,
		PenaltyFee = 7
	}

	/// <summary>What an at-cost fee type is used for.</summary>
	public enum FeeTypeUsedFor
	{
		External = 0,
		Inspection = 1,
		INWARDS = 1,
		Review = 2,
		PlanningReview = 2
	}

	public enum ApplicationPaymentMethod
	{
		Cash = 0,
		Account = 1,
		Adjustment = 2,
		Deposit = 3,
		Escrow = 4
	}

	public enum PaymentStatus
	{
		Received = 0,
		Recorded = 1,
		Confirmed = 2,
		Reversed = 3,
		Voided = 4
	}

	/// <summary>Kind of an entry of the fee ledger (CDR.APFEETRN). Amounts are signed: what a fee has been paid is
	/// the sum of its Payment, Reversal and Refund entries; a deposit's balance adds its DepositDraw entries; the
	/// overpayment balance of an application is the sum of its Credit entries.</summary>
	public enum FeeTransactionType
	{
		None = 0,
		Payment = 1,
		Waiver = 2,
		Reversal = 3,
		Refund = 4,
		DepositDraw = 5,
		Credit = 6
	}

	public enum BillingAccountChangeTransferType
	{
		atNoTransaction = 0,
		Simple = 0,
		atAllTransactions = 1,
		Full = 1,
		atOnlyUnpaidBalances = 2
	}

	public enum CDRFeeValueCalcType
	{
		FIXED = 0,
		Fixed = 0,
		Formula = 1
	}

	public enum CDRFeeQuantityCalcType
	{
		FIXED = 0,
		CustomCode = 1
	}

	public enum CDRFeeMinBalanceCalcType
	{
		FIXED = 0,
		Formula = 1
	}

	public enum CDRFilterCodeGroupType
	{
		Not_Defined = 0,
		PlanningWorkTypeByAppType = 1,
		PlanningOccTypeByAppType = 2,
		PlanningOccTypeByWrkType = 3,
		HearingResult = 4
	}

	public enum CDRRespAccountHolder
	{
		NONE = 0,
		Primary = 1
	}

	public enum CDRAccountTypeConfiguration
	{
		NONE = 0,
		ORMAccount = 1
	}

	public enum DPLevel
	{
		NONE = 0
	}

	public enum ConditionTypeEnum
	{
		RequirementType = 1
	}

	public enum CDRConstraintsEnum
	{
		_NULL = 0,
		Default = 1,
		Required = 2,
		YesImplicit = 3,
		Invalid = 4
	}

	public enum CDRConstraintControlEnum
	{
		_NULL = 0,
		AdditionalContacts,
		Applicants,
		ApplicationDetailList,
		Assignments,
		AssociatedParcels,
		AssociatedSites,
		Attachments,
		CalculatedValuation,
		Conditions,
		DeclaredValuation,
		DescriptionOfProject,
		Fees,
		OccupancyType,
		Pages,
		Plans,
		PrimarySite,
		Priority,
		RelatedApplications,
		RequireApplicants,
		RequireAtLeastOneAssociatedProperty,
		RequireAtLeastOneLinkedLocation,
		RequireBuildingArea,
		RequireComments,
		RequireDeclaredValuation,
		RequireNumberOfPages,
		RequireNumberOfPlans,
		RequireOccupancyType,
		RequirePriority,
		RequireWorkType,
		Reviews,
		SquareFootage,
		WorkType
	}

	/// <summary>Result codes of the CDR module.</summary>
	public static class CDRMessages
	{
		public const long ERR_FEE_RELATED = 2140991;
	}

	public static class CDRExceptions
	{
		public const long InvalidRecord = 2028;
	}

	public static class CdrRes
	{
		public static class ResultCode
		{
			public const long KEY_GENERAL_ERROR_COMPONENT_ExpectedDataType = 28011;
		}
	}
}
