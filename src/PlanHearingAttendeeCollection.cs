/*
 * Extends the attendee collection with a duplicate check that scans the members for one matching a
 * target attendee by both name and title.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// A collection of PlanHearingAttendee
    /// </summary>
    [Serializable]
    public class PlanHearingAttendeeCollection : PlanHearingAttendeeCollectionBase, IPlanHearingAttendeeCollection
    {
        #region Constructors
        public PlanHearingAttendeeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public PlanHearingAttendeeCollection()
            : base()
        {
        }
        #endregion

        #region Public Method
        public bool FindAttendee(IPlanHearingAttendee oTargetAttendee)
        {
            bool bFind = false;

            foreach (IPlanHearingAttendee oAttendee in this)
            {
                // A match needs Name to compare equal via CompareTo and Title to be equal via ==;
                // the scan stops at the first match, and an empty collection returns false.
                if (oAttendee.Name.CompareTo(oTargetAttendee.Name) == 0 && 
                    oAttendee.Title == oTargetAttendee.Title)
                {
                    bFind = true;
                    break;
                }
            }

            return bFind;
        }
        #endregion
    }
}
