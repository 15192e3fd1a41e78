/*
 * Tests conditions and planning conditions on a planning application. Conditions are added,
 * updated and deleted, directly, by condition type code or by process state. Requirement
 * conditions are checked against date, process state and formula milestone rules. Statuses change
 * with logging, cascade to copies and can be overridden by a supervisor. Conditions are copied to
 * linked child planning applications and to project applications according to inheritance rules,
 * and the copies are removed when a link goes. The private helpers each store one record
 * (condition type, status, milestone or inheritance rule, link) with Add and pass the result to
 * Ok. StatusOf and Reload read the stored state back.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.Planning;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	public class ConditionJobsTests : PlanningTest
	{
		public ConditionJobsTests()
		{
			// The user's employee record, which conditions name as AppliedBy / StatusBy.
			NewEmployee(User.UserName);
		}

		private PlanningApplication NewApp(IApplicationType type, string number)
		{
			PlanningApplication app = NewApplication(type, number);
			Ok(app.Add());
			return app;
		}

		private static T Only<T>(System.Collections.IEnumerable items)
		{
			// Assert.Single fails unless there is exactly one item, and returns that item. The
			// cast then lets callers read its typed members.
			return (T)Assert.Single(items);
		}

		private ConditionType NewConditionType(IApplicationType type, string code)
		{
			ConditionType ct = New<ConditionType>("Welririx.CDR.Planning.ConditionType");
			ct.ApplicationType = type;
			ct.Code = code;
			ct.Description = code + " condition";
			Ok(ct.Add());
			return ct;
		}

		private IPlanningConditionStatus NewStatus(string code, bool met)
		{
			IPlanningConditionStatus st = New<IPlanningConditionStatus>("Welririx.CDR.Planning.PlanningConditionStatus");
			st.Code = code;
			// Every status made here is active. The met flag decides whether a condition in that
			// status counts as satisfied in the checks below, as the Done condition shows.
			st.IsConditionActive = true;
			st.IsConditionMet = met;
			Ok(st.Add());
			return st;
		}

		private IPlanningConditionMilestoneRule NewMilestone(MilestoneTypeEnum kind)
		{
			PlanningConditionMilestoneRule rule = New<PlanningConditionMilestoneRule>("Welririx.CDR.Planning.PlanningConditionMilestoneRule");
			// The rule's title is just the enum name of its kind.
			rule.MilestoneRuleTitle = kind.ToString();
			rule.MilestoneRuleType = kind;
			Ok(rule.Add());
			return rule;
		}

		/// <summary>A requirement-type planning condition stored on the application.</summary>
		private PlanningCondition NewPlanningCondition(PlanningApplication app, string title, IPlanningConditionStatus status, IPlanningConditionMilestoneRule rule)
		{
			PlanningCondition pc = New<PlanningCondition>("Welririx.CDR.Planning.PlanningCondition");
			pc.PlanningApplication = app;
			pc.ConditionTitle = title;
			pc.ConditionText = title + " text";
			pc.ConditionType = Welririx.CDR.ConditionTypeEnum.RequirementType;
			pc.Status = status;
			// Without a rule the condition has no milestone, and the check tests expect it to pass
			// (NoRule).
			if (rule != null)
				pc.MilestoneRule = rule;
			Ok(pc.Add());
			return pc;
		}

		private Welririx.CDR.Building.BuildingApplication NewBuildingApp(string number)
		{
			Welririx.CDR.Building.BuildingApplication ba = New<Welririx.CDR.Building.BuildingApplication>("Welririx.CDR.Building.BuildingApplication");
			// The building application has no type here.
			// ApplicationRule_BuildingAndProjectTypeLists sets one afterwards.
			ba.ApplicationNumber = number;
			Ok(ba.Add());
			return ba;
		}

		private IPlanningConditionStatus StatusOf(int planningConditionKey)
		{
			// A new object loaded by key, so the status read is the stored one and not what the
			// in-memory condition holds after UpdateStatus.
			PlanningCondition stored = New<PlanningCondition>("Welririx.CDR.Planning.PlanningCondition");
			stored.PlanningConditionKey = planningConditionKey;
			Ok(stored.LoadByKey());
			return stored.Status;
		}

		private PlanningConditionInheritanceRule NewInheritance(InheritanceRuleTypeEnum kind, params IApplicationType[] planningTypes)
		{
			PlanningConditionInheritanceRule rule = New<PlanningConditionInheritanceRule>("Welririx.CDR.Planning.PlanningConditionInheritanceRule");
			rule.InheritanceRuleTitle = kind.ToString();
			rule.InheritanceRuleType = kind;
			Ok(rule.Add());
			// Each planning application type given gets its own link row to the rule. Only the
			// APPLICATION rules in these tests are given types.
			foreach (IApplicationType t in planningTypes)
			{
				PlanningConditionInheritancePlanningApplType link = New<PlanningConditionInheritancePlanningApplType>("Welririx.CDR.Planning.PlanningConditionInheritancePlanningApplType");
				link.PlanningConditionInheritance = rule;
				link.ApplicationType = t;
				Ok(link.Add());
			}
			return rule;
		}

		private PlanningCondition Inheritable(PlanningApplication app, string title, IPlanningConditionStatus status, IPlanningConditionInheritanceRule rule)
		{
			PlanningCondition pc = NewPlanningCondition(app, title, status, null);
			// The condition is first stored without a rule, then updated with the inheritance
			// rule, so the rule is written to an existing row.
			pc.InheritanceRule = rule;
			Ok(pc.Update());
			return pc;
		}

		private Result Link(PlanningApplication parent, PlanningApplication child)
		{
			ParentChildRelationship link;
			// The Add result is returned unchecked, and the tests wrap it in Ok. Adding the link
			// is what brings over the inheritable conditions, as the inheritance tests show.
			return Link(parent, child, out link);
		}

		private Result Link(PlanningApplication parent, PlanningApplication child, out ParentChildRelationship link)
		{
			link = New<ParentChildRelationship>("Welririx.CDR.Planning.ParentChildRelationship");
			link.ParentApplication = parent;
			link.ChildApplication = child;
			// Saving the link row is the step whose effects on the child's conditions the tests
			// check.
			return link.Add();
		}

		private Result LinkProject(PlanningApplication app, Welririx.CDR.Project.ProjectApplication proj)
		{
			PlanningProjectApplication link;
			return LinkProject(app, proj, out link);
		}

		private Result LinkProject(PlanningApplication app, Welririx.CDR.Project.ProjectApplication proj, out PlanningProjectApplication link)
		{
			link = New<PlanningProjectApplication>("Welririx.CDR.Planning.PlanningProjectApplication");
			link.PlanningApplication = app;
			link.ProjectApplication = proj;
			// The project tests expect this Add to copy the planning application's inheritable
			// conditions onto the project.
			return link.Add();
		}

		private static string[] Titles(System.Collections.IEnumerable conditions)
		{
			// dynamic lets one helper read ConditionTitle from planning and project condition
			// collections alike. Sorting makes each comparison independent of load order.
			return conditions.Cast<dynamic>().Select(c => (string)c.ConditionTitle).OrderBy(t => t).ToArray();
		}

		private static System.Data.DataTable StatusTable()
		{
			System.Data.DataTable dt = new System.Data.DataTable();
			// CheckPlanningConditions fills this table. The tests read column 0 as "Passed" or
			// "Failed" and column 2 as the condition title. All 11 columns are typed object.
			for (int i = 0; i < 11; i++)
				dt.Columns.Add("c" + i, typeof(object));
			return dt;
		}

		[Fact]
		public void AddUpdateDeleteCondition()
		{
			IApplicationType type = NewType("SUB");
			IConditionType ct = NewConditionType(type, "FIRE");
			PlanningApplication app = NewApp(type, "P-1");

			Condition cond = New<Condition>("Welririx.CDR.Planning.Condition");
			cond.ConditionType = ct;
			cond.Comments = "hydrant";
			// The condition is stored through the application, and the reload shows exactly one.
			Ok(app.AddCondition(cond));
			Assert.Single(Reload(app).Conditions);

			cond.IsApproved = true;
			// The approval flag set on the same object is written by UpdateCondition, and every
			// reloaded condition shows it.
			Ok(app.UpdateCondition(cond));
			foreach (ICondition c in Reload(app).Conditions)
				Assert.True(c.IsApproved);

			Ok(app.DeleteCondition(cond));
			Assert.Empty(Reload(app).Conditions);
		}

		[Fact]
		public void ConditionChecks_RefuseUnsavedOrForeignCondition()
		{
			IApplicationType type = NewType("SUB");
			IConditionType ct = NewConditionType(type, "FIRE");
			PlanningApplication app = NewApp(type, "P-1");
			PlanningApplication other = NewApp(type, "P-2");

			Condition unsaved = New<Condition>("Welririx.CDR.Planning.Condition");
			unsaved.ConditionType = ct;
			// nothing to update: not written, not an error
			Ok(app.UpdateCondition(unsaved));
			Assert.Empty(Reload(app).Conditions);

			Condition foreign = New<Condition>("Welririx.CDR.Planning.Condition");
			foreign.ConditionType = ct;
			Ok(other.AddCondition(foreign));
			// A condition stored on P-2 can't be updated through P-1. The call fails, and neither
			// application's conditions change.
			Result r = app.UpdateCondition(foreign);
			Assert.False(r.IsSuccess);
			Assert.Empty(Reload(app).Conditions);
			Assert.Single(Reload(other).Conditions);
		}

		[Fact]
		public void AddConditionByType_OnlyWhileTypeIsEffective()
		{
			IApplicationType type = NewType("SUB");
			ConditionType fire = NewConditionType(type, "FIRE");
			// FIRE has been effective for a year with no expiry. OLD expired a year ago, so only
			// FIRE is expected to be stored.
			fire.EffectiveDate = DateTime.Now.AddYears(-1);
			Ok(fire.Update());
			ConditionType old = NewConditionType(type, "OLD");
			old.EffectiveDate = DateTime.Now.AddYears(-2);
			old.ExpireDate = DateTime.Now.AddYears(-1);
			Ok(old.Update());
			PlanningApplication app = NewApp(type, "P-1");

			Ok(app.AddCondition("FIRE"));
			Ok(app.AddCondition("OLD"));
			// an unknown code adds nothing
			Ok(app.AddCondition("NOPE"));
			// The added conditions reach storage through this Update, which is asked to save the
			// child collections too.
			app.ProcessCollectionsRecursively = true;
			Ok(app.Update());

			ICondition stored = Only<ICondition>(Reload(app).Conditions);
			Assert.Equal("FIRE", stored.ConditionType.Code);
			// A condition added by type code is marked computer generated and is not approved.
			Assert.True(stored.IsComputerGenerated);
			Assert.False(stored.IsApproved);
		}

		[Fact]
		public void AddProcessStateConditions_AddOnFormulaMayVeto()
		{
			IApplicationType type = NewType("SUB");
			IApplicationProcessState state = NewState(type, "INTAKE");
			// The formula always returns false. Only TREE gets it as its add-on formula, so TREE
			// is vetoed, while FIRE, with no formula, is added for the INTAKE state.
			IEventHandler formula = Formula(args => false, "NoCondition");

			ConditionType yes = NewConditionType(type, "FIRE");
			yes.AddOnProcessState = state;
			Ok(yes.Update());
			ConditionType no = NewConditionType(type, "TREE");
			no.AddOnProcessState = state;
			no.AddOnConditionFormula = formula;
			Ok(no.Update());
			PlanningApplication app = NewApp(type, "P-1");

			Ok(app.AddProcessStateConditions("INTAKE"));
			app.ProcessCollectionsRecursively = true;
			Ok(app.Update());
			ICondition stored = Only<ICondition>(Reload(app).Conditions);
			Assert.Equal("FIRE", stored.ConditionType.Code);
		}

		[Fact]
		public void CheckPlanningConditions_UnmetRequirementPastMilestoneBlocks()
		{
			IApplicationType type = NewType("SUB");
			PlanningApplication app = NewApp(type, "P-1");
			PlanningCondition pc = NewPlanningCondition(app, "Fence", NewStatus("OPEN", false), NewMilestone(MilestoneTypeEnum.DateType));
			// The milestone date was yesterday, so the DateType milestone has passed. The status
			// OPEN is not met, so the check returns true and a Failed row names Fence.
			pc.MilestoneDate = DateTime.Now.AddDays(-1);
			Ok(pc.Update());

			System.Data.DataTable dt = StatusTable();
			Assert.True(Reload(app).CheckPlanningConditions(ref dt));
			Assert.Contains(dt.Rows.Cast<System.Data.DataRow>(), row => "Failed".Equals(row[0]) && "Fence".Equals(row[2]));
		}

		[Fact]
		public void CheckPlanningConditions_MilestoneNotReachedOrMetDoesNotBlock()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			IPlanningConditionMilestoneRule byDate = NewMilestone(MilestoneTypeEnum.DateType);
			PlanningApplication app = NewApp(type, "P-1");
			PlanningCondition later = NewPlanningCondition(app, "Later", open, byDate);
			// Later's milestone is five days away, NoRule has no milestone, and Done is past its
			// date but in a met status. None of them blocks, so the check returns false.
			later.MilestoneDate = DateTime.Now.AddDays(5);
			Ok(later.Update());
			NewPlanningCondition(app, "NoRule", open, null);
			PlanningCondition met = NewPlanningCondition(app, "Done", NewStatus("MET", true), byDate);
			met.MilestoneDate = DateTime.Now.AddDays(-1);
			Ok(met.Update());

			System.Data.DataTable dt = StatusTable();
			Assert.False(Reload(app).CheckPlanningConditions(true, ref dt));
			// summary row + one "Passed" row per condition
			Assert.Equal(4, dt.Rows.Count);
			Assert.All(dt.Rows.Cast<System.Data.DataRow>(), row => Assert.Equal("Passed", row[0]));
		}

		[Fact]
		public void MilestoneKinds_ProcessStateAndFormula()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			IApplicationProcessState intake = NewState(type, "INTAKE");
			IApplicationProcessState decide = NewState(type, "DECIDE");
			PlanningConditionMilestoneRule atDecision = (PlanningConditionMilestoneRule)NewMilestone(MilestoneTypeEnum.ProcessStateType);
			// The link makes DECIDE the state at which the ProcessStateType rule counts as
			// reached.
			PlanningConditionMilstonePlanningProcState link = New<PlanningConditionMilstonePlanningProcState>("Welririx.CDR.Planning.PlanningConditionMilstonePlanningProcState");
			link.PlanningConditionMilestoneRule = atDecision;
			link.ProcessState = decide;
			Ok(link.Add());
			bool reached = false;
			PlanningConditionMilestoneRule byFormula = (PlanningConditionMilestoneRule)NewMilestone(MilestoneTypeEnum.FormulaType);
			// The lambda captures the local reached, so changing it later changes the formula's
			// answer without storing anything.
			byFormula.PlanningMilestoneRuleFormula = Formula(args => reached, "Reached");
			Ok(byFormula.Update());
			PlanningApplication app = NewApp(type, "P-1");
			app.ProcessState = intake;
			Ok(app.Update());
			PlanningCondition byState = NewPlanningCondition(app, "AtDecision", open, atDecision);
			PlanningCondition formulaCond = NewPlanningCondition(app, "ByFormula", open, byFormula);

			PlanningApplication loaded = Reload(app);
			// The application is in INTAKE and the formula returns false, so neither condition
			// blocks.
			Assert.False(loaded.CheckPlanningCondition(byState));
			Assert.False(loaded.CheckPlanningCondition(formulaCond));
			reached = true;
			// The same loaded application now blocks on the formula condition, because the formula
			// is evaluated at each check.
			Assert.True(loaded.CheckPlanningCondition(formulaCond));
			app.ProcessState = decide;
			Ok(app.Update());
			// Once the application is stored in DECIDE, the process state milestone is reached and
			// the unmet condition blocks.
			Assert.True(Reload(app).CheckPlanningCondition(byState));
		}

		[Fact]
		public void AutoStatusFormula_SetsStatusAndLogs_UnknownCodeWarns()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			NewStatus("MET", true);
			PlanningApplication app = NewApp(type, "P-1");
			PlanningCondition pc = NewPlanningCondition(app, "Fence", open, NewMilestone(MilestoneTypeEnum.DateType));
			pc.MilestoneDate = DateTime.Now.AddDays(-1);
			string answer = "NOPE";
			// The formula answers with a status code. NOPE names no status, so
			// ProcessAutoStatusFormula returns code 1606003 and leaves the status at OPEN.
			IEventHandler formula = Formula(args => answer, "AutoStatus");
			pc.PlanningAutoStatusFormula = formula;
			Ok(pc.Update());

			PlanningApplication loaded = Reload(app);
			IPlanningCondition cond = Only<IPlanningCondition>(loaded.PlanningConditions);
			Result r = loaded.ProcessAutoStatusFormula(cond);
			Assert.Equal(1606003, r.Code);
			Assert.Equal("OPEN", cond.Status.Code);

			answer = "MET";
			// With the answer MET, running the checks applies the formula's status. The passed
			// date would otherwise block, so the false result shows the status was applied. The
			// stored condition then reads MET, with one log entry by "AutoStatus Formula".
			Assert.False(Reload(app).CheckPlanningConditions());
			PlanningCondition stored = New<PlanningCondition>("Welririx.CDR.Planning.PlanningCondition");
			stored.PlanningConditionKey = pc.PlanningConditionKey;
			Ok(stored.LoadByKey());
			Assert.Equal("MET", stored.Status.Code);
			IPlanningConditionLog log = Only<IPlanningConditionLog>(stored.PlanningConditionLogEntries);
			Assert.Equal("AutoStatus Formula", log.ChangedBy);
		}

		[Fact]
		public void UpdateStatus_LogsAndCascadesToInheritedCopies()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			IPlanningConditionStatus met = NewStatus("MET", true);
			PlanningApplication parent = NewApp(type, "P-1");
			PlanningApplication child = NewApp(type, "P-2");
			PlanningCondition pc = NewPlanningCondition(parent, "Fence", open, null);
			PlanningCondition copy = NewPlanningCondition(child, "Fence", open, null);
			// The planning copy on the child names the parent as its origin. The building
			// condition below names the parent through ParentCDRType and ParentApplicationKey.
			copy.OriginCDRType = Welririx.CDR.CDRProductFamily.Planning;
			copy.OriginApplicationKey = parent.PlanningApplicationKey;
			Ok(copy.Update());
			Welririx.CDR.Building.PlanningCondition bcopy = New<Welririx.CDR.Building.PlanningCondition>("Welririx.CDR.Building.PlanningCondition");
			bcopy.BuildingApplication = NewBuildingApp("B-1");
			bcopy.ConditionTitle = "Fence";
			bcopy.ParentCDRType = Welririx.CDR.CDRProductFamily.Planning;
			bcopy.ParentApplicationKey = parent.PlanningApplicationKey;
			bcopy.Status.PlanningConditionStatusKey = open.PlanningConditionStatusKey;
			Ok(bcopy.Add());

			// UpdateStatus takes the old status key expected on the condition and the new one. The
			// change is expected to reach the parent's condition, the planning copy and the
			// building copy. The parent's condition gets exactly one STATUSUPDATE entry, logged by
			// the current user.
			Ok(pc.UpdateStatus(open.PlanningConditionStatusKey, met.PlanningConditionStatusKey));

			Assert.Equal("MET", StatusOf(pc.PlanningConditionKey).Code);
			Assert.Equal("MET", StatusOf(copy.PlanningConditionKey).Code);
			Ok(bcopy.LoadByKey());
			Assert.Equal(met.PlanningConditionStatusKey, (int)bcopy.Status.PlanningConditionStatusKey);
			IPlanningConditionLog log = Only<IPlanningConditionLog>(pc.PlanningConditionLogEntries);
			Assert.Equal(PlanningConditionChangeType.STATUSUPDATE, log.ChangeType);
			Assert.Equal(User.UserName, log.ChangedBy);
		}

		[Fact]
		public void StatusChangeRules_StaleOldStatusEditedCopyApprovalAndOverride()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			IPlanningConditionStatus met = NewStatus("MET", true);
			IPlanningConditionStatus waived = NewStatus("WAIVED", true);
			PlanningConditionStatusOrder order = New<PlanningConditionStatusOrder>("Welririx.CDR.Planning.PlanningConditionStatusOrder");
			order.PlanningConditionStatus = open;
			order.NextPlanningConditionStatus = met;
			// The only listed step in the status order is OPEN to MET.
			Ok(order.Add());
			PlanningApplication parent = NewApp(type, "P-1");
			PlanningApplication child = NewApp(type, "P-2");
			PlanningCondition pc = NewPlanningCondition(parent, "Fence", open, null);
			PlanningCondition edited = NewPlanningCondition(child, "Fence", open, null);
			edited.OriginCDRType = Welririx.CDR.CDRProductFamily.Planning;
			edited.OriginApplicationKey = parent.PlanningApplicationKey;
			// Marking the copy's text as changed is what later keeps it from following the
			// parent's status.
			edited.HasConditionTextChanged = true;
			Ok(edited.Update());

			// only OPEN -> MET is a listed next status
			Assert.False(pc.DoesStatusNeedApproval(met.PlanningConditionStatusKey));
			Assert.True(pc.DoesStatusNeedApproval(waived.PlanningConditionStatusKey));

			// a stale "old" status changes nothing
			Ok(pc.UpdateStatus(met.PlanningConditionStatusKey, waived.PlanningConditionStatusKey));
			Assert.Equal("OPEN", StatusOf(pc.PlanningConditionKey).Code);
			Assert.Empty(pc.PlanningConditionLogEntries);

			SupervisorApproval approval = New<SupervisorApproval>("Welririx.CDR.Planning.SupervisorApproval");
			approval.PlanningApplication = parent;
			approval.Comments = "waived by supervisor";
			// The override stores WAIVED, which isn't a listed next status of OPEN. It also stores
			// the approval, which gets a key above 1 and the type OVERRIDE.
			Ok(pc.OverrideUpdateStatus(open.PlanningConditionStatusKey, waived.PlanningConditionStatusKey, approval));
			Assert.Equal("WAIVED", StatusOf(pc.PlanningConditionKey).Code);
			Assert.True(approval.SupervisorApprovalKey > 1);
			Assert.Equal(SupervisorOverType.OVERRIDE, approval.ApprovalType);
			// a copy whose text was edited keeps its status
			Assert.Equal("OPEN", StatusOf(edited.PlanningConditionKey).Code);
		}

		[Fact]
		public void LinkingParentAndChild_InheritsParentConditions()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			PlanningApplication parent = NewApp(type, "P-1");
			PlanningApplication child = NewApp(type, "P-2");
			Inheritable(parent, "Fence", open, NewInheritance(InheritanceRuleTypeEnum.ALL));

			Ok(Link(parent, child));

			// The child gets exactly one copy, numbered 1 on the child and marked as inherited
			// from the parent.
			IPlanningCondition copy = Only<IPlanningCondition>(Reload(child).PlanningConditions);
			Assert.Equal("Fence", copy.ConditionTitle);
			Assert.Equal("Inherited", copy.StatusBy);
			Assert.Equal(1, copy.PlanningConditionNumber);
			Assert.Equal(parent.PlanningApplicationKey, copy.ParentApplicationKey);
			Assert.True(copy.IsInheritedCondition);
		}

		[Fact]
		public void InheritanceRules_TypeListFormulaExcludedStatusNoRuleAndDuplicates()
		{
			IApplicationType sub = NewType("SUB");
			IApplicationType other = NewType("OTHER");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			IPlanningConditionStatus excluded = NewStatus("HOLD", false);
			// A status flagged as excluded stops conditions in it from being inherited, even under
			// an ALL rule.
			excluded.IsConditionExcludedFromInheritance = true;
			Ok(excluded.Update());
			PlanningApplication parent = NewApp(sub, "P-1");
			Inheritable(parent, "ForSub", open, NewInheritance(InheritanceRuleTypeEnum.APPLICATION, sub));
			Inheritable(parent, "Held", excluded, NewInheritance(InheritanceRuleTypeEnum.ALL));
			NewPlanningCondition(parent, "NoRule", open, null);
			Inheritable(parent, "Fence", open, NewInheritance(InheritanceRuleTypeEnum.ALL));
			PlanningConditionInheritanceRule byFormula = NewInheritance(InheritanceRuleTypeEnum.FORMULA);
			IEventHandler onlyP2 = Formula(args => ((IPlanningApplication)args[0]).ApplicationNumber == "P-2", "OnlyP2");
			// The signature makes the formula take a planning application. Only P-2 gets
			// ByFormula, so the application passed in is the child being linked.
			onlyP2.MethodSignature = "bool OnlyP2(" + typeof(IPlanningApplication).ToString() + ")";
			Ok(onlyP2.Update());
			byFormula.PlanningInheritanceRuleFormula = onlyP2;
			Ok(byFormula.Update());
			Inheritable(parent, "ByFormula", open, byFormula);
			PlanningApplication subChild = NewApp(sub, "P-2");
			// The SUB child already has its own Fence, so the one from the parent must not be
			// added twice.
			NewPlanningCondition(subChild, "Fence", open, null);
			PlanningApplication otherChild = NewApp(other, "P-3");

			Ok(Link(parent, subChild));
			Ok(Link(parent, otherChild));

			// the SUB child gets the SUB-only condition and the one its formula allows; its own "Fence" is not doubled
			Assert.Equal(new[] { "ByFormula", "Fence", "ForSub" }, Titles(Reload(subChild).PlanningConditions));
			// The OTHER child gets only Fence. ForSub is limited to SUB, Held has an excluded
			// status, NoRule has no rule, and the formula refuses P-3.
			Assert.Equal(new[] { "Fence" }, Titles(Reload(otherChild).PlanningConditions));
		}

		[Fact]
		public void LinkingProject_InheritsPlanningConditions()
		{
			IApplicationType type = NewType("SUB");
			PlanningApplication app = NewApp(type, "P-1");
			Inheritable(app, "Fence", NewStatus("OPEN", false), NewInheritance(InheritanceRuleTypeEnum.ALL));
			Welririx.CDR.Project.ProjectApplication proj = NewProject("J-1");

			Ok(LinkProject(app, proj));

			// The copy is numbered 1 on the project and points back at the planning application as
			// a Planning-family parent.
			Welririx.CDR.Project.IPlanningCondition copy = Only<Welririx.CDR.Project.IPlanningCondition>(proj.PlanningConditions);
			Assert.Equal("Fence", copy.ConditionTitle);
			Assert.Equal(1, copy.PlanningConditionNumber);
			Assert.Equal(Welririx.CDR.CDRProductFamily.Planning, copy.ParentCDRType);
			Assert.Equal(app.PlanningApplicationKey, copy.ParentApplicationKey);
		}

		[Fact]
		public void ProjectInheritance_SkipsExcludedStatusNoRuleAndHeldTitles()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			IPlanningConditionStatus excluded = NewStatus("HOLD", false);
			excluded.IsConditionExcludedFromInheritance = true;
			Ok(excluded.Update());
			IPlanningConditionInheritanceRule all = NewInheritance(InheritanceRuleTypeEnum.ALL);
			PlanningApplication app = NewApp(type, "P-1");
			Inheritable(app, "Fence", open, all);
			Inheritable(app, "Held", excluded, all);
			NewPlanningCondition(app, "NoRule", open, null);
			PlanningApplication second = NewApp(type, "P-2");
			Inheritable(second, "Fence", open, all);
			Welririx.CDR.Project.ProjectApplication proj = NewProject("J-1");

			Ok(LinkProject(app, proj));
			// a second planning application with the same condition title adds no second copy
			Ok(LinkProject(second, proj));

			// Only Fence is copied. Held is excluded, NoRule has no rule, and the second
			// application's Fence adds no second copy of the same title.
			Assert.Equal(new[] { "Fence" }, Titles(proj.PlanningConditions));
		}

		[Fact]
		public void ApplicationRule_BuildingAndProjectTypeLists()
		{
			PlanningConditionInheritanceRule rule = NewInheritance(InheritanceRuleTypeEnum.APPLICATION);
			Welririx.CDR.Building.ApplicationType newBuild = New<Welririx.CDR.Building.ApplicationType>("Welririx.CDR.Building.ApplicationType");
			Welririx.CDR.Building.ApplicationType demolish = New<Welririx.CDR.Building.ApplicationType>("Welririx.CDR.Building.ApplicationType");
			Welririx.CDR.Project.ApplicationType roads = New<Welririx.CDR.Project.ApplicationType>("Welririx.CDR.Project.ApplicationType");
			Welririx.CDR.Project.ApplicationType parks = New<Welririx.CDR.Project.ApplicationType>("Welririx.CDR.Project.ApplicationType");
			foreach (IComponent t in new IComponent[] { newBuild, demolish, roads, parks })
				Ok(t.Add());
			PlanningConditionInheritanceBuildingApplType bldgLink = New<PlanningConditionInheritanceBuildingApplType>("Welririx.CDR.Planning.PlanningConditionInheritanceBuildingApplType");
			bldgLink.PlanningConditionInheritanceRule = rule;
			bldgLink.ApplicationType = newBuild;
			// This link puts the building type newBuild on the rule's list. demolish is left off
			// it.
			Ok(bldgLink.Add());
			PlanningConditionInheritanceProjectApplType projLink = New<PlanningConditionInheritanceProjectApplType>("Welririx.CDR.Planning.PlanningConditionInheritanceProjectApplType");
			projLink.PlanningConditionInheritance = rule;
			projLink.ApplicationType = roads;
			// This link puts the project type roads on the rule's list. parks is left off it.
			Ok(projLink.Add());
			PlanningApplication app = NewApp(NewType("SUB"), "P-1");
			PlanningCondition fence = Inheritable(app, "Fence", NewStatus("OPEN", false), rule);
			Welririx.CDR.Building.BuildingApplication listedBldg = NewBuildingApp("B-1");
			listedBldg.ApplicationType = newBuild;
			Ok(listedBldg.Update());
			Welririx.CDR.Building.BuildingApplication otherBldg = NewBuildingApp("B-2");
			otherBldg.ApplicationType = demolish;
			Ok(otherBldg.Update());
			Welririx.CDR.Project.ProjectApplication listedProj = NewProject("J-1");
			listedProj.ApplicationType = roads;
			Ok(listedProj.Update());
			Welririx.CDR.Project.ProjectApplication otherProj = NewProject("J-2");
			otherProj.ApplicationType = parks;
			Ok(otherProj.Update());

			// the building module asks the planning condition whether it carries over to its application
			Assert.True(fence.CheckInheritance(Welririx.CDR.CDRProductFamily.Building, listedBldg.BuildingApplicationKey));
			// B-2 has the unlisted type demolish, so the condition doesn't carry over to it.
			Assert.False(fence.CheckInheritance(Welririx.CDR.CDRProductFamily.Building, otherBldg.BuildingApplicationKey));
			Ok(LinkProject(app, listedProj));
			Ok(LinkProject(app, otherProj));
			Assert.Equal(new[] { "Fence" }, Titles(listedProj.PlanningConditions));
			// J-2 has the unlisted type parks and gets no copy.
			Assert.Empty(otherProj.PlanningConditions);
		}

		[Fact]
		public void RemovingLink_CountsAndDeletesInheritedConditions()
		{
			IApplicationType type = NewType("SUB");
			PlanningApplication parent = NewApp(type, "P-1");
			PlanningApplication child = NewApp(type, "P-2");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			IPlanningConditionInheritanceRule all = NewInheritance(InheritanceRuleTypeEnum.ALL);
			Inheritable(parent, "Fence", open, all);
			Inheritable(parent, "Drain", open, all);
			ParentChildRelationship link;
			Ok(Link(parent, child, out link));

			// Both inherited conditions are counted. Deleting the link removes both copies and the
			// relationship row from the child, while the parent keeps its own two conditions.
			Assert.Equal(2, link.GetInheritedPlanningConditionCount());
			Ok(link.Delete());

			Assert.Empty(Reload(child).PlanningConditions);
			Assert.Empty(Reload(child).ParentRelationships);
			Assert.Equal(new[] { "Drain", "Fence" }, Titles(Reload(parent).PlanningConditions));
		}

		[Fact]
		public void RemovingLink_KeepsConditionsStillSuppliedOrOwned()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			IPlanningConditionInheritanceRule all = NewInheritance(InheritanceRuleTypeEnum.ALL);
			PlanningApplication first = NewApp(type, "P-1");
			PlanningApplication second = NewApp(type, "P-2");
			Inheritable(first, "Fence", open, all);
			Inheritable(second, "Fence", open, all);
			Inheritable(first, "Drain", open, all);
			PlanningApplication child = NewApp(type, "P-3");
			// The child owns a Drain before any link exists. The assertion below shows that only
			// one Drain is left after linking.
			NewPlanningCondition(child, "Drain", open, null);
			ParentChildRelationship firstLink;
			Ok(Link(first, child, out firstLink));
			Ok(Link(second, child));
			Assert.Equal(new[] { "Drain", "Fence" }, Titles(Reload(child).PlanningConditions));

			Ok(firstLink.Delete());

			// "Fence" still comes from the second parent; "Drain" is the child's own
			Assert.Equal(new[] { "Drain", "Fence" }, Titles(Reload(child).PlanningConditions));
		}

		[Fact]
		public void CopyNewPlanningConditions_OwnOnceAndNoRepeat()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			PlanningApplication source = NewApp(type, "P-1");
			PlanningApplication target = NewApp(type, "P-2");
			PlanningCondition own = NewPlanningCondition(source, "Fence", open, null);
			// An origin key equal to the source's own key marks Fence as the source's own
			// condition. Drain names the target as its origin, so it counts as brought in.
			own.OriginApplicationKey = source.PlanningApplicationKey;
			Ok(own.Update());
			PlanningCondition inherited = NewPlanningCondition(source, "Drain", open, null);
			inherited.OriginApplicationKey = target.PlanningApplicationKey;
			Ok(inherited.Update());

			IPlanningConditionCollection fresh = New<IPlanningConditionCollection>("Welririx.CDR.Planning.PlanningConditionCollection");
			// Only the source's own condition is loaded as new.
			Ok(Reload(source).LoadNewPlanningConditions(ref fresh));
			Assert.Equal(new[] { "Fence" }, Titles(fresh));

			Ok(Reload(target).AddNewPlanningConditions(fresh));
			// Adding the same collection again adds no second copy.
			Ok(Reload(target).AddNewPlanningConditions(fresh));

			IPlanningCondition copy = Only<IPlanningCondition>(Reload(target).PlanningConditions);
			Assert.Equal("Fence", copy.ConditionTitle);
			Assert.Equal(source.PlanningApplicationKey, copy.OriginApplicationKey);
			// Copying leaves the source's own conditions as they were.
			Assert.Equal(new[] { "Drain", "Fence" }, Titles(Reload(source).PlanningConditions));
		}

		[Fact]
		public void ProjectLink_RemovesOnlyCopiesFromThatPlanningApplication()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			IPlanningConditionInheritanceRule all = NewInheritance(InheritanceRuleTypeEnum.ALL);
			PlanningApplication first = NewApp(type, "P-1");
			PlanningApplication second = NewApp(type, "P-2");
			Inheritable(first, "Fence", open, all);
			Inheritable(second, "Drain", open, all);
			Welririx.CDR.Project.ProjectApplication proj = NewProject("J-1");
			PlanningProjectApplication link;
			Ok(LinkProject(first, proj, out link));
			Ok(LinkProject(second, proj));

			// Only the copy that came through this link, Fence, is removed. Drain, supplied by the
			// second application, stays.
			Ok(link.DeleteInheritedPlanningConditions());

			// A new object that carries only the key, so its conditions aren't the ones held in
			// proj's memory.
			Welririx.CDR.Project.ProjectApplication stored = New<Welririx.CDR.Project.ProjectApplication>("Welririx.CDR.Project.ProjectApplication");
			stored.ProjectApplicationKey = proj.ProjectApplicationKey;
			Assert.Equal(new[] { "Drain" }, Titles(stored.PlanningConditions));
		}

		[Fact]
		public void ProjectLink_CountsCopiesNoOtherPlanningApplicationSupplies()
		{
			IApplicationType type = NewType("SUB");
			IPlanningConditionStatus open = NewStatus("OPEN", false);
			IPlanningConditionInheritanceRule all = NewInheritance(InheritanceRuleTypeEnum.ALL);
			PlanningApplication first = NewApp(type, "P-1");
			PlanningApplication second = NewApp(type, "P-2");
			Inheritable(first, "Fence", open, all);
			Inheritable(second, "Fence", open, all);
			Inheritable(second, "Drain", open, all);
			Welririx.CDR.Project.ProjectApplication proj = NewProject("J-1");
			PlanningProjectApplication firstLink, secondLink;
			Ok(LinkProject(first, proj, out firstLink));
			Ok(LinkProject(second, proj, out secondLink));

			// "Fence" (copied from the first) is supplied by the second as well; "Drain" only by the second
			Assert.Equal(0, firstLink.GetInheritedPlanningConditionCount());
			Assert.Equal(1, secondLink.GetInheritedPlanningConditionCount());
		}
	}
}
