// Stand-in for Welririx.Resources' Employee (other module): an employee (Resources.EMPLOYEE, key EMPID) linked to
// its contact, effective between EFFDATE and EXPDATE. UserInfo.Employee is of this type.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.Resources
{
	public interface IEmployeeBase : IComponent
	{
		string EmployeeID { get; set; }
		IContact Contact { get; set; }
	}

	public interface IEmployee : IEmployeeBase
	{
	}

	[Serializable]
	public class Employee : ModuleComponent<Employee.EmployeeData>, IEmployee
	{
		[Serializable]
		public class EmployeeData : ModuleData<EmployeeData>
		{
			public string EMPID;
			public int CNTCTKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
		}

		private static SchemaTable m_SchemaTable;

		public Employee() : base() { Init("EMPLOYEE", "EMPID"); }

		/// <summary>An unset employee (no ID, or the blank " " the module stores for none) reads "".</summary>
		public string EmployeeID { get { return string.IsNullOrWhiteSpace(_data.EMPID) ? "" : _data.EMPID; } set { Write("EMPID", ref _data.EMPID, value, true); } }
		public DateTime EffectiveDate { get { return Read("EFFDATE", ref _data.EFFDATE); } set { Write("EFFDATE", ref _data.EFFDATE, value); } }
		public DateTime ExpireDate { get { return Read("EXPDATE", ref _data.EXPDATE); } set { Write("EXPDATE", ref _data.EXPDATE, value); } }

		public IContact Contact
		{
			get { return Child<IContact, int>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", false, ref _data.CNTCTKEY, 1, c => c.ContactKey, (c, k) => c.ContactKey = k); }
			set { SetChildKey("Welririx.Resources.Contact", "Contact", "CNTCTKEY", false, ref _data.CNTCTKEY, 1, value, c => c.ContactKey); }
		}

		/// <summary>Effective by its dates.</summary>
		public override bool IsEffective
		{
			get { return ModuleSchema.IsInEffect(EffectiveDate, ExpireDate); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object contact = Contact;
		}

		public override void SetDefaultValues()
		{
			_data.EMPID = NullDefault.StringDefault;
			_data.CNTCTKEY = NullDefault.IntDefault;
			_data.EFFDATE = NullDefault.DateTimeDefault;
			_data.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("EMPLOYEE", "Resources", "Employee", "Resources", "Welririx.Resources.Employee", true);
				ModuleSchema.Col(t, "EMPID", "EmployeeID", "V", true);
				ModuleSchema.Col(t, "CNTCTKEY", "Contact", "I", false, "Resources.CONTACT", "CNTCTKEY", "Resources.Contact");
				ModuleSchema.Col(t, "EFFDATE", "EffectiveDate", "T");
				ModuleSchema.Col(t, "EXPDATE", "ExpireDate", "T");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
