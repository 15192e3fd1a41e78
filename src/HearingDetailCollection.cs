/*
 * Serializable collection of hearing detail components whose constructors only forward to the
 * base, which sets up table PLANHEARDETAIL, key PLANHEARDTLKEY and the PLANHEARKEY link to
 * PLANHEARING.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.SqlTypes;


namespace Welririx.CDR.Planning {
#region HearingDetailCollection


[Serializable()]
public class HearingDetailCollection : HearingDetailCollectionBase, IHearingDetailCollection {
    public HearingDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

    public HearingDetailCollection() : base() { }


#region Methods
#endregion
}//HearingDetailCollection

#endregion
}
