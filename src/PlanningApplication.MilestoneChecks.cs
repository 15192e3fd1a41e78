using System;
using System.Collections;
using System.Data;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
    #region PlanningApplication

    public partial class PlanningApplication : 
        PlanningApplicationBase
    {
        #region Private Methods

        /// <summary>
        /// Return true if any fees were found that match the criteria.
        /// Makes use of the FeeType object to get the FeeClass for this fee.
        /// This method is used for action: CompleteSpecifiedMilestone
        /// </summary>
        /// <param name="oStatusCheck">Status check to validate</param>
        /// <param name="bAddToTable">Should matching fees be added to the table</param>
        /// <param name="bIncludePassedFees">Should passed fees be added as well</param>
        /// <param name="dtStatus">DataTable with fees added if bAddToTable = true </param>
        /// <returns></returns>
        private bool CheckMSFees(IProcessStateStatusCheck oStatusCheck, bool bAddToTable, bool bIncludePassedFees, ref DataTable dtStatus)
        {
            bool foundMatch = false;
            Result result;
            result = Result.Success;
            string sType = "Fee";
            string sDescription = "";
            string sFeeStatus = "";
            string sDynamicText = "";
            int passed = 0;

            IFeeType oFeeType = Welririx.Core.ServerApplication.NewComponent<IFeeType>
                (UserInfo);
            // If the FeeType component cannot be created, no fee is examined and the method
            // returns false.
            if (oFeeType != null)
            {
                // Check each fee to find a matching fee type
                foreach (IFee oFee in Application.Fees)
                {
                    // Reset for each fee so that one fee's verdict never carries over to the next.
                    passed = 0;
                    // Hidden fees are never checked or listed.
                    if (!oFee.IsHiddenInApplication)
                    {
                        // A single FeeType instance is reloaded for each fee. If the load fails,
                        // that fee is skipped and cannot hold the milestone.
                        oFeeType.FeeTypeKey = oFee.FeeType;
                        result = oFeeType.LoadByKey();

                        if (result.IsSuccess)
                        {
                            foreach (IProcessStateFeeStatusCheck oFeeStatCheck in
                                oStatusCheck.ProcessStateFeeStatusChecks)
                            {
                                int feePass = 0;
                                // The code treats 1 as a pending match and 2 as a passed match.
                                // Any other value counts as no match and leaves passed unchanged.
                                feePass = DoesFeeMatchStatusCheck(oFee, oFeeType, oFeeStatCheck);
                                if (feePass == 1)
                                {
                                    // An invoiced fee whose unpaid balance is under half a cent
                                    // counts as paid, so a leftover such as 0.004 never holds the
                                    // milestone. The fee is marked passed and the loop continues
                                    // instead of breaking. Every later match on the same fee lands
                                    // here again, so such a fee can never end up pending.
                                    if ((oFee.TotalUnpaidAmount < .005m) &&
                                        (oFee.FeeStatus == FeeStatus.Invoiced))
                                    {
                                        // fee is not actually unpaid.
                                        passed = 2;
                                        continue;
                                    }
                                    passed = feePass;
                                    break;
                                }
                                else if (feePass == 2)
                                {
                                    passed = feePass;
                                }
                            }
                            // passed ends as 1 when some check flagged the fee as pending. That
                            // verdict is final because the loop breaks on it. A 2 from an earlier
                            // check is replaced by a later 1, but a 2 never replaces a 1. A value
                            // of 0 means no check matched, and nothing is listed for the fee.
                            if (passed == 1)
                            {
                                foundMatch = true;
                                // When no table output is wanted only the yes/no answer matters,
                                // so the first pending fee ends the scan.
                                if (!bAddToTable)
                                    break;
                            }
                            if (passed > 0)
                            {
                                if (bAddToTable == true)
                                {
                                    // Example: 100.00 paid and 25.00 unpaid show as a total of
                                    // 125.00 with 25.00 outstanding, in "N" number format.
                                    decimal totalAmount = oFee.TotalPaidAmount + oFee.TotalUnpaidAmount;
                                    LoadLocalString(ref sDescription, m_FEEDESC, oFee.FeeDescription,
                                        totalAmount.ToString("N"), oFee.TotalUnpaidAmount.ToString("N"));
                                    LoadLocalString(ref sDynamicText, m_FEEDESC, oFeeType.DynamicPORTALDescription,
                                        totalAmount.ToString("N"), oFee.TotalUnpaidAmount.ToString("N"));
                                    // Active fees show the default no-status text. Any other
                                    // status shows the enumeration's display text.
                                    LoadLocalString(ref sFeeStatus, m_NOFEESTAT);
                                    if (oFee.FeeStatus != FeeStatus.Active)
                                    {
                                        EnumerationUtil eutil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));
                                        sFeeStatus = eutil.GetDisplayText(oFee.FeeStatus);
                                    }
                                    // Flag this one as pending
                                    if (passed == 1)
                                    {
                                        dtStatus.Rows.Add(new object[] { m_PENDING, "N", sDescription, sFeeStatus, sType,
                                            oFee.ApplicationFeeKey.ToString(), oFeeType.DynamicPORTALDescription.ToString(),
                                            oStatusCheck.ProcessStateStatusCheckKey.ToString(), sDynamicText,"","", oFeeType.FeeClass});
                                    }
                                    else
                                    {
                                        // Passed fees are listed only on request, and waived fees
                                        // are never listed even then.
                                        if (bIncludePassedFees && (oFee.FeeStatus != FeeStatus.Waived) && (passed == 2))
                                            dtStatus.Rows.Add(new object[] { "Successful", "N", sDescription, sFeeStatus, sType,
                                                oFee.ApplicationFeeKey.ToString(), oFeeType.DynamicPORTALDescription.ToString(),
                                                oStatusCheck.ProcessStateStatusCheckKey.ToString(), sDynamicText,"","", oFeeType.FeeClass});
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return foundMatch;
        }

        /// <summary>
        /// Return the count of the inspections that match the inspection result and type.
        /// Makes use of the InspectionType object to retrieve the InspectionType string and Description for this inspection.
        /// Updates the StatusRow with the row to be added to the Data Table
        /// This method is used for action: CompleteSpecifiedMilestone
        /// </summary>
        /// <param name="statusRow">Updated to contain the Data Row to be added to the table</param>
        /// <param name="nStatusCheckKey">status check key that the inspection should indicate</param>
        /// <param name="sInspectionResult">inspection result code, wildcard if empty</param>
        /// <param name="sInspectionType">inspection type string, wildcard if empty</param>
        /// <param name="Inspection">inspection to compare</param>
        /// <returns>Count of matches found</returns>
        private int CheckMSInspectionStatus(bool bShowAll, int nStatusCheckKey, string sInspectionResult,
            string sInspectionType, ref object[] statusRow, IInspection Inspection)
        {
            int nPass = 0;
            Result result;
            result = Result.Success;
            string sType = "Inspection";
            string sDescription = "";
            string resultText = "";
            string yesText = "Yes";
            // The localized Yes and No fill the partial-inspection column of the row.
            LoadLocalString(ref yesText, "Yes");
            string noText = "No";
            LoadLocalString(ref noText, "No");
            bool bTypeMatch = false;
            bool bResultMatch = false;
            bool bRelevant = false;
            // A configured result that is empty or a single space matches only inspections with no
            // result yet, meaning a code that is empty or a single space. A filled-in result is
            // compared case-insensitively, so "pass" matches "PASS". An inspection with no result
            // never matches a filled-in result.
            if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
            {
                if ((Inspection.InspectionResult.Code.Length > 0) && (Inspection.InspectionResult.Code.CompareTo(" ") != 0))
                {
                    if (Inspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
                        bResultMatch = true;
                }
            }
            else if ((Inspection.InspectionResult.Code.Length == 0) || (Inspection.InspectionResult.Code.CompareTo(" ") == 0))
            {
                bResultMatch = true;
            }
            // An empty or single-space type is a wildcard. Otherwise the type code is compared
            // case-insensitively.
            if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0 || (
                (sInspectionType.Length > 0 && (sInspectionType.ToUpper() == Inspection.InspectionType.Code.ToUpper()))))
            {
                bTypeMatch = true;
            }
            if (Inspection.IsRelevantInspection)
                bRelevant = true;

            sDescription = Inspection.InspectionType.Description;
            // This text is shown when the inspection has no result code yet, and is replaced by
            // the code when one exists.
            LoadLocalString(ref resultText, m_NORESCODE);
            if ((Inspection.InspectionResult.Code.Length > 0) && (Inspection.InspectionResult.Code.CompareTo(" ") != 0))
            {
                resultText = Inspection.InspectionResult.Code;
            }
            // Only a relevant inspection that matches both type and result counts, so the return
            // value is 0 or 1. The row is labelled Failed because a match here is what the caller
            // reports as a conflict.
            if (bTypeMatch && bResultMatch != false && bRelevant != false)
            {
                ++nPass;
                statusRow = new object[] { "Failed", "N", sDescription, resultText, sType,
                    Inspection.InspectionKey.ToString(), Inspection.InspectionType.DynamicPORTALDescription.ToString(),
                    nStatusCheckKey.ToString(),Inspection.AssignedTo.EmployeeID,
                    Inspection.ScheduledDateTime.ToShortDateString(),"",Inspection.InspectionType.Code,
                    Inspection.InspectionTypeNumber,Inspection.IsPartial ? yesText : noText}; 
            }
            else if (bShowAll)
            {
                // In show-all mode, a type match that missed on result or relevance is listed as
                // Passed. With no type match, statusRow is left as the caller passed it.
                if (bTypeMatch)
                {
                    statusRow = new object[] { "Passed", "N", sDescription, resultText, sType,
                    Inspection.InspectionKey.ToString(), Inspection.InspectionType.DynamicPORTALDescription.ToString(),
                        nStatusCheckKey.ToString(),Inspection.AssignedTo.EmployeeID,
                        Inspection.ScheduledDateTime.ToShortDateString(),"",Inspection.InspectionType.Code,
                        Inspection.InspectionTypeNumber,Inspection.IsPartial ? yesText : noText}; 
                }
            }
            return nPass;
        }

        /// <summary>
        /// Adds rows for any inspections that fail Status Check.
        /// OR
        /// Will return all inspections and indicate if they pass
        /// Any internal only status checks are excluded
        /// This method is used for action: CompleteSpecifiedMilestone
        /// </summary>
        /// <param name="bShowAll"> if true, all inspections will be shown, 
        /// pass or fail </param>
        /// <param name="objStatusCheck">Status check to validate</param>
        /// <param name="dtStatus">DataTable with the processing status added if 
        /// true is returned</param>
        /// <returns>true if at least one inspection matches the status check</returns>
        private bool CheckMSInspections(bool bShowAll, IProcessStateStatusCheck
            objStatusCheck, ref DataTable dtStatus)
        {
            bool foundMatch = false;
            object[] statusRow = null;
            foreach (IInspection Inspection in Inspections)
            {
                int count = 0;
                // Cleared for each inspection so that a Passed row built for the previous
                // inspection is not added again.
                statusRow = null;
                foreach (IProcessStateInspectionStatusCheck objInspSC in
                    objStatusCheck.ProcessStateInspStatusChecks)
                {
                    // This is a pre-filter on exact, case-sensitive type codes. A check whose type
                    // code is blank after trimming applies to every inspection. The status method
                    // then repeats the type test case-insensitively.
                    if (objInspSC.InspectionType.Code == Inspection.InspectionType.Code ||
                        objInspSC.InspectionType.Code.Trim().Length <= 0)
                    {
                        count = CheckMSInspectionStatus(bShowAll,
                            objStatusCheck.ProcessStateStatusCheckKey,
                            objInspSC.InspectionResult.Code, objInspSC.InspectionType.Code,
                            ref statusRow, Inspection);

                        // A count above 0 means this inspection failed a check, so it is recorded
                        // and foundMatch makes the caller report a conflict.
                        if (count > 0)
                        {
                            foundMatch = true;
                            dtStatus.Rows.Add(statusRow);
                            // Each inspection gets at most one Failed row, because the first check
                            // that fails it ends the inner loop.
                            break;
                        }
                    }
                }
                // No check failed this inspection. In show-all mode the last Passed row built
                // across its checks, if any, is listed.
                if (count == 0)
                {
                    if (bShowAll && (statusRow != null))
                    {
                        dtStatus.Rows.Add(statusRow);
                    }
                }
            }
            return foundMatch;
        }

        /// <summary>
        /// Return the count of the reviews that match the review result and type.
        /// Makes use of the ReviewType object to retrieve the dynamic text and description for the review.
        /// Updates the statusRow object with the updated row to be added to table.
        /// This method is used for action: CompleteSpecifiedMilestone
        /// </summary>
        /// <param name="bShowAll">Should we return passed reviews?</param>
        /// <param name="nStatusCheckKey">Status Check Key that the review should indicate</param>
        /// <param name="Review">Review to compare</param>
        /// <returns>Number of reviews found</returns>
        private int CheckMSReviewStatus(bool bShowAll, int nStatusCheckKey, string sReviewResult,
            string sReviewType, bool bCheckRelevantOnly, ref object[] statusRow, IReview Review)
        {
            int nPass = 0;
            Result result;
            result = Result.Success;
            string sType = "Review";
            string sDescription = "";
            string resultText = "";
            bool bTypeMatch = false;
            bool bResultMatch = false;
            bool bRelevant = false;
            // Same result rule as for inspections: a blank configured result matches only reviews
            // with no result, and a filled-in one matches case-insensitively.
            if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
            {
                if ((Review.ReviewResult.Code.Length > 0) && (Review.ReviewResult.Code.CompareTo(" ") != 0))
                {
                    if (Review.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
                        bResultMatch = true;
                }
            }
            else if ((Review.ReviewResult.Code.Length == 0) || (Review.ReviewResult.Code.CompareTo(" ") == 0))
            {
                bResultMatch = true;
            }
            if (sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 || (
                (sReviewType.Length > 0 && (sReviewType.ToUpper() == Review.ReviewType.Code.ToUpper()))))
            {
                bTypeMatch = true;
            }
            // When bCheckRelevantOnly is set, only relevant reviews can fail. Otherwise every
            // review is treated as relevant.
            if (bCheckRelevantOnly == false || (bCheckRelevantOnly != false && (Review.IsRelevantReview)))
                bRelevant = true;

            sDescription = Review.ReviewType.Description;
            LoadLocalString(ref resultText, m_NORESCODE);
            if ((Review.ReviewResult.Code.Length > 0) && (Review.ReviewResult.Code.CompareTo(" ") != 0))
            {
                resultText = Review.ReviewResult.Code;
            }
            // Rows for reviews use the due date where inspections use the scheduled date, and the
            // partial column is left empty.
            if (bTypeMatch && bResultMatch != false && bRelevant != false)
            {
                ++nPass;
                statusRow = new object[] { "Failed", "N", sDescription, resultText, sType, Review.ReviewKey.ToString(), 
                    Review.ReviewType.DynamicPORTALDescription.ToString(),
                    nStatusCheckKey.ToString(), Review.AssignedTo.EmployeeID, Review.DueDate.ToShortDateString(),"",
                    Review.ReviewType.Code, Review.ReviewTypeNumber,"" }; 
            }
            else if (bShowAll)
            {
                if (bTypeMatch)
                {
                    statusRow = new object[] { "Passed", "N", sDescription, resultText, sType, Review.ReviewKey.ToString(),
                Review.ReviewType.DynamicPORTALDescription.ToString(),
                        nStatusCheckKey.ToString(), Review.AssignedTo.EmployeeID, Review.DueDate.ToShortDateString(),"",
                        Review.ReviewType.Code, Review.ReviewTypeNumber,"" };
                }
            }
            return nPass;
        }

        /// <summary>
        /// Adds rows for any reviews that fail Status Check.
        /// OR
        /// Will return all reviews and indicate if they pass
        /// Any internal only status checks are excluded
        /// This method is used for action: CompleteSpecifiedMilestone
        /// </summary>
        /// <param name="bShowAll"> if true, all reviews will be shown, 
        /// pass or fail </param>
        /// <param name="objStatusCheck">Status check to validate</param>
        /// <param name="dtStatus">DataTable with the processing status added if 
        /// true is returned</param>
        /// <returns>true if at least one review matches the status check</returns>
        private bool CheckMSReviews(bool bShowAll, IProcessStateStatusCheck
            objStatusCheck, ref DataTable dtStatus)
        {
            bool foundMatch = false;
            object[] statusRow = null;
            foreach (IReview Review in Reviews)
            {
                int count = 0;
                statusRow = null;
                foreach (IProcessStateReviewStatusCheck objInspSC in
                    objStatusCheck.ProcessStateReviewStatusChecks)
                {
                    if (objInspSC.ReviewType.Code == Review.ReviewType.Code ||
                        objInspSC.ReviewType.Code.Trim().Length <= 0)
                    {
                        // True is always passed here, so irrelevant reviews never fail. In
                        // show-all mode they may still appear as Passed when the type matches.
                        count = CheckMSReviewStatus(bShowAll,
                            objStatusCheck.ProcessStateStatusCheckKey,
                            objInspSC.ReviewResult.Code, objInspSC.ReviewType.Code,
                            true, ref statusRow, Review);

                        // Same as for inspections: each review gets at most one Failed row, from
                        // the first check that matches it.
                        if (count > 0)
                        {
                            foundMatch = true;
                            dtStatus.Rows.Add(statusRow);
                            break;
                        }
                    }
                }
                // No check failed this review. In show-all mode the last Passed row built, if any,
                // is listed.
                if (count == 0)
                {
                    if (bShowAll && (statusRow != null))
                    {
                        dtStatus.Rows.Add(statusRow);
                    }
                }
            }
            return foundMatch;
        }

        /// <summary>
        /// Return true if open cases are found on the current address, parcel or property.
        /// OR
        /// Return all cases found, passing or failing.
        /// </summary>
        /// <param name="oStatusCheck">Status check to validate.</param>
        /// <param name="dtStatus">Datatable with case rows added.</param>
        /// <returns>Whether an open case was found</returns>
        /// This method is used for action: CompleteSpecifiedMilestone
        private bool CheckMSOpenCases(bool bShowAll, IProcessStateStatusCheck oStatusCheck,
            ref DataTable dtStatus, ArrayList oStatusCodes, string dpDesc)
        {
            bool foundMatch = false;

            Welririx.CDR.CodeEnforcement.ICase oCase =
                Welririx.Core.ServerApplication.NewComponent<Welririx.CDR.CodeEnforcement.ICase>(UserInfo);
            // If the ICase component cannot be created, no open case is reported and no rows are
            // added.
            if (oCase != null)
            {
                // The case component searches by this application's address, parcel and property
                // keys and adds its own rows to dtStatus.
                foundMatch = foundMatch ||
                    oCase.CheckOpenCase(oStatusCheck.ProcessStateStatusCheckKey, Address.AddressKey,
                    Parcel.ParcelKey, Property.PropertyKey, CDRProductFamily.Planning, bShowAll,
                    ref dtStatus, oStatusCodes);
            }
            return foundMatch;
        }

        /// <summary>
        /// Return the count of the hearings that match the hearing result and type.
        /// Makes use of the HearingType object to retrieve the HearingType string and Description for this 
        /// hearing.
        /// Updates the StatusRow with the row to be added to the Data Table.
        /// This method is used for action: CompleteSpecifiedMilestone
        /// </summary>
        /// <param name="sHearingResult">hearing result code, wildcard if empty</param>
        /// <param name="sHearingType">hearing type string, wildcard if empty</param>
        /// <param name="nStatusCheckKey">status check key that the hearing should indicate</param>
        /// <param name="statusRow">Updated to contain the Data Row to be added to the table</param>
        /// <param name="Hearing">hearing to compare</param>
        /// <returns>Count of matched hearings</returns>
        private int CheckMSHearingStatus(bool bShowAll, string sHearingResult, string sHearingType,
            int nStatusCheckKey, bool bCreateStatus, ref object[] statusRow, IPlanHearing Hearing)
        {
            int nPass = 0;
            Result result;
            result = Result.Success;
            string sType = "Hearing";
            string sDescription = "";
            string hrcodeText = "";

            bool bTypeMatch = false;
            bool bResultMatch = false;
            // Same result rule as for inspections and reviews: a blank configured result matches
            // only hearings with no result yet.
            if (sHearingResult.Length > 0 && sHearingResult.CompareTo(" ") != 0)
            {
                if ((Hearing.HearingResult.Code.Length > 0) && (Hearing.HearingResult.Code.CompareTo(" ") != 0))
                {
                    if (Hearing.HearingResult.Code.ToUpper() == sHearingResult.ToUpper())
                        bResultMatch = true;
                }
            }
            else if ((Hearing.HearingResult.Code.Length == 0) || (Hearing.HearingResult.Code.CompareTo(" ") == 0))
            {
                bResultMatch = true;
            }
            // The hearing type string is compared here, not the type code used for inspections and
            // reviews.
            if (sHearingType.Length == 0 || sHearingType.CompareTo(" ") == 0 || (
                (sHearingType.Length > 0 && (sHearingType.ToUpper() == Hearing.HearingType.HearingType.ToUpper()))))
            {
                bTypeMatch = true;
            }
            sDescription = Hearing.HearingType.Description;
            LoadLocalString(ref hrcodeText, m_NORESCODE);
            if ((Hearing.HearingResult.Code.Length > 0) && (Hearing.HearingResult.Code.CompareTo(" ") != 0))
            {
                hrcodeText = Hearing.HearingResult.Code;
            }
            // Hearings have no relevance test, so type and result alone decide. A match is
            // labelled with m_PENDING rather than Failed, unlike inspections and reviews.
            if (bTypeMatch && bResultMatch != false)
            {
                ++nPass;
                // nPass is counted whether or not bCreateStatus is set. statusRow is built only
                // when it is set.
                if (bCreateStatus)
                {
                    statusRow = new object[] {m_PENDING, "N", sDescription, hrcodeText, sType,
                    Hearing.PlanHearingKey.ToString(), "", nStatusCheckKey.ToString(),"",
                    Hearing.ScheduleDateTime.ToShortDateString(),"",Hearing.HearingType.HearingType};
                }
            }
            else if (bShowAll)
            {
                if (bTypeMatch)
                {
                    if (bCreateStatus){
                        statusRow = new object[] {"Successful", "N", sDescription, hrcodeText, sType,
                        Hearing.PlanHearingKey.ToString(), "", nStatusCheckKey.ToString(),"",
                        Hearing.ScheduleDateTime.ToShortDateString(),"",Hearing.HearingType.HearingType};
                    }
            }
            }
            return nPass;
        }

        /// <summary>
        /// Adds rows for any hearings that fail Status Check.
        /// OR
        /// Will return all hearings and indicate if they pass
        /// Any internal only status checks are excluded
        /// This method is used for action: CompleteSpecifiedMilestone
        /// </summary>
        /// <param name="bShowAll">If this flag is set all hearings will be 
        /// returned with a pass or fail indicator</param>
        /// <param name="oStatusCheck">Status check to validate</param>
        /// <param name="dtStatus">DataTable with the processing status added if 
        /// true is returned</param>
        /// <returns>true if at least one hearing matches the status check</returns>
        private bool CheckMSHearings(bool bShowAll, IProcessStateStatusCheck
            oStatusCheck, ref DataTable dtStatus)
        {
            bool foundMatch = false;
            object[] statusRow = null;
            foreach (IPlanHearing Hearing in Hearings)
            {
                int count = 0;
                statusRow = null;
                foreach (IProcessStateHearingStatusCheck objHearSC in
                    oStatusCheck.ProcessStateHearingStatusChecks)
                {
                    // Hearing types are pre-matched by key, and a configured key of 1 or less
                    // applies the check to every hearing. CheckMSHearingStatus then compares the
                    // type strings. There only an empty or single-space type is a wildcard, so a
                    // check with key 1 and a named type still needs that type.
                    if (objHearSC.HearingType.HearingTypeKey == Hearing.HearingType.HearingTypeKey ||
                        objHearSC.HearingType.HearingTypeKey <= 1)
                    {
                        count = CheckMSHearingStatus(bShowAll,
                            objHearSC.HearingResult.Code, objHearSC.HearingType.HearingType,
                            oStatusCheck.ProcessStateStatusCheckKey, true, ref statusRow, Hearing);
                        // The first check that matches a hearing adds its pending row and stops
                        // checking that hearing.
                        if (count > 0)
                        {
                            foundMatch = true;
                            dtStatus.Rows.Add(statusRow);
                            break;
                        }
                    }
                }
                // No check matched this hearing. In show-all mode the last Successful row built,
                // if any, is listed.
                if (count == 0)
                {
                    if (bShowAll && (statusRow != null))
                    {
                        dtStatus.Rows.Add(statusRow);
                    }
                }
            }
            return foundMatch;
        }

        /// <summary>
        /// Return True if required constraints are missing; a row is added
        /// for each of them, or a single passed row if none are missing.
        /// </summary>
        private bool CheckMSRequiredConstraints(ref DataTable dtStatus)
        {
            ArrayList aViolations;
            Result result = Result.Success;
            bool foundError = false;
            string sMessage = "";
            // If the constraint check itself fails, no row is added and false is returned, so
            // required constraints do not hold the milestone.
            result = CheckRequiredConstraints(out aViolations);
            if (result.IsSuccess)
            {
                if (aViolations.Count > 0)
                {
                    foundError = true;
                    // rowId numbers the missing constraints 0, 1, 2 and so on, and fills the key
                    // column in place of a record key.
                    int rowId = 0;
                    string sConstraint;
                    foreach (Object o in aViolations)
                    {
                        sConstraint = o.ToString();
                        // Only a violation with a non-null text gets a row and a number, so the
                        // numbers stay consecutive.
                        if (sConstraint != null)
                        {
                            LoadLocalString(ref sMessage, m_REQUIRED);
                            dtStatus.Rows.Add(new object[] {"Failed", "Y", 
                            sConstraint, sMessage,m_REQUIRED, "0","",rowId.ToString(),
                            "","","","" }); ;
                            rowId++;
                        }
                    }
                }
                else
                {
                    LoadLocalString(ref sMessage, m_REQCONSTRAINTS);
                    // One Passed row, keyed by the process state, stands for all required
                    // constraints.
                    dtStatus.Rows.Add(new object[] {"Passed", "Y", 
                    sMessage, "","", "0", "", ProcessState.ProcessStateKey.ToString(),
                    "","","","" });
                }
            }
            return foundError;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Status checking:
        /// 
        /// Runs the status checks of the current milestone for this application
        /// and adds a row for each check to the supplied table.
        /// </summary>
        /// <param name="bShowDetail">All checked items to be displayed, not just failing ones</param>
        /// <param name="dtStatus">dataTable to be updated with messages about status</param>
        /// <returns>true if any check is pending</returns>
        public bool CheckApplicationStatus(bool bShowDetail, ref DataTable dtStatus, 
            ArrayList oStatusCodes)
        {
            bool bResult = false;
            bool bConflict = false;
            Result result = Result.Success;
            string sOutput = "";
            string sPassFail = "";
            string sReason = "";
            string sDescription = "";
            string sType = "";
            string sDynamicText = "";

            try
            {
                if (dtStatus != null)
                {
                    BuildTable(ref dtStatus);
                }
                // When the milestone belongs to another application type, this row is added and
                // bResult is set. bResult being set skips every check, constraint and condition
                // below.
                if (!IsCurrentMilestoneValid())
                {
                    LoadLocalString(ref sReason, m_PENDING);
                    //0 = code, 1 = milestone application type, 2 = application type, 3 = application number
                    sOutput = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
                    string sMessage = "";
                    LoadLocalString(ref sOutput, "ApplicationTypeAndMilestoneNotAssociated");
                    sMessage = string.Format(sOutput, new object[] { ProcessState.Code,
                        ProcessState.ApplicationType.ApplicationType,
                        ApplicationType.ApplicationType,
                        ApplicationNumber});
                    dtStatus.Rows.Add(new object[] { m_PENDING, "N", sMessage, sReason, "Formula", "0",
                            "", "0", "", "", "" });
                    bResult = true;
                }
                else if (this.ApplicationType.CheckCompletedState(ProcessState.Code))
                {
                    LoadLocalString(ref sOutput, m_COMPLETE, 
                        ProcessState.Code, this.ApplicationType.ApplicationType);
                    dtStatus.Rows.Add(new object[] { "", "Y", sOutput, "", "Status", "0", "", "1", "", "", "" });
                }

                // Process state keys of 1 or less run no status checks, required constraints or
                // conditions.
                if ((!bResult) && (ProcessState.ProcessStateKey > 1))
                {
                    // Get the list of conditions for this process
                    IProcessStateStatusCheckCollection oConds =
                        Welririx.Core.ServerApplication.NewComponent<IProcessStateStatusCheckCollection>();

                    if (oConds != null)
                    {
                        oConds.ProcessState = ProcessState.ProcessStateKey;
                        result = oConds.Load();
                        if (result.IsSuccess)
                        {
                            // If no app status check definitions ensure *something* returns
                            if (result == Result.NoDataFound)
                            {
                                LoadLocalString(ref sOutput, m_NOCHECKS);
                                dtStatus.Rows.Add(new object[] { "", "N", sOutput, "",
                                    "Status", "0", "", "1", "", "", "", "" });
                            }
                            else
                            {
                                foreach (IProcessStateStatusCheck oCond in oConds)
                                {
                                    // A check that is not effective is neither run nor given a
                                    // summary row.
                                    if (oCond.IsEffective)
                                    {
                                        // These are reset for every check, so a pass is assumed
                                        // until the handler reports a conflict.
                                        sType = oCond.CheckTitle;
                                        sPassFail = "Successful";
                                        LoadLocalString(ref sReason, m_SUCCESS);
                                        sDescription = "";
                                        if (!oCond.IsInternalOnly)
                                        {
                                            if (!string.IsNullOrEmpty(oCond.DPDescription.Trim()))
                                            {
                                                sDynamicText = oCond.DPDescription;
                                            }
                                            else
                                            {
                                                sDynamicText = oCond.CheckTitle;
                                            }
                                        }
                                        // A check with a formula handler key above 1 is decided by
                                        // the formula alone, whatever its CheckType. The switch
                                        // below is not consulted.
                                        if (oCond.CheckFormula.HandlerKey > 1)
                                        {
                                            bConflict = CheckMSFormula(oCond, ref dtStatus, sDynamicText);
                                        }
                                        else
                                        {
                                            switch (oCond.CheckType)
                                            {
                                                // Condition and Holds checks share the same handler.
                                                case PlanningProcessStateCheckType.Condition:
                                                case PlanningProcessStateCheckType.Holds:
                                                    sDescription = "Condition";
                                                    bConflict = CheckMSConditions(bShowDetail, oCond, ref dtStatus);
                                                    break;
                                                case PlanningProcessStateCheckType.Fee:
                                                    sDescription = "Fee";
                                                    bConflict = CheckMSFees(oCond, true, bShowDetail, ref dtStatus);
                                                    break;
                                                case PlanningProcessStateCheckType.Inspections:
                                                    sDescription = "Inspection";
                                                    bConflict = CheckMSInspections(bShowDetail, oCond, ref dtStatus);
                                                    break;
                                                case PlanningProcessStateCheckType.Reviews:
                                                    sDescription = "Review";
                                                    bConflict = CheckMSReviews(bShowDetail, oCond, ref dtStatus);
                                                    break;
                                                case PlanningProcessStateCheckType.OpenCases:
                                                    sDescription = "Open Case";
                                                    bConflict = CheckMSOpenCases(bShowDetail, oCond, ref dtStatus, oStatusCodes, sDynamicText);
                                                    break;
                                                case PlanningProcessStateCheckType.Hearings:
                                                    sDescription = "Hearing";
                                                    bConflict = CheckMSHearings(bShowDetail, oCond, ref dtStatus);
                                                    break;
                                                default:
                                                    // do nothing
                                                    break;
                                            }
                                        }
                                        // A single conflicting check makes the whole result true.
                                        // The check's summary row goes after any detail rows its
                                        // handler added.
                                        if (bConflict)
                                        {
                                            bResult = true;
                                            sPassFail = m_PENDING;
                                            LoadLocalString(ref sReason, m_PENDING);
                                        }
                                        // Summary rows carry flag "Y". Detail rows from the fee,
                                        // inspection, review and hearing handlers carry "N".
                                        dtStatus.Rows.Add(new object[] { sPassFail, "Y", sType, sReason, sDescription, 
                                            "0", sDynamicText, oCond.ProcessStateStatusCheckKey.ToString(),
                                            "","",oCond.StandardOperatingProcedure.ToString(),""});
                                    }
                                }
                            }
                        }
                    }
                    // Check required constraints
                    bResult = CheckMSRequiredConstraints(ref dtStatus) ? true : bResult;

                    // Check conditions
                    bResult = CheckPlanningConditions(bShowDetail, ref dtStatus) ? true :
                        bResult;
                }
            }
            catch (Exception e)
            {
                bResult = true;
                result = new Result(-1L, ResultSeverity.Unexpected, e);
                throw e;
            }
            return bResult;
        }

        #endregion
    }
    #endregion
}
