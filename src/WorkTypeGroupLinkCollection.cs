/*
 * Serializable collection of work type group links that adds no members of its own; all data
 * handling comes from its base class.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using System.Runtime.Serialization;




namespace Welririx.CDR.Planning {
    /// <summary>
    /// Collection for WorkTypeGroupLink.
    /// </summary>
    [Serializable()]
    public class WorkTypeGroupLinkCollection : WorkTypeGroupLinkCollectionBase, IWorkTypeGroupLinkCollection {

        #region Constructors
        public WorkTypeGroupLinkCollection() {
        }

        /// <summary>
        /// Deserialization constructor that passes the serialized state straight to the base
        /// constructor.
        /// </summary>
        public WorkTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) 
            : base(info, context) {
        }
        #endregion
    }
}
