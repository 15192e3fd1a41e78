using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;



namespace Welririx.CDR.Planning {
  /// <summary>
  /// Description of the ReviewAttachmentCollection class.
  /// </summary>
  [Serializable()]
  public class ReviewAttachmentCollection : ReviewAttachmentCollectionBase, IReviewAttachmentCollection {

    /// <summary>
    /// Deserialization Ctor for ReviewAttachmentCollection.
    /// </summary>
    /// <param name="info">The SerializationInfo.</param>
    /// <param name="context">The StreamingContext.</param>
    public ReviewAttachmentCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
    }


    /// <summary>
    /// Default constructor for ReviewAttachmentCollection.
    /// </summary>
    public ReviewAttachmentCollection() {


    }

  }
}
