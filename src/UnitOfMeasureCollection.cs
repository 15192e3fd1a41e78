/*
 * Concrete unit-of-measure collection that adds no behaviour beyond its base and is exposed
 * through IUnitOfMeasureCollection.
 */
namespace Welririx.CDR.Planning
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class UnitOfMeasureCollection : Planning.UnitOfMeasureCollectionBase, IUnitOfMeasureCollection
    {
        /// <summary>
        /// Deserialization constructor; the base then sets the table name, the CODE key column and
        /// default values.
        /// </summary>
        public UnitOfMeasureCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public UnitOfMeasureCollection()
        {
        }
    }
}
