/*
 * Tests how a planning application moves through the states of its workflow, also called
 * milestones. MilestoneWorkflowTest builds, for each test, a type with three chained states, plus
 * helpers that add applications and formula-driven status checks. ProcessStateJobsTests drives the
 * application's state methods, then reloads the stored record to assert on its state, status,
 * status log and result codes. Formulas are plain lambdas, so a test steers a check or a
 * next-state choice by changing a captured local between calls. NewWorkflow must run before NewApp
 * or FormulaCheck, because both read the fields it sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.Planning;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	/// <summary>Set-up shared by the milestone tests (here and in BatchJobsTests): a workflow of three states, the
	/// applications on it and formulas run through ServerApplication.InvokeSpecificEvent.</summary>
	public abstract class MilestoneWorkflowTest : PlanningTest
	{
		/// <summary>
		/// The type of the latest NewWorkflow call; a second call, as in the foreign-milestone
		/// test, replaces it.
		/// </summary>
		protected ApplicationType m_type;
		/// <summary>
		/// The states of the latest workflow; NewApp starts an application at whichever of them it
		/// is given.
		/// </summary>
		protected IApplicationProcessState m_initial, m_next, m_completed;
		/// <summary>
		/// Holds OPEN, REVIEW and DONE at indexes 0 to 2. It stays null until the first NewWorkflow
		/// call, and that is what the guard below tests.
		/// </summary>
		protected IStatusCode[] m_statuses;

		/// <summary>A type with states INIT → NEXT → DONE (completed) of statuses OPEN, REVIEW, DONE; the first call
		/// also makes the user's employee and the statuses.</summary>
		protected void NewWorkflow(string typeCode = "SUB")
		{
			// A second call in the same test adds only a new type and new states, and reuses the
			// statuses and the employee made by the first call.
			if (m_statuses == null)
			{
				NewEmployee(User.UserName);
				m_statuses = new[] { NewStatus("OPEN"), NewStatus("REVIEW"), NewStatus("DONE") };
			}
			m_type = NewType(typeCode);
			// States are created from the end backwards because each state's default next state
			// must already exist: DONE has none, NEXT points at DONE and INIT points at NEXT.
			m_completed = NewState(m_type, "DONE", m_statuses[2], completed: true);
			m_next = NewState(m_type, "NEXT", m_statuses[1], m_completed);
			m_initial = NewState(m_type, "INIT", m_statuses[0], m_next, initial: true);
		}

		protected PlanningApplication NewApp(string number, IApplicationProcessState state)
		{
			PlanningApplication app = NewApplication(m_type, number);
			app.ProcessState = state;
			// Copying the state's status keeps a new application consistent with its milestone;
			// for example, an application put at m_next starts as REVIEW.
			app.PlanApplicationStatus = state.PlanApplicationStatus;
			Ok(app.Add());
			return app;
		}

		/// <summary>A status check on the state decided by the formula's answer.</summary>
		protected ProcessStateStatusCheck FormulaCheck(IApplicationProcessState state, Func<object[], object> code)
		{
			ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("Welririx.CDR.Planning.ProcessStateStatusCheck");
			check.ProcessState = state;
			check.CheckTitle = "formula check";
			// A Condition check takes its outcome from the formula; in these tests an answer of
			// true leaves the state pending.
			check.CheckType = PlanningProcessStateCheckType.Condition;
			check.CheckFormula = Formula(code);
			Ok(check.Add());
			return check;
		}
	}

	public class ProcessStateJobsTests : MilestoneWorkflowTest
	{
		[Fact]
		public void ProcessNextStateAdvancesThroughTheChain()
		{
			// With no checks, one ProcessNextState call walks INIT to NEXT to DONE and stops at
			// the completed state, leaving one log entry per move.
			NewWorkflow();
			PlanningApplication app = NewApp("P-1", m_initial);

			Ok(app.ProcessNextState());

			PlanningApplication stored = Reload(app);
			Assert.Equal("DONE", stored.ProcessState.Code);
			Assert.Equal("DONE", stored.PlanApplicationStatus.Code);
			Assert.Equal(2, stored.StatusLog.Count);
		}

		[Fact]
		public void ProcessNextStateStopsAtPendingCheckCompletedStateAndForeignMilestone()
		{
			NewWorkflow();
			// The check on NEXT always answers true, so the advance from INIT halts at NEXT.
			FormulaCheck(m_next, a => true);
			PlanningApplication pending = NewApp("P-1", m_initial);
			Ok(pending.ProcessNextState());
			Assert.Equal("NEXT", Reload(pending).ProcessState.Code);

			// At the completed state the call still succeeds, but it carries item 3951901, leaves
			// the state unchanged and writes no log.
			PlanningApplication done = NewApp("P-2", m_completed);
			Result atEnd = done.ProcessNextState();
			Ok(atEnd);
			Assert.Contains(atEnd.Items, i => i.Code == 3951901L);
			Assert.Equal("DONE", Reload(done).ProcessState.Code);
			Assert.Empty(Reload(done).StatusLog);

			// The first type is kept, and the application on OTHER's initial state is then
			// switched to it. Its state now belongs to another type, so ProcessNextState reports
			// 2140985 and leaves it at INIT.
			ApplicationType mine = m_type;
			NewWorkflow("OTHER");
			PlanningApplication foreign = NewApp("P-3", m_initial);
			foreign.ApplicationType = mine;
			Ok(foreign.Update());
			Result r = foreign.ProcessNextState();
			Assert.Contains(r.Items, i => i.Code == 2140985L);
			Assert.Equal("INIT", Reload(foreign).ProcessState.Code);
		}

		[Fact]
		public void NextStateFromFormulaElseDefaultElseWarning()
		{
			NewWorkflow();
			// The formula returns the code of the next state. "DONE" names a state of the type, so
			// that state wins; "NOPE" matches none, so the default next state NEXT is used
			// instead.
			string answer = "DONE";
			m_initial.NextStateFormula = Formula(a => answer);
			Ok(m_initial.Update());
			PlanningApplication app = NewApp("P-1", m_initial);

			IApplicationProcessState next;
			Ok(app.GetNextProcessState(out next));
			Assert.Equal("DONE", next.Code);

			answer = "NOPE";
			Ok(app.GetNextProcessState(out next));
			Assert.Equal("NEXT", next.Code);

			// A completed state has no default next state and no formula, so next comes back null
			// with code 3951902.
			Result r = NewApp("P-2", m_completed).GetNextProcessState(out next);
			Assert.Null(next);
			Assert.Equal(3951902L, (long)r.Code);
		}

		[Fact]
		public void StatusChecksDecidePendingAndReport()
		{
			NewWorkflow();
			bool pending = true;
			ProcessStateStatusCheck check = FormulaCheck(m_initial, a => pending);
			PlanningApplication app = NewApp("P-1", m_initial);
			// While the formula answers true the check is pending, and CheckApplicationStatus
			// returns true.
			Assert.True(app.CheckApplicationStatus(new ArrayList()));

			DataTable report = new DataTable();
			// With the report overload, each check adds a row to the DataTable; a formula check is
			// tagged "Formula" and its key is stored as a string.
			Assert.True(app.CheckApplicationStatus(true, ref report, new ArrayList()));
			Assert.Contains(report.Rows.Cast<DataRow>(), row => (string)row["gcType"] == "Formula"
				&& (string)row["ProcessStateStatusCheckKey"] == check.ProcessStateStatusCheckKey.ToString());

			pending = false;
			Assert.False(app.CheckApplicationStatus(new ArrayList()));

			pending = true;
			// An expire date that has already passed takes the check out of play, even though the
			// formula answers true again.
			check.ExpireDate = new DateTime(2020, 6, 15);
			Ok(check.Update());
			Assert.False(app.CheckApplicationStatus(new ArrayList()));
		}

		[Fact]
		public void HoldCheckAndFailingFormula()
		{
			NewWorkflow();
			IConditionType fire = New<IConditionType>("Welririx.CDR.Planning.ConditionType");
			fire.ApplicationType = m_type;
			fire.Code = "FIRE";
			fire.Description = "Fire hold";
			Ok(fire.Add());
			ProcessStateStatusCheck hold = New<ProcessStateStatusCheck>("Welririx.CDR.Planning.ProcessStateStatusCheck");
			hold.ProcessState = m_initial;
			hold.CheckTitle = "holds";
			// A Holds check counts as pending only while the application has a condition of one of
			// the linked condition types, here FIRE.
			hold.CheckType = PlanningProcessStateCheckType.Holds;
			Ok(hold.Add());
			ProcessStateConditionStatusCheck onFire = New<ProcessStateConditionStatusCheck>("Welririx.CDR.Planning.ProcessStateConditionStatusCheck");
			onFire.ProcessStateStatusCheck = hold;
			onFire.ConditionType = fire;
			Ok(onFire.Add());
			PlanningApplication app = NewApp("P-1", m_initial);
			Assert.False(Reload(app).CheckApplicationStatus(new ArrayList()));

			Condition cond = New<Condition>("Welririx.CDR.Planning.Condition");
			cond.ConditionType = fire;
			// Adding a matching condition makes the check pending but does not move the state.
			Ok(app.AddCondition(cond));
			Assert.Equal("INIT", Reload(app).ProcessState.Code);
			Assert.True(Reload(app).CheckApplicationStatus(new ArrayList()));

			// A formula that throws makes CheckApplicationStatus raise ResultException.
			// ProcessNextState instead reports it as item 3951900 and keeps the state.
			FormulaCheck(m_next, a => { throw new InvalidOperationException("formula broke"); });
			PlanningApplication broken = NewApp("P-2", m_next);
			Assert.Throws<ResultException>(() => broken.CheckApplicationStatus(new ArrayList()));
			Result r = broken.ProcessNextState();
			Assert.Contains(r.Items, i => i.Code == 3951900L);
			Assert.Equal("NEXT", Reload(broken).ProcessState.Code);
		}

		[Fact]
		public void StateStampsItsDateOnceAndExpiration()
		{
			NewWorkflow();
			DateTime expiry = new DateTime(2031, 3, 20);
			m_type.ExpirationDateFormula = Formula(a => expiry);
			Ok(m_type.Update());
			// NEXT stamps the approval date only once and needs the expiration date, which the
			// type's formula supplies.
			m_next.ApplicationStatusDateType = PlanningApplicationStatusDate.ApprovalDateTime;
			m_next.SetStatusDateOnce = true;
			m_next.IsApplicationExpirationDateCalculationRequired = true;
			Ok(m_next.Update());
			PlanningApplication app = NewApp("P-1", m_initial);

			// Fixing the clock makes the stamped date exactly comparable; the base constructor
			// resets the override for every test.
			ServerApplication.ClockOverride = new DateTime(2030, 5, 6, 7, 8, 9);
			// The stamping is done in memory, and the following Update stores it.
			Ok(app.AddProcessStateActivitiesAndFees(m_next, true));
			Ok(app.Update());
			PlanningApplication stored = Reload(app);
			Assert.Equal(new DateTime(2030, 5, 6, 7, 8, 9), stored.ApprovedDateTime);
			Assert.Equal(expiry, stored.ExpireDateTime);

			// Running the stamping again at a later time leaves the approval date alone because
			// SetStatusDateOnce is set.
			ServerApplication.ClockOverride = new DateTime(2030, 9, 9);
			Ok(stored.AddProcessStateActivitiesAndFees(m_next, true));
			Assert.Equal(new DateTime(2030, 5, 6, 7, 8, 9), stored.ApprovedDateTime);
		}

		[Fact]
		public void ManualStateAndStatusChangeWithLog()
		{
			NewWorkflow();
			PlanningApplication app = NewApp("P-1", m_initial);

			app.ProcessState = m_next;
			IStatusLog log = New<IStatusLog>("Welririx.CDR.Planning.StatusLog");
			log.Comments = "moved by hand";
			// The caller's log is written tied to the new state and is marked as not computer
			// generated.
			Ok(app.UpdateProcessState(log));

			PlanningApplication stored = Reload(app);
			Assert.Equal("NEXT", stored.ProcessState.Code);
			IStatusLog written = stored.StatusLog.Cast<IStatusLog>().Single();
			Assert.Equal("moved by hand", written.Comments);
			Assert.False(written.IsComputerGenerated);
			Assert.Equal("NEXT", written.ProcessState.Code);

			IStatusLog second = New<IStatusLog>("Welririx.CDR.Planning.StatusLog");
			// Changing only the status adds a second log entry and leaves the state where it is.
			Ok(stored.UpdateApplicationStatus(m_statuses[2], second));
			stored = Reload(app);
			Assert.Equal("DONE", stored.PlanApplicationStatus.Code);
			Assert.Equal("NEXT", stored.ProcessState.Code);
			Assert.Equal(2, stored.StatusLog.Count);
		}

		[Fact]
		public void BulkStatusAndMilestoneChange()
		{
			NewWorkflow();
			PlanningApplication one = NewApp("P-1", m_initial);
			PlanningApplication two = NewApp("P-2", m_initial);
			// The template is never stored; it only carries the status and state given to each
			// listed key. The two are applied as set, so DONE and REVIEW end up together.
			PlanningApplication template = New<PlanningApplication>("Welririx.CDR.Planning.PlanningApplication");
			template.PlanApplicationStatus = m_statuses[1];
			template.ProcessState = m_completed;
			IStatusLog log = New<IStatusLog>("Welririx.CDR.Planning.StatusLog");
			log.Comments = "bulk";

			Ok(template.UpdateStatusMilestoneForMultipleApplications(
				new ArrayList { one.PlanningApplicationKey, two.PlanningApplicationKey }, log, false));

			foreach (PlanningApplication app in new[] { one, two })
			{
				PlanningApplication stored = Reload(app);
				Assert.Equal("DONE", stored.ProcessState.Code);
				Assert.Equal("REVIEW", stored.PlanApplicationStatus.Code);
				IStatusLog written = stored.StatusLog.Cast<IStatusLog>().Single();
				Assert.Equal("bulk", written.Comments);
			}
		}

		[Fact]
		public void RequiredConstraintBlocksTheMilestone()
		{
			NewWorkflow();
			m_type.ProcessCollectionsRecursively = true;
			Ok(m_type.AddConstraints());
			Ok(m_type.Update());
			Assert.Equal(11, Reload(NewApp("P-0", m_initial)).ApplicationType.Constraints.Count);
			Assert.Equal(CDRConstraintsEnum.Required, m_type.GetConstraintSetting(CDRConstraintControlEnum.PrimarySite));

			IConstraint site = New<IConstraint>("Welririx.CDR.Planning.Constraint");
			// The application has no associated property, so this Required constraint keeps INIT
			// pending. ProcessNextState then succeeds without moving the state.
			site.Milestone = m_initial;
			site.ConstraintControlType = CDRConstraintControlEnum.RequireAtLeastOneAssociatedProperty;
			site.ConstraintName = "A site";
			site.Setting = CDRConstraintsEnum.Required;
			Ok(site.Add());
			PlanningApplication app = NewApp("P-1", m_initial);
			Assert.True(app.CheckApplicationStatus(new ArrayList()));
			Ok(app.ProcessNextState());
			Assert.Equal("INIT", Reload(app).ProcessState.Code);

			// At Default the constraint no longer blocks the state.
			site.Setting = CDRConstraintsEnum.Default;
			Ok(site.Update());
			Assert.False(app.CheckApplicationStatus(new ArrayList()));

			// a constraint of a later control type counts although the ones before it are not configured
			Ok(site.Delete());
			IConstraint valuation = New<IConstraint>("Welririx.CDR.Planning.Constraint");
			valuation.Milestone = m_initial;
			// The application never gets a declared valuation, so this Required constraint keeps
			// it pending.
			valuation.ConstraintControlType = CDRConstraintControlEnum.RequireDeclaredValuation;
			valuation.ConstraintName = "A valuation";
			valuation.Setting = CDRConstraintsEnum.Required;
			Ok(valuation.Add());
			Assert.True(app.CheckApplicationStatus(new ArrayList()));
		}

		[Fact]
		public void LinkedLocationConstraintNeedsALinkedSite()
		{
			NewWorkflow();
			IConstraint linkedSite = New<IConstraint>("Welririx.CDR.Planning.Constraint");
			linkedSite.Milestone = m_initial;
			linkedSite.ConstraintControlType = CDRConstraintControlEnum.RequireAtLeastOneLinkedLocation;
			linkedSite.ConstraintName = "A linked site";
			linkedSite.Setting = CDRConstraintsEnum.Required;
			Ok(linkedSite.Add());
			Welririx.Property.Address address = New<Welririx.Property.Address>("Welririx.Property.Address");
			address.StreetNumber = "12";
			address.StreetName = "Mill Lane";
			Ok(address.Add());
			PlanningApplication linked = NewApp("P-1", m_initial), associated = NewApp("P-2", m_initial);
			foreach (PlanningApplication app in new[] { linked, associated })
			{
				AssociatedProperty site = New<AssociatedProperty>("Welririx.CDR.Planning.AssociatedProperty");
				site.PlanningApplication = app;
				site.Address = address;
				// Both applications share one address, but only the first marks it as a linked
				// location; that application passes the check and the other stays pending.
				site.isLinkedLocation = app == linked;
				Ok(site.Add());
			}

			Assert.False(Reload(linked).CheckApplicationStatus(new ArrayList()));
			Assert.True(Reload(associated).CheckApplicationStatus(new ArrayList()));
		}

		[Fact]
		public void SupervisorOverrideSkipsChecks()
		{
			NewWorkflow();
			FormulaCheck(m_initial, a => true);
			PlanningApplication app = NewApp("P-1", m_initial);

			ISupervisorApproval nobody = New<ISupervisorApproval>("Welririx.CDR.Planning.SupervisorApproval");
			// A blank supervisor name fails with 2140998 before any move.
			nobody.Supervisor.UserName = " ";
			Result r = app.ProcessNextState(nobody);
			Assert.Equal(2140998L, (long)r.Code);
			Assert.False(r.IsSuccess);

			Welririx.Core.AccessControl.IAccessUser boss = New<Welririx.Core.AccessControl.IAccessUser>("Welririx.Core.AccessControl.AccessUser");
			boss.UserName = "BOSS";
			// The boss user shares the tester's employee record and is stored before it approves.
			boss.Employee = User.Employee;
			Ok(boss.Add());
			ISupervisorApproval approval = New<ISupervisorApproval>("Welririx.CDR.Planning.SupervisorApproval");
			approval.Supervisor = boss;
			// The override advances one step past the pending check. It saves the approval as a
			// Supervisor type and writes a single log entry with a fixed comment.
			Ok(app.ProcessNextState(approval));

			PlanningApplication stored = Reload(app);
			Assert.Equal("NEXT", stored.ProcessState.Code);
			Assert.Equal("REVIEW", stored.PlanApplicationStatus.Code);
			ISupervisorApproval saved = stored.SupervisorApprovals.Cast<ISupervisorApproval>().Single();
			Assert.Equal(SupervisorOverType.Supervisor, saved.ApprovalType);
			IStatusLog log = stored.StatusLog.Cast<IStatusLog>().Single();
			Assert.Equal("Milestone is advanced due to supervisor override", log.Comments);
		}
	}
}
