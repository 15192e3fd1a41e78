/*
 * Concrete collection of inspection detail log records. Its table name, key column, parent linkage
 * and defaults come from InspectionDetailLogCollectionBase, and both constructors simply defer to
 * that base.
 */
namespace Welririx.CDR.Planning
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    #endregion

    [Serializable]
    public class InspectionDetailLogCollection : InspectionDetailLogCollectionBase, IInspectionDetailLogCollection
    {
        #region Constructors

        public InspectionDetailLogCollection()
        {
        }

        public InspectionDetailLogCollection(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }

        #endregion
    }
}
