using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	/// <summary>Jobs of inspections.</summary>
	public class InspectionJobsTests : PlanningTest
	{
		private static readonly Dictionary<string, Func<object[], object>> s_hooks = new Dictionary<string, Func<object[], object>>();

		static InspectionJobsTests()
		{
			foreach (string name in new[] { "BeforeScheduleInspection", "AfterScheduleInspection", "BeforeAssignInspector", "AfterAssignInspector" })
			{
				string hook = name;
				ServerApplication.RegisterAgencyEvent("Welririx.CDR.Planning.Inspection", hook,
					a => s_hooks.ContainsKey(hook) ? s_hooks[hook](a) : null);
			}
		}

		public InspectionJobsTests()
		{
			NewEmployee(User.UserName); // the signed-on user's own employee record
		}

		public override void Dispose()
		{
			base.Dispose();
			s_hooks.Clear();
		}

		#region set-up helpers

		/// <summary>A planning application of the type, on its shared CDR application record.</summary>
		private PlanningApplication NewPlan(ApplicationType type)
		{
			PlanningApplication plan = NewApplication(type, "");
			plan.ApplicationNumber = "P-" + plan.Application.ApplicationKey;
			plan.Location = "NORTH";
			Ok(plan.Add());
			return plan;
		}

		private Inspection[] Inspections(PlanningApplication plan)
		{
			return Reload(plan).Inspections.Cast<Inspection>().OrderBy(i => i.InspectionKey).ToArray();
		}

		private Inspection LoadInspection(int key)
		{
			Inspection i = New<Inspection>("Welririx.CDR.Planning.Inspection");
			i.InspectionKey = key;
			Ok(i.LoadByKey());
			return i;
		}

		private InspectionType NewInspectionType(ApplicationType type, string code, Action<InspectionType> setUp = null)
		{
			InspectionType it = New<InspectionType>("Welririx.CDR.Planning.InspectionType");
			it.ApplicationType = type;
			it.Code = code;
			it.Description = code + " inspection";
			it.EffectiveDate = new DateTime(2020, 1, 1);
			it.ExpireDate = new DateTime(2099, 12, 31);
			if (setUp != null)
				setUp(it);
			Ok(it.Add());
			return it;
		}

		/// <summary>An inspection added by type code and saved with the application.</summary>
		private Inspection AddSavedInspection(PlanningApplication plan, string typeCode)
		{
			Ok(plan.AddInspection(typeCode));
			plan.ProcessCollectionsRecursively = true;
			Ok(plan.Update());
			return Inspections(plan).Last();
		}

		private PlanningInspectionAssignmentGroup NewGroup(string name, string property)
		{
			PlanningInspectionAssignmentGroup g = New<PlanningInspectionAssignmentGroup>("Welririx.CDR.Planning.PlanningInspectionAssignmentGroup");
			g.AssignmentGroup = name;
			g.ObjectModel = "Welririx.CDR.Planning.PlanningApplication";
			g.Property = property;
			Ok(g.Add());
			return g;
		}

		private PlanningInspectionAssignment NewAssignment(ApplicationType type, InspectionType it, PlanningInspectionAssignmentGroup g, string area, Employee inspector)
		{
			PlanningInspectionAssignment a = New<PlanningInspectionAssignment>("Welririx.CDR.Planning.PlanningInspectionAssignment");
			a.PlanningType = type;
			a.InspectionType = it;
			a.AssignmentGroup = g;
			a.AssignmentArea = area;
			a.Inspector = inspector;
			Ok(a.Add());
			return a;
		}

		/// <summary>A planning fee type of the application type over a library fee type (with a current version of
		/// the given value).</summary>
		private FeeType NewFeeType(ApplicationType type, string code, double value)
		{
			Welririx.CDR.IFeeType lib = New<Welririx.CDR.IFeeType>("Welririx.CDR.FeeType");
			lib.FeeCode = code;
			lib.FeeDescription = code + " fee";
			lib.CDRProductFamily = CDRProductFamily.Planning;
			lib.FeeClass = ApplicationFeeType.Regular;
			lib.EffectiveDate = new DateTime(2020, 1, 1);
			lib.ExpireDate = new DateTime(2099, 12, 31);
			Ok(lib.Add());
			Welririx.CDR.IFeeTypeVersion ver = New<Welririx.CDR.IFeeTypeVersion>("Welririx.CDR.FeeTypeVersion");
			ver.FeeType = lib;
			ver.EffectiveDate = new DateTime(2020, 1, 1);
			ver.Value = value;
			ver.Quantity = 1;
			Ok(ver.Add());
			FeeType ft = New<FeeType>("Welririx.CDR.Planning.FeeType");
			ft.FeeLibraryType = lib;
			ft.ApplicationType = type;
			ft.FeeLibraryTypeUsedFromDate = new DateTime(2020, 1, 1);
			ft.FeeLibraryTypeUsedToDate = new DateTime(2099, 12, 31);
			Ok(ft.Add());
			return ft;
		}

		private void NewResult(string code, PlanningInspectionResultAction action, string autoStatus = null)
		{
			InspectionResult r = New<InspectionResult>("Welririx.CDR.Planning.InspectionResult");
			r.Code = code;
			r.Description = code;
			r.ResultAction = action;
			if (autoStatus != null)
				r.AutoComplianceCodeViolationStatus.Code = autoStatus;
			Ok(r.Add());
		}

		private InspectionCodeViolation NewViolation(Inspection inspection, string code, string location = "Kitchen")
		{
			InspectionCodeViolation v = New<InspectionCodeViolation>("Welririx.CDR.Planning.InspectionCodeViolation");
			v.Inspection = inspection;
			v.CodeViolation.Code = code;
			v.Location = location;
			v.ViolationDateTime = new DateTime(2026, 12, 1);
			return v;
		}

		#endregion

		// An inspection added by type code is numbered per location and type, made the relevant one, and its
		// inspector is found through the assignment-group formula, group (plan property) and assignment row.
		[Fact]
		public void AddInspection_NumbersAndAutoAssignsInspector()
		{
			ApplicationType type = NewType("SUB");
			Employee inspector = NewEmployee("INS1");
			int formula = Formula(a => "AREA").HandlerKey;
			InspectionType it = NewInspectionType(type, "FOOT", t => t.AssignmentGroupFormula.HandlerKey = formula);
			NewAssignment(type, it, NewGroup("AREA", "Location"), "NORTH", inspector);
			PlanningApplication plan = NewPlan(type);

			Inspection first = AddSavedInspection(plan, "FOOT");
			Inspection second = AddSavedInspection(Reload(plan), "FOOT");

			Assert.Equal("INS1", second.AssignedTo.EmployeeID);
			Assert.True(second.IsAssigned);
			Assert.True(second.IsComputerGenerated);
			Assert.Equal("TESTER", second.TakenBy.EmployeeID);
			Assert.Equal(2, second.InspectionTypeNumber);
			Assert.True(second.IsRelevantInspection);
			Assert.False(LoadInspection(first.InspectionKey).IsRelevantInspection);
		}

		// By code: a type in effect with no expiry date is added; an unknown code adds nothing and stores nothing.
		[Fact]
		public void AddInspectionByCode_NoExpiryAndUnknownCode()
		{
			ApplicationType type = NewType("SUB");
			NewInspectionType(type, "FOOT", t => t.ExpireDate = DateTime.MinValue);
			PlanningApplication plan = NewPlan(type);

			Assert.Equal("FOOT", AddSavedInspection(plan, "FOOT").InspectionType.Code);

			plan = Reload(plan);
			Ok(plan.AddInspection("NOPE"));
			Assert.Single(plan.Inspections);
			plan.ProcessCollectionsRecursively = true;
			Ok(plan.Update());
			Assert.Single(Inspections(plan));
		}

		// User request: a requested inspection of a valid type is stored as scheduled by the user, numbered after
		// the relevant one of its location and type (which is demoted); an unknown type is refused (4730003), and so is a
		// type of another application type (4730999).
		[Fact]
		public void RequestedInspection_ValidatesTypeAndSchedules()
		{
			ApplicationType type = NewType("SUB");
			NewInspectionType(type, "FOOT");
			PlanningApplication plan = NewPlan(type);
			Inspection first = AddSavedInspection(plan, "FOOT");

			Inspection asked = New<Inspection>("Welririx.CDR.Planning.Inspection");
			asked.InspectionType.Code = "FOOT";
			asked.ScheduledDateTime = new DateTime(2026, 12, 20, 8, 0, 0);
			Ok(plan.AddInspection(asked));

			Inspection stored = LoadInspection(asked.InspectionKey);
			Assert.True(stored.IsScheduled);
			Assert.Equal("TESTER", stored.ScheduledBy.EmployeeID);
			Assert.False(stored.IsComputerGenerated);
			Assert.Equal(2, stored.InspectionTypeNumber);
			Assert.False(LoadInspection(first.InspectionKey).IsRelevantInspection);

			Inspection wrong = New<Inspection>("Welririx.CDR.Planning.Inspection");
			wrong.InspectionType.Code = "NOPE";
			Assert.Equal(4730003, plan.AddInspection(wrong).Code);
			Assert.Equal(2, Inspections(plan).Length);

			// a type of another application type is refused on save (4730999)
			Inspection foreign = New<Inspection>("Welririx.CDR.Planning.Inspection");
			foreign.PlanningApplication = plan;
			foreign.InspectionType = NewInspectionType(NewType("VAR"), "ROOF");
			Result refused = foreign.Add();
			Assert.Contains(refused.Items, item => item.Code == 4730999L);
			Assert.Equal(2, Inspections(plan).Length);
		}

		// Process state: the inspections of a state are added, skipping a type whose add-on formula says false.
		// Assignment: an expired inspector is not assigned and an auto-assign failure log (fixed type "IRAAsnFail")
		// is written instead; a group property the application does not have is the formula error 4736998.
		[Fact]
		public void ProcessStateInspectionsAndFormulaError()
		{
			ApplicationType type = NewType("SUB");
			ApplicationProcessState state = NewState(type, "BUILD");
			int no = Formula(a => false).HandlerKey;
			int grp = Formula(a => "BAD").HandlerKey;
			NewInspectionType(type, "FOOT", t => t.AddOnProcessState = state);
			NewInspectionType(type, "FRAME", t => { t.AddOnProcessState = state; t.AddOnConditionFormula.HandlerKey = no; });
			InspectionType fin = NewInspectionType(type, "FINAL", t => t.AssignmentGroupFormula.HandlerKey = grp);
			PlanningInspectionAssignmentGroup g = NewGroup("BAD", "Location");
			Employee gone = NewEmployee("OLD");
			NewAssignment(type, fin, g, "NORTH", gone);
			gone.ExpireDate = new DateTime(2001, 1, 1);
			Ok(gone.Update());
			PlanningApplication plan = NewPlan(type);

			Ok(plan.AddProcessStateInspections("BUILD"));
			plan.ProcessCollectionsRecursively = true;
			Ok(plan.Update());
			Assert.Equal(new[] { "FOOT" }, Inspections(plan).Select(i => i.InspectionType.Code).ToArray());

			Inspection probe = New<Inspection>("Welririx.CDR.Planning.Inspection");
			probe.PlanningApplication = plan;
			probe.InspectionType = fin;
			IEmployee found;
			Ok(plan.GetAssignedInspector(probe, out found));
			Assert.Null(found);
			Assert.Equal("IRAAsnFail", probe.Log.Cast<Log>().Single().LogType.Code);

			g.Property = "NoSuchProperty";
			Ok(g.Update());
			Assert.Equal(4736998, plan.GetAssignedInspector(probe, out found).Code);
		}

		// Adding an inspection adds one detail per effective detail type, skipping expired ones and ones whose
		// add-on formula says false.
		[Fact]
		public void AddInspection_AddsEffectiveDetails()
		{
			ApplicationType type = NewType("SUB");
			InspectionType it = NewInspectionType(type, "FOOT");
			int no = Formula(a => false).HandlerKey;
			InspectionDetailType keep = null;
			foreach (string name in new[] { "Keep", "Expired", "Refused" })
			{
				InspectionDetailType dt = New<InspectionDetailType>("Welririx.CDR.Planning.InspectionDetailType");
				dt.InspectionType = it;
				dt.Description = name;
				if (name == "Expired")
					dt.ExpireDate = new DateTime(2001, 1, 1);
				if (name == "Refused")
					dt.AddOnConditionFormula.HandlerKey = no;
				Ok(dt.Add());
				if (name == "Keep")
					keep = dt;
			}
			PlanningApplication plan = NewPlan(type);

			Inspection inspection = New<Inspection>("Welririx.CDR.Planning.Inspection");
			inspection.PlanningApplication = plan;
			inspection.InspectionType = it;
			Ok(inspection.AddWithDtls());

			InspectionDetail detail = LoadInspection(inspection.InspectionKey).InspectionDetails.Cast<InspectionDetail>().Single();
			Assert.Equal(keep.InspectionDetailTypeKey, detail.InspectionDetailType.InspectionDetailTypeKey);
		}

		// Rule: a completed date before the start date fails validation (4730998); the same day passes.
		[Fact]
		public void DataValidation_CompletedBeforeStart()
		{
			Inspection inspection = New<Inspection>("Welririx.CDR.Planning.Inspection");
			inspection.StartDateTime = new DateTime(2026, 12, 14);
			inspection.CompletedDateTime = new DateTime(2026, 12, 13);
			Assert.Equal(4730998, inspection.DataValidation().Code);
			inspection.CompletedDateTime = new DateTime(2026, 12, 14);
			Ok(inspection.DataValidation());
		}

		// Scheduling runs the agency hooks around the update, stamps who scheduled and the application's last
		// activity; assigning an inspector runs its hooks too.
		[Fact]
		public void ScheduleAndAssign_RunHooks()
		{
			ApplicationType type = NewType("SUB");
			NewInspectionType(type, "FOOT");
			Employee inspector = NewEmployee("INS1");
			PlanningApplication plan = NewPlan(type);
			Inspection inspection = AddSavedInspection(plan, "FOOT");
			List<string> calls = new List<string>();
			foreach (string hook in new[] { "BeforeScheduleInspection", "AfterScheduleInspection", "BeforeAssignInspector", "AfterAssignInspector" })
			{
				string name = hook;
				s_hooks[name] = a => { calls.Add(name); return null; };
			}
			ServerApplication.ClockOverride = new DateTime(2026, 12, 14, 9, 30, 0);

			Ok(inspection.ScheduleInspection(new DateTime(2026, 12, 21, 8, 0, 0)));
			Ok(inspection.AssignInspector(inspector));

			Assert.Equal(new[] { "BeforeScheduleInspection", "AfterScheduleInspection", "BeforeAssignInspector", "AfterAssignInspector" }, calls.ToArray());
			Inspection stored = LoadInspection(inspection.InspectionKey);
			Assert.True(stored.IsScheduled);
			Assert.Equal(new DateTime(2026, 12, 21, 8, 0, 0), stored.ScheduledDateTime);
			Assert.Equal("TESTER", stored.ScheduledBy.EmployeeID);
			Assert.Equal("INS1", stored.AssignedTo.EmployeeID);
			Assert.True(stored.IsAssigned);
			Assert.Equal(new DateTime(2026, 12, 14, 9, 30, 0), Reload(plan).LastActivityDateTime);
		}

		// Branches: a failing Before hook vetoes scheduling; a schedule-condition formula that says false blocks
		// (4730992); the call date records who took the call; a MinValue date unschedules.
		[Fact]
		public void VetoConditionCallDateAndUnschedule()
		{
			ApplicationType type = NewType("SUB");
			int no = Formula(a => false).HandlerKey;
			NewInspectionType(type, "FOOT", t => t.ScheduleConditionFormula.HandlerKey = no);
			PlanningApplication plan = NewPlan(type);
			Inspection inspection = AddSavedInspection(plan, "FOOT");

			s_hooks["BeforeScheduleInspection"] = a => new Result(900002, ResultSeverity.Error, "closed");
			Assert.Equal(900002, inspection.ScheduleInspection(new DateTime(2026, 12, 21)).Code);
			Assert.False(LoadInspection(inspection.InspectionKey).IsScheduled);
			s_hooks.Clear();

			Assert.Equal(4730992, inspection.CheckScheduleCondition().Code);

			Ok(inspection.SetCallDate(new DateTime(2026, 12, 14, 11, 0, 0)));
			Ok(inspection.SetComments("Gate code 1234"));
			Ok(inspection.ScheduleInspection(new DateTime(2026, 12, 21)));
			Ok(inspection.ScheduleInspection(DateTime.MinValue));
			Inspection stored = LoadInspection(inspection.InspectionKey);
			Assert.Equal(new DateTime(2026, 12, 14, 11, 0, 0), stored.CallDateTime);
			Assert.Equal("TESTER", stored.TakenBy.EmployeeID);
			Assert.Equal("Gate code 1234", stored.Comments);
			Assert.False(stored.IsScheduled);
		}

		// A Reinspection result adds a relevant re-inspection numbered after the source, with the open violations
		// copied, closes the source's open violations with the status "Transfer", and (the maximum-inspection formula
		// saying the limit is reached) adds the type's maximum-inspection fee.
		[Fact]
		public void ReinspectionResult_AddsReInspection()
		{
			ApplicationType type = NewType("SUB");
			FeeType extra = NewFeeType(type, "XINSP", 75);
			int limit = Formula(a => true).HandlerKey;
			NewInspectionType(type, "FOOT", t => { t.MaximumInspectionFormula.HandlerKey = limit; t.MaximumInspectionFee.FeeTypeKey = extra.FeeTypeKey; });
			NewResult("FAIL", PlanningInspectionResultAction.Reinspection);
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V1");
			NewCode<CodeViolationStatus>("Welririx.CDR.Planning.CodeViolationStatus", "Transfer");
			PlanningApplication plan = NewPlan(type);
			Inspection inspection = AddSavedInspection(plan, "FOOT");
			Ok(inspection.AddInspectionCodeViolation(NewViolation(inspection, "V1")));

			inspection = LoadInspection(inspection.InspectionKey);
			inspection.InspectionResult.Code = "FAIL";
			inspection.CompletedDateTime = new DateTime(2026, 12, 14);
			Ok(inspection.RecordInspectionResult());

			Inspection[] all = Inspections(plan);
			Assert.Equal(2, all.Length);
			Assert.False(all[0].IsRelevantInspection);
			Assert.Equal("Transfer", all[0].InspectionCodeViolations.Cast<InspectionCodeViolation>().Single().ViolationStatus.Code);
			Assert.True(all[1].IsRelevantInspection);
			Assert.True(all[1].IsGeneratedBasedOnResult);
			Assert.Equal(2, all[1].InspectionTypeNumber);
			Assert.Equal(1u, all[1].GetOpenCodeViolationCount());
			Welririx.CDR.FeeCollection fees = New<Welririx.CDR.FeeCollection>("Welririx.CDR.FeeCollection");
			fees.Application = plan.Application.ApplicationKey;
			Ok(fees.Load());
			Assert.Equal(extra.FeeTypeKey, fees.Cast<Welririx.CDR.IFee>().Single().FeeType);
		}

		// Schedule check: a re-inspection whose date the schedule formula refuses is stored unscheduled, without a
		// date; the refusal (4730992) is still reported to the caller.
		[Fact]
		public void ReInspection_RefusedDateIsCleared()
		{
			ApplicationType type = NewType("SUB");
			int no = Formula(a => false).HandlerKey;
			NewInspectionType(type, "FOOT", t => t.ScheduleConditionFormula.HandlerKey = no);
			NewResult("FAIL", PlanningInspectionResultAction.Reinspection);
			PlanningApplication plan = NewPlan(type);
			Inspection source = LoadInspection(AddSavedInspection(plan, "FOOT").InspectionKey);
			source.InspectionResult.Code = "FAIL";

			Inspection re = New<Inspection>("Welririx.CDR.Planning.Inspection");
			re.ScheduledDateTime = new DateTime(2026, 12, 21, 8, 0, 0);
			Assert.Equal(4730992, re.AddReInspection(plan, source).Code);

			Inspection stored = LoadInspection(re.InspectionKey);
			Assert.False(stored.IsScheduled);
			Assert.Equal(DateTime.MinValue, stored.ScheduledDateTime);
			Assert.Equal(2, Inspections(plan).Length);
		}

		// Rules of a result entered directly: Reinspection needs the re-inspection (4730994) unless the result is
		// confirmed; Compliance with open violations needs an auto status (4730993), with one it closes them.
		[Fact]
		public void DirectResultRules()
		{
			ApplicationType type = NewType("SUB");
			NewInspectionType(type, "FOOT");
			NewResult("FAIL", PlanningInspectionResultAction.Reinspection);
			NewResult("PASSNOAUTO", PlanningInspectionResultAction.Compliance);
			NewCode<CodeViolationStatus>("Welririx.CDR.Planning.CodeViolationStatus", "CLOSED");
			NewResult("PASS", PlanningInspectionResultAction.Compliance, "CLOSED");
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V1");
			PlanningApplication plan = NewPlan(type);
			Inspection inspection = AddSavedInspection(plan, "FOOT");
			Ok(inspection.AddInspectionCodeViolation(NewViolation(inspection, "V1")));

			inspection = LoadInspection(inspection.InspectionKey);
			inspection.InspectionResult.Code = "FAIL";
			Assert.Equal(4730994, inspection.RecordInspectionResult("OTHER").Code);
			inspection.InspectionResult.Code = "PASSNOAUTO";
			Assert.Equal(4730993, inspection.RecordInspectionResult(null).Code);

			inspection.InspectionResult.Code = "PASS";
			inspection.CompletedDateTime = new DateTime(2026, 12, 14);
			Ok(inspection.RecordInspectionResult(null));
			Inspection stored = LoadInspection(inspection.InspectionKey);
			Assert.Equal("PASS", stored.InspectionResult.Code);
			Assert.Equal(0u, stored.GetOpenCodeViolationCount());
			Assert.Single(Inspections(plan));
		}

		// Violations are recorded on an inspection, singly and in bulk, counted while open and closed together.
		[Fact]
		public void RecordCountAndCloseViolations()
		{
			ApplicationType type = NewType("SUB");
			NewInspectionType(type, "FOOT");
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V1");
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V2");
			NewCode<CodeViolationStatus>("Welririx.CDR.Planning.CodeViolationStatus", "CLOSED");
			PlanningApplication plan = NewPlan(type);
			Inspection inspection = AddSavedInspection(plan, "FOOT");

			Ok(inspection.AddInspectionCodeViolation(NewViolation(inspection, "V1")));
			InspectionCodeViolationCollection bulk = New<InspectionCodeViolationCollection>("Welririx.CDR.Planning.InspectionCodeViolationCollection");
			bulk.Add(NewViolation(inspection, "V2"));
			bulk.Add(NewViolation(inspection, "V1", "Garage"));
			Ok(bulk.ManageBulkAddCodeViolation());

			Inspection stored = LoadInspection(inspection.InspectionKey);
			Assert.Equal(3u, stored.GetOpenCodeViolationCount());
			Ok(stored.CloseAllOpenCodeViolations("CLOSED", new DateTime(2026, 12, 14)));
			Assert.Equal(0u, LoadInspection(inspection.InspectionKey).GetOpenCodeViolationCount());
		}

		// Checks: a second violation with the same code and location is not unique (another location is); a
		// status without a status date fails validation (4732995), and so does a status date without a status
		// (4732996); a bulk add with an unknown code rolls back.
		[Fact]
		public void UniquenessValidationAndBulkRollback()
		{
			ApplicationType type = NewType("SUB");
			NewInspectionType(type, "FOOT");
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V1");
			NewCode<CodeViolationStatus>("Welririx.CDR.Planning.CodeViolationStatus", "CLOSED");
			PlanningApplication plan = NewPlan(type);
			Inspection inspection = AddSavedInspection(plan, "FOOT");
			Ok(inspection.AddInspectionCodeViolation(NewViolation(inspection, "V1")));
			inspection = LoadInspection(inspection.InspectionKey);

			Assert.False(inspection.CheckForUniqueLocationAndCode(NewViolation(inspection, "V1")));
			Assert.True(inspection.CheckForUniqueLocationAndCode(NewViolation(inspection, "V1", "Garage")));

			InspectionCodeViolation v = NewViolation(inspection, "V1", "Garage");
			v.ViolationStatus.Code = "CLOSED";
			Assert.Equal(4732995, v.DataValidation().Code);
			v.StatusDateTime = new DateTime(2026, 12, 14);
			Ok(v.DataValidation());
			v = NewViolation(inspection, "V1", "Garage");
			v.StatusDateTime = new DateTime(2026, 12, 14);
			Assert.Equal(4732996, v.DataValidation().Code);

			InspectionCodeViolationCollection bulk = New<InspectionCodeViolationCollection>("Welririx.CDR.Planning.InspectionCodeViolationCollection");
			bulk.Add(NewViolation(inspection, "V1", "Attic"));
			bulk.Add(NewViolation(inspection, "MISSING", "Porch"));
			Assert.False(bulk.ManageBulkAddCodeViolation().IsSuccess);
			Assert.Equal(1u, LoadInspection(inspection.InspectionKey).GetOpenCodeViolationCount());
		}

		// Inspection side: assignment rules are re-pointed and removed in bulk by key; a duplicate area for the
		// same type and group is found, and a group in use is reported.
		[Fact]
		public void InspectionAssignmentRules()
		{
			ApplicationType type = NewType("SUB");
			InspectionType it = NewInspectionType(type, "FOOT");
			Employee one = NewEmployee("INS1");
			NewEmployee("INS2");
			PlanningInspectionAssignmentGroup g = NewGroup("AREA", "Location");
			PlanningInspectionAssignment a1 = NewAssignment(type, it, g, "NORTH", one);
			PlanningInspectionAssignment a2 = NewAssignment(type, it, g, "SOUTH", one);
			PlanningInspectionAssignment worker = New<PlanningInspectionAssignment>("Welririx.CDR.Planning.PlanningInspectionAssignment");

			bool found;
			Ok(worker.CheckAssignmentArea(it.InspectionTypeKey, 0, "AREA", "NORTH", out found));
			Assert.True(found);
			Ok(worker.CheckAssignmentArea(it.InspectionTypeKey, a1.AssignmentKey, "AREA", "NORTH", out found));
			Assert.False(found);

			Ok(worker.ReassignInspector(new ArrayList { a1.AssignmentKey, a2.AssignmentKey }, "INS2"));
			Ok(worker.ReassignArea(new ArrayList { a2.AssignmentKey }, "EAST"));
			PlanningInspectionAssignment stored = New<PlanningInspectionAssignment>("Welririx.CDR.Planning.PlanningInspectionAssignment");
			stored.AssignmentKey = a2.AssignmentKey;
			Ok(stored.LoadByKey());
			Assert.Equal("INS2", stored.Inspector.EmployeeID);
			Assert.Equal("EAST", stored.AssignmentArea);

			Ok(worker.CheckAssignmentGroupInUsed(g.AssignmentGroupKey, out found));
			Assert.True(found);
			Ok(worker.DeleteAssignmentByKey(new ArrayList { a1.AssignmentKey, a2.AssignmentKey }));
			Ok(worker.CheckAssignmentGroupInUsed(g.AssignmentGroupKey, out found));
			Assert.False(found);
		}

		// Deleting the relevant inspection removes it and makes the latest remaining one of its type and location
		// relevant again, even when the application's inspections were read before and another location numbers higher.
		[Fact]
		public void DeleteInspection_RestoresLatestRelevant()
		{
			ApplicationType type = NewType("SUB");
			NewInspectionType(type, "FOOT");
			PlanningApplication plan = NewPlan(type);
			Inspection first = AddSavedInspection(plan, "FOOT");
			Inspection second = AddSavedInspection(Reload(plan), "FOOT");
			for (int n = 0; n < 2; n++)
			{
				Inspection south = New<Inspection>("Welririx.CDR.Planning.Inspection");
				south.InspectionType.Code = "FOOT";
				south.Location = "SOUTH";
				Ok(Reload(plan).AddInspection(south));
			}

			PlanningApplication owner = Reload(plan);
			Ok(owner.DeleteInspection(owner.Inspections.Cast<Inspection>().Single(i => i.InspectionKey == second.InspectionKey)));

			Inspection[] left = Inspections(plan);
			Assert.Equal(new[] { true, false, true }, left.Select(i => i.IsRelevantInspection).ToArray());
			Assert.Equal(first.InspectionKey, left[0].InspectionKey);
		}

		// Deleting all of an application's inspections leaves none.
		[Fact]
		public void DeleteInspections_RemovesAll()
		{
			ApplicationType type = NewType("SUB");
			NewInspectionType(type, "FOOT");
			NewInspectionType(type, "FINAL");
			PlanningApplication plan = NewPlan(type);
			AddSavedInspection(plan, "FOOT");
			AddSavedInspection(Reload(plan), "FINAL");

			Ok(Reload(plan).DeleteInspections());

			Assert.Empty(Inspections(plan));
		}
	}
}
