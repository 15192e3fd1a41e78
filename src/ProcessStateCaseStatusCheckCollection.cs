using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Collection class for ProcessStateCaseStatusCheck.
	/// </summary>
	[Serializable()]
	public class ProcessStateCaseStatusCheckCollection : ProcessStateCaseStatusCheckCollectionBase, IProcessStateCaseStatusCheckCollection
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ProcessStateCaseStatusCheckCollection() : base()
		{
		}

		/// <summary>
		///  Constructor used by .NET Serialization
		/// </summary>
		public ProcessStateCaseStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
