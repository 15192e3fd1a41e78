using System;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Kind of milestone rule of a planning condition (MILESTONERULETYPE column); 0 means not set.
	/// PLANNING names the process-state rule of a planning application, the same value as ProcessStateType.
	/// </summary>
	[Serializable]
	public enum MilestoneTypeEnum
	{
		DateType = 1,
		ProcessStateType = 2,
		FormulaType = 3,
		CountType = 4,
		PLANNING = ProcessStateType
	}
}
