// Stand-in support for the CDR application modules Welririx.CDR.Building and Welririx.CDR.Project (other modules): the
// parts their stand-ins share word for word, i.e. the planning condition (fields, accessors, rules) and its collection,
// the application type, the process state and the application's planning-condition jobs, with each module keeping
// only its own table, key and parent columns.
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ModuleStandIns
{
	/// <summary>The members of a module's IPlanningCondition other than its key and its parent application.</summary>
	public interface IModulePlanningCondition : IComponent
	{
		int PlanningConditionNumber { get; set; }
		string ConditionTitle { get; set; }
		string ConditionText { get; set; }
		Welririx.CDR.ConditionTypeEnum ConditionType { get; set; }
		bool HasConditionTextChanged { get; set; }
		IComponentCode Department { get; set; }
		dynamic PlanningConditionType { get; }
		dynamic Status { get; }
		dynamic InheritanceRule { get; }
		dynamic MilestoneRule { get; }
		DateTime MilestoneDate { get; set; }
		Welririx.CDR.CDRProductFamily OriginCDRType { get; set; }
		int OriginApplicationKey { get; set; }
		Welririx.CDR.CDRProductFamily ParentCDRType { get; set; }
		int ParentApplicationKey { get; set; }
		Welririx.Core.IEventHandler PlanningAutoStatusFormula { get; set; }
		Welririx.Core.IEventHandler BuildingAutoStatusFormula { get; set; }
		Welririx.Core.IEventHandler ProjectAutoStatusFormula { get; set; }
		string StatusBy { get; set; }
		DateTime StatusDate { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsInheritedCondition { get; }
		bool CheckInheritance(Welririx.CDR.CDRProductFamily productFamily, int applicationKey);
		Result UpdateStatus(int oldStatusKey, int newStatusKey);
	}

	/// <summary>The planning condition columns after the key and the parent application key (declared by each module).</summary>
	[Serializable]
	public abstract class ModulePlanningConditionData<TData> : ModuleData<TData> where TData : ModulePlanningConditionData<TData>
	{
		public int PLANCONDNO;
		public string CONDTITLE;
		public string CONDTEXT;
		public int CONDTYPE;
		public string CONDTEXTCHANGED;
		public string DEPARTMENT;
		public int PLCONDTYPE;
		public int APPLANSTATUSKEY;
		public int INHERITRULEKEY;
		public int MILESTONERULE;
		public DateTime MILESTONEDATE;
		public int ORIGINCDRTYPE;
		public int ORIGINAPKEY;
		public int PARENTCDRTYPE;
		public int PARENTAPKEY;
		public int PLANAUTOSTATUSFRMKEY;
		public int BLDGAUTOSTATUSFRMKEY;
		public int PROJAUTOSTATUSFRMKEY;
		public string STATUSBY;
		public DateTime STATUSDATE;
		public DateTime EFFDATE;
		public DateTime EXPDATE;

		/// <summary>Defaults of the shared columns: as a component has them before it is loaded, or (filter) as a
		/// collection's filter has them, every one unset.</summary>
		internal void SetSharedDefaults(bool filter)
		{
			PLANCONDNO = CONDTYPE = ORIGINCDRTYPE = ORIGINAPKEY = PARENTCDRTYPE = PARENTAPKEY = filter ? NullDefault.IntDefault : 0;
			CONDTEXTCHANGED = filter ? NullDefault.StringDefault : "N";
			CONDTITLE = CONDTEXT = DEPARTMENT = STATUSBY = NullDefault.StringDefault;
			PLCONDTYPE = APPLANSTATUSKEY = INHERITRULEKEY = MILESTONERULE = NullDefault.IntDefault;
			PLANAUTOSTATUSFRMKEY = BLDGAUTOSTATUSFRMKEY = PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
			MILESTONEDATE = STATUSDATE = EFFDATE = EXPDATE = NullDefault.DateTimeDefault;
		}
	}

	/// <summary>
	/// A module's planning condition: every accessor and rule except the key and the parent application, which the
	/// module's class declares together with its table (static GetSchemaTable), license and defaults of those two columns.
	/// </summary>
	[Serializable]
	public abstract class ModulePlanningCondition<TData> : ModuleComponent<TData> where TData : ModulePlanningConditionData<TData>, new()
	{
		protected ModulePlanningCondition() : base() { }

		public int PlanningConditionNumber { get { return Read("PLANCONDNO", ref _data.PLANCONDNO); } set { Write("PLANCONDNO", ref _data.PLANCONDNO, value); } }

		public string ConditionTitle { get { return Read("CONDTITLE", ref _data.CONDTITLE); } set { Write("CONDTITLE", ref _data.CONDTITLE, value); } }

		public string ConditionText { get { return Read("CONDTEXT", ref _data.CONDTEXT); } set { Write("CONDTEXT", ref _data.CONDTEXT, value); } }

		public Welririx.CDR.ConditionTypeEnum ConditionType
		{
			get { return (Welririx.CDR.ConditionTypeEnum)Read("CONDTYPE", ref _data.CONDTYPE); }
			set { Write("CONDTYPE", ref _data.CONDTYPE, (int)value); }
		}

		public bool HasConditionTextChanged
		{
			get { return Read("CONDTEXTCHANGED", ref _data.CONDTEXTCHANGED) == "Y"; }
			set { Write("CONDTEXTCHANGED", ref _data.CONDTEXTCHANGED, value ? "Y" : "N"); }
		}

		public IComponentCode Department
		{
			get { return Child<IComponentCode, string>("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", "DEPARTMENT", false, ref _data.DEPARTMENT, " ", c => c.Code, (c, k) => c.Code = k); }
			set { SetChildKey("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", "DEPARTMENT", false, ref _data.DEPARTMENT, " ", value, c => c.Code); }
		}

		/// <summary>Planning-module child (typed dynamic: the planning module builds after the stand-ins).</summary>
		public dynamic PlanningConditionType
		{
			get { return DynChild("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType", "PLCONDTYPE", ref _data.PLCONDTYPE, 1, "PlanningConditionTypeKey"); }
		}

		/// <summary>Planning-module child (typed dynamic: the planning module builds after the stand-ins).</summary>
		public dynamic Status
		{
			get { return DynChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", "APPLANSTATUSKEY", ref _data.APPLANSTATUSKEY, 1, "PlanningConditionStatusKey"); }
		}

		/// <summary>Planning-module child (typed dynamic: the planning module builds after the stand-ins).</summary>
		public dynamic InheritanceRule
		{
			get { return DynChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule", "INHERITRULEKEY", ref _data.INHERITRULEKEY, 1, "PlanningConditionInheritanceRuleKey"); }
		}

		/// <summary>Planning-module child (typed dynamic: the planning module builds after the stand-ins).</summary>
		public dynamic MilestoneRule
		{
			get { return DynChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule", "MILESTONERULE", ref _data.MILESTONERULE, 1, "PlanningConditionMilestoneRuleKey"); }
		}

		public DateTime MilestoneDate { get { return Read("MILESTONEDATE", ref _data.MILESTONEDATE); } set { Write("MILESTONEDATE", ref _data.MILESTONEDATE, value); } }

		public Welririx.CDR.CDRProductFamily OriginCDRType
		{
			get { return (Welririx.CDR.CDRProductFamily)Read("ORIGINCDRTYPE", ref _data.ORIGINCDRTYPE); }
			set { Write("ORIGINCDRTYPE", ref _data.ORIGINCDRTYPE, (int)value); }
		}

		public int OriginApplicationKey { get { return Read("ORIGINAPKEY", ref _data.ORIGINAPKEY); } set { Write("ORIGINAPKEY", ref _data.ORIGINAPKEY, value); } }

		public Welririx.CDR.CDRProductFamily ParentCDRType
		{
			get { return (Welririx.CDR.CDRProductFamily)Read("PARENTCDRTYPE", ref _data.PARENTCDRTYPE); }
			set { Write("PARENTCDRTYPE", ref _data.PARENTCDRTYPE, (int)value); }
		}

		public int ParentApplicationKey { get { return Read("PARENTAPKEY", ref _data.PARENTAPKEY); } set { Write("PARENTAPKEY", ref _data.PARENTAPKEY, value); } }

		public Welririx.Core.IEventHandler PlanningAutoStatusFormula
		{
			get { return Child<Welririx.Core.IEventHandler, int>("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", "PLANAUTOSTATUSFRMKEY", false, ref _data.PLANAUTOSTATUSFRMKEY, 1, c => c.HandlerKey, (c, k) => c.HandlerKey = k); }
			set { SetChildKey("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", "PLANAUTOSTATUSFRMKEY", false, ref _data.PLANAUTOSTATUSFRMKEY, 1, value, c => c.HandlerKey); }
		}

		public Welririx.Core.IEventHandler BuildingAutoStatusFormula
		{
			get { return Child<Welririx.Core.IEventHandler, int>("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", "BLDGAUTOSTATUSFRMKEY", false, ref _data.BLDGAUTOSTATUSFRMKEY, 1, c => c.HandlerKey, (c, k) => c.HandlerKey = k); }
			set { SetChildKey("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", "BLDGAUTOSTATUSFRMKEY", false, ref _data.BLDGAUTOSTATUSFRMKEY, 1, value, c => c.HandlerKey); }
		}

		public Welririx.Core.IEventHandler ProjectAutoStatusFormula
		{
			get { return Child<Welririx.Core.IEventHandler, int>("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", "PROJAUTOSTATUSFRMKEY", false, ref _data.PROJAUTOSTATUSFRMKEY, 1, c => c.HandlerKey, (c, k) => c.HandlerKey = k); }
			set { SetChildKey("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", "PROJAUTOSTATUSFRMKEY", false, ref _data.PROJAUTOSTATUSFRMKEY, 1, value, c => c.HandlerKey); }
		}

		public string StatusBy { get { return Read("STATUSBY", ref _data.STATUSBY); } set { Write("STATUSBY", ref _data.STATUSBY, value); } }

		public DateTime StatusDate { get { return Read("STATUSDATE", ref _data.STATUSDATE); } set { Write("STATUSDATE", ref _data.STATUSDATE, value); } }

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		/// <summary>A copy counts as inherited when it came from a parent application (key above 1).</summary>
		public bool IsInheritedCondition
		{
			get { return ParentApplicationKey > 1; }
		}

		/// <summary>
		/// Whether this condition carries over to the given application: the inheritance rule is applied the way the
		/// planning module's own PlanningCondition applies it (rule type ALL / APPLICATION / FORMULA).
		/// </summary>
		public bool CheckInheritance(Welririx.CDR.CDRProductFamily productFamily, int applicationKey)
		{
			dynamic rule = InheritanceRule;
			if (rule == null || rule.PlanningConditionInheritanceRuleKey <= 1)
				return false;
			dynamic planningCondition = ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", null, UserInfo);
			if (planningCondition == null)
				return false;
			planningCondition.InheritanceRule = rule;
			return (bool)planningCondition.CheckInheritance(productFamily, applicationKey);
		}

		/// <summary>Moves the status from oldStatusKey to newStatusKey (nothing happens when the status is another one).</summary>
		public Result UpdateStatus(int oldStatusKey, int newStatusKey)
		{
			dynamic status = Status;
			if (status == null || (int)status.PlanningConditionStatusKey != oldStatusKey)
				return Result.Success;
			status.PlanningConditionStatusKey = newStatusKey;
			StatusDate = ServerApplication.GetDateNow();
			StatusBy = UserInfo.UserName;
			return Update();
		}

		/// <summary>Copies the keys of the children after the parent application into the foreign key columns.</summary>
		protected override void SyncChildKeys()
		{
			object kdepartment = Department;
			object kplcondtype = PlanningConditionType;
			object kapplanstatuskey = Status;
			object kinheritrulekey = InheritanceRule;
			object kmilestonerule = MilestoneRule;
			object kplanautostatusfrmkey = PlanningAutoStatusFormula;
			object kbldgautostatusfrmkey = BuildingAutoStatusFormula;
			object kprojautostatusfrmkey = ProjectAutoStatusFormula;
		}

		/// <summary>Defaults of the shared columns (the module sets its key and parent columns first).</summary>
		public override void SetDefaultValues()
		{
			_data.SetSharedDefaults(false);
			base.SetDefaultValues();
		}

		/// <summary>Adds the shared columns after the module's key and parent application columns.</summary>
		protected static void AddConditionColumns(SchemaTable t)
		{
			ModuleSchema.Col(t, "PLANCONDNO", "PlanningConditionNumber", "I");
			ModuleSchema.Col(t, "CONDTITLE", "ConditionTitle", "V");
			ModuleSchema.Col(t, "CONDTEXT", "ConditionText", "V");
			ModuleSchema.Col(t, "CONDTYPE", "ConditionType", "I");
			ModuleSchema.Col(t, "CONDTEXTCHANGED", "HasConditionTextChanged", "V");
			ModuleSchema.Col(t, "DEPARTMENT", "Department", "V", false, "CDR.Planning.PLANCONDDEPT", "CODE", "CDR.Planning.PlanningConditionDepartment");
			ModuleSchema.Col(t, "PLCONDTYPE", "PlanningConditionType", "I", false, "CDR.Planning.PLANPLCONDTYPE", "APPLANPLCONDTYPEKEY", "CDR.Planning.PlanningConditionType");
			ModuleSchema.Col(t, "APPLANSTATUSKEY", "Status", "I", false, "CDR.Planning.PLANPLCONDSTATUS", "APPLANCONDSTATUSKEY", "CDR.Planning.PlanningConditionStatus");
			ModuleSchema.Col(t, "INHERITRULEKEY", "InheritanceRule", "I", false, "CDR.Planning.PLANCONDINHERITRULE", "PLANCONDINHERITRULEKEY", "CDR.Planning.PlanningConditionInheritanceRule");
			ModuleSchema.Col(t, "MILESTONERULE", "MilestoneRule", "I", false, "CDR.Planning.PLANCONDMILESTONERULE", "PLANCONDMILESTONERULEKEY", "CDR.Planning.PlanningConditionMilestoneRule");
			ModuleSchema.Col(t, "MILESTONEDATE", "MilestoneDate", "T");
			ModuleSchema.Col(t, "ORIGINCDRTYPE", "OriginCDRType", "I");
			ModuleSchema.Col(t, "ORIGINAPKEY", "OriginApplicationKey", "I");
			ModuleSchema.Col(t, "PARENTCDRTYPE", "ParentCDRType", "I");
			ModuleSchema.Col(t, "PARENTAPKEY", "ParentApplicationKey", "I");
			ModuleSchema.Col(t, "PLANAUTOSTATUSFRMKEY", "PlanningAutoStatusFormula", "I", false, "Core.EVENTHANDLER", "HANDLERKEY", "Core.EventHandler");
			ModuleSchema.Col(t, "BLDGAUTOSTATUSFRMKEY", "BuildingAutoStatusFormula", "I", false, "Core.EVENTHANDLER", "HANDLERKEY", "Core.EventHandler");
			ModuleSchema.Col(t, "PROJAUTOSTATUSFRMKEY", "ProjectAutoStatusFormula", "I", false, "Core.EVENTHANDLER", "HANDLERKEY", "Core.EventHandler");
			ModuleSchema.Col(t, "STATUSBY", "StatusBy", "V");
			ModuleSchema.Col(t, "STATUSDATE", "StatusDate", "T");
			ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
			ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
		}
	}

	/// <summary>A module's planning condition collection: the type filter and the data store; the module adds its parent filter.</summary>
	[Serializable]
	public abstract class ModulePlanningConditionCollection<TData> : ModuleCollection<TData> where TData : ModulePlanningConditionData<TData>, new()
	{
		protected ModulePlanningConditionCollection() : base() { }

		public int PlanningConditionType { get { return _data.PLCONDTYPE; } set { Filter("PLCONDTYPE", ref _data.PLCONDTYPE, value); } }

		/// <summary>Defaults of the shared columns (the module sets its key and parent columns first).</summary>
		public override void SetDefaultValues()
		{
			_data.SetSharedDefaults(true);
			base.SetDefaultValues();
		}
	}

	/// <summary>The members of a module's IApplicationType other than its key.</summary>
	public interface IModuleApplicationType : IComponent
	{
		string ApplicationType { get; set; }
	}

	/// <summary>The application type columns after the key (declared by each module).</summary>
	[Serializable]
	public abstract class ModuleApplicationTypeData<TData> : ModuleData<TData> where TData : ModuleApplicationTypeData<TData>
	{
		public string APTYPE;
		public string APDESC;
		public DateTime EFFDATE;
		public DateTime EXPDATE;
	}

	/// <summary>A module's application type: every accessor except the key, which the module's class declares with its table.</summary>
	[Serializable]
	public abstract class ModuleApplicationType<TData> : ModuleComponent<TData>, IModuleApplicationType where TData : ModuleApplicationTypeData<TData>, new()
	{
		protected ModuleApplicationType() : base() { }

		string IModuleApplicationType.ApplicationType { get { return Read("APTYPE", ref _data.APTYPE); } set { Write("APTYPE", ref _data.APTYPE, value); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>Defaults of the shared columns (the module sets its key first).</summary>
		public override void SetDefaultValues()
		{
			_data.APTYPE = NullDefault.StringDefault;
			_data.APDESC = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>Adds the shared columns after the module's key column.</summary>
		protected static void AddTypeColumns(SchemaTable t)
		{
			ModuleSchema.Col(t, "APTYPE", "ApplicationType", "V");
			ModuleSchema.Col(t, "APDESC", "Description", "V");
			ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
			ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
		}
	}

	/// <summary>The process state columns other than its key and its application type (declared by each module).</summary>
	[Serializable]
	public abstract class ModuleProcessStateData<TData> : ModuleData<TData> where TData : ModuleProcessStateData<TData>
	{
		public string CODE;
		public DateTime EFFDATE;
		public DateTime EXPDATE;
	}

	/// <summary>A module's process state (milestone): the code and dates; the module declares its key and application type.</summary>
	[Serializable]
	public abstract class ModuleProcessState<TData> : ModuleComponent<TData> where TData : ModuleProcessStateData<TData>, new()
	{
		protected ModuleProcessState() : base() { }

		public string Code { get { return Read("CODE", ref _data.CODE); } set { Write("CODE", ref _data.CODE, value); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>Defaults of the shared columns (the module sets its key and application type first).</summary>
		public override void SetDefaultValues()
		{
			_data.CODE = NullDefault.StringDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}

	/// <summary>The application columns the modules share (the number); each module declares its own other columns.</summary>
	[Serializable]
	public abstract class ModuleApplicationData<TData> : ModuleData<TData> where TData : ModuleApplicationData<TData>
	{
		public string APNO;
	}

	/// <summary>
	/// A module's application: its number and the planning-condition jobs (child applications, inherited condition count
	/// and delete). The module declares its key (ApplicationKeyValue), its tag in the job tables ("BLDG", "PROJ"), its
	/// planning conditions and every other column.
	/// </summary>
	[Serializable]
	public abstract class ModuleApplication<TData> : ModuleComponent<TData> where TData : ModuleApplicationData<TData>, new()
	{
		protected ModuleApplication() : base() { }

		/// <summary>The module's key property (BuildingApplicationKey, ProjectApplicationKey).</summary>
		protected abstract int ApplicationKeyValue { get; set; }

		/// <summary>The tag after the key in the job tables: "BLDG", "PROJ".</summary>
		protected abstract string ApplicationTag { get; }

		/// <summary>The module's PlanningConditions collection.</summary>
		protected abstract IComponentCollection PlanningConditionList { get; }

		public string ApplicationNumber { get { return Read("APNO", ref _data.APNO); } set { Write("APNO", ref _data.APNO, value); } }

		/// <summary>The key as an object; setting it sets the module's key property.</summary>
		public new object PrimaryKey
		{
			get { return ApplicationKeyValue; }
			set { ApplicationKeyValue = Convert.ToInt32(value); }
		}

		/// <summary>Adds this application ("&lt;key&gt;&lt;tag&gt;") to the applications whose planning conditions are processed.</summary>
		public Result GetPlanningConditionTypeChildApplications(ref Hashtable applicationsToProcess)
		{
			string entry = ApplicationKeyValue.ToString() + ApplicationTag;
			if (!applicationsToProcess.ContainsKey(entry))
				applicationsToProcess.Add(entry, ApplicationKeyValue);
			return Result.Success;
		}

		/// <summary>
		/// Counts the inherited planning conditions of this application whose type+title key is listed in
		/// <paramref name="planCondTypesToDelete"/> and supplied by just one of the planning applications its inherited
		/// conditions came from (each parent's FindAllPlanningConditionTypes is tallied on a copy of the list, as the
		/// planning application tallies its parents; each application is counted once).
		/// </summary>
		public Result GetInheritedPlanningConditionCount(Hashtable planCondTypesToDelete, ref Hashtable processedApplications, ref int conditionCount)
		{
			string entry = ApplicationKeyValue.ToString() + ApplicationTag;
			if (processedApplications == null)
				processedApplications = new Hashtable();
			if (planCondTypesToDelete == null || processedApplications.ContainsKey(entry))
				return Result.Success;
			processedApplications.Add(entry, true);
			Hashtable tally = (Hashtable)planCondTypesToDelete.Clone();
			ArrayList parents = new ArrayList();
			foreach (IModulePlanningCondition condition in PlanningConditionList)
				if (condition.IsInheritedCondition && condition.ParentCDRType == Welririx.CDR.CDRProductFamily.Planning && !parents.Contains(condition.ParentApplicationKey))
					parents.Add(condition.ParentApplicationKey);
			foreach (int parentKey in parents)
			{
				dynamic parent = ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);
				parent.PlanningApplicationKey = parentKey;
				Result loaded = parent.LoadByKey();
				if (!loaded.IsSuccess)
					return loaded;
				Hashtable parentTypes = new Hashtable();
				Result found = parent.FindAllPlanningConditionTypes(ref parentTypes, ref processedApplications);
				if (!found.IsSuccess)
					return found;
				foreach (object key in parentTypes.Keys)
					if (tally.ContainsKey(key))
						tally[key] = Convert.ToInt32(tally[key]) + 1;
			}
			foreach (IModulePlanningCondition condition in PlanningConditionList)
			{
				string index = ((object)condition.PlanningConditionType.PlanningConditionTypeKey).ToString() + condition.ConditionTitle;
				if (condition.IsInheritedCondition && tally.ContainsKey(index) && Convert.ToInt32(tally[index]) == 1)
					conditionCount++;
			}
			return Result.Success;
		}

		/// <summary>
		/// Deletes the inherited planning conditions of this application whose type+title key is listed in
		/// <paramref name="planCondTypesToDelete"/> and whose parent is the given application.
		/// </summary>
		public Result DeleteInheritedPlanningConditions(Hashtable planCondTypesToDelete, Welririx.CDR.CDRProductFamily parentCDRType, int parentApplicationKey)
		{
			Result result = Result.Success;
			if (planCondTypesToDelete == null || planCondTypesToDelete.Count == 0)
				return result;
			string transaction = "DeleteInheritedPlanConds" + ApplicationTag;
			result = BeginTransaction(transaction);
			if (!result.IsSuccess)
				return result;
			foreach (IModulePlanningCondition condition in PlanningConditionList)
			{
				string index = ((object)condition.PlanningConditionType.PlanningConditionTypeKey).ToString() + condition.ConditionTitle;
				if (condition.IsInheritedCondition && condition.ParentApplicationKey == parentApplicationKey
					&& (int)condition.ParentCDRType == (int)parentCDRType && planCondTypesToDelete.ContainsKey(index))
				{
					result.Add(condition.Delete());
					if (!result.IsSuccess)
						break;
				}
			}
			if (result.IsSuccess)
				result = CommitTransaction(transaction);
			else
				result.Add(RollBackTransaction(transaction));
			PlanningConditionList.Load();
			return result;
		}

		/// <summary>This module keeps no child applications of its own, so no child matches.</summary>
		public int CountChildrenForPlanningConditions(string apType, string procState, Welririx.CDR.CDRProductFamily prodFam)
		{
			return 0;
		}

		/// <summary>Defaults of the shared columns (the module sets its own columns first).</summary>
		public override void SetDefaultValues()
		{
			_data.APNO = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
