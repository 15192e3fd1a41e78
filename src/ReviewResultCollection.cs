using System;
using System.Resources;
using System.Runtime.Serialization;


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class is used to hold the Collection of ReviewResult objects.
	/// </summary>
	[Serializable]
	public class ReviewResultCollection : ReviewResultCollectionBase
	{

		#region Constructors

		/// <summary>
		/// Used when deserializing; the base constructor sets the table name and key column again.
		/// </summary>
		public ReviewResultCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
		}

		/// <summary>
		/// Table, key column and defaults all come from the base constructor.
		/// </summary>
		public ReviewResultCollection()
		{
		}
		#endregion
	}
}
