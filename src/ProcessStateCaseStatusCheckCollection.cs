using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Data.Paging;
using Welririx.CCWS;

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
