using System;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Represents a collection of PlanHearingType objects.
	/// </summary>
	/// <remarks>PlanHearingTypeCollection iis a collection of PlanHearingType objects that
	/// inherits from the PlanHearingTypeCollectionBase abstract class. The actual collection of objects is
	/// part of the base class, and PlanHearingTypeCollection just provides the implementation.</remarks>
	[System.SerializableAttribute()]
	public class PlanHearingTypeCollection : PlanHearingTypeCollectionBase, IPlanHearingTypeCollection
	{

		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>This constructor is only used by the serialization engine.</remarks>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Streaming Context</param>
		public PlanHearingTypeCollection(System.Runtime.Serialization.SerializationInfo info,
		                                 System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}


		/// <summary>
		/// Default constructor
		/// </summary>
		public PlanHearingTypeCollection()
		{
		}

	}
}
