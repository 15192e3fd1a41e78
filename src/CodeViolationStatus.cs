using System;

namespace Welririx.CDR.Planning
{
	/// <summary>A status a recorded code violation can have.</summary>
	[Serializable]
	public class CodeViolationStatus : CodeViolationStatusBase, ICodeViolationStatus
	{
		public CodeViolationStatus()
		{
		}
	}
}
