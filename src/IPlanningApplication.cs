using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Interface Definition for PlanningApplication	
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public partial interface IPlanningApplication : IPlanningApplicationBase
	{
		/// <summary>
		/// Gets or sets the Actual Valuation.
		/// </summary>
		System.Decimal ActualValuation { get; set; }

		/// <summary>
		/// Delegates to the two-argument overload with false.
		/// </summary>
		Result AddApplicant(IApplicant oAppl);

		/// <summary>
		/// Add a applicant for this application
		/// </summary>
		/// <param name="oAppl">Applicant itself</param>
		/// <param name="bCheckFirst">Whether to check for a duplicate and for the primary applicant first</param>
		/// <returns>Result</returns>
		Result AddApplicant(IApplicant oAppl, bool bCheckFirst);

		/// <summary>
		/// This will create and Add the fee to the fee collection and Process the Next State as required.
		/// </summary>
		/// <param name="objFee">IFee to be added</param>
		/// <param name="sFeeCode">Fee Code to be used for validation</param>
		/// <returns>Result</returns>
		Result AddFee(IFee objFee, string sFeeCode);

		/// <summary>
		/// This will create and Add the fee to the fee collection and Process the Next State as required.
		/// </summary>
		/// <param name="nFeeTypeKey">Fee Type Key to create the Fee type</param>
		/// <returns>Result</returns>
		Result AddFee(int nFeeTypeKey);

		/// <summary>
		/// Gets or sets the associated Address objects.
		/// <para>
		/// The property may be null if there is no Address associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association
		/// for the associated component is also removed. The setter contains
		/// code to determine if there was an association previously and function
		/// accordingly.</remarks>
		global::Welririx.Property.IAddress Address { get; set; }

		/// <summary>
		/// The collection of associated Applicant components.
		/// </summary>
		IApplicantCollection Applicants { get; }

		/// <summary>
		/// Gets or sets the associated Application objects.
		/// <para>
		/// The property may be null if there is no Application associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association
		/// for the associated component is also removed. The setter contains
		/// code to determine if there was an association previously and function
		/// accordingly.</remarks>
		global::Welririx.CDR.IApplication Application { get; set; }

		/// <summary>
		/// Gets or sets the Application Number.
		/// </summary>
		System.String ApplicationNumber { get; set; }

		/// <summary>
		/// Gets or sets the associated Application Type objects.
		/// <para>
		/// The property may be null if there is no Application Type associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association
		/// for the associated component is also removed. The setter contains
		/// code to determine if there was an association previously and function
		/// accordingly.</remarks>
		IApplicationType ApplicationType { get; set; }

		/// <summary>
		/// Gets or sets the associated Asset objects.
		/// <para>
		/// The property may be null if there is no Asset associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association
		/// for the associated component is also removed. The setter contains
		/// code to determine if there was an association previously and function
		/// accordingly.</remarks>
		global::Welririx.AssetManagement.IAsset Asset { get; set; }

		/// <summary>
		/// The collection of associated Associated Property components.
		/// </summary>
		IAssociatedPropertyCollection AssociatedProperties { get; }

		/// <summary>The associated properties entered on the application (not linked from its primary site).</summary>
		IAssociatedPropertyCollection AssociatedSites { get; }

		/// <summary>
		/// Gets or sets the Building Area.
		/// </summary>
		System.Double BuildingArea { get; set; }

		/// <summary>
		/// 	This property encapsulates the BLDGFLOOR field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Welririx.AssetManagement.Building.IBuildingFloor type representing the BLDGFLOOR of a
		/// 	PlanningApplication object.
		/// </value>
		Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor { get; set; }

		/// <summary>
		/// 	This property encapsulates the BLDGROOM field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Welririx.AssetManagement.Building.IBuildingRoom type representing the BLDGROOM of a
		/// 	PlanningApplication object.
		/// </value>
		Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom { get; set; }

		/// <summary>
		/// 	This property encapsulates the CALCVLTN field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Decimal type representing the CALCVLTN of a
		/// 	PlanningApplication object.
		/// </value>
		System.Decimal CalculatedValuation { get; set; }

		/// <summary>
		/// 	This property encapsulates the COMMENTS field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.String type representing the COMMENTS of a
		/// 	PlanningApplication object.
		/// </value>
		System.String Comments { get; set; }

		int CountChildrenForPlanningConditions(string apType, string procState, CDRProductFamily prodFam);

		/// <summary>
		/// 	This property encapsulates the DECLVLTN field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Decimal type representing the DECLVLTN of a
		/// 	PlanningApplication object.
		/// </value>
		System.Decimal DeclaredValuation { get; set; }

		/// <summary>
		/// Searches the application and it's children for plan cond types that match the suppliede hashtable of condition types
		/// and deletes ones with only one occurance, assuming it is inherited
		/// </summary>
		/// <param name="PlanCondTypesToDelete"></param>
		/// <param name="ParentCDRType"></param>
		/// <param name="nParentApplicationKey"></param>
		/// <returns></returns>
		Result DeleteInheritedPlanningConditions(Hashtable PlanCondTypesToDelete, CDRProductFamily ParentCDRType, int nParentApplicationKey);

		/// <summary>
		/// 	This property encapsulates the EXPDTTM field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Date type representing the EXPDTTM of a
		/// 	PlanningApplication object.
		/// </value>
		System.DateTime ExpireDateTime { get; set; }

		/// <summary>
		/// Turns the application's one primary site into linked sites. Every current parcel,
		/// address and property tied to it, and every effective building tied to it, is added to
		/// AssociatedProperties with isLinkedLocation set. A candidate already in the collection
		/// goes to ConvertDuplicateToLinkedSite instead of being added a second time. With no
		/// primary site nothing is changed and Success is returned. With more than one, failure
		/// 3789001 is returned and nothing is changed.
		/// </summary>
		Result FillLinkedProperties();

		Result FindAllPlanningConditionTypes(ref Hashtable ConditionTypes, ref Hashtable ProcessedApplications);

		/// <summary>
		/// The planning condition types (type key + title) of this application; with bIncludeParents also those of
		/// the applications it inherits from (as FindAllPlanningConditionTypes(types, processed)).
		/// </summary>
		Result FindAllPlanningConditionTypes(ref Hashtable ConditionTypes, ref Hashtable ProcessedApplications, bool bIncludeParents);

		Result FindAllPlanningConditions(ref Hashtable conds, ref Hashtable processedApplications);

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
		Result GetAssignedInspector(IInspection oInspection, out IEmployee oInspector);

		Result GetAssignedReviewer(IReview oReview, out IEmployee oReviewer);

		/// <summary>
		/// Get a count of inherited planning conditions excluding any whose type are
		/// in the list of planning condition types to be deleted.
		///
		/// </summary>
		/// <param name="PlanCondTypesToDelete">the list of planning condition types to be deleted</param>
		/// <param name="ProcessedApplications">the list of processed lodged planning applications</param>
		/// <param name="nConditionCount">the count of conditions</param>
		/// <returns>Success or Failure</returns>
		Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref Int32 nConditionCount);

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
		Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref Int32 nConditionCount, int startingPlanningApplKey);

		/// <summary>
		/// Get the Hashtable for planning applications that contain the planning condition types (based on key) to be processed
		/// And the application key - for subsequent searching
		/// </summary>
		/// <returns></returns>
		/// <param name="ApplicationsToProcess">Hashtable of planning application keys to be processed</param>
		Result GetPlanningConditionTypeChildApplications(ref Hashtable ApplicationsToProcess);

		/// <summary>
		/// Get the Hashtable for planning applications that contain the planning condition types (based on key) to be processed
		/// And the application key - for subsequent searching
		/// </summary>
		/// <returns></returns>
		/// <param name="ApplicationsToProcess">Hashtable of planning application keys to be processed</param>
		Result GetPlanningConditionTypeParentApplications(ref IDictionary<string, int> ApplicationsToProcess);

		Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection);

		/// <summary>
		/// The relevant review of the given review type (the first in collection order); null, with a success
		/// result, when there is none.
		/// </summary>
		Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview);

		/// <summary>
		/// 	This property encapsulates the LSTACTDTTM field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Date type representing the LSTACTDTTM of a
		/// 	PlanningApplication object.
		/// </value>
		System.DateTime LastActivityDateTime { get; set; }

		/// <summary>
		/// 	This property encapsulates the LINEARFROMFT field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Double type representing the LINEARFROMFT of a
		/// 	PlanningApplication object.
		/// </value>
		System.Double LinearFromFeet { get; set; }

		/// <summary>
		/// 	This property encapsulates the LINEARFROMM field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Double type representing the LINEARFROMM of a
		/// 	PlanningApplication object.
		/// </value>
		System.Double LinearFromMeters { get; set; }

		/// <summary>
		/// 	This property encapsulates the LINEARTOFT field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Double type representing the LINEARTOFT of a
		/// 	PlanningApplication object.
		/// </value>
		System.Double LinearToFeet { get; set; }

		/// <summary>
		/// 	This property encapsulates the LINEARTOM field of the
		/// 	PLANAPLN table in the Welririx database.
		///
		/// 	The virtal property will try to auto load against the database if it is able and the object
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Double type representing the LINEARTOM of a
		/// 	PlanningApplication object.
		/// </value>
		System.Double LinearToMeters { get; set; }

		/// <summary>The associated properties linked from the primary site (FillLinkedProperties).</summary>
		IAssociatedPropertyCollection LinkedSites { get; }

		Result LoadAllApplicationCollections();

		/// <summary>
		/// Gets or sets the value of the NumberOfPages
		/// </summary>
		short NumberOfPages { get; set; }

		/// <summary>
		/// Gets or sets the value of the NumberOfPlans
		/// </summary>
		short NumberOfPlans { get; set; }

		/// <summary>
		/// Gets or sets the value of the OccupancyType component
		/// </summary>
		IOccupancyType OccupancyType { get; set; }

		/// <summary>
		/// Gets or sets the value of the Parcel child component
		/// </summary>
		IParcel Parcel { get; set; }

		/// <summary>
		/// Gets or sets the value of the PlanApplicationStatus component
		/// </summary>
		IStatusCode PlanApplicationStatus { get; set; }

		/// <summary>
		/// Gets or sets the value of the Priority component
		/// </summary>
		IPriority Priority { get; set; }

		/// <summary>
		/// Changes the applications Billing account to the given
		/// </summary>
		/// <param name="oSupervisorApproval">SupervisorApproval</param>
		/// <param name="transferType">Indicates whether to transfer all transactions or unpaid balance</param>
		/// <returns> created new <see cref="Result"/>  </returns>
		Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType);

		/// <summary>
		/// Advances through the whole chain from the computed next state, with each step in its own
		/// transaction.
		/// </summary>
		Result ProcessNextState();

		/// <summary>
		/// Supervisor override. It advances to the next state without running the status checks.
		/// Adding the approval, the status log, the state change, fees and the update all share one
		/// transaction, so any failure undoes them all. When there is no next state, no transaction
		/// is opened and the lookup result is returned.
		/// </summary>
		Result ProcessNextState(ISupervisorApproval oApproval);

		Result ProcessNextState(string sProcessNextState, bool bSeparateTransaction, bool bSingleNextState);

		/// <summary>
		/// Gets or sets the value of the ProcessState component
		/// </summary>
		IApplicationProcessState ProcessState { get; set; }

		/// <summary>
		/// Gets or sets the value of the Property component
		/// </summary>
		IPropertyInformation Property { get; set; }

		/// <summary>
		/// <para>Property maps to the following underlying data source field: APPLAN.TMPCOODTTM</para>
		/// </summary>
		DateTime TemporaryCOOIssuedDateTime { get; set; }

		/// <summary>
		/// Update ALL At cost fees
		/// </summary>
		Result UpdateAllAtCostFees(Welririx.CDR.FeeTypeUsedFor TypeOfUse);

		Result UpdateApplication();

		/// <summary>
		/// Sets the status and writes a status log entry in one transaction. The log is added only
		/// after the status update succeeds.
		/// </summary>
		Result UpdateApplicationStatus(IStatusCode ApplStatus, IStatusLog objStatusLog);

		/// <summary>
		/// Updates the LAST_ACT_DT field on the PLAN table with the Current datetime
		/// </summary>
		Result UpdateLastActivityForApplication();

		Result UpdateProcessState(IApplicationProcessState oProcessState);

		Result UpdateProcessState(IStatusLog objStatusLog);

		/// <summary>
		/// <para>Property maps to the following underlying data source field: APPLAN.WORKTYPE</para>
		/// </summary>
		Welririx.CDR.Planning.IWorkType WorkType { get; set; }

		/// <summary>
		/// The result is inverted from what the name suggests. Success means a matching entry already
		/// exists; NoDataFound means the candidate is unique.
		/// </summary>
		Result isAssocPropADuplicate(IAssociatedProperty oProp);
	}
}
