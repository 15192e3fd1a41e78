/*
 * Exercises the planning-application business objects against the data layer set up by the
 * PlanningTest base class. Each test first calls SetUpType, which builds the SUBDIV type, its Open
 * and InReview status codes and its INTAKE→REVIEW states. The test then creates applications
 * through NewApplication or Registered, drives one business method and reads the result back
 * through Reload or a freshly loaded collection. The fields _type, _intake and _review carry what
 * SetUpType built into the later helpers, so SetUpType must run before NewApplication, Registered
 * or NewDetailType. Other helpers build and store applicants, detail types, addresses, parcels,
 * properties, owner links, sites and search operands.
 */
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Planning.Tests
{
	/// <summary>Jobs of the planning module: applications, applicants, sites.</summary>
	public class ApplicationJobsTests : PlanningTest
	{
		/// <summary>
		/// Set by SetUpType and read by NewApplication and NewDetailType. The milestone test swaps
		/// it for another type so NewState builds a state outside SUBDIV, then restores it so later
		/// helpers use SUBDIV again.
		/// </summary>
		private ApplicationType _type;
		/// <summary>
		/// The initial state. NewApplication places every new application in it, and NewDetailType
		/// uses it as the state on which detail types are added.
		/// </summary>
		private ApplicationProcessState _intake;
		/// <summary>
		/// The state INTAKE leads to. The tests expect ProcessNextState, and a checked
		/// AddApplicant, to move an application from INTAKE to this state and its InReview status.
		/// </summary>
		private ApplicationProcessState _review;

		/// <summary>Status codes Open/InReview linked to type SUBDIV, states INTAKE (initial) → REVIEW, the user's employee.</summary>
		private void SetUpType()
		{
			StatusCode open = NewStatus("Open");
			StatusCode inReview = NewStatus("InReview");
			_type = NewType("SUBDIV", open, inReview);
			// REVIEW is created before INTAKE because INTAKE takes it as its next state; the other
			// order would leave nothing to pass as that argument.
			_review = NewState(_type, "REVIEW", inReview);
			_intake = NewState(_type, "INTAKE", open, _review, initial: true);
			NewEmployee(User.UserName, NewContact("Cleo", "Clerk"));
		}

		/// <summary>
		/// Overload that also links status codes to the new type. With no statuses, as for NOLINK
		/// and OTHER, the type has no StatusCodeLink rows, which the blank-status test relies on.
		/// </summary>
		private ApplicationType NewType(string code, params StatusCode[] statuses)
		{
			// The base qualifier is needed: C# overload resolution picks an applicable method
			// declared in this class before inherited ones, so an unqualified NewType(code) would
			// call this overload again and recurse without end.
			ApplicationType type = base.NewType(code);
			foreach (StatusCode status in statuses)
			{
				// One link row per status ties the status to the type through PlanTypeKey. The
				// default-status test expects Open to be set only when such a link exists.
				StatusCodeLink link = New<StatusCodeLink>("Welririx.CDR.Planning.StatusCodeLink");
				link.PlanTypeKey = type;
				link.StatusCode = status;
				Ok(link.Add());
			}
			return type;
		}

		/// <summary>A planning application of type SUBDIV at INTAKE on a new CDR application record, not yet added.</summary>
		private PlanningApplication NewApplication(string number)
		{
			// Delegates to the base two-argument overload and then sets the initial state, so the
			// caller only supplies the number.
			PlanningApplication application = NewApplication(_type, number);
			application.ProcessState = _intake;
			return application;
		}

		/// <summary>
		/// Stores the application without initial processing, so it stays at INTAKE. Tests that
		/// need REVIEW call ProcessNextState or a checked AddApplicant afterwards.
		/// </summary>
		private PlanningApplication Registered(string number)
		{
			PlanningApplication application = NewApplication(number);
			Ok(application.AddWithoutInitialProcessing());
			return application;
		}

		/// <summary>
		/// Builds the applicant without saving it. Callers either pass it to an application method
		/// or set PlanningApplication and call Add themselves, as the contractor listing test does.
		/// </summary>
		private Applicant NewApplicant(Contact contact, bool primary)
		{
			Applicant applicant = New<Applicant>("Welririx.CDR.Planning.Applicant");
			applicant.Contact = contact;
			applicant.IsPrimaryApplicant = primary;
			return applicant;
		}

		/// <summary>
		/// The flag decides whether AddStartApplicationDetails picks this type up; the
		/// start-details test creates one type with each value and expects only the shown one.
		/// </summary>
		private ApplicationDetailType NewDetailType(string description, bool shownAtStart)
		{
			ApplicationDetailType type = New<ApplicationDetailType>("Welririx.CDR.Planning.ApplicationDetailType");
			type.ApplicationType = _type;
			type.Description = description;
			type.AddOnProcessState = _intake;
			type.IsShownInStartApplication = shownAtStart;
			Ok(type.Add());
			return type;
		}

		/// <summary>
		/// Every address is on the same street and only the number varies; the tests pass different
		/// numbers to tell them apart.
		/// </summary>
		private Welririx.Property.Address NewAddress(string streetNumber)
		{
			Welririx.Property.Address address = New<Welririx.Property.Address>("Welririx.Property.Address");
			address.StreetNumber = streetNumber;
			address.StreetName = "Mill Lane";
			Ok(address.Add());
			return address;
		}

		private Welririx.Property.Parcel NewParcel(string id)
		{
			Welririx.Property.Parcel parcel = New<Welririx.Property.Parcel>("Welririx.Property.Parcel");
			parcel.ParcelID = id;
			Ok(parcel.Add());
			return parcel;
		}

		/// <summary>Last names of the stored applicants ("*" marks the primary one), by key.</summary>
		private List<string> StoredApplicants(int applicationKey)
		{
			List<string> names = new List<string>();
			// Reloads by key, so the list shows what was stored and not what is held in memory.
			// The tests compare the whole list in order, so the order the Applicants collection
			// yields is part of what they check: a primary applicant added before a second one
			// gives "Name*" and then the plain last name.
			foreach (IApplicant applicant in Reload(applicationKey).Applicants)
				names.Add(applicant.Contact.Identity.LastName + (applicant.IsPrimaryApplicant ? "*" : ""));
			return names;
		}

		/// <summary>An address linked to a new parcel and a new property.</summary>
		private Welririx.Property.Address AddressWithParcelAndProperty(out Welririx.Property.Parcel parcel, out Welririx.Property.PropertyInformation property)
		{
			// The address is saved first, because both link rows below reference it.
			Welririx.Property.Address address = NewAddress("12");
			parcel = NewParcel("P-1");
			// Links the address to the parcel; FillLinkedProperties is expected to turn this
			// parcel into a linked site.
			Welririx.Property.AddressParcelLink toParcel = New<Welririx.Property.AddressParcelLink>("Welririx.Property.AddressParcelLink");
			toParcel.Address = address;
			toParcel.Parcel = parcel;
			Ok(toParcel.Add());
			property = New<Welririx.Property.PropertyInformation>("Welririx.Property.PropertyInformation");
			property.PropertyID = "PR-1";
			Ok(property.Add());
			// Links the property to the address the same way; the linked-sites test expects the
			// parcel site first and the property site second.
			Welririx.Property.PropertyAddressLink toProperty = New<Welririx.Property.PropertyAddressLink>("Welririx.Property.PropertyAddressLink");
			toProperty.PropertyKey = property;
			toProperty.AddressKey = address;
			Ok(toProperty.Add());
			return address;
		}

		/// <summary>Makes the contact a current owner of the address (a contact link in effect since yesterday).</summary>
		private void OwnerOf(Welririx.Property.Address address, Contact owner)
		{
			Welririx.Property.AddressContactLink link = New<Welririx.Property.AddressContactLink>("Welririx.Property.AddressContactLink");
			link.Address = address;
			link.Contact = owner;
			// The effective date is set to yesterday so the owner link is already in effect when
			// the fill methods run today.
			link.EffectiveDate = System.DateTime.Today.AddDays(-1);
			Ok(link.Add());
		}

		/// <summary>Whether the shared CDR records of the two applications are related (in either order).</summary>
		private bool Related(IPlanningApplication planning, Welririx.CDR.Project.ProjectApplication project)
		{
			// Both key orders are tried because a related link may be stored with either shared
			// record as Application1.
			int[][] orders = { new[] { planning.Application.ApplicationKey, project.Application.ApplicationKey }, new[] { project.Application.ApplicationKey, planning.Application.ApplicationKey } };
			foreach (int[] order in orders)
			{
				Welririx.CDR.ApplicationRelatedLink link = New<Welririx.CDR.ApplicationRelatedLink>("Welririx.CDR.ApplicationRelatedLink");
				// Only the keys of the two sides are set; Load then looks for a stored link with
				// exactly this pair.
				link.Application1.ApplicationKey = order[0];
				link.Application2.ApplicationKey = order[1];
				Result found = link.Load();
				// A lookup that finds no row still reports success, with IsNoDataFound set, so
				// both flags are needed; testing IsSuccess alone would count a missing link as
				// related.
				if (found.IsSuccess && !found.IsNoDataFound)
					return true;
			}
			return false;
		}

		/// <summary>Application numbers of the (loaded) collection, in order.</summary>
		private static List<string> Numbers(System.Collections.IEnumerable applications)
		{
			// Keeps the order of the collection, so the search tests check both which applications
			// were found and the order they come back in.
			List<string> numbers = new List<string>();
			foreach (IPlanningApplication application in applications)
				numbers.Add(application.ApplicationNumber);
			return numbers;
		}

		/// <summary>
		/// With linked false the site appears among AssociatedSites, and with true among
		/// LinkedSites; the validation test reads each kind back through those two lists.
		/// </summary>
		private void AssociateSite(PlanningApplication application, Welririx.Property.Address address, bool linked = false)
		{
			AssociatedProperty site = New<AssociatedProperty>("Welririx.CDR.Planning.AssociatedProperty");
			site.PlanningApplication = application;
			site.Address = address;
			site.isLinkedLocation = linked;
			Ok(site.Add());
		}

		private static DBOperativeCollection SelectApplications()
		{
			// Names the PlanningApplication entity of the CDR.Planning module as the thing to
			// select; it is passed as the first operand set to the collection loaders.
			DBOperativeCollection select = new DBOperativeCollection();
			select.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication"));
			return select;
		}

		private static DBOperativeCollection Where(string commonID, object value)
		{
			DBOperativeCollection where = new DBOperativeCollection();
			// Where(null, null) returns an empty collection, which the linked-address searches use
			// as a filter with no conditions. Otherwise it holds one equality condition; for
			// example, ApplicationNumber equal to "PL-0003" matches only that application.
			if (commonID != null)
				where.Add(new IDOperativeByCommonID("CDR.Planning", commonID, ComparisonOperator.Equal, value));
			return where;
		}

		private static int CountReal(System.Collections.IEnumerable items)
		{
			int n = 0;
			// Loaded collections may hold null records, which are skipped so the count reflects
			// stored rows only.
			foreach (IComponent item in items)
				if (!item.IsNullRec)
					n++;
			return n;
		}

		// The example's chain — register, next state, two applicants, read back.
		[Fact]
		public void RegisterMoveAndAddApplicants_StoresTheApplication()
		{
			SetUpType();
			PlanningApplication application = NewApplication("PL-0001");
			// The application must be stored before ProcessNextState so the state change is
			// applied to a saved row.
			Ok(application.AddWithoutInitialProcessing());
			// Moves INTAKE to REVIEW. The test expects the status to follow the new state's linked
			// code, InReview, and a status log entry for REVIEW.
			Ok(application.ProcessNextState());
			// The first applicant is primary and the second is not, so the expected list marks
			// only the first last name with "*".
			Ok(application.AddApplicant(NewApplicant(NewContact("Ada", "Moss"), true)));
			Ok(application.AddApplicant(NewApplicant(NewContact("Ben", "Hale"), false)));

			PlanningApplication stored = Reload(application);
			Assert.Equal("PL-0001", stored.ApplicationNumber);
			Assert.Equal("REVIEW", stored.ProcessState.Code);
			Assert.Equal("InReview", stored.PlanApplicationStatus.Code);
			Assert.Equal(new[] { "Moss*", "Hale" }, StoredApplicants(stored.PlanningApplicationKey));
			IStatusLog log = null;
			// The loop keeps the last entry in the order StatusLog yields it, so the assertion
			// checks the entry written by the most recent state change.
			foreach (IStatusLog entry in stored.StatusLog)
				log = entry;
			Assert.Equal("REVIEW", log.ProcessState.Code);
		}

		// Registered without processing: default status Open (linked to the type), start details added.
		[Fact]
		public void AddWithoutInitialProcessing_SetsOpenStatusAndStartDetails()
		{
			SetUpType();
			ApplicationDetailType shown = NewDetailType("Soil report", true);
			// This type is created but not shown at start, so it must not appear among the stored
			// details.
			NewDetailType("Traffic study", false);
			PlanningApplication application = NewApplication("PL-0001");
			// Called before the application is stored, so the start details are held on the
			// unsaved object and saved with it by the next call.
			Ok(application.AddStartApplicationDetails());
			Ok(application.AddWithoutInitialProcessing());

			PlanningApplication stored = Reload(application);
			Assert.Equal("Open", stored.PlanApplicationStatus.Code);
			Assert.Equal("INTAKE", stored.ProcessState.Code);
			List<int> details = new List<int>();
			foreach (IApplicationDetail detail in stored.ApplicationDetails)
				details.Add(detail.ApplicationDetailType.ApplicationDetailTypeKey);
			// Exactly one detail is expected, and it must be the one whose type is shown at start.
			Assert.Equal(new[] { shown.ApplicationDetailTypeKey }, details);
		}

		// Rules: no "Open" link leaves the status blank; a missing application number stores nothing.
		[Fact]
		public void AddWithoutInitialProcessing_StatusOnlyWhenLinked_NumberRequired()
		{
			SetUpType();
			PlanningApplication unlinked = NewApplication("PL-0002");
			// NOLINK has no status links, and the INTAKE state belongs to SUBDIV, so the state is
			// cleared too, leaving nothing from which the Open status could come.
			unlinked.ApplicationType = NewType("NOLINK");
			unlinked.ProcessState = null;
			Ok(unlinked.AddWithoutInitialProcessing());
			// The stored code is compared after trimming, so a blank-padded empty code also counts
			// as no status.
			Assert.Equal("", Reload(unlinked).PlanApplicationStatus.Code.Trim());

			// An empty number is expected to fail validation, with a message that names the
			// ApplicationNumber field.
			PlanningApplication unnumbered = NewApplication("");
			Result result = unnumbered.AddWithoutInitialProcessing();
			Assert.False(result.IsSuccess);
			Assert.Contains("ApplicationNumber", result.ToString());
			PlanningApplicationCollection all = New<PlanningApplicationCollection>("Welririx.CDR.Planning.PlanningApplicationCollection");
			Ok(all.Load());
			// Only the unlinked application is expected in the table, which shows that the failed
			// add stored nothing.
			Assert.Equal(1, CountReal(all));
		}

		// An application with fees is deleted logically: status Deleted, row kept, applicants removed.
		[Fact]
		public void Delete_WithFees_MarksDeletedAndRemovesApplicants()
		{
			SetUpType();
			// The Deleted status code must exist before DeleteApplication runs so the application
			// can be switched to it.
			NewStatus(ThePlanningStatus.Deleted);
			PlanningApplication application = Registered("PL-0001");
			Ok(application.AddApplicant(NewApplicant(NewContact("Ada", "Moss"), true)));
			Welririx.CDR.Fee fee = New<Welririx.CDR.Fee>("Welririx.CDR.Fee");
			// The fee is attached to the shared CDR record of the application; its presence is
			// what makes the deletion logical rather than physical.
			fee.Application = application.Application;
			fee.FeeDescription = "Filing fee";
			fee.TotalAmount = 120m;
			Ok(fee.Add());

			Ok(application.DeleteApplication());

			PlanningApplication stored = Reload(application);
			Assert.Equal(ThePlanningStatus.Deleted, stored.PlanApplicationStatus.Code);
			// After the reload the application row is still there, with status Deleted, but holds
			// no real applicants.
			Assert.Equal(0, CountReal(stored.Applicants));
		}

		// Branch: without fees the row itself is deleted.
		[Fact]
		public void Delete_WithoutFees_RemovesTheRow()
		{
			SetUpType();
			PlanningApplication application = Registered("PL-0001");
			Ok(application.DeleteApplication());
			// A fresh object that carries only the key; LoadByKey reporting no data shows that the
			// row itself is gone.
			PlanningApplication stored = New<PlanningApplication>(PlanningApplication.ClassName);
			stored.PlanningApplicationKey = application.PlanningApplicationKey;
			Assert.True(stored.LoadByKey().IsNoDataFound);
		}

		// The last activity is stamped with the server clock and stored.
		[Fact]
		public void UpdateLastActivity_StoresTheClock()
		{
			SetUpType();
			PlanningApplication application = Registered("PL-0001");
			// Overriding the server clock makes the stamped value predictable, so the stored time
			// can be compared exactly.
			ServerApplication.ClockOverride = new System.DateTime(2026, 3, 4, 10, 30, 0);
			Ok(application.UpdateLastActivityForApplication());
			Assert.Equal(new System.DateTime(2026, 3, 4, 10, 30, 0), Reload(application).LastActivityDateTime);
		}

		// Rules: address and parcel not both; the milestone must belong to the type; an address already used
		// as a site of the application may not become its address.
		[Fact]
		public void Validation_AddressParcelMilestoneAndSiteRules()
		{
			SetUpType();
			PlanningApplication application = Registered("PL-0001");
			application.Address = NewAddress("12");
			// An address on its own passes validation; adding a parcel next gives the application
			// both kinds of primary site.
			Ok(application.DataValidation());
			application.Parcel = NewParcel("P-1");
			Result both = application.DataValidation();
			Assert.False(both.IsSuccess);
			// The combination is refused, and the first error carries the code asserted here.
			Assert.Equal(2140999L, (long)both[0].Code);

			Assert.True(application.IsCurrentMilestoneValid());
			// _type is swapped so NewState below builds OTHERSTATE under OTHER while the
			// application keeps SUBDIV, and the milestone then no longer belongs to the
			// application's type.
			ApplicationType other = _type;
			_type = NewType("OTHER");
			application.ProcessState = NewState(_type, "OTHERSTATE", NewStatus("Other"));
			Assert.False(application.IsCurrentMilestoneValid());
			// Restored so later helpers and the site checks work with SUBDIV again.
			_type = other;

			Welririx.Property.Address site = NewAddress("14");
			AssociateSite(application, site);
			// CanChange is asked on a reloaded object so the newly added site is part of the
			// application it checks against.
			PlanningApplication stored = Reload(application);
			// The arguments are the entity type, the key column, 1 and the proposed address key.
			// The address already used as this application's site is refused, while a fresh
			// address number 16 is allowed.
			Assert.False(stored.CanChange(typeof(Welririx.Property.IAddress), "ADDRKEY", 1, site.AddressKey));
			Assert.True(stored.CanChange(typeof(Welririx.Property.IAddress), "ADDRKEY", 1, NewAddress("16").AddressKey));

			// A site's address may not become the application's address, nor that of another site of its own kind.
			PlanningApplication owner = NewApplication("PL-0002");
			// The second application gets its own primary address, number 20, before it is stored.
			owner.Address = NewAddress("20");
			Ok(owner.AddWithoutInitialProcessing());
			Welririx.Property.Address linkedAddress = NewAddress("22");
			Welririx.Property.Address otherSite = NewAddress("26");
			Welririx.Property.Address otherLinked = NewAddress("28");
			// Address 14 is now an associated site on both applications. Addresses 22 and 28
			// become linked sites, and 26 a second associated site.
			AssociateSite(owner, site);
			AssociateSite(owner, linkedAddress, true);
			AssociateSite(owner, otherSite);
			AssociateSite(owner, otherLinked, true);
			PlanningApplication withSites = Reload(owner);
			// First() takes the first associated and the first linked site as the collections
			// return them; the checks below assume these are address 14 and address 22.
			AssociatedProperty associated = withSites.AssociatedSites.Cast<AssociatedProperty>().First();
			AssociatedProperty linked = withSites.LinkedSites.Cast<AssociatedProperty>().First();
			System.Type address = typeof(Welririx.Property.IAddress);
			// A site may not take the application's own address or the address of another site of
			// its own kind. Moving between kinds is allowed: an associated site may take a linked
			// site's address and the other way round.
			Assert.False(associated.CanChange(address, "ADDRKEY", 1, owner.Address.AddressKey));
			Assert.False(associated.CanChange(address, "ADDRKEY", 1, otherSite.AddressKey));
			Assert.False(linked.CanChange(address, "ADDRKEY", 1, otherLinked.AddressKey));
			Assert.True(associated.CanChange(address, "ADDRKEY", 1, linkedAddress.AddressKey));
			Assert.True(linked.CanChange(address, "ADDRKEY", 1, site.AddressKey));
			Assert.True(associated.CanChange(address, "ADDRKEY", 1, NewAddress("24").AddressKey));
			// With the parcel entity type, the same address key is not checked against the
			// application's address and is allowed.
			Assert.True(associated.CanChange(typeof(Welririx.Property.IParcel), "ADDRKEY", 1, owner.Address.AddressKey));
		}

		// A checked add of a new primary applicant demotes the old primary; the next state follows the add.
		[Fact]
		public void AddApplicant_NewPrimaryDemotesOldPrimary()
		{
			SetUpType();
			PlanningApplication application = Registered("PL-0001");
			// The second argument selects the checked add; the test expects it to also move the
			// application to its next state.
			Ok(application.AddApplicant(NewApplicant(NewContact("Ada", "Moss"), true), true));
			// A second primary applicant added this way is expected to leave only itself marked
			// primary: the list reads the first last name without "*" and the second with it.
			Ok(application.AddApplicant(NewApplicant(NewContact("Ben", "Hale"), true), true));

			Assert.Equal(new[] { "Moss", "Hale*" }, StoredApplicants(application.PlanningApplicationKey));
			Assert.Equal("REVIEW", Reload(application).ProcessState.Code);
		}

		// Rules: a duplicate applicant is refused with a warning; duplicate contacts are reported; an applicant
		// is updated and the applicants are deleted.
		[Fact]
		public void Applicants_DuplicateUpdateAndDelete()
		{
			SetUpType();
			PlanningApplication application = Registered("PL-0001");
			Contact moss = NewContact("Ada", "Moss");
			Ok(application.AddApplicant(NewApplicant(moss, true), true));

			// The same contact a second time is refused with warning severity and the text
			// asserted below, and nothing new is stored.
			Result duplicate = application.AddApplicant(NewApplicant(moss, false), true);
			Assert.Equal(ResultSeverity.Warning, duplicate.Severity);
			Assert.Contains("Duplicate applicant found", duplicate.ToString());
			Assert.Equal(new[] { "Moss*" }, StoredApplicants(application.PlanningApplicationKey));
			// IsDuplicateApplicant reports the duplicate directly, through the code asserted here,
			// without adding anything.
			Assert.Equal(2290976L, (long)application.IsDuplicateApplicant(NewApplicant(moss, false)).Code);

			Applicant stored = null;
			// Only one applicant is stored at this point, so the loop leaves that one in stored.
			foreach (Applicant item in Reload(application).Applicants)
				stored = item;
			stored.Comments = "Agent for the owner";
			Ok(application.UpdateApplicant(stored));
			foreach (Applicant item in Reload(application).Applicants)
				Assert.Equal("Agent for the owner", item.Comments);

			// Called on a reloaded instance so its Applicants collection holds the stored rows
			// that are to be deleted.
			Ok(Reload(application).DeleteApplicants());
			Assert.Empty(StoredApplicants(application.PlanningApplicationKey));
		}

		// The current owners of the primary address become applicants (the first one primary) and are stored
		// with the application.
		[Fact]
		public void FillPrimarySiteCurrentOwners_AddsTheAddressOwners()
		{
			SetUpType();
			Welririx.Property.Address address = NewAddress("12");
			OwnerOf(address, NewContact("Ada", "Moss"));
			OwnerOf(address, NewContact("Ben", "Hale"));
			PlanningApplication application = NewApplication("PL-0001");
			application.Address = address;
			// Called before the application is stored; the owners become applicants on the unsaved
			// object and are saved by the add that follows.
			Ok(application.FillPrimarySiteCurrentOwners());
			Ok(application.AddWithoutInitialProcessing());

			// Two owner links give two applicants in link order, and only the first one is marked
			// primary.
			Assert.Equal(new[] { "Moss*", "Hale" }, StoredApplicants(application.PlanningApplicationKey));
		}

		// Branches: an address without owners falls back to its parcels' owners; moving to another site removes
		// the owners filled from the previous one, and the new site's first owner becomes the primary applicant.
		[Fact]
		public void FillPrimarySiteCurrentOwners_ParcelFallbackAndSiteChange()
		{
			SetUpType();
			// This address gets no owner links of its own; its only owner comes through the parcel
			// linked below.
			Welririx.Property.Address first = NewAddress("12");
			Welririx.Property.Parcel parcel = NewParcel("P-1");
			Welririx.Property.ParcelContactLink parcelOwner = New<Welririx.Property.ParcelContactLink>("Welririx.Property.ParcelContactLink");
			parcelOwner.Parcel = parcel;
			parcelOwner.Contact = NewContact("Ada", "Moss");
			parcelOwner.EffectiveDate = System.DateTime.Today.AddDays(-1);
			Ok(parcelOwner.Add());
			Welririx.Property.AddressParcelLink site = New<Welririx.Property.AddressParcelLink>("Welririx.Property.AddressParcelLink");
			site.Address = first;
			site.Parcel = parcel;
			Ok(site.Add());
			PlanningApplication application = NewApplication("PL-0001");
			application.Address = first;
			Ok(application.FillPrimarySiteCurrentOwners());
			Ok(application.AddWithoutInitialProcessing());
			// The fallback is expected to find the parcel's owner through the address's parcel
			// link and to make it the primary applicant.
			Assert.Equal(new[] { "Moss*" }, StoredApplicants(application.PlanningApplicationKey));

			Welririx.Property.Address second = NewAddress("14");
			OwnerOf(second, NewContact("Ben", "Hale"));
			application.Address = second;
			// The previous site kind and key are passed so the owners that were filled from the
			// first address are removed before the second address's owners are added.
			Ok(application.FillPrimarySiteCurrentOwners(Welririx.Property.ApplicationSiteOption.Address, first.AddressKey));
			Ok(application.Update());
			// Only the new owner is expected to remain, and it is primary.
			Assert.Equal(new[] { "Hale*" }, StoredApplicants(application.PlanningApplicationKey));
		}

		// The parcel and property linked to the primary address become linked sites, stored with the application.
		[Fact]
		public void FillLinkedProperties_StoresTheSitesOfThePrimaryAddress()
		{
			SetUpType();
			Welririx.Property.Parcel parcel;
			Welririx.Property.PropertyInformation property;
			PlanningApplication application = NewApplication("PL-0001");
			application.Address = AddressWithParcelAndProperty(out parcel, out property);
			// Fills linked sites from the primary address before the application is stored; they
			// are saved with it.
			Ok(application.FillLinkedProperties());
			Ok(application.AddWithoutInitialProcessing());

			List<string> sites = new List<string>();
			foreach (IAssociatedProperty site in Reload(application).LinkedSites)
				sites.Add(site.Type + ":" + (site.Type == Welririx.Property.ApplicationSiteOption.Parcel ? site.Parcel.ParcelKey : site.Property.PropertyKey));
			Assert.Equal(new[] { "Parcel:" + parcel.ParcelKey, "Property:" + property.PropertyKey }, sites);
		}

		// Rules: more than one primary site is refused (3789001) and nothing is linked; associated sites need
		// exactly one primary site too.
		[Fact]
		public void FillLinkedProperties_NeedsExactlyOnePrimarySite()
		{
			SetUpType();
			Welririx.Property.Parcel parcel;
			Welririx.Property.PropertyInformation property;
			PlanningApplication application = NewApplication("PL-0001");
			application.Address = AddressWithParcelAndProperty(out parcel, out property);
			// Address and parcel are now both set, which makes two primary sites.
			application.Parcel = parcel;
			Result twoSites = application.FillLinkedProperties();
			Assert.False(twoSites.IsSuccess);
			Assert.Equal(3789001L, (long)twoSites.Code);
			// Nothing may have been linked when the fill is refused.
			Assert.Equal(0, CountReal(application.AssociatedProperties));

			PlanningApplication noSite = NewApplication("PL-0002");
			// An application with no primary site at all gets the same code from
			// FillAssociatedProperties, so the rule is exactly one primary site.
			Assert.Equal(3789001L, (long)noSite.FillAssociatedProperties().Code);
		}

		// Branch: a property as the primary site links its current parent and child properties, not the expired ones.
		[Fact]
		public void FillLinkedProperties_LinksOnlyCurrentParentAndChildProperties()
		{
			SetUpType();
			List<Welririx.Property.PropertyInformation> properties = new List<Welririx.Property.PropertyInformation>();
			foreach (string id in new[] { "PR-1", "PR-PARENT", "PR-OLDPARENT", "PR-CHILD", "PR-OLDCHILD" })
			{
				Welririx.Property.PropertyInformation property = New<Welririx.Property.PropertyInformation>("Welririx.Property.PropertyInformation");
				property.PropertyID = id;
				// Every property whose ID contains "OLD" expired yesterday, so it no longer counts
				// as current today.
				if (id.Contains("OLD"))
					property.ExpireDate = System.DateTime.Today.AddDays(-1);
				Ok(property.Add());
				properties.Add(property);
			}
			for (int i = 1; i < properties.Count; i++)
			{
				Welririx.Property.PropertyHierarchy link = New<Welririx.Property.PropertyHierarchy>("Welririx.Property.PropertyHierarchy");
				// Links 1 and 2 make PR-PARENT and PR-OLDPARENT parents of PR-1. Links 3 and 4
				// make PR-CHILD and PR-OLDCHILD its children.
				link.ParentProperty = i < 3 ? properties[i] : properties[0];
				link.ChildProperty = i < 3 ? properties[0] : properties[i];
				Ok(link.Add());
			}
			PlanningApplication application = NewApplication("PL-0001");
			application.Property = properties[0];
			// Run on the unsaved application, so LinkedSites is read from memory below.
			Ok(application.FillLinkedProperties());

			List<int> linked = new List<int>();
			foreach (IAssociatedProperty site in application.LinkedSites)
				linked.Add(site.Property.PropertyKey);
			// Of the four related properties only the current parent at index 1 and the current
			// child at index 3 are expected, in that order.
			Assert.Equal(new[] { properties[1].PropertyKey, properties[3].PropertyKey }, linked);
		}

		// The fields given on a template application are written to each listed application.
		[Fact]
		public void UpdateMultipleApplications_WritesTheTemplateFields()
		{
			SetUpType();
			PlanningApplication first = Registered("PL-0001");
			PlanningApplication second = Registered("PL-0002");
			// The template is never stored; only the fields set on it, comments and number of
			// plans, are expected to be written to the listed applications.
			PlanningApplication template = New<PlanningApplication>(PlanningApplication.ClassName);
			template.Comments = "Batch reviewed";
			template.NumberOfPlans = 3;
			System.Collections.ArrayList keys = new System.Collections.ArrayList { first.PlanningApplicationKey, second.PlanningApplicationKey };

			// The key list is passed by reference, and the method leaves in it the keys of the
			// applications it did not update, so an empty list means every application was
			// updated.
			Ok(template.UpdateMultipleApplications(ref keys));

			Assert.Empty(keys);
			foreach (PlanningApplication application in new[] { first, second })
			{
				PlanningApplication stored = Reload(application);
				// The stored comments are compared after trimming, so padding in the stored value
				// does not matter.
				Assert.Equal("Batch reviewed", stored.Comments.Trim());
				Assert.Equal(3, stored.NumberOfPlans);
			}
		}

		// Rule: a work type the application type's filter group does not allow leaves that application as it was
		// and hands its key back.
		[Fact]
		public void UpdateMultipleApplications_ReturnsKeysWithWorkTypesNotAllowed()
		{
			SetUpType();
			PlanningApplication application = Registered("PL-0001");
			WorkType allowed = New<WorkType>("Welririx.CDR.Planning.WorkType");
			allowed.Code = "NEW";
			allowed.Description = "New build";
			Ok(allowed.Add());
			WorkType other = New<WorkType>("Welririx.CDR.Planning.WorkType");
			other.Code = "DEMO";
			other.Description = "Demolition";
			Ok(other.Add());
			FilterGroup group = New<FilterGroup>("Welririx.CDR.Planning.FilterGroup");
			group.Name = "Subdivision work";
			// A group of this type, linked to SUBDIV, restricts which work types SUBDIV
			// applications may take; only NEW is added to it.
			group.GroupType = CDRFilterCodeGroupType.PlanningWorkTypeByAppType;
			Ok(group.Add());
			ApplTypeGroupLink typeLink = New<ApplTypeGroupLink>("Welririx.CDR.Planning.ApplTypeGroupLink");
			typeLink.ApplicationType = _type;
			typeLink.FilterGroup = group;
			Ok(typeLink.Add());
			WorkTypeGroupLink workLink = New<WorkTypeGroupLink>("Welririx.CDR.Planning.WorkTypeGroupLink");
			workLink.FilterGroup = group;
			workLink.WorkType = allowed;
			Ok(workLink.Add());

			PlanningApplication template = New<PlanningApplication>(PlanningApplication.ClassName);
			// DEMO is not in the group, so the application is expected to keep its old number of
			// plans and its key is expected back in the list.
			template.WorkType.Code = "DEMO";
			template.NumberOfPlans = 3;
			System.Collections.ArrayList keys = new System.Collections.ArrayList { application.PlanningApplicationKey };
			Ok(template.UpdateMultipleApplications(ref keys));
			Assert.Equal(new object[] { application.PlanningApplicationKey }, keys.ToArray());
			Assert.NotEqual(3, Reload(application).NumberOfPlans);

			template.WorkType.Code = "NEW";
			// The list is rebuilt because the previous call left the key in it; this way the call
			// starts from exactly one key.
			keys = new System.Collections.ArrayList { application.PlanningApplicationKey };
			Ok(template.UpdateMultipleApplications(ref keys));
			Assert.Empty(keys);
			Assert.Equal("NEW", Reload(application).WorkType.Code);
		}

		// One applicant added to several applications, then removed from them again.
		[Fact]
		public void ApplicantOnManyApplications_AddedAndRemoved()
		{
			SetUpType();
			PlanningApplication first = Registered("PL-0001");
			PlanningApplication second = Registered("PL-0002");
			Contact agent = NewContact("Ada", "Moss");
			System.Collections.ArrayList keys = new System.Collections.ArrayList { first.PlanningApplicationKey, second.PlanningApplicationKey };
			// An unsaved instance used only to call the batch methods on the listed keys.
			PlanningApplication batch = New<PlanningApplication>(PlanningApplication.ClassName);

			Ok(batch.UpdateApplicantsForMultipleApplications(keys, NewApplicant(agent, false), true));
			Assert.Equal(new[] { "Moss" }, StoredApplicants(first.PlanningApplicationKey));
			Assert.Equal(new[] { "Moss" }, StoredApplicants(second.PlanningApplicationKey));

			// A fresh, unsaved applicant for the same contact is enough to remove the stored
			// applicants from both applications.
			Ok(batch.RemoveApplicantsForMultipleApplications(keys, NewApplicant(agent, false)));
			Assert.Empty(StoredApplicants(first.PlanningApplicationKey));
			Assert.Empty(StoredApplicants(second.PlanningApplicationKey));
		}

		// Rules: the collection adds the applicant only with an approval given, each application its own copy (the
		// caller's applicant is left unsaved); removing leaves other applicants.
		[Fact]
		public void AddApplicantToAll_NeedsApproval_RemoveKeepsOthers()
		{
			SetUpType();
			PlanningApplication first = Registered("PL-0001");
			Ok(first.AddApplicant(NewApplicant(NewContact("Ben", "Hale"), true)));
			PlanningApplication second = Registered("PL-0002");
			PlanningApplicationCollection all = New<PlanningApplicationCollection>("Welririx.CDR.Planning.PlanningApplicationCollection");
			Ok(all.Load());
			Contact agent = NewContact("Ada", "Moss");
			IPlanningApplicationCollection failed;

			// With no approval the call still succeeds but adds nothing, so the first application
			// keeps only its own primary applicant.
			Ok(all.AddApplicantToAll(NewApplicant(agent, false), null, BillingAccountChangeTransferType.Simple, out failed));
			Assert.Equal(new[] { "Hale*" }, StoredApplicants(first.PlanningApplicationKey));

			ISupervisorApproval approval = New<ISupervisorApproval>("Welririx.CDR.Planning.SupervisorApproval");
			Applicant added = NewApplicant(agent, false);
			// With an approval the applicant is added to every loaded application, and no
			// application is reported back as failed.
			Ok(all.AddApplicantToAll(added, approval, BillingAccountChangeTransferType.Simple, out failed));
			Assert.Equal(0, failed.Count);
			Assert.Equal(new[] { "Hale*", "Moss" }, StoredApplicants(first.PlanningApplicationKey));
			Assert.Equal(new[] { "Moss" }, StoredApplicants(second.PlanningApplicationKey));
			// The caller's applicant is left unsaved, and it is not tied to the second
			// application, so each application received its own copy.
			Assert.False(added.IsLoaded);
			Assert.NotEqual(second.PlanningApplicationKey, added.PlanningApplication.PlanningApplicationKey);

			System.Collections.ArrayList keys = new System.Collections.ArrayList { first.PlanningApplicationKey };
			// Removing the added contact from the first application leaves its other, primary
			// applicant in place.
			Ok(first.RemoveApplicantsForMultipleApplications(keys, NewApplicant(agent, false)));
			Assert.Equal(new[] { "Hale*" }, StoredApplicants(first.PlanningApplicationKey));
		}

		// Without the "CDR Billing" licence the transfer stops at the licence check: nothing is logged or moved.
		[Fact]
		public void ProcessBillingAccountTransfer_WithoutLicence_ChangesNothing()
		{
			SetUpType();
			PlanningApplication application = Registered("PL-0001");
			Ok(application.AddApplicant(NewApplicant(NewContact("Ada", "Moss"), true)));
			int account = application.Application.Account;
			ISupervisorApproval approval = New<ISupervisorApproval>("Welririx.CDR.Planning.SupervisorApproval");

			// With the licence absent, the test expects that no account moves and that no log or
			// approval rows are written, even for a full transfer.
			Ok(application.ProcessBillingAccountTransfer(approval, BillingAccountChangeTransferType.Full));

			Assert.False(User.HasPurchasedServerLicense("CDR Billing"));
			Assert.Equal(account, Reload(application).Application.Account);
			LogCollection logs = New<LogCollection>("Welririx.CDR.Planning.LogCollection");
			Ok(logs.Load());
			Assert.Equal(0, CountReal(logs));
			SupervisorApprovalCollection approvals = New<SupervisorApprovalCollection>("Welririx.CDR.Planning.SupervisorApprovalCollection");
			Ok(approvals.Load());
			Assert.Equal(0, CountReal(approvals));
		}

		// Rule: the account parameters come from the responsible account holder; without one, 2290988.
		[Fact]
		public void SetAccountParams_NeedsAResponsibleAccountHolder()
		{
			SetUpType();
			PlanningApplication application = Registered("PL-0001");
			Welririx.Billing.GetActiveBillingAccountParameters parameters = new Welririx.Billing.GetActiveBillingAccountParameters();
			// The parameters are filled through ref. With no responsible account holder among the
			// applicants, the call returns the code asserted here.
			Assert.Equal(2290988L, (long)application.SetAccountParams(ref parameters, null).Code);

			Contact moss = NewContact("Ada", "Moss");
			Applicant holder = NewApplicant(moss, true);
			holder.IsRespAccountHolder = true;
			Ok(application.AddApplicant(holder));
			// The application is reloaded so the new holder is among its applicants; the contact
			// key and identity key are then taken from that holder's contact.
			Ok(Reload(application).SetAccountParams(ref parameters, null));
			Assert.Equal(moss.ContactKey, parameters.contactKey);
			Assert.Equal(moss.Identity.IdentityKey, parameters.nIdentityKey);
		}

		// A group-created application takes the source's own conditions (not its inherited ones).
		[Fact]
		public void GroupAppPlanningConditions_CopiesOwnConditions()
		{
			SetUpType();
			PlanningApplication parent = Registered("PL-0001");
			PlanningApplication source = Registered("PL-0002");
			foreach (string title in new[] { "Landscaping", "Inherited drainage" })
			{
				PlanningCondition condition = New<PlanningCondition>("Welririx.CDR.Planning.PlanningCondition");
				condition.PlanningApplication = source;
				condition.ConditionTitle = title;
				if (title.StartsWith("Inherited"))
					condition.ParentApplicationKey = parent.PlanningApplicationKey;
				Ok(condition.Add());
			}
			PlanningApplication copy = NewApplication("PL-0003");
			// The source is reloaded so its conditions are loaded. The conditions are copied onto
			// the unsaved application and stored by the add that follows.
			Ok(copy.GroupAppPlanningConditions(Reload(source)));
			Ok(copy.AddWithoutInitialProcessing());

			List<string> titles = new List<string>();
			foreach (IPlanningCondition condition in Reload(copy).PlanningConditions)
				titles.Add(condition.ConditionTitle);
			Assert.Equal(new[] { "Landscaping" }, titles);
		}

		// A group-created application gets the source's plan copies, restarted as "in planning".
		[Fact]
		public void GroupAddPlanCopies_CopiesTheSourcePlanCopies()
		{
			SetUpType();
			PlanningApplication source = Registered("PL-0001");
			PlanCopyLocation desk = New<PlanCopyLocation>("Welririx.CDR.Planning.PlanCopyLocation");
			desk.Code = "DESK";
			desk.Description = "Front desk";
			Ok(desk.Add());
			foreach (int number in new[] { 1, 2 })
			{
				PlanCopy copy = New<PlanCopy>("Welririx.CDR.Planning.PlanCopy");
				copy.PlanningApplication = source;
				copy.CopyNumber = number;
				copy.CurrentLocation = desk;
				copy.CopyStatus = CopyStatus.Reviewer;
				// CreateCopy stores two copies of the source plan at the front desk, each with
				// reviewer status.
				Ok(copy.CreateCopy());
			}
			PlanningApplication target = Registered("PL-0002");

			Ok(target.GroupAddPlanCopies(Reload(source)));
			// The copies are stored by updating the shared CDR record of the target, not the
			// planning row.
			Ok(target.Application.Update());

			PlanCopyCollection copies = New<PlanCopyCollection>("Welririx.CDR.Planning.PlanCopyCollection");
			copies.PlanningApplication = target.PlanningApplicationKey;
			List<string> stored = new List<string>();
			foreach (IPlanCopy copy in copies)
				stored.Add(copy.CopyNumber + ":" + copy.CopyStatus + ":" + copy.CurrentLocation.Code);
			// Numbers and location are expected to carry over, while every copy restarts with the
			// in-planning status.
			Assert.Equal(new[] { "1:InPlanning:DESK", "2:InPlanning:DESK" }, stored);
		}

		// Parent and child links are added for the listed applications; a link to itself is skipped.
		[Fact]
		public void GroupAddParentChildLinks_SkipsTheApplicationItself()
		{
			SetUpType();
			PlanningApplication parent = Registered("PL-0001");
			PlanningApplication child = Registered("PL-0002");
			PlanningApplication middle = Registered("PL-0003");
			// The middle application is in its own parent list, and that self-link is expected to
			// be skipped.
			System.Collections.ArrayList parents = new System.Collections.ArrayList { parent.PlanningApplicationKey, middle.PlanningApplicationKey };
			System.Collections.ArrayList children = new System.Collections.ArrayList { child.PlanningApplicationKey };

			Ok(middle.GroupAddParentChildLinks(parents, children));

			ParentChildRelationshipCollection links = New<ParentChildRelationshipCollection>("Welririx.CDR.Planning.ParentChildRelationshipCollection");
			Ok(links.Load());
			List<string> pairs = new List<string>();
			foreach (IParentChildRelationship link in links)
				if (!link.IsNullRec)
					pairs.Add(link.ParentApplication.ApplicationNumber + ">" + link.ChildApplication.ApplicationNumber);
			// The stored pairs are parent before child: the real parent above the middle
			// application, and the middle application above the child.
			Assert.Equal(new[] { "PL-0001>PL-0003", "PL-0003>PL-0002" }, pairs);
		}

		// Linking a planning application to a project application stores the link and relates the two shared
		// records; deleting the link removes both.
		[Fact]
		public void PlanningProjectApplication_AddAndDeleteKeepTheRelatedLinkInStep()
		{
			SetUpType();
			PlanningApplication application = Registered("PL-0001");
			Welririx.CDR.Project.ProjectApplication project = NewProject("PR-0001");
			PlanningProjectApplication link = New<PlanningProjectApplication>("Welririx.CDR.Planning.PlanningProjectApplication");
			link.PlanningApplication = application;
			link.ProjectApplication = project;
			Ok(link.Add());
			// Adding the link is also expected to relate the shared CDR records of both
			// applications.
			Assert.True(Related(application, project));

			PlanningProjectApplication stored = New<PlanningProjectApplication>("Welririx.CDR.Planning.PlanningProjectApplication");
			stored.PlanningProjectApplicationKey = link.PlanningProjectApplicationKey;
			Ok(stored.LoadByKey());
			Assert.Equal(project.ProjectApplicationKey, stored.ProjectApplication.ProjectApplicationKey);

			Ok(stored.Delete());
			Assert.True(stored.LoadByKey().IsNoDataFound);
			// Deleting the link row is expected to remove the related-records link as well.
			Assert.False(Related(application, project));
		}

		// Branches: SetRelatedRecord skips the related link once; an update to another project moves the link.
		[Fact]
		public void PlanningProjectApplication_SetRelatedRecordAndUpdate()
		{
			SetUpType();
			Welririx.CDR.Project.ProjectApplication first = NewProject("PR-0001");
			Welririx.CDR.Project.ProjectApplication second = NewProject("PR-0002");
			PlanningApplication unrelated = Registered("PL-0001");
			PlanningProjectApplication skipped = New<PlanningProjectApplication>("Welririx.CDR.Planning.PlanningProjectApplication");
			skipped.PlanningApplication = unrelated;
			skipped.ProjectApplication = first;
			// Called before Add, so this one add is expected to skip the related-records link.
			skipped.SetRelatedRecord();
			Ok(skipped.Add());
			Assert.False(Related(unrelated, first));

			PlanningApplication application = Registered("PL-0002");
			PlanningProjectApplication link = New<PlanningProjectApplication>("Welririx.CDR.Planning.PlanningProjectApplication");
			link.PlanningApplication = application;
			link.ProjectApplication = first;
			Ok(link.Add());
			link.ProjectApplication = second;
			// Moving the link to the second project is expected to relate the second project's
			// record and drop the relation to the first.
			Ok(link.Update());
			Assert.True(Related(application, second));
			Assert.False(Related(application, first));
		}

		// Applications are found by number, by an associated site, and by their own or a linked address.
		[Fact]
		public void Search_ByNumberSiteAndLinkedAddress()
		{
			SetUpType();
			Welririx.Property.Address address = NewAddress("12");
			PlanningApplication atAddress = NewApplication("PL-0001");
			atAddress.Address = address;
			Ok(atAddress.AddWithoutInitialProcessing());
			PlanningApplication linked = Registered("PL-0002");
			AssociateSite(linked, address);
			// This application has no site at all, so it should appear only when searched by its
			// number.
			Registered("PL-0003");

			PlanningApplicationCollection byNumber = New<PlanningApplicationCollection>("Welririx.CDR.Planning.PlanningApplicationCollection");
			Ok(byNumber.Load(SelectApplications(), Where("PlanningApplication.ApplicationNumber", "PL-0003")));
			Assert.Equal(new[] { "PL-0003" }, Numbers(byNumber));

			PlanningApplicationCollection bySite = New<PlanningApplicationCollection>("Welririx.CDR.Planning.PlanningApplicationCollection");
			// Searching by associated site with the address key finds only the application that
			// uses the address as a site, not the one that has it as its own address.
			Ok(bySite.LoadAssociatedApplications("Address", address.AddressKey.ToString()));
			Assert.Equal(new[] { "PL-0002" }, Numbers(bySite));

			PlanningApplicationCollection both = New<PlanningApplicationCollection>("Welririx.CDR.Planning.PlanningApplicationCollection");
			// The arguments are the select operands, an empty filter, a filter on the
			// application's own address, a filter on associated-site addresses, and a maximum of
			// 10 results. Both matches are expected, ordered by number.
			Ok(both.LoadByLinkedAssociatedAddress(SelectApplications(), Where(null, null),
				Where("PlanningApplication.Address", address.AddressKey), Where("PlanningApplication.AssociatedProperties.Address", address.AddressKey), 10));
			Assert.Equal(new[] { "PL-0001", "PL-0002" }, Numbers(both));
		}

		// The open applications of the applicant's contact are listed by number, once each; closed and cancelled
		// ones and those of other contacts only are left out.
		[Fact]
		public void LoadAPInfoByContractorID_ListsOpenApplications()
		{
			SetUpType();
			Contact moss = NewContact("Ada", "Moss");
			Contact hale = NewContact("Ben", "Hale");
			// Numbers are added out of order; the expected result is sorted by number.
			foreach (string number in new[] { "PL-0003", "PL-0001", "PL-0002", "PL-0004", "PL-0005" })
			{
				PlanningApplication application = NewApplication(number);
				if (number == "PL-0002")
					application.ApplicationStatus = ApplicationStatus.Closed;
				if (number == "PL-0004")
					application.ApplicationStatus = ApplicationStatus.Cancelled;
				Ok(application.AddWithoutInitialProcessing());
				// Every application gets the second contact, while all but PL-0005 also get the
				// contact being searched for.
				foreach (Contact contact in number == "PL-0005" ? new[] { hale } : new[] { hale, moss })
				{
					Applicant applicant = NewApplicant(contact, false);
					applicant.PlanningApplication = application;
					Ok(applicant.Add());
				}
			}
			Welririx.Core.Data.Paging.DataSetPager rows;
			// Called on an unsaved applicant of the searched contact; the rows come back in a
			// paged data set.
			Ok(NewApplicant(moss, false).LoadAPInfoByContractorID(out rows));
			List<string> numbers = new List<string>();
			foreach (System.Data.DataRow row in rows.Tables[0].Rows)
				if (System.Convert.ToInt32(row["APPLANKEY"]) > 1)
					numbers.Add(System.Convert.ToString(row["APNO"]));
			// Only the open applications that include the searched contact remain: the closed
			// PL-0002, the cancelled PL-0004 and PL-0005, which lacks that contact, are left out.
			Assert.Equal(new[] { "PL-0001", "PL-0003" }, numbers);
		}

		// Rule: reaching the maximum count is reported (2140989, information) and the linked search is skipped.
		[Fact]
		public void Search_TooManyResultsIsReported()
		{
			SetUpType();
			Welririx.Property.Address address = NewAddress("12");
			foreach (string number in new[] { "PL-0001", "PL-0002" })
			{
				PlanningApplication application = NewApplication(number);
				application.Address = address;
				Ok(application.AddWithoutInitialProcessing());
			}
			AssociateSite(Registered("PL-0003"), address);

			PlanningApplicationCollection found = New<PlanningApplicationCollection>("Welririx.CDR.Planning.PlanningApplicationCollection");
			// A maximum of 2 is met by the two applications at the address itself, so the
			// associated-site search is not run and PL-0003 is not returned.
			Result result = found.LoadByLinkedAssociatedAddress(SelectApplications(), Where(null, null),
				Where("PlanningApplication.Address", address.AddressKey), Where("PlanningApplication.AssociatedProperties.Address", address.AddressKey), 2);
			Assert.True(result.IsSuccess);
			// The result still counts as a success, but it carries the code asserted here to
			// report that the maximum was reached.
			Assert.Equal(2140989L, (long)result.Code);
			Assert.Equal(new[] { "PL-0001", "PL-0002" }, Numbers(found));
		}

		// The map shows a stored application by its label, its type's icon and its address's coordinates.
		[Fact]
		public void Gis_LabelIconAndCoordinatesOfTheAddress()
		{
			SetUpType();
			// The icon path is set on the type, and the map is expected to take the application's
			// icon from its type.
			_type.GISIconPath = "icons/subdiv.png";
			Ok(_type.Update());
			Welririx.Property.Address address = NewAddress("12");
			// The coordinates are set on the address; the application is expected to expose them
			// as its own.
			address.GPSXCoordinate = 512.25;
			address.GPSYCoordinate = 128.5;
			Ok(address.Update());
			PlanningApplication application = NewApplication("PL-0001");
			application.Address = address;
			Ok(application.AddWithoutInitialProcessing());

			PlanningApplication stored = Reload(application);
			// The label joins the application key and the type code; for example, a key of 7 gives
			// "Planning App. # 7 - SUBDIV".
			Assert.Equal("Planning App. # " + stored.PlanningApplicationKey + " - SUBDIV", stored.GISToString("GISLabelOneLine"));
			Assert.Equal("icons/subdiv.png", stored.GISToString("GISIcon"));
			Assert.Equal("Address", stored.LocateProperty);
			Assert.Equal(512.25, stored.GPSXCoordinate);
			Assert.Equal(128.5, stored.GPSYCoordinate);
		}

		// Rules: the parcel comes before the address, no site locates nothing, street search is not supported.
		[Fact]
		public void Gis_SitePrecedenceAndUnsupportedFormats()
		{
			SetUpType();
			PlanningApplication application = Registered("PL-0001");
			// With neither address nor parcel set, LocateProperty is null.
			Assert.Null(Reload(application).LocateProperty);
			application.Address = NewAddress("12");
			application.Parcel = NewParcel("P-1");
			Ok(application.Update());
			// With both an address and a parcel stored, the parcel is expected to be used for
			// location.
			Assert.Equal("Parcel", Reload(application).LocateProperty);
			Assert.Throws<System.NotSupportedException>(() => application.GISToString("GISSearchStreet"));
			// An unknown format gives an empty string, while the street search format throws
			// NotSupportedException.
			Assert.Equal("", application.GISToString("Unknown"));
		}
	}
}
