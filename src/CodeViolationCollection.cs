namespace Welririx.CDR.Planning {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The CodeViolationCollection is a collection of CodeViolation Component objects.
    /// </summary>
    [Serializable()]
    public class CodeViolationCollection : CodeViolationCollectionBase, ICodeViolationCollection {
        /// <summary>
        /// This constructor is used for deserialization. Must be explicitly invoked using the System.MarshalByRefObject.GetObjectData() Method.
        /// </summary>
        /// <param name="info">Contains all the data needed to serialize or deserialize an object.</param>
        /// <param name="context">Describes the source and destination of a given serialized stream, and provides an additional caller-defined context.</param>
        public CodeViolationCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        /// <summary>
        /// The default CodeViolationCollection constructor.
        /// </summary>
        public CodeViolationCollection() {
        }
    }
}
