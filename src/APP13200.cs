namespace Welririx.CDR.Planning
{
	/// <summary>Result codes of the planning completeness checks.</summary>
	public static class APP13200
	{
		public const long ERR_INCOMPLETE_PLANNING = 13200001;
	}
}
