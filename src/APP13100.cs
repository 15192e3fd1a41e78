namespace Welririx.CDR.Planning
{
	/// <summary>Result codes of the planning condition processing (adjustment step).</summary>
	public static class APP13100
	{
		public const long FAIL_PROCESS_PLAN_CONDITION = 13100001;
	}
}
