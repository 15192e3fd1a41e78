using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionTypeCodeViolationGroupCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionTypeCodeViolationGroupCollection : IInspectionTypeCodeViolationGroupCollectionBase
	{
		/// <summary>
		/// Method for called cloning Inspection Type Code Violation Group information
		/// </summary>
		/// <param name="iOldAppTypeKey">initial application key</param>
		/// <param name="iNewClonedAppTypeKey">the new cloned application type key</param>
		/// <returns></returns>
		Result CloneInspTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey);

		/// <summary>
		/// Inspection Type
		/// </summary>
		int InspectionType { get; set; }
	}
}
