using System;
using System.Runtime.Serialization;

// ReSharper disable CheckNamespace
namespace Welririx.CDR.Planning
// ReSharper restore CheckNamespace
{
	///<summary>
	/// This class represents a ReviewTypeGroupLink
	///</summary>
	[Serializable]
	public class ReviewTypeGroupLinkCollection : ReviewTypeGroupLinkCollectionBase, IReviewTypeGroupLinkCollection
	{
		#region Constructors

		///<summary>
		///</summary>
		public ReviewTypeGroupLinkCollection()
		{
		}

		///<summary>
		///</summary>
		public ReviewTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
