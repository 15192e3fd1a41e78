using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
	///<summary>
	///
	///A ConstraintCollection represents more than one row from the ConstraintBase database table. This partial collection should be passed around in a type-safe manner.  Provides access to the Constraints and add, update, or  delete the rows exposed by this collection from the underlying datastore.
	///Supports the Component Property Behavior by inheriting from ConstraintCollectionBase.
	///</summary>
	[Serializable()]
	public class ConstraintCollection : ConstraintCollectionBase, IConstraintCollection
	{
		 /// <summary>
		 /// The base constructor sets the PLANCONSTRAINTS table and its key column. It links rows
		 /// to a parent application type and milestone, then resets the defaults.
		 /// </summary>
		 public ConstraintCollection()
			: base()
		{
		}
  
		/// <summary>
		/// The base constructor rebuilds the same table, key and parent linkages after
		/// deserialization.
		/// </summary>
		public ConstraintCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}

	}
}
