namespace Welririx.CDR.Planning
{
	public abstract partial class DepartmentBase
	{
		/// <summary>Column names of the department table (PLANDEPTCODE) that callers use.</summary>
		public static class Property
		{
			public const string CODE = "CODE";
		}
	}
}
