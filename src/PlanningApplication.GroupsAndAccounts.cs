/*
 * Copies planning conditions and parent/child links from other applications onto this one, moves
 * the application to a different billing account, and maps this class onto the common-application
 * contract. The billing transfer runs its checks first, then wraps the account lookup, change log,
 * optional supervisor approval, activity log and the application's own transfer in one named
 * transaction, committed only when the accumulated Result is a success. The common-application
 * members mostly delegate to the Applicants collection and ApplicationType. Results throughout are
 * summed with +=, so a failure in one step is carried into the checks of later steps.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Linq;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

using Welririx.Billing;


namespace Welririx.CDR.Planning
{
	public partial class PlanningApplication
	{
		
		#region Public Methods
		/// <summary>
		/// Copy planning conditions for the source application of HC application type
		/// </summary>
		/// <param name="oSourceApplication">source application from which conditions are copied</param>
		/// <returns> created new <see cref="Result"/>  </returns>
		public Result GroupAppPlanningConditions(IPlanningApplication oSourceApplication)
		{
			// Each copy and add is summed into this result without stopping the loop, so one
			// failed condition does not prevent the rest from being copied.
			Result oResult = Result.Success;
			foreach (IPlanningCondition oCondition in oSourceApplication.PlanningConditions)
			{
				//Skip inherited conditions
				if (oCondition.IsInheritedCondition)
					continue;

				// A new condition is created by type name; if the factory returns null, that
				// source condition is skipped without adding anything to the result.
				IPlanningCondition oChild = (IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", UserInfo);
				if (oChild != null)
				{
					oResult += oChild.CopyFrom(oCondition);

					//Remove the old information for the new application
					oChild.ConditionType = oChild.ConditionType;
					oChild.PlanningConditionKey = 1;
					oResult += this.PlanningConditions.Add(oChild);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Copy parent child links for the source application of HC or domestic application type
		/// <param name="ParentKeys">PlanningApplicationKey for all the parent link</param>
		/// <param name="ChildKeys">PlanningApplicationKey for all the child link</param>
		/// <returns> created new <see cref="Result"/>  </returns>
		/// </summary>
		public Result GroupAddParentChildLinks(ArrayList ParentKeys, ArrayList ChildKeys)
		{
			// Keys in ParentKeys make this application the child, and keys in ChildKeys make it
			// the parent. A key equal to this application's own key is skipped, so no self-link is
			// made: ParentKeys {12, 40} on application 40 adds only the 12→40 link.
			Result oResult = Result.Success;
			int lParentKey;

			foreach (object oPlanningAppKey in ParentKeys)
			{
				// ArrayList entries are untyped objects, so each one is converted to an int before
				// use.
				lParentKey = Converter.CastToInt(oPlanningAppKey);
				IParentChildRelationship oLink = (IParentChildRelationship)ServerApplication.NewComponent("Welririx.CDR.Planning.ParentChildRelationship", UserInfo);
				if (oLink != null)
				{
					oLink.ChildApplication = this;
					// Only the parent's key is set; the parent application itself is not loaded
					// here.
					oLink.ParentApplication.PlanningApplicationKey = lParentKey;
					if (lParentKey != this.PlanningApplicationKey)
					{
						// AddParentChildRelationship checks whether the link is already present
						oResult += oLink.AddParentChildRelationship();
					}
				}

			}

			foreach (object oPlanningAppKey in ChildKeys)
			{
				int lChildKey;
				lChildKey = Converter.CastToInt(oPlanningAppKey);
				IParentChildRelationship oLink = (IParentChildRelationship)ServerApplication.NewComponent("Welririx.CDR.Planning.ParentChildRelationship", UserInfo);
				if (oLink != null)
				{
					// Mirrors the parent loop with the roles swapped: the listed key becomes the
					// child and this application the parent.
					oLink.ChildApplication.PlanningApplicationKey = lChildKey;
					oLink.ParentApplication = this;
					if (lChildKey != this.PlanningApplicationKey)
					{
						// AddParentChildRelationship checks whether the link is already present
						oResult += oLink.AddParentChildRelationship();
					}
				}
			}
			return oResult;
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Changes the applications Billing account to the given
		/// </summary>
		/// <param name="oSupervisorApproval">SupervisorApproval</param>
		/// <param name="transferType">Indicates whether to transfer all transactions or unpaid balance</param>
		/// <returns> created new <see cref="Result"/>  </returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType)
		{
			Result oResult = Result.Success;

			// The same tag must be passed to CommitTransaction or RollBackTransaction at the end
			// of the method.
			string sTransferTransTag = "ProcessBlAcctTrnsfr";
			// Stays 0 when no responsible account holder is found, which fails the greater-than-1
			// test below and skips the whole transfer.
			int lNewBillAcctKey = 0;
			string strReason = "";

			IApplicationAccountChangeLog oAcctChangeLog = (IApplicationAccountChangeLog)ServerApplication.NewComponent("Welririx.CDR.ApplicationAccountChangeLog", UserInfo);

			// Without the billing licence or a supervisor approval, the method returns Success and
			// changes nothing.
			if (!UserInfo.HasPurchasedServerLicense("CDR Billing") || oSupervisorApproval == null)
				return oResult;
			try
			{
				// The type-specific check runs only after the general check passes, and no
				// transaction is opened unless both pass.
				oResult += this.Application.CheckBeforeChangingBillingAccount();
				if (oResult.IsSuccess)
					oResult += this.Application.CheckBeforeChangingBillingAccount(transferType);
				if (oResult.IsSuccess)
				{
					// Use the current RespAccounHolder to grab the new Account based on their parameters
					oResult += this.BeginTransaction(sTransferTransTag);
					if (oResult.IsSuccess)
					{
						GetActiveBillingAccountParameters accountParams = new GetActiveBillingAccountParameters();
						if (oResult.IsSuccess)
						{
							IApplicant oRespHolder = null;

							// The lookup for the new active account combines the responsible
							// holder's contact, identity and applicant type with the address,
							// parcel, property and asset keys of this application.
							oResult += this.Applicants.GetRespAccountHolder(out oRespHolder);

							if (oRespHolder != null)
							{
								accountParams.contactKey = oRespHolder.Contact.ContactKey;
								accountParams.nAddressKey = this.Address.AddressKey;
								accountParams.nParcelKey = this.Parcel.ParcelKey;
								accountParams.nPropertyKey = this.Property.PropertyKey;
								accountParams.nAssetKey = this.Asset.AssetKey;
								accountParams.nIdentityKey = oRespHolder.Contact.Identity.IdentityKey;
								accountParams.sIdentityCapacity = oRespHolder.ApplicantType.ToString();
								accountParams.nAccoutTypeToLoad = GetAccountTypeToLoad(oRespHolder.ApplicantType);
								oResult += this.Application.GetActiveBillingAccount(out lNewBillAcctKey, accountParams);
							}
						}

						//Bail out if no new active account found or its the same as the existing account
						if (oResult.IsSuccess && (lNewBillAcctKey > 1 && this.Application.Account != lNewBillAcctKey))
						{
							//Get Billing objects for the log recording
							Welririx.Billing.IAccount oOldAccount = (IAccount)ServerApplication.NewComponent("Welririx.Billing.Account", UserInfo);
							if (oOldAccount != null)
							{
								// The old account is loaded from the application's current account
								// key so its Number can appear in the reason text.
								oOldAccount.AccountKey = this.Application.Account;
								oOldAccount.LoadByKey();
							}

							Welririx.Billing.IAccount oNewAccount = (IAccount)ServerApplication.NewComponent("Welririx.Billing.Account", UserInfo);
							if (oNewAccount != null)
							{
								oNewAccount.AccountKey = lNewBillAcctKey;
								oNewAccount.LoadByKey();
							}
							// The format is passed by ref with a resource key so a localized
							// version can replace it; the placeholders are the application number,
							// the old account number and the new account number.
							string sLocalText = "Planning Application #{0} - Transfer from Account #{1} to Account #{2}";
							base.LoadLocalString(ref sLocalText, "TransferBillAccountReasonFormat");
							strReason = String.Format(sLocalText, this.ApplicationNumber, oOldAccount.Number, oNewAccount.Number);
							// Only all-transactions and unpaid-balances transfers add a suffix to
							// the reason; every reason then ends with a newline and the
							// supervisor's comments.
							if (transferType == BillingAccountChangeTransferType.atAllTransactions)
							{
								sLocalText = " with all transactions";
								base.LoadLocalString(ref sLocalText, "TransferBillAccountReasonWithTrns");
								strReason += sLocalText;
							}
							else if (transferType == BillingAccountChangeTransferType.atOnlyUnpaidBalances)
							{
								sLocalText = " unpaid balances";
								base.LoadLocalString(ref sLocalText, "TransferBillAccountReasonUnpaidBalances");
								strReason += sLocalText;
							}

							strReason += "\n" + oSupervisorApproval.Comments;

							if (oResult.IsSuccess && (oAcctChangeLog != null))
							{
								oAcctChangeLog.Application = this.Application;
								// Any transfer type other than atNoTransaction records that
								// transactions were moved.
								oAcctChangeLog.WereTransactionsTransferred = (transferType == BillingAccountChangeTransferType.atNoTransaction) ? false : true;
								oAcctChangeLog.AccountChangeTransferType = transferType;
								oAcctChangeLog.FromBillingAccountKey = oOldAccount.AccountKey;
								oAcctChangeLog.ToBillingAccountKey = oNewAccount.AccountKey;
								oAcctChangeLog.Comments = strReason;
								oResult += oAcctChangeLog.Add();
							}

							// Only all-transactions transfers can need an extra approval record.
							// Approval defaults to required, and only a CDR config section, when
							// one is present, can turn it off for this product family.
							if (oResult.IsSuccess && oAcctChangeLog != null && transferType == BillingAccountChangeTransferType.atAllTransactions)
							{
								bool transferAllAccountRequiresApproval = true;

								CDRConfig oConfigSection = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
								if (oConfigSection != null)
									transferAllAccountRequiresApproval = oConfigSection.TransferAllAccountRequiresApproval(this.Application.CDRProductFamily);

								if (transferAllAccountRequiresApproval)
								{
									// The new approval reuses the supervisor from the given
									// approval and points at the change log just added, which
									// links the two records.
									ISupervisorApproval oManualSupervisorApproval = (ISupervisorApproval)ServerApplication.NewComponent("Welririx.CDR.Planning.SupervisorApproval", UserInfo);
									if (oManualSupervisorApproval != null)
									{
										oManualSupervisorApproval.PlanningApplication = this;
										oManualSupervisorApproval.Supervisor = oSupervisorApproval.Supervisor;
										oManualSupervisorApproval.ApprovalType = SupervisorOverType.BillingAccountTransfer;
										oManualSupervisorApproval.ApplicationAccountChangeLog = oAcctChangeLog;
										oManualSupervisorApproval.Comments = strReason;
										oResult += oManualSupervisorApproval.Add();
									}
								}
							}

							//Log activity in the Application Log with the Account comments
							if (oResult.IsSuccess)
							{
								ILog oLog = (ILog)ServerApplication.NewComponent("Welririx.CDR.Planning.Log", UserInfo);
								if (oLog != null)
								{
									// Used as the log type code unless a localized value is found
									// under the resource key.
									string sLogType = "AcctChange";

									oLog.PlanningApplication = this;
									base.LoadLocalString(ref sLogType, "BillAcctTransferLogType", (new string[] { }));
									oLog.LogType.Code = sLogType;
									oLog.Comments = strReason;
									oLog.StartDateTime = DateTime.Now;
									oLog.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
									oResult += oLog.Add();
								}
							}

							// The application's own transfer also runs when the accumulated
							// severity is Insufficient, not only on full success.
							if (oResult.IsSuccess || oResult.Severity == ResultSeverity.Insufficient)
							{
								oResult += this.Application.ProcessBillingAccountTransfer(oNewAccount.AccountKey, strReason, transferType);
							}
						}
						// The same tag that opened the transaction decides the outcome: commit on
						// success, roll back otherwise.
						if (oResult.IsSuccess)
							oResult += this.CommitTransaction(sTransferTransTag);
						else
							oResult += this.RollBackTransaction(sTransferTransTag);
					}
				}

			}
			catch (Exception except)
			{
				// Any exception is turned into a Deferred result and returned instead of being
				// rethrown.
				oResult += new Result(2140988L, ResultSeverity.Deferred, "An error occurred when changing the billing account associated with an application", except);
			}
			return oResult;
		}
		#endregion

		#region IPlanningApplication Members
		/// <summary>
		/// Only an address change (type name IAddress, column ADDRKEY) is checked; every other type
		/// or column is allowed. With the billing licence an address change is always refused.
		/// Without it, the change is refused when the new address key already belongs to a linked
		/// site or an entered associated site.
		/// </summary>
		public bool CanChange(Type type, string columnName, int oldFK, int newFK)
		{
			bool valid = true;
			if (string.Compare(type.Name, "IAddress") == 0 && columnName == "ADDRKEY")
			{
				if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
				{
					valid = false;
				}
				else if (
					LinkedSites.Cast<IAssociatedProperty>().FirstOrDefault(s => s.Address.AddressKey == newFK) != null
					|| AssociatedSites.Cast<IAssociatedProperty>().FirstOrDefault(s => s.Address.AddressKey == newFK) != null)
				{
					valid = false;
				}
			}

			return valid;

		}
		#endregion

		#region ICommonApplication Members

		public ICommonApplicationType CommonApplicationType
		{
			get { return ApplicationType as ICommonApplicationType; }
			// The cast throws if the value is not an IApplicationType.
			set { ApplicationType = (IApplicationType)value; }
		}
		public CDRRespAccountHolder AccountHolderType
		{
			// Both account properties read the application type, so ApplicationType must be set
			// before they are used.
			get { return ApplicationType.RespAccountHolder; }
		}
		public int AccountType
		{
			get { return (int)ApplicationType.AccountTypeConfiguration; }
		}

		public IComponentCollection ContactLinks
		{
			get { return Applicants; }
		}

		public Result IsDuplicateApplicant(ICommonApplicant applicant)
		{
			Result oResult = Result.Success;

			// A match whose key equals the given applicant's own key is that same applicant, so it
			// is not reported as a duplicate.
			var sameApplicant = Applicants.Cast<IApplicant>().FirstOrDefault(x => ((ICommonApplicant)x).CompareApplicant(applicant));
			if (sameApplicant != null && sameApplicant.ApplicantKey != ((IApplicant)applicant).ApplicantKey)
			{
				oResult = new Result(2290976L, ResultSeverity.Deferred, "Duplicate contact");
			}

			return oResult;
		}

		public Result SetAccountParams(ref GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant)
		{
			Result result = Result.Success;
			IApplicant applicantTemp;

			// When the given applicant is null or is not the responsible holder, the collection's
			// responsible holder is used instead.
			if (applicant == null || !applicant.IsRespAccountHolder)
			{
				result += Applicants.GetRespAccountHolder(out applicantTemp);
			}
			else
			{
				applicantTemp = applicant as IApplicant;
			}
			if (applicantTemp != null)
			{
				accountParams.contactKey = applicantTemp.Contact.ContactKey;
				accountParams.nAddressKey = Address.AddressKey;
				accountParams.nParcelKey = Parcel.ParcelKey;
				accountParams.nPropertyKey = Property.PropertyKey;
				accountParams.nAssetKey = Asset.AssetKey;
				accountParams.nIdentityKey = applicantTemp.Contact.Identity.IdentityKey;
				accountParams.sIdentityCapacity = applicantTemp.ApplicantType.ToString();
				accountParams.nAccoutTypeToLoad = GetAccountTypeToLoad(applicantTemp.ApplicantType);
			}
			else
			{
				// Replaces the result rather than adding to it, so an earlier result from the
				// holder lookup is dropped.
				result = new Result(2290988L, Welririx.Core.ResultSeverity.Insufficient, "There is no responsible account holder on the application");
			}

			return result;
		}

		public Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant)
		{
			Result oResult = Result.Success;
			IApplicant oPrimaryApplicant = null;
			oResult = Applicants.GetPrimaryApplicant(out oPrimaryApplicant);
			// The ref argument is left unchanged when nothing is found, so the caller keeps
			// whatever value it passed in.
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				primaryApplicant = oPrimaryApplicant as ICommonApplicant;
			}
			return oResult;
		}

		public Result GetRespAccountHolder(ref ICommonApplicant accountHolder)
		{
			Result oResult = Result.Success;
			IApplicant oAccountHolder = null;
			oResult = Applicants.GetRespAccountHolder(out oAccountHolder);
			// Same pattern as the primary applicant lookup: the caller's value is only overwritten
			// when a holder is found.
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				accountHolder = oAccountHolder as ICommonApplicant;
			}
			return oResult;
		}

		public Result AddContactLink(ICommonApplicant applicant, bool checkForDuplicates)
		{
			// The as cast passes null on for any applicant that is not an IApplicant.
			return AddApplicant(applicant as IApplicant, checkForDuplicates);
		}

		public Result UpdateContactLink(ICommonApplicant applicant)
		{
			return UpdateApplicant(applicant as IApplicant);
		}
		#endregion
	}
}
