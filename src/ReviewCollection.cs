using System;
using System.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Remoting;

using Welririx.Utilities;
using Welririx.Utilities.Interfaces;
using Welririx.Utilities.Numbers;
using Welririx.Utilities.Strings;
using Welririx.Core;
using Welririx.Core.Annotations;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.Query;
using Welririx.Core.Data.Sql;
using Welririx.Core.Data.Schemas;
using Welririx.Core.Data.Paging;
using Welririx.Core.Logging;
using Welririx.Core.Naming;
using Welririx.Core.Security;
using Welririx.Core.ServiceInterfaces;
using Welririx.Core.Yellowstone;

using Welririx.Configuration;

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
        /// Deserialization constructor; the base repeats the PLANREVIEW key, parent link and
        /// default setup, so this subclass adds nothing.
        /// </summary>
        public ReviewCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Default constructor; table name, APPLANREVIEWKEY key column, PLANAPPL parent linkage and
        /// field defaults all come from ReviewCollectionBase.
        /// </summary>
        public ReviewCollection() : base() { }
        #endregion
	}
}
