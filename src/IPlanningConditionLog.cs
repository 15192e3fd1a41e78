using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningConditionLog	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningConditionLog : IPlanningConditionLogBase
	{
		/// <summary>
		/// ChangeType
		/// </summary>
		PlanningConditionChangeType ChangeType { get; set; }

		/// <summary>
		/// ChangedBy
		/// </summary>
		string ChangedBy { get; set; }

		/// <summary>
		/// ChangedDateTime
		/// </summary>
		System.DateTime ChangedDateTime { get; set; }

		/// <summary>
		/// Comments
		/// </summary>
		string Comments { get; set; }

		/// <summary>
		/// PlanningCondition
		/// </summary>
		IPlanningCondition PlanningCondition { get; set; }

		/// <summary>
		/// Status
		/// </summary>
		IPlanningConditionStatus Status { get; set; }
	}
}
