using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewDetailBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewDetailBase : IComponent
	{
		/// <summary>
		/// Gets or sets the Review Detail Key
		/// </summary>
		/// <value>
		/// Description: ReviewDetailKey<br />
		/// Mandatory: Y<br />
		/// Min value: <br />
		/// Max value: 999999999<br />
		/// SQL type: I<br />
		/// Property type: System.Int32<br />
		/// Field length: <br />
		/// BPS: PlanningReviewDetailBase<br />
		/// </value>
		int ReviewDetailKey { get; set; }
	}
}
