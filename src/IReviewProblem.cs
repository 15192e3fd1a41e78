using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewProblem	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewProblem : IReviewProblemBase
	{
		/// <summary>
		/// Kept only as a passthrough to Add; the collection's bulk add still calls it.
		/// </summary>
		Result AddReviewProblem();

		ICodeViolation CodeViolation { get; set; }

		string Comments { get; set; }

		Result DeleteReviewProblem();

		IEmployee RecordedBy { get; set; }

		DateTime RecordedDate { get; set; }

		string RecordedVersion { get; set; }

		IProblemResolution Resolution { get; set; }

		DateTime ResolutionDate { get; set; }

		IEmployee ResolvedBy { get; set; }

		int ReviewProblemKey { get; set; }

		Result UpdateReviewProblem();
	}
}
