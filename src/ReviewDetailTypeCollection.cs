/*
 * Concrete collection of ReviewDetailType components. The table name, key column, parent linkage
 * to PLANREVIEWTYPE and default values are all set up by ReviewDetailTypeCollectionBase, and this
 * class adds no members of its own.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom;
using System.CodeDom.Compiler;


namespace Welririx.CDR.Planning
{
    //--------------------------------------------------------------------------------------
    //  Name: ReviewDetailTypeCollection
    //  Description: The Business Entity definition class for ReviewDetailTypeCollection
    //--------------------------------------------------------------------------------------
    [Serializable]
    //--------------------------------------------------------------------------------------

    public class ReviewDetailTypeCollection : ReviewDetailTypeCollectionBase, IReviewDetailTypeCollection
    { 
        #region "Constructors"
        // The COLF deserialization constructor - for .NET Remoting support
        public ReviewDetailTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Creates an empty collection, with the table mapping and defaults configured by the base
        /// constructor.
        /// </summary>
        public ReviewDetailTypeCollection() : base()
        {
        }
        #endregion        
        
    }
}
