using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>A kind of plan copy.</summary>
	[Serializable]
	public class PlanCopyType : PlanCopyTypeBase, IPlanCopyType
	{
		public PlanCopyType()
		{
		}

		public PlanCopyType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
