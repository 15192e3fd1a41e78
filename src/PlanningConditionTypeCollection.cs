/*
 * Declares a serializable collection type that adds no members of its own and passes both
 * serialized and default construction on to PlanningConditionTypeCollectionBase.
 */
using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Planning
{
    /// <summary>
    /// A collection of PlanningConditionType records
    /// </summary>
	[Serializable]
	public class PlanningConditionTypeCollection : PlanningConditionTypeCollectionBase, IPlanningConditionTypeCollection
	{
		#region Constructors
		/// <summary>
		/// Used on deserialization; it only forwards info and context, so any restored state comes
		/// from the base class.
		/// </summary>
		public PlanningConditionTypeCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		public PlanningConditionTypeCollection() : base()
		{
		}
		#endregion
	}
}
