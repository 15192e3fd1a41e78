/*
 * Reports whether a plan hearing has any attendee records. It builds an unsaved attendee that
 * points at the hearing, runs a collection load through it, and counts what was loaded.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Represents the <see cref="PlanHearingAttendee"/> record from the <c>PLANHEARATTND</c> table in the database.
    /// </summary>
    public partial class PlanHearingAttendee
    {

        #region Class CustomCache Constructors
        #endregion


        #region Class CustomCache Simple Public Methods

        #endregion

        #region Class CustomCache Public Reference Methods and Properties

        #endregion

        #region Class CustomCache Public Editable Columns
        #endregion

        #region Class CustomCache Validation method

        #endregion

        #region Class CustomCache Custom Methods

        public static int UpdateParent = 0;

        public static bool HasAttendees(IPlanHearing planHearing)
        {
            bool bHasAttendees = false;

            if (planHearing != null)
            {
                // The probe attendee only carries search values and is never saved; the parent key
                // and both dates are what the active-index load works from.
                IPlanHearingAttendee attendee = PlanHearingAttendee.New();
                attendee.PlanHearing = planHearing;
                attendee.EffectiveDate = NullDefault.DateTimeDefault;
                attendee.ExpireDate = NullDefault.DateTimeDefault;

                // A failed load, a null collection or an empty one all leave the answer false.
                Result res = attendee.LoadCollectionByActiveIndex(false);

                if (res.IsSuccess)
                {
                    IReadOnlyCollection attendees = (IReadOnlyCollection)attendee.ParentIReadOnlyComponent;
                    bHasAttendees = (attendees != null) && (attendees.Count > 0);
                }
            }

            return bHasAttendees;
        }

        #endregion
    }
}
