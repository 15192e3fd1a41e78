using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;



namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Represents the ProcessStateConditionStatusCheckCollection collection of ProcessStateConditionStatusChecks
	/// </summary>
	/// <remarks>
	/// Inherits from a base class which contains UI independent logic
	/// for the ProcessStateConditionStatusCheckCollection collection.
	/// </remarks>
	
	[Serializable()]
	public class ProcessStateConditionStatusCheckCollection : ProcessStateConditionStatusCheckCollectionBase,
	                                                          IProcessStateConditionStatusCheckCollection
	{
		/// <summary>
		/// Note - this constructor should not be used
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContect</param>
		public ProcessStateConditionStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Note - this constructor should not be used
		/// </summary>
		public ProcessStateConditionStatusCheckCollection() : base()
		{}
	}
}
