/*
 * Serializable review collection that adds no members of its own and only passes its two
 * constructors through to the generated base.
 */
using System;
using System.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;



namespace Welririx.CDR.Planning
{
	/// <summary>
	/// ReviewCollection
	/// </summary>
	[Serializable()]
    public class ReviewCollection : ReviewCollectionBase, IReviewCollection
	{
		#region Constructors

        /// <summary>
        /// Used when deserializing; the base constructor also sets up the table, key columns and
        /// default values.
        /// </summary>
        public ReviewCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public ReviewCollection() : base() { }
        #endregion
	}
}
