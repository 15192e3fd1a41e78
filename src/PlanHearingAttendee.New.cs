using Welririx.Core;

namespace Welririx.CDR.Planning
{
	public partial class PlanHearingAttendee
	{
		/// <summary>
		/// A new hearing attendee, created through ServerApplication (so a custom attendee class of the agency
		/// is used when one is configured) for the current user.
		/// </summary>
		public static IPlanHearingAttendee New()
		{
			return ServerApplication.NewComponent<IPlanHearingAttendee>();
		}
	}
}
