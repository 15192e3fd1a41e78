using System;
using System.Security;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Auto generated business StatusLog component collection located in the Welririx.CDR.Planning namespace
	/// </summary>
	[Serializable]
	public class StatusLogCollection : StatusLogCollectionBase, IStatusLogCollection
	{
		#region Source

		/// <summary>
		/// Deserialization constructor
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		public StatusLogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		public StatusLogCollection()
		{
		}

		#endregion
	}
}
