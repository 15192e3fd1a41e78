using System;
using System.Runtime;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Serializable is needed so instances can round-trip; the constructor taking SerializationInfo
	/// rebuilds the table name, key column and defaults through the base.
	/// </summary>
	[Serializable]
	public class PlanCopyTypeCollection : PlanCopyTypeCollectionBase, IPlanCopyTypeCollection
	{
		/// <summary>
		/// This is a collection that holds &amp; provides methods relating to the PlanCopyType class.
		/// </summary>
		public PlanCopyTypeCollection() : base()
		{
			// do nothing
		}
		
		/// <summary>
		/// Called during deserialization, not by callers.
		/// </summary>
		public PlanCopyTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// do nothing
		}
	} // end of PlanCopyTypeCollection
} // end of namespace Welririx.CDR.Planning
