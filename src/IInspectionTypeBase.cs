using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for InspectionTypeBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IInspectionTypeBase : IComponent
	{
		/// <summary>
		/// The relationship key for the InspectionType.
		///
		/// Property summary:
		/// This property can't be null.
		/// Setting this property to null will make it retain its old value.
		/// </summary>
		int InspectionTypeKey { get; set; }
	}
}
