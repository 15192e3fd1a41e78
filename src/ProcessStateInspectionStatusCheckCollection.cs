using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Planning
{
    /// <summary>Collection class for the <see cref="ProcessStateInspectionStatusCheck">ProcessStateInspectionStatusCheck</see> object.</summary>
    /// <seealso cref="ProcessStateInspectionStatusCheck">IProcessStateInspectionStatusCheck</seealso>
    [Serializable()]
    public class ProcessStateInspectionStatusCheckCollection : ProcessStateInspectionStatusCheckCollectionBase, IProcessStateInspectionStatusCheckCollection
    {
        #region Constructors
        /// <summary>Constructor.</summary>
        public ProcessStateInspectionStatusCheckCollection()
            : base()
        {
        }

        /// <summary>Constructor.</summary>
        /// <param name="info">The SerializationInfo holding the serialized data.</param>
        /// <param name="context">The StreamingContext holding information about the serialization context.</param>
        public ProcessStateInspectionStatusCheckCollection(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion
    }
}
