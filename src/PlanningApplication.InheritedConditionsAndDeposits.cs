using System;
using System.Resources;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.Building;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Planning Application
	/// </summary>
	/// <remarks>
	/// <para>Client side Planning Application object.</para>
	/// </remarks>
	public partial class PlanningApplication : PlanningApplicationBase, IPlanningApplication
	{
#region APP specific methods

		#region Planning Conditions manipulation

		/// <summary>
		/// Get a count of inherited planning conditions excluding any whose type are 
		/// in the list of planning condition types to be deleted.
		/// 
		/// </summary>
		/// <param name="PlanCondTypesToDelete">the list of planning condition types to be deleted</param>
		/// <param name="ProcessedApplications">the list of processed lodged planning applications</param>
		/// <param name="nConditionCount">the count of conditions</param>
		/// <returns>Success or Failure</returns>
		public Result GetInheritedPlanningConditionCount( Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref Int32 nConditionCount )
		{
			return GetInheritedPlanningConditionCount( PlanCondTypesToDelete, ref ProcessedApplications, ref nConditionCount, PlanningApplicationKey );
		}

		/// <summary>
		/// Get a count of inherited planning conditions excluding any whose type are 
		/// in the list of planning condition types to be deleted.
		/// 
		/// </summary>
		/// <param name="PlanCondTypesToDelete">the list of planning condition types to be deleted</param>
		/// <param name="ProcessedApplications">the list of processed lodged planning applications</param>
		/// <param name="nConditionCount">the count of conditions</param>
		/// <param name="startingPlanningApplKey">the starting planning application key of the current planning application</param>
		/// <returns>Success or Failure</returns>
		public Result GetInheritedPlanningConditionCount( Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref Int32 nConditionCount, int startingPlanningApplKey )
		{
			Result result = Result.Success;
			Hashtable tempHashTable = new Hashtable();
			Hashtable updatedPlanCondTypesToDelete = new Hashtable();
			// This works on a copy so the per-parent tallies never leak back into the caller's
			// table. A null PlanCondTypesToDelete throws here, before the try, and is not caught.
			updatedPlanCondTypesToDelete = ( Hashtable )PlanCondTypesToDelete.Clone();

			IPlanningConditionCollection ParentPlanningConditions = ServerApplication.NewComponent<IPlanningConditionCollection>();

			try
			{
				#region Get the conditions of the types to be deleted on the current application

				// With an empty delete list the parents are not searched, so no tally is ever
				// bumped. Any inherited condition whose index is in the table with value 1 is then
				// counted.
				if ( result.IsSuccess && PlanCondTypesToDelete != null && PlanCondTypesToDelete.Count > 0 )
				{
					// Check to see if there are any procssed parent applications
					if ( ParentRelationships != null && ParentRelationships.Count > 0 )
					{
						foreach ( IParentChildRelationship ParentChild in ParentRelationships )
						{
							// The table is freshly created, so the null test on it always passes.
							// Only ProcessedApplications decides whether this parent is searched.
							Hashtable parentAppltesult = new Hashtable();
							if ( parentAppltesult != null && ProcessedApplications != null )
							{
								// The shared ProcessedApplications table is passed through so one
								// traversal can record which applications it has already visited.
								result += ParentChild.ParentApplication.FindAllPlanningConditionTypes( ref parentAppltesult,ref ProcessedApplications );

								foreach ( object keyObject in parentAppltesult.Keys )
								{
									if ( ( keyObject is string ) && updatedPlanCondTypesToDelete.ContainsKey( keyObject ) )
									{
										// The increment assumes every value in the caller's table
										// is a boxed int. Any other value type throws
										// InvalidCastException, which the catch below turns into a
										// failure result.
										updatedPlanCondTypesToDelete[ keyObject ] = ( ( int )updatedPlanCondTypesToDelete[ keyObject ] ) + 1;
									}
								}
							}
						}
					}
				}

				#endregion

				if ( result.IsSuccess )
				{
					#region Get the planning conditions to be transfered

					// The iteration stops at the first failed result, but a failure from the
					// parent search already skips this whole block.
					foreach ( IPlanningCondition planning in PlanningConditions )
					{
						if ( !result.IsSuccess )
						{
							break;
						}
						// Index is the condition type key followed by the title with no separator,
						// so type 1 with title "2A" and type 12 with title "A" give the same "12A"
						// and count as one entry.
						string conditionIndex = planning.PlanningConditionType.PlanningConditionTypeKey.ToString() + planning.ConditionTitle;
						// Remove the conditions which we delete (or replace)
						if ( updatedPlanCondTypesToDelete.ContainsKey( conditionIndex ) && ( int )updatedPlanCondTypesToDelete[ conditionIndex ] == 1 && planning.IsInheritedCondition )
						{
							nConditionCount += 1;
							continue;
						}
						// The retained conditions are collected into ParentPlanningConditions,
						// which is not read again in this method.
						ParentPlanningConditions.Add( planning );
					}

					#endregion

					#region Get the count and remove the types to be deleted - if any found to be deleted

					{
						Hashtable UpdatedConditions = new Hashtable();
						UpdatedConditions = ( Hashtable )PlanCondTypesToDelete.Clone();

						//Check to see if we have all the conditions types we are looking for just for current application
						if ( result.IsSuccess )
						{
							// The collection is reloaded before the second pass, so this pass sees
							// stored conditions rather than any in-memory change.
							PlanningConditions.Load();
							foreach ( IPlanningCondition PlanningCondition in this.PlanningConditions )
							{
								string conditionIndex = PlanningCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + PlanningCondition.ConditionTitle;
								// Indexes found on this application are satisfied. Only the
								// indexes still missing go down the tree.
								if ( UpdatedConditions.ContainsKey( conditionIndex ) )
								{
									UpdatedConditions.Remove( conditionIndex );
								}
							}
						}

						//If we are still looking for more condition types then continue to search up the tree
						if ( result.IsSuccess && UpdatedConditions.Count > 0 )
						{
							#region Find other inherited conditions within child applications

							if ( result.IsSuccess )
							{
								// Search all the children
								foreach ( IParentChildRelationship Child in ChildRelationships )
								{
									// The child is handed the reduced table, and its overload
									// restarts from its own key. ProcessedApplications and
									// nConditionCount are shared by reference, so counts build up
									// over the whole traversal.
									result += Child.ChildApplication.GetInheritedPlanningConditionCount( UpdatedConditions, ref ProcessedApplications, ref nConditionCount );
								}
							}

							if ( result.IsSuccess )
							{
								foreach ( IPlanningProjectApplication associatedApplication in this.AssociatedProjectApplications )
								{
									result += associatedApplication.ProjectApplication.GetInheritedPlanningConditionCount( UpdatedConditions, ref ProcessedApplications, ref nConditionCount );
								}
							}

							if ( result.IsSuccess )
							{
								foreach ( IBuildingPlanningApplication associatedApplication in this.AssociatedBuildingApplications )
								{
									// Building applications are searched through the same method,
									// so they add to the same running count.
									result += associatedApplication.BuildingApplication.GetInheritedPlanningConditionCount( UpdatedConditions, ref ProcessedApplications, ref nConditionCount );
								}
							}

							#endregion
						}
					}

					#endregion
				}
			}
			catch ( Exception ex )
			{
				// Any exception discards results built up so far and returns only the message. The
				// partial nConditionCount is still left in the caller's variable.
				result = new Result( APP13000.FAIL_PROCESS_PLAN_CONDITION, ResultSeverity.Error, ex.Message );
			}
			return result;
		}

		/// <summary>
		/// Get the Hashtable for planning applications that contain the planning condition types (based on key) to be processed
		/// And the application key - for subsequent searching
		/// </summary>
		/// <returns></returns>
		/// <param name="ApplicationsToProcess">Hashtable of planning application keys to be processed</param>
		public Result GetPlanningConditionTypeParentApplications( ref IDictionary<string, int> ApplicationsToProcess )
		{
			Result result = Result.Success;

			try
			{
				const string separator = "PLAN";
				// The key is the primary key followed by the "PLAN" suffix, for example 42 gives
				// "42PLAN". The same format is used by GetPlanningConditionTypeChildApplications,
				// so both tables key an application the same way.
				string planningApplicationKey = string.Concat(PrimaryKey.ToString(), separator);

				// Key by plan application key and type and put value as plan app key
				// because multiple planning applications can lodge the same conditions
				// so only include the last one (the one just past)
				if (!ApplicationsToProcess.ContainsKey(planningApplicationKey))
				{
					// The stored value is PlanningApplicationKey. The child variant stores
					// PrimaryKey instead.
					ApplicationsToProcess.Add(planningApplicationKey, PlanningApplicationKey); 
				}


				// Check to see if there are any unprocessed parent applications
				if ( ParentRelationships != null && ParentRelationships.Count > 0 )
				{
					// Parent failures are added together rather than stopping the loop, so every
					// parent is still visited.
					foreach ( IParentChildRelationship ParentApplicationChild in ParentRelationships )
					{
						result += ParentApplicationChild.ParentApplication.GetPlanningConditionTypeParentApplications( ref ApplicationsToProcess );
					}
				}

			}
			catch ( Exception ex )
			{
				result = new Result( CORE.PROCESS_ERROR, ResultSeverity.Error, ex.Message, ex );
			}
			return result;
		}

		/// <summary>
		/// Get the Hashtable for planning applications that contain the planning condition types (based on key) to be processed
		/// And the application key - for subsequent searching
		/// </summary>
		/// <returns></returns>
		/// <param name="ApplicationsToProcess">Hashtable of planning application keys to be processed</param>
		public Result GetPlanningConditionTypeChildApplications( ref Hashtable ApplicationsToProcess )
		{
			Result result = Result.Success;

			try
			{
				string planningApplicationKey = string.Concat(PrimaryKey.ToString(), "PLAN");

				// An application reached through several paths is entered once, and the first
				// PrimaryKey stored is kept.
				if ( !ApplicationsToProcess.ContainsKey( planningApplicationKey ) )
				{
					ApplicationsToProcess.Add( planningApplicationKey, PrimaryKey );
				}


				// Child failures do not stop the child loop. They only stop the project and
				// building searches that follow.
				foreach ( IParentChildRelationship ApplicationChild in ChildRelationships )
				{
					result += ApplicationChild.ChildApplication.GetPlanningConditionTypeChildApplications( ref ApplicationsToProcess );
				}

				if ( result.IsSuccess )
				{
					foreach ( IPlanningProjectApplication associatedApplication in this.AssociatedProjectApplications )
						result += associatedApplication.ProjectApplication.GetPlanningConditionTypeChildApplications( ref ApplicationsToProcess );
				}

				if( result.IsSuccess )
				{
					foreach ( IBuildingPlanningApplication associatedApplication in this.AssociatedBuildingApplications )
						result += associatedApplication.BuildingApplication.GetPlanningConditionTypeChildApplications( ref ApplicationsToProcess );
				}
			}
			catch ( Exception ex )
			{
				result = new Result( APP13100.FAIL_PROCESS_PLAN_CONDITION, ResultSeverity.Error, ex.Message, ex );
			}
			return result;
		}

		/// <summary>
		/// To support  changes for Vic Number of Planning Conditions.
		/// Domain changes, allow a future lodged planning applica tion in an incomplete state 
		/// to have conditions created.
		/// 
		/// Load the Planning Conditions created on this particular planning application.
		/// </summary>
		/// <returns>Success or Failure</returns>
		public Result LoadNewPlanningConditions( ref IPlanningConditionCollection destConditions )
		{
			Result result = Result.Success;

			if ( destConditions != null )
			{
				foreach ( IPlanningCondition planningCondition in PlanningConditions ) 
				{
					// This keeps only conditions that were created on their own application, not
					// inherited ones. A null destConditions quietly returns Success.
					if ( planningCondition.OriginApplicationKey == planningCondition.PlanningApplication.PlanningApplicationKey )
						destConditions.Add( planningCondition );
				}
			}
			return result;
		}

		/// <summary>
		/// To support  changes for Vic Number of Planning Conditions.
		/// 
		/// </summary>
		/// <returns>Success or Failure</returns>
		public Result AddNewPlanningConditions(IPlanningConditionCollection srcConditions)
		{ 
			Result result = Result.Success;
			ArrayList addList = new ArrayList();

			try
			{
				foreach ( IPlanningCondition planningCondition in srcConditions)
				{
					bool isNewCondition = true;
					foreach( IPlanningCondition condition in PlanningConditions )
					{
						// A condition counts as already present when both its source application
						// key and its title match a condition here. Matching on title alone would
						// let same-titled conditions from other sources be skipped.
						if( planningCondition.PlanningApplication.PlanningApplicationKey == condition.OriginApplicationKey 
                            && planningCondition.ConditionTitle == condition.ConditionTitle)
						{
							isNewCondition = false;
							break;
						}
					}

					if (isNewCondition)
					{
						// Only keys are gathered at this stage. Each condition is reloaded below,
						// so edits made to the source objects are not copied.
						addList.Add(planningCondition.PlanningConditionKey);
					}
				}

				foreach( int key in addList) 
				{
					IPlanningCondition newCondition = (IPlanningCondition)ServerApplication.NewComponent( "Welririx.CDR.Planning.PlanningCondition" , null, base.UserInfo);
					if ( newCondition != null ) 
					{
						newCondition.PlanningConditionKey = key;
						result = newCondition.LoadByKey();
						// A key with no stored row is skipped without any error.
						if ( result.IsSuccess && !result.IsNoDataFound )
						{
							// The new row is re-pointed to this application and its key cleared (a new key is
							// assigned on insert, as in GroupAppPlanningConditions) before it is inserted.
							newCondition.PlanningApplication.PlanningApplicationKey = this.PlanningApplicationKey;
							newCondition.PlanningConditionKey = 1;
							result = newCondition.AddPlanningCondition();	
							// An insert failure stops further copies, but rows already added stay
							// in place. No transaction is opened here.
							if( !result.IsSuccess )
								break;
							result = PlanningConditions.Add(newCondition);
						}
					}
				}
			}
			catch (Exception e)
			{
				result = new Result(APP13200.ERR_INCOMPLETE_PLANNING, ResultSeverity.FatalError, e.Message, e);
			}
			return result; 
		}


		#endregion

		#region Fee management

		/// <summary>
		/// Helper Method that returns the Application Fee Type Class
		/// </summary>
		/// <param name="apFeeType">outgoing Application Fee Type</param>
		/// <param name="nFeeTypeKey">incoming Fee Type Key</param>
		public Result GetApplicationFeeType( out ApplicationFeeType apFeeType, int nFeeTypeKey )
		{
			Result result = Result.Success;
			// These defaults are what callers get when the component cannot be created or the load
			// fails, and the failed result says which case it was.
			apFeeType = ApplicationFeeType.Generic_Fee;
			IFeeType feeType = ( IFeeType )ServerApplication.NewComponent( "Welririx.CDR.Planning.FeeType", null, base.UserInfo );
			if( feeType != null ) 
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result = feeType.LoadByKey();

				if ( result.IsSuccess )
				{
					apFeeType = feeType.FeeClass;
				}
			}
			return result;
		}

		/// <summary>
		/// GetFeeTypeUsedFor
		/// </summary>
		/// <param name="nFeeTypeKey">nFeeTypeKey</param>
		/// <param name="TypeOfUse">TypeOfUse</param>
		/// <returns>Result</returns>
		public Result GetFeeTypeUsedFor( out FeeTypeUsedFor TypeOfUse, int nFeeTypeKey )
		{
			Result result = Result.Success;
			TypeOfUse = FeeTypeUsedFor.External;
			IFeeType feeType = ( IFeeType )ServerApplication.NewComponent( "Welririx.CDR.Planning.FeeType", null, base.UserInfo );
			if( feeType != null ) 
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result = feeType.LoadByKey();

				if ( result.IsSuccess )
				{
					TypeOfUse = feeType.UsedFor;
				}
			}
			return result;
		}

		/// <summary>
		/// Helper Method that returns the Account Prexix for Fee Type
		/// </summary>
		/// <param name="sAcctPrefix">outgoing Account Prefix</param>
		/// <param name="nFeeTypeKey">incoming Fee Type Key</param>
		public Result GetFeeTypePrefix( out string sAcctPrefix, int nFeeTypeKey )
		{
			Result result = Result.Success;
			sAcctPrefix = "";
			IFeeType feeType = ( IFeeType )ServerApplication.NewComponent( "Welririx.CDR.Planning.FeeType", null, base.UserInfo );
			if( feeType != null ) 
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result = feeType.LoadByKey();
				if ( result.IsSuccess )
				{
					sAcctPrefix = feeType.AccountPrefix;
				}
			}
			return result;
		}

		/// <summary>
		/// Helper Method that returns the Minimun Deposit Balance for Fee Type
		/// </summary>
		/// <param name="dMinDepositBalance">outgoing minimun deposit balance value</param>
		/// <param name="nFeeTypeKey">incoming Fee Type Key</param>
		public Result GetMinimumDepositBalance( out decimal dMinDepositBalance, int nFeeTypeKey )
		{
			Result result = Result.Success;
			dMinDepositBalance = 0.0M;
			IFeeType feeType = ( IFeeType )ServerApplication.NewComponent( "Welririx.CDR.Planning.FeeType", null, base.UserInfo );
			if( feeType != null ) 
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result = feeType.LoadByKey();
				if ( result.IsSuccess )
				{
					// The product family must be set before GetVersion, because the version lookup
					// depends on it. A failed version lookup is added to the result, but the
					// stored minimum is still read.
					feeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.Planning ;
					result += feeType.FeeLibraryType.GetVersion( this );
					dMinDepositBalance = feeType.MinimumBalance;
					// A formula handler key above 1 overrides the stored minimum with whatever
					// decimal the handler returns. A handler that returns something other than a
					// decimal throws InvalidCastException here, and nothing in this method catches
					// it.
					if (feeType.MinimumBalanceFormula.HandlerKey > 1)
					{
						object ret = new object();
						//call the event handler					
						result = ServerApplication.InvokeSpecificEvent( feeType.MinimumBalanceFormula.HandlerKey, base.UserInfo, out ret, new object[] {this});
						if( result.IsSuccess && ret != null )
						{
							dMinDepositBalance = ( decimal )ret;
						}
					}

				}
			}
			return result;
		}

		/// <summary>
		/// Helper Method that returns the Additional Deposit Milestone for Fee Type
		/// </summary>
		/// <param name="oAddDepMilestone">outgoing Additional Deposit Milestone object</param>
		/// <param name="nFeeTypeKey">incoming Fee Type Key</param>
		public Result GetAdditionalDepositMilestone( out IApplicationProcessState oAddDepMilestone, int nFeeTypeKey )
		{
			Result result = Result.Success;
			IApplicationProcessState applProcessState = null;

			IFeeType feeType = ( IFeeType )ServerApplication.NewComponent( "Welririx.CDR.Planning.FeeType", null, base.UserInfo );
			if( feeType != null ) 
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result = feeType.LoadByKey();
				if ( result.IsSuccess )
				{
					applProcessState = feeType.AdditionalDepositMilestone;
				}
			}
			oAddDepMilestone = applProcessState;
			return result;
		}

		/// <summary>
		/// PayAtCostFees
		/// </summary>
		/// <returns>Result</returns>
		protected Result PayAllAtCostFees()
		{
			Result result = Result.Success;

			IFeeCollection FeesList = ( IFeeCollection )ServerApplication.NewComponent( "Welririx.CDR.FeeCollection", null, base.UserInfo );
			if( FeesList != null ) 
			{
				//get uncharged deposit fees 
				result = this.GetInitialDepositFees( out FeesList, true, false ); 

				if( FeesList != null && FeesList.Count > 0 )
				{
					//get a sorted list of deposits
					SortedList SortedBalance = new SortedList( FeesList.Count );
					if ( SortedBalance != null )
					{
						// SortInitialDepositFees replaces the SortedList created above. Deposits
						// are then paid in the key order that method chooses.
						result = this.SortInitialDepositFees( FeesList, out SortedBalance );
					}					
																			
					//if succesful and there are fees to be iterated through
					if ( result.IsSuccess && SortedBalance!= null && SortedBalance.Count > 0 )
					{
						//Start a transaction because payment is involved
						result = this.BeginTransaction( "PayAllAtCostFees" );
						if ( result.IsSuccess )
						{
							try
							{
								// iterate through sorted list and pay all fees
								for ( int i = 0; i < SortedBalance.Count && result.IsSuccess; i++ ) 
								{
									IFee FeeFromSortedList = ( IFee )SortedBalance.GetByIndex(i);
									if (result.IsSuccess && FeeFromSortedList != null)
									{
										// This calls a PayAtCostFees overload that takes only the
										// deposit. The three-argument overload shown below is
										// reached only from PaySelectedAtCostFees.
										result = this.PayAtCostFees( FeeFromSortedList );
									}
								}

								if ( result.IsSuccess )
								{
									result = this.CommitTransaction("PayAllAtCostFees");
									if ( result.IsSuccess )
									{
										// Fees are reloaded only after a commit, so the cached
										// list shows the paid amounts.
										result = this.Application.Fees.Load();
									}
								}
								else
								{
									// One failed deposit rolls back the payments for every deposit
									// in this run.
									result += this.RollBackTransaction("PayAllAtCostFees");
								}

							}
							catch(Exception exc)
							{
								result = new Result(CORE.FAIL_CORE_ERRORS, ResultSeverity.FatalError, "Fee related error" , exc);
								result += this.RollBackTransaction("PayAllAtCostFees");
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Helper Method that returns the At Cost Fees associated to a given deposit
		/// </summary>
		/// <param name="oDepFee">the initial deposit fee which has associated fees</param>
		/// <param name="AllFeesList">list of all available fees for the given planning application</param>
		/// <param name="AtCostFeesList">List of At Cost Fees</param>
		private Result GetAtCostFeesForDeposit( IFee oDepFee, ComponentList AllFeesList, ref ComponentList AtCostFeesList )
		{
			Result result = Result.Success;
			if ( AtCostFeesList != null && AllFeesList != null )
			{
				//First, empty the collection
				AtCostFeesList.Clear();

				IFee oFee;
				
				foreach ( object item in AllFeesList )
				{
					oFee     = ( IFee )ServerApplication.NewComponent( "Welririx.CDR.Fee", null, base.UserInfo );
					DictionaryEntry entry = ( System.Collections.DictionaryEntry )item;

					if( oFee != null ) 
					{
						//First, loaded the selected aspect from the available list 
						oFee = ( IFee )entry.Value;
						// An entry is selected by comparing its initial deposit key with the given
						// deposit. The copies keep the originals in the caller's list from being
						// changed by posting.
						if( oFee != null && oFee.InitialDepositFee.ApplicationFeeKey == oDepFee.ApplicationFeeKey )
						{
							//this is an At Cost Fee and it is associated to a deposit
							//and the deposit is the one passed into this method

							//Now, create a copy of the fee and put in the list of at cost fees
							IFee oFeeCntr     = ( IFee )ServerApplication.NewComponent( "Welririx.CDR.Fee", null, base.UserInfo );
							if( oFeeCntr != null ) 
							{
								oFeeCntr.CopyFrom( oFee ); 
								// The list is keyed by the fee key as a string, so a duplicate fee
								// key in AllFeesList would collide on Add.
								AtCostFeesList.Add( oFeeCntr, oFeeCntr.ApplicationFeeKey.ToString() );
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Pays for the selected at cost fees
		/// </summary>
		/// <param name="oAppl">applictnt</param>
		/// <param name="SelectedFeesList">list of selected sub fees to be paid</param>
		public Result PaySelectedAtCostFees(  IApplicant oAppl, ComponentList SelectedFeesList )
		{
			Result result = Result.Success;

			
			// deposits that 'own' selected sub fees
			IFeeCollection FeesList   = ( IFeeCollection )ServerApplication.NewComponent( "Welririx.CDR.FeeCollection", null, base.UserInfo );
			
			//sub fees to be added to fees list
			IFee oDepFee                 = null;
			IComponent test              = null;

			// Check to see if list of deposits is being built
			if ( FeesList != null )
			{
				//if the list is not empty, then iterate through the list to refine
				if ( SelectedFeesList != null && SelectedFeesList.Count > 0  )
				{
					//go through the selected fees
					foreach ( object item in SelectedFeesList )
					{
						DictionaryEntry entry = ( System.Collections.DictionaryEntry )item;
						IFee oFee = ( IFee )entry.Value;
						oDepFee  = ( IFee )ServerApplication.NewComponent( "Welririx.CDR.Fee", null, base.UserInfo );
						
						//ensure fee has an initial deposit
						if ( oFee.InitialDepositFee.ApplicationFeeKey > 1 )
						{
							//Get deposit
							if( oDepFee != null ) 
							{
								oDepFee.ApplicationFeeKey = oFee.InitialDepositFee.ApplicationFeeKey;
								result = oDepFee.LoadByKey();
								if ( result.IsSuccess )
								{
									//Add deposit to fees
									FeesList.FindByKey( oDepFee.ApplicationFeeKey, ref test);
									if ( test == null )
									{
										FeesList.Add( oDepFee );
									}
								}
							}
						}
					}
				}
				
				//Sort deposits
				//If list is populated, and did not encounter any errors
				if ( FeesList.Count > 0 && result.IsSuccess )
				{
					//sorted balance list
					SortedList SortedBalance = new SortedList( FeesList.Count );
					if ( SortedBalance != null )
					{
						result = this.SortInitialDepositFees( FeesList, out SortedBalance );
					}
					
					//if succesful and there are fees to be iterated through
					if ( result.IsSuccess && SortedBalance!= null && SortedBalance.Count > 0 )
					{
						//Start a transaction because payment is involved
						result = this.BeginTransaction( "PaySelectedAtCostFees" );
						if ( result.IsSuccess )
						{
							try
							{
								// iterate through sorted list and pay all fees
								for ( int i = 0; i < SortedBalance.Count && result.IsSuccess; i++ ) 
								{
									IFee FeeFromSortedList = ( IFee )SortedBalance.GetByIndex(i);
									if (result.IsSuccess && FeeFromSortedList != null)
									{
										result = this.PayAtCostFees( FeeFromSortedList, oAppl, SelectedFeesList );
									}
								}

								if ( result.IsSuccess )
								{
									result = this.CommitTransaction("PaySelectedAtCostFees");
								}
								else
								{
									result += this.RollBackTransaction("PaySelectedAtCostFees");
								}
							}
							catch(Exception exc)
							{
								result = new Result(CORE.FAIL_CORE_ERRORS, ResultSeverity.Error, "Fee related error" , exc);
								result += this.RollBackTransaction("PaySelectedAtCostFees");
							}
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Pays the At Cost Fees given the deposit fee.
		/// </summary>
		/// <param name="oDepFee">the intial deposit fee</param>
		/// <param name="oAppl">applictnt</param>
		/// <param name="SelectedFeesList">list of selected sub fees to be paid</param>
		/// <returns></returns>
		protected Result PayAtCostFees( IFee oDepFee,  IApplicant oAppl, ComponentList SelectedFeesList )
		{
			Result result = Result.Success;

			//Create a empty list of payments for fees
			//that will be paied by the deposit
			ComponentList FeePaymentsList = new ComponentList( base.UserInfo );
			
			//Create an empty list of selected sub fees
			ComponentList AtCostFeesList = new ComponentList( base.UserInfo );

			ITemplateSetup oTemplSetup =  ( ITemplateSetup )ServerApplication.NewComponent( "Welririx.CDR.TemplateSetup", null, base.UserInfo );
			
			//Ensure that lists were created
			if ( result.IsSuccess && FeePaymentsList != null && AtCostFeesList != null )
			{
				if ( oTemplSetup != null )
				{
					oTemplSetup.PrimaryKey = CDRProductFamily.Planning;
					result = oTemplSetup.LoadByKey();
				}

				if ( result.IsSuccess && oAppl != null )
				{
					result += oAppl.LoadByKey();
				}
				
				if ( result.IsSuccess )
				{
					result += this.GetAtCostFeesForDeposit( oDepFee, SelectedFeesList, ref AtCostFeesList );
					
					if ( result.IsSuccess)
					{
						//If building billing is not turned on, peform two posting
						//transactions
						if ( ! base.UserInfo.HasPurchasedServerLicense( "CDR Billing" ) )
						{
							//Get Minimum Balance of deposit
							decimal Balance          = 0.0M;
							decimal AtCostFeesBal    = 0.0M;
							decimal FeePaymentAmt    = 0.0M;
							decimal minDepositBal    = 0.0M;
							result = GetMinimumDepositBalance( out minDepositBal, oDepFee.FeeType );
						
							if ( result.IsSuccess )
							{
								//Get Balance of the Deposit including adjustments
								result = this.Application.GetDepositBalance(ref Balance, oDepFee, CDRProductFamily.Planning);
							}
						
							//Ensure we were able to get the balance, and that
							//it has money available
							if ( result.IsSuccess && Balance > 0.0M )
							{
								foreach ( object item in AtCostFeesList )
								{
									IFee oFee  = ( IFee )ServerApplication.NewComponent( "Welririx.CDR.Fee", null, base.UserInfo );
									DictionaryEntry entry = ( System.Collections.DictionaryEntry )item;
									if( oFee != null ) 
									{
										oFee = ( IFee )entry.Value;
										AtCostFeesBal += oFee.TotalAmount;
									}
								}
								
								//Ensure there is balance left on the deposit for
								//the sub fee
								if ( result.IsSuccess && AtCostFeesBal > 0 )
								{
									//Create the portion paid to fees by the deposit
									if (( Balance - minDepositBal ) >= AtCostFeesBal)
									{
										FeePaymentAmt = AtCostFeesBal;
									}
									else
									{
										FeePaymentAmt = ( Balance - minDepositBal );
									}
									
									//Add the application payment which accounts for the payment
									//put into the deposit
									IFeePayment oPmt = ( IFeePayment )ServerApplication.NewComponent( "Welririx.CDR.FeePayment", null, base.UserInfo );
									if( oPmt != null ) 
									{
										oPmt.PaymentAmount = FeePaymentAmt;
										oPmt.PaymentMethod = ApplicationPaymentMethod.Adjustment;
										oPmt.Application.ApplicationKey = this.Application.ApplicationKey;
										oPmt.PaymentDateTime = ServerApplication.GetDateNow();
										// oTemplSetup is read without a null check at this point,
										// even though the earlier load was guarded.
										oPmt.SourceBudgetNumber.Code = oTemplSetup.CashBudgetNumber.Code;
										oPmt.AmountConfirmed = oPmt.PaymentAmount;
										
										//The actual confirmation will occur on the payment insertion
										//as it was performed as a transfer
										oPmt.PaymentStatus = PaymentStatus.Confirmed;
										oPmt.ConfirmationDateTime = ServerApplication.GetDateNow();
										// oAppl is dereferenced here, although the earlier load
										// step allowed it to be null.
										oPmt.Contact = oAppl.Contact;
										oPmt.TakenBy = base.UserInfo.Employee;					
										
										result += oPmt.Add();
										// A payment is queued for posting only when it got a key
										// above 1 back from the insert.
										if ( result.IsSuccess && oPmt.PaymentKey > 1 )
										{
											FeePaymentsList.Add( oPmt, oPmt.PaymentKey.ToString() );
										}
									}
									
									//Apply the payment of the fee to its sub fees
									if(AtCostFeesList.Count > 0 && result.IsSuccess)
									{
										// The full deposit balance is passed here, not
										// FeePaymentAmt.
										result = this.Application.PostAtCostFeePayments( ref AtCostFeesList, ref FeePaymentsList, Balance, CDRProductFamily.Planning, ( IFeeRecalc )this);
									}
								}
							}
						}
						else
						{
							// Post the two transactions for At Cost Fees 
							// that arise from a Deposit Fee initial charge
							// This method Posts the transactions within a batch process
							result += this.Application.PostAtCostFeePaymentsBilling ( ref AtCostFeesList, oDepFee );
						}
					}
				}
			}
			return result;
		}

		#endregion

#endregion
	}
}
