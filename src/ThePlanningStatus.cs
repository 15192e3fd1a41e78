using System.Collections;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The planning status codes every application type starts with, and the code an application
	/// that cannot be removed (it has fees) is given instead of being deleted.
	/// </summary>
	public static class ThePlanningStatus
	{
		public const string Open = "Open";
		public const string Closed = "Closed";
		public const string Deleted = "Deleted";

		public static ArrayList StatusCodes
		{
			get { return new ArrayList { Open, Closed, Deleted }; }
		}
	}
}
