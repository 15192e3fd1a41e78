using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanCopy	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanCopy : IPlanCopyBase
	{
		/// <summary>
		/// The plan copy data shared by all copies of a plan: the copy itself.
		/// </summary>
		IPlanCopy CommonPlanCopy => this;

		System.String CopyId { get; set; }

		System.Int32 CopyNumber { get; set; }

		CopyStatus CopyStatus { get; set; }

		System.DateTime CopyStatusDateTime { get; set; }

		IPlanCopyLocation CurrentLocation { get; set; }

		System.DateTime CurrentLocationDateTime { get; set; }

		/// <summary>
		/// Returns/Sets the comments.
		/// </summary>
		string LogComments { set; get; }

		IPlanCopyType PlanCopyType { get; set; }

		IPlanningApplication PlanningApplication { get; set; }

		Welririx.Resources.IEmployee Reviewer { get; set; }

		/// <summary>
		/// A list of copy ordering is kept for swapping copies.
		///
		/// Instead of recalculating the order of a plan copy's (say copy 1) check in log and a
		/// new plan copy's (copy 2 and only check out) check out log, we will simply swap
		/// each copy with our update in the database.
		/// </summary>
		/// <param name="checkedOutCopy">This is the copy that has already been checked out to a reviewer... it's current state
		/// is to be checked in before we can check out.</param>
		/// <returns></returns>
		Result SwapReviewerPlanCopyCheckOut(IPlanCopy checkedOutCopy);

		/// <summary>
		/// Updates the status of the copy.
		/// </summary>
		/// <returns>A result based on success of the update</returns>
		Result UpdateCopy();

		System.String Version { get; set; }
	}
}
