using System;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Status of a planning application as kept in the one-character STAT column: each value is its
	/// character code, so (ApplicationStatus)s[0] reads it and ((char)value).ToString() writes it.
	/// </summary>
	[Serializable]
	public enum ApplicationStatus
	{
		None = ' ',
		Open = 'O',
		Closed = 'C',
		Cancelled = 'X'
	}
}
