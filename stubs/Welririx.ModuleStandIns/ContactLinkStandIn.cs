// Stand-in support for Welririx.Property's site contact links (other module): the parts its address, parcel and
// property contact links and their collections share (contact, dates, owners of a site); each link class keeps its
// own site column, table and schema.
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.ModuleStandIns
{
	/// <summary>The members of a site contact link other than its site.</summary>
	public interface ISiteContactLink : IComponent
	{
		Welririx.Resources.IContact Contact { get; set; }
	}

	/// <summary>The members of a site contact link collection other than its site filter.</summary>
	public interface ISiteContactLinkCollection : IComponentCollection
	{
		Result GetCurrentOwners(ArrayList owners, int siteKey);
		Result GetCurrentOwners(ArrayList owners, int siteKey, bool currentOnly);
	}

	/// <summary>The contact link columns after the site key (declared by each link class).</summary>
	[Serializable]
	public abstract class SiteContactLinkData<TData> : ModuleData<TData> where TData : SiteContactLinkData<TData>
	{
		public int CNTCTKEY;
		public DateTime EFFDATE;
		public DateTime EXPDATE;

		/// <summary>Defaults of the shared columns.</summary>
		internal void SetSharedDefaults()
		{
			CNTCTKEY = NullDefault.IntDefault;
			EFFDATE = NullDefault.DateTimeDefault;
			EXPDATE = NullDefault.DateTimeDefault;
		}
	}

	/// <summary>A site contact link: the contact and the dates it is in effect; the link class declares its site.</summary>
	[Serializable]
	public abstract class SiteContactLink<TData> : ModuleComponent<TData>, ISiteContactLink where TData : SiteContactLinkData<TData>, new()
	{
		protected SiteContactLink() : base() { }

		public Welririx.Resources.IContact Contact
		{
			get { return Child<Welririx.Resources.IContact, int>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", true, ref _data.CNTCTKEY, 1, c => c.ContactKey, (c, k) => c.ContactKey = k); }
			set { SetChildKey("Welririx.Resources.Contact", "Contact", "CNTCTKEY", true, ref _data.CNTCTKEY, 1, value, c => c.ContactKey); }
		}

		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(Read("EFFDATE", ref _data.EFFDATE), Read("EXPDATE", ref _data.EXPDATE)); }
		}

		/// <summary>Copies the contact key into its column before a save (the link class reads its site first).</summary>
		protected override void SyncChildKeys()
		{
			object kcntctkey = Contact;
		}

		/// <summary>Defaults of the shared columns (the link class sets its site column first).</summary>
		public override void SetDefaultValues()
		{
			_data.SetSharedDefaults();
			base.SetDefaultValues();
		}

		/// <summary>Adds the contact and date columns after the link class's site column.</summary>
		protected static void AddContactColumns(SchemaTable t)
		{
			ModuleSchema.Col(t, "CNTCTKEY", "Contact", "I", true, "Resources.CONTACT", "CNTCTKEY", "Resources.Contact");
			ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
			ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
		}
	}

	/// <summary>A site contact link collection: the contact filter and the owners of a site; the class declares its site filter.</summary>
	[Serializable]
	public abstract class SiteContactLinkCollection<TData> : ModuleCollection<TData> where TData : SiteContactLinkData<TData>, new()
	{
		protected SiteContactLinkCollection() : base() { }

		/// <summary>Sets the site filter (Address, Parcel, PropertyKey).</summary>
		protected abstract void FilterSite(int siteKey);

		/// <summary>
		/// Adds to <paramref name="owners"/> the contact key of every owner of the site: the site's contact links that
		/// are in effect today (owners already in the list are not added twice).
		/// </summary>
		public Result GetCurrentOwners(ArrayList owners, int siteKey)
		{
			return GetCurrentOwners(owners, siteKey, true);
		}

		/// <summary>As above; <paramref name="currentOnly"/> false also takes links that are expired or not yet in effect.</summary>
		public Result GetCurrentOwners(ArrayList owners, int siteKey, bool currentOnly)
		{
			if (owners == null)
				return new Result(3001101, ResultSeverity.Error, "No owner list was given.");
			FilterSite(siteKey);
			Result result = Load();
			if (!result.IsSuccess || result.IsNoDataFound)
				return result.IsSuccess ? Result.Success : result;
			foreach (ISiteContactLink link in this)
			{
				if (currentOnly && !link.IsEffective)
					continue;
				int contactKey = link.Contact.ContactKey;
				if (contactKey > 1 && !owners.Contains(contactKey))
					owners.Add(contactKey);
			}
			return Result.Success;
		}

		/// <summary>Defaults of the shared columns (the collection sets its site column first).</summary>
		public override void SetDefaultValues()
		{
			_data.SetSharedDefaults();
			base.SetDefaultValues();
		}
	}
}
