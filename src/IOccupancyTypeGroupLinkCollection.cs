using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for OccupancyTypeGroupLinkCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IOccupancyTypeGroupLinkCollection : ILinkComponentCollection
	{
		/// <summary>Restricts the collection to the rows whose FILTERGRP is this value.</summary>
		int FilterGroup { get; set; }
	}
}
