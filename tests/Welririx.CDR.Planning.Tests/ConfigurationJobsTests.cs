/*
 * Exercises the planning configuration objects against the database: application types with their
 * constraints and status links, process states, condition, review, inspection and fee types,
 * cloning of a type, status checks and lookup maintenance. Each test builds its setup through the
 * private factory helpers at the bottom and the inherited ones, and passes most results to Ok. It
 * then reads the stored state back, either by loading a fresh instance by key or by counting rows
 * with SQL. Most row counts filter on a key greater than 1, so rows with key 0 or 1 are never
 * counted. Cloning goes through Clone and CloneOf, which reload the new type by its key so that
 * assertions see stored values rather than the ones held in memory.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR.Planning;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	public class ConfigurationJobsTests : PlanningTest
	{
		/// <summary>
		/// Builds a fresh ApplicationType and loads it by key, so the result holds only what was
		/// stored. The tests call it after Add, Update or a clone, so that values still held by the
		/// instance that wrote them cannot hide a missing save.
		/// </summary>
		private ApplicationType LoadType(int key)
		{
			ApplicationType t = New<ApplicationType>("Welririx.CDR.Planning.ApplicationType");
			t.ApplicationTypeKey = key;
			Ok(t.LoadByKey());
			return t;
		}

		/// <summary>
		/// Links a status code to the type by adding a StatusCodeLink. PlanTypeKey takes the type
		/// object itself, not its numeric key. The link is returned so that a test can later call
		/// DeleteStatusLink on it.
		/// </summary>
		private StatusCodeLink Link(IApplicationType type, IStatusCode status)
		{
			StatusCodeLink link = New<StatusCodeLink>("Welririx.CDR.Planning.StatusCodeLink");
			link.PlanTypeKey = type;
			link.StatusCode = status;
			Ok(link.AddStatusLink());
			return link;
		}

		/// <summary>
		/// Adds a type with both default collections and checks the stored counts. It then deletes
		/// the type and checks that its constraints, status links, process states and the type row
		/// are all gone.
		/// </summary>
		[Fact]
		public void SetUpApplicationTypeWithDefaultsAndDeleteIt()
		{
			// The two statuses are created before AddStatusCodes is called, and the stored count
			// of 2 checked below matches them.
			NewStatus(ThePlanningStatus.Open);
			NewStatus(ThePlanningStatus.Closed);
			ApplicationType type = New<ApplicationType>("Welririx.CDR.Planning.ApplicationType");
			type.ApplicationType = "SUB";
			type.Description = "Subdivision";
			type.ProcessCollectionsRecursively = true;
			// Both calls come before Add, while ProcessCollectionsRecursively is already true, yet
			// their results appear after the type is reloaded: 11 constraints and 2 status links.
			Ok(type.AddConstraints());
			Ok(type.AddStatusCodes());
			Ok(type.Add());
			NewState(type, "INIT", initial: true);

			ApplicationType stored = LoadType(type.ApplicationTypeKey);
			Assert.Equal(11, stored.Constraints.Count);
			Assert.Equal(2, stored.StatusCodes.Count);
			// This type never touches WorkType, so its stored setting reads back as Default.
			Assert.Equal(CDRConstraintsEnum.Default, stored.GetConstraintSetting(CDRConstraintControlEnum.WorkType));

			Ok(stored.Delete());
			// This count and the state and type counts below filter on a key greater than 1.
			// PLANSTATUSLINK has no such filter, so every link row in the table must be gone.
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_Planning.PLANCONSTRAINTS WHERE PLANCONSTRAINTSKEY > 1"));
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_Planning.PLANSTATUSLINK"));
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_Planning.PLANPROCESSSTATE WHERE APPLANPROCESSSTATEKEY > 1"));
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_Planning.PLANAPPLTYPE WHERE APPLANDEFNKEY > 1"));
		}

		/// <summary>
		/// Checks the rules a type applies: the ORM account setting changes its constraints, a
		/// status code is valid only when linked, and the initial and completed states are found by
		/// code.
		/// </summary>
		[Fact]
		public void TypeRulesForStatusesConstraintsAndStates()
		{
			StatusCode open = NewStatus("ACTIVE"), other = NewStatus("OTHER");
			ApplicationType type = New<ApplicationType>("Welririx.CDR.Planning.ApplicationType");
			type.ApplicationType = "ORM";
			type.Description = "Owner account type";
			type.AccountTypeConfiguration = CDRAccountTypeConfiguration.ORMAccount;
			// Before AddConstraints, PrimarySite reads Invalid on this ORM type. After the type is
			// stored and reloaded further down, the same setting reads Required.
			Assert.Equal(CDRConstraintsEnum.Invalid, type.GetConstraintSetting(CDRConstraintControlEnum.PrimarySite));
			type.ProcessCollectionsRecursively = true;
			Ok(type.AddConstraints());
			// AddStatusCodes returns IsNoDataFound here even though two statuses exist. The only
			// link this type gets is therefore the one made by Link below, which is why OTHER
			// later fails validation.
			Assert.True(type.AddStatusCodes().IsNoDataFound);
			Ok(type.Add());
			Link(type, open);
			// DONE is created before INIT, so CheckInitialState cannot find INIT just by taking
			// the first state created.
			NewState(type, "DONE", completed: true);
			NewState(type, "INIT", initial: true);

			ApplicationType stored = LoadType(type.ApplicationTypeKey);
			Assert.Equal(CDRConstraintsEnum.Required, stored.GetConstraintSetting(CDRConstraintControlEnum.PrimarySite));
			Assert.Equal(CDRConstraintsEnum.Invalid, stored.GetConstraintSetting(CDRConstraintControlEnum.CalculatedValuation));
			Ok(stored.ValidateStatusCode(open));
			// OTHER exists but is not linked to this type, so validating it fails with this code.
			Assert.Equal(7112003, (int)stored.ValidateStatusCode(other).Code);
			string initial;
			Assert.True(stored.CheckInitialState(out initial));
			Assert.Equal("INIT", initial);
			Assert.True(stored.CheckCompletedState("DONE"));
			Assert.False(stored.CheckCompletedState("INIT"));
			// A blank code is not a completed state either.
			Assert.False(stored.CheckCompletedState(" "));
		}

		/// <summary>
		/// Only condition types added on the given state and not yet expired come back. SETBACK
		/// qualifies, OLD expired a day ago, and OTHER is on no state, so the result holds one
		/// entry.
		/// </summary>
		[Fact]
		public void ProcessStateConditionTypesAreTheEffectiveOnesOfTheState()
		{
			ApplicationType type = NewType("SUB");
			ApplicationProcessState init = NewState(type, "INIT", initial: true);
			// DateTime.MinValue tells NewConditionType to leave ExpireDate unset.
			NewConditionType(type, init, "SETBACK", "Setback", DateTime.MinValue);
			NewConditionType(type, init, "OLD", "Expired", DateTime.Now.AddDays(-1));
			NewConditionType(type, null, "OTHER", "Other state", DateTime.MinValue);

			ComponentList found;
			Ok(type.GetProcessStateConditionTypes(init.ProcessStateKey, out found));

			Assert.Equal(1, found.Count);
			Assert.Equal("SETBACK", ((IConditionType)found[0]).Code);
		}

		/// <summary>
		/// Builds a cloning rule whose replacement for ApplicationType is the new code, then asks
		/// the source type to clone itself. The copy comes back as an IComponent, and the Result is
		/// returned unchecked so that a test can assert a failure.
		/// </summary>
		private Result Clone(ApplicationType type, string code, out IComponent clone)
		{
			CloningRule rule = new CloningRule("this");
			rule.m_oReplacementRules.Add("ApplicationType", code, false);
			return type.CloneApplicationType(rule, out clone);
		}

		/// <summary>
		/// Clones, passes the result to Ok, then reloads the copy by its new key so that the
		/// assertions read stored rows.
		/// </summary>
		private ApplicationType CloneOf(ApplicationType type, string code)
		{
			IComponent clone;
			Ok(Clone(type, code, out clone));
			return LoadType(((IApplicationType)clone).ApplicationTypeKey);
		}

		/// <summary>
		/// Walks a non-generic collection, keeping the last item and counting them, then asserts
		/// there was exactly one. This lets a test check the count and use the element in one call.
		/// foreach casts each item to T, so a wrong T throws InvalidCastException.
		/// </summary>
		private static T Single<T>(System.Collections.IEnumerable items)
		{
			T found = default(T);
			int n = 0;
			foreach (T item in items) { found = item; n++; }
			Assert.Equal(1, n);
			return found;
		}

		/// <summary>
		/// Clones a type that carries a status link, one state, a condition type and a review type
		/// on that state, and an inspection type. The copy must get new keys and its own state,
		/// with its children pointing at that state, while the source keeps its own.
		/// </summary>
		[Fact]
		public void CloneApplicationTypeCopiesTypeWithItsSetups()
		{
			ApplicationType type = New<ApplicationType>("Welririx.CDR.Planning.ApplicationType");
			type.ApplicationType = "SUB";
			type.Description = "Subdivision";
			type.ProcessCollectionsRecursively = true;
			Ok(type.AddConstraints());
			Ok(type.Add());
			type.AccountTypeConfiguration = CDRAccountTypeConfiguration.ORMAccount;
			Ok(type.Update());
			Link(type, NewStatus("OPEN"));
			ApplicationProcessState init = NewState(type, "INIT", initial: true);
			NewConditionType(type, init, "SETBACK", "Setback", DateTime.MinValue);
			NewReviewType(type, "PLAN", init);
			NewInspectionType(type, "FRAME");
			// Constraints are edited through a reloaded type and saved one by one with Update;
			// only PrimarySite is changed.
			foreach (IConstraint c in LoadType(type.ApplicationTypeKey).Constraints)
			{
				if (c.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
				{
					c.Setting = CDRConstraintsEnum.Default; // the ORM update made it Required: reset, so only the licensed branch could
					Ok(c.Update());
				}
			}

			ApplicationType copy = CloneOf(type, "SUB2");

			// The copy is a new row, not the source reloaded.
			Assert.NotEqual(type.ApplicationTypeKey, copy.ApplicationTypeKey);
			Assert.Equal("SUB2", copy.ApplicationType);
			Assert.Equal("OPEN", Single<IStatusCodeLink>(copy.StatusCodes).StatusCode.Code);
			Assert.Equal(11, copy.Constraints.Count);
			// ORM account, but without the "CDR Billing" licence the clone's PrimarySite keeps the source's setting
			Assert.Equal(CDRConstraintsEnum.Default, copy.GetConstraintSetting(CDRConstraintControlEnum.PrimarySite));
			IApplicationProcessState state = Single<IApplicationProcessState>(copy.ApplicationProcessStates);
			Assert.Equal("INIT", state.Code);
			// The state is copied under a new key. The copy's condition type and review type point
			// to that new state, not to the source's INIT.
			Assert.NotEqual(init.ProcessStateKey, state.ProcessStateKey);
			Assert.Equal(state.ProcessStateKey, Single<ConditionType>(copy.ConditionTypes).AddOnProcessState.ProcessStateKey);
			Assert.Equal(state.ProcessStateKey, Single<ReviewType>(copy.ReviewTypes).AddOnProcessState.ProcessStateKey);
			Assert.Equal("FRAME", Single<IInspectionType>(copy.InspectionTypes).Code);
			// Reloading the source shows that cloning left its review type on the original state
			// and kept its link and constraint counts.
			ApplicationType source = LoadType(type.ApplicationTypeKey);
			Assert.Equal(init.ProcessStateKey, Single<ReviewType>(source.ReviewTypes).AddOnProcessState.ProcessStateKey);
			Assert.Equal(1, source.StatusCodes.Count);
			Assert.Equal(11, source.Constraints.Count);
		}

		/// <summary>
		/// Checks that cloning carries over code violation group links and at-cost fee links,
		/// rewired to the copy's new inspection, review and fee type keys.
		/// </summary>
		[Fact]
		public void CodeViolationGroupsAndAtCostFeeLinksFollowTheClone()
		{
			ApplicationType type = NewType("SUB");
			CodeViolationGroup group = New<CodeViolationGroup>("Welririx.CDR.Planning.CodeViolationGroup");
			group.Code = "FIRE";
			Ok(group.Add());
			InspectionType insp = NewInspectionType(type, "FRAME");
			ReviewType review = NewReviewType(type, "PLAN", null);
			InspectionTypeCodeViolationGroup icv = New<InspectionTypeCodeViolationGroup>("Welririx.CDR.Planning.InspectionTypeCodeViolationGroup");
			icv.InspectionType = insp;
			icv.CodeViolationGroup = group;
			Ok(icv.Add());
			ReviewTypeCodeViolationGroup rcv = New<ReviewTypeCodeViolationGroup>("Welririx.CDR.Planning.ReviewTypeCodeViolationGroup");
			rcv.ReviewType = review;
			rcv.CodeViolationGroup = group;
			Ok(rcv.Add());
			// A library fee type of class AtCost in the Planning family; the planning FeeType made
			// below refers to it through FeeLibraryType.
			Welririx.CDR.IFeeType lib = New<Welririx.CDR.IFeeType>("Welririx.CDR.FeeType");
			lib.FeeCode = "ATC";
			lib.FeeDescription = "At cost";
			lib.CDRProductFamily = Welririx.CDR.CDRProductFamily.Planning;
			lib.FeeClass = Welririx.CDR.ApplicationFeeType.AtCost;
			Ok(lib.Add());
			FeeType fee = NewPlanningFeeType(type, lib);
			FeeReviewTypeLink rfee = New<FeeReviewTypeLink>("Welririx.CDR.Planning.FeeReviewTypeLink");
			rfee.FeeType = fee;
			rfee.ReviewType = review;
			Ok(rfee.Add());
			FeeInspectionTypeLink ifee = New<FeeInspectionTypeLink>("Welririx.CDR.Planning.FeeInspectionTypeLink");
			ifee.FeeType = fee;
			ifee.InspectionType = insp;
			Ok(ifee.Add());

			ApplicationType copy = CloneOf(type, "SUB2");

			// These are the keys of the copy's single review, inspection and fee type, and every
			// link below is looked up by them.
			int newReview = Single<IReviewType>(copy.ReviewTypes).ReviewTypeKey;
			int newInsp = Single<IInspectionType>(copy.InspectionTypes).InspectionTypeKey;
			int newFee = Single<IFeeType>(copy.FeeTypes).FeeTypeKey;
			Assert.NotEqual(fee.FeeTypeKey, newFee);
			InspectionTypeCodeViolationGroupCollection inspGroups = New<InspectionTypeCodeViolationGroupCollection>("Welririx.CDR.Planning.InspectionTypeCodeViolationGroupCollection");
			// Inspection groups are loaded by application type. Review groups and fee links are
			// loaded by setting a key property and then calling Load.
			Ok(inspGroups.LoadByAppType(copy.ApplicationTypeKey));
			Assert.Equal(newInsp, Single<IInspectionTypeCodeViolationGroup>(inspGroups).InspectionType.InspectionTypeKey);
			IReviewTypeCodeViolationGroupCollection reviewGroups = New<IReviewTypeCodeViolationGroupCollection>("Welririx.CDR.Planning.ReviewTypeCodeViolationGroupCollection");
			reviewGroups.ReviewType = newReview;
			Ok(reviewGroups.Load());
			Assert.Equal("FIRE", Single<ReviewTypeCodeViolationGroup>(reviewGroups).CodeViolationGroup.Code);
			IFeeReviewTypeLinkCollection reviewFees = New<IFeeReviewTypeLinkCollection>("Welririx.CDR.Planning.FeeReviewTypeLinkCollection");
			reviewFees.ReviewType = newReview;
			Ok(reviewFees.Load());
			Assert.Equal(newFee, Single<IFeeReviewTypeLink>(reviewFees).FeeType.FeeTypeKey);
			IFeeInspectionTypeLinkCollection inspFees = New<IFeeInspectionTypeLinkCollection>("Welririx.CDR.Planning.FeeInspectionTypeLinkCollection");
			inspFees.InspectionType = newInsp;
			Ok(inspFees.Load());
			Assert.Equal(newFee, Single<IFeeInspectionTypeLink>(inspFees).FeeType.FeeTypeKey);
		}

		/// <summary>
		/// An empty replacement code makes cloning fail with this code. The counts then show that
		/// no second type, status link or state was written.
		/// </summary>
		[Fact]
		public void CloneWithoutCodeIsRefusedAndLeavesNothing()
		{
			ApplicationType type = NewType("SUB");
			Link(type, NewStatus("OPEN"));
			NewState(type, "INIT", initial: true);

			IComponent clone;
			Result r = Clone(type, "", out clone);

			Assert.False(r.IsSuccess);
			Assert.Equal(3465002, (int)r.Code);
			// One row each means only the source's rows remain.
			Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_Planning.PLANAPPLTYPE WHERE APPLANDEFNKEY > 1"));
			Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_Planning.PLANSTATUSLINK"));
			Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_Planning.PLANPROCESSSTATE WHERE APPLANPROCESSSTATEKEY > 1"));
		}

		/// <summary>
		/// Deleting a state that has its own constraints and a review type added on it removes all
		/// three.
		/// </summary>
		[Fact]
		public void DeleteProcessStateRemovesItsSetups()
		{
			ApplicationType type = NewType("SUB");
			ApplicationProcessState state = New<ApplicationProcessState>("Welririx.CDR.Planning.ApplicationProcessState");
			state.ApplicationType = type;
			state.Code = "REVIEW";
			state.ProcessCollectionsRecursively = true;
			// As with a type, AddConstraints is called before Add. The 11 milestone constraints
			// are then found by the state's key.
			Ok(state.AddConstraints());
			Ok(state.Add());
			NewReviewType(type, "PLAN", state);
			Assert.Equal(11, MilestoneConstraints(state).Count);

			Ok(state.Delete());

			// The state's key is still set after Delete, so an empty collection shows that its
			// constraints were removed.
			Assert.Equal(0, MilestoneConstraints(state).Count);
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_Planning.PLANREVIEWTYPE WHERE APPLANREVIEWTYPEKEY > 1"));
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_Planning.PLANPROCESSSTATE WHERE APPLANPROCESSSTATEKEY > 1"));
		}

		/// <summary>
		/// Covers deleting a status check together with its case sub-check, the refusal to delete
		/// while sub-checks are held in memory, and the description built from review sub-checks.
		/// </summary>
		[Fact]
		public void StatusCheckDeleteAndDescription()
		{
			ApplicationType type = NewType("SUB");
			ApplicationProcessState state = NewState(type, "INIT", initial: true);
			ProcessStateStatusCheck openCases = NewCheck(state, PlanningProcessStateCheckType.OpenCases);
			ProcessStateCaseStatusCheck caseCheck = New<ProcessStateCaseStatusCheck>("Welririx.CDR.Planning.ProcessStateCaseStatusCheck");
			caseCheck.ProcessStateStatusCheckKey = openCases;
			caseCheck.CaseInfoStatus = "OPEN";
			Ok(caseCheck.Add());

			// Delete removes the stored case check along with the status check.
			Ok(openCases.Delete());
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_Planning.PLANPROCSTATECHKCASE WHERE PLANPROCSTATECHKCASEKEY > 1"));
			ProcessStateStatusCheck kept = NewCheck(state, PlanningProcessStateCheckType.OpenCases);
			// One unsaved case check in the in-memory collection is enough for Delete to refuse
			// with this code. The one remaining row counted next is this kept check, since
			// openCases was deleted.
			kept.ProcessStateCaseStatusChecks.Add(New<ProcessStateCaseStatusCheck>("Welririx.CDR.Planning.ProcessStateCaseStatusCheck"));
			Assert.Equal(3570997, (int)kept.Delete().Code);
			Assert.Equal(1, Count("SELECT COUNT(*) FROM CDR_Planning.PLANPROCSTATECHECK WHERE APPLANPROCSTATECHKKEY > 1"));

			ProcessStateStatusCheck reviews = NewCheck(state, PlanningProcessStateCheckType.Reviews);
			// With no review sub-checks, the description is an empty string.
			Assert.Equal("", reviews.CheckTypeResults);
			ReviewType plan = NewReviewType(type, "PLAN", null), fire = NewReviewType(type, "FIRE", null);
			ReviewResult ok = New<ReviewResult>("Welririx.CDR.Planning.ReviewResult");
			ok.Code = "OK";
			Ok(ok.Add());
			foreach (ReviewType rt in new[] { plan, fire })
			{
				ProcessStateReviewStatusCheck sub = New<ProcessStateReviewStatusCheck>("Welririx.CDR.Planning.ProcessStateReviewStatusCheck");
				sub.ProcessStateStatusCheck = reviews;
				sub.ReviewType = rt;
				sub.ReviewResult = ok;
				Ok(sub.Add());
			}
			// A fresh instance loaded by key. CheckTypeResults writes each review sub-check as "(
			// code - result )" and joins them with " or ", here PLAN before FIRE.
			ProcessStateStatusCheck stored = New<ProcessStateStatusCheck>("Welririx.CDR.Planning.ProcessStateStatusCheck");
			stored.ProcessStateStatusCheckKey = reviews.ProcessStateStatusCheckKey;
			Ok(stored.LoadByKey());
			Assert.Equal("( PLAN - OK ) or ( FIRE - OK )", stored.CheckTypeResults);
		}

		/// <summary>
		/// Checks lookup by part of a code and regardless of case, and that a second condition type
		/// with the same code on the same type is refused.
		/// </summary>
		[Fact]
		public void LookUpConditionTypeAndRefuseDuplicate()
		{
			ApplicationType type = NewType("SUB");
			ApplicationProcessState init = NewState(type, "INIT", initial: true);
			ConditionType setback = NewConditionType(type, init, "SETBACK", "Setback", DateTime.MinValue);

			DataSet ds;
			// "BACK" matches the end of SETBACK, so the search text is matched within the code,
			// not only at its start.
			Ok(setback.GetDistinctConditionTypes(out ds, "BACK", init.ProcessStateKey));
			Assert.Equal(1, ds.Tables[0].Rows.Count);
			ConditionType probe = New<ConditionType>("Welririx.CDR.Planning.ConditionType");
			// Lower-case "setback" still finds SETBACK, and validation fills the probe's key with
			// the existing type's key.
			probe.Code = "setback";
			Ok(probe.ValidateConditionType(init.ProcessStateKey));
			Assert.Equal(setback.ConditionTypeKey, probe.ConditionTypeKey);

			ConditionType twin = New<ConditionType>("Welririx.CDR.Planning.ConditionType");
			twin.ApplicationType = type;
			twin.Code = "SETBACK";
			twin.Description = "Setback";
			// Same type, code and description as SETBACK, so Add is refused with this code.
			Assert.Equal(3477998, (int)twin.Add().Code);
		}

		/// <summary>
		/// Validates condition types without a state: a live code is found, an expired one gets no
		/// key, and Update refuses to turn B into a copy of A.
		/// </summary>
		[Fact]
		public void ConditionTypeRules()
		{
			ApplicationType type = NewType("SUB");
			ConditionType a = NewConditionType(type, null, "A", "First", DateTime.MinValue);
			ConditionType b = NewConditionType(type, null, "B", "Second", DateTime.MinValue);
			NewConditionType(type, null, "C", "Expired", DateTime.Now.AddDays(-1));

			ConditionType probe = New<ConditionType>("Welririx.CDR.Planning.ConditionType");
			probe.ApplicationType = type;
			probe.Code = "B";
			Ok(probe.ValidateConditionType());
			Assert.Equal(b.ConditionTypeKey, probe.ConditionTypeKey);
			ConditionType expired = New<ConditionType>("Welririx.CDR.Planning.ConditionType");
			expired.ApplicationType = type;
			expired.Code = "C";
			Ok(expired.ValidateConditionType());
			// Validation of the expired C still succeeds, but it leaves the key at 1 or below.
			Assert.True(expired.ConditionTypeKey <= 1);

			b.Code = "A";
			b.Description = "First";
			// Code A with description First matches condition type a, so Update is refused with
			// the same code as a duplicate Add.
			Assert.Equal(3477998, (int)b.Update().Code);
			// With the code still A, changing only the description is accepted. The refusal above
			// therefore depends on the description matching as well.
			b.Description = "Other";
			Ok(b.Update());
		}

		/// <summary>
		/// Covers review and inspection type searches and validation, and the check that blocks
		/// deleting a type that still has code violation links.
		/// </summary>
		[Fact]
		public void ReviewAndInspectionTypesLookUpAndGuardDeletes()
		{
			ApplicationType type = NewType("SUB");
			ApplicationProcessState init = NewState(type, "INIT", initial: true);
			ReviewType plan = NewReviewType(type, "PLAN", init);
			NewReviewType(type, "SITEPLANX", null);
			InspectionType frame = NewInspectionType(type, "FRAME", init);
			NewInspectionType(type, "REFRAME", init);
			NewInspectionType(type, "OLDFRAME", init, DateTime.Now.AddDays(-1));

			DataSet ds;
			// With state key 0, only one row comes back even though SITEPLANX also contains PLAN.
			Ok(plan.GetDistinctReviewTypes(out ds, "PLAN", 0));
			Assert.Equal(1, ds.Tables[0].Rows.Count);
			// For INIT, the text FRAME matches FRAME and REFRAME but not OLDFRAME, which expired a
			// day ago, giving two rows.
			Ok(frame.GetDistinctInspectionTypes(out ds, "FRAME", init.ProcessStateKey));
			Assert.Equal(2, ds.Tables[0].Rows.Count);
			ReviewType probe = New<ReviewType>("Welririx.CDR.Planning.ReviewType");
			probe.Code = "plan";
			Ok(probe.ValidateReviewType(init.ProcessStateKey));
			Assert.Equal(plan.ReviewTypeKey, probe.ReviewTypeKey);
			InspectionType inspProbe = New<InspectionType>("Welririx.CDR.Planning.InspectionType");
			inspProbe.ApplicationType = type;
			inspProbe.Code = "FRAME";
			// Without a state, validation uses the type set on the probe. With a state, only the
			// code is set, and its case does not matter.
			Ok(inspProbe.ValidateInspectionType());
			Assert.Equal(frame.InspectionTypeKey, inspProbe.InspectionTypeKey);
			InspectionType byState = New<InspectionType>("Welririx.CDR.Planning.InspectionType");
			byState.Code = "frame";
			Ok(byState.ValidateInspectionType(init.ProcessStateKey));
			Assert.Equal(frame.InspectionTypeKey, byState.InspectionTypeKey);
			byState = New<InspectionType>("Welririx.CDR.Planning.InspectionType");
			byState.Code = "NONE";
			Ok(byState.ValidateInspectionType(init.ProcessStateKey));
			// An unknown code still returns success, but it leaves the key at 1 or below.
			Assert.True(byState.InspectionTypeKey <= 1);

			// An empty string means nothing blocks deletion. Once the links below are added, each
			// type returns a message instead.
			Assert.Equal("", plan.CheckCollectionConstraints());
			Assert.Equal("", frame.CheckCollectionConstraints());
			CodeViolationGroup group = New<CodeViolationGroup>("Welririx.CDR.Planning.CodeViolationGroup");
			group.Code = "FIRE";
			Ok(group.Add());
			ReviewTypeCodeViolationGroup rlink = New<ReviewTypeCodeViolationGroup>("Welririx.CDR.Planning.ReviewTypeCodeViolationGroup");
			rlink.ReviewType = plan;
			rlink.CodeViolationGroup = group;
			Ok(rlink.Add());
			InspectionTypeCodeViolationGroup ilink = New<InspectionTypeCodeViolationGroup>("Welririx.CDR.Planning.InspectionTypeCodeViolationGroup");
			ilink.InspectionType = frame;
			ilink.CodeViolationGroup = group;
			Ok(ilink.Add());
			Assert.Equal("Unable to delete Review Type. Must first delete associated Review code violations.", plan.CheckCollectionConstraints());
			Assert.Contains("code violations", frame.CheckCollectionConstraints());
		}

		/// <summary>
		/// A status link that an application still uses is kept, and DeleteStatusLink reports this
		/// code; the unused link is removed.
		/// </summary>
		[Fact]
		public void StatusLinkIsRemovedOnlyWhenNoApplicationUsesIt()
		{
			ApplicationType type = NewType("SUB");
			StatusCode open = NewStatus("OPEN"), closed = NewStatus("CLOSED");
			StatusCodeLink openLink = Link(type, open), closedLink = Link(type, closed);
			// The application is added only after its status is set to OPEN, so the stored
			// application uses the OPEN link.
			PlanningApplication app = NewApplication(type, "P-1");
			app.PlanApplicationStatus = open;
			Ok(app.Add());

			Assert.Equal(7112999, (int)openLink.DeleteStatusLink().Code);
			Ok(closedLink.DeleteStatusLink());

			ApplicationType stored = LoadType(type.ApplicationTypeKey);
			Assert.Equal(1, stored.StatusCodes.Count);
			foreach (IStatusCodeLink link in stored.StatusCodes)
				Assert.Equal("OPEN", link.StatusCode.Code);
		}

		/// <summary>
		/// Adds three virtual access items, two pointing at the status code's access item and one
		/// at source 999. It then checks that RemoveVirtualItems deletes just the first two.
		/// </summary>
		[Fact]
		public void RemoveVirtualItemsDeletesTheStatusCodesAccessItems()
		{
			Welririx.Core.AccessControl.AccessItem item = New<Welririx.Core.AccessControl.AccessItem>("Welririx.Core.AccessControl.AccessItem");
			item.AccessPath = "CDR/Planning/Status Codes/OPEN";
			Ok(item.Add());
			StatusCode open = New<StatusCode>("Welririx.CDR.Planning.StatusCode");
			open.Code = "OPEN";
			open.AccessItem = item;
			Ok(open.Add());
			// The item's own id is inserted twice, so removal has to take every match, not only
			// the first.
			foreach (int source in new[] { item.AccessId, item.AccessId, 999 })
			{
				// Rows are inserted with SQL parameters through the users' default provider,
				// bypassing the business objects.
				DBParameterCollection p = new DBParameterCollection();
				p.Add(new DBParameter("path", "virtual"));
				p.Add(new DBParameter("source", source));
				Ok(DataServices.ExecSQLNonSelect(User.UsersDefaultProvider, "INSERT INTO Core.ACCESSITEMS (ACCESSPATH, SOURCEID) VALUES (@path, @source)", p));
			}

			Ok(open.RemoveVirtualItems());

			// No row remains for the item's id, while source 999 keeps its one row.
			Assert.Equal(0, Count("SELECT COUNT(*) FROM Core.ACCESSITEMS WHERE SOURCEID = " + item.AccessId));
			Assert.Equal(1, Count("SELECT COUNT(*) FROM Core.ACCESSITEMS WHERE SOURCEID = 999"));
		}

		/// <summary>
		/// A work type goes through Add, Update, Load by code and Delete. The updated description
		/// read back by a fresh instance shows the Update was stored.
		/// </summary>
		[Fact]
		public void LookupMaintenanceThroughItsTransactions()
		{
			WorkType work = New<WorkType>("Welririx.CDR.Planning.WorkType");
			work.Code = "NEW";
			work.Description = "New construction";
			Ok(work.Add());
			work.Description = "New building";
			Ok(work.Update());
			WorkType stored = New<WorkType>("Welririx.CDR.Planning.WorkType");
			stored.Code = "NEW";
			Ok(stored.Load());
			Assert.Equal("New building", stored.Description);
			Ok(stored.Delete());
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_Planning.PLANWORKTYPE WHERE CODE = 'NEW'"));
		}

		/// <summary>
		/// A category with no fields set fails to Add with this code, and no row is left behind.
		/// </summary>
		[Fact]
		public void FailedAddIsRolledBack()
		{
			ApplicationTypeCategory unnamed = New<ApplicationTypeCategory>("Welririx.CDR.Planning.ApplicationTypeCategory");

			Result r = unnamed.Add();

			Assert.False(r.IsSuccess);
			Assert.Equal(3466000, (int)r.Code);
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_Planning.PLANAPPLTYPECAT WHERE PLANAPPLTYPECATKEY > 1"));

			// A review type link whose filter group is not given is refused as a missing field (4610000).
			ReviewTypeGroupLink link = New<ReviewTypeGroupLink>("Welririx.CDR.Planning.ReviewTypeGroupLink");
			link.ReviewType = NewReviewType(NewType("SUB"), "PLAN", null);
			Assert.Equal(4610000, (int)link.Add().Code);
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CDR_Planning.PLANREVTYPEGRPLINK WHERE REVTYPE > 1"));
		}

		/// <summary>
		/// Creates and adds a condition type. A null state leaves AddOnProcessState unset and
		/// DateTime.MinValue leaves ExpireDate unset, so callers pass these for "none".
		/// </summary>
		private ConditionType NewConditionType(IApplicationType type, IApplicationProcessState state, string code, string description, DateTime expires)
		{
			ConditionType ct = New<ConditionType>("Welririx.CDR.Planning.ConditionType");
			ct.ApplicationType = type;
			if (state != null)
				ct.AddOnProcessState = state;
			ct.Code = code;
			ct.Description = description;
			if (expires != DateTime.MinValue)
				ct.ExpireDate = expires;
			Ok(ct.Add());
			return ct;
		}

		/// <summary>
		/// Creates and adds a planning fee type for the given type, tied to a library fee type.
		/// </summary>
		private FeeType NewPlanningFeeType(IApplicationType type, Welririx.CDR.IFeeType lib)
		{
			FeeType ft = New<FeeType>("Welririx.CDR.Planning.FeeType");
			ft.ApplicationType = type;
			ft.FeeLibraryType = lib;
			Ok(ft.Add());
			return ft;
		}

		/// <summary>
		/// Creates and adds a review type whose description is built from the code, so PLAN gives
		/// "PLAN review". A null state leaves it off every state.
		/// </summary>
		private ReviewType NewReviewType(IApplicationType type, string code, IApplicationProcessState state)
		{
			ReviewType rt = New<ReviewType>("Welririx.CDR.Planning.ReviewType");
			rt.ApplicationType = type;
			if (state != null)
				rt.AddOnProcessState = state;
			rt.Code = code;
			rt.Description = code + " review";
			Ok(rt.Add());
			return rt;
		}

		/// <summary>
		/// Same pattern for inspection types. default(DateTime) equals DateTime.MinValue, so
		/// leaving out expires leaves ExpireDate unset.
		/// </summary>
		private InspectionType NewInspectionType(IApplicationType type, string code, IApplicationProcessState state = null, DateTime expires = default(DateTime))
		{
			InspectionType it = New<InspectionType>("Welririx.CDR.Planning.InspectionType");
			it.ApplicationType = type;
			if (state != null)
				it.AddOnProcessState = state;
			it.Code = code;
			it.Description = code + " inspection";
			if (expires != DateTime.MinValue)
				it.ExpireDate = expires;
			Ok(it.Add());
			return it;
		}

		/// <summary>
		/// Creates and adds a status check on a state, titled with the enum member's name, for
		/// example "OpenCases".
		/// </summary>
		private ProcessStateStatusCheck NewCheck(IApplicationProcessState state, PlanningProcessStateCheckType checkType)
		{
			ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("Welririx.CDR.Planning.ProcessStateStatusCheck");
			check.ProcessState = state;
			check.CheckType = checkType;
			check.CheckTitle = checkType.ToString();
			Ok(check.Add());
			return check;
		}

		/// <summary>
		/// Loads the constraints stored for a state by setting Milestone to its key before Load.
		/// </summary>
		private IConstraintCollection MilestoneConstraints(IApplicationProcessState state)
		{
			IConstraintCollection col = New<IConstraintCollection>("Welririx.CDR.Planning.ConstraintCollection");
			col.Milestone = state.ProcessStateKey;
			Ok(col.Load());
			return col;
		}
	}
}
