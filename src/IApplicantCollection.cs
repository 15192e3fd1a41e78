using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for ApplicantCollection	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IApplicantCollection : IApplicantCollectionBase
	{
		/// <summary>
		/// Finds the applicant of this collection that duplicates the given one (same contact and capacity,
		/// both active, another key; see Applicant.IsDuplicateApplicant). When there is none, the out value
		/// is a new, unsaved applicant (key not above 1) and the result is NoDataFound.
		/// </summary>
		Result GetDuplicateApplicant(IApplicant applicant, out IApplicant duplicateApplicant);

		/// <summary>The primary applicant, or null with NoDataFound when no applicant is primary.</summary>
		Result GetPrimaryApplicant(out IApplicant primaryApplicant);

		/// <summary>The responsible account holder, or null with NoDataFound when no applicant is one.</summary>
		Result GetRespAccountHolder(out IApplicant respAccountHolder);
	}
}
