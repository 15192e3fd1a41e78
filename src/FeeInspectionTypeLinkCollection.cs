using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The following implements all require business rules for the FeeInspectionTypeLinkCollection object
	/// </summary>
	[Serializable]
	public class FeeInspectionTypeLinkCollection : FeeInspectionTypeLinkCollectionBase, IFeeInspectionTypeLinkCollection
	{
		#region Constructors
		/// <summary>
		///  Default Constructor
		/// </summary>
		public FeeInspectionTypeLinkCollection()
		{
			//Intentionally left blank
		}

		/// <summary>
		/// Creates an Instance of FeeInspectionTypeLinkCollection object from a binary serialized
		/// object. 
		/// Called automatically when this is deserialized from a binary serialized stream
		/// </summary>
		public FeeInspectionTypeLinkCollection(SerializationInfo info, StreamingContext context) : base (info,context)
		{
			//Intentionally left blank
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Clone the inspection type links of the At Cost Fees under the new Application Type
		/// </summary>
		/// <returns>A Result object indicating success or failure</returns>
		public Result CloneAtCostFeeInspType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees)
		{
			// Copies each at-cost fee's inspection links onto the cloned application type in one
			// transaction; any failure rolls back every link added so far.
			Result oResult = Result.Success;
			
			try
			{
				// The begin result is combined into the running result so a failed begin skips all
				// work.
				oResult = oResult + base.BeginTransaction("CloneAtCostFeeInspType");
				if (oResult.IsSuccess)
				{
					// One inspection and one fee component are reused for every lookup; their key
					// fields are overwritten before each LoadByID.
					IInspectionType objNewInspection = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Planning.InspectionType", this.UserInfo);
					IFeeType objNewFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Planning.FeeType", this.UserInfo);

					// If either component cannot be created, nothing is copied, but the
					// transaction is still committed.
					if ((objNewInspection != null) && (objNewFeeType != null))
					{
						foreach (IFeeType oAtCostFee in objAtCostFees)
						{
							// Stops at the first failure so the rollback below is not followed by
							// further adds.
							if (!oResult.IsSuccess)
								break;
							foreach (IFeeInspectionTypeLink oFeeInspLink in oAtCostFee.InspectionTypes)
							{
								if (!oResult.IsSuccess)
									break;
								objNewInspection.Code = oFeeInspLink.InspectionType.Code;
								objNewInspection.Description = oFeeInspLink.InspectionType.Description;
								objNewInspection.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
								// Load an InspectionType that is the with same code as the original, under the new Application Type
								Result LoadResult = Welririx.Core.Result.Success;
								// Matches the inspection by code under the new application type;
								// if no such inspection exists, the link is skipped, not reported
								// as an error.
								LoadResult += objNewInspection.LoadByID();
								// LoadResult is kept separately so its no-data flag can be checked
								// apart from earlier results.
								oResult += LoadResult;
								if ((LoadResult.IsSuccess) && (!LoadResult.IsNoDataFound))
								{
									// Load a FeeType that is the With the same eFeeLibraryType Fee Type and Function, and under the new Application Type
									objNewFeeType.FeeLibraryType.FeeTypeKey = oAtCostFee.FeeLibraryType.FeeTypeKey;
									// Matches the fee by its library fee type under the new
									// application type; a missing fee also skips the link.
									objNewFeeType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
									Result FeeLoadResult = Welririx.Core.Result.Success;
									FeeLoadResult += objNewFeeType.LoadByID();
									oResult += FeeLoadResult;
									if ((FeeLoadResult.IsSuccess) && (!FeeLoadResult.IsNoDataFound))
									{
										// Creat the Fee Insp Type Link
										IFeeInspectionTypeLink objFeeInspLink = (IFeeInspectionTypeLink)ServerApplication.NewComponent(
											"Welririx.CDR.Planning.FeeInspectionTypeLink", this.UserInfo);
										// A null component is recorded as error 4729997, which
										// makes the loop stop and the transaction roll back.
										if (objFeeInspLink != null)
										{
											objFeeInspLink.FeeType = objNewFeeType;
											objFeeInspLink.InspectionType = objNewInspection;
											oResult += objFeeInspLink.Add();
										}
										else
											oResult += new Result(4729997, ResultSeverity.Error, "CloneAtCostFeeInspType: Could not create new FeeInspectionTypeLink object.");
									}
								}
							}
						}
					}
					if (oResult.IsSuccess)
					{
						// Commit happens only when every load and add succeeded.
						oResult += base.CommitTransaction("CloneAtCostFeeInspType");
					}
					else
					{
						oResult += base.RollBackTransaction("CloneAtCostFeeInspType");
					}

				}
			}
			catch (Exception ex)
			{
				// An exception rolls back the whole clone and is recorded as error 6729999 with
				// its message.
				oResult += base.RollBackTransaction("CloneAtCostFeeInspType");
				oResult += new Result(6729999, ResultSeverity.Error, ex.Message, ex);
			}

			return oResult;
		}
		#endregion

	}
}
