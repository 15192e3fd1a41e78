/*
 * A concrete collection type with no members of its own. Both constructors pass straight to
 * PlanningHearingAttachmentCollectionBase, which sets the table name, key columns and parent
 * linkage.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;



#endregion


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// CDR Planning Hearing Attachment Collection.
	/// </summary>
	[Serializable]
	public class PlanningHearingAttachmentCollection : Welririx.CDR.Planning.PlanningHearingAttachmentCollectionBase, IPlanningHearingAttachmentCollection
	{
		#region Serialization

        /// <summary>
		/// Constructor for deserialization.
		/// </summary>
		public PlanningHearingAttachmentCollection(SerializationInfo info, StreamingContext context) : base( info, context) {}

		#endregion

		#region Public Methods

		/// <summary>
		/// The base constructor also applies the default values.
		/// </summary>
		public PlanningHearingAttachmentCollection() : base()
		{
		}

		#endregion
	}

}
