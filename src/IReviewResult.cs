using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewResult	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewResult : IComponentCode
	{
		/// <summary>Gets or sets the AutoResolveProblem referenced by column AUTORESOLVEPROBLEM.</summary>
		IProblemResolution AutoResolveProblem { get; set; }

		/// <summary>Gets or sets the ResultAction (column RESULTACTION); 0 means not set.</summary>
		PlanningReviewResultAction ResultAction { get; set; }
	}
}
