using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ProcessStateFeeStatusCheck	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IProcessStateFeeStatusCheck : IProcessStateFeeStatusCheckBase
	{
		/// <summary>
		/// FeeStatus: STAT
		/// </summary>
		FeeStatus FeeStatus { get; set; }

		/// <summary>
		/// FeeType: APPLANFEETYPEKEY
		/// </summary>
		IFeeType FeeType { get; set; }
	}
}
