namespace Welririx.CDR.Planning {
		
	using System;
	using System.Runtime.Serialization;
	
	
	/// <summary>
	///Generated class for Business Entity Name "Planning Project Link to Application",
	///Collection Name "PlanningProjectApplicationCollection".
	///Base Class "PlanningProjectApplicationCollectionBase".
	///</summary>
	[Serializable()]
	public  class PlanningProjectApplicationCollection : PlanningProjectApplicationCollectionBase, IPlanningProjectApplicationCollection {
		
		/// <summary>
		/// Deserialization constructor; the base rebuilds the table name, key columns and parent
		/// linkages before calling SetDefaultValues.
		/// </summary>
		public 
		PlanningProjectApplicationCollection(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		/// The implicit base constructor registers the same key columns and parent linkages, then
		/// calls SetDefaultValues.
		/// </summary>
		public  PlanningProjectApplicationCollection() {
		}
	}
	
}
