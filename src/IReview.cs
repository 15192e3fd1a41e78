using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for Review	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReview : IReviewBase
	{
		double ActualTime { get; set; }

		Result AddReReview(IPlanningApplication oPlan, IReview oSrcReview, bool bTransferOpenCode);

		Welririx.Resources.IEmployee AssignedTo { get; set; }

		Welririx.Resources.IEmployee CompletedBy { get; set; }

		System.DateTime CompletedDateTime { get; set; }

		IDepartment Department { get; set; }

		System.DateTime DueDate { get; set; }

		/// <summary>
		/// Get open problem count
		/// </summary>
		/// <returns>uint</returns>
		uint GetOpenProblemCount();

		bool IsAssigned { get; set; }

		bool IsComplete { get; set; }

		bool IsComputerGenerated { get; set; }

		bool IsGeneratedBasedOnResult { get; set; }

		bool IsRelevantReview { get; set; }

		bool IsReviewStarted { get; set; }

		Welririx.CDR.Planning.ILogCollection Log { get; }

		IPlanningApplication PlanningApplication { get; set; }

		Welririx.Resources.IEmployee ResultBy { get; set; }

		System.DateTime ResultDateTime { get; set; }

		Welririx.CDR.Planning.IReviewProblemCollection ReviewProblems { get; }

		IReviewResult ReviewResult { get; set; }

		IReviewType ReviewType { get; set; }

		int ReviewTypeNumber { get; set; }

		System.DateTime StartDateTime { get; set; }

		Welririx.Resources.IEmployee StartedBy { get; set; }
	}
}
