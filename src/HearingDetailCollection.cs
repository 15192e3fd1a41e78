using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.SqlTypes;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using Welririx.Core.Data.Formats;
using Welririx.Core.Data.Timing;
using Welririx.Extensions;
using Welririx.Foundation.EventsAndActions;
using Welririx.ValueLists;
using Welririx.License;
using Welririx.Core.Licensing;
using Welririx.Core.Attributes;
using Welririx.Core.AttributeManagement;

namespace Welririx.CDR.Planning {
#region HearingDetailCollection


/// <summary>
/// Loads the detail records of one hearing, linked to the parent hearing through PLANHEARKEY.
/// </summary>
[Serializable()]
public class HearingDetailCollection : HearingDetailCollectionBase, IHearingDetailCollection {
    public HearingDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

    public HearingDetailCollection() : base() { }


#region Methods
#endregion
}//HearingDetailCollection

#endregion
}
