namespace Welririx.CDR.Planning
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// Base class for the CDR.Planning.LogType component
	/// </summary>
	public abstract partial class LogTypeBase
	{
	}
}
