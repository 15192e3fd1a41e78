namespace Welririx.CDR.Planning
{
	public partial class PlanningConditionLog
	{
		/// <summary>The moniker NewComponent creates a planning condition log entry by.</summary>
		public const string ClassName = "Welririx.CDR.Planning.PlanningConditionLog";
	}
}
