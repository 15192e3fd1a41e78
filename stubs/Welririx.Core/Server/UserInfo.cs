// Stand-in for Welririx.Core.Security.UserInfo (framework replacement): the signed-on user. Holds the user's
// database provider (one SQLite connection per user, opened on first use on ServerApplication.DatabaseFile), the
// user name, the user's employee record, the access rights granted to the user, and answers licence questions
// (no server licence is ever purchased here, so HasPurchasedServerLicense is always false).
using System;
using System.Collections.Generic;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Core.Security
{
	public partial class UserInfo
	{
		private static UserInfo s_current;
		private static readonly object s_lock = new object();

		private CDBProvider m_provider;
		private IEmployee m_employee;

		public UserInfo()
			: this("SYSTEM")
		{
		}

		public UserInfo(string userName)
		{
			UserName = userName;
			LanguageCode = "en-US";
			AccessRights = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		}

		/// <summary>The user of this process, created on first use.</summary>
		public static UserInfo Current
		{
			get
			{
				lock (s_lock)
				{
					if (s_current == null)
						s_current = new UserInfo();
					return s_current;
				}
			}
			set
			{
				lock (s_lock)
				{
					s_current = value;
				}
			}
		}

		public string UserName { get; set; }

		public string LanguageCode { get; set; }

		/// <summary>Access rights (paths such as "CDR/Planning/Status Codes/...") granted to this user.</summary>
		public ISet<string> AccessRights { get; private set; }

		/// <summary>The user's database provider, opened on first use.</summary>
		public CDBProvider UsersDefaultProvider
		{
			get
			{
				if (m_provider == null)
					m_provider = new CDBProvider(ServerApplication.DatabaseFile);
				return m_provider;
			}
		}

		public CDBProvider GetProvider()
		{
			return UsersDefaultProvider;
		}

		/// <summary>The user's employee: the one set here, else the employee whose ID is the user name.</summary>
		public IEmployee Employee
		{
			get
			{
				if (m_employee == null)
				{
					IEmployee employee = ServerApplication.NewComponent("Welririx.Resources.Employee", null, this) as IEmployee;
					if (employee != null)
					{
						employee.EmployeeID = UserName;
						employee.LoadByKey();
						m_employee = employee;
					}
				}
				return m_employee;
			}
			set
			{
				m_employee = value;
			}
		}

		/// <summary>No server licence is purchased in this replacement: always false.</summary>
		public bool HasPurchasedServerLicense(string licenseName)
		{
			return false;
		}

		/// <summary>True when the user holds both rights.</summary>
		public bool HaveAccRight(string right1, string right2)
		{
			return right1 != null && right2 != null && AccessRights.Contains(right1) && AccessRights.Contains(right2);
		}

		/// <summary>Signs the user on: opens the user's provider.</summary>
		public Result Load()
		{
			try
			{
				if (UsersDefaultProvider.Connection == null)
					return new Result(2031, ResultSeverity.Error, "No database connection for user " + UserName);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2031, ResultSeverity.Error, e.Message, e);
			}
		}
	}
}
