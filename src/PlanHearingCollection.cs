using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data;

namespace Welririx.CDR.Planning
{	/// <summary>
	/// Stores a collection of PlanHearings 
	/// </summary>
	[Serializable()]
	public class PlanHearingCollection : PlanHearingCollectionBase, IPlanHearingCollection
	{
		
		#region Constructors
        /// <summary>
        /// This class is used internally by the Business Component Framework.
        /// Applications should not call SerializationInfo.GetValue(PlanHearingBase) to instantiate an instance of the class.  
        /// Use PlanHearingBase.Copy() method instead.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public PlanHearingCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public PlanHearingCollection()
		{
		}
		#endregion
	}
}
