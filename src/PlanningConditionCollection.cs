using System;

namespace Welririx.CDR.Planning
{
	/// <summary>The planning conditions of a planning application or of a planning condition type.</summary>
	[Serializable]
	public class PlanningConditionCollection : PlanningConditionCollectionBase, IPlanningConditionCollection
	{
		/// <summary>The moniker NewComponent creates this collection by.</summary>
		public const string ClassName = "Welririx.CDR.Planning.PlanningConditionCollection";

		public PlanningConditionCollection()
		{
		}
	}
}
