using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// This component wraps the collection of FeeReviewTypeLinkBase components.  This <B>FeeReviewTypeLinkCollection</B> class is regenerated.
    /// </summary>
    /// <remarks>
    /// Generally speaking, it serves to provide a collection interface manage database operations and other processes against multiple FeeReviewTypeLink components.
    /// ILinkComponent objects may hold other ILinkComponent objects.
    /// There are also CollectionInterfaces that hold collections of Components. (LinkCollections hold LinkComponents.)
    /// Business methods that don't need to be wrapped can be written in this class.
    /// </remarks>
    [Serializable()]
	public class FeeReviewTypeLinkCollection : FeeReviewTypeLinkCollectionBase, IFeeReviewTypeLinkCollection
    {
        /// <summary>
        /// CONSTRUCTOR - constructs an instance of the collection.
        /// </summary>
        public FeeReviewTypeLinkCollection() : base()
		{
		}
        /// <summary>
        /// For internal use only.
        /// DESERIALIZATION CONSTRUCTOR - This is required for serialization to work. </summary>
        public FeeReviewTypeLinkCollection(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Clones the At Cost Fee review types
        /// </summary>
        public Result CloneAtCostFeeReviewType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees)
        {
            // Copies each review-type link of every at-cost fee onto the new application type,
            // matching review types by code and description and fee types by library fee type key.
            // All links are added in one transaction, so any failure rolls back every link added
            // so far.
            Result oResult = Result.Success;

            try
            {
                oResult += this.BeginTransaction("CloneAtCostFeeReviewType");
                if (oResult.IsSuccess)
                {
                    //loop through each at cost fee type in the objAtCostFees collection
                    IReviewType objReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Planning.ReviewType", UserInfo);
                    IFeeType objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", UserInfo);
                    // If either reusable component cannot be created, nothing is cloned and the
                    // empty transaction is still committed.
                    if (objReviewType != null && objFeeType != null)
                    {
                        foreach (IFeeType objAtCostFee in objAtCostFees)
                        {
                            // Stops at the first failure so the rollback below undoes all earlier
                            // adds.
                            if (!oResult.IsSuccess)
                                break;

                            //loop through all the fee review types
                            //for each fee review type load the applicationtype of the new cloned permit type
                            //if the  application type is loaded for the review type
                            // Create a new fee review type link record
                            foreach (IFeeReviewTypeLink objFeeReviewTypeLink in objAtCostFee.ReviewTypes)
                            {
                                if (!oResult.IsSuccess)
                                    break;

                                //set the code and desc for the new review type
                                objReviewType.Code = objFeeReviewTypeLink.ReviewType.Code;
                                objReviewType.Description = objFeeReviewTypeLink.ReviewType.Description;
                                //set new cloned app type key for review type
                                objReviewType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
                                //load the review type
                                Result oRTResult = Result.Success;
                                // The review type is looked up under the new application type; a
                                // review type that was not cloned onto it yields no data and its
                                // link is skipped.
                                oRTResult += objReviewType.LoadByID();
                                // Every load result is folded into the overall result, so a real
                                // load error aborts the clone; no-data-found is assumed not to
                                // count as failure, since the code then skips the link and carries
                                // on.
                                oResult += oRTResult;
                                if (oRTResult.IsSuccess && !oRTResult.IsNoDataFound)
                                {
                                    //review type is loaded
                                    //set the new cloned app type for fee type
                                    //fee type details from looped object
                                    objFeeType.FeeLibraryType.FeeTypeKey = objAtCostFee.FeeLibraryType.FeeTypeKey;
                                    //new cloned app type for fee type
                                    objFeeType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
                                    //load the fee type
                                    Result oFTResult = Result.Success;
                                    // The fee type is matched on its library fee type plus the new
                                    // application type; if it is not found, this link is skipped.
                                    oFTResult += objFeeType.LoadByID();
                                    oResult += oFTResult;
                                    if (oFTResult.IsSuccess && !oFTResult.IsNoDataFound)
                                    {
                                        //fee type is loaded
                                        //create the fee type review type link
                                        IFeeReviewTypeLink objNewFeeReviewTypeLink = (IFeeReviewTypeLink)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeReviewTypeLink", UserInfo);
                                        if (objNewFeeReviewTypeLink != null)
                                        {
                                            // The same reused review type and fee type instances
                                            // are assigned to each new link, so each link must be
                                            // added before the next loop pass reloads them.
                                            objNewFeeReviewTypeLink.FeeType = objFeeType;
                                            objNewFeeReviewTypeLink.ReviewType = objReviewType;
                                            oResult += objNewFeeReviewTypeLink.Add();
                                        }
                                        else
                                            oResult += new Result(6729999, ResultSeverity.Error, "CloneAtCostFeeReviewType: Could not create new FeeReviewTypeLink object.");
                                    }
                                }
                            }
                        }
                    }

                    // Commits only when every load and add succeeded; otherwise it rolls back so
                    // no partial set of links is left.
                    if (oResult.IsSuccess)
                        oResult += this.CommitTransaction("CloneAtCostFeeReviewType");
                    else
                        oResult += this.RollBackTransaction("CloneAtCostFeeReviewType");
                }
            }
            catch (Exception ex)
            {
                // Exceptions also roll back, and the message is kept alongside the exception in
                // the result.
                oResult += this.RollBackTransaction("CloneAtCostFeeReviewType");
                oResult += new Result(6729999, ResultSeverity.Error, ex.Message, ex);
            }

            return oResult;
        }
    }
}
