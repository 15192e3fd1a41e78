using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Summary description for ConditionTypeCollection.
    /// </summary>
    [Serializable()]
    public class ConditionTypeCollection : ConditionTypeCollectionBase, IConditionTypeCollection
    {


        #region Constructors

        /// <summary>
        /// Constructor for ConditionTypeCollection using SerializationInfo
        /// </summary>
        /// <param name="info">
        /// A SerializationInfo class containing the serialized data
        /// </param>
        /// <param name="context">
        /// A StreamingContext class containing the serialized data
        /// </param>
        public ConditionTypeCollection(SerializationInfo info, StreamingContext context)
            : base (info, context)
        {
        }
	

        /// <summary>
        /// Constructor for ConditionTypeCollection
        /// </summary>
        public ConditionTypeCollection()
        {
         
		
		
        }
        #endregion
	
    }
}
