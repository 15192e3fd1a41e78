using System;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The applicants of a planning application, with the look-ups the application makes on them:
	/// the duplicate of a given applicant, the primary applicant and the responsible account holder.
	/// </summary>
	[Serializable]
	public class ApplicantCollection : ApplicantCollectionBase, IApplicantCollection
	{
		public ApplicantCollection()
		{
		}

		/// <summary>
		/// Finds the applicant of this collection that duplicates the given one (same contact and capacity,
		/// both active, another key; see Applicant.IsDuplicateApplicant). When there is none, the out value
		/// is a new, unsaved applicant (key not above 1) and the result is NoDataFound.
		/// </summary>
		public Result GetDuplicateApplicant(IApplicant applicant, out IApplicant duplicateApplicant)
		{
			duplicateApplicant = null;
			if (applicant != null)
			{
				foreach (IApplicant item in this)
				{
					Applicant candidate = item as Applicant;
					if (candidate != null && candidate.IsDuplicateApplicant(applicant))
					{
						duplicateApplicant = item;
						return Result.Success;
					}
				}
			}
			duplicateApplicant = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Planning.Applicant", UserInfo);
			return Result.NoDataFound;
		}

		/// <summary>The primary applicant, or null with NoDataFound when no applicant is primary.</summary>
		public Result GetPrimaryApplicant(out IApplicant primaryApplicant)
		{
			primaryApplicant = null;
			foreach (IApplicant item in this)
			{
				if (item.IsPrimaryApplicant)
				{
					primaryApplicant = item;
					return Result.Success;
				}
			}
			return Result.NoDataFound;
		}

		/// <summary>The responsible account holder, or null with NoDataFound when no applicant is one.</summary>
		public Result GetRespAccountHolder(out IApplicant respAccountHolder)
		{
			respAccountHolder = null;
			foreach (IApplicant item in this)
			{
				if (item.IsRespAccountHolder)
				{
					respAccountHolder = item;
					return Result.Success;
				}
			}
			return Result.NoDataFound;
		}
	}
}
