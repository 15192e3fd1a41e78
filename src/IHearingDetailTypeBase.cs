using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for HearingDetailTypeBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IHearingDetailTypeBase : IComponent
	{
		/// <summary>
		/// HearingDetailTypeKey property
		/// </summary>
		int HearingDetailTypeKey { get; set; }
	}
}
