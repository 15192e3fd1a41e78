using System;
using System.Linq;
using Welririx.Core;
using Welririx.CDR.Planning;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	public class HearingJobsTests : PlanningTest, IDisposable
	{
		private readonly System.Collections.Generic.List<int> m_formulas = new System.Collections.Generic.List<int>();

		public void Dispose()
		{
			foreach (int key in m_formulas)
				ServerApplication.RegisterHandler(key, null);
		}

		/// <summary>A stored event handler whose formula is <paramref name="code"/> (unregistered after the test).</summary>
		private IEventHandler Formula(string name, Func<object[], object> code)
		{
			IEventHandler formula = New<IEventHandler>("Welririx.Core.EventHandler");
			formula.Name = name;
			Result r = formula.Add();
			Assert.True(r.IsSuccess, r.ToString());
			ServerApplication.RegisterHandler(formula.HandlerKey, code);
			m_formulas.Add(formula.HandlerKey);
			return formula;
		}

		// Monday 7 January 2030; the schedule runs Monday to Friday.
		private static readonly DateTime Monday = new DateTime(2030, 1, 7);

		public HearingJobsTests()
		{
			// The user's employee record, which hearings name as ScheduledBy.
			Welririx.Resources.IEmployee me = New<Welririx.Resources.IEmployee>("Welririx.Resources.Employee");
			me.EmployeeID = User.UserName;
			Result r = me.Add();
			Assert.True(r.IsSuccess, r.ToString());
		}

		private IApplicationType NewType(string code)
		{
			IApplicationType type = New<IApplicationType>("Welririx.CDR.Planning.ApplicationType");
			type.ApplicationType = code;
			type.Description = code + " type";
			Result r = type.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return type;
		}

		private PlanningApplication NewApp(IApplicationType type, string number)
		{
			Welririx.CDR.IApplication ap = New<Welririx.CDR.IApplication>("Welririx.CDR.Application");
			ap.CDRProductFamily = Welririx.CDR.CDRProductFamily.Planning;
			Result r = ap.Add();
			Assert.True(r.IsSuccess, r.ToString());
			PlanningApplication app = New<PlanningApplication>("Welririx.CDR.Planning.PlanningApplication");
			app.Application = ap;
			app.ApplicationType = type;
			app.ApplicationNumber = number;
			r = app.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return app;
		}

		/// <summary>A hearing type on a weekday schedule from Monday, with one attendee and one detail type.</summary>
		private PlanHearingType NewHearingType(IApplicationType appType, string code, int maximumLoad)
		{
			Welririx.Resources.TimeSchedule schedule = New<Welririx.Resources.TimeSchedule>("Welririx.Resources.TimeSchedule");
			schedule.Description = "Weekdays";
			schedule.StartingDate = Monday;
			schedule.DaysOfWeek = "NYYYYYN";
			Assert.True(schedule.Add().IsSuccess);
			PlanHearingType type = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			type.ApplicationType = appType;
			type.HearingType = code;
			type.Description = code + " hearing";
			type.Location = "Council hall";
			type.MaximumLoad = maximumLoad;
			type.TimeSchedule = schedule;
			Result r = type.Add();
			Assert.True(r.IsSuccess, r.ToString());
			PlanHearingTypeAttendee chair = New<PlanHearingTypeAttendee>("Welririx.CDR.Planning.PlanHearingTypeAttendee");
			chair.HearingType = type;
			chair.Name = "Chair";
			chair.Title = "Mayor";
			r = chair.Add();
			Assert.True(r.IsSuccess, r.ToString());
			HearingDetailType detail = New<HearingDetailType>("Welririx.CDR.Planning.HearingDetailType");
			detail.HearingType = type;
			detail.ApplicationType = appType;
			detail.Description = "Objections";
			r = detail.Add();
			Assert.True(r.IsSuccess, r.ToString());
			PlanHearingType loaded = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			loaded.HearingTypeKey = type.HearingTypeKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			return loaded;
		}

		private PlanHearing Schedule(PlanningApplication app, PlanHearingType type)
		{
			PlanHearing hearing = New<PlanHearing>("Welririx.CDR.Planning.PlanHearing");
			hearing.Application = app;
			Result r = hearing.PopulateHearingfromType(type, DateTime.Now);
			Assert.True(r.IsSuccess, r.ToString());
			r = hearing.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return hearing;
		}

		private PlanHearingResult NewResult(string code)
		{
			PlanHearingResult result = New<PlanHearingResult>("Welririx.CDR.Planning.PlanHearingResult");
			result.Code = code;
			result.Description = code + " result";
			Result r = result.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return result;
		}

		private PlanningApplication Reload(PlanningApplication app)
		{
			PlanningApplication fresh = New<PlanningApplication>("Welririx.CDR.Planning.PlanningApplication");
			fresh.PlanningApplicationKey = app.PlanningApplicationKey;
			Assert.True(fresh.LoadByKey().IsSuccess);
			return fresh;
		}

		private PlanHearingTypeAttendee NewAttendee(string name)
		{
			PlanHearingTypeAttendee attendee = New<PlanHearingTypeAttendee>("Welririx.CDR.Planning.PlanHearingTypeAttendee");
			attendee.Name = name;
			attendee.Title = name + " title";
			return attendee;
		}

		private string[] AttendeeNames(int hearingTypeKey)
		{
			PlanHearingTypeAttendeeCollection stored = New<PlanHearingTypeAttendeeCollection>("Welririx.CDR.Planning.PlanHearingTypeAttendeeCollection");
			stored.HearingType = hearingTypeKey;
			stored.Load();
			return stored.Cast<IPlanHearingTypeAttendee>().Select(a => a.Name).OrderBy(n => n).ToArray();
		}

		private PlanHearing Stored(int key)
		{
			PlanHearing hearing = New<PlanHearing>("Welririx.CDR.Planning.PlanHearing");
			hearing.PlanHearingKey = key;
			Assert.True(hearing.LoadByKey().IsSuccess);
			return hearing;
		}

		[Fact]
		public void G1_ScheduleHearingFromType()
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
			IPlanHearingAttendee attendee = (IPlanHearingAttendee)Assert.Single(stored.HearingAttendees);
			Assert.Equal("Chair", attendee.Name);
			IHearingDetail detail = (IHearingDetail)Assert.Single(stored.Details);
			Assert.Equal("Objections", ((HearingDetailType)detail.HearingDetailType).Description);
		}


		[Fact]
		public void G1_MaximumLoad_MovesToNextFreeDay_CompletedHearingsDoNotCount()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 1);
			PlanningApplication app = NewApp(appType, "P-1");

			PlanHearing first = Schedule(app, type);
			PlanHearing second = Schedule(app, type);
			Assert.Equal(Monday, Stored(first.PlanHearingKey).ScheduleDateTime);
			Assert.Equal(Monday.AddDays(1), Stored(second.PlanHearingKey).ScheduleDateTime);

			bool ok;
			Assert.True(first.IsHearingMaxLoadOkay(type, Monday, out ok).IsSuccess);
			Assert.False(ok);
			first.CompleteDateTime = Monday.AddHours(12);
			Result r = first.Update();
			Assert.True(r.IsSuccess, r.ToString());
			Assert.True(Stored(first.PlanHearingKey).IsCompleted);
			Assert.True(first.IsHearingMaxLoadOkay(type, Monday, out ok).IsSuccess);
			Assert.True(ok);
			Assert.Equal(Monday, Stored(Schedule(app, type).PlanHearingKey).ScheduleDateTime);
		}

		[Fact]
		public void G1_HearingDetails_OnlyEffectiveTypesTheFormulaAllows()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			HearingDetailType expired = New<HearingDetailType>("Welririx.CDR.Planning.HearingDetailType");
			expired.HearingType = type;
			expired.Description = "Old";
			expired.ExpireDate = DateTime.Now.AddDays(-1);
			Assert.True(expired.Add().IsSuccess);
			IEventHandler formula = Formula("NoDetail", args => false);
			HearingDetailType vetoed = New<HearingDetailType>("Welririx.CDR.Planning.HearingDetailType");
			vetoed.HearingType = type;
			vetoed.Description = "Vetoed";
			vetoed.AddOnConditionFormula = formula;
			Assert.True(vetoed.Add().IsSuccess);
			PlanningApplication app = NewApp(appType, "P-1");

			PlanHearing hearing = Schedule(app, type);

			IHearingDetail detail = (IHearingDetail)Assert.Single(Stored(hearing.PlanHearingKey).Details);
			Assert.Equal("Objections", ((HearingDetailType)detail.HearingDetailType).Description);
		}

		[Fact]
		public void G2_RecordResultOnSeveralHearings()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			NewResult("APPR");
			PlanningApplication app = NewApp(appType, "P-1");
			PlanHearing first = Schedule(app, type);
			PlanHearing second = Schedule(app, type);

			System.Collections.ArrayList keys = new System.Collections.ArrayList { first.PlanHearingKey, second.PlanHearingKey };
			DateTime done = Monday.AddHours(15);
			Result r = first.UpdateMutlipleHearingsWithDetails(ref keys, "Result", "APPR", done.ToString(), User.UserName, "approved");
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Empty(keys);

			foreach (PlanHearing h in new[] { Stored(first.PlanHearingKey), Stored(second.PlanHearingKey) })
			{
				Assert.Equal("APPR", h.HearingResult.Code);
				Assert.True(h.IsCompleted);
				Assert.Equal(done, h.CompleteDateTime);
				Assert.Equal("approved", h.ResultNotes);
			}
		}

		[Fact]
		public void G2_ResultRules_CompleteDateRequiredAndFilteredCodesRefused()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			PlanHearingResult approved = NewResult("APPR");
			NewResult("DENY");
			FilterGroup group = New<FilterGroup>("Welririx.CDR.Planning.FilterGroup");
			group.Name = "Hearing results";
			group.GroupType = Welririx.CDR.CDRFilterCodeGroupType.HearingResult;
			group.ShowAllCode = false;
			Assert.True(group.Add().IsSuccess);
			HearingResultGroupLink link = New<HearingResultGroupLink>("Welririx.CDR.Planning.HearingResultGroupLink");
			link.FilterGroup = group;
			link.HearingResult = approved;
			Assert.True(link.Add().IsSuccess);
			PlanningApplication app = NewApp(appType, "P-1");
			PlanHearing hearing = Schedule(app, type);

			Assert.False(hearing.ValidateHearingResultCode("NOPE"));
			Assert.True(hearing.ValidateHearingResultCode("APPR"));
			Result r = hearing.Update();
			Assert.Equal(4073994, r.Code);
			Assert.False(r.IsSuccess);
			Assert.Equal("", Stored(hearing.PlanHearingKey).HearingResult.Code.Trim());

			System.Collections.ArrayList keys = new System.Collections.ArrayList { hearing.PlanHearingKey };
			r = hearing.UpdateMutlipleHearingsWithDetails(ref keys, "Result", "DENY", Monday.ToString(), User.UserName, "denied");
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(new object[] { hearing.PlanHearingKey }, keys.ToArray());
			Assert.False(Stored(hearing.PlanHearingKey).IsCompleted);
		}

		[Fact]
		public void G2_MoveAndDeleteHearings()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			PlanningApplication app = NewApp(appType, "P-1");
			PlanHearing first = Schedule(app, type);
			PlanHearing second = Schedule(app, type);
			Assert.True(PlanHearingAttendee.HasAttendees(first));

			System.Collections.ArrayList keys = new System.Collections.ArrayList { first.PlanHearingKey };
			Result r = first.UpdateMutlipleHearingsWithDetails(ref keys, "Location", "Library");
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal("Library", Stored(first.PlanHearingKey).Location);
			Assert.Equal("Council hall", Stored(second.PlanHearingKey).Location);

			r = first.DeleteMultipleHearings(new System.Collections.ArrayList { first.PlanHearingKey, second.PlanHearingKey, 999 });
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Empty(Reload(app).Hearings);
		}

		[Fact]
		public void G3_MaintainHearingTypeWithAttendees()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType type = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			type.ApplicationType = appType;
			type.HearingType = "PUB";
			type.Description = "Public hearing";
			PlanHearingTypeAttendee clerk = NewAttendee("Clerk");
			type.HearingTypeAttendees.Add(NewAttendee("Chair"));
			type.HearingTypeAttendees.Add(clerk);
			Result r = type.Add();
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(new[] { "Chair", "Clerk" }, AttendeeNames(type.HearingTypeKey));

			type.Location = "Library";
			r = type.Update(new System.Collections.ArrayList { clerk.HearingTypeAttendeeKey });
			Assert.True(r.IsSuccess, r.ToString());
			Assert.Equal(new[] { "Chair" }, AttendeeNames(type.HearingTypeKey));
			PlanHearingType stored = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			stored.HearingTypeKey = type.HearingTypeKey;
			Assert.True(stored.LoadByKey().IsSuccess);
			Assert.Equal("Library", stored.Location);
			Assert.True(stored.ValidateHearingTypeCode());
			Assert.Equal("", stored.CheckCollectionConstraints());
		}

		[Fact]
		public void G3_HearingTypeRules_NamelessAttendeeExpiredTypeAndStatusChecks()
		{
			IApplicationType appType = NewType("SUB");
			PlanHearingType nameless = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			nameless.ApplicationType = appType;
			nameless.HearingType = "BAD";
			nameless.HearingTypeAttendees.Add(NewAttendee(""));
			Result r = nameless.Add();
			Assert.Equal(4069000, r.Code);
			Assert.True(nameless.HearingTypeKey <= 1);

			PlanHearingType type = NewHearingType(appType, "PUB", 0);
			PlanHearingType old = NewHearingType(appType, "OLD", 0);
			old.ExpireDate = DateTime.Now.AddDays(-1);
			Assert.True(old.Update().IsSuccess);
			Assert.False(old.ValidateHearingTypeCode());
			PlanHearingResult approved = NewResult("APPR");
			PlanHearingResult denied = NewResult("DENY");

			ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("Welririx.CDR.Planning.ProcessStateStatusCheck");
			IApplicationProcessState state = New<IApplicationProcessState>("Welririx.CDR.Planning.ApplicationProcessState");
			state.ApplicationType = appType;
			state.Code = "DECIDE";
			Assert.True(state.Add().IsSuccess);
			check.ProcessState = state;
			check.CheckTitle = "Hearing held";
			r = check.Add();
			Assert.True(r.IsSuccess, r.ToString());
			ProcessStateHearingStatusCheck first = New<ProcessStateHearingStatusCheck>("Welririx.CDR.Planning.ProcessStateHearingStatusCheck");
			first.ProcessStateStatusCheck = check;
			first.HearingType = type;
			first.HearingResult = approved;
			Assert.True(first.Add().IsSuccess);
			ProcessStateHearingStatusCheck second = New<ProcessStateHearingStatusCheck>("Welririx.CDR.Planning.ProcessStateHearingStatusCheck");
			second.ProcessStateStatusCheck = check;
			second.HearingType = type;
			second.HearingResult = approved;
			Assert.True(second.Add().IsSuccess);

			Assert.Equal(4047994L, second.ValidateHearingStatusCheck(check));
			second.HearingType = old;
			Assert.Equal(4047996L, second.ValidateHearingStatusCheck(check));
			second.HearingType = type;
			second.HearingResult.Code = "NOPE";
			Assert.Equal(4047995L, second.ValidateHearingStatusCheck(check));
			second.HearingResult = denied;
			Assert.Equal(0L, second.ValidateHearingStatusCheck(check));

			Assert.StartsWith("Unable to delete Hearing Type", type.CheckCollectionConstraints());
		}
	}
}
