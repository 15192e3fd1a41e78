/*
 * Concrete collection of planning review assignments. It adds only a default and a serialization
 * constructor over PlanningReviewAssignmentCollectionBase, which supplies the table mapping and
 * properties.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// PlanningReviewAssignmentCollection
	/// </summary>
	[Serializable()]
    public class PlanningReviewAssignmentCollection : PlanningReviewAssignmentCollectionBase, IPlanningReviewAssignmentCollection
	{
		#region Constructor
		public PlanningReviewAssignmentCollection()
			: base()
		{
		}
		public PlanningReviewAssignmentCollection(SerializationInfo info, StreamingContext context): base(info,context)
		{
		}
		#endregion
	}
}
