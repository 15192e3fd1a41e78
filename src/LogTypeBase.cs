namespace Welririx.CDR.Planning
{
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Base class for the CDR.Planning.LogType component
	/// </summary>
	public abstract partial class LogTypeBase
	{
	}
}
