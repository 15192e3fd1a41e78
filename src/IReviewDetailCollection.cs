using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewDetailCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewDetailCollection : IReviewDetailCollectionBase
	{
		/// <summary>
		/// Gets or sets the property for APPLANREVIEWKEY
		/// </summary>
		System.Int32 Review { get; set; }
	}
}
