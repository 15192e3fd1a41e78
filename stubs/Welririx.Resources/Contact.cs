// Stand-in for Welririx.Resources' Contact and ContactIdentity (other module): a contact (Resources.CONTACT, key CNTCTKEY)
// points to its identity (Resources.CNTCTIDENTITY: first/last name, primary "doing business as" name).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Resources
{
	public interface IContactIdentityBase : IComponent
	{
		int IdentityKey { get; set; }
		string FirstName { get; set; }
		string LastName { get; set; }
	}

	public interface IContactIdentity : IContactIdentityBase
	{
		string GetPrimaryDbaName();
	}

	public interface IContactBase : IComponent
	{
		int ContactKey { get; set; }
		IContactIdentity Identity { get; set; }
	}

	public interface IContact : IContactBase
	{
	}

	[Serializable]
	public class ContactIdentity : ModuleComponent<ContactIdentity.ContactIdentityData>, IContactIdentity
	{
		[Serializable]
		public class ContactIdentityData : ModuleData<ContactIdentityData>
		{
			public int IDENTKEY;
			public string FIRSTNAME;
			public string LASTNAME;
			public string DBANAME;
		}

		private static SchemaTable m_SchemaTable;

		public ContactIdentity() : base() { Init("CNTCTIDENTITY", "IDENTKEY"); }

		public int IdentityKey { get { return _data.IDENTKEY; } set { Write("IDENTKEY", ref _data.IDENTKEY, value, true); } }
		public string FirstName { get { return Read("FIRSTNAME", ref _data.FIRSTNAME); } set { Write("FIRSTNAME", ref _data.FIRSTNAME, value); } }
		public string LastName { get { return Read("LASTNAME", ref _data.LASTNAME); } set { Write("LASTNAME", ref _data.LASTNAME, value); } }
		public string PrimaryDbaName { get { return Read("DBANAME", ref _data.DBANAME); } set { Write("DBANAME", ref _data.DBANAME, value); } }

		/// <summary>The primary "doing business as" name; empty when none is stored.</summary>
		public string GetPrimaryDbaName()
		{
			return PrimaryDbaName ?? "";
		}

		public override void SetDefaultValues()
		{
			_data.IDENTKEY = NullDefault.IntDefault;
			_data.FIRSTNAME = NullDefault.StringDefault;
			_data.LASTNAME = NullDefault.StringDefault;
			_data.DBANAME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("CNTCTIDENTITY", "Resources", "ContactIdentity", "Resources", "Welririx.Resources.ContactIdentity", true);
				ModuleSchema.Col(t, "IDENTKEY", "IdentityKey", "I", true);
				ModuleSchema.Col(t, "FIRSTNAME", "FirstName", "V");
				ModuleSchema.Col(t, "LASTNAME", "LastName", "V");
				ModuleSchema.Col(t, "DBANAME", "PrimaryDbaName", "V");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	[Serializable]
	public class Contact : ModuleComponent<Contact.ContactData>, IContact
	{
		[Serializable]
		public class ContactData : ModuleData<ContactData>
		{
			public int CNTCTKEY;
			public int IDENTKEY;
		}

		private static SchemaTable m_SchemaTable;

		public Contact() : base() { Init("CONTACT", "CNTCTKEY"); }

		public int ContactKey { get { return _data.CNTCTKEY; } set { Write("CNTCTKEY", ref _data.CNTCTKEY, value, true); } }

		public IContactIdentity Identity
		{
			get { return Child<IContactIdentity, int>("Welririx.Resources.ContactIdentity", "Identity", "IDENTKEY", false, ref _data.IDENTKEY, 1, c => c.IdentityKey, (c, k) => c.IdentityKey = k); }
			set { SetChildKey("Welririx.Resources.ContactIdentity", "Identity", "IDENTKEY", false, ref _data.IDENTKEY, 1, value, c => c.IdentityKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object identity = Identity;
		}

		public override void SetDefaultValues()
		{
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.IDENTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("CONTACT", "Resources", "Contact", "Resources", "Welririx.Resources.Contact", true);
				ModuleSchema.Col(t, "CNTCTKEY", "ContactKey", "I", true);
				ModuleSchema.Col(t, "IDENTKEY", "Identity", "I", false, "Resources.CNTCTIDENTITY", "IDENTKEY", "Resources.ContactIdentity");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
