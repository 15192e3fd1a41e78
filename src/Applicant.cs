using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// This is a BO class, and has been auto-generated
    /// </summary>
    [Serializable]
    public class Applicant : ApplicantBase, IApplicant, ICommonApplicant
    {
        #region ICommonApplicant Members
        #region Properties

        /// <summary>
        /// Gets/Sets the planning application
        /// </summary>
        public ICommonApplication CommonApplication
        {
            // Yields null when the planning application does not implement ICommonApplication.
            get { return PlanningApplication as ICommonApplication; }
            // Throws InvalidCastException when the value does not implement IPlanningApplication;
            // null passes through.
            set { PlanningApplication = (IPlanningApplication)value; }
        }

        /// <summary>
        /// IsPrimary
        /// </summary>
        public bool IsPrimary
        {
            get { return IsPrimaryApplicant; }
            set { IsPrimaryApplicant = value; }
        }

        /// <summary>
        /// returns true if the applicants are the same
        /// </summary>
        /// <param name="applicant">the other applicant</param>
        /// <returns>a bool flag indicating if the applicants are the same</returns>
        public bool CompareApplicant(ICommonApplicant applicant)
        {
            bool bIsEqual = false;

            // Matches on contact, identity, applicant type and capacity code. The argument is cast
            // to IApplicant, so an ICommonApplicant of another kind throws InvalidCastException.
            if (this.Contact.ContactKey == applicant.Contact.ContactKey
                && this.Contact.Identity.IdentityKey == applicant.Contact.Identity.IdentityKey
                && this.ApplicantType == ((IApplicant)applicant).ApplicantType
                && this.Capacity.Code.Trim() == ((IApplicant)applicant).Capacity.Code.Trim())
            {
                bIsEqual = true;
            }

            return bIsEqual;
        }
        #endregion
        #endregion

        #region member variables

        /// <summary>
        /// Kept only in memory; it is not one of the mapped table columns.
        /// </summary>
        private bool _IsAutoPopulated = false; // flag to indicate if the applicant was auto populated 

        #endregion

        #region construction
        #region construction from serialization
        /// <summary>
        /// construction from serialization
        /// </summary>
        /// <param name="info">the serialization info</param>
        /// <param name="context">the streaming context</param>
        public Applicant(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #region construction from scratch
        /// <summary>
        /// Default constructor
        /// </summary>
        public Applicant()
            : base()
        {
        }
        #endregion
        #endregion

        #region public properties
        /// <summary>
        /// Whether or not the applicant is a primary applicant. If this applicant is set 
        /// as primary, other primary applicants will automatically be set to not primary.
        /// </summary>
        public override bool IsPrimaryApplicant
        {
            get
            {
                return base.IsPrimaryApplicant;
            }
            set
            {
                // Setting primary also sets the responsible account holder flag when the
                // application type ties that role to the primary applicant; without a loaded
                // application or type only the primary flag changes.
                if (PlanningApplication != null
                    && PlanningApplication.ApplicationType != null
                    && PlanningApplication.ApplicationType.RespAccountHolder == CDRRespAccountHolder.Primary)
                {
                    base.IsRespAccountHolder = value;
                }
                base.IsPrimaryApplicant = value;
            }
        }

        /// <summary>
        /// See the base class for an explanation of this property
        /// </summary>
        public override bool IsRespAccountHolder
        {
            get
            {
                return base.IsRespAccountHolder;
            }
            set
            {

                if (PlanningApplication != null && PlanningApplication.ApplicationType != null)
                {
                    // When the application type makes the primary applicant the responsible
                    // account holder, the passed value is ignored and the flag mirrors
                    // IsPrimaryApplicant, so the two cannot diverge through this setter.
                    base.IsRespAccountHolder = (PlanningApplication.ApplicationType.RespAccountHolder == CDRRespAccountHolder.Primary) ? IsPrimaryApplicant : value;
                }

                else
                {
                    base.IsRespAccountHolder = value;
                }
            }
        }

        /// <summary>
        /// for primary Applicant, returns the contact identity's primary dba
        /// </summary>
        public string PrimaryDBA
        {
            get
            {
                string sPrimaryDBA = "";

                try
                {
                    if (Contact != null)
                    {
                        // Any failure here, including a contact with no identity, is rethrown as a
                        // general exception and the original exception is not kept. With no
                        // contact the result is an empty string.
                        sPrimaryDBA = Contact.Identity.GetPrimaryDbaName();
                    }
                }
                catch (System.Exception)
                {
                    throw new Exception("Could not get the Primary DBA");
                }

                return sPrimaryDBA;
            }
        }

        /// <summary>
        /// flag to indicate if the applicant was auto populated
        /// </summary>
        public bool IsAutoPopulated
        {
            get { return this._IsAutoPopulated; }
            set { this._IsAutoPopulated = value; }
        }


        #endregion

        #region public class methods
        /// <summary>
        /// Lists the open planning applications that have this applicant's contact as an applicant,
        /// ordered by application number. ReturnData is set only on success and stays null otherwise.
        /// </summary>
        public Result LoadAPInfoByContractorID(out DataSetPager ReturnData)
        {
            Result oRes = Result.Success;
            ReturnData = null;

            // calls IDOperativeByCommonID(ComponentToQuery, fieldName)
            DBOperativeCollection oRetrieve = new DBOperativeCollection();
            oRetrieve.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationNumber"));
            oRetrieve.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationType.ApplicationType"));
            oRetrieve.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationDateTime"));
            oRetrieve.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApprovedDateTime"));
            oRetrieve.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ProcessState.Code"));
            oRetrieve.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationStatus"));
            oRetrieve.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.Location"));
            oRetrieve.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.PlanningApplicationKey"));

            // calls IDOperativeByCommonID(ComponentToQuery, fieldName, operation, comparsionValue)
            DBOperativeCollection oFilter = new DBOperativeCollection();
            // Both filters must hold, so closed and cancelled applications are both excluded.
            oFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationStatus", ComparisonOperator.NotEqual, ApplicationStatus.Closed));
            oFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationStatus", ComparisonOperator.NotEqual, ApplicationStatus.Cancelled));
            oFilter.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.Applicants.Contact", ComparisonOperator.Equal, this.Contact.ContactKey));

            DBOperativeCollection oOrderBy = new DBOperativeCollection();
            oOrderBy.Add(new IDOperativeByCommonID("CDR.Planning", "PlanningApplication.ApplicationNumber"));

            DataSetPager oRetData = null;
            DataSource ds = new DataSource();
            SchemaLoader oLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema oSchema = null;

            // Only the result of building the base schema is checked; results of the three
            // additions below are not captured.
            oRes = oLoader.GenerateSchemaByCommonID("CDR.Planning", "PlanningApplication", ref oSchema);

            oLoader.AddToSchemaByCommonID("CDR.Planning", "PlanningApplication.ApplicationType", ref oSchema);
            oLoader.AddToSchemaByCommonID("CDR.Planning", "PlanningApplication.ProcessState", ref oSchema);
            // The Applicants table is joined into the schema for the contact filter.
            oLoader.AddToSchemaByCommonID("CDR.Planning", "PlanningApplication.Applicants", ref oSchema);

            // get a hold of the Data Source schema
            if (oRes.IsSuccess)
                oRes = ds.Init(oSchema, UserInfo.UsersDefaultProvider);

            if (oRes.IsSuccess)
                oRes = ds.Select_AsSingleTable(oRetrieve, oFilter, oOrderBy, ref oRetData);

            if (oRes.IsSuccess)
            {
                // if the data that is being returned is invalid, pass back a null
                ReturnData = oRetData;
            }

            return oRes;
        }

        /// <summary>
        /// Kept so callers using the older name still work; it only forwards to Add.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddApplicant()
        {
            return this.Add();
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateApplicant()
        {
            return this.Update();
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteApplicant()
        {
            return Delete();
        }

        #endregion

        #region private class methods

        /// <summary>
        /// An applicant is active once its effective date is reached and until its expire date.
        /// </summary>
        private bool IsApplicantActive(IApplicant oCheckApplicant)
        {
            bool bActive = false;
            // An expire date whose date part equals DateTime.MinValue counts as no expiry. An
            // applicant expiring today is already inactive, while one becoming effective today is
            // active.
            if (oCheckApplicant.ExpireDate.Date > DateTime.Now.Date || (oCheckApplicant.ExpireDate.Date == DateTime.MinValue.Date))
            {
                // not expired
                if (oCheckApplicant.EffectiveDate.Date <= DateTime.Now.Date)
                {
                    // active
                    bActive = true;
                }
            }
            return bActive;
        }

        /// <summary>
        /// Check for a duplicate Applicant element
        /// </summary>
        /// <returns></returns>
        public bool IsDuplicateApplicant(IApplicant oCheckApplicant)
        {
            uint uiTests = 0;
            // only set the bit for each valid test
            if (this.Contact.ContactKey == oCheckApplicant.Contact.ContactKey)
            {
                uiTests = uiTests | 0x01;
            }

            if (IsApplicantActive(this))
            {
                if (IsApplicantActive(oCheckApplicant))
                {
                    uiTests = uiTests | 0x02;  // Both Active
                }
            }

            // Capacity codes are matched ignoring surrounding spaces and case, unlike
            // CompareApplicant, which trims but compares case-sensitively.
            if (this.Capacity.Code.Trim().ToUpper() == oCheckApplicant.Capacity.Code.Trim().ToUpper())
            {
                uiTests = uiTests | 0x04;
            }

            // Passes when the keys differ, so an applicant is never flagged as a duplicate of
            // itself, or when both keys are 0, so two unsaved applicants can still match each
            // other.
            if (this.ApplicantKey != oCheckApplicant.ApplicantKey || (this.ApplicantKey == 0 && oCheckApplicant.ApplicantKey == 0))
            {
                uiTests = uiTests | 0x08;
            }


            // since all tests passed, the applications are duplicates
            if (uiTests == 0x0F)
                return true;

            return false;
        }
        #endregion

        #region transactions and persistance

        /// <summary>
        /// Standard Add the new record. See the base class for more details
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result oRes = Result.Success;

            // The same name is passed to begin, commit and rollback, so each call refers to the
            // same transaction.
            oRes = base.BeginTransaction("A_1033_3491");

            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = base.AddInternal();

                    if (oRes.IsSuccess)
                        oRes = base.CommitTransaction("A_1033_3491");
                    else
                        oRes += base.RollBackTransaction("A_1033_3491");
                }
                catch (Exception oEx)
                {
                    // An exception from AddInternal is caught, the transaction is rolled back, and
                    // the exception is wrapped in an error result rather than thrown.
                    oRes += base.RollBackTransaction("A_1033_3491");
                    oRes += new Result(2031, dfdError, oEx);
                }
            }

            return oRes;
        }


        /// <summary>
        /// UPDATE
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result oRes = Result.Success;

            oRes = base.BeginTransaction("U_1033_3491");

            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = base.UpdateInternal();

                    if (oRes.IsSuccess)
                        oRes = base.CommitTransaction("U_1033_3491");
                    else
                        oRes += base.RollBackTransaction("U_1033_3491");
                }
                catch (Exception oEx)
                {
                    // As in Add, an exception is turned into an error result after rollback.
                    oRes += base.RollBackTransaction("U_1033_3491");
                    oRes += new Result(2032, dfdError, oEx);
                }
            }

            return oRes;
        }

        /// <summary>
        /// DELETE
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result oRes = Result.Success;

            //Easier (and safer) to catch this here than to try to fix the constraint in the DB
            if (oRes.IsSuccess)
            {
                // With the billing license, deleting the responsible account holder is refused
                // before any transaction is started.
                if (UserInfo.HasPurchasedServerLicense("CDR Billing") && IsRespAccountHolder == true)
                {
                    string key = "The responsible cannot holder cannot be deleted";
                    // The English text is kept when no localized string is found under this name.
                    LoadLocalString(ref key, "CannotDeleteAccountHolderWarning");

                    // Appending this result makes oRes fail, so the transaction block below is
                    // skipped.
                    oRes += new Result(3491993L, dfdErrorWarning, key);
                }
            }

            if (oRes.IsSuccess)
            {
                oRes = base.BeginTransaction("D_1033_3491");

                if (oRes.IsSuccess)
                {
                    try
                    {
                        if (UserInfo.HasPurchasedServerLicense("CDR Billing") && IsRespAccountHolder == true)
                        {
                            oRes = new Result(2290979, dfdErrorWarning, "Cannont remove the responsible account holder");
                        }

                        oRes = base.DeleteInternal();

                        if (oRes.IsSuccess)
                            oRes = base.CommitTransaction("D_1033_3491");
                        else
                            oRes += base.RollBackTransaction("D_1033_3491");
                    }
                    catch (Exception oEx)
                    {
                        // As in Add, an exception is turned into an error result after rollback.
                        oRes += base.RollBackTransaction("D_1033_3491");
                        oRes += new Result(2033, dfdError, oEx);
                    }
                }
            }

            return oRes;
        }
        #endregion
    }
}
