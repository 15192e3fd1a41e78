/*
 * Serializable log-type collection that adds no members and only forwards both constructors to
 * LogTypeCollectionBase.
 */
#pragma warning disable 1591

namespace Welririx.CDR.Planning {
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// Manual LogTypeCollection class.
	/// </summary>	
	[Serializable()]
	public class LogTypeCollection : LogTypeCollectionBase, ILogTypeCollection, ILogTypeCollectionBase
	{
		/// <summary>
		/// Deserialization path; the base sets table PLANLOGTYPE, key column CODE and default
		/// values.
		/// </summary>
		public LogTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public LogTypeCollection()
		{ }
	}
}

#pragma warning restore 1591
