using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Registration;
using Welririx.Core.Caching;
using Welririx.Core.Configuration;
using Welririx.Core.Session;

using Welririx.Core.Business;
using Welririx.Core.Business.Specialized;
using Welririx.CDR.AppCommon;
using Welririx.CDR.AppCommon.Gateways;
using Welririx.CDR.AppCommon.Gateways.Plugins;
using Welririx.CDR.AppCommon.Specialized;
using Welririx.Core.Exceptions;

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
        /// The base constructor sets the table name, key column and parent linkage to the review
        /// type, then resets every field to its null default.
        /// </summary>
        public ReviewDetailTypeCollection() : base()
        {
        }
        #endregion        
        
    }
}
