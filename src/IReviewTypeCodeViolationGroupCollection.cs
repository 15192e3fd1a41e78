using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewTypeCodeViolationGroupCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewTypeCodeViolationGroupCollection : IReviewTypeCodeViolationGroupCollectionBase
	{
		/// <summary>
		/// Copy a Collection of ReviewTypeCodeViolationGroups
		/// </summary>
		Result CloneReviewTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey);

		int ReviewType { get; set; }
	}
}
