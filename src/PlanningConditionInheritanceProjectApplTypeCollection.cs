using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// A Collection of CustomComponents storing PlanningConditionInheritanceProjectApplType information from the PLANPLCONDINHERITPROJAPPLTYPE table in the object model.
	/// </summary>
	[Serializable()]
	public class PlanningConditionInheritanceProjectApplTypeCollection : PlanningConditionInheritanceProjectApplTypeCollectionBase, IPlanningConditionInheritanceProjectApplTypeCollection
	{
		/// <summary>
		/// Serialization Constructor
		/// </summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization Context</param>
		public PlanningConditionInheritanceProjectApplTypeCollection( SerializationInfo info, StreamingContext context ) : base (info, context)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the PlanningConditionInheritanceProjectApplTypeCollection class.
		/// </summary>
		public PlanningConditionInheritanceProjectApplTypeCollection() : base()
		{
		}
	}
}
