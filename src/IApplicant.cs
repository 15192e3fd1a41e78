using System;
using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for Applicant	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicant : IApplicantBase
	{
		int ApplicantKey { get; set; }

		Welririx.CDR.Planning.PlanningApplicantType ApplicantType { get; set; }

		Welririx.CDR.Planning.IApplicantCapacityType Capacity { get; set; }

		Welririx.Resources.IContact Contact { get; set; }

		Result DeleteApplicant();

		DateTime EffectiveDate { get; set; }

		DateTime ExpireDate { get; set; }

		/// <summary>
		/// flag to indicate if the applicant was auto populated
		/// </summary>
		bool IsAutoPopulated { get; set; }

		bool IsPrimaryApplicant { get; set; }

		bool IsRespAccountHolder { get; set; }

		Welririx.CDR.Planning.IPlanningApplication PlanningApplication { get; set; }

		Result UpdateApplicant();
	}
}
