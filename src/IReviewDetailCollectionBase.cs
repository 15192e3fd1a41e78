using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewDetailCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewDetailCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets or sets the property for APPLANREVDTLTYPEKEY
		/// </summary>
		System.Int32 ReviewDetailType { get; set; }
	}
}
