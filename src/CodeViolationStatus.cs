using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>A status a recorded code violation can have.</summary>
	[Serializable]
	public class CodeViolationStatus : CodeViolationStatusBase, ICodeViolationStatus
	{
		public CodeViolationStatus()
		{
		}

		public CodeViolationStatus(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
