using System;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// To whom a plan copy was checked in or out, kept as a one-character code; ' ' means not set.
	/// </summary>
	[Serializable]
	public enum CheckOutType
	{
		Applicant = 'A',
		Outsource = 'O',
		Reviewer = 'R'
	}
}
