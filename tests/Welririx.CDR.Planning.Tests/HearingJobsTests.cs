/*
 * Exercises planning hearings end to end against stored data: each test builds an application
 * type, a weekday schedule, a hearing type with one attendee and one detail type, and a planning
 * application through the private helpers, then schedules hearings from the type. Results are
 * checked by reading rows back by key, never by trusting the in-memory objects. The tests cover
 * placement under a maximum daily load, which detail types are copied, log handling on a refused
 * add, bulk result and field updates, bulk deletes with their child rows, and hearing-type
 * maintenance with its status-check rules.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.CDR.Planning;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	/// <summary>
	/// Every test creates its own application type, hearing type and application, so tests share no
	/// rows beyond the user's employee record made in the constructor.
	/// </summary>
	public class HearingJobsTests : PlanningTest
	{
		// Monday 7 January 2030; the schedule runs Monday to Friday.
		private static readonly DateTime Monday = new DateTime(2030, 1, 7);

		/// <summary>
		/// PopulateHearingfromType sets ScheduledBy from the signed-on user, so that user needs an
		/// employee record before any hearing is scheduled.
		/// </summary>
		public HearingJobsTests()
		{
			// The user's employee record, which hearings name as ScheduledBy.
			NewEmployee(User.UserName);
		}

		/// <summary>
		/// Saves the application at once, because a hearing can only be added once its application
		/// exists.
		/// </summary>
		private PlanningApplication NewApp(IApplicationType type, string number)
		{
			PlanningApplication app = NewApplication(type, number);
			Ok(app.Add());
			return app;
		}

		/// <summary>A hearing type on a weekday schedule from Monday, with one attendee and one detail type.</summary>
		private PlanHearingType NewHearingType(IApplicationType appType, string code, int maximumLoad)
		{
			// Seven day flags starting from Monday; ScheduleHearingFromType expects the first
			// hearing on Monday itself, so the schedule's starting day is bookable.
			Welririx.Resources.TimeSchedule schedule = New<Welririx.Resources.TimeSchedule>("Welririx.Resources.TimeSchedule");
			schedule.Description = "Weekdays";
			schedule.StartingDate = Monday;
			schedule.DaysOfWeek = "NYYYYYN";
			Ok(schedule.Add());
			PlanHearingType type = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			type.ApplicationType = appType;
			type.HearingType = code;
			type.Description = code + " hearing";
			type.Location = "Council hall";
			// Zero is used by most tests for an unlimited type; MaximumLoad_MovesToNextFreeDay
			// passes 1 to force a second hearing onto the next day.
			type.MaximumLoad = maximumLoad;
			type.TimeSchedule = schedule;
			Ok(type.Add());
			PlanHearingTypeAttendee chair = New<PlanHearingTypeAttendee>("Welririx.CDR.Planning.PlanHearingTypeAttendee");
			chair.HearingType = type;
			chair.Name = "Chair";
			chair.Title = "Mayor";
			Ok(chair.Add());
			HearingDetailType detail = New<HearingDetailType>("Welririx.CDR.Planning.HearingDetailType");
			detail.HearingType = type;
			detail.ApplicationType = appType;
			detail.Description = "Objections";
			Ok(detail.Add());
			// A fresh copy is read back by key after the attendee and detail rows were added, and
			// that copy is what callers schedule from.
			PlanHearingType loaded = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			loaded.HearingTypeKey = type.HearingTypeKey;
			Ok(loaded.LoadByKey());
			return loaded;
		}

		/// <summary>
		/// Fills the hearing's name, location, date, attendees and details from the type, then
		/// stores it; the date passed is only a starting point, since the asserted date comes from
		/// the type's schedule.
		/// </summary>
		private PlanHearing Schedule(PlanningApplication app, PlanHearingType type)
		{
			PlanHearing hearing = New<PlanHearing>("Welririx.CDR.Planning.PlanHearing");
			hearing.Application = app;
			Ok(hearing.PopulateHearingfromType(type, DateTime.Now));
			Ok(hearing.Add());
			return hearing;
		}

		private PlanHearingResult NewResult(string code)
		{
			PlanHearingResult result = New<PlanHearingResult>("Welririx.CDR.Planning.PlanHearingResult");
			result.Code = code;
			result.Description = code + " result";
			Ok(result.Add());
			return result;
		}

		/// <summary>
		/// Returns an unsaved attendee; the caller adds it to a hearing type's collection, which
		/// stores it along with the type.
		/// </summary>
		private PlanHearingTypeAttendee NewAttendee(string name)
		{
			PlanHearingTypeAttendee attendee = New<PlanHearingTypeAttendee>("Welririx.CDR.Planning.PlanHearingTypeAttendee");
			attendee.Name = name;
			attendee.Title = name + " title";
			return attendee;
		}

		/// <summary>
		/// Sorted by name so the assertions do not depend on the order the collection loads in.
		/// </summary>
		private string[] AttendeeNames(int hearingTypeKey)
		{
			PlanHearingTypeAttendeeCollection stored = New<PlanHearingTypeAttendeeCollection>("Welririx.CDR.Planning.PlanHearingTypeAttendeeCollection");
			stored.HearingType = hearingTypeKey;
			stored.Load();
			return stored.Cast<IPlanHearingTypeAttendee>().Select(a => a.Name).OrderBy(n => n).ToArray();
		}

		/// <summary>
		/// A new instance loaded by key, so assertions see what was written rather than state left
		/// on the object that saved it.
		/// </summary>
		private PlanHearing Stored(int key)
		{
			PlanHearing hearing = New<PlanHearing>("Welririx.CDR.Planning.PlanHearing");
			hearing.PlanHearingKey = key;
			Ok(hearing.LoadByKey());
			return hearing;
		}

		[Fact]
		public void ScheduleHearingFromType()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			PlanningApplication app = NewApp(appType, "P-1");

			PlanHearing hearing = Schedule(app, type);

			PlanHearing stored = Stored(hearing.PlanHearingKey);
			Assert.Equal("PUB hearing", stored.Name);
			Assert.Equal("Council hall", stored.Location);
			Assert.Equal(Monday, stored.ScheduleDateTime);
			Assert.True(stored.IsScheduled);
			Assert.Equal(app.PlanningApplicationKey, stored.Application.PlanningApplicationKey);
			// Assert.Single both checks that exactly one attendee was copied from the type and
			// returns it for the name check.
			IPlanHearingAttendee attendee = (IPlanHearingAttendee)Assert.Single(stored.HearingAttendees);
			Assert.Equal("Chair", attendee.Name);
			IHearingDetail detail = (IHearingDetail)Assert.Single(stored.Details);
			Assert.Equal("Objections", ((HearingDetailType)detail.HearingDetailType).Description);
		}

		[Fact]
		public void MaximumLoad_MovesToNextFreeDay_CompletedHearingsDoNotCount()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 1);
			PlanningApplication app = NewApp(appType, "P-1");

			PlanHearing first = Schedule(app, type);
			PlanHearing second = Schedule(app, type);
			Assert.Equal(Monday, Stored(first.PlanHearingKey).ScheduleDateTime);
			// With a maximum load of 1, Monday is full after the first hearing, so the second
			// moves to the next scheduled day, Tuesday.
			Assert.Equal(Monday.AddDays(1), Stored(second.PlanHearingKey).ScheduleDateTime);

			bool ok;
			// The load check reports through the out flag; the call itself still succeeds when the
			// day is full.
			Ok(first.IsHearingMaxLoadOkay(type, Monday, out ok));
			Assert.False(ok);
			// Setting a complete time marks the hearing completed, and completed hearings no
			// longer count toward the day's load.
			first.CompleteDateTime = Monday.AddHours(12);
			Ok(first.Update());
			Assert.True(Stored(first.PlanHearingKey).IsCompleted);
			Ok(first.IsHearingMaxLoadOkay(type, Monday, out ok));
			Assert.True(ok);
			// Monday has room again, so a third hearing lands on Monday rather than Wednesday.
			Assert.Equal(Monday, Stored(Schedule(app, type).PlanHearingKey).ScheduleDateTime);
		}

		[Fact]
		public void HearingDetails_OnlyEffectiveTypesTheFormulaAllows()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			HearingDetailType expired = New<HearingDetailType>("Welririx.CDR.Planning.HearingDetailType");
			expired.HearingType = type;
			expired.Description = "Old";
			expired.ExpireDate = DateTime.Now.AddDays(-1);
			Ok(expired.Add());
			// The formula always answers false, so the detail type it is attached to is never
			// copied onto a hearing.
			IEventHandler formula = Formula(args => false, "NoDetail");
			HearingDetailType vetoed = New<HearingDetailType>("Welririx.CDR.Planning.HearingDetailType");
			vetoed.HearingType = type;
			vetoed.Description = "Vetoed";
			vetoed.AddOnConditionFormula = formula;
			Ok(vetoed.Add());
			PlanningApplication app = NewApp(appType, "P-1");

			PlanHearing hearing = Schedule(app, type);

			// Of three detail types only Objections survives: Old expired yesterday and Vetoed is
			// refused by its formula.
			IHearingDetail detail = (IHearingDetail)Assert.Single(Stored(hearing.PlanHearingKey).Details);
			Assert.Equal("Objections", ((HearingDetailType)detail.HearingDetailType).Description);
		}

		[Fact]
		public void RefusedHearing_KeepsItsLogsOnce()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			PlanHearingLogType noted = New<PlanHearingLogType>("Welririx.CDR.Planning.PlanHearingLogType");
			noted.Code = "NOTED";
			Ok(noted.Add());
			PlanHearing hearing = New<PlanHearing>("Welririx.CDR.Planning.PlanHearing");
			Ok(hearing.PopulateHearingfromType(type, DateTime.Now));
			PlanHearingLog log = New<PlanHearingLog>("Welririx.CDR.Planning.PlanHearingLog");
			log.LogType = noted;
			hearing.HearingLogs.Add(log);

			// refused for want of an application, then added once the application is given
			Assert.False(hearing.Add().IsSuccess);
			// The refused add leaves exactly one log in memory, so the later successful add stores
			// it once instead of twice.
			Assert.Single(hearing.HearingLogs);
			hearing.Application = NewApp(appType, "P-1");
			Ok(hearing.Add());

			Assert.Single(Stored(hearing.PlanHearingKey).HearingLogs);
		}

		[Fact]
		public void RecordResultOnSeveralHearings()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			NewResult("APPR");
			PlanningApplication app = NewApp(appType, "P-1");
			PlanHearing first = Schedule(app, type);
			PlanHearing second = Schedule(app, type);

			// The list is passed by ref; on return it holds the keys that were not updated, so an
			// empty list means every hearing took the result.
			System.Collections.ArrayList keys = new System.Collections.ArrayList { first.PlanHearingKey, second.PlanHearingKey };
			DateTime done = Monday.AddHours(15);
			// The fields are the field name, the result code, the completion time as text, the
			// user name and the notes.
			Ok(first.UpdateMutlipleHearingsWithDetails(ref keys, "Result", "APPR", done.ToString(), User.UserName, "approved"));
			Assert.Empty(keys);

			foreach (PlanHearing h in new[] { Stored(first.PlanHearingKey), Stored(second.PlanHearingKey) })
			{
				Assert.Equal("APPR", h.HearingResult.Code);
				Assert.True(h.IsCompleted);
				// The completion time has no seconds or fractions, so it survives the round trip
				// through ToString unchanged.
				Assert.Equal(done, h.CompleteDateTime);
				Assert.Equal("approved", h.ResultNotes);
			}
		}

		[Fact]
		public void ResultRules_CompleteDateRequiredAndFilteredCodesRefused()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			PlanHearingResult approved = NewResult("APPR");
			NewResult("DENY");
			FilterGroup group = New<FilterGroup>("Welririx.CDR.Planning.FilterGroup");
			group.Name = "Hearing results";
			group.GroupType = Welririx.CDR.CDRFilterCodeGroupType.HearingResult;
			// With ShowAllCode false, only results linked to the group through
			// HearingResultGroupLink are accepted for hearings.
			group.ShowAllCode = false;
			Ok(group.Add());
			HearingResultGroupLink link = New<HearingResultGroupLink>("Welririx.CDR.Planning.HearingResultGroupLink");
			link.FilterGroup = group;
			link.HearingResult = approved;
			Ok(link.Add());
			PlanningApplication app = NewApp(appType, "P-1");
			PlanHearing hearing = Schedule(app, type);

			// NOPE is not a stored result, and APPR is both stored and linked to the group.
			Assert.False(hearing.ValidateHearingResultCode("NOPE"));
			Assert.True(hearing.ValidateHearingResultCode("APPR"));
			// The hearing has no result or completion time set; the update is refused with the
			// code below and the stored result code stays blank.
			Result r = hearing.Update();
			Assert.Equal(4073994, r.Code);
			Assert.False(r.IsSuccess);
			Assert.Equal("", Stored(hearing.PlanHearingKey).HearingResult.Code.Trim());

			System.Collections.ArrayList keys = new System.Collections.ArrayList { hearing.PlanHearingKey };
			// DENY exists but is not linked to the filtered group, so it is refused and the
			// hearing's key is handed back in the list.
			Ok(hearing.UpdateMutlipleHearingsWithDetails(ref keys, "Result", "DENY", Monday.ToString(), User.UserName, "denied"));
			Assert.Equal(new object[] { hearing.PlanHearingKey }, keys.ToArray());
			Assert.False(Stored(hearing.PlanHearingKey).IsCompleted);
		}

		[Fact]
		public void MoveAndDeleteHearings()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			PlanningApplication app = NewApp(appType, "P-1");
			PlanHearing first = Schedule(app, type);
			PlanHearing second = Schedule(app, type);
			// FindAttendee matches on both name and title, so changing only the title from Mayor
			// to Clerk makes the same name miss.
			Assert.True(PlanHearingAttendee.HasAttendees(first));
			PlanHearingAttendeeCollection attendees = (PlanHearingAttendeeCollection)Stored(first.PlanHearingKey).HearingAttendees;
			PlanHearingAttendee chair = New<PlanHearingAttendee>("Welririx.CDR.Planning.PlanHearingAttendee");
			chair.Name = "Chair";
			chair.Title = "Mayor";
			Assert.True(attendees.FindAttendee(chair));
			chair.Title = "Clerk";
			Assert.False(attendees.FindAttendee(chair));

			System.Collections.ArrayList keys = new System.Collections.ArrayList { first.PlanHearingKey };
			// Only the hearings whose keys are listed change; the second hearing keeps the
			// location copied from its type.
			Ok(first.UpdateMutlipleHearingsWithDetails(ref keys, "Location", "Library"));
			Assert.Equal("Library", Stored(first.PlanHearingKey).Location);
			Assert.Equal("Council hall", Stored(second.PlanHearingKey).Location);
			DateTime moved = Monday.AddDays(2).AddHours(10);
			keys = new System.Collections.ArrayList { first.PlanHearingKey };
			// A DateTime update takes the new time as text and moves only the listed hearing.
			Ok(first.UpdateMutlipleHearingsWithDetails(ref keys, "DateTime", moved.ToString()));
			Assert.Equal(moved, Stored(first.PlanHearingKey).ScheduleDateTime);
			Assert.Equal(Monday, Stored(second.PlanHearingKey).ScheduleDateTime);

			// Key 999 names no hearing; the call still succeeds and both real hearings are gone
			// from the reloaded application.
			Ok(first.DeleteMultipleHearings(new System.Collections.ArrayList { first.PlanHearingKey, second.PlanHearingKey, 999 }));
			Assert.Empty(Reload(app).Hearings);
		}

		[Fact]
		public void DeleteHearingTakesItsAttendeesDetailsAndLogs()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearing hearing = Schedule(NewApp(appType, "P-1"), NewHearingType(appType, "PUB", 0));
			PlanHearingLogType moved = New<PlanHearingLogType>("Welririx.CDR.Planning.PlanHearingLogType");
			moved.Code = "MOVED";
			Ok(moved.Add());
			PlanHearingLog log = New<PlanHearingLog>("Welririx.CDR.Planning.PlanHearingLog");
			log.PlanHearing = hearing;
			log.LogType = moved;
			Ok(log.Add());

			// Deleting the hearing is expected to take its attendee, detail, detail log and log
			// rows with it.
			Ok(Stored(hearing.PlanHearingKey).Delete());

			// Each entry is a table and its key column, completed with "> 1" into a count query
			// that must return zero; the entry also serves as the assertion message.
			foreach (string rows in new[] { "PLANHEARATTND WHERE PLANHRATTKEY", "PLANHEARDETAIL WHERE PLANHEARDTLKEY",
				"PLANHEARDETAILLOG WHERE PLANHEARDETAILLOGKEY", "PLANHEARLOG WHERE PLANHRLOGKEY", "PLANHEARING WHERE PLANHEARKEY" })
				Assert.True(Count("SELECT COUNT(*) FROM CDR_Planning." + rows + " > 1") == 0, rows);
		}

		[Fact]
		public void MaintainHearingTypeWithAttendees()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			type.ApplicationType = appType;
			type.HearingType = "PUB";
			type.Description = "Public hearing";
			PlanHearingTypeAttendee clerk = NewAttendee("Clerk");
			type.HearingTypeAttendees.Add(NewAttendee("Chair"));
			type.HearingTypeAttendees.Add(clerk);
			// Adding the type also stores the two attendees placed in its collection beforehand.
			Ok(type.Add());
			Assert.Equal(new[] { "Chair", "Clerk" }, AttendeeNames(type.HearingTypeKey));

			type.Location = "Library";
			// Update takes the keys of attendees to remove along with the field changes, so Clerk
			// is deleted and Chair kept.
			Ok(type.Update(new System.Collections.ArrayList { clerk.HearingTypeAttendeeKey }));
			Assert.Equal(new[] { "Chair" }, AttendeeNames(type.HearingTypeKey));
			PlanHearingType stored = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			stored.HearingTypeKey = type.HearingTypeKey;
			Ok(stored.LoadByKey());
			Assert.Equal("Library", stored.Location);
			// An unexpired type passes the code check, and a type that no status check uses
			// reports no delete constraint, an empty string.
			Assert.True(stored.ValidateHearingTypeCode());
			Assert.Equal("", stored.CheckCollectionConstraints());
		}

		[Fact]
		public void HearingTypeRules_NamelessAttendeeExpiredTypeAndStatusChecks()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType nameless = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			nameless.ApplicationType = appType;
			nameless.HearingType = "BAD";
			nameless.HearingTypeAttendees.Add(NewAttendee(""));
			Result r = nameless.Add();
			// An attendee with an empty name makes the whole add fail with the code the test
			// expects, and the type gets no stored key.
			Assert.Equal(4069000, r.Code);
			Assert.True(nameless.HearingTypeKey <= 1);

			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			PlanHearingType old = NewHearingType(appType, "OLD", 0);
			// Expiring the type yesterday makes ValidateHearingTypeCode reject it.
			old.ExpireDate = DateTime.Now.AddDays(-1);
			Ok(old.Update());
			Assert.False(old.ValidateHearingTypeCode());
			PlanHearingResult approved = NewResult("APPR");
			PlanHearingResult denied = NewResult("DENY");

			ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("Welririx.CDR.Planning.ProcessStateStatusCheck");
			IApplicationProcessState state = NewState(appType, "DECIDE");
			check.ProcessState = state;
			check.CheckTitle = "Hearing held";
			Ok(check.Add());
			ProcessStateHearingStatusCheck first = New<ProcessStateHearingStatusCheck>("Welririx.CDR.Planning.ProcessStateHearingStatusCheck");
			first.ProcessStateStatusCheck = check;
			first.HearingType = type;
			first.HearingResult = approved;
			Ok(first.Add());
			ProcessStateHearingStatusCheck second = New<ProcessStateHearingStatusCheck>("Welririx.CDR.Planning.ProcessStateHearingStatusCheck");
			second.ProcessStateStatusCheck = check;
			second.HearingType = type;
			second.HearingResult = approved;
			Ok(second.Add());

			// The second check repeats the first one's type and result, which gives the first
			// code; an expired type or a type that was never stored gives the second.
			Assert.Equal(4047994L, second.ValidateHearingStatusCheck(check));
			second.HearingType = old;
			Assert.Equal(4047996L, second.ValidateHearingStatusCheck(check));
			PlanHearingType unknown = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			unknown.ApplicationType = appType;
			unknown.HearingType = "NONE";
			second.HearingType = unknown;
			Assert.Equal(4047996L, second.ValidateHearingStatusCheck(check));
			second.HearingType = type;
			second.HearingResult.Code = "NOPE";
			// A result code with no stored result gives the third code; a different stored result,
			// or a blank code, passes with 0.
			Assert.Equal(4047995L, second.ValidateHearingStatusCheck(check));
			second.HearingResult = denied;
			Assert.Equal(0L, second.ValidateHearingStatusCheck(check));
			second.HearingResult.Code = " ";
			Assert.Equal(0L, second.ValidateHearingStatusCheck(check));

			// The PUB type is still referenced by the status checks, so deleting it is refused
			// with a message naming the hearing type.
			Assert.StartsWith("Unable to delete Hearing Type", type.CheckCollectionConstraints());
		}
	}
}
