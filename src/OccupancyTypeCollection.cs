/*
 * Concrete occupancy-type collection that adds no members of its own; both constructors hand all
 * setup to the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Welririx.CDR.Planning {
	/// <summary>
	///  CDR Planning
	/// </summary>
	[Serializable()]
	public class OccupancyTypeCollection : OccupancyTypeCollectionBase, IOccupancyTypeCollection {

		#region constructors

		/// <summary>
		/// Used for deserialization; the base constructor still sets the table name, the CODE key
		/// column and the default values.
		/// </summary>
		public OccupancyTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public OccupancyTypeCollection() : base() { }

		#endregion
	}
}
