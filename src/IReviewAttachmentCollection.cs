using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewAttachmentCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewAttachmentCollection : IReviewAttachmentCollectionBase
	{
		/// <summary>
		/// Gets or sets the plan review key.
		/// </summary>
		int Review { get; set; }
	}
}
