/*
 * Checks the milestone constraints configured for an application's current process state, and runs
 * a batch job that moves many planning applications on to their next process state.
 * CheckRequiredConstraints reuses one constraint component, clearing it between lookups, and loads
 * one configured row per control type for the current stage. It collects the names of Required
 * constraints whose field is empty. Run sends task type 1 to RunNextState, which turns the task
 * condition XML into a batch config and hands it to NextStateProcessing, which queries matching
 * applications and advances each one in chunked transactions. Halt sets m_HaltProcessNextStage,
 * which the processing loop reads before each record.
 */
namespace Welririx.CDR.Planning 
{
	using System;
	using System.Data;
	using System.IO;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.BatchProcessing;
	using System.Collections;

	public partial class PlanningApplication : PlanningApplicationBase, IPlanningApplication
	{
		/// <summary>
		/// Check the required constraints.
		/// </summary>
		private Result CheckRequiredConstraints(out ArrayList failedControls)
		{
			// Stays Success when the component cannot be created or the stage key is 1 or lower,
			// so the caller gets Success with an empty list.
			Result res = Result.Success;
			// The caller always receives a list, never null, so it can test Count without a null
			// check.
			failedControls = new ArrayList();

			// Read once so every lookup below filters on the same stage.
			int processStateKey = this.ProcessState.ProcessStateKey;
			//This constraints are classified as required fields.
			IConstraint oConstraint;
			oConstraint = (IConstraint)ServerApplication.NewComponent(
				"Welririx.CDR.Planning.Constraint",null,UserInfo);
			// A stage key of 1 or lower skips every check; for example key 1 returns Success with
			// no failed controls.
			if (oConstraint != null && processStateKey > 1)
			{
				// The two filters pair a control type with the stage key, so each load targets the
				// row for that control at this milestone.
				DBOperativeCollection dbOpCollect = new DBOperativeCollection();
				// Each block below loads the one constraint configured for this control type at
				// the current stage. If no row is configured, nothing is loaded and that check is
				// skipped.
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequireAtLeastOneAssociatedProperty ));   //1
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				// Assigned rather than merged, so this first load sets the starting result; each
				// later Clear and Load is merged in with +=.
				res = oConstraint.Load(dbOpCollect);
				// A stage with no row of this type gives a no-data result, and the check is
				// skipped.
				if (res.IsSuccess && !res.IsNoDataFound)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// Keys of 1 or lower count as unset, and the check fails only when all
						// four are unset; a parcel key of 5 alone is enough to pass.
						if (Address.AddressKey <= 1 && 
							Parcel.ParcelKey <= 1  && 
							Property.PropertyKey <= 1 && 
							Asset.AssetKey <= 1)
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
					}
				}

				//Require At Least One Linked Location
				dbOpCollect = new DBOperativeCollection();
				// Clearing resets the shared component so values from the previous constraint
				// cannot carry into this lookup.
				res += oConstraint.Clear();
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequireAtLeastOneLinkedLocation ));   //2
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				res += oConstraint.Load(dbOpCollect);
				// IsLoaded shows that a row was found for this control type; res.IsSuccess here
				// covers the merged results of all loads so far.
				if (res.IsSuccess && oConstraint.IsLoaded)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// An empty collection fails at once without scanning.
						if (AssociatedProperties.Count <= 0)
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
						else
						{
							// Becomes true at the first linked property, and the loop stops there;
							// with three properties where only the second is linked, the scan ends
							// after two.
							bool bisOneLinkedLocation = false;
							foreach (IAssociatedProperty assocProperty in AssociatedProperties)
							{
								if (assocProperty.isLinkedLocation)
								{
									bisOneLinkedLocation = true;
									break;
								}
							}
							// Properties exist but none is a linked location, so the constraint
							// still fails.
							if (!bisOneLinkedLocation)
							{
								failedControls.Add(oConstraint.ConstraintName);
							}
						}
						
					}
				}

				//Require Declared Valuation
				dbOpCollect = new DBOperativeCollection();
				res += oConstraint.Clear();
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequireDeclaredValuation ));   //3
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				res += oConstraint.Load(dbOpCollect);
				if (res.IsSuccess && oConstraint.IsLoaded)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// Zero or a negative valuation counts as missing.
						if(DeclaredValuation <= 0M )
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
					}
				}

				//Require Work Type
				dbOpCollect = new DBOperativeCollection();
				res += oConstraint.Clear();
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequireWorkType ));   //6
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				res += oConstraint.Load(dbOpCollect);
				if (res.IsSuccess && oConstraint.IsLoaded)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// The null test comes first so an unset work type fails without Code being
						// read; a code of spaces only also fails.
						if(WorkType == null || WorkType.Code.Trim() == "")
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
					}
				}

				//Require Occupancy Type
				dbOpCollect = new DBOperativeCollection();
				res += oConstraint.Clear();
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequireOccupancyType ));   //7
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				res += oConstraint.Load(dbOpCollect);
				if (res.IsSuccess && oConstraint.IsLoaded)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// Same rule as work type: an unset type or a blank code fails.
						if(OccupancyType == null || OccupancyType.Code.Trim() == "")
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
					}
				}

				//Require Building Area
				dbOpCollect = new DBOperativeCollection();
				res += oConstraint.Clear();
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequireBuildingArea ));   //8
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				res += oConstraint.Load(dbOpCollect);
				if (res.IsSuccess && oConstraint.IsLoaded)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// Zero or a negative area counts as missing.
						if(BuildingArea <= 0)
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
					}
				}

				//Require Priority
				dbOpCollect = new DBOperativeCollection();
				res += oConstraint.Clear();
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequirePriority ));   //10
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				res += oConstraint.Load(dbOpCollect);
				if (res.IsSuccess && oConstraint.IsLoaded)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// An unset priority or a blank priority code fails.
						if(Priority == null || Priority.Code.Trim() == "")
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
					}
				}

				//Require Number Of Plans
				dbOpCollect = new DBOperativeCollection();
				res += oConstraint.Clear();
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequireNumberOfPlans ));   //11
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				res += oConstraint.Load(dbOpCollect);
				if (res.IsSuccess && oConstraint.IsLoaded)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// Zero or fewer plans fails.
						if(NumberOfPlans <= 0)
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
					}
				}

				//Require Number Of Pages
				dbOpCollect = new DBOperativeCollection();
				res += oConstraint.Clear();
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequireNumberOfPages ));   //12
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				res += oConstraint.Load(dbOpCollect);
				if (res.IsSuccess && oConstraint.IsLoaded)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// Zero or fewer pages fails.
						if(NumberOfPages <= 0)
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
					}
				}

				//Require Comments
				dbOpCollect = new DBOperativeCollection();
				res += oConstraint.Clear();
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequireComments ));   //24
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				res += oConstraint.Load(dbOpCollect);
				if (res.IsSuccess && oConstraint.IsLoaded)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// Whitespace-only comments trim to empty and fail.
						if(Comments.Trim() == "")
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
					}
				}

				//Require Applicants
				dbOpCollect = new DBOperativeCollection();
				res += oConstraint.Clear();
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.ConstraintControlType",  
					ComparisonOperator.Equal, 
					CDRConstraintControlEnum.RequireApplicants));   //15
				dbOpCollect.Add(new IDOperativeByCommonID("CDR.Planning", 
					"Constraint.Milestone.ProcessStateKey",ComparisonOperator.Equal,processStateKey));
				res += oConstraint.Load(dbOpCollect);
				if (res.IsSuccess && oConstraint.IsLoaded)
				{
					if (oConstraint.Setting == CDRConstraintsEnum.Required)
					{
						// Fails when no applicant is attached.
						if(Applicants.Count <= 0)
						{
							failedControls.Add(oConstraint.ConstraintName);
						}
					}
				}
				
			}  

			// Returns the merged load results only; unmet constraints are reported through
			// failedControls, not through res.
			return res;

		}

		#region Batch Processing

		/// <summary>
		/// This function is used to stop the batch task.
		/// </summary>
		public Result TimeExpired (IWelririxBatchTask task)
		{
			//No implementation
			return Result.Success;
		}

		/// <summary>
		/// Processing begins on the first scheduled run of this batch task.
		/// </summary>
		/// <param name="oTaskRun">Our current run of this batch task.</param>
		/// <returns>A <see cref="Result">Result</see> value.</returns>
		public Result Run(IWelririxBatchTask oTaskRun)
		{
			Result res = Result.Success;

			// The task type is stored as text and parsed; only type 1 runs next-state processing,
			// other types return Success with no work, and non-numeric text makes int.Parse throw
			// FormatException.
			if (int.Parse(oTaskRun.Schedule.Task.TaskType) == 1) 
			{
				res = RunNextState(oTaskRun);
			}

			return res;
		}

		/// <summary>
		/// Completes the processing of the batch task.
		/// </summary>
		/// <param name="oTaskRun">Our current run of this batch task.</param>
		/// <returns>A <see cref="Result">Result</see> value.</returns>
		public Result Complete (IWelririxBatchTask oTaskRun)
		{
			// Nothing is held between runs, so there is nothing to finish here.
			return Result.Success;
		}

		/// <summary>
		/// Processing is stopped and the batch task is paused.
		/// </summary>
		/// <param name="oTaskRun">Our current run of this batch task.</param>
		/// <returns>A <see cref="Result">Result</see> value.</returns>
		public Result Halt (IWelririxBatchTask oTaskRun)
		{
			Result res = Result.Success;
  			// The processing loop reads this flag before each record; once it is set, the loop
  			// commits any open chunk and stops.
  			m_HaltProcessNextStage = true;
			return res;
		}

		#region Next State

		private Result RunNextState(IWelririxBatchTask oTaskRun)
		{
			Result res = Result.Success;

			// Column 0 holds a status word and column 1 a message; NextStateProcessing adds its
			// rows in that order.
			DataTable dt = new DataTable();
			if( dt != null )
			{
				dt.Columns.Add( "gcStatus", typeof(String) );
				dt.Columns.Add( "gcError", typeof(String) );
			}

			// Deserialize NSBC

			PlanningApplicationNextStateBatchConfig nsbc;
			PlanningApplicationNextStateBatchConfig newnsbc;

			newnsbc = new PlanningApplicationNextStateBatchConfig();
			if( newnsbc != null )
			{
				nsbc = null;

				// The task condition text must be XML for the batch config type, otherwise
				// XmlSerializer throws during Deserialize.
				XmlSerializer deserializer1 = new XmlSerializer(typeof(PlanningApplicationNextStateBatchConfig));
				StringReader rd1 = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());

				nsbc = (PlanningApplicationNextStateBatchConfig)deserializer1.Deserialize(rd1);

				if (res.IsSuccess)
					res = NextStateProcessing(false, ref dt, oTaskRun, nsbc);
				if (res.IsSuccess && dt.Rows.Count > 0)
				{
					// Log Success
					int nTotalSuccess = 0;
					foreach (DataRow dr in dt.Rows) 
					{
					
						// Only rows whose status is exactly "Error" go to the task log under this
						// schedule's key; every other row adds to nTotalSuccess.
						if (dr[0].ToString() == "Error")
						{
							ITaskLog tasklog= (ITaskLog) ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog",null, UserInfo); 
							if (tasklog != null)
								res += tasklog.AddLog( 
									oTaskRun.Schedule.ScheduleKey,
									dr[0].ToString(),
									dr[1].ToString());
						}
						else
							nTotalSuccess += 1;
					}

					string stmpTotalSuccess = "";
					string sTotalSuccess = "";
					Result res2=Result.Success;

					// The summary text comes from a localized template with the count as argument
					// 0; if the template cannot be loaded, no summary row is added.
					res2 = LoadLocalString(ref stmpTotalSuccess, "BatchTotalSuccess");
					if (res2.IsSuccess)
					{
						sTotalSuccess = String.Format(stmpTotalSuccess,nTotalSuccess.ToString());
						dt.Rows.Add (new object [] {"TotalSuccess", sTotalSuccess}); 
					}
				}
			}
			return res;
		}

		private Result GetApplicationsToProcessNextState(bool bStart, out DataSetPager dsRet, PlanningApplicationNextStateBatchConfig NSBC)
		{
			Result res = Result.Success;
			string s;
			DataSetPager dsPlanningApplication = null;

			// With bStart true, "%" is appended to each filter value, which turns the Like into a
			// prefix match; for example, a work type "RES" becomes "RES%".
			if (bStart) 
			{
				s="%";
			} 
			else 
			{
				s="";
			}

			// Setup Query:

			DBOperativeCollection collIDOps = new DBOperativeCollection();

			// Selection
			collIDOps.Add( new IDOperativeByCommonID
				( 
				"CDR.Planning",
				"PlanningApplication.PlanningApplicationKey" )
				);

			// Where
			DBOperativeCollection collWheres = new DBOperativeCollection();

			// A null, empty or single-space value leaves this field unfiltered; the same rule
			// applies to work type and priority.
			if (NSBC.ApplicationType!=null && NSBC.ApplicationType.Length>0 && NSBC.ApplicationType!=" ")
			{
				collWheres.Add( new IDOperativeByCommonID
					( "CDR.Planning",
					"PlanningApplication.ApplicationType.ApplicationType",
					ComparisonOperator.Like,
					NSBC.ApplicationType+s )
					);
			}
		
			if (NSBC.WorkType!=null && NSBC.WorkType.Length>0 && NSBC.WorkType!=" ")
			{
				collWheres.Add( new IDOperativeByCommonID
					( "CDR.Planning",
					"PlanningApplication.WorkType.Code",
					ComparisonOperator.Like,
					NSBC.WorkType+s )
					);

			}

			if (NSBC.Priority!=null && NSBC.Priority.Length>0 && NSBC.Priority!=" ")
			{
				collWheres.Add( new IDOperativeByCommonID
					( "CDR.Planning",
					"PlanningApplication.Priority.Code",
					ComparisonOperator.Like,
					NSBC.Priority+s )
					);
			}

			// Expiry Date Time Constraint

			DBOperativeCollection collDateTime = new DBOperativeCollection();
			// The null and date tests are nested under Or, so both applications with no expiry and
			// those expiring now or later are selected.
			collDateTime.Add( new IDOperativeByCommonID
				( "CDR.Planning",
				"PlanningApplication.ExpireDateTime",
				ComparisonOperator.Is,
				"null" )
				);

			collDateTime.Add( new IDOperativeByCommonID
				( "CDR.Planning",
				"PlanningApplication.ExpireDateTime",
				ComparisonOperator.GreaterThanEqual,
				ServerApplication.GetDateNow() )
				);
			collWheres.Add( new IDOpNestCollection( collDateTime, Concatinator.Or, Concatinator.None));

			// Create DB Connection

			DataSource ds = new DataSource();
			if( ds != null )
			{
				SchemaLoader sl;
				CDBSchema oSchema = null;

				// The schema is built from the application table plus its application type, work
				// type and priority parts so the filters on their codes can be resolved; each step
				// runs only if the previous one succeeded.
				sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);

				res = sl.GenerateSchemaByCommonID(
					"CDR.Planning",
					"PlanningApplication",
					ref oSchema );
				if (res.IsSuccess)
					res = sl.AddToSchemaByCommonID(
						"CDR.Planning",
						"PlanningApplication.ApplicationType",
						ref oSchema );
				if (res.IsSuccess)
					res = sl.AddToSchemaByCommonID(
						"CDR.Planning",
						"PlanningApplication.WorkType",
						ref oSchema );
				if (res.IsSuccess)
					res = sl.AddToSchemaByCommonID(
						"CDR.Planning",
						"PlanningApplication.Priority",
						ref oSchema );

				// Execute Select Statement
				if (res.IsSuccess)
				{
					res = ds.Init(oSchema, UserInfo.UsersDefaultProvider);

					if (res.IsSuccess)
					{
						// Caps a single query at 5000 rows.
						ds.MaxRecords = 5000;

						res = ds.Select_AsSingleTable(
							collIDOps, 
							collWheres,
							null,
							ref dsPlanningApplication);
					}
				}
			}
		
			// dsRet stays null when the schema or the select fails, and the caller checks for
			// that.
			dsRet = dsPlanningApplication;
			return res;
		}

		#region Emergency Next State

		protected Result NextStateProcessing(bool bStart, ref DataTable dtLog, IWelririxBatchTask oTaskRun, PlanningApplicationNextStateBatchConfig NSBC)
		{
			Result res = Result.Success;

			DataSetPager dsPlanningApplication = null;
			int nSize = 0;
			int nTotalCount = 0; 

			// bStart is passed through unchanged, so the caller decides whether the filters match
			// exactly or by prefix.
			res = GetApplicationsToProcessNextState(bStart, out dsPlanningApplication, NSBC);

			if (res.IsSuccess && dsPlanningApplication!=null && dsPlanningApplication.Tables[0].Rows.Count>0)
			{
				// The total row count drives the final commit below, so the last partial chunk is
				// committed as well.
				int nApplicationCount = dsPlanningApplication.Tables[0].GetTotalCount();

				string stmpBatchTotal="";
				string sBatchTotal="";
				Result res2=Result.Success;

				res2 = LoadLocalString(ref stmpBatchTotal, "BatchTotal");
				if (res2.IsSuccess)
				{
					sBatchTotal = String.Format(stmpBatchTotal,nApplicationCount.ToString());
					dtLog.Rows.Add (new object [] {"Total", sBatchTotal});
				}
      
				DataTablePager dtNotifications = dsPlanningApplication.Tables[0];

				// The task user is loaded before any application component is created with it.
				res = oTaskRun.User.Load();
				
				if (res.IsSuccess)
				{
					foreach (DataRow drApplication in dtNotifications.Rows)
					{
						// A halt request is checked only once a chunk has reached the commit size,
						// so a chunk is not cut short by a pending request.
						if (nSize >= NSBC.nNumOfRecsToCommit)
						{
							if (oTaskRun.Status == BatchTaskStatus.Halting)
							{
								Halt( oTaskRun );
							}
						}

						// Work done since the last commit is committed before the loop is left.
						if (m_HaltProcessNextStage)  
						{
							if (nSize > 0)
								res = CommitTransaction("NextStateProcessing");
							break;
						}
						// A transaction opens at the start of each chunk, when the chunk counter
						// is zero.
						if (nSize==0)
							res = BeginTransaction("NextStateProcessing");

						if (res.IsSuccess)
						{
							try
							{
								if (res.IsSuccess || !res.IsSuccess && res.Severity != ResultSeverity.Halting)
								{
									if (!m_HaltProcessNextStage) 
									{
										// Apply

										IPlanningApplication applicationbatch;

										// A fresh component for each row keeps state from one
										// application out of the next.
										applicationbatch = (IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication",null,oTaskRun.User);

										if (drApplication[0] != DBNull.Value && applicationbatch!=null)
										{
											// Column 0 of the query result is the application key,
											// the only column selected.
											applicationbatch.PlanningApplicationKey=GetProvider().GetInt(drApplication[0]);
											// ProcessNextState runs only if the application
											// loaded.
											res+=applicationbatch.LoadByKey();
											if (res.IsSuccess)
												res+=applicationbatch.ProcessNextState();

											if (!res.IsSuccess)
											{
												string stmpBatchRenewLog="";
												string sBatchRenewLog="";
												Result resRenewLog=Result.Success;
 
												resRenewLog = LoadLocalString(ref stmpBatchRenewLog, "BatchRenewLog");
												if (resRenewLog.IsSuccess)
												{
													// The error row names the application number and the
													// text of the failing result.
													sBatchRenewLog = String.Format(stmpBatchRenewLog,applicationbatch.ApplicationNumber,Converter.ResultToString(res));
													dtLog.Rows.Add (new object [] {"Error", sBatchRenewLog}); 
												}
											}
											else
											{
												string stmpBatchSuccessLog="";
												string sBatchSuccessLog="";
												Result resSuccessLog=Result.Success;

												resSuccessLog = LoadLocalString(ref stmpBatchSuccessLog, "BatchSuccessLog");
												if (resSuccessLog.IsSuccess)
												{
													sBatchSuccessLog = String.Format(stmpBatchSuccessLog, applicationbatch.ApplicationNumber);
													// Success rows use m_SUCCESS as their status, so
													// RunNextState counts them and does not log them.
													dtLog.Rows.Add (new object [] {m_SUCCESS, sBatchSuccessLog}); 
												}
											}
										}
									} 
								}
							
								// Both counters move even when the key is DBNull, so skipped rows
								// still count toward chunk size and the final commit.
								++nSize;
								++nTotalCount;

							} 
							catch (Exception ex) 
							{
								// Any exception becomes a Halting result, the current chunk is
								// rolled back, and the exception text is added as an error row.
								res = new Result( 337674182288361, 
									ResultSeverity.Halting, "An error occurred: " + ex.Message, ex);
								res += RollBackTransaction("NextStateProcessing");
								nSize = 0;
								++nTotalCount;

								dtLog.Rows.Add (
									new object [] {"Error", ex.ToString()}					
									);

							}
						}
					
						// Commits when the chunk is full or the last row is done; with a commit
						// size of 50 and 120 rows, commits happen after rows 50, 100 and 120.
						if (res.IsSuccess && (nSize >= NSBC.nNumOfRecsToCommit  || nApplicationCount <= nTotalCount ))
						{
							res = CommitTransaction("NextStateProcessing");
							// Commit Count set to 0 after commit
							nSize=0;
						}
						else if (!res.IsSuccess)
						{
							// A failure rolls back the whole open chunk, undoing the applications
							// already advanced in it, and resets the counter so the next row
							// starts a new transaction.
							res+=RollBackTransaction("NextStateProcessing");
							nSize = 0;
						}
					}
				}
			}

			return res;
		}

		#endregion
		#endregion

		/// <summary>
		/// Adds copies of the source application's plan copies to this application.
		/// </summary>
		public Result GroupAddPlanCopies( IPlanningApplication oSourceApplication )
		{
			Result  res = Result.Success;

			// Create new plancopies based on the plancopies in the source application
			foreach ( IPlanCopy PlanCopy in oSourceApplication.Application.PlanCopies )
			{
				// Each source copy gets its own new component, so the source objects are never
				// added themselves.
				IPlanCopy PlanCopyNew = (IPlanCopy)ServerApplication.NewComponent( "Welririx.CDR.Planning.PlanCopy", UserInfo );
				
				if (PlanCopyNew != null)
				{
					PlanCopyNew.CommonPlanCopy.CopyId				= PlanCopy.CommonPlanCopy.CopyId;
					PlanCopyNew.CommonPlanCopy.CopyNumber			= PlanCopy.CommonPlanCopy.CopyNumber;
					PlanCopyNew.CommonPlanCopy.Version				= PlanCopy.CommonPlanCopy.Version;
					PlanCopyNew.CommonPlanCopy.PlanCopyType			= PlanCopy.CommonPlanCopy.PlanCopyType;
					// The new copy's status is always set to InPlanning, whatever the source
					// copy's status was.
					PlanCopyNew.CommonPlanCopy.CopyStatus			= CopyStatus.InPlanning;

					// The location is copied only when the source location is not single-plan;
					// otherwise the new copy keeps its own default.
					if (!PlanCopy.CommonPlanCopy.CurrentLocation.IsSinglePlan)
						PlanCopyNew.CommonPlanCopy.CurrentLocation	= PlanCopy.CommonPlanCopy.CurrentLocation;

					//Current Location Date should only be populated if the location is not blank.
					if( PlanCopyNew.CommonPlanCopy.CurrentLocation.Code.Trim() != "" )
					{
						PlanCopyNew.CommonPlanCopy.CurrentLocationDateTime	= DateTime.Now;
					}

					// The status date is stamped with the copy time whatever the location.
					PlanCopyNew.CommonPlanCopy.CopyStatusDateTime	= DateTime.Now;
					Application.ProcessCollectionsRecursively = true;
					// Results are merged and the loop goes on, so one failed add does not stop the
					// remaining copies from being added.
					res += Application.PlanCopies.Add( PlanCopyNew );
				}	
			}

			return res;
		}
		#endregion
		}
}
