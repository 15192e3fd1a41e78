/*
 * Declares a serializable inspection collection whose behaviour comes entirely from its base
 * class, adding only constructors.
 */
using System;

namespace Welririx.CDR.Planning
{
    [System.Serializable()]
    public class InspectionCollection: InspectionCollectionBase, IInspectionCollection
    {
        /// <summary>
        /// Deserialization constructor; it passes the serialization data and context to the base
        /// constructor unchanged.
        /// </summary>
        public InspectionCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): 
                base(info, context) 
        {}
        
        public InspectionCollection(): base()
        { }
    }
}
