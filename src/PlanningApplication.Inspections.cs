/*
 * Manages the inspections of a planning application: adding them from a type code, from a process
 * state or from a caller-built object; deleting them; numbering them; auto-assigning inspectors;
 * and counting their status. Both add paths and the process-state path number a new inspection by
 * type and location. They mark it relevant and clear the relevant flag on earlier matches, then
 * call GetAssignedInspector, which relies on GetAssignmentGroup and IsTypeMatched.
 * DeleteInspection and AddInspection(IInspection) reload the application first, save inside a
 * named transaction, and call ProcessNextState only after the commit. The Inspections collection
 * and each inspection's IsRelevantInspection flag are the state these methods share, and the
 * CheckInspectionStatus overloads read them back.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Data;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// PlanningApplication inherits from PlanningApplicationBase class. This class holds with 
    /// all the business rules and methods for the PlanningApplication component. 
    /// This class has base properties and methods used in each Build along with 
    /// the overriden methods inherited from PlanningApplicationBase. 
    /// PlanningApplication implements the Interface Welririx.CDR.Planning.IPlanningApplication.
	/// </summary>
	public partial class PlanningApplication : Welririx.CDR.Planning.PlanningApplicationBase,
		Welririx.CDR.Planning.IPlanningApplication
	{

		#region Inspection

		/// <summary>
		/// Removes Inspection from the component collection.  
		/// If the removed inspection is the relevant one, the inspection with the next higher inspection number
		/// will become the relevant inspection.
		/// </summary>
		/// <param name="oInspection">Planning Inspection Business Object</param>
		/// <returns>Welririx.Core.Result</returns>
		public Result DeleteInspection(IInspection oInspection)
		{
			Result oResult = Result.Success;

			// Captured before oInspection.LoadByKey runs below, so the later promotion uses the
			// caller's type key and relevant flag rather than the reloaded values.
			int nInspectionTypeKey = oInspection.InspectionType.InspectionTypeKey;
			bool IsRelevantInspection = oInspection.IsRelevantInspection;

			// A key of 0 or 1 is treated as unset, so the application number is used instead. If
			// neither is set, oResult stays Success and the method carries on with the
			// application's current state.
			if (this.PlanningApplicationKey > 1)
			{
				oResult = this.LoadByKey();
			}
			else if (this.ApplicationNumber.Length > 0)
			{
				oResult = this.LoadByID();
			}

			if (oResult.IsSuccess)
			{

				// The transaction only begins if the inspection reloads; a failed load is returned
				// as is, with no transaction opened.
				oResult = oInspection.LoadByKey();
				if (oResult.IsSuccess)
				{
					oResult = BeginTransaction("DeleteInspection");
				}

				if (oResult.IsSuccess)
				{
					try
					{
						oResult = oInspection.Delete();

						if (oResult.IsSuccess)
						{

							// Only deleting the relevant inspection triggers a promotion; deleting
							// any other inspection leaves every relevant flag as it was.
							if (IsRelevantInspection == true)
							{

								// Starting at 0 means only numbers above 0 qualify; if nothing
								// matches, nInspectionKey stays 0 and no promotion happens.
								// Example: remaining numbers 1, 3 and 2 of the same type at the
								// same location give 3, so the inspection numbered 3 becomes
								// relevant.
								short nLatestInspTypeNumber = 0;
								int nInspectionKey = 0;

								// Picks the highest InspectionTypeNumber of the deleted
								// inspection's type at its location (compared case-insensitively),
								// skipping the deleted inspection itself.
								foreach (IInspection oObject in this.Inspections)
								{
									if ((oObject.InspectionType.InspectionTypeKey == nInspectionTypeKey)
										&& (oObject.InspectionKey != oInspection.InspectionKey)
										&& (oObject.Location.ToUpper() == oInspection.Location.ToUpper())
										&& (oObject.InspectionTypeNumber > nLatestInspTypeNumber))
									{
										nLatestInspTypeNumber = oObject.InspectionTypeNumber;
										nInspectionKey = oObject.InspectionKey;
									}
								}

								if (nInspectionKey > 0)
								{
									// The promotion is saved through a newly created component
									// loaded by key, not through the collection entry. Its Update
									// result is added to oResult, so a failed promotion rolls back
									// the delete as well.
									IInspection latestInsp = (IInspection)ServerApplication.NewComponent(
										"Welririx.CDR.Planning.Inspection", null, this.UserInfo);
									if (latestInsp != null)
									{
										latestInsp.InspectionKey = nInspectionKey;
										latestInsp.LoadByKey();
										latestInsp.IsRelevantInspection = true;
										oResult += latestInsp.Update();
									}
								}
							}
						}

						// Commit happens only when the delete and any promotion both succeeded.
						// ProcessNextState runs after the commit, so its failure does not undo the
						// delete.
						if (oResult.IsSuccess)
						{
							oResult = CommitTransaction("DeleteInspection");

							if (oResult.IsSuccess)
							{
								oResult += ProcessNextState();
							}
						}
						else
						{
							oResult += RollBackTransaction("DeleteInspection");
						}
					}
					catch (Exception ex)
					{
						// On an exception, the rollback result replaces oResult and a critical
						// result carrying the exception is added to it.
						oResult = RollBackTransaction("DeleteInspection");
						oResult += new Result(4730995L, ResultSeverity.Critical, ex);
					}
				}

			}

			return oResult;
		}
        /// <summary>
        /// Delete all Inspections of PlanningApplication
        /// </summary>
        /// <returns></returns>
        public Result DeleteInspections()
        {
            // Declare Local Variables and Objects
            Result oResult = Result.Success;
            // Deletes each inspection in turn and stops at the first failure. This method opens no
            // transaction of its own, so inspections deleted before the failure stay deleted
            // unless the caller rolls back.
            foreach (IInspection oInspection in Inspections)
            {
                if (oInspection.Delete().HasFailed)
                {
                    oResult = oResult.Add(4730995L, ResultSeverity.Fatal,
                        "An error occurred during PROJINSP delete");
                    break;
                }
            }
            return oResult;
        }
		/// <summary>
		/// This method gets the next inspection type number for a specific inspection type.
		/// </summary>
		/// <param name="sInspectionType">Inspection Type that it should use to get the next inspection type</param>
		/// <param name="nNextInspTypeNumber">INSPTYPENB</param>
		/// <returns>Result</returns>
		public Result GetNextInspectionTypeNumber(string sInspectionType, out short nNextInspTypeNumber)
		{
			// Result is the highest InspectionTypeNumber among inspections whose type code matches
			// case-insensitively, across all locations, plus one. Example: type A inspections
			// numbered 1 and 2 give 3; with no match the result is 1. The method always returns
			// Success.
			Result oResult = Result.Success;
			nNextInspTypeNumber = 0;

			foreach (IInspection oObject in Inspections)
			{
				if ((oObject.InspectionType.Code.ToUpper() == sInspectionType.ToUpper())
					&& (oObject.InspectionTypeNumber > nNextInspTypeNumber))
				{
					nNextInspTypeNumber = oObject.InspectionTypeNumber;
				}
			}
			nNextInspTypeNumber = (short)(nNextInspTypeNumber + 1);
			return oResult;
		}

		/// <summary>
		/// Same rule as the code-based overload, but scoped to one location (compared
		/// case-insensitively) and one inspection type key; both add methods use this overload.
		/// </summary>
		public Result GetNextInspectionTypeNumber(string sLocation, int nInspectionTypeKey, out short nNextInspTypeNumber)
		{
			Result oResult = Result.Success;
			nNextInspTypeNumber = 0;

			foreach (IInspection oObject in Inspections)
			{
				if ((oObject.Location.ToUpper() == sLocation.ToUpper())
					&& (oObject.InspectionType.InspectionTypeKey == nInspectionTypeKey)
					&& (oObject.InspectionTypeNumber > nNextInspTypeNumber))
				{
					nNextInspTypeNumber = oObject.InspectionTypeNumber;
				}
			}
			nNextInspTypeNumber = (short)(nNextInspTypeNumber + 1);
			return oResult;
		}

		/// <summary>
		/// This method generates all inspections associated with a process state.  This method will
		/// first make a call to the AddOnCondition formula to determine if the inspection should be
		/// generated.
		/// </summary>
		/// <param name="sProcessState">Code of the process state</param>
		/// <returns>Result</returns>
		public Result AddProcessStateInspections(string sProcessState)
		{
			Result oResult = Result.Success;
			// The state is looked up by its code together with this application's type; a null or
			// empty code skips the lookup, and the key check below then decides.
			IApplicationProcessState oState = (IApplicationProcessState)ServerApplication.NewComponent(
				"Welririx.CDR.Planning.ApplicationProcessState", null, this.UserInfo);
			if ((sProcessState != null)
				&& (sProcessState.Length > 0)
				&& (oState != null))
			{
				oState.Code = sProcessState;
				oState.ApplicationType = this.ApplicationType;
				oResult = oState.LoadByID();
			}

			// Generation needs a successful load that found data and a real key above 1; otherwise
			// Success or the lookup result is returned with nothing added.
			if (oResult.IsSuccess
				&& oResult.Code != Result.NoDataFound.Code
				&& oState.ProcessStateKey > 1)
			{
				ComponentList oProcStateInspTypeList = null;
				// The list holds DictionaryEntry pairs whose Value is the IInspectionType
				// configured for the state.
				oResult = ApplicationType.GetProcessStateInspectionTypes(oState.ProcessStateKey, out oProcStateInspTypeList);

				if (oResult.IsSuccess && (oProcStateInspTypeList != null))
				{
					foreach (object oObjectPair in oProcStateInspTypeList)
					{

						// Check AddOnCondition formula on each Inspection Type
						IInspectionType oInspectionTypeBusObj = (IInspectionType)ServerApplication.NewComponent(
							"Welririx.CDR.Planning.InspectionType", null, this.UserInfo);

						DictionaryEntry oPair = (DictionaryEntry)oObjectPair;

						if (oInspectionTypeBusObj != null)
						{
							// The component created above only serves as a non-null gate; it is
							// replaced by the inspection type taken from the pair.
							oInspectionTypeBusObj = (IInspectionType)oPair.Value;

							bool bAddOnCondition = true;
							// The add-on formula runs only for handler keys above 1, with this
							// application as its argument. Only a bool return overrides the
							// default of true, so a failed call or a non-bool return still
							// generates the inspection.
							if (oInspectionTypeBusObj.AddOnConditionFormula.HandlerKey > 1)
							{
								object oReturn;
								oResult = ServerApplication.InvokeSpecificEvent(
									oInspectionTypeBusObj.AddOnConditionFormula.HandlerKey,
									this.UserInfo, out oReturn, new object[] { this });

								if (oResult.IsSuccess && (oReturn != null)
									&& (oReturn.GetType() == typeof(bool)))
								{
									bAddOnCondition = (bool)oReturn;
								}
							}
							if (bAddOnCondition == true)
							{
								IInspection oTempPlanInspection = (IInspection)ServerApplication.NewComponent(
									"Welririx.CDR.Planning.Inspection", null, this.UserInfo);
								if (oTempPlanInspection != null)
								{
									oTempPlanInspection.PlanningApplication = this;
									oTempPlanInspection.InspectionType = oInspectionTypeBusObj;
									oTempPlanInspection.IsComputerGenerated = true;

									// Each generated inspection starts out inactive, unassigned,
									// unscheduled and not result-based, but relevant, since it
									// becomes the current one for its type and location.
									oTempPlanInspection.IsActivated = false;
									oTempPlanInspection.IsAssigned = false;
									oTempPlanInspection.IsGeneratedBasedOnResult = false;
									oTempPlanInspection.IsScheduled = false;

									oTempPlanInspection.IsRelevantInspection = true;

									IEmployee oEmployee = null;
									// A failed or empty assignment leaves the inspection
									// unassigned. The numbering call below overwrites oResult, so
									// assignment failure does not stop generation.
									oResult = GetAssignedInspector(oTempPlanInspection, out oEmployee);

									if (oResult.IsSuccess && (oEmployee != null))
									{
										oTempPlanInspection.AssignedTo = oEmployee;
										oTempPlanInspection.IsAssigned = true;
									}

									short nNextInspTypeNumber = 0;
									// The number is computed before the new inspection joins the
									// collection, so it cannot count itself.
									oResult = GetNextInspectionTypeNumber(oTempPlanInspection.Location,
										oTempPlanInspection.InspectionType.InspectionTypeKey, out nNextInspTypeNumber);

									oTempPlanInspection.InspectionTypeNumber = nNextInspTypeNumber;

									if (oResult.IsSuccess)
									{
										// Clears the relevant flag on existing inspections of the
										// same location and type code (both case-insensitive),
										// leaving the new one as the relevant inspection there.
										foreach (IInspection oInspection in this.Inspections)
										{
											if ((oInspection.Location.ToUpper() == oTempPlanInspection.Location.ToUpper())
												&& (oInspection.InspectionType.Code.ToUpper() ==
													oTempPlanInspection.InspectionType.Code.ToUpper())
													&& (oInspection.IsRelevantInspection == true))
											{
												oInspection.IsRelevantInspection = false;
											}
										}
									}
									// add inspection to the component collection
									if (oResult.IsSuccess)
									{
										// Adds to the Inspections collection only; this method
										// opens no transaction and saves nothing itself.
										oResult = Inspections.Add(oTempPlanInspection);
									}
									// The first failure stops the remaining inspection types from
									// being processed.
									if (oResult.HasFailed)
									{
										break;
									}
								}
							}
						}
					}
				}
			}
			return oResult;
		}
		/// <summary>
		/// This method adds an inspection to the PlanningApplication when you know the inspection type but do not know the
		/// state.
		/// </summary>
		/// <param name="sInspectionType">Inspection Type Code associated with an Inspection</param>
		/// <returns>Result</returns>
		public Result AddInspection(string sInspectionType)
		{
			Result oResult = Result.Success;

			IInspectionType oInspectionTypeBusObj = (IInspectionType)ServerApplication.NewComponent(
				"Welririx.CDR.Planning.InspectionType", null, this.UserInfo);

			if (oInspectionTypeBusObj != null)
			{
				oInspectionTypeBusObj.Code = sInspectionType;
				oInspectionTypeBusObj.ApplicationType = this.ApplicationType;
				// The type is looked up by code within this application's type; if no data is
				// found, nothing is added and that result is returned.
				oResult = oInspectionTypeBusObj.LoadByID();
			}

			if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oInspectionTypeBusObj != null)
			{

				// create a new inspection and add it to the component collection
				if (oInspectionTypeBusObj.EffectiveDate.Year <= 1
					|| (oInspectionTypeBusObj.EffectiveDate < ServerApplication.GetDateNow()
						&& (oInspectionTypeBusObj.ExpireDate.Year <= 1
							|| oInspectionTypeBusObj.ExpireDate > ServerApplication.GetDateNow())))
				{
					IInspection oPlanInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Planning.Inspection", null, this.UserInfo);
					if (oPlanInspection != null)
					{
						oPlanInspection.PlanningApplication = this;
						oPlanInspection.InspectionType = oInspectionTypeBusObj;
						oPlanInspection.IsComputerGenerated = true;

						// Unlike the process-state path, this records the current user's employee
						// as the person who took the inspection.
						oPlanInspection.TakenBy = this.UserInfo.Employee;

						oPlanInspection.IsActivated = false;
						oPlanInspection.IsAssigned = false;
						oPlanInspection.IsGeneratedBasedOnResult = false;
						oPlanInspection.IsScheduled = false;
						oPlanInspection.IsRelevantInspection = true;

						IEmployee oEmployee = null;
						oResult = GetAssignedInspector(oPlanInspection, out oEmployee);

						if (oResult.IsSuccess && (oEmployee != null))
						{
							oPlanInspection.AssignedTo = oEmployee;
							oPlanInspection.IsAssigned = true;
						}

						// As in the process-state path, the number is taken before the inspection
						// is added, and the assignment result is overwritten here.
						short nNextInspTypeNumber = 0;
						oResult = GetNextInspectionTypeNumber(oPlanInspection.Location,
							oPlanInspection.InspectionType.InspectionTypeKey, out nNextInspTypeNumber);

						oPlanInspection.InspectionTypeNumber = nNextInspTypeNumber;

						if (oResult.IsSuccess)
						{
							foreach (IInspection oInspection in this.Inspections)
							{
								if ((oInspection.Location.ToUpper() == oPlanInspection.Location.ToUpper())
									&& (oInspection.InspectionType.Code.ToUpper() ==
										oPlanInspection.InspectionType.Code.ToUpper())
										&& (oInspection.IsRelevantInspection == true))
								{
									oInspection.IsRelevantInspection = false;
								}
							}
						}
						// add inspection to the component collection
						if (oResult.IsSuccess)
						{
							oResult = Inspections.Add(oPlanInspection);
						}
					}
				}
			}
			return oResult;
		}
		/// <summary>
		/// Validates a caller-built inspection, stamps who took and scheduled it, assigns and
		/// numbers it, and saves it inside its own transaction.
		/// </summary>
		public Result AddInspection(IInspection objPlanInspection)
		{
			Result oResult = Result.Success;

			IEmployee oInspector = null;
			if (this.PlanningApplicationKey > 1)
			{
				oResult = this.LoadByKey();
			}
			else if (this.ApplicationNumber.Length > 0)
			{
				oResult = this.LoadByID();
			}

			if (oResult.IsSuccess)
			{
				if (objPlanInspection != null)
				{
					// The application key and application type are copied onto the inspection's
					// own references so that validation and the later lookups use this
					// application.
					objPlanInspection.PlanningApplication.PlanningApplicationKey = this.PlanningApplicationKey;
					objPlanInspection.InspectionType.ApplicationType = objPlanInspection.PlanningApplication.ApplicationType;
					// Added with +=, so a validation failure blocks every later step and is
					// returned.
					oResult += this.DoInspectionTypeValidation(objPlanInspection);
					if (oResult.IsSuccess)
					{

						// A year above 1 means the date was actually set, since a default DateTime
						// has year 1.
						if (objPlanInspection.CallDateTime.Year > 1)
						{
							objPlanInspection.TakenBy = UserInfo.Employee;
						}

						if (objPlanInspection.ScheduledDateTime.Year > 1)
						{
							objPlanInspection.ScheduledBy = UserInfo.Employee;
							objPlanInspection.IsScheduled = true;
						}
						else
						{
							objPlanInspection.IsScheduled = false;
						}

						// An assignee counts only when its EmployeeID is non-empty and not a
						// single space; otherwise auto-assignment is tried. A failed
						// auto-assignment leaves oResult failed, which skips the save below.
						if (objPlanInspection.AssignedTo != null && objPlanInspection.AssignedTo.EmployeeID.Length > 0
							&& objPlanInspection.AssignedTo.EmployeeID.CompareTo(" ") != 0)
						{
							objPlanInspection.IsAssigned = true;
						}
						else
						{
							oResult += this.GetAssignedInspector(objPlanInspection, out oInspector);

							if (oResult.IsSuccess && oInspector != null)
							{
								objPlanInspection.AssignedTo = oInspector;
								objPlanInspection.IsAssigned = true;
							}
							else
							{
								objPlanInspection.IsAssigned = false;
							}
						}

						if (oResult.IsSuccess)
						{
							objPlanInspection.IsComputerGenerated = false;
							objPlanInspection.IsGeneratedBasedOnResult = false;
							objPlanInspection.IsRelevantInspection = true;
							// Defaults to number 1. If a relevant inspection already exists for
							// this location and type, the new one takes that inspection's number
							// plus one and the old one is marked not relevant. Example: current
							// relevant number 4 gives 5.
							objPlanInspection.InspectionTypeNumber = 1;

							bool blnUpdLatestInsp = false;

							// The relevant-inspection lookup runs on the inspection's application
							// reference after reloading it by ID.
							objPlanInspection.PlanningApplication.LoadByID();
							IInspection oLatestInspection;
							objPlanInspection.PlanningApplication.GetRelevantInspection(objPlanInspection.Location,
								objPlanInspection.InspectionType.InspectionTypeKey, out oLatestInspection);

							if (oLatestInspection != null && oLatestInspection.InspectionKey > 1)
							{
								objPlanInspection.InspectionTypeNumber = (short)(oLatestInspection.InspectionTypeNumber + 1);
								oLatestInspection.IsRelevantInspection = false;
								blnUpdLatestInsp = true;
							}

							objPlanInspection.ProcessCollectionsRecursively = true;

							#region Transaction Wrap

							// One transaction covers the insert, the application reload, the
							// last-activity update and the demotion of the previous relevant
							// inspection, so a failure in any of them rolls them all back.
							oResult += this.BeginTransaction("AddInspection");
							if (oResult.IsSuccess)
							{
								try
								{
									oResult += objPlanInspection.Add();
									if (oResult.IsSuccess)
									{
										oResult += this.LoadByKey();
									}

									if (oResult.IsSuccess)
									{
										oResult += this.UpdateLastActivityForApplication();
									}
									if (oResult.IsSuccess)
									{
										if (blnUpdLatestInsp && oLatestInspection != null)
										{
											oResult += oLatestInspection.Update();
										}
									}

									if (oResult.IsSuccess)
									{
										oResult += this.CommitTransaction("AddInspection");

										if (oResult.IsSuccess)
										{
											// ProcessNextState runs only after a successful
											// commit, outside the transaction.
											oResult += this.ProcessNextState();
										}

									}
									else
									{
										oResult += this.RollBackTransaction("AddInspection");
									}
								}
								catch (Exception ex)
								{
									// Unlike DeleteInspection, the rollback result is added to
									// oResult rather than replacing it, followed by the critical
									// exception result.
									oResult += this.RollBackTransaction("AddInspection");
									oResult += new Result(4730997L,
											ResultSeverity.Critical, ex);
								}
							}
							#endregion Transaction Wrap

						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// This method is used to automatically assign inspectors to planning inspections based on the assignment group 
		/// formula on the inspection type.  When the assignment group formula has a HandlerKey greater than 1, the 
		/// event will be invoked to determine if the inspector self assigns, constructs an assignment group name, or
		/// assigns there planning inspectors based on the assignment group's assignment formula.  If the assignment 
		/// group's assignment formula has a HandlerKey greater than 1, the event will be invoked to determine what
		/// value the formula uses to automatically assign inspectors.  Otherwise, the assignment group's property will
		/// be used to assign inspectors, in either the case that the LogicalOperator on the assignment group is a not
		/// operation, the planning inspector assignment will not be loaded.
		/// </summary>
		/// <param name="oInspection">A Planning Application Inspection ready to assign</param>
		/// <param name="oInspector">The next available inspector on that inspection's assigned group</param>
		/// <returns>A result object where Success and NoDataFound results are valid results.</returns>
		public Result GetAssignedInspector(IInspection oInspection, out IEmployee oInspector)
		{
			Result oResult = Result.Success;
			oInspector = null;
			try
			{
				// An empty group name means there is no formula (handler key 1 or less), the
				// formula failed, or it returned a non-string. Success is then returned with a
				// null inspector.
				string sAssignmentGroup = this.GetAssignmentGroup(
					oInspection.InspectionType.AssignmentGroupFormula.HandlerKey);
				if (sAssignmentGroup.Trim() != "")
				{
					// load the component in the system identified by the assignment group name
					IPlanningInspectionAssignmentGroup oInspectionGroup = (IPlanningInspectionAssignmentGroup)
						ServerApplication.NewComponent(
						"Welririx.CDR.Planning.PlanningInspectionAssignmentGroup", null, this.UserInfo);
					if (oInspectionGroup != null)
					{
						oInspectionGroup.AssignmentGroup = sAssignmentGroup;
						// NoDataFound for the group name is returned as is, with no inspector.
						oResult = oInspectionGroup.LoadByID();

						if (oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							string sObjectModel = oInspectionGroup.ObjectModel;
							string sProperty = oInspectionGroup.Property;

							// The group applies only when its object model resolves to exactly
							// this object's runtime type.
							if (this.IsTypeMatched(sObjectModel))
							{
								string sAreaTag = "Inspections.";
								string sArea = "";
								object oReturn;
								// Properties containing "Inspections." are read from the
								// inspection, with the tag's length cut from the front. Example:
								// "Inspections.Location" becomes "Location" and is read as
								// "Inspection.Location". Other property names are read from the
								// application.
								if (sProperty.IndexOf(sAreaTag) > -1)
								{
									sProperty = sProperty.Substring(sAreaTag.Length, sProperty.Length - sAreaTag.Length);
									string sTempName = "Inspection." + sProperty;
									oReturn = oInspection.GetProperty(sTempName);
									// TAB INSPECTION PROPERTY
									if (oReturn != null)
									{
										// For the InspectionType property, the area is the type
										// code only when the returned text equals the application
										// type key, code and description joined by spaces;
										// otherwise the area stays empty.
										if (sProperty == "InspectionType")
										{
											if (oReturn.ToString() == oInspection.PlanningApplication.ApplicationType.ApplicationTypeKey.ToString() + " "
												+ oInspection.InspectionType.Code + " " + oInspection.InspectionType.Description)
											{
												sArea = oInspection.InspectionType.Code;
											}
										}
										else
										{
											sArea = oReturn.ToString();
										}
									}
								}
								else
								{
									oReturn = this.GetProperty(sProperty);
									// TAB PLANNING APPLICATION PROPERTY
									sArea = oReturn.ToString();
								}

								// A null property value means no assignment lookup is made, so no
								// inspector is returned.
								if (oReturn != null)
								{
									IPlanningInspectionAssignment oAssignment = (IPlanningInspectionAssignment)
										ServerApplication.NewComponent(
										"Welririx.CDR.Planning.PlanningInspectionAssignment", null, this.UserInfo);
									if (oAssignment != null)
									{
										oAssignment.PlanningType = this.ApplicationType;
										oAssignment.InspectionType = oInspection.InspectionType;
										oAssignment.AssignmentGroup = oInspectionGroup;
										oAssignment.AssignmentArea = sArea;

										// The assignment row is found by application type,
										// inspection type, group and area together.
										oResult = oAssignment.LoadByID();

										if (oResult.IsSuccess && !oResult.IsNoDataFound)
										{
											// Only an effective inspector is returned. Otherwise
											// no inspector is set, the inspection is unassigned,
											// and a log entry is added to the inspection's Log
											// explaining why.
											if (oAssignment.Inspector.IsEffective)
											{
												oInspector = oAssignment.Inspector;
											}
											else
											{
												ITemplateSetup oTemplateSetup =
													ServerApplication.NewComponent<ITemplateSetup>();
												oTemplateSetup.CDRProductFamily = CDRProductFamily.Planning;
												Welririx.Core.Result oResultTemp = oTemplateSetup.LoadByKey();
												
												oInspection.ProcessCollectionsRecursively = true;
												
												ILog oTempLog = ServerApplication.NewComponent<ILog>();
												oTempLog.PlanningApplication.PlanningApplicationKey = 
													this.PlanningApplicationKey;
												oTempLog.StartDateTime = ServerApplication.GetDateNow();
												oTempLog.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
												oTempLog.Comments = this.LoadLocalString("AutoAssignedInspectorExpiredLog");
												// The log type comes from the planning template
												// setup; when the setup has no data or a blank type
												// code, a fixed fallback code is used.
												if (oResultTemp.IsNoDataFound || oTemplateSetup.PlanIRAutoAssignFailedLogType.Code.Trim() == "")
												{
													oTempLog.LogType.Code = "IRAAsnFail";
												}
												else
												{
													oTempLog.LogType.Code = oTemplateSetup.PlanIRAutoAssignFailedLogType.Code;
												}
												oResult += oInspection.Log.Add(oTempLog);
											}
										}
									}
								}
							}
						}

					}
				}
			}
			catch (Exception ex)
			{
				// Any exception replaces the accumulated result with an error result that carries
				// the exception.
				oResult = new Result(4736998L, ResultSeverity.Error,
					"Assignment group formula error", ex);
			}

			return oResult;
		}

		/// <summary>
		/// Invokes the formula only for handler keys above 1, passing this application. Only a
		/// string return becomes the group name; every other outcome yields an empty string.
		/// </summary>
		private string GetAssignmentGroup(int nAssignmentFormula)
		{
			string sAssignmentGroup = "";
			if (nAssignmentFormula > 1)
			{
				object oReturn;
				Result oResult = ServerApplication.InvokeSpecificEvent(
					nAssignmentFormula, this.UserInfo, out oReturn, new object[] { this }
				);

				if (oResult.IsSuccess && (oReturn != null)
					&& (oReturn.GetType() == typeof(string)))
				{
					sAssignmentGroup = oReturn.ToString();
				}
			}
			return sAssignmentGroup;
		}

		/// <summary>
		/// Resolves the moniker, loads its assembly, and compares the named type with this object's
		/// exact runtime type, so a derived type does not match. Any failed step returns false.
		/// </summary>
		private bool IsTypeMatched(string sObjectModel)
		{
			bool blMatch = false;
			Moniker aMoniker = null;

			Result oResult = ServerApplication.GetMoniker(sObjectModel, false, ref aMoniker);
			if (oResult.IsSuccess)
			{
				oResult = ServerApplication.LoadMonikerAssembly(aMoniker);
				if (oResult.IsSuccess)
				{
					System.Type theType = aMoniker.Assembly.GetType(
						aMoniker.Namespace + "." + aMoniker.ClassName);
					if (theType.Equals(this.GetType()))
					{
						blMatch = true;
					}
				}
			}
			return blMatch;
		}
		#endregion Inspection

		#region Methods to compute the status or number of all inspections

		/// <summary>
		/// Public entry point that applies the stricter counting rules, with bShowAll false.
		/// </summary>
		public int CheckInspectionStatus(string sInspectionResult, string sInspectionType)
		{
			return CheckInspectionStatus(false, sInspectionResult, sInspectionType);
		}
		/// <summary>
		/// Counts relevant inspections. The branch depends on which argument is non-blank, and the
		/// result code takes precedence. Here "blank" means exactly one space: an empty result code
		/// never compares equal to " ", so it does not count as blank. The first two branches read
		/// sInspectionType.Length without a null check, so null arguments are not handled.
		/// </summary>
		private int CheckInspectionStatus(bool bShowAll, string sInspectionResult, string sInspectionType)
		{
			int nStatus = 0;

			Result oResult = Result.Success;

			if (this.Inspections != null)
			{

				if (sInspectionResult.Length > 0
					&& sInspectionResult.CompareTo(" ") != 0)
				{
					foreach (IInspection oObject in this.Inspections)
					{
						if (bShowAll == false)
						{
							// Example: result "P" with an empty type counts every relevant
							// inspection whose result code is exactly "P" (case-sensitive), of any
							// type. bShowAll drops the result-code condition but keeps the type
							// filter.
							if ((oObject.InspectionResult.Code.CompareTo(" ") != 0)
								&& oObject.InspectionResult.Code == sInspectionResult
								&& oObject.IsRelevantInspection == true
								&& (sInspectionType.Length == 0
									|| (sInspectionType.Length > 0
										&& sInspectionType.ToUpper() == oObject.InspectionType.Code.ToUpper()))
																)
							{
								nStatus++;
							}
						}
						else
						{
							if (oObject.IsRelevantInspection == true
								&& (sInspectionType.Length == 0
								|| (sInspectionType.Length > 0
								&& sInspectionType.ToUpper() == oObject.InspectionType.Code.ToUpper()))
													)
							{
								nStatus++;
							}
						}
					}
				}
				else if (sInspectionType.Length > 0
					&& sInspectionType.CompareTo(" ") != 0)
				{
					foreach (IInspection oObject in this.Inspections)
					{
						if (bShowAll == false)
						{
							// With a type but no result, only relevant inspections of that type
							// whose result is still blank are counted, meaning inspections not yet
							// resulted.
							if (oObject.IsRelevantInspection == true
								&& sInspectionType.ToUpper() == oObject.InspectionType.Code.ToUpper()
								&& (oObject.InspectionResult.Code.CompareTo(" ") == 0))
							{
								nStatus++;
							}
						}
						else
						{
							if (oObject.IsRelevantInspection == true
								&& sInspectionType.ToUpper() == oObject.InspectionType.Code.ToUpper())
							{
								nStatus++;
							}
						}
					}
				}
				else
				{
					foreach (IInspection oObject in this.Inspections)
					{
						if (bShowAll == false)
						{
							// With neither argument, relevant inspections lacking a result or
							// lacking a type code are counted; bShowAll counts only those lacking
							// a type code.
							if (oObject.IsRelevantInspection == true
								&& ((oObject.InspectionResult.Code.CompareTo(" ") == 0)
									|| (oObject.InspectionType.Code.Length == 0)
									|| (oObject.InspectionType.Code.CompareTo(" ") == 0)))
							{
								nStatus++;
							}
						}
						else
						{
							if (oObject.IsRelevantInspection == true)
							{
								if ((oObject.InspectionType.Code.Length == 0)
									|| (oObject.InspectionType.Code.CompareTo(" ") == 0))
								{
									nStatus++;
								}
							}
						}
					}
				}
			}

			return nStatus;
		}

		/// <summary>
		/// Gets the Inspection Status of the Planning with certain Inspection Result or Inspection Type.  
		/// And fills in a data table with the name of the layout and missing fields, 
		/// the name of the transactions in case of failure.
		/// </summary>
		/// <param name="sInspectionResult">Inspection Result</param>
		/// <param name="sInspectionType">Inspection Type</param>
		/// <param name="dtStatus">Data Table with Status</param>
		/// <returns>Int</returns>
		public int CheckInspectionStatus(string sInspectionResult, string sInspectionType,
			ref DataTable dtStatus)
		{
			// Applies the same branch rules as the private overload with bShowAll false, and adds
			// one row per matching inspection. dtStatus must already have at least seven columns
			// to take the row values.
			int nStatus = 0;

			Result oResult = Result.Success;
			string sTranType = "Inspection";

			if (this.Inspections != null)
			{
				if (sInspectionResult.Length > 0
					&& sInspectionResult.CompareTo(" ") != 0)
				{
					foreach (IInspection oInspection in this.Inspections)
					{
						string strInspectionDetail = "Inspection # " +
							oInspection.InspectionKey.ToString() + " ";
						if (oInspection.InspectionResult.Code.CompareTo(" ") != 0
							&& oInspection.InspectionResult.Code == sInspectionResult
							&& oInspection.IsRelevantInspection == true)
						{
							if (sInspectionType.Length == 0
								|| (sInspectionType.Length > 0
								&& sInspectionType.ToUpper() == oInspection.InspectionType.Code.ToUpper()))
							{

								nStatus++;
								// Row values in order: "Failed", "N", the inspection reference,
								// the result code and description, the transaction type, the
								// inspection key, and the type's portal description.
								dtStatus.Rows.Add(new object[]{"Failed", "N", strInspectionDetail,
								oInspection.InspectionResult.Code.ToString() + " - " +
								oInspection.InspectionResult.Description, sTranType, oInspection.InspectionKey.ToString(), 
								oInspection.InspectionType.DynamicPORTALDescription.ToString()});
							}
						}
					}
				}
				else if (sInspectionType.Length > 0
					&& sInspectionType.CompareTo(" ") != 0)
				{
					foreach (IInspection oInspection in this.Inspections)
					{
						string sTypeRefs = "Inspection # " +
							oInspection.InspectionKey.ToString() + " ";
						string sTypeDesc = "No result code";
						if (oInspection.IsRelevantInspection == true
							&& sInspectionType.ToUpper() == oInspection.InspectionType.Code.ToUpper()
							&& oInspection.InspectionResult.Code.CompareTo(" ") == 0)
						{
							nStatus++;

							dtStatus.Rows.Add(new object[]{"Failed", "N", sTypeRefs,
							sTypeDesc, sTranType, oInspection.InspectionKey.ToString(),
							oInspection.InspectionType.DynamicPORTALDescription.ToString()});
						}
					}
				}
				else
				{
					// In this branch rows are added but nStatus is not incremented, so with both
					// arguments blank the method returns 0 while dtStatus still gains rows.
					foreach (IInspection oInspection in this.Inspections)
					{

						string sTypeRefs = "Inspection # " +
							oInspection.InspectionKey.ToString() + " ";
						if (oInspection.IsRelevantInspection == true)
						{
							if (oInspection.InspectionResult.Code.CompareTo(" ") == 0
								|| oInspection.InspectionType.Code.Length == 0
								|| oInspection.InspectionType.Code.CompareTo(" ") == 0)
							{

								string sTypeDesc = "";
								// When both the result and the type are blank, the message reports
								// the missing result.
								if (oInspection.InspectionResult.Code.CompareTo(" ") == 0)
								{
									sTypeDesc = "No result code";
								}
								else if (oInspection.InspectionType.Code.Length == 0
									|| oInspection.InspectionType.Code.CompareTo(" ") == 0)
								{
									sTypeDesc = "Inspection Type is null";
								}

								dtStatus.Rows.Add(new object[]{"Failed", "N", sTypeRefs,
							sTypeDesc, sTranType, oInspection.InspectionKey.ToString(), 
							oInspection.InspectionType.DynamicPORTALDescription.ToString()});
							}
						}
					}

				}
			}


			return nStatus;
		}


		/// <summary>
		/// The key string is parsed with Convert.ToInt32, so non-numeric text throws a
		/// FormatException and null becomes 0. The call forwards with bShowAll set to false.
		/// </summary>
		public int CheckInspectionStatus(string ProcesStateKey, string sInspectionResult, string sInspectionType,
			ref DataTable dtStatus)
		{
			return CheckInspectionStatus(false, Convert.ToInt32(ProcesStateKey), sInspectionResult, sInspectionType, ref dtStatus);
		}
		#endregion
	}
}
