using System;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ConditionType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IConditionType : IConditionTypeBase
	{
		///<summary>
		///The foreign key property for the AddOnConditionFormula child
		///</summary>
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }

		///<summary>
		///The foreign key property for the ApplicationType child
		///</summary>
		Welririx.CDR.Planning.IApplicationType ApplicationType { get; set; }

		/// <summary>
		/// The data for the columns in PLANCONDTYPE
		/// </summary>
		string Code { get; set; }

		string DynamicPORTALDescription { get; set; }

		DateTime EffectiveDate { get; set; }

		DateTime ExpireDate { get; set; }

		bool IsSupervisorApprovalRequired { get; set; }
	}
}
