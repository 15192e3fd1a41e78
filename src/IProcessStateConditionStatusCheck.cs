using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ProcessStateConditionStatusCheck	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IProcessStateConditionStatusCheck : IProcessStateConditionStatusCheckBase
	{
		/// <summary>
		///Gets/sets the value of ProcessStateConditionStatusCheckBase.ApprovalCode
		///</summary>
		IConditionApproval ApprovalCode { get; set; }

		/// <summary>
		///Gets/sets the value of ProcessStateConditionStatusCheckBase.ConditionType
		///</summary>
		IConditionType ConditionType { get; set; }
	}
}
