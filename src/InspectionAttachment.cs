using System;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This is a concrete implementation of the class InspectionAttachmentBase.
	/// </summary>
	/// <remarks>
	/// You are free to add extra parameters to the constructor of this class.<p></p>
	/// You should not remove/modify any properties or methods in this class, you should only
	/// modify and add the methods in this component instead of the generated components.<p></p>
	/// To use this component in a collection object, you must create a concrete collection class
	/// for this component. Your concrete component object should inherit from the class
	/// InspectionAttachmentCollectionBase.
	/// </remarks>

	[Serializable]
	public class InspectionAttachment : InspectionAttachmentBase, IInspectionAttachment
	{
		/// <summary>
		/// Rebuilds the link from serialized data; the base restores state, and this constructor
		/// must stay for deserialization to work.
		/// </summary>
		public InspectionAttachment(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}

		/// <summary>
		/// Creates an unlinked record; the base sets default values, with both keys unset.
		/// </summary>
		public InspectionAttachment() : base()
		{
		}
	}
}
