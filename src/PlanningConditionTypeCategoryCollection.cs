/*
 * Concrete collection type that adds no members of its own. Both constructors pass straight to the
 * base class, and the serialization one forwards info and context so deserialized instances get
 * the same base setup as new ones.
 */
#region Using Directives

using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.CodeDom.Compiler;



#endregion

#region AppContext Namespace

namespace Welririx.CDR.Planning
{
    #region PlanningConditionTypeCategoryCollection Class

    [Serializable]
    public class PlanningConditionTypeCategoryCollection :
        PlanningConditionTypeCategoryCollectionBase,
        IPlanningConditionTypeCategoryCollection
    {
        #region Constructors

        public PlanningConditionTypeCategoryCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public PlanningConditionTypeCategoryCollection()
            : base()
        {
        }
        #endregion

    }
    #endregion

}

#endregion
