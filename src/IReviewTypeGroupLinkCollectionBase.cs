using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewTypeGroupLinkCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		///<summary>
		/// This property represents the underlying field in the PLANREVTYPEGRPLINK object
		///</summary>
		int ReviewType { get; set; }
	}
}
