using System;
using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ProcessStateStatusCheck	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IProcessStateStatusCheck : IProcessStateStatusCheckBase
	{
		/// <summary>The formula that is run for this check</summary>
		/// <value>The event handler that evaluates the check.</value>
		IEventHandler CheckFormula { get; set; }

		/// <summary>The title of the check</summary>
		/// <value>A readable description of the nature of the check.</value>
		string CheckTitle { get; set; }

		/// <summary>The type of the check</summary>
		PlanningProcessStateCheckType CheckType { get; set; }

		/// <summary>The detailed description of the check</summary>
		/// <value>A more detailed explanation of the nature of the check</value>
		string DPDescription { get; set; }

		/// <summary>The date the check becomes effective</summary>
		/// <value>The date that this check will become effective.</value>
		DateTime EffectiveDate { get; set; }

		/// <summary>How long is the check valid for</summary>
		/// <value>The date when this check will expire and no longer be valid.</value>
		DateTime ExpireDate { get; set; }

		/// <summary>Indicates whether the check is for internal use only.</summary>
		/// <value>True if the check is internal only, stored as Y; otherwise false, stored as N.</value>
		bool IsInternalOnly { get; set; }

		/// <summary>Collection of ProcessStateCaseStatusCheck components</summary>
		IProcessStateCaseStatusCheckCollection ProcessStateCaseStatusChecks { get; }

		/// <summary>Collection of ProcessStateConditionStatusCheck components</summary>
		IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks { get; }

		/// <summary>Collection of ProcessStateFeeStatusCheck components</summary>
		IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks { get; }

		/// <summary>Collection of ProcessStateHearingStatusCheck components</summary>
		IProcessStateHearingStatusCheckCollection ProcessStateHearingStatusChecks { get; }

		/// <summary>Collection of ProcessStateInspectionStatusCheck components</summary>
		IProcessStateInspectionStatusCheckCollection ProcessStateInspStatusChecks { get; }

		/// <summary>Collection of ProcessStateReviewStatusCheck components</summary>
		IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks { get; }

		/// <summary>Operating procedure to be followed when executing this check</summary>
		/// <value>Details on any standard operating procedures to be followed when executing the check.</value>
		string StandardOperatingProcedure { get; set; }
	}
}
