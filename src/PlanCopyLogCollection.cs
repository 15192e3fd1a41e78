namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Summary description for PlanCopyLogCollection.
    /// </summary>
#region Component Declaration
    [System.Serializable]
#endregion
    public class PlanCopyLogCollection : PlanCopyLogCollectionBase, IPlanCopyLogCollection
	{
        /// <summary>
        /// Constructor for PlanCopyLogCollection.
        /// </summary>
		public PlanCopyLogCollection()
		{
		}

        /// <summary>
        /// Constructor for PlanCopyLogCollection, for serialization purposes.
        /// </summary>
        public PlanCopyLogCollection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
        {
        }
	}   
}
