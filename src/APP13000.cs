namespace Welririx.CDR.Planning
{
	/// <summary>Result codes of the planning condition processing (payment step).</summary>
	public static class APP13000
	{
		public const long FAIL_PROCESS_PLAN_CONDITION = 13000001;
	}
}
