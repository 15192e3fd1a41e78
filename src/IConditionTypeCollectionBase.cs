using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ConditionTypeCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IConditionTypeCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The APPLANDEFNKEY property represents the underlying APPLANDEFNKEY element in the database table.
		///     This column maps to the data column foreignKeyId using the relatesTo *APPLANDEFNKEY.
		///
		/// </summary>
		int ApplicationType { get; set; }
	}
}
