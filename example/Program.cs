// The planning module's start: registers a planning application with two applicants, moves it to its next
// process state and reads it back from the database.
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.CDR.Planning;
using Welririx.Resources;

namespace Welririx.CDR.Planning.Example
{
	public static class Program
	{
		public static int Main()
		{
			// A fresh database file in the working directory.
			string file = Path.Combine(Directory.GetCurrentDirectory(), "planning-example.db");
			File.Delete(file);
			ServerApplication.DatabaseFile = file;
			UserInfo user = new UserInfo("CLERK");
			UserInfo.Current = user;

			// What an application needs: status codes, an application type with its process states and status codes.
			StatusCode open = New<StatusCode>(user);
			open.Code = "Open";
			open.Description = "Open";
			Check(open.Add(), "status Open");
			StatusCode inReview = New<StatusCode>(user);
			inReview.Code = "InReview";
			inReview.Description = "In review";
			Check(inReview.Add(), "status InReview");

			ApplicationType type = New<ApplicationType>(user);
			type.ApplicationType = "SUBDIV";
			type.Description = "Subdivision";
			Check(type.Add(), "application type");
			foreach (StatusCode code in new[] { open, inReview })
			{
				StatusCodeLink link = New<StatusCodeLink>(user);
				link.PlanTypeKey = type;
				link.StatusCode = code;
				Check(link.Add(), "status link " + code.Code);
			}

			ApplicationProcessState review = New<ApplicationProcessState>(user);
			review.ApplicationType = type;
			review.Code = "REVIEW";
			review.Comments = "Plan review";
			review.PlanApplicationStatus = inReview;
			Check(review.Add(), "process state REVIEW");
			ApplicationProcessState intake = New<ApplicationProcessState>(user);
			intake.ApplicationType = type;
			intake.Code = "INTAKE";
			intake.Comments = "Intake";
			intake.IsInitialProcessState = true;
			intake.PlanApplicationStatus = open;
			intake.DefaultNextState = review;
			Check(intake.Add(), "process state INTAKE");

			// The clerk's employee record (status changes are stamped with it) and the applicants' contacts.
			Employee clerk = New<Employee>(user);
			clerk.EmployeeID = user.UserName;
			clerk.Contact = NewContact(user, "Cleo", "Clerk");
			Check(clerk.Add(), "employee");
			string[][] names = { new[] { "Ada", "Moss" }, new[] { "Ben", "Hale" } };

			// The shared CDR application record comes first: the planning record refers to it.
			Welririx.CDR.Application record = New<Welririx.CDR.Application>(user);
			record.CDRProductFamily = CDRProductFamily.Planning;
			Check(record.Add(), "CDR application");

			PlanningApplication application = New<PlanningApplication>(user);
			application.ApplicationNumber = "PL-2026-0001";
			application.ApplicationType = type;
			application.Application = record;
			application.ProcessState = intake;
			application.ProjectPhaseName = "Mill Lane subdivision";
			Check(application.AddWithoutInitialProcessing(), "planning application");

			// No status check holds INTAKE, so the next-state step moves it to REVIEW (status InReview).
			Check(application.ProcessNextState(), "next state");

			// Each stored applicant runs the next-state step again; REVIEW has no next state, so it stays there.
			for (int i = 0; i < 2; i++)
			{
				Applicant applicant = New<Applicant>(user);
				applicant.Contact = NewContact(user, names[i][0], names[i][1]);
				applicant.IsPrimaryApplicant = i == 0;
				Check(application.AddApplicant(applicant), "applicant " + names[i][1]);
			}

			// Read it back by key in a new instance.
			PlanningApplication stored = New<PlanningApplication>(user);
			stored.PlanningApplicationKey = application.PlanningApplicationKey;
			Check(stored.LoadByKey(), "load");
			Console.WriteLine("Application {0} ({1})", stored.ApplicationNumber, stored.ProjectPhaseName);
			Console.WriteLine("  type:   {0}", stored.ApplicationType.ApplicationType);
			Console.WriteLine("  state:  {0}", stored.ProcessState.Code);
			Console.WriteLine("  status: {0}", stored.PlanApplicationStatus.Code);
			foreach (IApplicant applicant in stored.Applicants)
			{
				IContactIdentity who = applicant.Contact.Identity;
				Console.WriteLine("  applicant: {0} {1}{2}", who.FirstName, who.LastName, applicant.IsPrimaryApplicant ? " (primary)" : "");
			}
			return 0;
		}

		private static T New<T>(UserInfo user) where T : class
		{
			return (T)ServerApplication.NewComponent(typeof(T).FullName, null, user);
		}

		private static Contact NewContact(UserInfo user, string firstName, string lastName)
		{
			ContactIdentity identity = New<ContactIdentity>(user);
			identity.FirstName = firstName;
			identity.LastName = lastName;
			Check(identity.Add(), "contact identity");
			Contact contact = New<Contact>(user);
			contact.Identity = identity;
			Check(contact.Add(), "contact");
			return contact;
		}

		private static void Check(Result result, string what)
		{
			if (!result.IsSuccess)
				throw new InvalidOperationException(what + ": " + result);
		}
	}
}
