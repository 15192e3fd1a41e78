using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Keeps a collection of StatusCode component specific to the industry.
	/// </summary>
	[Serializable]
	public class StatusCodeCollection : StatusCodeCollectionBase
	{
		/// <summary>
		/// Table name, key column and default values are all set up by the base constructor.
		/// </summary>
		public StatusCodeCollection() { }

		/// <summary>
		/// Constructor used for deserializing.
		/// </summary>
		public StatusCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }


    }
}
