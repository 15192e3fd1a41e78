using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>A department a planning condition belongs to.</summary>
	[Serializable]
	public class PlanningConditionDepartment : PlanningConditionDepartmentBase, IPlanningConditionDepartment
	{
		public PlanningConditionDepartment()
		{
		}

		public PlanningConditionDepartment(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
