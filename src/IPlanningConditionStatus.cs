using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionStatus	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionStatus : IPlanningConditionStatusBase
	{
		/// <summary>
		/// The Code.
		/// </summary>
		string Code { get; set; }

		/// <summary>
		/// The IsConditionActive.
		/// </summary>
		bool IsConditionActive { get; set; }

		/// <summary>
		/// The IsConditionDeferredMilestoneEnabled.
		/// </summary>
		bool IsConditionDeferredMilestoneEnabled { get; set; }

		/// <summary>
		/// The IsConditionExcludedFromInheritance.
		/// </summary>
		bool IsConditionExcludedFromInheritance { get; set; }

		/// <summary>
		/// The IsConditionMarkedAsDeleted.
		/// </summary>
		bool IsConditionMarkedAsDeleted { get; set; }

		/// <summary>
		/// The IsConditionMet.
		/// </summary>
		bool IsConditionMet { get; set; }

		/// <summary>
		/// This property represents the IPlanningConditionStatusOrder obtained through the PlanningConditionStatusKey.
		/// </summary>
		IPlanningConditionStatusOrderCollection PlanningConditionStatusOrder { get; }
	}
}
