using System;
using System.Collections.Generic;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Resources;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.CDR.Planning.Tests
{
	/// <summary>Each test runs on its own fresh database file and its own user. Set-up helpers shared by the job tests.</summary>
	public abstract class PlanningTest : IDisposable
	{
		protected readonly UserInfo User;
		private readonly List<int> m_formulas = new List<int>();

		protected PlanningTest()
		{
			ServerApplication.DatabaseFile = Path.Combine(Path.GetTempPath(), "planning-test-" + Guid.NewGuid().ToString("N") + ".db");
			ServerApplication.ClockOverride = null;
			User = new UserInfo("TESTER");
			UserInfo.Current = User;
		}

		/// <summary>Unregisters the test's formulas.</summary>
		public virtual void Dispose()
		{
			foreach (int key in m_formulas)
				ServerApplication.RegisterHandler(key, null);
		}

		/// <summary>A new component of the module (or a stand-in) for the test's user.</summary>
		protected T New<T>(string moniker) where T : class
		{
			return (T)ServerApplication.NewComponent(moniker, null, User);
		}

		protected static void Ok(Result r)
		{
			Assert.True(r.IsSuccess, r.ToString());
		}

		/// <summary>The single number a SELECT COUNT(*) gives.</summary>
		protected int Count(string sql)
		{
			System.Data.DataSet ds;
			Ok(DataServices.ExecSQL(User.UsersDefaultProvider, sql, null, out ds));
			return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
		}

		protected ApplicationType NewType(string code)
		{
			ApplicationType type = New<ApplicationType>("Welririx.CDR.Planning.ApplicationType");
			type.ApplicationType = code;
			type.Description = code + " type";
			Ok(type.Add());
			return type;
		}

		protected StatusCode NewStatus(string code)
		{
			StatusCode status = New<StatusCode>("Welririx.CDR.Planning.StatusCode");
			status.Code = code;
			status.Description = code;
			Ok(status.Add());
			return status;
		}

		protected ApplicationProcessState NewState(IApplicationType type, string code, IStatusCode status = null,
			IApplicationProcessState next = null, bool initial = false, bool completed = false)
		{
			ApplicationProcessState state = New<ApplicationProcessState>("Welririx.CDR.Planning.ApplicationProcessState");
			state.ApplicationType = type;
			state.Code = code;
			if (status != null)
				state.PlanApplicationStatus = status;
			if (next != null)
				state.DefaultNextState = next;
			state.IsInitialProcessState = initial;
			state.IsCompletedProcessState = completed;
			Ok(state.Add());
			return state;
		}

		/// <summary>A stored shared CDR application record.</summary>
		protected Welririx.CDR.Application NewRecord(CDRProductFamily family = CDRProductFamily.Planning)
		{
			Welririx.CDR.Application record = New<Welririx.CDR.Application>("Welririx.CDR.Application");
			record.CDRProductFamily = family;
			Ok(record.Add());
			return record;
		}

		/// <summary>A planning application of the type on a new CDR application record, not yet added.</summary>
		protected PlanningApplication NewApplication(IApplicationType type, string number)
		{
			PlanningApplication application = New<PlanningApplication>(PlanningApplication.ClassName);
			application.Application = NewRecord();
			application.ApplicationType = type;
			application.ApplicationNumber = number;
			return application;
		}

		/// <summary>A stored project application on its own CDR application record.</summary>
		protected Welririx.CDR.Project.ProjectApplication NewProject(string number)
		{
			Welririx.CDR.Project.ProjectApplication project = New<Welririx.CDR.Project.ProjectApplication>("Welririx.CDR.Project.ProjectApplication");
			project.ApplicationNumber = number;
			project.Application = NewRecord(CDRProductFamily.Project);
			Ok(project.Add());
			return project;
		}

		/// <summary>A stored code-table row whose description is its code.</summary>
		protected void NewCode<T>(string moniker, string code) where T : ComponentCode
		{
			T row = New<T>(moniker);
			row.Code = code;
			row.Description = code;
			Ok(row.Add());
		}

		protected PlanningApplication Reload(int key)
		{
			PlanningApplication stored = New<PlanningApplication>(PlanningApplication.ClassName);
			stored.PlanningApplicationKey = key;
			Ok(stored.LoadByKey());
			return stored;
		}

		protected PlanningApplication Reload(PlanningApplication application)
		{
			return Reload(application.PlanningApplicationKey);
		}

		protected Contact NewContact(string firstName, string lastName)
		{
			ContactIdentity identity = New<ContactIdentity>("Welririx.Resources.ContactIdentity");
			identity.FirstName = firstName;
			identity.LastName = lastName;
			Ok(identity.Add());
			Contact contact = New<Contact>("Welririx.Resources.Contact");
			contact.Identity = identity;
			Ok(contact.Add());
			return contact;
		}

		/// <summary>A stored employee, in effect since 2000 (the user's own record when the ID is the user name).</summary>
		protected Employee NewEmployee(string id, Contact contact = null)
		{
			Employee employee = New<Employee>("Welririx.Resources.Employee");
			employee.EmployeeID = id;
			employee.EffectiveDate = new DateTime(2000, 1, 1);
			if (contact != null)
				employee.Contact = contact;
			Ok(employee.Add());
			return employee;
		}

		/// <summary>A configured formula (EVENTHANDLER row) whose code is the given function (unregistered after the test).</summary>
		protected IEventHandler Formula(Func<object[], object> code, string name = "formula")
		{
			IEventHandler formula = New<IEventHandler>("Welririx.Core.EventHandler");
			formula.Name = name;
			Ok(formula.Add());
			ServerApplication.RegisterHandler(formula.HandlerKey, code);
			m_formulas.Add(formula.HandlerKey);
			return formula;
		}
	}
}
