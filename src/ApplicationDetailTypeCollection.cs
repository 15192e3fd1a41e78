using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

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
