using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.LandManagement.Common.Business.Property;

namespace Welririx.CDR.Planning
{
    using Welririx.Core.Attributes;

    /// <summary>
    /// List version of the rule; it adds only constructors, so field access by name comes from its
    /// base.
    /// </summary>
    [ Serializable() ]
    public class PlanningConditionInheritanceRuleCollection : PlanningConditionInheritanceRuleCollectionBase, IPlanningConditionInheritanceRuleCollection
    {
        #region Constructors
        /// <summary>
        /// Serialization constructor; the base sets the table, key and ID columns again and resets
        /// defaults.
        /// </summary>
        public PlanningConditionInheritanceRuleCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

        public PlanningConditionInheritanceRuleCollection() : base() {}
        #endregion
    }
}
