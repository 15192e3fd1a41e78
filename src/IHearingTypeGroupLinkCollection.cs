using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for HearingTypeGroupLinkCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IHearingTypeGroupLinkCollection : IHearingTypeGroupLinkCollectionBase
	{
		/// <summary>Property for FilterGroup which corresponds to the database column PLANHEARTYPEGRPLINK.FILTERGRP </summary>
		int FilterGroup { get; set; }
	}
}
