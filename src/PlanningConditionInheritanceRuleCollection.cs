/*
 * Concrete collection type that takes all its behaviour from its base class, adding only the two
 * constructors.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{

    [ Serializable() ]
    public class PlanningConditionInheritanceRuleCollection : PlanningConditionInheritanceRuleCollectionBase, IPlanningConditionInheritanceRuleCollection
    {
        #region Constructors
        /// <summary>
        /// Serialization constructor passing the stream data straight to the base.
        /// </summary>
        public PlanningConditionInheritanceRuleCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

        public PlanningConditionInheritanceRuleCollection() : base() {}
        #endregion
    }
}
