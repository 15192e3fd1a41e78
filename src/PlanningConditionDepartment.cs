using System;

namespace Welririx.CDR.Planning
{
	/// <summary>A department a planning condition belongs to.</summary>
	[Serializable]
	public class PlanningConditionDepartment : PlanningConditionDepartmentBase, IPlanningConditionDepartment
	{
		public PlanningConditionDepartment()
		{
		}
	}
}
