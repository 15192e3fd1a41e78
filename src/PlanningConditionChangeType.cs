using System;

namespace Welririx.CDR.Planning
{
	/// <summary>Kind of change written to the planning condition log (CHANGETYPE column); 0 means not set.</summary>
	[Serializable]
	public enum PlanningConditionChangeType
	{
		Update = 1,
		STATUSUPDATE = 2
	}
}
