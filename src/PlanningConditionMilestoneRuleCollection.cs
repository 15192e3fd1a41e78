/*
 * A serializable class that adds only two constructors to its base class and interface.
 */
using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Planning
{
	[Serializable]
	public class PlanningConditionMilestoneRuleCollection : PlanningConditionMilestoneRuleCollectionBase, IPlanningConditionMilestoneRuleCollection
	{
		#region Constructors, Destructors

		/// <summary>
		/// Used during deserialization; passes the serialized data unchanged to the base
		/// constructor and reads nothing itself.
		/// </summary>
		public PlanningConditionMilestoneRuleCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public PlanningConditionMilestoneRuleCollection()
		{
		}

		#endregion
	}
}
