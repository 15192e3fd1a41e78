/*
 * Tests, against stored data, the planning application's detail, log and plan-copy jobs: details
 * added for a process state with their change logs, activity, status and hearing logs, and plan
 * copies moved between locations, reviewers, applicants and outsourcers. NewPlan sets the type and
 * two states the other helpers read, so each test calls it before building detail, review,
 * inspection or hearing types. Components are created by moniker, every Result is passed to Ok,
 * and rows are read back through key-filtered collections, so the assertions see stored values
 * rather than the objects in memory. AgencyDetailExtension, at the end, is a small component with
 * its own schema table; tests use its class name on detail types and check that deleting a detail
 * removes its row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	/// <summary>Jobs of details with change logs, activity and status logs, and plan copies.</summary>
	public class DetailLogCopyJobsTests : PlanningTest
	{
		/// <summary>
		/// Set by NewPlan and read by NewDetailType, NewReviewType and the inspection and hearing
		/// types built in the last test.
		/// </summary>
		private ApplicationType _type;
		/// <summary>
		/// _intake is the state a new application starts in; _review is the state NewDetailType
		/// puts every new detail type on, so AddProcessStateApplicationDetails("REVIEW") is what
		/// adds them.
		/// </summary>
		private ApplicationProcessState _intake, _review;

		/// <summary>A planning application of a new type with states INTAKE (initial) and REVIEW, on a new CDR record.</summary>
		private PlanningApplication NewPlan()
		{
			_type = NewType("SUBDIV");
			_review = NewState(_type, "REVIEW");
			_intake = NewState(_type, "INTAKE", initial: true);
			PlanningApplication plan = NewApplication(_type, "PL-1");
			plan.ProcessState = _intake;
			// Storing the application here gives it a key, which the details, logs, copies and
			// reviews of each test point to.
			Ok(plan.AddWithoutInitialProcessing());
			return plan;
		}

		/// <summary>
		/// The type belongs to _type and is added on _review; an empty className leaves the type
		/// without a page extension, while a name from RegisterExtension ties its details to
		/// AgencyDetailExtension rows. order becomes DisplayOrder, the key
		/// GetSortedListByDisplayOrder sorts by.
		/// </summary>
		private ApplicationDetailType NewDetailType(string description, int order, string className = "")
		{
			ApplicationDetailType type = New<ApplicationDetailType>("Welririx.CDR.Planning.ApplicationDetailType");
			type.ApplicationType = _type;
			type.AddOnProcessState = _review;
			type.Description = description;
			type.DisplayOrder = order;
			type.ClassName = className;
			Ok(type.Add());
			return type;
		}

		/// <summary>The stored rows of a collection after the filter is set.</summary>
		private List<T> Stored<T>(string collectionMoniker, Action<IComponentCollection> filter)
		{
			// The filter sets the collection's key property before Load, so only rows of that
			// owner are read; an empty lambda loads the whole table, which some tests use to count
			// every stored row.
			IComponentCollection rows = New<IComponentCollection>(collectionMoniker);
			filter(rows);
			Ok(rows.Load());
			// Cast throws if a loaded row is not a T, so the moniker and T must match.
			return rows.Cast<T>().ToList();
		}

		private List<ApplicationDetailLog> DetailLogs(int detailKey)
		{
			return Stored<ApplicationDetailLog>("Welririx.CDR.Planning.ApplicationDetailLogCollection",
				c => ((ApplicationDetailLogCollection)c).ApplicationDetail = detailKey);
		}

		/// <summary>
		/// True when any item of the result carries the code; casting Code to long lets it be
		/// compared with the number the test expects.
		/// </summary>
		private static bool Has(Result r, long code)
		{
			return r.Items.Any(i => (long)i.Code == code);
		}

		/// <summary>
		/// Returns an unsaved detail; callers either hand it to the application's detail collection
		/// or call Add on it themselves.
		/// </summary>
		private ApplicationDetail NewDetail(PlanningApplication plan, ApplicationDetailType type)
		{
			ApplicationDetail detail = New<ApplicationDetail>("Welririx.CDR.Planning.ApplicationDetail");
			detail.PlanningApplication = plan;
			detail.ApplicationDetailType = type;
			return detail;
		}

		/// <summary>
		/// Keeps enumeration order, so comparing the array with an expected one checks both which
		/// details exist and how they are ordered.
		/// </summary>
		private static string[] Descriptions(System.Collections.IEnumerable details)
		{
			return details.Cast<IApplicationDetail>().Select(d => ((ApplicationDetailType)d.ApplicationDetailType).Description).ToArray();
		}

		private PlanCopyLocation NewLocation(string code)
		{
			PlanCopyLocation location = New<PlanCopyLocation>("Welririx.CDR.Planning.PlanCopyLocation");
			location.Code = code;
			location.Description = code + " shelf";
			// Only added locations count as known; the lost-copy case builds a location without
			// Add to get a refusal.
			Ok(location.Add());
			return location;
		}

		/// <summary>A new plan copy of the application at the location (CreateCopy: the copy and its first log).</summary>
		private PlanCopy NewCopy(PlanningApplication plan, int number, PlanCopyLocation location)
		{
			PlanCopy copy = New<PlanCopy>("Welririx.CDR.Planning.PlanCopy");
			copy.PlanningApplication = plan;
			copy.CopyNumber = number;
			copy.CurrentLocation = location;
			copy.CopyStatus = CopyStatus.Available;
			// The copy starts Available; after CreateCopy the tests find one log for it, checked
			// in at this location.
			Ok(copy.CreateCopy());
			return copy;
		}

		private List<PlanCopyLog> CopyLogs(int copyKey)
		{
			// Sorting by log key puts the creation log at index 0 and later moves after it, which
			// lets tests read logs[1] and logs[2] as the first and second moves.
			return Stored<PlanCopyLog>("Welririx.CDR.Planning.PlanCopyLogCollection", c => ((PlanCopyLogCollection)c).PlanCopy = copyKey)
				.OrderBy(l => l.PlanCopyLogKey).ToList();
		}

		/// <summary>
		/// A fresh object loaded by key, so status, reviewer and location come from storage and not
		/// from the copy a test just changed.
		/// </summary>
		private PlanCopy StoredCopy(int copyKey)
		{
			PlanCopy copy = New<PlanCopy>("Welririx.CDR.Planning.PlanCopy");
			copy.PlanCopyKey = copyKey;
			Ok(copy.LoadByKey());
			return copy;
		}

		private ReviewType NewReviewType(int planCopyNumber)
		{
			ReviewType type = New<ReviewType>("Welririx.CDR.Planning.ReviewType");
			type.ApplicationType = _type;
			// The code depends on the number, e.g. 1 gives ENG1, so two review types with
			// different numbers get different codes.
			type.Code = "ENG" + planCopyNumber;
			type.Description = "Engineering";
			// PlanCopyNumber picks the copy a new review of this type is linked to: with 1, adding
			// a review links it to copy number 1.
			type.PlanCopyNumber = planCopyNumber;
			Ok(type.Add());
			return type;
		}

		private Review NewReview(PlanningApplication plan, ReviewType type, Employee reviewer)
		{
			Review review = New<Review>("Welririx.CDR.Planning.Review");
			review.PlanningApplication = plan;
			review.ReviewType = type;
			review.AssignedTo = reviewer;
			// In these tests adding a review also stores a PlanCopyReview link for the copy its
			// type names and a review detail for each of its type's detail types.
			Ok(review.Add());
			return review;
		}

		private List<PlanCopy> Copies(PlanningApplication plan)
		{
			return Stored<PlanCopy>("Welririx.CDR.Planning.PlanCopyCollection", c => ((PlanCopyCollection)c).PlanningApplication = plan.PlanningApplicationKey);
		}

		/// <summary>An agency page extension for the class name (unique per test), kept in AgencyDetailExtension rows.</summary>
		private static string RegisterExtension()
		{
			// The "N" format gives 32 hex digits without hyphens, so each call makes a class name
			// no other test has registered.
			string className = "Agency.SoilReport" + Guid.NewGuid().ToString("N");
			// Registers the class name as a page extension served by AgencyDetailExtension, on the
			// "Detail" property keyed by ApplicationDetailKey.
			ServerApplication.RegisterPageExtension(className, typeof(AgencyDetailExtension).FullName, "Detail", "ApplicationDetailKey");
			return className;
		}

		private AgencyDetailExtension NewExtension(int detailKey)
		{
			AgencyDetailExtension extension = New<AgencyDetailExtension>(typeof(AgencyDetailExtension).FullName);
			// Column names go through GetColumnIndex, which upper-cases them, so these names must
			// match s_columns.
			Ok(extension.SetDataValue("DETAILKEY", detailKey));
			Ok(extension.SetDataValue("FINDINGS", "clay"));
			Ok(extension.Add());
			return extension;
		}

		/// <summary>
		/// The ChildProperty "Detail" makes LoadForParent filter on the DETAILKEY column, whose
		/// common ID is "Detail"; a load that finds no row reports IsNoDataFound and this returns
		/// false.
		/// </summary>
		private bool ExtensionStored(int detailKey)
		{
			AgencyDetailExtension extension = New<AgencyDetailExtension>(typeof(AgencyDetailExtension).FullName);
			extension.ChildProperty = "Detail";
			Result r = extension.LoadForParent(detailKey);
			Ok(r);
			return !r.IsNoDataFound;
		}

		// The details of the state the application enters are added with a change log each; deleting them also
		// removes their agency page-extension record and their logs.
		[Fact]
		public void ProcessStateDetails_AreAddedWithLogs_AndDeletedWithExtensionAndLogs()
		{
			PlanningApplication plan = NewPlan();
			// The only detail type of this test, carrying an extension class, so deleting its
			// detail must also remove the AgencyDetailExtension row added below.
			NewDetailType("Soil", 1, RegisterExtension());

			Ok(plan.AddProcessStateApplicationDetails("REVIEW"));
			// AddProcessStateApplicationDetails fills the in-memory collection; Update is what
			// stores the detail and its first change log.
			Ok(plan.Update());

			List<ApplicationDetail> details = Stored<ApplicationDetail>("Welririx.CDR.Planning.ApplicationDetailCollection",
				c => ((ApplicationDetailCollection)c).PlanningApplication = plan.PlanningApplicationKey);
			ApplicationDetail detail = Assert.Single(details);
			Assert.Equal("Soil", ((ApplicationDetailType)detail.ApplicationDetailType).Description);
			// Exactly one log after the add, and its DetailLastModifiedBy is the "TESTER" user the
			// test runs as.
			Assert.Equal("TESTER", Assert.Single(DetailLogs(detail.ApplicationDetailKey)).DetailLastModifiedBy);
			NewExtension(detail.ApplicationDetailKey);
			Assert.True(ExtensionStored(detail.ApplicationDetailKey));

			// The delete runs on a freshly loaded application, so it works from stored details
			// rather than the ones added in memory.
			PlanningApplication stored = Reload(plan);
			Ok(stored.DeleteApplicationDetails());

			Assert.Empty(Stored<ApplicationDetail>("Welririx.CDR.Planning.ApplicationDetailCollection",
				c => ((ApplicationDetailCollection)c).PlanningApplication = plan.PlanningApplicationKey));
			Assert.Empty(DetailLogs(detail.ApplicationDetailKey));
			Assert.False(ExtensionStored(detail.ApplicationDetailKey));
		}

		// Rules: an unknown state adds no details; of the named state's types, one that its formula turns down is
		// skipped, and types of other states are not added.
		[Fact]
		public void ProcessStateDetails_FollowTheStateAndTheFormula()
		{
			PlanningApplication plan = NewPlan();
			NewDetailType("Soil", 1);
			ApplicationDetailType declined = NewDetailType("Traffic", 2);
			// A formula returning false makes the add decline this type even though it is on
			// _review.
			declined.AddOnConditionFormula = Formula(args => false);
			Ok(declined.Update());
			ApplicationDetailType intakeOnly = NewDetailType("Intake note", 3);
			// Moving this type to _intake means a REVIEW request must leave it out.
			intakeOnly.AddOnProcessState = _intake;
			Ok(intakeOnly.Update());

			Ok(plan.AddProcessStateApplicationDetails("NOPE"));
			// An unknown state name still succeeds but adds nothing.
			Assert.Equal(0, plan.ApplicationDetails.Count);
			Ok(plan.AddProcessStateApplicationDetails("REVIEW"));
			// Of three types only Soil passes: Traffic is declined by its formula and Intake note
			// belongs to another state.
			Assert.Equal(new[] { "Soil" }, Descriptions(plan.ApplicationDetails));
		}

		// Rules: a second detail of a type the application has is not added; the sorted list follows the types'
		// display order; each update adds a change log; a detail without its application is refused.
		[Fact]
		public void Details_OnePerType_SortedByDisplayOrder_LoggedPerChange()
		{
			PlanningApplication plan = NewPlan();
			ApplicationDetailType late = NewDetailType("Late", 5);
			ApplicationDetailType early = NewDetailType("Early", 1);
			ApplicationDetailCollection details = (ApplicationDetailCollection)plan.ApplicationDetails;
			Ok(details.Add(NewDetail(plan, late)));
			Ok(details.Add(NewDetail(plan, early)));
			// A second detail of the type Late: Add still passes Ok, yet the collection keeps one
			// detail per type, so the count stays 2.
			Ok(details.Add(NewDetail(plan, late)));
			Assert.Equal(2, details.Count);
			// Update stores both details, each with its first change log.
			Ok(plan.Update());

			IApplicationDetailCollection sorted;
			Ok(details.GetSortedListByDisplayOrder(out sorted));
			// Early (order 1) comes before Late (order 5), though Late was added first.
			Assert.Equal(new[] { "Early", "Late" }, Descriptions(sorted));
			ApplicationDetail first = sorted.Cast<ApplicationDetail>().First();
			first.Comments = "checked";
			Ok(first.Update());
			// Two logs: one from the add stored by plan.Update, one from this update.
			Assert.Equal(2, DetailLogs(first.ApplicationDetailKey).Count);

			ApplicationDetail orphan = New<ApplicationDetail>("Welririx.CDR.Planning.ApplicationDetail");
			orphan.ApplicationDetailType = early;
			Result refused = orphan.Add();
			// A detail with a type but no application is refused with 3832001.
			Assert.True(Has(refused, 3832001), refused.ToString());
			// The unfiltered count of 2 shows the refused detail was not stored beside the two
			// stored ones.
			Assert.Equal(2, Stored<ApplicationDetail>("Welririx.CDR.Planning.ApplicationDetailCollection", c => { }).Count);
		}

		// An activity log and a status log of an application are stored, changed, read back and deleted.
		[Fact]
		public void ActivityAndStatusLogs_AreStoredChangedAndDeleted()
		{
			PlanningApplication plan = NewPlan();
			Log log = New<Log>("Welririx.CDR.Planning.Log");
			log.PlanningApplication = plan;
			log.Comments = "Called the applicant";
			Ok(log.Add());
			log.Comments = "Called the applicant twice";
			// The update must overwrite the stored comment, which is read back below.
			Ok(log.Update());
			StatusCode onHold = New<StatusCode>("Welririx.CDR.Planning.StatusCode");
			onHold.Code = "OnHold";
			onHold.Description = "On hold";
			// The status code must be stored before a status log can point to it.
			Ok(onHold.Add());
			StatusLog status = New<StatusLog>("Welririx.CDR.Planning.StatusLog");
			status.PlanningApplication = plan;
			status.PlanApplicationStatus = onHold;
			Ok(status.Add());
			status.Comments = "Waiting for the survey";
			Ok(status.Update());

			// The lambda reloads on each call, so calling it after the deletes sees the table as
			// it is then.
			Func<List<Log>> logs = () => Stored<Log>("Welririx.CDR.Planning.LogCollection", c => ((LogCollection)c).PlanningApplication = plan.PlanningApplicationKey);
			Log storedLog = Assert.Single(logs());
			Assert.Equal("Called the applicant twice", storedLog.Comments);
			PlanningApplication stored = Reload(plan);
			// The status log is read through the reloaded application's StatusLog property rather
			// than through a filtered collection.
			StatusLog storedStatus = Assert.Single(stored.StatusLog.Cast<StatusLog>());
			Assert.Equal(new[] { "OnHold", "Waiting for the survey" }, new[] { storedStatus.PlanApplicationStatus.Code, storedStatus.Comments });

			Ok(storedLog.Delete());
			Ok(storedStatus.Delete());
			Assert.Empty(logs());
			// Both deletes are checked against storage, each filtered by the application's key.
			Assert.Empty(Stored<StatusLog>("Welririx.CDR.Planning.StatusLogCollection", c => ((StatusLogCollection)c).PlanningApplication = plan.PlanningApplicationKey));
		}

		// Rules: an activity log or a status log without its application, or a hearing log without its log type, is
		// refused and nothing is stored.
		[Fact]
		public void Logs_WithoutTheirOwnerOrType_AreRefused()
		{
			// No NewPlan here: every log lacks its owner or type from the start.
			Log log = New<Log>("Welririx.CDR.Planning.Log");
			log.Comments = "no application";
			Result refused = log.Add();
			Assert.True(Has(refused, 3483001), refused.ToString());
			StatusLog status = New<StatusLog>("Welririx.CDR.Planning.StatusLog");
			status.Comments = "no application";
			refused = status.Add();
			Assert.True(Has(refused, 3489000), refused.ToString());
			PlanHearingLog hearingLog = New<PlanHearingLog>("Welririx.CDR.Planning.PlanHearingLog");
			hearingLog.Comments = "no log type";
			refused = hearingLog.Add();
			// Each kind of log has its own refusal code, and each is checked on its own result.
			Assert.True(Has(refused, 4076001), refused.ToString());
			// Unfiltered loads prove that none of the three refused logs reached storage.
			Assert.Empty(Stored<Log>("Welririx.CDR.Planning.LogCollection", c => { }));
			Assert.Empty(Stored<StatusLog>("Welririx.CDR.Planning.StatusLogCollection", c => { }));
			Assert.Empty(Stored<PlanHearingLog>("Welririx.CDR.Planning.PlanHearingLogCollection", c => { }));
		}

		// A copy is created checked in at its location, checked out to a reviewer and checked in again, each move
		// logged; the reviewer's name is read from the employee's contact.
		[Fact]
		public void PlanCopy_CreatedCheckedOutAndIn_LogsEachMove()
		{
			PlanningApplication plan = NewPlan();
			PlanCopy copy = NewCopy(plan, 1, NewLocation("DESK"));
			// The reviewer must be set before CheckOutToReviewer, which records it on the copy and
			// on the log.
			copy.Reviewer = NewEmployee("RV1", NewContact("Rita", "Vale"));
			copy.LogComments = "to engineering";
			Ok(copy.CheckOutToReviewer());
			Assert.Equal(CopyStatus.Reviewer, StoredCopy(copy.PlanCopyKey).CopyStatus);
			Ok(copy.CheckInCopy());

			PlanCopy stored = StoredCopy(copy.PlanCopyKey);
			Assert.Equal(CopyStatus.CheckedIn, stored.CopyStatus);
			Assert.Equal("Rita Vale", stored.ReviewerName);
			List<PlanCopyLog> logs = CopyLogs(copy.PlanCopyKey);
			// Three logs in key order: the creation check-in, the check-out to the reviewer, then
			// the check-in.
			Assert.Equal(new[] { true, false, true }, logs.Select(l => l.IsCopyCheckedIn));
			Assert.Equal(CheckOutType.Reviewer, logs[1].CheckedInOutToType);
			Assert.Equal("RV1", logs[1].Reviewer.EmployeeID);
			Assert.Equal("to engineering", logs[1].Comments);
			// The check-in log still records the reviewer kind and RV1, the reviewer the copy came
			// back from.
			Assert.Equal(CheckOutType.Reviewer, logs[2].CheckedInOutToType);
			Assert.Equal("RV1", logs[2].Reviewer.EmployeeID);
			// No move changes the location, so every log names DESK.
			Assert.All(logs, l => Assert.Equal("DESK", l.Location.Code));
		}

		// Rules: check-outs to the applicant or an outsourcer set the status and log the kind of check-out; a
		// reassignment checks the copy out to the new reviewer; the reviewer's name falls back to the last name alone,
		// then to the employee ID; a copy at an unknown location is refused.
		[Fact]
		public void PlanCopy_CheckOutsAndReassignment_SetStatusAndLog()
		{
			PlanningApplication plan = NewPlan();
			PlanCopyLocation desk = NewLocation("DESK");
			PlanCopy copy = NewCopy(plan, 1, desk);
			Ok(copy.CheckOutToApplicant());
			Assert.Equal(CopyStatus.Applicant, StoredCopy(copy.PlanCopyKey).CopyStatus);
			Ok(copy.CheckOutToOutsource());
			Assert.Equal(CopyStatus.Outsource, StoredCopy(copy.PlanCopyKey).CopyStatus);
			// The new reviewer's contact has an empty first name, which drives the name fallback
			// checked below.
			Ok(copy.ReassignAndCheckOutToReviewer(NewEmployee("RV2", NewContact("", "Stone"))));

			PlanCopy stored = StoredCopy(copy.PlanCopyKey);
			Assert.Equal(CopyStatus.Reviewer, stored.CopyStatus);
			// With no first name the reviewer's name is the last name alone, "Stone".
			Assert.Equal("Stone", stored.ReviewerName);
			Assert.Equal(new[] { CheckOutType.Applicant, CheckOutType.Outsource, CheckOutType.Reviewer },
				CopyLogs(copy.PlanCopyKey).Skip(1).Select(l => l.CheckedInOutToType));
			stored.Reviewer = NewEmployee("RV3", NewContact("", ""));
			// With both contact names empty the name falls back to the employee ID; the reviewer
			// is set only in memory and not stored.
			Assert.Equal("RV3", stored.ReviewerName);

			PlanCopyLocation attic = New<PlanCopyLocation>("Welririx.CDR.Planning.PlanCopyLocation");
			// This location is never added, so the copy below points to an unknown location.
			attic.Code = "ATTIC";
			PlanCopy lost = New<PlanCopy>("Welririx.CDR.Planning.PlanCopy");
			lost.PlanningApplication = plan;
			lost.CopyNumber = 2;
			lost.CurrentLocation = attic;
			Result refused = lost.CreateCopy();
			// The refusal comes with code 6525001, and Copies shows that only the first copy was
			// stored.
			Assert.True(Has(refused, 6525001), refused.ToString());
			Assert.Single(Copies(plan));
		}

		// Rules: a review takes the copy whose number its type names, and assigning a review to a copy gives the
		// copy the review's reviewer; a copy tied to a review cannot be deleted (6525999); once untied, the
		// application's DeletePlanCopies removes its copies with their logs.
		[Fact]
		public void PlanCopy_TiedToAReview_IsKept_ThenDeletedWithLogs()
		{
			PlanningApplication plan = NewPlan();
			PlanCopyLocation desk = NewLocation("DESK");
			PlanCopy first = NewCopy(plan, 1, desk);
			PlanCopy second = NewCopy(plan, 2, desk);
			// The review type names copy number 1, so adding the review links it to the first copy
			// on its own.
			Review review = NewReview(plan, NewReviewType(1), NewEmployee("RV1", NewContact("Rita", "Vale")));
			// Unfiltered, this sees the only link in storage, the one the review's add created.
			PlanCopyReview auto = Assert.Single(Stored<PlanCopyReview>("Welririx.CDR.Planning.PlanCopyReviewCollection", c => { }));
			Assert.Equal(first.PlanCopyKey, auto.PlanCopy.PlanCopyKey);

			PlanCopyReview assigned = New<PlanCopyReview>("Welririx.CDR.Planning.PlanCopyReview");
			assigned.PlanCopy = StoredCopy(second.PlanCopyKey);
			assigned.Review = review;
			// Assigning the review to the second copy gives that copy the review's reviewer,
			// checked from storage.
			Ok(assigned.AssignReview());
			Assert.Equal("RV1", StoredCopy(second.PlanCopyKey).Reviewer.EmployeeID);

			Result blocked = StoredCopy(first.PlanCopyKey).Delete();
			// The first copy is still tied to the review, so its delete is refused with 6525999.
			Assert.True(Has(blocked, 6525999), blocked.ToString());
			Assert.Equal(2, Copies(plan).Count);
			// Nothing was removed: both copies remain and the first keeps only its creation log.
			Assert.Single(CopyLogs(first.PlanCopyKey));

			Ok(auto.Delete());
			// Both links must be gone before DeletePlanCopies can remove the copies.
			Ok(assigned.Delete());
			PlanningApplication stored = Reload(plan);
			// Removes every copy of the application together with each copy's logs.
			Ok(stored.DeletePlanCopies());
			Assert.Empty(Copies(plan));
			Assert.Empty(CopyLogs(first.PlanCopyKey));
			Assert.Empty(CopyLogs(second.PlanCopyKey));
		}

		// Rules: moving a review to another copy warns (6525997) when a copy is missing or the new copy is not
		// available; otherwise the new copy takes the reviewer, the location and the old copy's number, the old one goes
		// to the given location without a reviewer, the check-in and check-out are logged and the review link follows the new copy.
		[Fact]
		public void ReassignReviewPlanCopy_WarnsOnBadCopies_ElseMovesTheReview()
		{
			PlanningApplication plan = NewPlan();
			PlanCopyLocation desk = NewLocation("DESK");
			PlanCopyLocation shelf = NewLocation("SHELF");
			PlanCopy oldCopy = NewCopy(plan, 1, desk);
			PlanCopy newCopy = NewCopy(plan, 2, shelf);
			NewReview(plan, NewReviewType(1), NewEmployee("RV1", NewContact("Rita", "Vale")));
			PlanCopyReview link = Assert.Single(Stored<PlanCopyReview>("Welririx.CDR.Planning.PlanCopyReviewCollection", c => { }));
			PlanCopy linkedCopy = StoredCopy(oldCopy.PlanCopyKey);
			// The linked copy is checked out to the review's reviewer, so it is the copy in review
			// use when the review is moved.
			linkedCopy.Reviewer = link.Review.AssignedTo;
			Ok(linkedCopy.CheckOutToReviewer());

			// A missing new copy gives a warning with 6525997 rather than an error.
			Result warned = link.ReassignReviewPlanCopy(linkedCopy, null, shelf);
			Assert.Equal(ResultSeverity.Warning, warned.Severity);
			Assert.True(Has(warned, 6525997), warned.ToString());
			PlanCopy taken = StoredCopy(newCopy.PlanCopyKey);
			// The status is changed only in memory, so the new copy counts as not available for
			// this call.
			taken.CopyStatus = CopyStatus.Applicant;
			warned = link.ReassignReviewPlanCopy(linkedCopy, taken, shelf);
			Assert.True(Has(warned, 6525997), warned.ToString());

			// A valid move sends the old copy to VAULT, a new location.
			Ok(link.ReassignReviewPlanCopy(linkedCopy, StoredCopy(newCopy.PlanCopyKey), NewLocation("VAULT")));
			PlanCopy nowNew = StoredCopy(newCopy.PlanCopyKey);
			// The new copy takes the reviewer and the old copy's location, DESK, not its own
			// SHELF.
			Assert.Equal(new object[] { CopyStatus.Reviewer, "RV1", "DESK" }, new object[] { nowNew.CopyStatus, nowNew.Reviewer.EmployeeID, nowNew.CurrentLocation.Code });
			PlanCopy nowOld = StoredCopy(oldCopy.PlanCopyKey);
			// The old copy is checked in at VAULT, and its reviewer ID is blank once trimmed.
			Assert.Equal(new object[] { CopyStatus.CheckedIn, "", "VAULT" }, new object[] { nowOld.CopyStatus, nowOld.Reviewer.EmployeeID.Trim(), nowOld.CurrentLocation.Code });
			// The copy numbers are swapped: the new copy now has 1 and the old copy 2.
			Assert.Equal(new[] { 1, 2 }, new[] { nowNew.CopyNumber, nowOld.CopyNumber });
			// The last log of each copy records its half of the move: a check-in at VAULT and a
			// check-out to RV1.
			PlanCopyLog checkIn = CopyLogs(oldCopy.PlanCopyKey).Last();
			Assert.True(checkIn.IsCopyCheckedIn);
			Assert.Equal("VAULT", checkIn.Location.Code);
			PlanCopyLog checkOut = CopyLogs(newCopy.PlanCopyKey).Last();
			Assert.False(checkOut.IsCopyCheckedIn);
			Assert.Equal("RV1", checkOut.Reviewer.EmployeeID);
			PlanCopyReview storedLink = Assert.Single(Stored<PlanCopyReview>("Welririx.CDR.Planning.PlanCopyReviewCollection", c => { }));
			// The one stored review link now points to the new copy.
			Assert.Equal(newCopy.PlanCopyKey, storedLink.PlanCopy.PlanCopyKey);
		}

		// Reviews, inspections and hearings: a new review or inspection adds the details of its type, and every
		// add and update of a detail is logged; deleting a review or inspection detail, or a hearing detail through
		// DeleteHearingDetail, also removes its agency page-extension record and its logs.
		[Fact]
		public void ReviewInspectionHearingDetails_AreLogged_AndDeletedWithExtensionAndLogs()
		{
			PlanningApplication plan = NewPlan();
			string extended = RegisterExtension();

			// Number 0 is passed; this test makes no plan copies.
			ReviewType reviewType = NewReviewType(0);
			ReviewDetailType reviewDetailType = New<ReviewDetailType>("Welririx.CDR.Planning.ReviewDetailType");
			reviewDetailType.ReviewType = reviewType;
			reviewDetailType.Description = "Drainage";
			reviewDetailType.ClassName = extended;
			Ok(reviewDetailType.Add());
			Review review = NewReview(plan, reviewType, NewEmployee("RV1", NewContact("Rita", "Vale")));
			// The review's add made one detail of its type's only detail type.
			ReviewDetail reviewDetail = Assert.Single(Stored<ReviewDetail>("Welririx.CDR.Planning.ReviewDetailCollection", c => ((ReviewDetailCollection)c).Review = review.ReviewKey));
			reviewDetail.Comments = "ponding";
			Ok(reviewDetail.Update());
			Func<List<ReviewDetailLog>> reviewLogs = () => Stored<ReviewDetailLog>("Welririx.CDR.Planning.ReviewDetailLogCollection", c => ((ReviewDetailLogCollection)c).ReviewDetail = reviewDetail.ReviewDetailKey);
			// Two logs: one from that add and one from this update.
			Assert.Equal(2, reviewLogs().Count);
			NewExtension(reviewDetail.ReviewDetailKey);
			// Deleting the detail also removes its logs and the extension row just added for it.
			Ok(reviewDetail.Delete());
			Assert.Empty(reviewLogs());
			Assert.False(ExtensionStored(reviewDetail.ReviewDetailKey));

			InspectionType inspectionType = New<InspectionType>("Welririx.CDR.Planning.InspectionType");
			inspectionType.ApplicationType = _type;
			inspectionType.Code = "SITE";
			inspectionType.Description = "Site visit";
			Ok(inspectionType.Add());
			InspectionDetailType inspectionDetailType = New<InspectionDetailType>("Welririx.CDR.Planning.InspectionDetailType");
			inspectionDetailType.InspectionType = inspectionType;
			inspectionDetailType.Description = "Access";
			inspectionDetailType.ClassName = extended;
			Ok(inspectionDetailType.Add());
			Inspection inspection = New<Inspection>("Welririx.CDR.Planning.Inspection");
			inspection.PlanningApplication = plan;
			inspection.InspectionType = inspectionType;
			// Adding the inspection adds its type's detail, which already has one log.
			Ok(inspection.Add());
			InspectionDetail inspectionDetail = Assert.Single(Stored<InspectionDetail>("Welririx.CDR.Planning.InspectionDetailCollection", c => ((InspectionDetailCollection)c).Inspection = inspection.InspectionKey));
			Func<List<InspectionDetailLog>> inspectionLogs = () => Stored<InspectionDetailLog>("Welririx.CDR.Planning.InspectionDetailLogCollection", c => ((InspectionDetailLogCollection)c).InspectionDetail = inspectionDetail.InspectionDetailKey);
			Assert.Single(inspectionLogs());
			NewExtension(inspectionDetail.InspectionDetailKey);
			Ok(inspectionDetail.Delete());
			Assert.Empty(inspectionLogs());
			Assert.False(ExtensionStored(inspectionDetail.InspectionDetailKey));

			PlanHearingType hearingType = New<PlanHearingType>("Welririx.CDR.Planning.PlanHearingType");
			hearingType.ApplicationType = _type;
			hearingType.HearingType = "BOARD";
			hearingType.Description = "Board hearing";
			Ok(hearingType.Add());
			HearingDetailType hearingDetailType = New<HearingDetailType>("Welririx.CDR.Planning.HearingDetailType");
			hearingDetailType.HearingType = hearingType;
			hearingDetailType.Description = "Notice";
			hearingDetailType.ClassName = extended;
			Ok(hearingDetailType.Add());
			PlanHearing hearing = New<PlanHearing>("Welririx.CDR.Planning.PlanHearing");
			hearing.Application = plan;
			hearing.HearingType = hearingType;
			Ok(hearing.Add());
			HearingDetail hearingDetail = New<HearingDetail>("Welririx.CDR.Planning.HearingDetail");
			hearingDetail.PlanHearing = hearing;
			hearingDetail.HearingDetailType = hearingDetailType;
			// Hearing details are added directly here, each add writing one log.
			Ok(hearingDetail.Add());
			Func<List<HearingDetailLog>> hearingLogs = () => Stored<HearingDetailLog>("Welririx.CDR.Planning.HearingDetailLogCollection", c => ((HearingDetailLogCollection)c).HearingDetail = hearingDetail.HearingDetailKey);
			Assert.Single(hearingLogs());
			NewExtension(hearingDetail.HearingDetailKey);
			// DeleteHearingDetail removes the detail together with its logs and extension row.
			Ok(hearingDetail.DeleteHearingDetail());
			Assert.Empty(hearingLogs());
			Assert.False(ExtensionStored(hearingDetail.HearingDetailKey));
		}
	}

	/// <summary>An agency's page extension of a detail (as an agency registers one): one row per detail, its DETAILKEY
	/// column (common ID "Detail") holding the detail's key.</summary>
	[Serializable]
	public class AgencyDetailExtension : Component, IEnhancedComponent
	{
		/// <summary>
		/// The component's stored values: EXTKEY is the key, DETAILKEY the detail's key, FINDINGS a
		/// short text.
		/// </summary>
		[Serializable]
		public class ExtensionData : ComponentData<ExtensionData>
		{
			private static readonly string[] s_columns = { "EXTKEY", "DETAILKEY", "FINDINGS" };
			public int EXTKEY;
			public int DETAILKEY;
			public string FINDINGS;
			/// <summary>
			/// base(3) matches the three columns in s_columns.
			/// </summary>
			public ExtensionData() : base(3) { }
			/// <summary>
			/// Lookup ignores case; Array.IndexOf returns -1 for an unknown name.
			/// </summary>
			public override int GetColumnIndex(string name) { return Array.IndexOf(s_columns, name.ToUpperInvariant()); }
			/// <summary>
			/// Copies all three fields, so a new column must be added here and in s_columns.
			/// </summary>
			protected override void Copy(ExtensionData from, ExtensionData to) { to.EXTKEY = from.EXTKEY; to.DETAILKEY = from.DETAILKEY; to.FINDINGS = from.FINDINGS; }
		}

		/// <summary>
		/// Built once by GetSchemaTable and then shared by every instance.
		/// </summary>
		private static SchemaTable s_table;
		private readonly ExtensionData _data = new ExtensionData();

		/// <summary>
		/// Sets the table and its key column, then puts the data into its default state.
		/// </summary>
		public AgencyDetailExtension()
		{
			m_sTableName = "AGDETAILEXT";
			KeyColumns.Add(new DBRef(m_sTableName, "EXTKEY"));
			SetDefaultValues();
		}

		public string ChildProperty { get; set; }
		public string ParentProperty { get; set; }

		/// <summary>
		/// Filters on the common ID "DetailExtension." plus ChildProperty, so ChildProperty must be
		/// set first; ExtensionStored sets it to "Detail".
		/// </summary>
		public Result LoadForParent(int parentKey)
		{
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("Agency", "DetailExtension." + ChildProperty, ComparisonOperator.Equal, parentKey));
			return Load(where);
		}

		/// <summary>
		/// Always the one ExtensionData instance the component writes into.
		/// </summary>
		public override IComponentData UnderlyingDataStore
		{
			get { return _data; }
		}

		public override void SetDefaultValues()
		{
			_data.EXTKEY = NullDefault.IntDefault;
			_data.DETAILKEY = NullDefault.IntDefault;
			_data.FINDINGS = NullDefault.StringDefault;
			// Fields are reset before the base class's own defaults run.
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (s_table == null)
			{
				SchemaTable t = new SchemaTable { Name = "AGDETAILEXT", Owner = "Agency", CommonID = "DetailExtension", ProductFamily = "Agency",
					Moniker = typeof(AgencyDetailExtension).FullName, TableType = TableType.Standard };
				// Each triple is column name, common ID and data type; "V" columns get a length of
				// 100 and the others 0.
				foreach (string[] c in new[] { new[] { "EXTKEY", "Key", "I" }, new[] { "DETAILKEY", "Detail", "I" }, new[] { "FINDINGS", "Findings", "V" } })
					t.Columns.Add(c[0], new SchemaColumn { Name = c[0], CommonID = c[1], DataType = c[2], Length = c[2] == "V" ? 100 : 0, DefaultValue = "", ParentObject = t });
				// EXTKEY is marked primary on the column and in the key list, matching the key
				// column set in the constructor.
				t.Columns["EXTKEY"].Key = "PRIMARY";
				t.PrimaryKeyColl.Add("EXTKEY");
				s_table = t;
			}
			oTable = s_table;
			return Result.Success;
		}

		/// <summary>
		/// Instances use the same cached schema as the static method.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}
	}
}
