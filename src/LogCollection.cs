/*
 * Serializable concrete collection whose constructors only forward to LogCollectionBase, where all
 * table, key and column handling lives.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	[Serializable()]
	public class LogCollection : LogCollectionBase, ILogCollection
	{

		public LogCollection(SerializationInfo info, StreamingContext context)
    : base( info, context )
		{
		}

		public LogCollection() : base()
		{
		}
	}
}
