using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplTypeGroupLinkCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplTypeGroupLinkCollection : IApplTypeGroupLinkCollectionBase
	{
		/// <summary>Restricts the collection to the rows whose FILTERGRP is this value.</summary>
		int FilterGroup { get; set; }
	}
}
