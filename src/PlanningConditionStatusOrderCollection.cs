using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
	#region PlanningConditionStatusOrderCollection

	/// <summary>
	/// An object representation of the PLANPLCONDSTATUSORDER table in the PlanningApplication database.
	/// </summary>
	[Serializable()]
	public class PlanningConditionStatusOrderCollection : PlanningConditionStatusOrderCollectionBase, IPlanningConditionStatusOrderCollection
    {
		/// <summary>
		/// Rebuilds the collection from serialized data through the base constructor.
		/// </summary>
		public PlanningConditionStatusOrderCollection(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{}
	   
		public PlanningConditionStatusOrderCollection() : base()
		{
			// Turns off parent lineage for this collection only; the deserializing constructor
			// leaves the setting as the base sets it.
			this.UseParentLineage = false;
		}
    }
    #endregion
}
