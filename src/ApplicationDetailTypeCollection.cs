using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	///  Collection class for ApplicationDetailTypeCollection.
	/// </summary>
	[Serializable]
	public class ApplicationDetailTypeCollection : ApplicationDetailTypeCollectionBase, IApplicationDetailTypeCollection
	{
		/// <summary>
		/// Serialization constructor
		/// </summary>
	    public ApplicationDetailTypeCollection(SerializationInfo info, StreamingContext context)
        : base(info, context)
		{
		}
	        
		/// <summary>
		/// Parameterless Constructor
		/// </summary>
		public ApplicationDetailTypeCollection()
		{
		}
	}
}
