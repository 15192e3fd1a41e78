using System;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
    /// <summary>
    ///  Collection of PlanningConditionMilstoneBuildingProcState
    /// </summary>
    [Serializable]
	public class PlanningConditionMilstoneBuildingProcStateCollection : PlanningConditionMilstoneBuildingProcStateCollectionBase, IPlanningConditionMilstoneBuildingProcStateCollection
	{
        #region Public Constructors
        /// <summary>
        /// For serialization
        /// </summary>
        public PlanningConditionMilstoneBuildingProcStateCollection()
            : base()
        {
        }

        /// <summary>
        /// For Serialization
        /// </summary>
        public PlanningConditionMilstoneBuildingProcStateCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Public Constructors
	}
}
