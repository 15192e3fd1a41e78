using System;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The ReviewDetailLogCollection implements business rule processing to access
    /// PLANREVIEWDETAILLOG.
    ///
    /// This object inherits from ReviewDetailLogCollectionBase.
	/// 
	/// The ReviewDetailLogCollectionBase in turn inherits from ComponentCollection (the core
	/// Collection class).
	/// </summary>
	[Serializable()]
	public class ReviewDetailLogCollection : ReviewDetailLogCollectionBase, IReviewDetailLogCollection
	{
		#region Constructor
        /// <summary>
        /// Constructs a new ReviewDetailLogCollection instance.
        /// </summary>
        public ReviewDetailLogCollection() : base() {}
        /// <summary>
        /// Copies an instance of a ReviewDetailLogCollection.  Since the current component is not
        /// created via a constructor that allows specifying a transaction id, the newly created
        /// component is not associated with a transaction start.
        /// </summary>
        public ReviewDetailLogCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion
    }
}
