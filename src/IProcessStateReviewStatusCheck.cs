using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ProcessStateReviewStatusCheck	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IProcessStateReviewStatusCheck : IProcessStateReviewStatusCheckBase
	{
		Welririx.CDR.Planning.IReviewResult ReviewResult { get; set; }

		Welririx.CDR.Planning.IReviewType ReviewType { get; set; }
	}
}
