using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicationDetailTypeCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicationDetailTypeCollection : IApplicationDetailTypeCollectionBase
	{
		/// <summary>
		/// Represents the DB column [PLANAPPLDETAILTYPE].[APPLANPROCESSSTATEKEY] of the underlying collection.
		/// </summary>
		int AddOnProcessState { get; set; }
	}
}
