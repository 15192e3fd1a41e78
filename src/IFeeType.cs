using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for FeeType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IFeeType : IFeeTypeBase
	{
		/// <summary>
		/// AccountPrefix packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		string AccountPrefix { get; }

		/// <summary>
		/// This property is a pass through to the: AddOnConditionFormula
		/// </summary>
		IEventHandler AddOnConditionFormula { get; set; }

		/// <summary>
		/// This property is a pass through to the: AdditionalDepositMilestone
		/// </summary>
		IApplicationProcessState AdditionalDepositMilestone { get; set; }

		/// <summary>
		/// This property is a pass through to the: ApplicationType
		/// </summary>
		IApplicationType ApplicationType { get; set; }

		/// <summary>
		/// AutoPayFee packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		bool AutoPayFee { get; }

		/// <summary>
		/// CalculationOrder packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		short CalculationOrder { get; }

		/// <summary>
		/// DestinationBudgetNumber packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		IBudgetNumber DestinationBudgetNumber { get; }

		/// <summary>
		/// DynamicPORTALDescription packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		string DynamicPORTALDescription { get; }

		/// <summary>
		/// FeeClass packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		ApplicationFeeType FeeClass { get; }

		/// <summary>
		/// FeeCode packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		string FeeCode { get; set; }

		/// <summary>
		/// FeeDescription packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		string FeeDescription { get; set; }

		/// <summary>
		/// This property is a pass through to the: FeeLibraryType
		/// </summary>
		Welririx.CDR.IFeeType FeeLibraryType { get; set; }

		/// <summary>
		/// InitialDepositFeeLibraryType packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		Welririx.CDR.IFeeType InitialDepositFeeLibraryType { get; }

		/// <summary>
		/// This property is a pass through to the: InspectionTypes
		/// </summary>
		IFeeInspectionTypeLinkCollection InspectionTypes { get; }

		/// <summary>
		/// IsRefundable packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		bool IsRefundable { get; }

		/// <summary>
		/// IsSurcharge packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		bool IsSurcharge { get; }

		/// <summary>
		/// IsWaivable packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		bool IsWaivable { get; }

		/// <summary>
		/// MinimumBalance packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		decimal MinimumBalance { get; }

		/// <summary>
		/// MinimumBalanceFormula packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		IEventHandler MinimumBalanceFormula { get; }

		/// <summary>
		/// This property is a pass through to the: PayFeeMilestone
		/// </summary>
		IApplicationProcessState PayFeeMilestone { get; set; }

		/// <summary>
		/// PaymentOrder packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		short PaymentOrder { get; }

		/// <summary>
		/// QuantityCalculationType packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		CDRFeeQuantityCalcType QuantityCalculationType { get; }

		/// <summary>
		/// QuantityFormula packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		IEventHandler QuantityFormula { get; }

		/// <summary>
		/// This property is a pass through to the: ReviewTypes
		/// </summary>
		IFeeReviewTypeLinkCollection ReviewTypes { get; }

		/// <summary>
		/// SourceBudgetNumber packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		IBudgetNumber SourceBudgetNumber { get; }

		/// <summary>
		/// UsedFor packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		FeeTypeUsedFor UsedFor { get; }

		/// <summary>
		/// Value packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		double Value { get; }

		/// <summary>
		/// ValueCalculationType packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		CDRFeeValueCalcType ValueCalculationType { get; }

		/// <summary>
		/// ValueFormula packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		IEventHandler ValueFormula { get; }
	}
}
