using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for AssociatedPropertyCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IAssociatedPropertyCollection : IAssociatedPropertyCollectionBase
	{
		///<summary>
		///Gets the next available (new) (unused)/(unreserved) AssociatedPropertyKey to be used, if available
		///</summary>
		int NextAvailableKey { get; }
	}
}
