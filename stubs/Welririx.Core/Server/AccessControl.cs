// Stand-in for Welririx.Core.AccessControl (framework replacement): the AccessItem component (an access right,
// Core.ACCESSITEMS, key ACCESSID) and the AccessUser component (a user, Core.ZACCUSR, key USRKEY, with the
// user's employee by EMPID), both with the null record 1 that FK columns default to.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Core.AccessControl
{
	public interface IAccessItemBase : IComponent
	{
		int AccessId { get; set; }
	}

	public interface IAccessItem : IAccessItemBase
	{
	}

	public interface IAccessUserBase : IComponent
	{
		int UserKey { get; set; }
	}

	public interface IAccessUser : IAccessUserBase
	{
		string UserName { get; set; }
		IEmployee Employee { get; set; }
	}

	[Serializable]
	public class AccessItem : CoreComponent, IAccessItem
	{
		[Serializable]
		public class AccessItemData : ComponentData<AccessItemData>
		{
			public int ACCESSID;
			public string ACCESSPATH;

			public AccessItemData() : base(2) { }
			public override int GetColumnIndex(string name) { return CoreSchema.IndexOf(GetType(), name); }
			protected override void Copy(AccessItemData from, AccessItemData to) { CoreSchema.CopyFields(from, to); }
		}

		protected static SchemaTable m_SchemaTable;
		private AccessItemData _data = new AccessItemData();

		public AccessItem()
		{
			m_sTableName = "ACCESSITEMS";
			KeyColumns.Add(new DBRef(m_sTableName, "ACCESSID"));
			SetDefaultValues();
		}

		public virtual int AccessId
		{
			get { return _data.ACCESSID; }
			set { Write("ACCESSID", ref _data.ACCESSID, value, true); }
		}

		public virtual string AccessPath
		{
			get { return Read("ACCESSPATH", ref _data.ACCESSPATH); }
			set { Write("ACCESSPATH", ref _data.ACCESSPATH, value); }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _data; }
		}

		public override void SetDefaultValues()
		{
			_data.ACCESSID = NullDefault.IntDefault;
			_data.ACCESSPATH = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CoreSchema.Table("ACCESSITEMS", "Core.AccessControl", "AccessItem", "Welririx.Core.AccessControl.AccessItem", true);
				CoreSchema.Col(t, "ACCESSID", "AccessId", "I", 0, true);
				CoreSchema.Col(t, "ACCESSPATH", "AccessPath", "V", 500);
				CoreSchema.Col(t, "SOURCEID", "SourceId", "I"); // access item a virtual item was made for (StatusCode.RemoveVirtualItems)
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	[Serializable]
	public class AccessUser : CoreComponent, IAccessUser
	{
		[Serializable]
		public class AccessUserData : ComponentData<AccessUserData>
		{
			public int USRKEY;
			public string USERNAME;
			public string EMPID;

			public AccessUserData() : base(3) { }
			public override int GetColumnIndex(string name) { return CoreSchema.IndexOf(GetType(), name); }
			protected override void Copy(AccessUserData from, AccessUserData to) { CoreSchema.CopyFields(from, to); }
		}

		protected static SchemaTable m_SchemaTable;
		private AccessUserData _data = new AccessUserData();

		public AccessUser()
		{
			m_sTableName = "ZACCUSR";
			KeyColumns.Add(new DBRef(m_sTableName, "USRKEY"));
			SetDefaultValues();
		}

		public virtual int UserKey
		{
			get { return _data.USRKEY; }
			set { Write("USRKEY", ref _data.USRKEY, value, true); }
		}

		public virtual string UserName
		{
			get { return Read("USERNAME", ref _data.USERNAME); }
			set { Write("USERNAME", ref _data.USERNAME, value); }
		}

		/// <summary>The user's employee (EMPID); a new child takes this user's EMPID, an existing one is the source of the key.</summary>
		public virtual IEmployee Employee
		{
			get
			{
				if (CanAutoLoad("EMPID"))
					LoadByKey();
				IComponent child = null;
				Result result = GetChild("Welririx.Resources.Employee", "Employee", ref child, true);
				IEmployee employee = child as IEmployee;
				if (result[0].Code == 30)
				{
					if (employee != null)
						employee.EmployeeID = _data.EMPID;
				}
				else if (employee != null && employee.EmployeeID != _data.EMPID)
				{
					_data.EMPID = employee.EmployeeID;
					InternalOnPropertyChanged("EMPID", _data.EMPID);
				}
				return employee;
			}
			set
			{
				if (value == null || IsEmptyValue(value.EmployeeID))
				{
					RemoveChild("Welririx.Resources.Employee", "Employee");
					Write("EMPID", ref _data.EMPID, NullDefault.StringDefault);
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Employee", value);
					Write("EMPID", ref _data.EMPID, value.EmployeeID);
				}
			}
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _data; }
		}

		public override void SetDefaultValues()
		{
			_data.USRKEY = NullDefault.IntDefault;
			_data.USERNAME = NullDefault.StringDefault;
			_data.EMPID = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CoreSchema.Table("ZACCUSR", "Core.AccessControl", "AccessUser", "Welririx.Core.AccessControl.AccessUser", true);
				CoreSchema.Col(t, "USRKEY", "UserKey", "I", 0, true);
				CoreSchema.Col(t, "USERNAME", "UserName", "V", 60);
				CoreSchema.Col(t, "EMPID", "Employee", "V", 30, false, "Resources.EMPLOYEE", "EMPID", "Resources.Employee");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
