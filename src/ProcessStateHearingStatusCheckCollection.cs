using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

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
