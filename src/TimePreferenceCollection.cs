using System;

namespace Welririx.CDR.Planning
{
    using System.Runtime.Serialization;


    /// <summary>
    /// Time preference business object collection.  You use this object to create, edit and delete <see cref="TimePreference">TimePreference</see>
    /// business objects.
    /// </summary>
    [Serializable]
    public class TimePreferenceCollection : TimePreferenceCollectionBase, ITimePreferenceCollection
    {
        /// <summary>
        /// Deserialization constructor for this collection object.
        /// </summary>
        public TimePreferenceCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Constructs a new instance of a TimePreferenceCollection with
        /// default values.
        /// </summary>
        public TimePreferenceCollection()
            : base()
        {
        }
    }
}
