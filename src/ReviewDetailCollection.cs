/*
 * Serializable concrete review detail collection; both constructors only forward to
 * ReviewDetailCollectionBase, which sets the table, key column and parent linkages.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
    [System.SerializableAttribute()]
    public class ReviewDetailCollection : ReviewDetailCollectionBase, IReviewDetailCollection
    {
    
        public ReviewDetailCollection(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
            
        public ReviewDetailCollection() : base()
        {

        }
    
    }
}
