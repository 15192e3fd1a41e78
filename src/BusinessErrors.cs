namespace Welririx.CDR.Planning
{
	/// <summary>Result codes of the assignment checks.</summary>
	public enum BusinessErrors
	{
		ASSIGNMENT_COULD_NOT_BE_CHECKED = 3900101
	}
}
