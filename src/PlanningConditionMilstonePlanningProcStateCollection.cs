using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class is a representation of a collection of Planning Cond Milstone Plan Process State objects.
	/// </summary>
	/// <remarks>
	/// PlanningConditionMilstonePlanningProcStateCollection is an extension of the <see cref="PlanningConditionMilstonePlanningProcStateCollectionBase">base object</see>.
	/// Changes in this class should only be to add to it not to modify base functionality.
	/// </remarks>
	
	[Serializable()]
	public class PlanningConditionMilstonePlanningProcStateCollection : PlanningConditionMilstonePlanningProcStateCollectionBase, IPlanningConditionMilstonePlanningProcStateCollection
	{
		/// <summary>
		/// Default constructor.  Does nothing more then call the base class constructor.
		/// </summary>
		public PlanningConditionMilstonePlanningProcStateCollection()
			:base()
		{
		}


		/// <summary>
		/// A deserializing constructor.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		public PlanningConditionMilstonePlanningProcStateCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}	
	}	
}
