/*
 * Runs the planning application's batch job and checks what it leaves behind. Each test sets up a
 * workflow and applications through the base class helpers. It then wraps a
 * PlanningApplicationNextStateBatchConfig, serialized to XML, in a batch task for schedule 7 and
 * runs that task on a new PlanningApplication. Finally it checks the milestone codes of the
 * reloaded applications and the task log rows. CommittedState reads an application as another user
 * sees it, which is how the part-batch test tells committed work from work that was rolled back.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Security;
using Welririx.CDR.Planning;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	public class BatchJobsTests : MilestoneWorkflowTest
	{
		/// <summary>A run of schedule 7: the task's type and its settings as the XML the batch manager keeps.</summary>
		private WelririxBatchTask Task(string taskType, string applicationType, int commitSize = 0)
		{
			PlanningApplicationNextStateBatchConfig config = new PlanningApplicationNextStateBatchConfig();
			config.ApplicationType = applicationType;
			// The tests pass 0 here unless they check part batches, and those use 5.
			config.nNumOfRecsToCommit = commitSize;
			StringWriter xml = new StringWriter();
			// The task carries its settings as one serialized XML string rather than as an object.
			new XmlSerializer(typeof(PlanningApplicationNextStateBatchConfig)).Serialize(xml, config);
			// The schedule key 7 is what the failure test later finds in the log row's
			// ScheduleKey. The task runs as the test's User.
			return new WelririxBatchTask(new BatchSchedule(7, new BatchTaskDefinition(taskType, xml.ToString())), User);
		}

		private Result Run(WelririxBatchTask task)
		{
			// A new component with no key runs the task. The tests show that the applications
			// advanced are picked by the task's settings, not by this instance.
			return New<PlanningApplication>("Welririx.CDR.Planning.PlanningApplication").Run(task);
		}

		/// <summary>The task log row of the key (rows are numbered from 2 in a fresh database), null when none.</summary>
		private TaskLog LogRow(int key)
		{
			TaskLog row = New<TaskLog>("Welririx.Core.BatchProcessing.TaskLog");
			row.TaskLogKey = key;
			// A missing row shows up as IsNoDataFound on the load result, and is returned as null.
			return row.LoadByKey().IsNoDataFound ? null : row;
		}

		/// <summary>The milestone of the application as another user's connection sees it: committed work only.</summary>
		private string CommittedState(PlanningApplication application)
		{
			// The component is made with a new UserInfo instead of the test's session, so changes
			// still uncommitted in the runner's work stay invisible to it.
			PlanningApplication stored = (PlanningApplication)ServerApplication.NewComponent(PlanningApplication.ClassName, null, new UserInfo("TESTER"));
			stored.PlanningApplicationKey = application.PlanningApplicationKey;
			Ok(stored.LoadByKey());
			return stored.ProcessState.Code;
		}

		[Fact]
		public void BatchRunAdvancesTheMatchingApplications()
		{
			NewWorkflow("OTHER");
			// This application sits in the OTHER workflow, so it must not match the SUB filter
			// given to the task.
			PlanningApplication other = NewApp("O-1", m_initial);
			NewWorkflow("SUB");
			PlanningApplication one = NewApp("P-1", m_initial), two = NewApp("P-2", m_initial);
			PlanningApplication expired = NewApp("P-3", m_initial);
			// P-3 matches the type but carries a past expiry date, and the run is expected to
			// leave it at INIT.
			expired.ExpireDateTime = new DateTime(2020, 6, 15);
			Ok(expired.Update());

			Ok(Run(Task("1", "SUB")));

			Assert.Equal("DONE", Reload(one).ProcessState.Code);
			Assert.Equal("DONE", Reload(two).ProcessState.Code);
			Assert.Equal("INIT", Reload(expired).ProcessState.Code);
			Assert.Equal("INIT", Reload(other).ProcessState.Code);
			// No log row is written when every matching application advances.
			Assert.Null(LogRow(2));
		}

		[Fact]
		public void FailuresAreLoggedHaltingAndOtherTaskTypesDoNothing()
		{
			NewWorkflow();
			// The milestone check throws for P-1 only and returns false for every other
			// application. The second run below shows that P-2 still reaches DONE.
			FormulaCheck(m_initial, a => ((IPlanningApplication)a[0]).ApplicationNumber == "P-1"
				? throw new InvalidOperationException("formula broke") : (object)false);
			PlanningApplication broken = NewApp("P-1", m_initial), fine = NewApp("P-2", m_initial);

			// Neither a task already marked Halting nor a task of type 2 advances anything, and
			// neither writes a log row. Both still return success.
			WelririxBatchTask halting = Task("1", "");
			halting.Status = BatchTaskStatus.Halting;
			Ok(Run(halting));
			Ok(Run(Task("2", "")));
			Assert.Equal("INIT", Reload(fine).ProcessState.Code);
			Assert.Null(LogRow(2));

			// A normal run advances P-2 even though P-1 throws. The failure becomes a log row and
			// the run carries on.
			Ok(Run(Task("1", "")));
			Assert.Equal("DONE", Reload(fine).ProcessState.Code);
			Assert.Equal("INIT", Reload(broken).ProcessState.Code);
			TaskLog error = LogRow(2);
			Assert.Equal("Error", error.Status);
			Assert.Equal(7, error.ScheduleKey);
			Assert.StartsWith("Application P-1 could not be renewed", error.Message);
			// Exactly one log row is written for the one failing application.
			Assert.Null(LogRow(3));
		}

		// A batch of five left part-filled by an application that throws, or by a halt, still commits the
		// applications processed in it.
		[Fact]
		public void PartBatchCommitsAfterAnErrorAndOnHalt()
		{
			NewWorkflow("ERR");
			// The formula returns 42 for E-1 and null for the others. The test expects E-1 to stay
			// at INIT while E-2 and E-3 reach DONE.
			m_next.NextStateFormula = Formula(a => ((IPlanningApplication)a[0]).ApplicationNumber == "E-1" ? 42 : null);
			Ok(m_next.Update());
			PlanningApplication broken = NewApp("E-1", m_initial), two = NewApp("E-2", m_initial), three = NewApp("E-3", m_initial);
			Ok(Run(Task("1", "ERR", 5)));
			Assert.Equal("INIT", CommittedState(broken));
			Assert.Equal("DONE", CommittedState(two));
			Assert.Equal("DONE", CommittedState(three));

			NewWorkflow("HALT");
			// The runner exists before the formula so that the formula can halt it, using the same
			// task object the run receives.
			PlanningApplication runner = New<PlanningApplication>("Welririx.CDR.Planning.PlanningApplication");
			WelririxBatchTask task = Task("1", "HALT", 5);
			FormulaCheck(m_initial, a =>
			{
				if (((IPlanningApplication)a[0]).ApplicationNumber == "H-2")
					runner.Halt(task);
				return false;
			});
			PlanningApplication one = NewApp("H-1", m_initial), halted = NewApp("H-2", m_initial), left = NewApp("H-3", m_initial);
			Ok(runner.Run(task));
			// Halting during H-2's check still lets H-2 finish and commit. H-3 is left at INIT.
			Assert.Equal("DONE", CommittedState(one));
			Assert.Equal("DONE", CommittedState(halted));
			Assert.Equal("INIT", CommittedState(left));
		}
	}
}
