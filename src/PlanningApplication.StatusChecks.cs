/*
 * Decides whether a planning application has outstanding work at its current milestone, and picks
 * the milestone it should move to next. CheckApplicationStatusOld builds a status table and runs
 * the milestone's status checks in turn. Each check is either a formula handler or a typed check
 * (condition, fee, inspection, review, hearing or open code case). Each typed check has a quick
 * overload that only answers whether anything is outstanding. It also has a detailed overload that
 * appends one row per outstanding item to the same table. GetNextProcessState chooses the next
 * milestone from a formula handler or the default next state, and ValidateProcessState confirms it
 * exists and falls within its effective and expiry dates.
 */
using System;
using System.Collections;
using System.Data;
using System.Resources;
using System.Xml.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	public partial class PlanningApplication : PlanningApplicationBase, IPlanningApplication, IFeeRecalc
	{
		#region Status Check methods

			/// <summary>
			///  Check the Planning Application Status Checks
			/// </summary>
			private bool CheckApplicationStatusOld( bool bShowDetail
												, ref DataTable dtStatus
												, ArrayList oStatusCodes )
			{
				// A true return means something is still outstanding. bPassed is set only in the
				// final else branch, so the invalid-milestone and completed-state branches both
				// return false.
				string sState = "";
				bool bPassed = false;
				bool bStatus = false;
				// Holds whether any check before the current one left bStatus true. Because it is
				// updated at the top of each iteration, the last check's own result only reaches
				// the return value through bStatus.
				bool bAnyPending = false;
				Result oResult = Result.Success;
				// Application Properties
				ArrayList oProperties = null;
				string sMsg = "";

				// Create the 'dt' table in the source parameter :parm(3)
				// This returns info about the checks that are not passed
				if ( dtStatus != null )
				{
					// Rows.Add fills these columns by position in this order, so every object
					// array below is positional. Arrays shorter than the column list leave the
					// trailing columns unset.
					dtStatus.Columns.Add( "gcStatus"					, typeof( string ) );
					dtStatus.Columns.Add( "gcTitle"						, typeof( string ) );
					dtStatus.Columns.Add( "gcItemDescription"			, typeof( string ) );
					dtStatus.Columns.Add( "gcItemStatus"				, typeof( string ) );
					dtStatus.Columns.Add( "gcType"						, typeof( string ) );
					dtStatus.Columns.Add( "gcKey"						, typeof( string ) );
					dtStatus.Columns.Add( "gcDPDesc"					, typeof( string ) );
					dtStatus.Columns.Add( "ProcessStateStatusCheckKey"	, typeof( string ) );
					dtStatus.Columns.Add( "AssignedTo"					, typeof( string ) );
					dtStatus.Columns.Add( "dueDate"						, typeof( string ) );
					dtStatus.Columns.Add( "SOP"							, typeof( string ) );
					dtStatus.Columns.Add( "InspRevType"					, typeof( string ) );
					dtStatus.Columns.Add( "gcSeriesNum"					, typeof( string ) );
					dtStatus.Columns.Add( "gcIsPartial"					, typeof( string ) );
				}

				// When the current milestone is not valid for this application, only one pending
				// row with a localized explanation is written and no check runs.
				if ( !IsCurrentMilestoneValid() )
				{
					string sFormat = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
					string sDescription = "";
					// LoadLocalString may replace the format with a localized text. That text must
					// keep the four placeholders filled below, in the order milestone code,
					// milestone's application type, the application's type, and application
					// number.
					LoadLocalString( ref sFormat
										, "ApplicationTypeAndMilestoneNotAssociated" );
					sDescription = string.Format( sFormat
												, ProcessState.Code
												, ProcessState.ApplicationType.ApplicationType
												, ApplicationType.ApplicationType
												, this.ApplicationNumber );
					bStatus = true;
					dtStatus.Rows.Add( new object [] { m_PENDING, "N", sDescription, "** Pending **", "Formula", "0", "", "0", "", "", "" } );
				}
				else if ( ApplicationType.CheckCompletedState( ProcessState.Code ) )
				{
					// When the current milestone is the application type's completed state, one
					// informational row is written and no status checks are evaluated.
					string sDescription = ProcessState.Code + " is the completed state for " + ApplicationType.ApplicationType;
					dtStatus.Rows.Add( new object [] { "", "Y", sDescription, "", "Status", "0", "", "", "", "", "" } );
				}
				else
				{
					// This result only selects the summary row. Once the check collection loads
					// with data, bStatus is reset to false before the loop. Otherwise it carries
					// into the final result.
					bStatus = this.CheckApplicationStatus( oStatusCodes );

					if ( bStatus )
						dtStatus.Rows.Add( new object [] { "** Pending **", "Y", "Status Check", "** Pending **", "Status", "0", "", "1", "", "" } );
					else
						dtStatus.Rows.Add( new object [] { "** Successful **", "Y", "Status Check", "** Successful **", "Status", "1", "", "1", "", "" } );

					sState = ProcessState.Code;
					// An empty milestone code skips all per-check work, but required constraints
					// and planning conditions are still evaluated below.
					if ( sState != null && sState.Length > 0 )
					{
						IProcessStateStatusCheckCollection	oCollection  =
											(IProcessStateStatusCheckCollection) ServerApplication
															.NewComponent( "Welririx.CDR.Planning.ProcessStateStatusCheckCollection"
																			, null
																			, base.UserInfo );
						if ( oCollection != null )
						{
							oCollection.ProcessState = ProcessState.ProcessStateKey;
							oResult = oCollection.Load();
							// NoDataFound is excluded even though it is a success, so a milestone
							// with no configured checks gets the "No status checks defined" row
							// instead.
							if ( oResult.IsSuccess && oResult != Result.NoDataFound )
							{
								bStatus = false;
								// Process each Check to site
								foreach ( IProcessStateStatusCheck oCheck in oCollection )
								{
									// Example: a first check left pending, then a second that
									// succeeds. At the top of the second iteration bAnyPending
									// becomes true. The loop ends with bStatus false, and bPassed
									// still comes out true.
									bAnyPending = bAnyPending || bStatus;
									string sDpDescription = "";
									object oReturnValue = null;
									string sStatusCheckTitle = "";

									// Internal-only checks are still evaluated; they just get an
									// empty display description. Otherwise a blank DPDescription
									// falls back to the check title.
									if ( ! oCheck.IsInternalOnly )
									{
										if ( ! string.IsNullOrEmpty(  oCheck.DPDescription.Trim() ) )
											sDpDescription = oCheck.DPDescription;
										else
											sDpDescription = oCheck.CheckTitle;
									}
									// A check is evaluated only when now lies in its window: no
									// expiry or expiry strictly after now, and no effective date
									// or effective date at or before now. A check outside the
									// window adds no row and leaves bStatus unchanged.
									if	(	( Welririx.Core.Business.Component.IsEmptyValue( oCheck.ExpireDate )    ||
											  ( oCheck.ExpireDate   > DateTime.Now )
											)
											&&
											( Welririx.Core.Business.Component.IsEmptyValue( oCheck.EffectiveDate ) ||
											  ( oCheck.EffectiveDate <= DateTime.Now )
											)
										)
									{
										// A handler key above 1 marks a formula check. It is
										// handled entirely here, and the continue skips the
										// check-type dispatch below.
										if ( oCheck.CheckFormula.HandlerKey > 1 )
										{
											// A formula that fails to run, or returns anything but
											// a bool, leaves its check outstanding with a pending
											// row, and the later checks still run.
											oResult = ServerApplication.InvokeSpecificEvent( oCheck.CheckFormula.HandlerKey, base.UserInfo, out oReturnValue, new object [] { this } );
											if ( oResult.IsSuccess )
											{
												// Only an exact Boolean return is read. A true value
												// means the check is still outstanding.
												if ( oReturnValue != null && oReturnValue.GetType() == typeof( Boolean ) )
												{
													// Formula check returns true if unchecked
													bStatus = (bool) oReturnValue;
													sStatusCheckTitle = oCheck.CheckTitle.ToString();
															
													if ( bStatus )
													{
														dtStatus.Rows.Add( new object [] { m_PENDING, "N", sStatusCheckTitle, "** Pending **", "Formula", oCheck.CheckFormula.HandlerKey.ToString(), sDpDescription, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure } );
													}
													else
													{
														dtStatus.Rows.Add( new object [] { "Successful", "N", sStatusCheckTitle, "Successful", "Formula", "0", sDpDescription, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure } );
													}
												}
												else
												{
													// Formula needs to return false
													bStatus = true;
													dtStatus.Rows.Add( new object [] { m_PENDING, "N", oCheck.CheckTitle.ToString(), "** Pending **", "Formula", oCheck.CheckFormula.HandlerKey.ToString(), sDpDescription, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure } );
												}
											}
											else
											{
												bStatus = true;
												dtStatus.Rows.Add( new object [] { m_PENDING, "N", oCheck.CheckTitle.ToString(), "** Pending **", "Formula", oCheck.CheckFormula.HandlerKey.ToString(), sDpDescription, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure } );
											}
									
											continue;
										}

										// A check that fails IsStatusCheckValid adds no row and
										// leaves bStatus as the previous check set it.
										if ( IsStatusCheckValid( oCheck ) )
										{
											sStatusCheckTitle = "";
											sStatusCheckTitle = oCheck.CheckTitle.ToString();

											// Both condition check types share one path. The quick
											// overload decides whether the summary row is pending
											// or successful, and the detailed overload then
											// appends per-condition rows.
											if ( (Int32)oCheck.CheckType == (Int32) GeneralCheckType.Condition ||
												 (Int32)oCheck.CheckType == (Int32) GeneralCheckType.Planning_Condition )
											{
												// Process Condition Check
												bStatus = CheckApplicationStatusConditions( oCheck );
												if ( bStatus )
												{
													dtStatus.Rows.Add( new object [] { m_PENDING, "Y", sStatusCheckTitle, "** Pending **", "Condition", "0"
																					, sDpDescription
																					, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure.ToString() } );
													// The detailed call's result replaces the quick one,
													// so the outstanding items it reports decide this
													// check's final state.
													bStatus = CheckApplicationStatusConditions( bShowDetail, oCheck, ref dtStatus );
												}
												else
												{
													dtStatus.Rows.Add( new object [] { "Successful", "Y", sStatusCheckTitle, "Successful", "Condition", "0"
																					, sDpDescription
																					, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure.ToString() } );
													// For a check that already passed, detail rows are
													// added only when requested. The detailed call may
													// still change bStatus.
													if ( bShowDetail )
														bStatus = CheckApplicationStatusConditions( bShowDetail, oCheck, ref dtStatus );
												}
											}
											else if ( (Int32)oCheck.CheckType == (Int32) GeneralCheckType.Fee )
											{
												// Process Fee Check
												bStatus = CheckApplicationStatusFees( oCheck );
												if ( bStatus )
												{
													dtStatus.Rows.Add( new object [] { m_PENDING, "Y", sStatusCheckTitle, "** Pending **", "Fee", "0"
																					, sDpDescription
																					, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure.ToString() } );
													bStatus = CheckApplicationStatusFees( bShowDetail, oCheck, ref dtStatus );
												}
												else
												{
													dtStatus.Rows.Add( new object[] { "Successful", "Y", sStatusCheckTitle, "Successful", "Fee", "0"
																					, sDpDescription
																					, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure.ToString() } );
													if ( bShowDetail )
														bStatus = CheckApplicationStatusFees( bShowDetail, oCheck, ref dtStatus );
													// Whatever the detailed call returned, a fee check
													// whose quick test passed always ends as not
													// outstanding.
													bStatus = false;
												}
											}
											else if ( (Int32)oCheck.CheckType == (Int32) GeneralCheckType.Inspection )
											{
												// Process Inspection Check
												bStatus = CheckApplicationStatusInspections( oCheck );
												if ( bStatus )
												{
													dtStatus.Rows.Add( new object [] { m_PENDING, "Y", sStatusCheckTitle, "** Pending **", "Inspection", "0"
																					, sDpDescription
																					, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure.ToString() } );
													bStatus = CheckApplicationStatusInspections( bShowDetail, oCheck, ref dtStatus );
												}
												else
												{
													dtStatus.Rows.Add( new object [] { "Successful", "Y", sStatusCheckTitle, "Successful", "Inspection", "0"
																					, sDpDescription
																					, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure.ToString() } );
													if ( bShowDetail )
														bStatus = CheckApplicationStatusInspections( bShowDetail,  oCheck, ref dtStatus );
												}
											}
											else if ( (Int32)oCheck.CheckType == (Int32) GeneralCheckType.Review )
											{
												// Process Review Check
												bStatus = CheckApplicationStatusReviews( oCheck );
												if ( bStatus )
												{
													dtStatus.Rows.Add( new object [] { m_PENDING, "Y", sStatusCheckTitle, "** Pending **", "Review", "0"
																						, sDpDescription
																						, oCheck.ProcessStateStatusCheckKey.ToString(), "",  "", oCheck.StandardOperatingProcedure.ToString() } );
													bStatus = CheckApplicationStatusReviews( bShowDetail, oCheck, ref dtStatus );
												}
												else
												{
													dtStatus.Rows.Add( new object[] { "Successful", "Y", sStatusCheckTitle, "Successful", "Review", "0"
																						, sDpDescription
																						, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure.ToString() } );
													if ( bShowDetail )
														bStatus = CheckApplicationStatusReviews( bShowDetail, oCheck, ref dtStatus );
												}
											}
											else if ( (Int32)oCheck.CheckType == (Int32) GeneralCheckType.Planning_Hearing )
											{
												// Process Hearing Check
												bStatus = CheckApplicationStatusHearings( oCheck );
												if ( bStatus )
												{
													dtStatus.Rows.Add( new object [] { m_PENDING, "Y", sStatusCheckTitle, "** Pending **", "Hearing", "0"
																					, sDpDescription
																					, oCheck.ProcessStateStatusCheckKey.ToString(),"", "",  oCheck.StandardOperatingProcedure.ToString() } );
													bStatus = CheckApplicationStatusHearings( bShowDetail, oCheck, ref dtStatus );
												}
												else
												{
													dtStatus.Rows.Add( new object[] { "Successful", "Y", sStatusCheckTitle, "Successful", "Hearing", "0"
																					, sDpDescription
																					, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure.ToString() } );
													if ( bShowDetail )
														bStatus = CheckApplicationStatusHearings( bShowDetail, oCheck, ref dtStatus );
												}
											}
											else if ( (Int32)oCheck.CheckType == (Int32) GeneralCheckType.CheckOpenCaseCode )
											{
												// Process Planning Application Case for Open code enforcement cases
												bStatus = CheckApplicationStatusOpenCase( oStatusCodes );
												if ( bStatus )
												{
													dtStatus.Rows.Add( new object [] { m_PENDING, "Y", sStatusCheckTitle, "** Pending **", "Open Case", "0"
																						, sDpDescription
																						, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure.ToString() } );
													bStatus = this.CheckApplicationStatusOpenCase( oCheck.ProcessStateStatusCheckKey
																								, ref dtStatus, oStatusCodes );
												}
												else
												{
													dtStatus.Rows.Add( new object [] { "Successful", "Y", sStatusCheckTitle, "Successful", "Open Case", "0"
																						, sDpDescription 
																						, oCheck.ProcessStateStatusCheckKey.ToString(), "", "", oCheck.StandardOperatingProcedure.ToString()} );
												}
											}
										}
									}
								}
							}
							else
								dtStatus.Rows.Add( new object [] { "", "N", "No status checks defined", "", "Status", "0", "", "1", "", "", "" } );
						}
					}

					// Missing required properties come back as a list. Each one makes the whole
					// result outstanding.
					oResult = this.CheckRequiredConstraints( out oProperties );

					if ( oResult.IsSuccess )
					{
						if ( oProperties.Count > 0 )
						{
							bStatus = true;
							// The running index fills the key column, so each required-property
							// row gets 0, 1, 2 and so on. Entries whose text is null add no row
							// and do not advance the index.
							int index = 0;
							foreach ( object oObj in oProperties )
							{
								sMsg = oObj.ToString();
								if ( sMsg != null )
								{
									dtStatus.Rows.Add( new object[] { m_PENDING, "Y", sMsg, m_REQUIRED, m_REQUIRED, "0", "", index.ToString(), "", "", "", "" } );
									index++;
								}
							}
						}
						else
							dtStatus.Rows.Add( new object [] { "Passed", "Y", "Required Constraints", "", "", "0", "", ProcessState.ProcessStateKey.ToString(), "", "", "", "" } );
					}

					// Only a failure of the required-constraint lookup reaches here. Rows already
					// written stay in the caller's table when the ResultException is thrown.
					if ( !oResult.IsSuccess )
					{
						sMsg = "Unexpected Error Occurred";
						LoadLocalString( ref sMsg, "UnexpectedError" );
						throw new ResultException( sMsg, oResult );
					}

					// Planning conditions can only raise bStatus. A false result leaves the value
					// from the checks above.
					if ( this.CheckPlanningConditions( bShowDetail, ref dtStatus ) )
						bStatus = true;

					// bStatus here holds the result of the last check handled in the loop, and
					// bAnyPending whether any earlier check was outstanding. Any missing required
					// property or outstanding planning condition raises bStatus to true.
					bPassed = bStatus || bAnyPending;

				}			
				
				return bPassed;
			}

			/// <summary>
			///  Check the Application Status Checks
			/// </summary>
			public bool CheckApplicationStatusConditions( IProcessStateStatusCheck objStatusCheck)
			{
				// Returns true at the first configured condition for which CheckConditionStatus
				// reports a count above zero. The break stops further lookups once one is found.
				bool			bPassed = false;
				int				iConditionCount;
				
				foreach ( IProcessStateConditionStatusCheck oConditionProcessCheck in objStatusCheck.ProcessStateConditionStatusChecks )
				{
					iConditionCount = 0;
					// Condition checks match on condition type plus approval code with the flag
					// true. Planning_Condition checks match on type alone, with an empty approval
					// code and the flag false. Any other check type contributes nothing.
					if ( (Int32)objStatusCheck.CheckType == (Int32)GeneralCheckType.Condition )
					{
						iConditionCount = this.CheckConditionStatus(	oConditionProcessCheck.ConditionType.Code
																	, oConditionProcessCheck.ApprovalCode.Code.ToString() 
																	, true );
						if ( iConditionCount > 0)
						{
							bPassed = true;
							break; 
						}
					}
					else if ( (Int32)objStatusCheck.CheckType == (Int32)GeneralCheckType.Planning_Condition )
					{
						iConditionCount = this.CheckConditionStatus(	oConditionProcessCheck.ConditionType.Code
																	,	""
																	, false );
						if ( iConditionCount > 0 )
						{
							bPassed = true;
							break; 
						}
					}
				}
				return bPassed;
			}

			/// <summary>
			///  Check the Planning Application Status Checks
			/// </summary>
			public bool CheckApplicationStatusConditions( IProcessStateStatusCheck objStatusCheck
														, ref DataTable dtStatus )
			{
				// Forwards with bShowAll false, so only the rows the detailed lookup chooses
				// without the show-all flag are written.
				return this.CheckApplicationStatusConditions( false, objStatusCheck, ref dtStatus );
			}

			/// <summary>
			/// Unlike the quick overload this never breaks, so every configured condition gets its
			/// chance to add rows tagged with the check key. The result is true if any count was
			/// above zero.
			/// </summary>
			public bool CheckApplicationStatusConditions(	bool bShowAll
														, IProcessStateStatusCheck objStatusCheck
														, ref DataTable dtStatus )
			{
				string sProceeStateStatusKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();
				bool			bPassed             = false;
				int				iConditionCount;
			
				foreach ( IProcessStateConditionStatusCheck oConditionProcessCheck in objStatusCheck.ProcessStateConditionStatusChecks )
				{
					iConditionCount = 0;
					if ( (Int32)objStatusCheck.CheckType == (Int32)GeneralCheckType.Condition )
					{
						iConditionCount = this.CheckConditionStatus( bShowAll
																, sProceeStateStatusKey
																, oConditionProcessCheck.ConditionType.Code
																, oConditionProcessCheck.ApprovalCode.Code.ToString() 
																, true
																, ref dtStatus );
						if ( iConditionCount > 0)
						{
							bPassed = true;
						}
					}
					else if ( (Int32)objStatusCheck.CheckType == (Int32)GeneralCheckType.Planning_Condition )
					{
						iConditionCount = this.CheckConditionStatus( bShowAll
																,  sProceeStateStatusKey
																,  oConditionProcessCheck.ConditionType.Code
																,  ""
																,  false
																,  ref dtStatus );
						if ( iConditionCount > 0 )
						{
							bPassed = true;
						}
					}
				}
				return bPassed;
			}

			/// <summary>
			///  Check the Application Status Checks
			/// </summary>
			public bool CheckApplicationStatusFees( IProcessStateStatusCheck objStatusCheck)
			{
				// Each fee lookup writes into a throwaway table, so the quick overload adds
				// nothing to the caller's status table. It returns true at the first fee type and
				// status with a count above zero.
				bool			bPassed = false;
				int				iFeeCount;
				DataTable		dtOutstandingFee;

				foreach ( IProcessStateFeeStatusCheck oFeeProcessCheck in objStatusCheck.ProcessStateFeeStatusChecks )
				{
					iFeeCount = 0;
					dtOutstandingFee = new DataTable();

					iFeeCount = this.CheckFeeStatus(  false
												,	objStatusCheck.ProcessStateStatusCheckKey.ToString()
												, 	oFeeProcessCheck.FeeType.FeeTypeKey
												, 	oFeeProcessCheck.FeeStatus
												,	false
												,	ref dtOutstandingFee );
					if ( iFeeCount > 0 )
					{
						bPassed = true;
						break; 
					}
				}
				return bPassed;
			}

			/// <summary>
			///  Check the Planning Application Status Checks
			/// </summary>
			public bool CheckApplicationStatusFees( IProcessStateStatusCheck objStatusCheck
												, ref DataTable dtStatus )
			{
				// Forwards with bShowAll false.
				return this.CheckApplicationStatusFees(  false
														,objStatusCheck
														,ref dtStatus );
			}

			/// <summary>
			/// Every fee type configured on the check is looked up and may add rows to dtStatus.
			/// The result is true if any lookup counted at least one fee.
			/// </summary>
			public bool CheckApplicationStatusFees(	bool bShowAll, 
													IProcessStateStatusCheck objStatusCheck, 
													ref DataTable dtStatus)
			{
				int				iFee;
				bool			bPassed = false;

				foreach ( IProcessStateFeeStatusCheck oFeeProcessCheck in objStatusCheck.ProcessStateFeeStatusChecks )
				{
					iFee = 0;
					
					iFee = this.CheckFeeStatus(	 bShowAll
												,objStatusCheck.ProcessStateStatusCheckKey.ToString()
												,oFeeProcessCheck.FeeType.FeeTypeKey
												,oFeeProcessCheck.FeeStatus
												,ref dtStatus );
				
					if ( iFee > 0 )
						bPassed = true;
				}
				return bPassed;
			}

			/// <summary>
			///  Check the Application Status Checks
			/// </summary>
			public bool CheckApplicationStatusInspections( IProcessStateStatusCheck objStatusCheck)
			{
				// Matches on inspection result code and inspection type code. It stops at the
				// first pair with a count above zero.
				bool			bPassed = false;
				int				iInspectionCount;
				
				foreach ( IProcessStateInspectionStatusCheck oInspectionProcessCheck in objStatusCheck.ProcessStateInspStatusChecks )
				{
					iInspectionCount = 0;
					iInspectionCount = this.CheckInspectionStatus(  oInspectionProcessCheck.InspectionResult.Code
																,	oInspectionProcessCheck.InspectionType.Code );

					if ( iInspectionCount > 0 )
					{
						bPassed = true;
						break; 
					}
				}
				return bPassed;
			}

			/// <summary>
			///  Check the Planning Application Status Checks
			/// </summary>
			public bool CheckApplicationStatusInspections(	IProcessStateStatusCheck objStatusCheck
															, ref DataTable dtStatus )
			{
				// Forwards with bShowAll false.
				return this.CheckApplicationStatusInspections( false, objStatusCheck, ref dtStatus );
			}

			/// <summary>
			/// Unlike the public detailed overloads this one is private, so callers outside the
			/// class reach it only through the two-argument form.
			/// </summary>
			private bool CheckApplicationStatusInspections(	bool bShowAll
															, IProcessStateStatusCheck objStatusCheck
															, ref DataTable dtStatus )
			{
				int				iInspections;
				bool			bPassed = false;

				foreach ( IProcessStateInspectionStatusCheck oInspectionProcessCheck in objStatusCheck.ProcessStateInspStatusChecks )
				{
					iInspections = 0;
					// A check key above 1 uses the overload that tags rows with that key and
					// honours bShowAll. Otherwise the keyless overload is used, which takes no
					// show-all flag.
					if ( objStatusCheck.ProcessStateStatusCheckKey > 1 )
					{
						iInspections = this.CheckInspectionStatus(  bShowAll
																	,objStatusCheck.ProcessStateStatusCheckKey
																	,oInspectionProcessCheck.InspectionResult.Code
																	,oInspectionProcessCheck.InspectionType.Code
																	, ref dtStatus );
					}
					else
					{
						iInspections = this.CheckInspectionStatus(  oInspectionProcessCheck.InspectionResult.Code
																	,oInspectionProcessCheck.InspectionType.Code
																	, ref dtStatus );
					
					}

					// No break here, so all configured inspections are looked up. Any positive
					// count makes the result true.
					if ( iInspections > 0 ) 
						bPassed = true;
				}
				return bPassed;
			}

			/// <summary>
			///  Check the Application Status Checks
			/// </summary>
			public bool CheckApplicationStatusReviews( IProcessStateStatusCheck objStatusCheck)
			{
				// Reviews match on result and type codes with the flag true. The loop stops at the
				// first positive count.
				bool			bPassed = false;
				int				iReviewCount;

				foreach ( IProcessStateReviewStatusCheck oReviewProcessCheck in objStatusCheck.ProcessStateReviewStatusChecks )
				{
					iReviewCount = 0;
					iReviewCount = this.CheckReviewStatus( oReviewProcessCheck.ReviewResult.Code
														,  oReviewProcessCheck.ReviewType.Code, true );
					if ( iReviewCount > 0 )
					{
						bPassed = true;
						break; 
					}
				}

				return bPassed;
			}

			/// <summary>
			///  Check the Planning Application Status Checks
			/// </summary>
			public bool CheckApplicationStatusReviews(	IProcessStateStatusCheck objStatusCheck
														,ref DataTable dtStatus )
			{
				// Forwards with bShowAll false.
				return this.CheckApplicationStatusReviews( false, objStatusCheck, ref dtStatus );
			}

			/// <summary>
			/// Looks up every configured review and writes its rows under the check key. The result
			/// is true if any count was above zero.
			/// </summary>
			public bool CheckApplicationStatusReviews(	bool bShowAll
													,	IProcessStateStatusCheck objStatusCheck
													,	ref DataTable dtStatus )
			{
				bool			bPassed = false;
				int				iReviewCount;

				foreach ( IProcessStateReviewStatusCheck oReviewProcessCheck in objStatusCheck.ProcessStateReviewStatusChecks )
				{
					iReviewCount = 0;
					iReviewCount = this.CheckReviewStatus(	bShowAll
															,objStatusCheck.ProcessStateStatusCheckKey.ToString()
															,oReviewProcessCheck.ReviewResult.Code
															,oReviewProcessCheck.ReviewType.Code
															,true
															,ref dtStatus );

					if ( iReviewCount > 0 )
					{
						bPassed = true;
					}
				}
				return bPassed;
			}

			/// <summary>
			///  Check the Application Status Checks
			/// </summary>
			public bool CheckApplicationStatusHearings( IProcessStateStatusCheck oStatusCheck)
			{
				// Hearings match on hearing result code and hearing type name. The loop stops at
				// the first positive count.
				bool			bPassed = false;
				int				iHearingCount;
				
				foreach ( IProcessStateHearingStatusCheck oHearingProcessCheck in oStatusCheck.ProcessStateHearingStatusChecks )
				{
					iHearingCount = 0;

					iHearingCount = this.CheckHearingStatus(  oHearingProcessCheck.HearingResult.Code
															, oHearingProcessCheck.HearingType.HearingType );
					if ( iHearingCount > 0 )
					{
						bPassed = true;
						break; 
					}
				}
				return bPassed;
			}

			/// <summary>
			///  Check the Planning Application Status Checks
			/// </summary>
			public bool CheckApplicationStatusHearings(	IProcessStateStatusCheck objStatusCheck
														,ref DataTable dtStatus )
			{
				// Forwards with bShowAll false.
				return this.CheckApplicationStatusHearings( false, objStatusCheck, ref dtStatus );
			}

			/// <summary>
			/// Unlike the other detailed overloads, this one also breaks at the first hearing with
			/// a positive count. Later hearings on the same check add no rows.
			/// </summary>
			public bool CheckApplicationStatusHearings(	bool bShowAll
													,	IProcessStateStatusCheck oStatusCheck
													,	ref DataTable dtStatus )
			{
				bool			bPassed = false;
				int				iHearingCount;
				
				foreach ( IProcessStateHearingStatusCheck oHearingProcessCheck in oStatusCheck.ProcessStateHearingStatusChecks )
				{
					iHearingCount = 0;

					iHearingCount = this.CheckHearingStatus(  bShowAll
															, oStatusCheck.ProcessStateStatusCheckKey.ToString()
															, oHearingProcessCheck.HearingResult.Code
															, oHearingProcessCheck.HearingType.HearingType
															, ref dtStatus );
					if ( iHearingCount > 0 )
					{
						bPassed = true;
						break; 
					}
				}
				return bPassed;
			}

			/// <summary>
			///  Check the Application Status out side the opening of the Planning Application
			/// </summary>
			public bool CheckApplicationStatusOpenCase(	ArrayList oStatusCodes )
			{
				// Looks for open code-enforcement cases on the application's address, parcel and
				// property under the planning product family, filtered by the given status codes.
				// The case table it fills is local and is discarded.
				bool bPassed = false;
				DataTable openCases = new DataTable();

				// Load all the cases linked to the planning Application's Property/Address/Parcel
				Welririx.CDR.CodeEnforcement.ICase oCase 
					= (Welririx.CDR.CodeEnforcement.ICase) ServerApplication.NewComponent( "Welririx.CDR.CodeEnforcement.Case"
																						, null
																						, base.UserInfo );
				// If the case component cannot be created, the method returns false, so no open
				// case is reported.
				if ( oCase != null )
				{
					bPassed = oCase.CheckOpenCase(	this.Address.AddressKey
												,	this.Parcel.ParcelKey
												,	this.Property.PropertyKey
												,	CDRProductFamily.PlanningProduct
												,	false
												,	ref openCases
												,   oStatusCodes );
				}
				return bPassed;
			}

			/// <summary>
			///  Check the Application Status Checks
			///  overloaded version that returns the outstanding status case information
			/// </summary>
			public bool CheckApplicationStatusOpenCase(	ref DataTable dtStatus
														, ArrayList oStatusCodes )
			{
				// Uses 1 as the check key. The inspection path treats a key of 1 or less as having
				// no specific status check.
				return this.CheckApplicationStatusOpenCase(  1
														, ref dtStatus
														, oStatusCodes );
			}

			public Result GetNextProcessState( out IApplicationProcessState oNextState )
			{
				Result oResult = Result.Success;

				string sPS  = "";
				oNextState = null;
				// An invalid current milestone yields an exception-severity result with the
				// localized explanation, and oNextState stays null.
				if ( !IsCurrentMilestoneValid() )
				{
					string sFormat = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
					string sDescription = "";
					LoadLocalString( ref sFormat
										, "ApplicationTypeAndMilestoneNotAssociated" );
					sDescription = string.Format( sFormat
												, ProcessState.Code
												, ProcessState.ApplicationType.ApplicationType
												, ApplicationType.ApplicationType
												, this.ApplicationNumber );
					oResult += new Result( (long) 2140985, ResultSeverity.Exception, sDescription );
				}
				else
				{
					// A handler key above 1 means a next-state formula is configured. Its return
					// value is taken as a milestone code and validated.
					if ( ProcessState.NextStateFormula.HandlerKey > 1 )
					{
						object oReturnValue = null;
						string result = "";

						oResult = ServerApplication.InvokeSpecificEvent( ProcessState.NextStateFormula.HandlerKey, base.UserInfo, out oReturnValue, new object [] { this } );
						if ( oResult.IsSuccess && oReturnValue != null)
						{
							result = (string) oReturnValue;
							oResult = this.ValidateProcessState( result, out oNextState );
						}							
					}
					// The default next state is tried only if the formula gave no valid state. Its
					// code must be non-empty and not a single space. Assigning oResult here
					// replaces any warning from validating the formula's result.
					if ( oNextState == null && ProcessState.DefaultNextState.Code.Length > 0 && ProcessState.DefaultNextState.Code.CompareTo(" ") != 0)
					{	
						sPS		= ProcessState.DefaultNextState.Code; 
						oResult = this.ValidateProcessState( sPS, out oNextState );
					}

					// When neither source produced a valid state, a warning is added and the
					// result keeps its earlier content.
					if ( oNextState == null )
					{
						oResult  = oResult.Add( (long) 3951902,
							ResultSeverity.Warning,
							"There is no Next Process State specified" );
					}

				}

				return oResult;
			}

			/// <summary>
			/// Loads the milestone with code sPS for this application's type and returns it only if
			/// the load found data and the dates allow it. A null sPS returns success with a null
			/// state.
			/// </summary>
			private Result ValidateProcessState( string sPS, out IApplicationProcessState oNextState )
			{
				Result oResult = Result.Success;
				oNextState = null;
			
				// Check the expire/effective dates
				IApplicationProcessState oTmpState = (IApplicationProcessState) ServerApplication.NewComponent( "Welririx.CDR.Planning.ApplicationProcessState", null, this.UserInfo );
				if ( oTmpState != null && sPS != null )
				{
					oTmpState.Code = sPS;
					oTmpState.ApplicationType = this.ApplicationType;
				
					oResult = oTmpState.LoadByID();
					// A failed load or NoDataFound gives the same "Invalid Process State" warning
					// as a date failure.
					if ( oResult.IsSuccess && oResult != Result.NoDataFound )
					{
						// A date counts as set only when it is not an empty value.
						if ( !Welririx.Core.Business.Component.IsEmptyValue( oTmpState.ExpireDate ) )
						{
							// The state is rejected when its expiry date is before the server's
							// current time. Example: an expiry of yesterday compares below zero
							// and adds the warning, while an expiry equal to now is accepted.
							if ( oTmpState.ExpireDate.CompareTo( ServerApplication.GetDateNow() ) < 0 )
								oResult = oResult.Add( (long) 3951903, ResultSeverity.Warning, "Invalid Process State" );
						}

						// The effective-date test runs only if the expiry test left the result
						// successful. A state that becomes effective later than now is rejected.
						if ( oResult.IsSuccess && !Welririx.Core.Business.Component.IsEmptyValue( oTmpState.EffectiveDate ) )
						{
							if ( oTmpState.EffectiveDate.CompareTo( ServerApplication.GetDateNow() ) > 0 )
								oResult = oResult.Add( (long) 3951903, ResultSeverity.Warning, "Invalid Process State" );
						}
						// Only a state that passed both date tests is handed back. A warning
						// leaves oNextState null for the caller's fallback.
						if ( oResult.IsSuccess )
							oNextState = oTmpState;
					}
					else 
					{
						oResult = oResult.Add( (long) 3951903, ResultSeverity.Warning, "Invalid Process State" );
					}


				}
				return oResult;
			}

		#endregion
	}
}
