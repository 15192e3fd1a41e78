using System;
using System.Collections;

using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;


namespace Welririx.CDR.Planning
{
	#region Hearing 
	
	/// <summary>
	/// Hearing allows users to view, add, update and delete Planning Hearing. 
	/// </summary>
	[Serializable()] 
	public class PlanHearing : PlanHearingBase, IPlanHearing
	{
		// ---- PRIVATE CONSTANTS ----

		private const string HearingDetailMoniker = "Welririx.CDR.Planning.HearingDetail";

		/// <summary>
		/// Deserialization constructor
		/// </summary>
		public PlanHearing(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Parameter-less constructor
		/// </summary>
		public PlanHearing(): base()
		{
		}

		/// <summary>
		/// This method retrieves required hearing details records  from the hearing type and links to this hearing record.
		/// </summary>
		/// <returns>Result</returns>
		public Result AddHearingDetails()
		{
			// We start by returning a successful default response
			Result functionReturn = Result.Success;

			// Create our plan hearing collection component then use the method.	
			IHearingDetailTypeCollection oHearingDetailTypeCollection = (IHearingDetailTypeCollection) ServerApplication.NewComponent("Welririx.CDR.Planning.HearingDetailTypeCollection",null,this.UserInfo);
			if(oHearingDetailTypeCollection != null)
			{
				// Details are taken from the hearing type already set on this record. A missing
				// type fails here, before any detail is created.
				oHearingDetailTypeCollection.HearingType = base.HearingType.HearingTypeKey;				
				functionReturn = oHearingDetailTypeCollection.Load();

				if(functionReturn.IsSuccess)
				{
				
					bool bAdd;				
					object oResult;
					IHearingDetail oHearingDetail;

					foreach (IHearingDetailType oCurrent in oHearingDetailTypeCollection)
					{
						// We will assume we will add unless we have reason not to
						bAdd = true;
						
						// Check the effective and expire dates
						if(oCurrent.EffectiveDate == DateTime.MinValue || oCurrent.EffectiveDate < ServerApplication.GetDateNow())
						{
							// An unset (MinValue) expire date means the type never expires. A type
							// that expires exactly now is already treated as expired.
							if(oCurrent.ExpireDate == DateTime.MinValue || oCurrent.ExpireDate > ServerApplication.GetDateNow())
							{
								// A handler key of 1 or less means no condition formula, so the
								// item is added on dates alone.
								if(oCurrent.AddOnConditionFormula.HandlerKey > 1)
								{
									// The formula receives the application. Only a successful call
									// that returns an actual bool can stop the add; any other
									// outcome leaves bAdd true.
									functionReturn = ServerApplication.InvokeSpecificEvent(
										oCurrent.AddOnConditionFormula.HandlerKey, base.UserInfo,out oResult, new object[]{ this.Application });									
                            
									// If we did get something but it's not what we are expecting we won't alter the state of, it will still add
									if ( functionReturn.IsSuccess && oResult != null && oResult.GetType() == typeof(bool))
									{
										// We got something back
										bAdd= (bool) oResult;
									}
								}								
							}
							else
							{
								// Expired detail types are skipped, but the loop carries on with
								// the remaining types.
								bAdd = false;
							}
						}
						else
						{
							// A future effective date keeps the type out; a MinValue effective
							// date counts as always effective.
							bAdd = false;
						}
						// Initialize our hearing detail
						if(bAdd)
						{
							oHearingDetail = (IHearingDetail)ServerApplication.NewComponent(
								PlanHearing.HearingDetailMoniker,null, this.UserInfo);
							if(oHearingDetail != null)
							{
								oHearingDetail.PlanHearing = this;
								// Each detail is linked to this hearing and its type before Add,
								// so it is written against the already-added master row.
								oHearingDetail.HearingDetailType = oCurrent;
													
								// Add it
								if(functionReturn.IsSuccess)
								{
									// Add() and Details.Add() are both folded into the running
									// result, so a failure in either stops the loop below.
									functionReturn += oHearingDetail.Add();

									// And attach it to our collection
									functionReturn += Details.Add(oHearingDetail);
								}	
							
								// If it's failure time, leave the loop so we don't waste time
								if(functionReturn.HasFailed)
								{
									break;
								}
							}
						}
					}
				}
			}
			// On a failed load, the load result is returned unchanged and no details are added.
			return functionReturn;
		}


		/// <summary>
		/// Check HearingType maximumLoad attribute against given date to
		/// see if another hearing can be scheduled.  
		/// </summary>
		/// <returns Name="bOkay">boolean indicating if hearing can be scheduled</returns>
		public Result IsHearingMaxLoadOkay(IPlanHearingType oType,
										DateTime dtScheduleOn, out bool bOkay)
		{
			Result functionReturn = Result.Success;
			IPlanHearingCollection oHearingCollection = (IPlanHearingCollection) ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearingCollection",null,this.UserInfo);
			// bOkay stays false on any failure, so a caller that reads it without checking the
			// result will not schedule.
			bOkay = false;

			if(oHearingCollection != null)
			{
				// this empties the item.
				oHearingCollection.Clear();
				// Every hearing of this type is loaded, whatever its date. The per-day filter
				// below is done in memory.
				oHearingCollection.HearingType = oType.HearingTypeKey;
				functionReturn = oHearingCollection.Load();

				// NoDataFound is okay as there are no scheduled hearings. 
				if(functionReturn.IsSuccess)
				{	
					// NoDataFound is still IsSuccess here, so a type with no hearings allows
					// scheduling without reading MaximumLoad.
					if(functionReturn.IsNoDataFound)
					{	
						// Do a quick exit 
						bOkay = true;
					}
					else
					{
						// Initialize to 0 so that you start the check afresh
						int iTotal = 0;
						// Only uncompleted hearings with a schedule date in the same calendar day
						// (year plus day of year) count toward the load. Time of day is ignored.
						foreach(IPlanHearing  oPlanHearing in oHearingCollection)
						{
							// Check only the Planned Hearings.
							if( !Component.IsEmptyValue(oPlanHearing.ScheduleDateTime))
							{
								// Check the Year of Schedule Date Time
								if( oPlanHearing.ScheduleDateTime.Year == dtScheduleOn.Year)
								{
									// Then check only the Day of Year of given date against 
									//oPlanHearing's Date. Check only the planned Ones.
									
									// And also check if this Hearing is Completed or Not.
									if (( oPlanHearing.ScheduleDateTime.DayOfYear == dtScheduleOn.DayOfYear ) && !oPlanHearing.IsCompleted ) 
									{
										iTotal++;
									}	
								}	
							}	
						}  // Done check, now act on the results of the check...

						// You can schedule a hearing if :
						// 1. No hearing is planned on the given date OR
						// 2. Existing hearing(s) are less then the maximum load OR
						// 3. hearing type has no maximum load
						if( iTotal == 0 || iTotal < oType.MaximumLoad || oType.MaximumLoad == 0)
						{
							// MaximumLoad 0 means unlimited. With a limit of 2, one open hearing
							// on that day still passes and two do not.
							bOkay = true;
						}
					}
				}
			}
			return functionReturn;
		}


		/// <summary>
		/// Populates component from passed in hearing type. Also,
		/// sets first possible schedule date based on type's time schedule
		/// and attendee list.  Will follow maximumLoad setting
		/// on hearing type if specified.
		/// </summary>
		/// <returns Name = "Result">Result</returns>
		public Result PopulateHearingfromType(IPlanHearingType oType, DateTime dtCreation)
		{
			Result functionReturn = Result.Success;
			try
			{
				this.HearingType = oType;
				this.IsScheduled = false;

				// Copy attributes from passed in hearing type object.
				this.IsCompleted = false;
				
				this.Name = oType.Description;
				this.Location = oType.Location;

				// Empty existing attendee list.
				this.HearingAttendees.Clear();
            
				// Set the attendee list using the data from the passed in
				// hearing type attendee list.
				int iHearingAttendeeKeyCount = 1;
				// Attendee keys are numbered 1, 2, 3 in the order of the type's list. They are
				// only local numbers until the record is saved.
				foreach(IPlanHearingTypeAttendee  oPlanHearingTypeAttendee in oType.HearingTypeAttendees)
				{	
					// Build new hearing attendee object to contain the 
					// attributes from the hearing type's attendee.
					// You can not cast a new PlanHearingAttendee directly because
					// the object will not know about any custom attendee controls 
					// defined in the enterprise's custom layer.
					IPlanHearingAttendee oPlanHearingAttendee = (IPlanHearingAttendee)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearingAttendee",null,this.UserInfo);
					if(oPlanHearingAttendee != null)
					{  
						oPlanHearingAttendee.HearingAttendeeKey = iHearingAttendeeKeyCount;
						oPlanHearingAttendee.PlanHearing = this;
						oPlanHearingAttendee.Name = oPlanHearingTypeAttendee.Name;
						oPlanHearingAttendee.Title = oPlanHearingTypeAttendee.Title;
						oPlanHearingAttendee.Comments = oPlanHearingTypeAttendee.Comments;
						functionReturn = this.HearingAttendees.Add(oPlanHearingAttendee);
					}

					// A failed attendee add stops the copy. The later steps check functionReturn,
					// so no date is then scheduled.
					if(functionReturn.HasFailed)
					{
						break;
					}

					iHearingAttendeeKeyCount++;
				}

				// Check the maximumLoad value on the passed in
				// hearing type and compare to any existing 
				// scheduled hearings.  
				if ( functionReturn.IsSuccess)
				{
					// Use hearingType's time schedule
					// service call to determine the
					// default Hearing Date.
					if ( oType.TimeSchedule.TimeScheduleKey > 1)
					{
						// The first candidate date is the schedule's next date on or after its
						// starting date, as set by SetNextScheduleDate.
						functionReturn += oType.TimeSchedule.SetNextScheduleDate(oType.TimeSchedule.StartingDate);

						DateTime dtSchedulingDate = oType.TimeSchedule.NextScheduleDate;
						
						// force a reload of the hearing type so that we can check max load
						if (oType.HearingType.ToString().Length > 0)
						{	oType.LoadByKey();
						}

						// With no maximum load the first schedule date is used without counting
						// hearings.
						if ( oType.MaximumLoad > 0)
						{
							
							// Bump up the days until a date with free capacity is found.
							bool bLoop = true;
							// The search moves one day past the last candidate and lets the time
							// schedule pick the next valid date. It ends only when a day has room
							// or a check fails, so a load that never frees up keeps it looping.
							while( bLoop)
							{
								bool bCanSchedule = false;
								// Call isHearingMaxLoadOkay
								functionReturn = this.IsHearingMaxLoadOkay(oType, dtSchedulingDate, out bCanSchedule);

								// If something went wrong on the check or if it passed fine 
								// we don't want to bump up our while loop anymore...
								if( ! functionReturn.IsSuccess || bCanSchedule )
								{
									// On a failed check the loop stops, and the current candidate
									// date is still assigned below.
									bLoop = false;
								}
								// ...yet if it failed AND the max load was NOT okay we need to bump up the scheduling date and let the loop go again
								else if ( functionReturn.IsSuccess && !bCanSchedule )
								{  
								    // Here we bump up the date by one day and try again.                                 
									functionReturn += oType.TimeSchedule.SetNextScheduleDate(dtSchedulingDate.AddDays(1));
									dtSchedulingDate = oType.TimeSchedule.NextScheduleDate;									
								}
								else
								{
									dtSchedulingDate = new DateTime(1,1,1);  // This is what calling SetScheduleDate to 1/1/1 would do...
									bLoop = false;      // Leave the Loop
								}
							}
						}
						// This runs even when functionReturn failed, so the hearing can be marked
						// scheduled on a date whose load was never confirmed.
						this.ScheduleDateTime = dtSchedulingDate;
						this.IsScheduled=true; 
						this.ScheduledBy = this.UserInfo.Employee;								
					}
				}
			}
			catch(Exception ex)
			{
				// Exceptions become an error result rather than being thrown. Fields set before
				// the exception keep their new values.
				functionReturn += new Result(4073996,ResultSeverity.Error,ex.Message, ex);
			}

			return functionReturn;		
		}

		/// <summary>
		/// This method adds one record to T_PROP_PLAN_HEARING table and
		///  logically related records to all its child collection tables. 
		/// </summary>
		/// <returns>Result</returns>	
		public override Result Add()
		{
			// We start by returning a successful default response
			Result functionReturn = Result.Success; 
			// Attendee, log, master and detail writes all share this named transaction and are
			// either committed or rolled back together.
			functionReturn = base.BeginTransaction("A_1033_4073");

			if(functionReturn.IsSuccess)
			{
				try
				{
					// IsScheduled is derived from ScheduleDateTime so it cannot disagree with the
					// stored date. ScheduledBy defaults to the current employee only when it is
					// unset.
					if (Component.IsEmptyValue(this.ScheduleDateTime))
					{
						this.IsScheduled = false;
					}
					else
					{
						this.IsScheduled=true;

						if ( Component.IsEmptyValue(this.ScheduledBy))
						{
							this.ScheduledBy = this.UserInfo.Employee;
						}
					}
                
					// Note that we must bind to "add" code that is specifically for these collections.
					// Create an empty child collection of attendees.
					IPlanHearingAttendeeCollection oAttendees = (IPlanHearingAttendeeCollection) ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearingAttendeeCollection",this.UserInfo);
					// Prepare our collections for saving
					if (oAttendees != null)
					{
						// Add our instances to the sub collection
						foreach(IPlanHearingAttendee oItem in this.HearingAttendees)
						{
							
							// Attendees are staged into a fresh collection and written after the
							// master row, like the logs below.
							functionReturn += oAttendees.Add(oItem);
							if (functionReturn.HasFailed)
							{
								break;
							}
						}
					}			
					else
					{
						functionReturn += new Result(4073999,ResultSeverity.Error, "Unexpected Error - unable to add child attendee collection");
					}				                  
                    
					// Create an empty child collection of hearing logs.
					IPlanHearingLogCollection oHearingLogs = (IPlanHearingLogCollection) ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearingLogCollection",this.UserInfo);
					// Prepare our collections for saving
					if (functionReturn.IsSuccess)
					{
						if (oHearingLogs != null)
						{
							// Add our instances to the sub collection
							foreach(IPlanHearingLog oItem in this.HearingLogs)
							{
								// Logs are only staged here because they need PlanHearingKey,
								// which AddInternal has not yet produced.
								functionReturn += oHearingLogs.Add(oItem);
								if (functionReturn.HasFailed)
								{
									break;
								}
							}
						}			
						else
						{
							functionReturn += new Result(4073999,ResultSeverity.Error, "Unexpected Error - unable to add child hearing log collection");
						}
					}
                    
					// Add master record to T_PROP_PLAN_HEARING using generic add for this class.
					if (functionReturn.IsSuccess)
					{                       
						// Add master record to T_PROP_PLAN_HEARING using base add for this class.
						functionReturn += this.AddInternal();
					}

					// Setup our hearing details and add if appropriate
					if(functionReturn.IsSuccess)
					{
						// This assignment replaces the result rather than adding to it. Earlier
						// warnings are lost once the details are added.
						functionReturn = this.AddHearingDetails();
					}

					// time to add the hearings
					if(functionReturn.IsSuccess)
					{
                    
						// Update linked hearing logs with hearing key..
						foreach(IPlanHearingLog  oItem in oHearingLogs)
						{
                        
							// Each staged log takes the new master key before it is written, then
							// is inserted row by row.
							oItem.PlanHearing.PlanHearingKey = this.PlanHearingKey;
                        
							functionReturn = oItem.Add();
							if (functionReturn.HasFailed)
							{
								break;
							}
						}

						// The staged attendees are written the same way under the new master key;
						// their local numbers give way to keys assigned on insert.
						foreach(IPlanHearingAttendee oItem in oAttendees)
						{
							if (functionReturn.HasFailed)
							{
								break;
							}
							oItem.PlanHearing = this;
							oItem.HearingAttendeeKey = 1;
							functionReturn = oItem.Add();
						}
                                        
					}
					else
					{
						this.HearingLogs.Clear();
						foreach(IPlanHearingLog  oItem in oHearingLogs)
						{
							// On failure the staged logs are put back into HearingLogs before
							// rollback, so the caller's object keeps its entries.
							this.HearingLogs.Add(oItem);
						}
					}

                
					if( functionReturn.IsSuccess)
					{
						functionReturn = this.CommitTransaction("A_1033_4073");
					}
					else
					{
						functionReturn += this.RollBackTransaction("A_1033_4073");
					}

				}
				catch(Exception ex)
				{
					functionReturn += this.RollBackTransaction("A_1033_4073");
					// The rollback comes before the error is appended, so the error from the
					// exception ends up last in the result.
					functionReturn += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return functionReturn;
		}
		/// <summary>
		/// This method adds one record to PlanHearing master table and any subsequent
		/// tables when logically related. This method is included simply for naming purposes
		/// but is the exact same as Add()
		/// </summary>
		/// <returns>Result</returns>
		public Result AddHearing()
		{
			return this.Add();
		}
		/// <summary>
		/// This method updates one PlanHearingKey in the master table and all
		/// its subsequent logically related tables..
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
            // We start by returning a successful default response
			Result functionReturn = Result.Success;
			functionReturn = base.BeginTransaction("U_1033_4073");

			if(functionReturn.IsSuccess)
			{
				try
				{
				
					// Update recomputes IsScheduled and IsCompleted from their dates every time,
					// so flags set directly are overwritten on save.
					if (Component.IsEmptyValue(this.ScheduleDateTime))
					{
						this.IsScheduled = false;
					}
					else
					{
						this.IsScheduled=true;

						if ( Component.IsEmptyValue(this.ScheduledBy))
						{
							this.ScheduledBy = this.UserInfo.Employee;
						}
					}

					if (Component.IsEmptyValue(this.CompleteDateTime))
					{
						this.IsCompleted = false;
					}
					else
					{
						this.IsCompleted = true;
					}

					// A blank or single-space result code counts as no result. Any other code
					// needs a complete date, or the update is rejected before any write.
					if (!this.HearingResult.Code.Equals(NullDefault.StringDefault) &&
								!this.HearingResult.Code.Equals(" ") &&
								Welririx.Core.Business.Component.IsEmptyValue(this.CompleteDateTime))
					{
						functionReturn += new Result(4073994, ResultSeverity.Error,
							"Complete Date cannot be empty when the Hearing Result is given.");
					}
					if(functionReturn.IsSuccess)
					{
						functionReturn += base.UpdateInternal();
					}
                
                
					if( functionReturn.IsSuccess)
					{
						functionReturn = this.CommitTransaction("U_1033_4073");
					}
					else
					{
						functionReturn += this.RollBackTransaction("U_1033_4073");
					}

				}
				catch(Exception ex)
				{
					functionReturn += this.RollBackTransaction("U_1033_4073");
					functionReturn += new Result(2032, ResultSeverity.Error,ex);
				}
			}
			return functionReturn;
		}
		/// <summary>
		/// This method updates one PlanHearing master table row and
		/// all subsequent logically tables - defers to update.
		/// </summary>
		/// <returns>Result</returns>
		public Result UpdateHearing()
		{
			return this.Update();
		}

		/// <summary>
		/// This method updates multiple records in PlanHearing based on the 
		/// function action and corresponding parameters
		/// 
		/// The oParams is a variable param list that may be any length. The first element in the list
		/// specified what the function action type is and the subsequent are parameters for that action.
		/// Here is a list of acceptable values
		///							Date of Hearing		oParams[0] = "DateTime" 		oParams[1] = Date and Time of Hearing
		///							Location			oParams[0] = "Location" 		oParams[1] = Location
		///							Result				oParams[0] = "Result" 			oParams[1] = HearingResult		oParams[2] = CompleteDateTime		oParams[3] = RecordedBy		oParams[4] = Notes
		/// 
		/// This method instantiates a Plan hearing before it uses the update function. 
		/// On return the supplied list holds only the keys of the hearings whose result code failed validation.
		/// </summary>
		/// <returns>Result</returns>
		public Result UpdateMutlipleHearingsWithDetails(ref ArrayList oToBeUpdatedList, params object[] oParams)
		{
			// All hearings in the list share one unnamed transaction. One failure rolls back the
			// whole batch, including rows already updated.
			Result functionReturn = this.BeginTransaction();

			if(functionReturn.IsSuccess)
			{
				try
				{
					// create a filtered list based on the values that failed the global validation
					ArrayList filteredList = new ArrayList();

					foreach (object oUpdatedItem in oToBeUpdatedList)
					{
						// create an instance of the component
						IPlanHearing oPlanHearing = 
							(IPlanHearing)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearing",null, this.UserInfo);

						if(oPlanHearing != null)
						{
							// assign the value of the key 
							oPlanHearing.PlanHearingKey = Welririx.Core.Converter.CastToInt(oUpdatedItem);

							// attempt to load the object from the DB
							functionReturn = oPlanHearing.LoadByKey();
							// Keys that match no row are skipped silently and left out of the
							// returned list.
							if(functionReturn.IsSuccess && !functionReturn.IsNoDataFound)
							{
								// An unknown or missing action still revalidates and updates each
								// hearing with its values as loaded.
								if (oParams != null &&  oParams[0] != null)
								{
									// figure out the action and the params
									string oFunctionAction = oParams[0].ToString();

                        

									if(oFunctionAction.CompareTo("DateTime") == 0)
									{
										// Parse uses the current culture and throws on bad text.
										// That exception rolls back the whole batch.
										oPlanHearing.ScheduleDateTime = DateTime.Parse(oParams[1].ToString());
									}
									else if(oFunctionAction.CompareTo("Location") == 0)
									{
										oPlanHearing.Location = oParams[1].ToString();
									}
									else if(oFunctionAction.CompareTo("Result") == 0)
									{
										oPlanHearing.HearingResult.Code = oParams[1].ToString();
										oPlanHearing.CompleteDateTime = DateTime.Parse(oParams[2].ToString());
										oPlanHearing.IsCompleted = true;                                        
										oPlanHearing.RecordedBy.EmployeeID = oParams[3].ToString();
										oPlanHearing.ResultNotes = oParams[4].ToString();
									}


									// verify the value
									bool bResultCodeValid = true;
									// The code is checked on every action, not only "Result", so a
									// loaded hearing whose stored code is now invalid lands in the
									// list and is not saved.
									if (oPlanHearing.HearingResult.Code.Trim() != "")
									{
										if (!Welririx.CDR.CDRUtils.ValidateFilterCode(
											CDRProductFamily.Planning, CDRFilterCodeGroupType.HearingResult,
											oPlanHearing.HearingType.HearingTypeKey, 
											oPlanHearing.HearingResult.Code, this.UserInfo))
										{
											bResultCodeValid = false;
										}	
									}

									// update to the DB if it pass the verification
									if(bResultCodeValid)
									{
										// ProcessNextState runs only after a successful save,
										// inside the same transaction.
										functionReturn = oPlanHearing.Update();
										if(functionReturn.IsSuccess)
										{
											functionReturn += oPlanHearing.Application.ProcessNextState();
										}
									}
									else if(filteredList.IndexOf(oPlanHearing.PlanHearingKey) == -1)
									{
										filteredList.Add(oPlanHearing.PlanHearingKey);
									}


									// If it's failure time, leave the loop so we don't waste time
									if(functionReturn.HasFailed)
									{
										break;
									}
								} 
							}

							// If it's failure time, leave the loop so we don't waste time
							if(functionReturn.HasFailed)
							{
								break;
							}
						}
					}

					// overwrite the old list to the updated filter list.
					oToBeUpdatedList = filteredList;

					if(functionReturn.IsSuccess)
					{
						functionReturn = this.CommitTransaction();
					}
					else
					{
						functionReturn += this.RollBackTransaction();
					}
				}
				catch(Exception ex)
				{
					// The rollback result is thrown away here; only the exception error is
					// returned.
					this.RollBackTransaction();
					functionReturn += new Result(4073998,
											ResultSeverity.Error, ex.Message, ex);
				}
			}
			return functionReturn;
		}


		/// <summary>
		/// This method deletes one PlanHearing master table row and 
		/// all subsequent logically related tables.
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result functionReturn = Result.Success;
			functionReturn = base.BeginTransaction("D_1033_4073");

			if(functionReturn.IsSuccess)
			{
				try
				{
					// Delete the attendees, the details (with their logs) and the hearing logs
					// first, in the same transaction; the first failure stops the delete.
					foreach(IPlanHearingAttendee oAttendee in this.HearingAttendees)
					{
						if (functionReturn.IsSuccess)
							functionReturn = oAttendee.Delete();
					}
					foreach(IHearingDetail oDetail in this.Details)
					{
						if (functionReturn.IsSuccess)
							functionReturn = ((HearingDetail)oDetail).DeleteHearingDetail();
					}
					foreach(IPlanHearingLog oLog in this.HearingLogs)
					{
						if (functionReturn.IsSuccess)
							functionReturn = oLog.Delete();
					}

					// Delete master record in T_PROP_PLAN_HEARING.
					if (functionReturn.IsSuccess)
						functionReturn = this.DeleteInternal();

					if( functionReturn.IsSuccess)
					{
						functionReturn = this.CommitTransaction("D_1033_4073");
					}
					else
					{
						functionReturn += this.RollBackTransaction("D_1033_4073");
					}

				}
				catch(Exception ex)
				{
					functionReturn += this.RollBackTransaction("D_1033_4073");
					functionReturn += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return functionReturn;

		}

		/// <summary>
		/// This method deletes one PlanHearing master table row and 
		/// all subsequent logically related tables. This function is included
		/// for naming purposes, but is identical to the Delete() function
		/// </summary>
		/// <returns>Result</returns>
		public Result DeleteHearing()
		{
			return this.Delete();
		}

		/// <summary>
		/// This method deletes a PlanHearing master table and subsequent supporting tables for 
		/// one or many records based on a given data set.
		/// </summary>
		/// <returns>Result</returns>
		public Result DeleteMultipleHearings(ArrayList oToBeDeletedList)
		{
			// One named transaction covers every delete, so any failure restores all hearings in
			// the list.
			Result functionReturn = this.BeginTransaction("DeleteMultHear");

			if(functionReturn.IsSuccess)
			{
				try
				{

					foreach (object oDeletedItem in oToBeDeletedList)
					{
						// create an instance of the component
						IPlanHearing oPlanHearing = 
							(IPlanHearing)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearing",null, this.UserInfo);

						if(oPlanHearing != null)
						{
							// assign the value of the key 
							oPlanHearing.PlanHearingKey = Welririx.Core.Converter.CastToInt(oDeletedItem);

							// attempt to load the object from the DB
							functionReturn = oPlanHearing.LoadByKey();
							// Keys with no row are skipped. NoDataFound counts as success, so the
							// loop continues.
							if(functionReturn.IsSuccess && !functionReturn.IsNoDataFound)
							{
								functionReturn = oPlanHearing.Delete();
							}

							// If it's failure time, leave the loop so we don't waste time
							if(functionReturn.HasFailed)
							{
								break;
							}
						}
					}

					if(functionReturn.IsSuccess)
					{
						functionReturn = this.CommitTransaction("DeleteMultHear");
					}
					else
					{
						functionReturn += this.RollBackTransaction("DeleteMultHear");
					}
				}
				catch(Exception ex)
				{
					this.RollBackTransaction("DeleteMultHear");
					functionReturn += new Result(4073997,
											ResultSeverity.Error, ex.Message, ex);
				}
			}
			return functionReturn;

		}

		/// <summary>
		/// Validates and sets Hearing Result given a Hearing Result Code string.
		/// </summary>
		/// <returns>True if Hearing Result object was setup correctly.</returns>
		public bool ValidateHearingResultCode(string sResultCode)
		{
			bool bResultCodeValid = false;

			//Load a hearing result object from database.
			//If no data is found, no code exists in the database.
			IPlanHearingResult oHearingResult = (IPlanHearingResult) ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearingResult",null,this.UserInfo);
			if ( oHearingResult != null)
			{
				oHearingResult.Code = sResultCode;
				// The code is the lookup key. HearingResult is replaced only when a matching row
				// exists, and is otherwise left as it was.
				Result oResult = oHearingResult.LoadByKey();

				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					//Set the hearing result in this component
					this.HearingResult = oHearingResult;
					bResultCodeValid = true;
				}
			}
			return bResultCodeValid;
		}

	}

	#endregion

}
