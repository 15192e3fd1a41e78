using System;
using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ReviewType	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IReviewType : IReviewTypeBase
	{
		IEventHandler AddOnConditionFormula { get; set; }

		IApplicationType ApplicationType { get; set; }

		IEventHandler AssignmentGroupFormula { get; set; }

		string Code { get; set; }

		IDepartment Department { get; set; }

		string Description { get; set; }

		int DueByDays { get; set; }

		string DynamicPORTALDescription { get; set; }

		DateTime EffectiveDate { get; set; }

		DateTime ExpireDate { get; set; }

		bool IsDueOnWorkDays { get; set; }

		int PlanCopyNumber { get; set; }

		IReviewDetailTypeCollection ReviewDetailTypes { get; }
	}
}
