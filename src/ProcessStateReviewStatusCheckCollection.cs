/*
 * Serializable collection whose behaviour, including the table and parent-link setup, comes from
 * ProcessStateReviewStatusCheckCollectionBase; its constructors only forward to the base.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class ProcessStateReviewStatusCheckCollection : ProcessStateReviewStatusCheckCollectionBase, IProcessStateReviewStatusCheckCollection
	{
		public ProcessStateReviewStatusCheckCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public ProcessStateReviewStatusCheckCollection()
			: base()
		{
		}
	}

}
