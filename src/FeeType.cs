/*
 * Represents a planning fee type whose settings mostly pass through to an attached fee library
 * type and its current version. When the CDR Billing server license is present, it also keeps a
 * matching billing line item setup in step. Add and Update each run inside their own named
 * transaction: the core record is written first, then the line item setup and the links to it are
 * created or refreshed, and any failure rolls the whole transaction back. The delinquency-exempt
 * flag and penalty code live on the line item setup; they are read lazily through GetBillingInfo
 * and cached until Add or Update clears the cache flag. GetFeeTypes builds a filtered, ordered
 * query for list display, and CalculateSurchargeFee sums other fees' totals into this fee's
 * quantity.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources.RateTable;

namespace Welririx.CDR.Planning
{
	/// <summary>
	///  	This declaration is part of the Valid Component Templates, version 2.0.2.0.
	///	<summary>
	[Serializable()]
	public class FeeType : FeeTypeBase, IFeeType, IFeeTypeCommon
	{
		/// <summary>
		/// Cached copy of the line item setup's delinquency-exempt flag; it is filled by
		/// GetBillingInfo or by the setter and read back through IsDelinquencyExempt.
		/// </summary>
		private bool m_IsDelinquencyExempt;
		/// <summary>
		/// Cached penalty code text of the linked line item setup, filled the same way; Update
		/// resolves it to a penalty code record when it is not blank.
		/// </summary>
		private string m_PenaltyCode;
		/// <summary>
		/// True only after GetBillingInfo has found both the link and the line item setup; while it
		/// is false, each read of IsDelinquencyExempt or PenaltyCode queries again. Add and Update
		/// reset it so the next read reloads the saved values.
		/// </summary>
		private bool m_IsGotBillingInfo;

		#region Serialization
		/// <summary>
		/// Deserialization Constructor called by .NET Framework to construct this object.
		/// </summary>
        /// <param name="info">The Serialization Information.</param>
        /// <param name="context">The Streaming Context.</param>
        public FeeType(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}
		#endregion		//Serialization
		
		#region Constructors/Finalizers

		/// <summary>
		/// This constructor can be used to create the logical view of the object in memory, it does not create an instance of a database record.
		/// </summary>
		public FeeType()
			:base()
		{
		}
		#endregion		//Constructors
		
		#region Control Properties
		/// <summary>
		/// IsDelinquencyExempt packaged from BillingAPI.LineItemSetup Table and BR
		/// </summary>
		public bool IsDelinquencyExempt
		{
			get
			{
				Result result = Result.Success;
				// The outcome of the lookup stays in this local and never reaches the caller. If
				// no linked line item setup exists, the field keeps whatever value it held, such
				// as one assigned through the setter.
				if(!this.m_IsGotBillingInfo)
				{	
					result += GetBillingInfo();
				}
				return m_IsDelinquencyExempt;			
			}
			set
			{
				// Setting the value does not mark the cache as loaded, so a later read still runs
				// GetBillingInfo, which overwrites this value when a linked line item setup is
				// found.
				m_IsDelinquencyExempt = value;
			}
		}

		/// <summary>
		/// PenaltyCode packaged from BillingAPI.LineItemSetup Table and BR
		/// </summary>
		public string PenaltyCode
		{
			get
			{
				Result result = Result.Success;
				// Same lazy load as IsDelinquencyExempt: a found line item setup replaces this
				// field, and a missing one leaves it as set.
				if(!this.m_IsGotBillingInfo)
				{	
					result += GetBillingInfo();
				}
				return m_PenaltyCode;
			}
			set
			{
				m_PenaltyCode = value;
			}
		}

		/// <summary>
		/// IsCashMethod packaged from CDR.Planning.FeeType.FeeLibraryType
		/// </summary>
		public bool IsCashMethod
		{
			get
			{
				// The five payment-method flags hold no state of their own; each reads and writes
				// the matching allowed flag on FeeLibraryType, so a change here is visible there
				// at once.
				return FeeLibraryType.IsCashMethodAllowed;			
			}
			set
			{
				FeeLibraryType.IsCashMethodAllowed = value;
			}
		}

		/// <summary>
		/// IsCheckMethod packaged from CDR.Planning.FeeType.FeeLibraryType
		/// </summary>
		public bool IsCheckMethod
		{
			get
			{
				return FeeLibraryType.IsCheckMethodAllowed;			
			}
			set
			{
				FeeLibraryType.IsCheckMethodAllowed = value;
			}
		}

		/// <summary>
		/// IsCreditMethod packaged from CDR.Planning.FeeType.FeeLibraryType
		/// </summary>
		public bool IsCreditMethod
		{
			get
			{
				return FeeLibraryType.IsCreditMethodAllowed;			
			}
			set
			{
				FeeLibraryType.IsCreditMethodAllowed = value;
			}
		}

		/// <summary>
		/// IsDebitMethod packaged from CDR.Planning.FeeType.FeeLibraryType
		/// </summary>
		public bool IsDebitMethod
		{
			get
			{
				return FeeLibraryType.IsDebitMethodAllowed;			
			}
			set
			{
				FeeLibraryType.IsDebitMethodAllowed = value;
			}
		}

		/// <summary>
		/// IsEscrowMethod packaged from CDR.Planning.FeeType.FeeLibraryType
		/// </summary>
		public bool IsEscrowMethod
		{
			// Reads and writes the escrow-method flag of the fee library type.
			get
			{
				return FeeLibraryType.IsEscrowMethodAllowed;			
			}
			set
			{
				FeeLibraryType.IsEscrowMethodAllowed = value;
			}
		}

		/// <summary>
		/// Add the current knowledge domain object."
		/// </summary>
		///<returns>an operation Result.</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same marker is passed to begin, commit and rollback so all three act on this one
			// transaction.
			const string TRN_MARKER = "A_1033_3470";

			result = BeginTransaction(TRN_MARKER);
			if(result.IsSuccess)
			{
				try
				{
					// The fee type record is written first; billing records are only created once
					// it succeeds.
					result = AddInternal();

					// Without the CDR Billing server license the billing steps are skipped, and
					// only the fee type record is committed.
					if (result.IsSuccess && UserInfo.HasPurchasedServerLicense("CDR Billing"))
					{
						// Load runs before FeeTypeKey is read for the link further down.
						result += Load();

						if (result.IsSuccess)
						{
							//BillingAPI.LineItemSetup
							IFeeTypeLineItemSetupLink feeTypeLineItemSetupLink = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent(
								"Welririx.CDR.FeeTypeLineItemSetupLink", null, UserInfo);
							Welririx.Billing.ILineItemSetup lineItemSetup = (Welririx.Billing.ILineItemSetup)ServerApplication.NewComponent(
								"Welririx.Billing.LineItemSetup", null, UserInfo);
							// This component joins the new line item setup to the application
							// type's bill type as the last billing step.
							Welririx.Billing.IBillTypeLineItemSetup billingTypeLineItemSetup = (Welririx.Billing.IBillTypeLineItemSetup)ServerApplication.NewComponent(
								"Welririx.Billing.BillTypeLineItemSetup", null, UserInfo);

							// If either component could not be created, the billing steps are
							// skipped and the transaction still commits when the earlier steps
							// succeeded.
							if (feeTypeLineItemSetupLink != null && lineItemSetup != null)
							{
								// The line item code joins fixed text, the application type name
								// and the fee description with hyphens. For an application type
								// 'Rezoning' and a description 'Filing' it is
								// 'Planning-Rezoning-Filing'; the same text becomes PrintText.
								string code = "Planning-" + this.ApplicationType.ApplicationType + "-" + this.FeeDescription;

								// Reading IsDelinquencyExempt and PenaltyCode here goes through
								// GetBillingInfo while the cache flag is false. A new fee type has
								// no link yet, so the values assigned through the setters stay in
								// place.
								if (this.IsDelinquencyExempt)
								{
									lineItemSetup.IsDelinquencyExempt = true;
								}
								else
								{
									lineItemSetup.IsDelinquencyExempt = false;
								}
								// Add copies the penalty code text straight onto the line item
								// setup's penalty code, while Update resolves the text to a
								// penalty code key.
								lineItemSetup.PenaltyCode.Code = this.PenaltyCode;

								lineItemSetup.Code = code;
								lineItemSetup.EffectiveDate = this.EffectiveDate;
								lineItemSetup.ExpireDate = this.ExpireDate;
								lineItemSetup.PrintText = code;
								lineItemSetup.Description = this.ApplicationType.ApplicationType;
								lineItemSetup.BillingFamily = Welririx.Billing.BillingFamily.PLNG;

								// Set Type Indicator 
								// 
								if(this.FeeClass == ApplicationFeeType.ApplicationFee ||
									this.FeeClass == ApplicationFeeType.InspectionFee)
								{
									// Application and inspection fees map to NORMAL, penalty fees
									// to PENALTY, and every other fee class to RECURRING; Update
									// repeats the same mapping.
									lineItemSetup.TypeIndicator = Welririx.Billing.LineItemSetupTypeIndicator.NORMAL;
								}
								else if(this.FeeClass == ApplicationFeeType.PenaltyFee)
								{
									lineItemSetup.TypeIndicator = Welririx.Billing.LineItemSetupTypeIndicator.PENALTY;
								}
								else
								{
									lineItemSetup.TypeIndicator = Welririx.Billing.LineItemSetupTypeIndicator.RECURRING;
								}

								result += lineItemSetup.Add();

								if (result.IsSuccess)
								{
									// The line item setup is reloaded after Add so its
									// LineItemSetupKey can be copied into the link.
									result += lineItemSetup.Load();
								}

								if (result.IsSuccess)
								{
									feeTypeLineItemSetupLink.LineItemSetup.LineItemSetupKey = lineItemSetup.LineItemSetupKey;
									feeTypeLineItemSetupLink.FeeType = this.FeeTypeKey;
									// The link is tagged with the PLANNING product family, the
									// same value GetBillingInfo and Update filter on when they
									// look it up again.
									feeTypeLineItemSetupLink.CDRProductFamily = CDRProductFamily.PLANNING;
									result += feeTypeLineItemSetupLink.Add();

									// Clearing the flag makes the next read of IsDelinquencyExempt
									// or PenaltyCode load the values back from the saved line item
									// setup.
									m_IsGotBillingInfo = false;

                                    
									billingTypeLineItemSetup.LineItemSetup = lineItemSetup;
									billingTypeLineItemSetup.BillType.BillTypeKey = this.ApplicationType.BillTypeKey;
									result += billingTypeLineItemSetup.Add();
								}
							}
						}
					}

					// A failure from the core add or from any billing step rolls back everything
					// done under this marker, including the fee type record.
					if (result.IsSuccess)
					{
						result = CommitTransaction(TRN_MARKER);
					}
					else
					{
						// The rollback outcome is added to the failing result so the caller sees
						// both.
						result += RollBackTransaction(TRN_MARKER);
					}
				}
				catch(Exception ex)
				{
					// An exception anywhere in the try block rolls back the transaction and adds
					// an error result that carries the exception.
					result += RollBackTransaction(TRN_MARKER);
					result += new Result(2031L
						, ResultSeverity.ERROR, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Update the current knowledge domain object."
		/// </summary>
		///<returns>an operation Result.</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			const string TRN_MARKER = "U_1033_3470";

			result = BeginTransaction(TRN_MARKER);
			if(result.IsSuccess)
			{
				try
				{
					// As in Add, the core record is updated first, and the billing steps run only
					// after it succeeds and the license is present.
					result = UpdateInternal();

					if(result.IsSuccess && UserInfo.HasPurchasedServerLicense("CDR Billing"))
					{
						// Get the FeeTypeLineItemSetupLink
						//
						IFeeTypeLineItemSetupLink feeTypeLineItemSetupLink = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent(
							"Welririx.CDR.FeeTypeLineItemSetupLink", null, UserInfo);
						Welririx.Billing.ILineItemSetup lineItemSetup = (Welririx.Billing.ILineItemSetup)ServerApplication.NewComponent(
							"Welririx.Billing.LineItemSetup", null, UserInfo);
						Welririx.Billing.IPenaltyCode penaltyCode = (Welririx.Billing.IPenaltyCode)ServerApplication.NewComponent(
							"Welririx.Billing.PenaltyCode", null, UserInfo);

						// A penalty code component is also needed here to turn the code text into
						// a key. All three components must exist before any billing change is
						// made.
						if (feeTypeLineItemSetupLink != null && lineItemSetup != null && penaltyCode != null)
						{
							DBOperativeCollection feeTypeLineItemSetupLinkOps = new DBOperativeCollection();
							// The link is found by this fee type's key together with the PLANNING
							// product family, matching how Add created it.
							feeTypeLineItemSetupLinkOps.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.EqualTo, this.FeeTypeKey));
							feeTypeLineItemSetupLinkOps.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.EqualTo, (int)CDRProductFamily.PLANNING));
							// The load replaces the running result; a failed load skips the
							// billing changes, and the failure leads to a rollback below.
							result = feeTypeLineItemSetupLink.Load(feeTypeLineItemSetupLinkOps);

							if(result.IsSuccess)
							{
								lineItemSetup.LineItemSetupKey = feeTypeLineItemSetupLink.LineItemSetup.LineItemSetupKey;
								result += lineItemSetup.LoadByKey();

								// A missing line item setup takes the else branch, which adds an
								// error and so forces a rollback.
								if(result.IsSuccess && !result.IsNoDataFound)
								{
									string code = "Planning-" + this.ApplicationType.ApplicationType + "-" + this.FeeDescription;

									// If the cache flag is false at this point, the read runs
									// GetBillingInfo and replaces the field with the value already
									// saved on the line item setup. A value assigned through the
									// setter survives only if the cache was loaded before it was
									// set.
									if(this.IsDelinquencyExempt)
									{
										lineItemSetup.IsDelinquencyExempt = true;
									}
									else
									{
										lineItemSetup.IsDelinquencyExempt = false;
									}

									penaltyCode.Code = this.PenaltyCode;
									// A non-blank code must match an existing penalty code record,
									// whose key is then stored on the line item setup. A blank or
									// all-space code falls through to the default key.
									if(this.PenaltyCode.Trim() != string.Empty)
									{
										result += penaltyCode.LoadByID();

										if(result.IsSuccess && !result.IsNoDataFound)
										{
											lineItemSetup.PenaltyCode.PenaltyCodeKey = penaltyCode.PenaltyCodeKey;
										}
										else
										{
											// An unknown penalty code adds an unrecoverable result
											// here instead of storing a key.
											result += new Result(3470998L
												, ResultSeverity.UNRECOVERABLE, "PenaltyCode is not a valid record. Cannot update fee type.");
										}
									}
									else
									{
										lineItemSetup.PenaltyCode.PenaltyCodeKey = 1;	// Default is none
									}

									// Code, dates, print text, description, billing family and
									// type indicator are rebuilt exactly as in Add, so a changed
									// fee description or application type changes the line item
									// code.
									lineItemSetup.Code = code;
									lineItemSetup.EffectiveDate = this.EffectiveDate;
									lineItemSetup.ExpireDate = this.ExpireDate;
									lineItemSetup.PrintText = code;
									lineItemSetup.Description = this.ApplicationType.ApplicationType;
									lineItemSetup.BillingFamily = Welririx.Billing.BillingFamily.PLNG;

									// Set Type Indicator 
									// 
									if(this.FeeClass == ApplicationFeeType.ApplicationFee ||
										this.FeeClass == ApplicationFeeType.InspectionFee)
									{
										lineItemSetup.TypeIndicator = Welririx.Billing.LineItemSetupTypeIndicator.NORMAL;
									}
									else if(this.FeeClass == ApplicationFeeType.PenaltyFee)
									{
										lineItemSetup.TypeIndicator = Welririx.Billing.LineItemSetupTypeIndicator.PENALTY;
									}
									else
									{
										lineItemSetup.TypeIndicator = Welririx.Billing.LineItemSetupTypeIndicator.RECURRING;
									}

									// The line item setup is written only when the penalty code
									// lookup did not fail.
									if(result.IsSuccess)
									{
										result += lineItemSetup.Update();
									}

									// Clearing the flag on both branches makes the next read
									// reload from the database rather than keep values from before
									// this update.
									this.m_IsGotBillingInfo = false;
								}
								else
								{
									result += new Result(3470998L
										, ResultSeverity.ERROR, "There is no line item setup created for this fee type. Cannot update fee type.");

									this.m_IsGotBillingInfo = false;
								}
							}
						}
					}

					if (result.IsSuccess)
					{
						result = CommitTransaction(TRN_MARKER);
					}
					else
					{
						result += RollBackTransaction(TRN_MARKER);
					}
				}
				catch(Exception ex)
				{
					result += RollBackTransaction(TRN_MARKER);
					result += new Result(2032L
						, ResultSeverity.ERROR, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// IsWaivable packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public bool IsWaivable
		{
			get
			{
				// These read-only properties forward to FeeLibraryType viewed as IFeeTypeBase.
				// Nothing is cached, so each read reflects the library type's current state.
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).IsWaivable;			
			}
		}

		/// <summary>
		/// UseInJobEstimation packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public bool UseInJobEstimation
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).UseInJobEstimation;			
			}
		}

		/// <summary>
		/// IsSurcharge packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public bool IsSurcharge
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).IsSurcharge;			
			}
		}

		/// <summary>
		/// IsRefundable packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public bool IsRefundable
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).IsRefundable;			
			}
		}

		/// <summary>
		/// InitialDepositFeeLibraryType packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public Welririx.CDR.IFeeType InitialDepositFeeLibraryType
		{
			get
			{
				// The library type exposes this value as InitialDepositFee; only the name differs
				// here.
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).InitialDepositFee;	
			}
		}

		/// <summary>
		/// FeeClass packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public ApplicationFeeType FeeClass
		{
			get
			{
				// FeeClass drives the type indicator in Add and Update and the class filter in
				// GetFeeTypes.
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).FeeClass;			
			}
		}

		/// <summary>
		/// FeeGroup packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public IFeeGroup FeeGroup
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).FeeGroup;			
			}
		}

		/// <summary>
		/// FeeCode packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public string FeeCode
		{
			get
			{
				// FeeCode and FeeDescription also have setters that write through to the library
				// type, which is how GetFeeTypes receives its filter text.
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).FeeCode;			
			}
			set
			{
				((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).FeeCode = value;
			}
		}

		/// <summary>
		/// DestinationBudgetNumber packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public IBudgetNumber DestinationBudgetNumber
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).DestinationBudgetNumber;			
			}
		}

		/// <summary>
		/// SourceBudgetNumber packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public IBudgetNumber SourceBudgetNumber
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).SourceBudgetNumber;			
			}
		}

		/// <summary>
		/// AutoPayFee packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public bool AutoPayFee
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).AutoPayFee;			
			}
		}

		/// <summary>
		/// PaymentOrder packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public short PaymentOrder
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).PaymentOrder;			
			}
		}

		/// <summary>
		/// CalculationOrder packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public short CalculationOrder
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).CalculationOrder;			
			}
		}

		/// <summary>
		/// PaymentMethodFlag packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public int PaymentMethodFlag
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).PaymentMethodFlag;			
			}
		}

		/// <summary>
		/// FeeDescription packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public string FeeDescription
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).FeeDescription;			
			}
			set
			{
				((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).FeeDescription = value;
			}
		}

		/// <summary>
		/// DynamicPORTALDescription packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public string DynamicPORTALDescription
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).DynamicPORTALDescription;			
			}
		}

		/// <summary>
		/// Comments packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public string Comments
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).Comments;			
			}
		}

		/// <summary>
		/// AccountPrefix packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public string AccountPrefix
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).AccountPrefix;			
			}
		}

		/// <summary>
		/// UsedFor packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public FeeTypeUsedFor UsedFor
		{
			get
			{
				// UsedFor reads the library type's AtCostUsedFor value.
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).AtCostUsedFor;			
			}
		}

		/// <summary>
		/// ValueCalculationType packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public CDRFeeValueCalcType ValueCalculationType
		{
			get
			{
				// Properties taken from CurrentFeeTypeVersion fall back to a default when there is
				// no current version. The defaults are FIXED for calculation types, null for
				// formulas and rate codes, zero for amounts and false for the use-minimum and
				// use-maximum switches.
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).ValueCalculationType;
				}

				return CDRFeeValueCalcType.FIXED;
			}
		}

		/// <summary>
		/// ValueFormula packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public IEventHandler ValueFormula
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).ValueFormula;
				}
				return null;			
			}
		}

		/// <summary>
		/// Value packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public double Value
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).Value;
				}
				return 0.0;			
			}
		}

		/// <summary>
		/// QuantityCalculationType packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public CDRFeeQuantityCalcType QuantityCalculationType
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).QuantityCalculationType;
				}
				return CDRFeeQuantityCalcType.FIXED;			
			}
		}

		/// <summary>
		/// QuantityFormula packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public IEventHandler QuantityFormula
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).QuantityFormula;
				}
				return null;			
			}
		}

		/// <summary>
		/// Quantity packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public double Quantity
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).Quantity;
				}
				return 0.0;			
			}
		}

		/// <summary>
		/// MinimumBalanceCalculationType packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public CDRFeeMinBalanceCalcType MinimumBalanceCalculationType
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).MinimumBalanceCalculationType;
				}

				return CDRFeeMinBalanceCalcType.FIXED;			
			}
		}

		/// <summary>
		/// MinimumBalanceFormula packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public IEventHandler MinimumBalanceFormula
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).MinimumBalanceFormula;
				}
				return null;			
			}
		}

		/// <summary>
		/// MinimumBalance packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public decimal MinimumBalance
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).MinimumBalance;
				}
				return 0.0M;			
			}
		}

		/// <summary>
		/// UseMinimumFeeAmount packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public bool UseMinimumFeeAmount
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).UseMinimumFeeAmount;
				}
				return false;			
			}
		}

		/// <summary>
		/// MinimumFeeAmount packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public decimal MinimumFeeAmount
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).MinimumFeeAmount;
				}
				return 0.0M;			
			}
		}

		/// <summary>
		/// UseMaximumFeeAmount packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public bool UseMaximumFeeAmount
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).UseMaximumFeeAmount;
				}
				return false;			
			}
		}

		/// <summary>
		/// MaximumFeeAmount packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public decimal MaximumFeeAmount
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).MaximumFeeAmount;
				}
				return 0.0M;			
			}
		}

		/// <summary>
		/// EffectiveDate packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public DateTime EffectiveDate
		{
			get
			{
				// EffectiveDate and ExpireDate are copied onto the line item setup by Add and
				// Update.
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).EffectiveDate;			
			}
		}

		/// <summary>
		/// ExpireDate packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public DateTime ExpireDate
		{
			get
			{
				return ((Welririx.CDR.IFeeTypeBase)this.FeeLibraryType).ExpireDate;			
			}
		}

		/// <summary>
		/// ValueRateTableFormula packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public IEventHandler ValueRateTableFormula
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).ValueRateTableFormula;
				}
				return null;		
			}
		}

		/// <summary>
		/// ValueRateCode packaged from FeeLibraryType.IFeeType.FeeLibraryType
		/// </summary>
		public IRateCode ValueRateCode
		{
			get
			{
				if(this.FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return ((IFeeTypeVersionBase)this.FeeLibraryType.CurrentFeeTypeVersion).ValueRateCode;
				}
				return null;			
			}
		}

		/// <summary>
		/// Inquire the object by the defined search criteria.
		/// </summary>
		/// <returns>an operation Result.</returns>
		/// <param name="ByKey">inquire by key, true. False inquire by other key.</param>
		public override Result Inquire(bool ByKey)
		{
			Result result = Result.Success;

			if (!ByKey)
			{
				SchemaTable tbl = null;
				// Only a search by other key gets this step; a key search goes straight to the
				// base inquiry.
				result = GetTheSchemaTable(out tbl);
				if (result.IsSuccess)
				{
					string feeGroup = (string)GetDataValue("FEEGROUP");
					// An empty FEEGROUP is replaced by a single space before the base inquiry
					// runs; GetFeeTypes likewise treats a single space in its text filters as
					// unset.
					if (feeGroup == "")
						SetDataValue("FEEGROUP", " ");
				}
			}
		
			// The base inquiry runs whatever happened above, and its result replaces the
			// schema-table result.
			result = base.Inquire(ByKey);
			return result;		
		}

		/// <summary>
		/// This method can be called to calculate the quantity after which the surcharge fee applies 
		/// based on total amount of the fee types in the list
		/// </summary>
		/// <param name="FeeTypeList"></param>
		/// <returns></returns>
		public Result CalculateSurchargeFee(ArrayList FeeTypeList, int nLastOrder)
		{
			Result result = Result.Success;

			if(result.IsSuccess)
			{
				// Reset the quantity of this fee type,
				// So we won't accumulate the quantity with old data
				//
				this.FeeLibraryType.CurrentFeeTypeVersion.Quantity = 0;

				// Each entry must be an IFee or null; nulls are skipped, and any other type fails
				// the cast and throws.
				foreach(object oFee in FeeTypeList)
				{
					Welririx.CDR.IFee fee = (Welririx.CDR.IFee)oFee;

					if(fee != null)
					{
						// When nLastOrder differs from this fee's calculation order, every fee's
						// total is added except surcharge fees of the same order. When they are
						// equal, only non-surcharge fees of the same order count. For order 3 and
						// fees A (order 1, 100), B (order 3, 50) and surcharge C (order 3, 20):
						// nLastOrder 2 gives 150, nLastOrder 3 gives 50.
						if(nLastOrder != this.CalculationOrder || fee.CalculationOrder == this.CalculationOrder)
						{
							// (2)Calculate the first kind of surcharge fees only. 
							//    All the others will be calculated based on this one.
							//    Important Logic, so if more than one surcharge fee with the same calculation order
							//    Then apply them together
							//
							if(!fee.IsSurchargeFee || fee.CalculationOrder != this.CalculationOrder)
							{
								// TotalAmount is converted to double because the version's
								// Quantity is a double.
								this.FeeLibraryType.CurrentFeeTypeVersion.Quantity += (double)fee.TotalAmount;
							}
						}
						else if((nLastOrder == this.CalculationOrder) && (!fee.IsSurchargeFee && fee.CalculationOrder == this.CalculationOrder))
						{
							// (1) fee.CalculationOrder == this.CalculationOrder calculate all the
							// fee with this caculation order, so different if there are more than 1 surcharge fee here.
							//
							this.FeeLibraryType.CurrentFeeTypeVersion.Quantity += (double)fee.TotalAmount;
						}
					}
				}
			}

			// The result is always Success; the computed sum is left in the current version's
			// Quantity rather than returned.
			return result;
		}

		///<summary>
		///Method need to populate fee type list box.
		///</summary>
		/// <param name="ds">DataSet Table of fee type info.</param>
		/// <returns>an operation Result.</returns>
		public Result GetFeeTypes(out DataSetPager ds)
		{
			Result result = Result.Success;
			// ds is set to null first so the out parameter has a value before the query runs.
			ds = null;

			SqlBuilder sql = new SqlBuilder(UserInfo.UsersDefaultProvider);
			sql.InitializeQuery();

			DBOperativeCollection nestedIDOps = new DBOperativeCollection();
			// Each text filter is added only when the value is neither empty nor a single space,
			// and it matches as a prefix with a trailing %. For a fee code 'BLD' the condition is
			// FeeCode LIKE 'BLD%'.
			if(this.FeeCode != null && this.FeeCode.Length > 0 && !this.FeeCode.Equals(" "))
			{
				nestedIDOps.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.FeeCode", ComparisonOperator.Like, this.FeeCode + "%" ));
			}
			if(this.FeeGroup != null && this.FeeGroup.Code.Length > 0 && !this.FeeGroup.Code.Equals(" "))
			{
				nestedIDOps.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.FeeGroup", ComparisonOperator.Like, this.FeeGroup + "%" ));
			}
			if(this.FeeDescription != null && this.FeeDescription.Length > 0 && !this.FeeDescription.Equals(" "))
			{
				nestedIDOps.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.FeeDescription", ComparisonOperator.Like, this.FeeDescription + "%" ));
			}
			// Application type and add-on process state filter only when their key is greater than
			// 1; keys of 1 or less leave the search open.
			if(this.ApplicationType.ApplicationTypeKey > 1)
			{
				nestedIDOps.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.ApplicationType", ComparisonOperator.EqualTo, this.ApplicationType.ApplicationTypeKey));
			}
			if(this.AddOnProcessState.ProcessStateKey > 1)
			{
				nestedIDOps.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.AddOnProcessState", ComparisonOperator.EqualTo, this.AddOnProcessState.ProcessStateKey));
			}
			// A FeeClass of None adds no class filter.
			if(this.FeeClass != ApplicationFeeType.None)
			{
				nestedIDOps.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.FeeClass", ComparisonOperator.EqualTo, this.FeeClass));
			}

			// The effective date condition groups a null test and an on-or-before-today comparison
			// into one nested operative.
			DBOperativeCollection nestedIDEffDate = new DBOperativeCollection();
			nestedIDEffDate.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null" ));
			nestedIDEffDate.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.DateLessThanEqualTo, ServerApplication.GetDateNow() ));
			nestedIDOps.Add(new IDOpNestCollection(nestedIDEffDate, Concatinator.AND, Concatinator.NONE));

			// The expiry date gets the same nested shape, with an on-or-after-today comparison.
			DBOperativeCollection nestedIDExpDate = new DBOperativeCollection();
			nestedIDExpDate.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null" ));
			nestedIDExpDate.Add(new IDOperativeByCommonID("CDR.Planning", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThanEqualTo, ServerApplication.GetDateNow() ));
			nestedIDOps.Add(new IDOpNestCollection(nestedIDExpDate, Concatinator.AND, Concatinator.NONE));
			// The two date groups are always added, so this condition holds on every call.
			if(nestedIDOps.Count > 0)
			{
				sql.SetAllWhereOperatives(nestedIDOps);
			}
			// The query spans the fee type, its application type and its fee library type. Rows
			// come back ordered by application type, fee code, description and then group.
			sql.AddTableToQuery("CDR.Planning","FeeType");
			sql.AddTableToQuery("CDR.Planning","FeeType.ApplicationType");
			sql.AddTableToQuery("CDR.Planning","FeeType.FeeLibraryType");
			sql.AddSelectColumn("CDR.Planning","FeeType.ApplicationType.ApplicationType");
			sql.AddSelectColumn("CDR.Planning","FeeType.FeeLibraryType.FeeCode");
			sql.AddSelectColumn("CDR.Planning","FeeType.FeeLibraryType.FeeGroup");
			sql.AddSelectColumn("CDR.Planning","FeeType.FeeLibraryType.FeeDescription");
			sql.AddSelectColumn("CDR.Planning","FeeType.FeeLibraryType.EffectiveDate");
			sql.AddSelectColumn("CDR.Planning","FeeType.FeeLibraryType.ExpireDate");
			sql.AddSelectColumn("CDR.Planning","FeeType.FeeTypeKey");
			sql.AddOrderBy("CDR.Planning","FeeType.ApplicationType.ApplicationType");
			sql.AddOrderBy("CDR.Planning","FeeType.FeeLibraryType.FeeCode");
			sql.AddOrderBy("CDR.Planning","FeeType.FeeLibraryType.FeeDescription");
			sql.AddOrderBy("CDR.Planning","FeeType.FeeLibraryType.FeeGroup");
			// The outcome of the query is returned to the caller as is.
			result = sql.ExecuteSql(out ds);

			return result;
		}

		/// <summary>
		/// Loads the delinquency-exempt flag and the penalty code from the line item setup linked
		/// to this fee type in the PLANNING product family into the cache fields. The cache flag is
		/// set only when both the link and the line item setup are found, so a missing record
		/// leaves the fields untouched and the next property read tries again.
		/// </summary>
		private Result GetBillingInfo()
		{
			Result result = Result.Success;

			// Get the FeeTypeLineItemSetupLink
			//
			IFeeTypeLineItemSetupLink feeTypeLineItemSetupLink = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent(
				"Welririx.CDR.FeeTypeLineItemSetupLink", null, UserInfo);
			Welririx.Billing.ILineItemSetup lineItemSetup = (Welririx.Billing.ILineItemSetup)ServerApplication.NewComponent(
				"Welririx.Billing.LineItemSetup", null, UserInfo);

			// If either component cannot be created, the method returns Success without loading
			// anything.
			if (feeTypeLineItemSetupLink != null && lineItemSetup != null)
			{
				DBOperativeCollection feeTypeLineItemSetupLinkOps = new DBOperativeCollection();
				feeTypeLineItemSetupLinkOps.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.EqualTo, this.FeeTypeKey));
				feeTypeLineItemSetupLinkOps.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.EqualTo, (int)CDRProductFamily.PLANNING));
				result = feeTypeLineItemSetupLink.Load(feeTypeLineItemSetupLinkOps);

				// A link load that finds no row stops here and leaves the cache flag false.
				if(result.IsSuccess && !result.IsNoDataFound)
				{
					lineItemSetup.LineItemSetupKey = feeTypeLineItemSetupLink.LineItemSetup.LineItemSetupKey;
					result += lineItemSetup.LoadByKey();

					if(result.IsSuccess && !result.IsNoDataFound)
					{
						// Packaged Element
						//
						if(lineItemSetup.IsDelinquencyExempt)
						{
							this.m_IsDelinquencyExempt = true;
						}
						else
						{
							this.m_IsDelinquencyExempt = false;
						}
						// The penalty code is cached as text, the form that Update later looks up
						// with LoadByID.
						this.m_PenaltyCode = lineItemSetup.PenaltyCode.Code.ToString();
						this.m_IsGotBillingInfo = true;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Delete the current knowledge domain object.
		/// </summary>
		/// <returns>an operation Result.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			const string TRN_MARKER = "D_1033_3470";

			result = BeginTransaction(TRN_MARKER);
			if(result.IsSuccess)
			{
				try
				{
					// Delete only removes the fee type through DeleteInternal inside its
					// transaction; unlike Add and Update, it creates no billing component here.
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction(TRN_MARKER);
					}
					else
					{
						result += RollBackTransaction(TRN_MARKER);
					}
				}
				catch(Exception ex)
				{
					result += RollBackTransaction(TRN_MARKER);
					result += new Result(2033L
						, ResultSeverity.ERROR, ex);
				}
			}
			return result;
		}

		#endregion		//Business Methods
	}
}
