using System;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Runtime;
using Welririx.Core.Runtime.Cache;
using Welririx.Core;
using Welririx.Core.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using System.Runtime.Serialization;

using Welririx.Core.Data.Paging;
using Welririx.Core.Error;
using Welririx.Core.Resources;
using Welririx.Core.Utility;

using Welririx.Concurrency;


namespace Welririx.CDR.Planning {
    /// <summary>
    /// Collection for WorkTypeGroupLink.
    /// </summary>
    [Serializable()]
    public class WorkTypeGroupLinkCollection : WorkTypeGroupLinkCollectionBase, IWorkTypeGroupLinkCollection {

        #region Constructors
        /// <summary>
        /// Parameterless constructor relies on the base to set the table name, the FILTERGRP and
        /// WORKTYPE key columns, the parent linkages and the default values.
        /// </summary>
        public WorkTypeGroupLinkCollection() {
        }

        /// <summary>
        /// Deserialization constructor; the base constructor rebuilds the key columns and parent
        /// linkages rather than restoring them from the stream.
        /// </summary>
        public WorkTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) 
            : base(info, context) {
        }
        #endregion
    }
}
