/*
 * Serializable concrete collection of parent-child relationship records; both constructors run the
 * base setup first, then set UseParentLineage to false.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Welririx.CDR.Planning {	
	[Serializable]
	public class ParentChildRelationshipCollection:ParentChildRelationshipCollectionBase, IParentChildRelationshipCollection {
        /// <summary>
        /// Base deserialization runs first, so the flag always ends false here.
        /// </summary>
        public ParentChildRelationshipCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
            this.UseParentLineage = false;
        }
		
		public ParentChildRelationshipCollection() {
            this.UseParentLineage = false;
		}
	}
}
