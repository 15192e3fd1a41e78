/*
 * Manages a hearing type record and its attendees as one unit of work. Add, both Update overloads
 * and Delete follow the same pattern: open a named transaction, do the work, commit if the Result
 * succeeded, otherwise roll back. If an exception is thrown, they roll back and add a Severe
 * result carrying the exception. Attendees live in HearingTypeAttendees and are written around the
 * base AddInternal, UpdateInternal and DeleteInternal calls. Lookup, date-window validation and a
 * delete-blocking check that returns a message round out the class.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Summary description for PlanHearingType.
	/// </summary>
	[Serializable]
	public class PlanHearingType : PlanHearingTypeBase, IPlanHearingType
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PlanHearingType( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
		}

		/// <summary>
		/// 
		/// </summary>
		public PlanHearingType()
		{
		}

        /// <summary>
		///  add hearing type
		/// </summary>
		/// <returns></returns>
        [ObsoleteAttribute("This method has been deprecated, use the Add method", false)]
        public Result AddHearingType() { return Add(); }
		
		/// <summary>
		///  Update hearing type
		/// </summary>
		/// <param name="oAttendeeList"></param>
		/// <returns></returns>
        [ObsoleteAttribute("This method has been deprecated, use the Update method", false)]		
		public Result UpdateHearingType(ArrayList oAttendeeList) { return Update(oAttendeeList); }
		
		/// <summary>
		/// Update hearing type
		/// </summary>
		/// <param name="oAttendeeList"></param>
		/// <returns></returns>
		public Result Update(ArrayList oAttendeeList)
		{
			// Nothing runs if the transaction cannot start; the failed Result is returned as is.
			Result oResult = BeginTransaction("UpdateHearingType");
			if (oResult.IsSuccess)
			{
				try
				{
					IPlanHearingTypeAttendee oPlanHearingTypeAttendee;
					
					//update hearing type attendee
					foreach (IPlanHearingTypeAttendee att in this.HearingTypeAttendees)
					{
						// Every current attendee is marked dirty so that UpdateInternal writes all
						// of them, not just the ones edited.
						att.SetDirty();
					}
	
					// remove hearing type attendees
					if (oAttendeeList != null && oAttendeeList.Count > 0)
					{
						// One attendee component is reused for every key in the list, so it is
						// cleared before each load.
						oPlanHearingTypeAttendee = (IPlanHearingTypeAttendee) ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearingTypeAttendee", null, this.UserInfo);

						if (oPlanHearingTypeAttendee != null)
						{
							// Every element must be an int. Any other type makes the cast throw,
							// and the catch block then rolls back.
							foreach(int iID in oAttendeeList)
							{
								oResult = oPlanHearingTypeAttendee.Clear();
								if (oResult.IsSuccess)
								{							
									oPlanHearingTypeAttendee.HearingTypeAttendeeKey = iID;
									
									// A key with no matching row succeeds with IsNoDataFound set,
									// so it is skipped rather than treated as an error.
									oResult = oPlanHearingTypeAttendee.LoadByKey();
									//delete attendee if record found
									if (oResult.IsSuccess && !oResult.IsNoDataFound)
										oResult = oPlanHearingTypeAttendee.Delete();
									
									// The first failed clear, load or delete stops the loop, and
									// the failure leads to a rollback.
									if (oResult.HasFailed)
										break;
								}
							}
						}
					}

					// The hearing type itself is written only after all listed attendees were
					// deleted successfully.
					if (oResult.IsSuccess)
						oResult = UpdateInternal();

					if (oResult.IsSuccess)
						oResult = CommitTransaction("UpdateHearingType");
					
					else
						oResult += RollBackTransaction("UpdateHearingType");
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("UpdateHearingType");
					// The rollback result comes first, then the exception is added under code
					// 4082999.
					oResult += new Result(4082999, ResultSeverity.Severe, e.Message, e);
				}
			}
			return oResult;
		}

        /// <summary>
		///  delete hearing type
		/// </summary>
		/// <returns></returns>
        [ObsoleteAttribute("This method has been deprecated, use the Delete method", false)]
		public Result DeleteHearingType() { return Delete(); }
		
		/// <summary>
		/// Load hearing type by key and plan type
		/// </summary>
		/// <param name="nKey"></param>
		/// <param name="oPlanType"></param>
		/// <returns></returns>
		public Result LoadByHearingTypeCode(int nKey, IApplicationType oPlanType)
		{
			Result oResult = Result.Success;
			
			try
			{
				// Both parts of the lookup are set before Load; setting HearingTypeKey to a new
				// value clears IsLoaded.
				this.HearingTypeKey = nKey;
				this.ApplicationType = oPlanType;
				
				oResult = this.Load();
			}
			catch (Exception oEx)
			{
				// Load errors arrive in the returned Result; only thrown exceptions become code
				// 4082996.
				oResult += new Result(4082996, ResultSeverity.Severe, oEx.Message, oEx);
			}
			return oResult;
		}
		
		/// <summary>
		/// Validate hearing type
		/// </summary>
		/// <returns></returns>
        public bool ValidateHearingTypeCode()
		{
			// Stays false on a failed load, a missing row or an exception, so callers cannot tell
			// these cases apart.
			bool bIsValid = false;
			Result oResult = Result.Success;
			
			try
			{
				// Reloads using this instance's own key and application type, which overwrites any
				// unsaved field values.
				oResult = LoadByHearingTypeCode(this.HearingTypeKey, this.ApplicationType);
				
				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					// DateTime(1,1,1) is treated as an unset date, which means no limit on that
					// side.
					DateTime nullDate = new DateTime(1,1,1);
					DateTime eff = this.EffectiveDate;
					DateTime exp = this.ExpireDate;
					DateTime today = ServerApplication.GetDateToday();
					
					// Effective is inclusive and expiry exclusive. Example: with today as the
					// tenth, an effective date of the tenth passes, but an expiry date of the
					// tenth fails.
					if ((eff.CompareTo(nullDate) == 0 || eff.CompareTo(today) <= 0) && 
						(exp.CompareTo(nullDate) == 0 || exp.CompareTo(today) > 0))
					{
						bIsValid = true;
					}
				}
			}
			catch (Exception oEx)
			{
				oResult += new Result(4082995, ResultSeverity.Severe, oEx.Message, oEx);
			}
			return bIsValid;
		}

		/// <summary>
		/// CheckCollectionConstraints for future constraint check 
		/// </summary>
		/// <returns></returns>
        public string CheckCollectionConstraints()
		{
			Result oResult = Result.Success;
			// Holds the names of dependent record kinds; only "status checks" is ever added here.
			ArrayList alCollValChk = new ArrayList();
			// An empty return means nothing blocks deletion.
			string strErrMsg = "";
			if (oResult.IsSuccess)
			{
				IProcessStateHearingStatusCheckCollection oStatusCheckCollection;
				// Counts status-check rows that reference this hearing type's key.
				oStatusCheckCollection = (IProcessStateHearingStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.ProcessStateHearingStatusCheckCollection", null, this.UserInfo);
				if ( oStatusCheckCollection != null )
				{
					oStatusCheckCollection.HearingType = this.HearingTypeKey;
					oResult = oStatusCheckCollection.Load();
					if (oResult.IsSuccess && oStatusCheckCollection.Count > 0)
					{
						alCollValChk.Add("status checks");
					}
				}	
			}
			// Items are joined as first, then comma-separated middle items, then " and " before
			// the last. With the single possible item, the message ends "Hearing status checks."
			if (oResult.IsSuccess && alCollValChk.Count > 0)
			{
				strErrMsg = "Unable to delete Hearing Type. Must first delete associated Hearing " + alCollValChk[0].ToString();
				if (alCollValChk.Count > 2)
				{
					strErrMsg += ", ";
					for (int i = 1; i < alCollValChk.Count - 1; i++)
					{
						strErrMsg += alCollValChk[i].ToString() + ", ";
					}
				}
				if (alCollValChk.Count > 1)
				{
					strErrMsg += " and " + alCollValChk[alCollValChk.Count - 1].ToString();
				}
				strErrMsg += ".";
			}
			// A failed load returns a different message, so deletion is still blocked when the
			// check itself fails.
			if (!oResult.IsSuccess)
			{
				strErrMsg = "Unable to delete Hearing Type. Associated records could not be verified.";
			}
			return strErrMsg;
		}
		
		/// <summary>
		/// Add PlanHearingType
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("A_1033_4082");

			if (oResult.IsSuccess)
			{
				try
				{   
					//with each attendees add.
					IPlanHearingTypeAttendeeCollection oAttendeeCollection = (IPlanHearingTypeAttendeeCollection)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearingTypeAttendeeCollection", null, this.UserInfo);

					// Attendees are first validated and staged in a collection; nothing is written
					// to the database until the hearing type is added.
					if ( oAttendeeCollection != null )
					{
						foreach(IPlanHearingTypeAttendee oHearingTypeAttendee in HearingTypeAttendees)
						{
							// A null or empty Name adds an Error result. The HasFailed check below
							// then stops the loop.
							if(oHearingTypeAttendee.Name == null || oHearingTypeAttendee.Name.Length == 0)
							{
								oResult = oResult.Add(new Result(4069000, ResultSeverity.Error, "Name is required for a valid PlanHearingAttendee"));
							}
							
							if(oResult.IsSuccess)
							{
								//add attendee component collection
								oResult = oAttendeeCollection.Add(oHearingTypeAttendee);
							}
							
							if (oResult.HasFailed)
								break;
						}
					}

					// The hearing type is inserted only after every attendee passed validation.
					if (oResult.IsSuccess)
						oResult = oResult + AddInternal();
					
					if (oResult.IsSuccess)
					{	
						foreach(IPlanHearingTypeAttendee oHearingTypeAttendee in oAttendeeCollection)
						{
							// Attendees that are already loaded are assumed to exist in the
							// database and are not inserted again.
							if(!oHearingTypeAttendee.IsLoaded)
							{
								// Each new attendee is linked to this hearing type before it is
								// inserted.
								oHearingTypeAttendee.HearingType = this;
								oResult = oHearingTypeAttendee.Add();
							}

							if (oResult.HasFailed)
								break;
						}
					}
					
					if (oResult.IsSuccess)
						oResult = CommitTransaction("A_1033_4082");
					
					else
						oResult += RollBackTransaction("A_1033_4082");
					
				}
				catch (Exception oEx)
				{
					oResult += RollBackTransaction("A_1033_4082");
					// The exception is wrapped under code 2031; Update uses 2032 and Delete 2033.
					oResult += new Result(2031, ResultSeverity.Severe, oEx);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Update PlanHearingType
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("U_1033_4082");

			if (oResult.IsSuccess)
			{
				try
				{
					//update attendee
					ArrayList oAttendeeToDel = new ArrayList();
					IPlanHearingTypeAttendeeCollection oAttendeeCollectionHolder = (IPlanHearingTypeAttendeeCollection) ServerApplication.NewComponent("Welririx.CDR.Planning.PlanHearingTypeAttendeeCollection", this.UserInfo);

					if ( oAttendeeCollectionHolder != null )
					{
						// Loads the attendee rows stored for this hearing type so they can be
						// compared with the in-memory list.
						oAttendeeCollectionHolder.HearingType = this.HearingTypeKey;
						oAttendeeCollectionHolder.Load();
	
						// make sure current attendee list does not have the elements anymore
						// if not then delete them
						foreach(IPlanHearingTypeAttendee oStored in oAttendeeCollectionHolder)
						{
							// A stored attendee is kept if any current attendee has the same
							// HearingTypeAttendeeKey; otherwise it is queued for deletion.
							bool bFound = false;
							foreach(IPlanHearingTypeAttendee oHearingTypeAttendee in HearingTypeAttendees)
							{
								if(oStored.HearingTypeAttendeeKey == oHearingTypeAttendee.HearingTypeAttendeeKey)
								{
									bFound = true;
									break;
								}
							}
							if(!bFound)
							{
								// Deletions are collected first and run after the scan, so the
								// loaded collection is not changed while it is being enumerated.
								oAttendeeToDel.Add(oStored);
							}
						}

						// delete the records
						foreach(IPlanHearingTypeAttendee oHearingTypeAttendee in oAttendeeToDel)
						{
							// Results build up, and the first failure stops the deletes and leads
							// to a rollback.
							oResult = oResult + oHearingTypeAttendee.Delete();

							if (oResult.HasFailed)
								break;
						}

						// update attendee
						if (oResult.IsSuccess)
						{
							foreach(IPlanHearingTypeAttendee oHearingTypeAttendee in this.HearingTypeAttendees)
							{
								// Surviving and new attendees are all marked dirty so that
								// UpdateInternal writes each of them.
								oHearingTypeAttendee.SetDirty();
							}

							oResult = UpdateInternal();
						}
					}
					else
					{
						// Without the collection, stored attendees cannot be reconciled, so the
						// update is rolled back.
						oResult = new Result(4075998, ResultSeverity.Error, "Failed to create collection to update hearing type");
					}

					if (oResult.IsSuccess)
						oResult = CommitTransaction("U_1033_4082");
					
					else
						oResult += RollBackTransaction("U_1033_4082");
					
				}
				catch (Exception oEx)
				{
					oResult += RollBackTransaction("U_1033_4082");
					oResult += new Result(2032, ResultSeverity.Severe, oEx);
				}
			}

			return oResult;
		}

		
		//Overriding delete function.
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1033_4082");

			if (oResult.IsSuccess)
			{
				try
				{
					// Only the base delete runs here. CheckCollectionConstraints is not called, so
					// dependent records are not checked first.
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
						oResult = CommitTransaction("D_1033_4082");
					
					else
						oResult += RollBackTransaction("D_1033_4082");
					
				}
				catch (Exception oEx)
				{
					oResult += RollBackTransaction("D_1033_4082");
					oResult += new Result(2033, ResultSeverity.Severe, oEx);
				}
			}

			return oResult;
		}
	}
}
