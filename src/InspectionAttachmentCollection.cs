using System;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This is a concrete implementation of the class InspectionAttachmentCollectionBase.
	/// </summary>
	/// <remarks>
	/// You are free to add extra parameters to the constructor of this class.<p></p>
	/// You should not remove/modify any properties or methods in this class, you should only
	/// modify and add the methods in this component instead of the generated components.<p></p>
	/// </remarks>

	[Serializable]
	public class InspectionAttachmentCollection : InspectionAttachmentCollectionBase, IInspectionAttachmentCollection
	{
		/// <summary>
		/// Deserialization constructor; the base sets the table name, key columns and parent
		/// linkage again, so they are not taken from the stream.
		/// </summary>
		public InspectionAttachmentCollection(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}

		/// <summary>
		/// Creates an empty collection bound to table ATTCHMTPLANINSP.
		/// </summary>
		public InspectionAttachmentCollection() : base()
		{
		}
	}
}
