/*
 * Serializable concrete collection with no members of its own; loading and data handling all come
 * from InspectionDetailCollectionBase.
 */
using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Planning
{
	[Serializable]
	public class InspectionDetailCollection : InspectionDetailCollectionBase, IInspectionDetailCollection
	{
    #region "Constructors / Destructors"
		public InspectionDetailCollection( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
			
		public InspectionDetailCollection() : base() {}
	  #endregion
	}
}
