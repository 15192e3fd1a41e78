using System;
using System.Runtime.Serialization;
using System.Resources;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Public Class PlanningConditionLogCollection.
	/// </summary>
	[Serializable]
	public class PlanningConditionLogCollection : PlanningConditionLogCollectionBase, IPlanningConditionLogCollection
	{
		
		#region Constructors
		/// <summary>
		/// Public Constructor for PlanningConditionLogCollection.
		/// </summary>
		public PlanningConditionLogCollection() : base() {}

		/// <summary>
		/// Constructor used for deserialization of the object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PlanningConditionLogCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion
	}
}
