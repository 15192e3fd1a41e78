using System;

namespace Welririx.CDR.Planning
{
	public abstract partial class DepartmentBase
	{
		/// <summary>Column names of the department table (PLANDEPTCODE).</summary>
		public static class Property
		{
			public const string CODE = "CODE";
			public const string DESCRIPT = "DESCRIPT";
			public const string EFFDATE = "EFFDATE";
			public const string EXPDATE = "EXPDATE";
			public const string ADDBY = "ADDBY";
			public const string ADDDTTM = "ADDDTTM";
			public const string MODBY = "MODBY";
			public const string MODDTTM = "MODDTTM";
		}
	}
}
