/*
 * Serializable concrete collection whose two constructors only forward to the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
	[Serializable()]
	public class PlanHearingLogCollection : PlanHearingLogCollectionBase, IPlanHearingLogCollection
	{
		//Constructor used for Serialization
		public PlanHearingLogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
		/// <summary>
		/// The base constructor sets the table name, key column, parent linkage and default values.
		/// </summary>
		public PlanHearingLogCollection() : base()
		{
		}
		
	}
}
