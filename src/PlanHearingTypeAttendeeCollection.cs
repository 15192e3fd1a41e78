/*
 * Serializable collection of hearing-type attendee records; its base class supplies the table,
 * key, parent-link and field handling, and these constructors only forward to it.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Code generated component <see cref="PlanHearingTypeAttendeeCollection" />
	/// </summary>
	[Serializable()]
	public class PlanHearingTypeAttendeeCollection : PlanHearingTypeAttendeeCollectionBase, IPlanHearingTypeAttendeeCollection
	{
		
		#region Constructors
		/// <summary>
		/// Deserialization path: the base constructor reapplies table, key column and parent
		/// linkage, then resets defaults.
		/// </summary>
		public PlanHearingTypeAttendeeCollection(
        System.Runtime.Serialization.SerializationInfo info,
        System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
		{
		}
		
		public PlanHearingTypeAttendeeCollection()
		{
		}
		
		#endregion
	}
}
