using System.CodeDom.Compiler;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for HearingDetailBase	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IHearingDetailBase : IComponent
	{
		/// <Summary>
		/// Property Summary:
		/// Data Type: System.Int32
		/// Nullable: Not Nullable.
		/// </Summary>
		///<seealso cref="IHearingDetailBase.HearingDetailKey"/>
		int HearingDetailKey { get; set; }
	}
}
