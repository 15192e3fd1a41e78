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
	/// <summary>Jobs of reviews, review types, reviewer assignment (and the reviewer of a review's plan copy).</summary>
	public class ReviewJobsTests : PlanningTest
	{
		private static Func<object[], object> s_beforeAssign;
		private static Func<object[], object> s_afterAssign;

		static ReviewJobsTests()
		{
			ServerApplication.RegisterAgencyEvent("Welririx.CDR.Planning.Review", "BeforeAssignReview", a => s_beforeAssign == null ? null : s_beforeAssign(a));
			ServerApplication.RegisterAgencyEvent("Welririx.CDR.Planning.Review", "AfterAssignReview", a => s_afterAssign == null ? null : s_afterAssign(a));
		}

		public ReviewJobsTests()
		{
			NewEmployee(User.UserName); // the signed-on user's own employee record
		}

		public override void Dispose()
		{
			base.Dispose();
			s_beforeAssign = null;
			s_afterAssign = null;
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

		private Review LoadReview(int key)
		{
			Review r = New<Review>("Welririx.CDR.Planning.Review");
			r.ReviewKey = key;
			Ok(r.LoadByKey());
			return r;
		}

		private ReviewType NewReviewType(ApplicationType type, string code, Action<ReviewType> setUp = null)
		{
			ReviewType rt = New<ReviewType>("Welririx.CDR.Planning.ReviewType");
			rt.ApplicationType = type;
			rt.Code = code;
			rt.Description = code + " review";
			rt.EffectiveDate = new DateTime(2020, 1, 1);
			rt.ExpireDate = new DateTime(2099, 12, 31);
			if (setUp != null)
				setUp(rt);
			Ok(rt.Add());
			return rt;
		}

		/// <summary>A review added to the application and saved with it.</summary>
		private Review AddSavedReview(PlanningApplication plan, string typeCode)
		{
			Ok(plan.AddReview(typeCode));
			plan.ProcessCollectionsRecursively = true;
			Ok(plan.Update());
			return Reload(plan).Reviews.Cast<Review>().OrderByDescending(r => r.ReviewKey).First();
		}

		private PlanningReviewAssignmentGroup NewGroup(string name, string property)
		{
			PlanningReviewAssignmentGroup g = New<PlanningReviewAssignmentGroup>("Welririx.CDR.Planning.PlanningReviewAssignmentGroup");
			g.AssignmentGroup = name;
			g.ObjectModel = "Welririx.CDR.Planning.PlanningApplication";
			g.Property = property;
			Ok(g.Add());
			return g;
		}

		private PlanningReviewAssignment NewAssignment(ApplicationType type, ReviewType rt, PlanningReviewAssignmentGroup g, string area, Employee reviewer)
		{
			PlanningReviewAssignment a = New<PlanningReviewAssignment>("Welririx.CDR.Planning.PlanningReviewAssignment");
			a.PlanningType = type;
			a.ReviewType = rt;
			a.AssignmentGroup = g;
			a.AssignmentArea = area;
			a.Reviewer = reviewer;
			Ok(a.Add());
			return a;
		}

		private ReviewResult NewResult(string code, PlanningReviewResultAction action, string autoResolve = null)
		{
			ReviewResult r = New<ReviewResult>("Welririx.CDR.Planning.ReviewResult");
			r.Code = code;
			r.Description = code;
			r.ResultAction = action;
			if (autoResolve != null)
				r.AutoResolveProblem.Code = autoResolve;
			Ok(r.Add());
			return r;
		}

		private ReviewProblem NewProblem(Review review, string violation)
		{
			ReviewProblem p = New<ReviewProblem>("Welririx.CDR.Planning.ReviewProblem");
			p.Review = review;
			p.CodeViolation.Code = violation;
			p.RecordedDate = ServerApplication.GetDateNow();
			return p;
		}

		#endregion

		// A review added by type code is numbered, made the relevant one of its type, and its reviewer is found
		// through the assignment-group formula, group (plan property) and assignment row.
		[Fact]
		public void AddReview_NumbersAndAutoAssignsReviewer()
		{
			ApplicationType type = NewType("SUB");
			Employee reviewer = NewEmployee("REV1");
			int formula = Formula(a => "AREA").HandlerKey;
			ReviewType rt = NewReviewType(type, "ENG", t => t.AssignmentGroupFormula.HandlerKey = formula);
			PlanningReviewAssignmentGroup g = NewGroup("AREA", "Location");
			NewAssignment(type, rt, g, "NORTH", reviewer);
			PlanningApplication plan = NewPlan(type);

			Review first = AddSavedReview(plan, "ENG");
			Review second = AddSavedReview(Reload(plan), "ENG");

			Assert.Equal("REV1", second.AssignedTo.EmployeeID);
			Assert.True(second.IsAssigned);
			Assert.True(second.IsComputerGenerated);
			Assert.Equal(2, second.ReviewTypeNumber);
			Assert.True(second.IsRelevantReview);
			Assert.False(LoadReview(first.ReviewKey).IsRelevantReview);
		}

		// By code: a type in effect with no expiry date, or with no dates at all, is added; an unknown code adds
		// nothing and stores nothing.
		[Fact]
		public void AddReview_OpenDatesAndUnknownCode()
		{
			ApplicationType type = NewType("SUB");
			NewReviewType(type, "ENG", t => t.ExpireDate = NullDefault.DateTimeDefault);
			NewReviewType(type, "FIRE", t => { t.EffectiveDate = NullDefault.DateTimeDefault; t.ExpireDate = NullDefault.DateTimeDefault; });
			PlanningApplication plan = NewPlan(type);

			Ok(plan.AddReview("ENG"));
			Ok(plan.AddReview("FIRE"));
			plan.AddReview("NOPE");
			Assert.Equal(2, plan.Reviews.Count);
			plan.ProcessCollectionsRecursively = true;
			Ok(plan.Update());

			Assert.Equal(new[] { "ENG", "FIRE" }, Reload(plan).Reviews.Cast<Review>().Select(r => r.ReviewType.Code).OrderBy(c => c).ToArray());
		}

		// Branches: no assignment row leaves the review unassigned; an expired reviewer is not assigned and an
		// auto-assign failure log (fixed type "IRAAsnFail") is written instead; a group property the application
		// does not have is the formula error 3487998.
		[Fact]
		public void AssignmentBranches()
		{
			ApplicationType type = NewType("SUB");
			Employee gone = NewEmployee("OLD");
			int formula = Formula(a => "AREA").HandlerKey;
			ReviewType rt = NewReviewType(type, "ENG", t => t.AssignmentGroupFormula.HandlerKey = formula);
			NewReviewType(type, "FIRE", t => t.AssignmentGroupFormula.HandlerKey = formula);
			PlanningReviewAssignmentGroup g = NewGroup("AREA", "Location");
			NewAssignment(type, rt, g, "NORTH", gone);
			gone.ExpireDate = new DateTime(2001, 1, 1);
			Ok(gone.Update());
			PlanningApplication plan = NewPlan(type);

			Review fire = AddSavedReview(plan, "FIRE");
			Assert.False(fire.IsAssigned);

			Review eng = New<Review>("Welririx.CDR.Planning.Review");
			eng.PlanningApplication = plan;
			eng.ReviewType = rt;
			IEmployee found;
			Ok(plan.GetAssignedReviewer(eng, out found));
			Assert.Null(found);
			Log log = eng.Log.Cast<Log>().Single();
			Assert.Equal("IRAAsnFail", log.LogType.Code);

			g.Property = "NoSuchProperty";
			Ok(g.Update());
			Assert.Equal(3487998, plan.GetAssignedReviewer(eng, out found).Code);
		}

		// The reviews of a process state are added, skipping a type whose add-on condition formula says false.
		[Fact]
		public void AddProcessStateReviews_FollowsAddOnCondition()
		{
			ApplicationType type = NewType("SUB");
			ApplicationProcessState state = NewState(type, "REVIEW");
			int no = Formula(a => false).HandlerKey;
			NewReviewType(type, "ENG", t => t.AddOnProcessState = state);
			NewReviewType(type, "FIRE", t => { t.AddOnProcessState = state; t.AddOnConditionFormula.HandlerKey = no; });
			NewReviewType(type, "OTHER");
			PlanningApplication plan = NewPlan(type);

			Ok(plan.AddProcessStateReviews("REVIEW"));
			plan.ProcessCollectionsRecursively = true;
			Ok(plan.Update());

			Assert.Equal(new[] { "ENG" }, Reload(plan).Reviews.Cast<Review>().Select(r => r.ReviewType.Code).ToArray());
		}

		// Adding a review computes the due date from the issue date (business days when due on work days), adds
		// one detail per detail type of the review type and links the plan copy whose number the type names.
		[Fact]
		public void AddReview_DueDateDetailsAndPlanCopy()
		{
			ApplicationType type = NewType("SUB");
			ReviewType rt = NewReviewType(type, "ENG", t => { t.DueByDays = 3; t.IsDueOnWorkDays = true; t.PlanCopyNumber = 2; });
			ReviewDetailType dt = New<ReviewDetailType>("Welririx.CDR.Planning.ReviewDetailType");
			dt.ReviewType = rt;
			dt.Description = "Checklist";
			Ok(dt.Add());
			PlanningApplication plan = NewPlan(type);
			PlanCopy[] copies = new PlanCopy[2];
			for (int n = 1; n <= 2; n++)
			{
				copies[n - 1] = New<PlanCopy>("Welririx.CDR.Planning.PlanCopy");
				copies[n - 1].PlanningApplication = plan;
				copies[n - 1].CopyNumber = n;
				copies[n - 1].CopyId = "C" + n;
				Ok(copies[n - 1].Add());
			}

			Review review = New<Review>("Welririx.CDR.Planning.Review");
			review.PlanningApplication = plan;
			review.ReviewType = rt;
			review.IssuedDateTime = new DateTime(2026, 12, 11); // a Friday
			Ok(review.Add());

			Review stored = LoadReview(review.ReviewKey);
			Assert.Equal(new DateTime(2026, 12, 16), stored.DueDate.Date);
			Assert.Equal(dt.ReviewDetailTypeKey, stored.ReviewDetails.Cast<ReviewDetail>().Single().ReviewDetailType.ReviewDetailTypeKey);
			PlanCopyReviewCollection links = New<PlanCopyReviewCollection>("Welririx.CDR.Planning.PlanCopyReviewCollection");
			links.Review = review.ReviewKey;
			Ok(links.Load());
			Assert.Equal(copies[1].PlanCopyKey, links.Cast<PlanCopyReview>().Single().PlanCopy.PlanCopyKey);
		}

		// Rules: a completed date needs a start date (3485997) and may not precede it (3485996); calendar days
		// count weekends; deleting a review removes its problems and the review row.
		[Fact]
		public void ValidationCalendarDaysAndDelete()
		{
			ApplicationType type = NewType("SUB");
			ReviewType rt = NewReviewType(type, "ENG", t => t.DueByDays = 3);
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V1");
			PlanningApplication plan = NewPlan(type);

			Review review = New<Review>("Welririx.CDR.Planning.Review");
			review.PlanningApplication = plan;
			review.ReviewType = rt;
			review.CompletedDateTime = new DateTime(2026, 12, 10);
			Assert.Equal(3485997, review.DataValidation().Code);
			review.StartDateTime = new DateTime(2026, 12, 11);
			Assert.Equal(3485996, review.DataValidation().Code);
			review.CompletedDateTime = new DateTime(2026, 12, 11);
			Ok(review.DataValidation());

			review.IssuedDateTime = new DateTime(2026, 12, 11);
			Ok(review.Add());
			Assert.Equal(new DateTime(2026, 12, 14), review.DueDate.Date);
			Ok(NewProblem(review, "V1").Add());

			Ok(LoadReview(review.ReviewKey).Delete());
			Review gone = New<Review>("Welririx.CDR.Planning.Review");
			gone.ReviewKey = review.ReviewKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
			ReviewProblemCollection problems = New<ReviewProblemCollection>("Welririx.CDR.Planning.ReviewProblemCollection");
			problems.Review = review.ReviewKey;
			Ok(problems.Load());
			Assert.Equal(0, problems.Count);
		}

		// Assigning a reviewer runs the agency hooks around the update and stamps the application's last activity.
		[Fact]
		public void AssignReview_RunsHooksAndStoresAssignee()
		{
			ApplicationType type = NewType("SUB");
			NewReviewType(type, "ENG");
			Employee reviewer = NewEmployee("REV1");
			PlanningApplication plan = NewPlan(type);
			Review review = AddSavedReview(plan, "ENG");
			List<string> calls = new List<string>();
			s_beforeAssign = a => { calls.Add("before"); return null; };
			s_afterAssign = a => { calls.Add("after " + ((Review)a[0]).AssignedTo.EmployeeID); return null; };
			ServerApplication.ClockOverride = new DateTime(2026, 12, 14, 9, 30, 0);

			Ok(review.AssignReview(reviewer));

			Assert.Equal(new[] { "before", "after REV1" }, calls.ToArray());
			Review stored = LoadReview(review.ReviewKey);
			Assert.Equal("REV1", stored.AssignedTo.EmployeeID);
			Assert.True(stored.IsAssigned);
			Assert.Equal(new DateTime(2026, 12, 14, 9, 30, 0), Reload(plan).LastActivityDateTime);
		}

		// The single-column updates store the assigned and started flags and the result (by the user, dated now).
		[Fact]
		public void AssignStartCompleteReview_Stored()
		{
			ApplicationType type = NewType("SUB");
			NewReviewType(type, "ENG");
			Review review = AddSavedReview(NewPlan(type), "ENG");
			review.StartDateTime = new DateTime(2026, 12, 14);
			ServerApplication.ClockOverride = new DateTime(2026, 12, 14, 9, 30, 0);

			Ok(review.AssignReview());
			Ok(review.StartReview());
			Ok(review.CompleteReview());

			Review stored = LoadReview(review.ReviewKey);
			Assert.True(stored.IsAssigned);
			Assert.True(stored.IsReviewStarted);
			Assert.Equal(User.UserName, stored.ResultBy.EmployeeID);
			Assert.Equal(new DateTime(2026, 12, 14, 9, 30, 0), stored.ResultDateTime);
		}

		// Branches: a failing Before hook vetoes the assignment, and a department is assigned.
		[Fact]
		public void VetoAssignAndDepartment()
		{
			ApplicationType type = NewType("SUB");
			NewReviewType(type, "ENG");
			Employee reviewer = NewEmployee("REV1");
			PlanningApplication plan = NewPlan(type);
			Review review = AddSavedReview(plan, "ENG");

			s_beforeAssign = a => new Result(900001, ResultSeverity.Error, "not today");
			Assert.Equal(900001, review.AssignReview(reviewer).Code);
			Assert.False(LoadReview(review.ReviewKey).IsAssigned);

			NewCode<Department>("Welririx.CDR.Planning.Department", "PLAN");
			Department dept = New<Department>("Welririx.CDR.Planning.Department");
			dept.Code = "PLAN";
			Ok(review.AssignDepartment(dept));
			Assert.Equal("PLAN", LoadReview(review.ReviewKey).Department.Code);
		}

		// A Transfer result adds a relevant re-review numbered after the source, carries the open problems over,
		// makes the source irrelevant and closes its open problems with the system code "Transfer".
		[Fact]
		public void TransferResult_AddsReReview()
		{
			ApplicationType type = NewType("SUB");
			NewReviewType(type, "ENG");
			NewResult("REVISE", PlanningReviewResultAction.Transfer);
			NewCode<ProblemResolution>("Welririx.CDR.Planning.ProblemResolution", "Transfer");
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V1");
			PlanningApplication plan = NewPlan(type);
			Review review = AddSavedReview(plan, "ENG");
			Ok(NewProblem(review, "V1").Add());

			review = LoadReview(review.ReviewKey);
			review.ReviewResult.Code = "REVISE";
			review.CompletedDateTime = new DateTime(2026, 12, 14);
			review.StartDateTime = new DateTime(2026, 12, 13);
			Ok(review.RecordReviewResult());

			Review[] all = Reload(plan).Reviews.Cast<Review>().OrderBy(r => r.ReviewKey).ToArray();
			Assert.Equal(2, all.Length);
			Assert.False(all[0].IsRelevantReview);
			Assert.Equal("Transfer", all[0].ReviewProblems.Cast<ReviewProblem>().Single().Resolution.Code);
			Assert.True(all[1].IsRelevantReview);
			Assert.True(all[1].IsGeneratedBasedOnResult);
			Assert.Equal(2, all[1].ReviewTypeNumber);
			Assert.Equal(1u, all[1].GetOpenProblemCount());
		}

		// A Transfer whose open problems cannot be closed (no "Transfer" resolution code is set up) is refused and
		// leaves no re-review, no result and the problem open.
		[Fact]
		public void TransferThatCannotCloseProblems_KeepsNothing()
		{
			ApplicationType type = NewType("SUB");
			NewReviewType(type, "ENG");
			NewResult("REVISE", PlanningReviewResultAction.Transfer);
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V1");
			PlanningApplication plan = NewPlan(type);
			Review review = AddSavedReview(plan, "ENG");
			Ok(NewProblem(review, "V1").Add());

			review = LoadReview(review.ReviewKey);
			review.ReviewResult.Code = "REVISE";
			review.CompletedDateTime = new DateTime(2026, 12, 14);
			review.StartDateTime = new DateTime(2026, 12, 13);
			Assert.False(review.RecordReviewResult().IsSuccess);

			Review stored = Assert.Single(Reload(plan).Reviews.Cast<Review>());
			Assert.True(stored.IsRelevantReview);
			Assert.Equal("", stored.ReviewResult.Code.Trim());
			Assert.Equal(1u, stored.GetOpenProblemCount());
		}

		// Branches: a ResolveProblem result closes the open problems with the result's auto-resolve code and adds
		// no re-review; a result code that is not stored changes nothing.
		[Fact]
		public void ResolveProblemAndUnknownResult()
		{
			ApplicationType type = NewType("SUB");
			NewReviewType(type, "ENG");
			NewCode<ProblemResolution>("Welririx.CDR.Planning.ProblemResolution", "FIXED");
			NewResult("OK", PlanningReviewResultAction.ResolveProblem, "FIXED");
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V1");
			PlanningApplication plan = NewPlan(type);
			Review review = AddSavedReview(plan, "ENG");
			Ok(NewProblem(review, "V1").Add());

			review = LoadReview(review.ReviewKey);
			review.ReviewResult.Code = "NOSUCH";
			Assert.True(review.RecordReviewResult().IsNoDataFound);
			Assert.Equal(1u, LoadReview(review.ReviewKey).GetOpenProblemCount());

			review = LoadReview(review.ReviewKey);
			review.ReviewResult.Code = "OK";
			Ok(review.RecordReviewResult());

			Assert.Single(Reload(plan).Reviews.Cast<Review>());
			Review stored = LoadReview(review.ReviewKey);
			Assert.Equal(0u, stored.GetOpenProblemCount());
			Assert.Equal("FIXED", stored.ReviewProblems.Cast<ReviewProblem>().Single().Resolution.Code);
		}

		// Problems are recorded in bulk in one transaction, counted while open and closed together.
		[Fact]
		public void BulkAddCountAndCloseProblems()
		{
			ApplicationType type = NewType("SUB");
			NewReviewType(type, "ENG");
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V1");
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V2");
			NewCode<ProblemResolution>("Welririx.CDR.Planning.ProblemResolution", "FIXED");
			PlanningApplication plan = NewPlan(type);
			Review review = AddSavedReview(plan, "ENG");

			ReviewProblemCollection bulk = New<ReviewProblemCollection>("Welririx.CDR.Planning.ReviewProblemCollection");
			bulk.Add(NewProblem(review, "V1"));
			bulk.Add(NewProblem(review, "V2"));
			Ok(bulk.ManageBulkAddReviewProblems());

			Review stored = LoadReview(review.ReviewKey);
			Assert.Equal(2u, stored.GetOpenProblemCount());
			Ok(stored.CloseAllOpenProblems(" ", new DateTime(2026, 12, 14)));
			Assert.Equal(2u, LoadReview(review.ReviewKey).GetOpenProblemCount());
			Ok(stored.CloseAllOpenProblems("FIXED", new DateTime(2026, 12, 14)));
			Assert.Equal(0u, LoadReview(review.ReviewKey).GetOpenProblemCount());
		}

		// Errors: a bulk add with one problem naming an unknown violation code rolls back the whole batch; the
		// system resolution "Transfer" is kept when deleted (3811999, an information) while another code is removed.
		[Fact]
		public void BulkRollbackAndSystemResolution()
		{
			ApplicationType type = NewType("SUB");
			NewReviewType(type, "ENG");
			NewCode<CodeViolation>("Welririx.CDR.Planning.CodeViolation", "V1");
			NewCode<ProblemResolution>("Welririx.CDR.Planning.ProblemResolution", "Transfer");
			NewCode<ProblemResolution>("Welririx.CDR.Planning.ProblemResolution", "FIXED");
			PlanningApplication plan = NewPlan(type);
			Review review = AddSavedReview(plan, "ENG");

			ReviewProblemCollection bulk = New<ReviewProblemCollection>("Welririx.CDR.Planning.ReviewProblemCollection");
			bulk.Add(NewProblem(review, "V1"));
			bulk.Add(NewProblem(review, "MISSING"));
			Assert.False(bulk.ManageBulkAddReviewProblems().IsSuccess);
			Assert.Equal(0u, LoadReview(review.ReviewKey).GetOpenProblemCount());

			ProblemResolution transfer = New<ProblemResolution>("Welririx.CDR.Planning.ProblemResolution");
			transfer.Code = "Transfer";
			Ok(transfer.LoadByKey());
			Assert.Equal(3811999, transfer.Delete().Code);
			transfer = New<ProblemResolution>("Welririx.CDR.Planning.ProblemResolution");
			transfer.Code = "Transfer";
			Assert.False(transfer.LoadByKey().IsNoDataFound);

			ProblemResolution fixedCode = New<ProblemResolution>("Welririx.CDR.Planning.ProblemResolution");
			fixedCode.Code = "FIXED";
			Ok(fixedCode.LoadByKey());
			Ok(fixedCode.Delete());
			fixedCode = New<ProblemResolution>("Welririx.CDR.Planning.ProblemResolution");
			fixedCode.Code = "FIXED";
			Assert.True(fixedCode.LoadByKey().IsNoDataFound);
		}

		// Assignment rules are re-pointed and removed in bulk by key.
		[Fact]
		public void ReassignAndDeleteAssignments()
		{
			ApplicationType type = NewType("SUB");
			ReviewType rt = NewReviewType(type, "ENG");
			Employee one = NewEmployee("REV1");
			NewEmployee("REV2");
			PlanningReviewAssignmentGroup g = NewGroup("AREA", "Location");
			PlanningReviewAssignment a1 = NewAssignment(type, rt, g, "NORTH", one);
			PlanningReviewAssignment a2 = NewAssignment(type, rt, g, "SOUTH", one);
			ArrayList both = new ArrayList { a1.AssignmentKey, a2.AssignmentKey };

			PlanningReviewAssignment worker = New<PlanningReviewAssignment>("Welririx.CDR.Planning.PlanningReviewAssignment");
			Ok(worker.ReassignReviewer(both, "REV2"));
			Ok(worker.ReassignArea(new ArrayList { a2.AssignmentKey }, "EAST"));

			PlanningReviewAssignment stored = New<PlanningReviewAssignment>("Welririx.CDR.Planning.PlanningReviewAssignment");
			stored.AssignmentKey = a2.AssignmentKey;
			Ok(stored.LoadByKey());
			Assert.Equal("REV2", stored.Reviewer.EmployeeID);
			Assert.Equal("EAST", stored.AssignmentArea);

			Ok(worker.DeleteAssignmentByKey(both));
			bool used;
			Ok(worker.CheckAssignmentGroupInUsed(g.AssignmentGroupKey, out used));
			Assert.False(used);
		}

		// Reassigning the reviewer of a review's plan copy stores the review's new reviewer on the copy.
		[Fact]
		public void PlanCopyReview_ReassignReviewer_StoresCopy()
		{
			ApplicationType type = NewType("SUB");
			ReviewType rt = NewReviewType(type, "ENG", t => t.PlanCopyNumber = 1);
			PlanningApplication plan = NewPlan(type);
			PlanCopy copy = New<PlanCopy>("Welririx.CDR.Planning.PlanCopy");
			copy.PlanningApplication = plan;
			copy.CopyNumber = 1;
			copy.CopyId = "C1";
			Ok(copy.Add());
			Review review = New<Review>("Welririx.CDR.Planning.Review");
			review.PlanningApplication = plan;
			review.ReviewType = rt;
			Ok(review.Add());
			Ok(review.AssignReview(NewEmployee("REV2")));

			PlanCopyReviewCollection links = New<PlanCopyReviewCollection>("Welririx.CDR.Planning.PlanCopyReviewCollection");
			links.Review = review.ReviewKey;
			Ok(links.Load());
			Ok(links.Cast<PlanCopyReview>().Single().ReassignReviewer());

			PlanCopy stored = New<PlanCopy>("Welririx.CDR.Planning.PlanCopy");
			stored.PlanCopyKey = copy.PlanCopyKey;
			Ok(stored.LoadByKey());
			Assert.Equal("REV2", stored.Reviewer.EmployeeID);
		}

		// Checks: a duplicate area for the same type and group is found (but not against the row itself); a group
		// in use is reported; group names are matched without regard to case; valid groups are listed.
		[Fact]
		public void DuplicateAndUsageChecks()
		{
			ApplicationType type = NewType("SUB");
			ReviewType rt = NewReviewType(type, "ENG");
			Employee one = NewEmployee("REV1");
			PlanningReviewAssignmentGroup g = NewGroup("Area", "Location");
			PlanningReviewAssignment a1 = NewAssignment(type, rt, g, "NORTH", one);
			PlanningReviewAssignment worker = New<PlanningReviewAssignment>("Welririx.CDR.Planning.PlanningReviewAssignment");

			bool found;
			Ok(worker.CheckAssignmentArea(rt.ReviewTypeKey, 0, "Area", "NORTH", out found));
			Assert.True(found);
			Ok(worker.CheckAssignmentArea(rt.ReviewTypeKey, a1.AssignmentKey, "Area", "NORTH", out found));
			Assert.False(found);

			Ok(worker.CheckAssignmentGroupInUsed(g.AssignmentGroupKey, out found));
			Assert.True(found);

			PlanningReviewAssignmentGroup probe = New<PlanningReviewAssignmentGroup>("Welririx.CDR.Planning.PlanningReviewAssignmentGroup");
			Ok(probe.CheckAssignmentGroupExist("AREA", out found));
			Assert.True(found);
			Ok(probe.CheckAssignmentGroupExist("West", out found));
			Assert.False(found);
			var pager = probe.LoadValidAssignmentGroups();
			Assert.Contains("Area", pager.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["ASSGNGROUP"].ToString()));
		}
	}
}
