namespace Welririx.CDR.Planning
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Security;
    using Welririx.Core.Serialization;
    using Welririx.Core.Validation;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Marked serializable; the streaming constructor forwards to the base, which restores state
    /// and then resets table name, key column and defaults.
    /// </summary>
    [Serializable]
    public class UnitOfMeasureCollection : Planning.UnitOfMeasureCollectionBase, IUnitOfMeasureCollection
    {
        public UnitOfMeasureCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Empty constructor; the base constructor sets the PLANUNITOFMEAS table, the CODE key
        /// column and the default values.
        /// </summary>
        public UnitOfMeasureCollection()
        {
        }
    }
}
