using System.CodeDom.Compiler;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningReviewAssignmentGroup	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningReviewAssignmentGroup : IPlanningReviewAssignmentGroupBase
	{
		/// <summary>Gets or sets the value of column ASSGNGROUP.</summary>
		string AssignmentGroup { get; set; }

		/// <summary>
		/// DataSetPager of all valid assignment groups.
		/// </summary>
		/// <returns>DataSetPaper</returns>
		DataSetPager LoadValidAssignmentGroups();

		/// <summary>Gets or sets the value of column OBJMODEL.</summary>
		string ObjectModel { get; set; }

		/// <summary>Gets or sets the value of column PROPERTY.</summary>
		string Property { get; set; }
	}
}
