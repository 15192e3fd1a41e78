using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for HearingTypeGroupLinkCollectionBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IHearingTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		/// <summary>Property for HearingType which corresponds to the database column PLANHEARTYPEGRPLINK.HEARTYPE </summary>
		int HearingType { get; set; }
	}
}
