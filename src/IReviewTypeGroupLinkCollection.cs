using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewTypeGroupLinkCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewTypeGroupLinkCollection : IReviewTypeGroupLinkCollectionBase
	{
		///<summary>
		/// This property represents the underlying field in the PLANREVTYPEGRPLINK object
		///</summary>
		int FilterGroup { get; set; }
	}
}
