using System;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Serializable class to be used by Batch Validate "Next State" Configuration
    /// </summary>
    [Serializable()]
    public class PlanningApplicationNextStateBatchConfig
    {
        /// <summary>
        /// Number of records per commit in a batch run; left at zero unless set.
        /// </summary>
        public int nNumOfRecsToCommit;
        /// <summary>
        /// Filter strings default to empty rather than null, so they can be read without a null
        /// check.
        /// </summary>
        public string ApplicationType = string.Empty;
        public string WorkType = string.Empty;
        public string Priority = string.Empty;

        #region Constructors
        /// <summary>
        /// Provides Batch Validate Next State configuration tp support batch behaviour
        /// </summary>
        public PlanningApplicationNextStateBatchConfig() { }
        #endregion
    }
}
