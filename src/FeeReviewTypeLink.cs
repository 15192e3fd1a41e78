using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// This component wraps all the business knowledge around a FeeReviewTypeLink
    /// </summary>
    /// <remarks>
    /// Save(), Add() and Update() methods are exposed through this class.
    /// Business methods that don't need to be wrapped can be written in this class, as the FeeReviewTypeLinkBase
    /// is an abstract class that is regenerated when necessary.  All custom code that pertains
    /// to FeeReviewTypeLink resides in this class.
    /// </remarks>
    [Serializable()]
    public class FeeReviewTypeLink : FeeReviewTypeLinkBase, IFeeReviewTypeLink
    {
        /// <summary>
        /// Kept for older callers; it only forwards to Add, so the transaction and validation rules
        /// of Add apply unchanged.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddFeeReviewTypeLink()
        {
            Result oResult = Result.Success;

            // call new rule(s)
            oResult = this.Add();

            return oResult;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateFeeReviewTypeLink()
        {
            Result oResult = Result.Success;

            // call new rule(s)
            oResult = this.Update();

            return oResult;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteFeeReviewTypeLink()
        {
            Result oResult = Result.Success;

            // call new rule(s)
            oResult = this.Delete();

            return oResult;
        }

        /// <summary>
        /// Returns true when a link with the same fee type key and review type key already exists.
        /// It also returns true if the probe component cannot be created, so a failed lookup is
        /// treated as a duplicate.
        /// </summary>
        public bool CheckForDuplicates()
        {
            bool bRet = true;
            Result oResult = Result.Success;

            // A separate component is loaded so this instance's own state and loaded flags are
            // left untouched by the probe.
            IFeeReviewTypeLink objFeeReviewTypeLink = (IFeeReviewTypeLink)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeReviewTypeLink", null, UserInfo);
            if (objFeeReviewTypeLink != null)
            {
                objFeeReviewTypeLink.FeeType.FeeTypeKey = this.FeeType.FeeTypeKey;
                objFeeReviewTypeLink.ReviewType.ReviewTypeKey = this.ReviewType.ReviewTypeKey;
                oResult = objFeeReviewTypeLink.Load();

                // Only a no-data-found result counts as "no duplicate"; any other failure from
                // Load is reported as a duplicate.
                if (oResult.IsNoDataFound)
                    bRet = false;
                else
                    bRet = true;
            }

            return bRet;
        }

        /// <summary>
        /// CONSTRUCTOR - constructs an instance of the class with all default values.
        /// </summary>
        public FeeReviewTypeLink() : base()
        {
        }

        /// <summary>
        /// For internal use only
        /// DESERIALIZATION CONSTRUCTOR - This is required for serialization to work.</summary>
        public FeeReviewTypeLink(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// OVERRIDE that wraps the Add with transaction support.
        /// </summary>
        public override Result Add()
        {
            Result oResult = Result.Success;

            // The same transaction name must be passed to begin, commit and rollback so they pair
            // up; if the transaction cannot begin, AddInternal is never called and the begin
            // result is returned.
            oResult = BeginTransaction("A_1033_6729");
            if (oResult.IsSuccess)
            {
                try
                {
                    //Call the internal Add which contains basic validations
                    oResult = AddInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("A_1033_6729");
                    }
                    else
                    {
                        // The rollback result is appended rather than assigned so the original
                        // failure from AddInternal stays in the returned result.
                        oResult += RollBackTransaction("A_1033_6729");
                    }
                }
                catch (Exception e)
                {
                    // Rolls back first, then records the exception under its own error number so
                    // callers see both outcomes.
                    oResult += RollBackTransaction("A_1033_6729");
                    oResult += new Result(2031, ResultSeverity.Error, e);
                }
            }

            return oResult;
        }

        /// <summary>
        /// OVERRIDE that wraps the Update with transaction support.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;

            // Same pattern as Add with its own transaction name; UpdateInternal runs only after
            // the transaction has begun.
            oResult = BeginTransaction("U_1033_6729");
            if (oResult.IsSuccess)
            {
                try
                {
                    //call the internal update that contains the business knowvledge.
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1033_6729");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1033_6729");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("U_1033_6729");
                    oResult += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return oResult;
        }

        /// <summary>
        /// OVERRIDE that wraps the Delete with transaction support.
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            // Same pattern as Add with its own transaction name; DeleteInternal runs only after
            // the transaction has begun.
            oResult = BeginTransaction("D_1033_6729");
            if (oResult.IsSuccess)
            {
                try
                {
                    //Calls internal Delete, that containes basic validations
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1033_6729");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1033_6729");
                    }
                }
                catch (Exception e)
                {
                    oResult += RollBackTransaction("D_1033_6729");
                    oResult += new Result(2033, ResultSeverity.Error, e);
                }
            }

            return oResult;
        }
    }
}
