using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;
using Welririx.Utilities;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Diagnostics;
using Welririx.EnterpriseServices;
using Welririx.Core.Diagnostics;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The concrete collection used for the PLANPROCSTATECHKHEAR rows. The table, key column,
	/// parent link to PLANPROCSTATECHECK and column access all come from the base class, so this
	/// type adds no behaviour of its own.
	/// </summary>
	[Serializable()]
	public class ProcessStateHearingStatusCheckCollection : ProcessStateHearingStatusCheckCollectionBase, IProcessStateHearingStatusCheckCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor that takes a StreamingContext and SerializationInfo for deserialization
		/// </summary>
		public ProcessStateHearingStatusCheckCollection(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// Creates a new instance of the ProcessStateHearingStatusCheckCollection class.
		/// </summary>
		public ProcessStateHearingStatusCheckCollection() : base()
		{
		}
		#endregion

	}
}
