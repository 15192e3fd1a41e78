using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;

using Welririx.CDR.Project;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Origin: CDR - Date Created: 24/04/2007 12:06:54
	/// </summary>
	[Serializable]
	public class PlanningProjectApplication : Welririx.CDR.Planning.PlanningProjectApplicationBase,  IPlanningProjectApplication
	{

		// ------------------------------------------
		/// <summary>
		/// Constructs the <see cref="PlanningProjectApplication"/>  class.
		/// </summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Streaming context</param>

 		public PlanningProjectApplication (SerializationInfo info, StreamingContext context) : base (info, context){}

		/// <summary>
		/// Constructs the <see cref="PlanningProjectApplication"/> class.
		/// </summary>

		public PlanningProjectApplication()
		{
		}
		#region deprecated methods
		// -----------------------------------------------------------------
		/// <summary>
		/// Add Planning Project Application 
		/// </summary>
		/// <remarks>
		/// This method has been deprecated in favour of using Add.
		/// </remarks>
		/// <returns>
		/// Result class contains status information for a method call.
		/// Use Result.IsSuccess to determine of the method was successful.
		///	Mandatory Fields:
		///		IPlanningApplication PlanningApplication
		///		IProjectApplication ProjectApplication
		///	Read/Write Fields:
		///		System.String PlanningProjectApplicationComments
		///		System.DateTime AddDate
		///		System.String AddUser
		///	Read Only Fields
		///		Int32 PlanningProjectApplicationKey
		/// </returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPlanningProjectApplication()
		{
			// Only forwards to Add, which includes condition inheritance and the related-link
			// sync.
			return Add ();
		}

		// -----------------------------------------------------------------
		/// <summary>
		/// Update Planning Project Application 
		/// </summary>
		/// <remarks>
		/// This method has been deprecated in favour of using Update.
		/// </remarks>
		/// <returns>
		/// Result class contains status information for a method call.
		/// Use Result.IsSuccess to determine of the method was successful.
		///	Mandatory Fields:
		///		Int32 PlanningProjectApplicationKey
		///		IPlanningApplication PlanningApplication
		///		IProjectApplication ProjectApplication
		///	Read/Write Fields:
		///		System.String PlanningProjectApplicationComments
		///		System.DateTime AddDate
		///		System.String AddUser
		/// </returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdatePlanningProjectApplication()
		{
			// Only forwards to Update.
			return Update ();
		}

		// -----------------------------------------------------------------
		/// <summary>
		/// Delete Planning Project Application 
		/// </summary>
		/// <remarks>
		/// This method has been deprecated in favour of using Delete.
		/// </remarks>
		/// <returns>
		/// Result class contains status information for a method call.
		/// Use Result.IsSuccess to determine of the method was successful.
		///	Mandatory Fields:
		///		Int32 PlanningProjectApplicationKey
		/// </returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeletePlanningProjectApplication()
		{
			Result result = Result.Success;

			// The row is loaded first so that the planning and project applications are known
			// before their conditions are removed.
			result = LoadByKey ();
			if (result.IsSuccess)
			{
				result = base.BeginTransaction("DeletePlanProjAppl");
				if (result.IsSuccess)
				{
					try
					{
						if (result.IsSuccess)
						{
							// Inherited conditions are removed before the link row, inside the
							// same transaction. A failure in either step rolls both back.
							result = result + DeleteInheritedPlanningConditions ();
						}
						if (result.IsSuccess)
						{
							result = base.DeleteInternal ();
						}

						if (result.IsSuccess)
						{
							result = result + base.CommitTransaction("DeletePlanProjAppl");
						}
						else
						{
							result = result + base.RollBackTransaction("DeletePlanProjAppl");
						}
					}
					catch (Exception exc)
					{
						// The original result is replaced by the exception, and the rollback
						// outcome is appended to it.
						result = new Result (4247997, ResultSeverity.Critical, exc.Message, exc);
						result = result + base.RollBackTransaction("DeletePlanProjAppl");
					}
				}
			}
			return result;
		}

		#endregion
		// -----------------------------------------------------------------
		/// <summary>
		/// Preset the Duplicate flag for related Applications Records to allow adding or updating of the related link
		/// </summary>
		public void SetRelatedRecord() 
		{
			// Turns off the related-link sync for the next Add, Update or Delete only. That method
			// sets the flag back to true.
			SetDuplicate = false;
		}
		// -----------------------------------------------------------------
		/// <summary>
		/// Add method for the Plannign Project Application Component.
		///	Mandatory Fields:
		///		IPlanningApplication PlanningApplication
		///		IProjectApplication ProjectApplication
		///	Read/Write Fields:
		///		System.String PlanningProjectApplicationComments
		///		System.DateTime AddDate
		///		System.String AddUser
		///	Read Only Fields
		///		Int32 PlanningProjectApplicationKey
		
		/// </summary>
		/// <returns>
		/// A result object returned from the action.
		/// </returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The link row, the inherited conditions and the related-link record are committed
			// together or rolled back together.
			result = base.BeginTransaction("AddPlanProjAppl");
			if (result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();

					if (result.IsSuccess)
					{
						// Conditions are copied only after AddInternal succeeds, so they refer to
						// a stored link.
						result = result + this.PlanningConditionsAdding ();
						if (result.IsSuccess)
						{
							if (SetDuplicate)
							{
								//save Related Link
								IApplicationRelatedLink applRelLink = (IApplicationRelatedLink)ServerApplication.NewComponent ("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);
								if (applRelLink != null)
								{
									// A related link may be stored in either order, so it is
									// looked up as planning→project first and then as
									// project→planning.
									applRelLink.Application1.ApplicationKey = this.PlanningApplication.Application.ApplicationKey;
									applRelLink.Application2.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
									result = applRelLink.Load ();
									if (result.IsSuccess && result.IsNoDataFound)
									{
										applRelLink.Application2.ApplicationKey = this.PlanningApplication.Application.ApplicationKey;
										applRelLink.Application1.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
										result = applRelLink.Load ();
										if (result.IsSuccess && result.IsNoDataFound)
										{
											// Neither order exists. The loaded state is cleared
											// before the planning→project order is set up for the
											// new record.
											result = applRelLink.Clear ();
											applRelLink.Application1.ApplicationKey = this.PlanningApplication.Application.ApplicationKey;
											applRelLink.Application2.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
											result = result + applRelLink.Application1.LoadByKey ();
											result = result + applRelLink.Application2.LoadByKey ();
											// The link is added only when both applications load.
											// If either is missing, nothing is added and result
											// still carries the NoDataFound state.
											if (result.IsSuccess && !result.IsNoDataFound)
											{	// we don't have a link and both records exist so save it
												// Sets the link's own flag before AddLink, in the
												// same way as SetRelatedRecord on this class.
												applRelLink.SetRelatedRecord ();
												result = applRelLink.AddLink ();
											}
										}
									}
								}
							}
							else
							{
								// SetRelatedRecord affected only this call, so the flag is reset
								// for the next one.
								SetDuplicate = true;
							}
						}
					}

					if (result.IsSuccess)
					{
						result = base.CommitTransaction("AddPlanProjAppl");
					}
					else
					{
						result = result + base.RollBackTransaction("AddPlanProjAppl");
					}
				}
				catch (Exception exc)
				{
					// Rolls back first, then appends the critical result that wraps the exception.
					result = result + base.RollBackTransaction("AddPlanProjAppl");
					result = result + new Result(2031, ResultSeverity.Critical, exc);
				}
			}
			return result;
		}

		// -----------------------------------------------------------------
		/// <summary>
		/// Update method for the Plannign Project Application Component.
		///	Mandatory Fields:
		///		Int32 PlanningProjectApplicationKey
		///		IPlanningApplication PlanningApplication
		///		IProjectApplication ProjectApplication
		///	Read/Write Fields:
		///		System.String PlanningProjectApplicationComments
		///		System.DateTime AddDate
		///		System.String AddUser
		
		/// </summary>
		/// <returns>
		/// A result object returned from the action.
		/// </returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = base.BeginTransaction("UpdatePlanProjAppl");
			if (result.IsSuccess)
			{
				try
				{
					// A second instance loads the stored row, so the old planning and project keys
					// can be compared with the new ones on this object.
					IPlanningProjectApplication stored = (IPlanningProjectApplication)ServerApplication.NewComponent ("Welririx.CDR.Planning.PlanningProjectApplication", this.UserInfo);

					if (stored != null)
					{
						stored.PlanningProjectApplicationKey = this.PlanningProjectApplicationKey;
						result = stored.LoadByKey ();
                        if (result.IsSuccess && !result.IsNoDataFound)
						{
							result = base.UpdateInternal();
						}
						if (result.IsSuccess)
						{
							if (SetDuplicate)
							{
								//save Related Link
								IApplicationRelatedLink applRelLink = (IApplicationRelatedLink)ServerApplication.NewComponent ("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);
								if (applRelLink != null)
								{
									applRelLink.Application1.ApplicationKey = this.PlanningApplication.Application.ApplicationKey;
									applRelLink.Application2.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
									// The link for the new pair is checked in both orders. If it
									// already exists, nothing needs changing.
									result = applRelLink.Load ();
									if (result.IsSuccess && result.IsNoDataFound)
									{
										applRelLink.Application1.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
										applRelLink.Application2.ApplicationKey = this.PlanningApplication.Application.ApplicationKey;
										result = applRelLink.Load ();
										if (result.IsSuccess && result.IsNoDataFound)
										{
											result = applRelLink.Clear ();
											// No link exists for the new pair. The link for the
											// old pair, taken from stored, is searched for so it can
											// be moved to the new keys.
											applRelLink.Application1.ApplicationKey = stored.PlanningApplication.Application.ApplicationKey;
											applRelLink.Application2.ApplicationKey = stored.ProjectApplication.Application.ApplicationKey;
											result = result + applRelLink.Load ();
											if (result.IsSuccess && result.IsNoDataFound)
											{
												// The old pair was not found planning-first, so the
												// project-first order is tried.
												result = applRelLink.Clear ();	//remove what was loaded
												applRelLink.Application1.ApplicationKey = stored.ProjectApplication.Application.ApplicationKey;
												applRelLink.Application2.ApplicationKey = stored.PlanningApplication.Application.ApplicationKey;
												result = result + applRelLink.Load ();
												if (result.IsSuccess && !result.IsNoDataFound)
												{
													//remove all objects that were loaded
													result = applRelLink.Application1.Clear ();
													result = result + applRelLink.Application2.Clear ();
													// reload Application keys
													applRelLink.Application1.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
													applRelLink.Application2.ApplicationKey = this.PlanningApplication.Application.ApplicationKey;
													// save old link.
													applRelLink.SetRelatedRecord ();
													result = applRelLink.UpdateLink ();
												}
											}
											else if (result.IsSuccess)
											{	// in this case we do have an old link so update it
												// The old link was found planning-first and is
												// rewritten planning-first with the new keys.
												result = applRelLink.Application1.Clear ();	//remove objects loaded
												result = result + applRelLink.Application2.Clear ();	//remove objects loaded
												// reload application keys
												applRelLink.Application1.ApplicationKey = this.PlanningApplication.Application.ApplicationKey;
												applRelLink.Application2.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
												// save old link
												applRelLink.SetRelatedRecord ();
												result = applRelLink.UpdateLink ();
											}
										}
									}
								}
							}
							else
							{
								// The flag is reset so that the next Update syncs the link again.
								SetDuplicate = true;
							}
						}
					}
					if (result.IsSuccess)
					{
						result = base.CommitTransaction("UpdatePlanProjAppl");
					}
					else
					{
						result = result + base.RollBackTransaction("UpdatePlanProjAppl");
					}
				}
				catch (Exception exc)
				{
					// Rolls back first, then appends the critical result that wraps the exception.
					result = result + base.RollBackTransaction("UpdatePlanProjAppl");
					result = result + new Result(2032, ResultSeverity.Critical, exc);
				}
			}
			return result;
		}

		// -----------------------------------------------------------------
		/// <summary>
		/// Delete method for the Plannign Project Application Component.
		///	Mandatory Fields:
		///		Int32 PlanningProjectApplicationKey
		///	Read/Write Fields:
		///		System.String PlanningProjectApplicationComments
		///		System.DateTime AddDate
		///		System.String AddUser
		
		/// </summary>
		/// <returns>
		/// A result object returned from the action.
		/// </returns>
		public override Result Delete()
		{
			// Save values before delete
			int planning = this.PlanningApplication.Application.ApplicationKey;
			int project = this.ProjectApplication.Application.ApplicationKey;
			Result result = Result.Success;

			result = base.BeginTransaction("DeletePlanProjAppl");
			if (result.IsSuccess)
			{
				try
				{
					// The row is deleted before the related link. If the link removal fails, both
					// are rolled back.
					result = base.DeleteInternal ();
					if (result.IsSuccess)
					{
						if (SetDuplicate)
						{
							//Delete Related Link
							IApplicationRelatedLink applRelLink = (IApplicationRelatedLink)ServerApplication.NewComponent ("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);
							if (applRelLink != null)
							{
								applRelLink.Application1.ApplicationKey = planning;
								applRelLink.Application2.ApplicationKey = project;
								// The link is removed in whichever order it was stored, trying
								// planning-first and then project-first. If neither exists,
								// nothing is removed.
								result = applRelLink.Load ();
								if (result.IsSuccess && !result.IsNoDataFound)
								{
									applRelLink.SetRelatedRecord ();
									result = applRelLink.DeleteLink ();
								}
								else
								{
									applRelLink.Application1.ApplicationKey = project;
									applRelLink.Application2.ApplicationKey = planning;
									result = applRelLink.Load ();
									if (result.IsSuccess && !result.IsNoDataFound)
									{
										applRelLink.SetRelatedRecord ();
										result = applRelLink.DeleteLink ();
									}
								}
							}
						}
						else
						{
							// The flag is reset so that the next Delete syncs the link again.
							SetDuplicate = true;
						}
					}
					if (result.IsSuccess)
					{
						result = base.CommitTransaction("DeletePlanProjAppl");
					}
					else
					{
						result = result + base.RollBackTransaction("DeletePlanProjAppl");
					}
				}
				catch (Exception exc)
				{
					// Rolls back first, then appends the critical result that wraps the exception.
					result = result + base.RollBackTransaction("DeletePlanProjAppl");
					result = result + new Result(2033, ResultSeverity.Critical, exc);
				}
			}
			return result;
		}


		// __________________________________________________
		/// <summary>
		/// In this function we will call the two method to add the planning conditions.
		/// 1. Check for existing conditions.
		/// 2. Check cached list of planning conditions.
		/// </summary>
		public Result PlanningConditionsAdding ()
		{
			Result result = Result.Success;

			// find out if there is any assocoated conditions.
			System.Collections.Hashtable conditionTypes = this.FindPreAddedConditions ();
			System.Collections.Hashtable cacheConditions = new System.Collections.Hashtable ();
			System.Collections.Hashtable processedApplications = new System.Collections.Hashtable ();
			//find out if there are any allowed conditions that have cached.
			result = result + this.PlanningApplication.FindAllPlanningConditions (ref cacheConditions, ref processedApplications);
			// cacheConditions maps each key string to its position, counted from 1. The outer loop
			// picks the key whose value equals i, so conditions are inherited in that order. For
			// example, {"12PLAN":2, "7BLDG":1} inherits 7BLDG first and then 12PLAN. Keys that are
			// not strings, and values outside 1..Count, are never visited.
			for (int i = 1; i <= cacheConditions.Count; ++i)
			{
				foreach (object key in cacheConditions.Keys)
				{
					if (key is string && (int)cacheConditions[key] == i)
					{
						string sKey = (string)key;
						//Check if we are allowed to inherit it.
						if (this.AllowInheritance(sKey, conditionTypes))
							result = result + this.InheritCondition (sKey, ref conditionTypes);
					}
				}
			}
			return result;
		}
		// ___________________________________________________________
		/// <summary>
		/// Here we are going to check the inheritance rule if we are permitted to inherit any condition.
		/// </summary>
		/// <param name="sKey"></param> concatenated condition keys
		/// <param name="addTypes"></param> Condition types of planning and pre added conditions.
		public bool AllowInheritance (string sKey, System.Collections.Hashtable addTypes)
		{
			Result result;
			bool inheritance = false;
			// sKey is the condition key in digits followed by a four-character table suffix. For
			// example, "1234PLAN" gives suffix "PLAN" and key 1234. A key shorter than four
			// characters makes Substring throw, and a prefix that is not a number makes int.Parse
			// throw.
			string sTablePostFix = sKey.Substring (sKey.Length - 4);
			int iConditionKey = int.Parse (sKey.Substring (0, sKey.Length - 4));
			//We try to check first condition that has been added to the Building Task
			if (sTablePostFix == "BLDG")
			{
				//get the building task type
				Welririx.CDR.Building.IPlanningCondition objBldgCondtion = (Welririx.CDR.Building.IPlanningCondition)ServerApplication.NewComponent(
					"Welririx.CDR.Building.PlanningCondition",
					null,
					this.UserInfo);
				objBldgCondtion.PlanningConditionKey = iConditionKey;
				result = objBldgCondtion.Load ();
				if (!result.IsNoDataFound && result.IsSuccess)
				{
                    // The duplicate test key is the condition type key followed by the title. Type
                    // 5 with title "Drainage" gives "5Drainage".
                    string title = objBldgCondtion.PlanningConditionType.PlanningConditionTypeKey.ToString() + objBldgCondtion.ConditionTitle;
					if (!addTypes.ContainsKey(title) &&
						!objBldgCondtion.Status.IsConditionExcludedFromInheritance)
					{//This condition doesn't exist in the conditonlist so we can inherit it
						// This is reached only when the title is not on the project yet and the
						// source status does not exclude inheritance. The source condition's own
						// rule then decides for this project.
						inheritance = objBldgCondtion.CheckInheritance (CDRProductFamily.ProjectApplication, this.ProjectApplication.ProjectApplicationKey);
					}
				}
			}
			else if (sTablePostFix == "PLAN")
			{
				//get the planning condition
				IPlanningCondition objPlanCondtion = (IPlanningCondition)ServerApplication.NewComponent(
					"Welririx.CDR.Planning.PlanningCondition",
					null,
					this.UserInfo);
				objPlanCondtion.PlanningConditionKey = iConditionKey;
				result = objPlanCondtion.Load ();
				if (!result.IsNoDataFound && result.IsSuccess)
				{
                    string title = objPlanCondtion.PlanningConditionType.PlanningConditionTypeKey.ToString() + objPlanCondtion.ConditionTitle;
					if (!addTypes.ContainsKey(title) &&
						!objPlanCondtion.Status.IsConditionExcludedFromInheritance) 
					{//This condition doesn't exist in the conditonlist so we can inherit it
						inheritance =objPlanCondtion.CheckInheritance (CDRProductFamily.ProjectApplication, this.ProjectApplication.ProjectApplicationKey);
					}
				}
			}
			else if (sTablePostFix == "PROJ")
			{
				//get the project condition
				Welririx.CDR.Project.IPlanningCondition objProjCondtion = (Welririx.CDR.Project.IPlanningCondition)ServerApplication.NewComponent(
					"Welririx.CDR.Project.PlanningCondition",
					null,
					this.UserInfo);
				objProjCondtion.PlanningConditionKey = iConditionKey;
				result = objProjCondtion.Load ();
				if (!result.IsNoDataFound && result.IsSuccess)
				{
                    string title = objProjCondtion.PlanningConditionType.PlanningConditionTypeKey.ToString() + objProjCondtion.ConditionTitle;
					if (!addTypes.ContainsKey(title) &&
						!objProjCondtion.Status.IsConditionExcludedFromInheritance) 
					{//This condition doesn't exist in the conditonlist so we can inherit it
						inheritance = objProjCondtion.CheckInheritance (CDRProductFamily.ProjectApplication, this.ProjectApplication.ProjectApplicationKey);
					}
				}
			}
			// Stays false for an unknown suffix, for a condition that fails to load, and for a
			// title that is already present.
			return inheritance;
		}


		//_____________________________________________________________
		/// <summary>
		/// In here we add any condition that applicant has already entered.
		/// </summary>
		public System.Collections.Hashtable FindPreAddedConditions ()
		{
			System.Collections.Hashtable addedTypes = new System.Collections.Hashtable ();
			//Find condtitions of project that have already been added
			Welririx.CDR.Project.IPlanningConditionCollection existingConditions =
				(Welririx.CDR.Project.IPlanningConditionCollection)ServerApplication.NewComponent(
				"Welririx.CDR.Project.PlanningConditionCollection",
				null,
				this.UserInfo);
			existingConditions.ProjectApplication = this.ProjectApplication.ProjectApplicationKey;
			existingConditions.Load ();
			// Hashtable.Add throws if two existing project conditions share the same type key and
			// title.
			foreach (Welririx.CDR.Project.IPlanningCondition cond in existingConditions)
			{
                string title = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
				addedTypes.Add (title, true);
			}
			return addedTypes;
		}

		/// <summary>
		/// Copies one source condition onto this project as a new project condition.
		/// AllowInheritance must already have approved sKey, because addTypes.Add throws on a title
		/// that is already present.
		/// </summary>
		public Result InheritCondition (string sKey, ref System.Collections.Hashtable addTypes)
		{
			// ASSUMPTION we will have already check to see if the task has been added.
			Result result = Result.Success;
			string sTablePostFix = sKey.Substring (sKey.Length - 4);
			int iConditionKey = int.Parse (sKey.Substring (0, sKey.Length - 4));
			Welririx.CDR.Project.IPlanningCondition objNewCondition = (Welririx.CDR.Project.IPlanningCondition)ServerApplication.NewComponent(
				"Welririx.CDR.Project.PlanningCondition",
				null,
				this.UserInfo);
			//Set the application
			objNewCondition.ProjectApplication.ProjectApplicationKey = this.ProjectApplication.ProjectApplicationKey;
			//add them
			objNewCondition.StatusDate = ServerApplication.GetDateNow();
			// Marks the copy as inherited instead of setting a user name.
			objNewCondition.StatusBy = "Inherited";
			//Find GreatestNumber
			string SQL = "SELECT MAX(plancondno)";
			SQL = SQL + " FROM cdr_project.projplcond";
			SQL = SQL + " where approjkey =";
			SQL = SQL + ProjectApplication.ProjectApplicationKey;
			DBParameterCollection parameters = null;
			DataSet ds = null;
			result = DataServices.ExecSQL(this.GetProvider(),SQL, parameters, ref ds);
			int max = this.GetProvider().GetInt(ds.Tables[0].Rows[0][0]);
			max ++;
			//Add 1 to number
			objNewCondition.PlanningConditionNumber = max;
			//Get All the information about the condition.
			if (sTablePostFix == "BLDG")
			{//from the building task
				Welririx.CDR.Building.IPlanningCondition objBldgCondition = 
					(Welririx.CDR.Building.IPlanningCondition)ServerApplication.NewComponent(
					"Welririx.CDR.Building.PlanningCondition",
					null,
					this.UserInfo);
				objBldgCondition.PlanningConditionKey = iConditionKey;
				result = objBldgCondition.Load ();
				if (!result.IsNoDataFound && result.IsSuccess)
				{
					objNewCondition.PlanningAutoStatusFormula.HandlerKey = objBldgCondition.PlanningAutoStatusFormula.HandlerKey;
					objNewCondition.BuildingAutoStatusFormula.HandlerKey = objBldgCondition.BuildingAutoStatusFormula.HandlerKey;
					objNewCondition.ProjectAutoStatusFormula.HandlerKey = objBldgCondition.ProjectAutoStatusFormula.HandlerKey;
					objNewCondition.InheritanceRule.PlanningConditionInheritanceRuleKey = objBldgCondition.InheritanceRule.PlanningConditionInheritanceRuleKey;
					objNewCondition.MilestoneRule.PlanningConditionMilestoneRuleKey = objBldgCondition.MilestoneRule.PlanningConditionMilestoneRuleKey;
					objNewCondition.MilestoneDate = objBldgCondition.MilestoneDate;
					objNewCondition.OriginCDRType = objBldgCondition.OriginCDRType;
					objNewCondition.OriginApplicationKey = objBldgCondition.OriginApplicationKey;
					objNewCondition.Status.PlanningConditionStatusKey = objBldgCondition.Status.PlanningConditionStatusKey;
					objNewCondition.ConditionText = objBldgCondition.ConditionText;
					objNewCondition.ConditionTitle = objBldgCondition.ConditionTitle;
					objNewCondition.Department.Code = objBldgCondition.Department.Code;
					objNewCondition.EffectiveDate = objBldgCondition.EffectiveDate;
					objNewCondition.ExpireDate = objBldgCondition.ExpireDate;
					objNewCondition.HasConditionTextChanged = objBldgCondition.HasConditionTextChanged;
					objNewCondition.ConditionType = objBldgCondition.ConditionType;
					objNewCondition.PlanningConditionType.PlanningConditionTypeKey = objBldgCondition.PlanningConditionType.PlanningConditionTypeKey;
					// The parent records which product family and application the copy came from,
					// here the building application.
					objNewCondition.ParentCDRType = CDRProductFamily.Building;
					objNewCondition.ParentApplicationKey = objBldgCondition.BuildingApplication.BuildingApplicationKey;
					//save the new title
                    string title = objBldgCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + objBldgCondition.ConditionTitle;
					addTypes.Add (title, true);
				}
			}
			else if (sTablePostFix == "PLAN")
			{//from the planning task
				Welririx.CDR.Planning.IPlanningCondition objPlanCondition = 
					(Welririx.CDR.Planning.IPlanningCondition)ServerApplication.NewComponent(
					"Welririx.CDR.Planning.PlanningCondition",
					null,
					this.UserInfo);
				objPlanCondition.PlanningConditionKey = iConditionKey;
				result = objPlanCondition.Load ();
				if (!result.IsNoDataFound && result.IsSuccess)
				{
					objNewCondition.PlanningAutoStatusFormula.HandlerKey = objPlanCondition.PlanningAutoStatusFormula.HandlerKey;
					objNewCondition.BuildingAutoStatusFormula.HandlerKey = objPlanCondition.BuildingAutoStatusFormula.HandlerKey;
					objNewCondition.ProjectAutoStatusFormula.HandlerKey = objPlanCondition.ProjectAutoStatusFormula.HandlerKey;
					objNewCondition.InheritanceRule.PlanningConditionInheritanceRuleKey = objPlanCondition.InheritanceRule.PlanningConditionInheritanceRuleKey;
					objNewCondition.MilestoneRule.PlanningConditionMilestoneRuleKey = objPlanCondition.MilestoneRule.PlanningConditionMilestoneRuleKey;
					objNewCondition.MilestoneDate = objPlanCondition.MilestoneDate;
					objNewCondition.OriginCDRType = objPlanCondition.OriginCDRType;
					objNewCondition.OriginApplicationKey = objPlanCondition.OriginApplicationKey;
					objNewCondition.Status.PlanningConditionStatusKey = objPlanCondition.Status.PlanningConditionStatusKey;
					objNewCondition.ConditionText = objPlanCondition.ConditionText;
					objNewCondition.ConditionTitle = objPlanCondition.ConditionTitle;
					objNewCondition.Department.Code = objPlanCondition.Department.Code;
					objNewCondition.EffectiveDate = objPlanCondition.EffectiveDate;
					objNewCondition.ExpireDate = objPlanCondition.ExpireDate;
					objNewCondition.HasConditionTextChanged = objPlanCondition.HasConditionTextChanged;
					objNewCondition.ConditionType = objPlanCondition.ConditionType;
					objNewCondition.PlanningConditionType.PlanningConditionTypeKey = objPlanCondition.PlanningConditionType.PlanningConditionTypeKey;
					objNewCondition.ParentCDRType = CDRProductFamily.PlanningApplication;
					objNewCondition.ParentApplicationKey = objPlanCondition.PlanningApplication.PlanningApplicationKey;
					//save the new title
                    string title = objPlanCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + objPlanCondition.ConditionTitle;
					addTypes.Add (title, true);
				}
			}
			else if (sTablePostFix == "PROJ")
			{
				//from the project task
				Welririx.CDR.Project.IPlanningCondition objProjCondition = 
					(Welririx.CDR.Project.IPlanningCondition)ServerApplication.NewComponent(
					"Welririx.CDR.Project.PlanningCondition",
					null,
					this.UserInfo);
				objProjCondition.PlanningConditionKey = iConditionKey;
				result = objProjCondition.Load ();
				if (!result.IsNoDataFound && result.IsSuccess)
				{
					objNewCondition.PlanningAutoStatusFormula.HandlerKey = objProjCondition.PlanningAutoStatusFormula.HandlerKey;
					objNewCondition.BuildingAutoStatusFormula.HandlerKey = objProjCondition.BuildingAutoStatusFormula.HandlerKey;
					objNewCondition.ProjectAutoStatusFormula.HandlerKey = objProjCondition.ProjectAutoStatusFormula.HandlerKey;
					objNewCondition.InheritanceRule.PlanningConditionInheritanceRuleKey = objProjCondition.InheritanceRule.PlanningConditionInheritanceRuleKey;
					objNewCondition.MilestoneRule.PlanningConditionMilestoneRuleKey = objProjCondition.MilestoneRule.PlanningConditionMilestoneRuleKey;
					objNewCondition.MilestoneDate = objProjCondition.MilestoneDate;
					objNewCondition.OriginCDRType = objProjCondition.OriginCDRType;
					objNewCondition.OriginApplicationKey = objProjCondition.OriginApplicationKey;
					objNewCondition.Status.PlanningConditionStatusKey = objProjCondition.Status.PlanningConditionStatusKey;
					objNewCondition.ConditionText = objProjCondition.ConditionText;
					objNewCondition.ConditionTitle = objProjCondition.ConditionTitle;
					objNewCondition.Department.Code = objProjCondition.Department.Code;
					objNewCondition.EffectiveDate = objProjCondition.EffectiveDate;
					objNewCondition.ExpireDate = objProjCondition.ExpireDate;
					objNewCondition.HasConditionTextChanged = objProjCondition.HasConditionTextChanged;
					objNewCondition.ConditionType = objProjCondition.ConditionType;
					objNewCondition.PlanningConditionType.PlanningConditionTypeKey = objProjCondition.PlanningConditionType.PlanningConditionTypeKey;
					objNewCondition.ParentCDRType = CDRProductFamily.ProjectApplication;
					objNewCondition.ParentApplicationKey = objProjCondition.ProjectApplication.ProjectApplicationKey;
					//save the new title
                    string title = objProjCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + objProjCondition.ConditionTitle;
					addTypes.Add (title, true);
				}
			}
			else
			{
				// An unknown suffix loads nothing, so the save below is skipped.
				result = Result.NoDataFound;
			}
			//IF we have managed to load a condition we save it down.
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				// The new condition is saved under its own transaction name on the condition
				// object. Any failure rolls back only this add and is returned in result.
				result = result + objNewCondition.BeginTransaction ("AddingPlanningCondition");
				result = result + objNewCondition.Add ();
				if (result.IsSuccess)
					objNewCondition.CommitTransaction ("AddingPlanningCondition");
				else
					objNewCondition.RollBackTransaction ("AddingPlanningCondition");
			}
			return result;
		}

		//_____________________________________________________________
		public Result DeleteInheritedPlanningConditions()
		{
			Result result = Result.Success;
			// CONTRACT
			System.Collections.Hashtable planningConditiontypeList = new System.Collections.Hashtable();
			System.Collections.Hashtable processedApplications = new System.Collections.Hashtable();
			// Reloads the row so that PlanningApplication and ProjectApplication reflect the
			// stored link.
			result = LoadByKey ();
			if (result.IsSuccess)
			{
				// BEGIN TRANSACTION
				result = base.BeginTransaction ("DeleteInheritedPlanConds");
				if (result.IsSuccess)
				{
					try
					{
						// Only the condition types of this planning application are collected. The
						// project then removes the inherited conditions of those types that came
						// from this planning application.
						result = result + this.PlanningApplication.FindAllPlanningConditionTypes (ref planningConditiontypeList, ref processedApplications);
						if (result.IsSuccess)
						{
							result = result + this.ProjectApplication.DeleteInheritedPlanningConditions (planningConditiontypeList, CDRProductFamily.PlanningApplication, this.PlanningApplication.PlanningApplicationKey);
						}
						if (result.IsSuccess)
						{
							result = base.CommitTransaction("DeleteInheritedPlanConds");
						}
						else
						{
							result = result + base.RollBackTransaction("DeleteInheritedPlanConds");
						}
					}
					catch (Exception exc)
					{
						// The exception replaces any earlier result, and the rollback outcome is
						// appended to it.
						result = new Result (4247996, ResultSeverity.Critical, exc.Message, exc);
						result = result + base.RollBackTransaction("DeleteInheritedPlanConds");
					}
				}
			}
			return result;
		}


		// ------------------------------------------------------
		/// <summary>
		/// This method will obtain the number of Inheritted Plannign Conditions that will result if this Application will be 
		///	saved to or updated on a Project
		/// </summary>
		/// <returns>Int32
		/// A count of the Planing Conditions that will result from Allowed Planning Condition Types on the
		/// Project from this Planning Application
		/// </returns>
		public int GetInheritedPlanningConditionCount()
		{
			// Returns 0 when the load or either lookup fails, because result is not returned to
			// the caller.
			int iCount = 0;
			Result result = Result.Success;
			System.Collections.Hashtable planningConditiontypeList = new System.Collections.Hashtable();
			System.Collections.Hashtable processedApplications = new System.Collections.Hashtable();
			result = LoadByKey ();
			if (result.IsSuccess)
			{
				result = result + this.PlanningApplication.FindAllPlanningConditionTypes (ref planningConditiontypeList, ref processedApplications);
				if (result.IsSuccess)
				{
					// Counts the conditions the project would inherit from this planning
					// application's condition types. Nothing is written.
					result = result + this.ProjectApplication.GetInheritedPlanningConditionCount(planningConditiontypeList, ref processedApplications, ref iCount);
				}
			}
			return iCount;
		}

		/// <summary>
		/// Controls the cross-reference sync in Add, Update and Delete. When false, those methods
		/// skip the ApplicationRelatedLink work once and then set it back to true, so each
		/// SetRelatedRecord call covers one operation.
		/// </summary>
		public bool SetDuplicate = true;
	}
}
