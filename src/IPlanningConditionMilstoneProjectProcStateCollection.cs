using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The interface that represents the planning condition milestone project process state base collection.
	/// </summary>
	public partial interface IPlanningConditionMilstoneProjectProcStateCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Gets the data store component Planning Condition Milestone Project Process State Key.
		/// </summary>
		int PlanningConditionMilstoneProjectProcStateKey
		{
			// Primary key of the link record; setting it on the collection clears its loaded and
			// valid state.
			get;
		}

		/// <summary>
		/// Gets the data store component Planning Condition Milestone Rule.
		/// </summary>
		int PlanningConditionMilestoneRule
		{
			// Key of the parent milestone rule that this collection is linked by.
			get;
			set;
		}

		/// <summary>
		/// Gets the data store component Process State.
		/// </summary>
		int ProcessState
		{
			// Key of the linked project process state.
			get;
		}

	}
	 /// <summary>
	/// The interface that represents the collection of planning condition milestone project process states.
	/// </summary>
	public interface IPlanningConditionMilstoneProjectProcStateCollection : IPlanningConditionMilstoneProjectProcStateCollectionBase
	{
	}
}
