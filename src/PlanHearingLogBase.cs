using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Resources;
	
namespace Welririx.CDR.Planning {

	#region Auto-Generated Base Class HEADER
	
	/// <summary> 
	/// <para>Shared Base Class Code from Assembly: PlanningApplication, Version 8.4.0.1510, Culture=neutral, PublicKeyToken=null Generated on 28/03/2024 2:05:01 AM</para>
	/// </summary>
	/// <remarks>
	/// Auto-Generated RCW Code that uses the IS Core Framework IComponentData pattern, 
	/// use this base class for all code that is guaranteed to never be overwitten on
	/// a component generation.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanHearingLogBase : Welririx.Core.Business.Component, IPlanHearingLogBase {

		#endregion
	
		#region Construction, SchemaTable
		
		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private PlanHearingLogBase.PlanHearingLogBaseData _planHearingLogBaseData = new PlanHearingLogBase.PlanHearingLogBaseData();

		public PlanHearingLogBase() 
			: 
			base()
		{
			m_sTableName = "PLANHEARLOG";
			KeyColumns.Add( new DBRef(m_sTableName, "PLANHRLOGKEY") );

			ParentLinkages.Add(new DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING"));
			
			SetDefaultValues();
		}
	
		public PlanHearingLogBase(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context
			) 
			: 
			base(info, context)
		{
			m_sTableName = "PLANHEARLOG";
			KeyColumns.Add( new DBRef(m_sTableName, "PLANHRLOGKEY") );

			ParentLinkages.Add(new DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING"));
		
			SetDefaultValues();
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>Log Comments</summary>
		/// <remarks>
		/// Property Mapping to: PLANHEARLOG.comments
		/// Data Type: Text, Length: -1, Class: MandatoryNot
		/// Description: Log Comments
		/// </remarks>
		public virtual string Comments
		{
			get { 
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
				return _planHearingLogBaseData.COMMENTS;
			}
			set { 
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
				bool isChanged = false;

				
				if (_planHearingLogBaseData.COMMENTS != value)
				{					
					_planHearingLogBaseData.SetDirty("COMMENTS");
					isChanged = true;
				}
				if ( IsEmptyValue( value ) )
				{
					_planHearingLogBaseData.SetNull("COMMENTS");					
					_planHearingLogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_planHearingLogBaseData.SetNotNull("COMMENTS");					
					_planHearingLogBaseData.COMMENTS = value;
				}
				
				if (isChanged) 
				{
					InternalOnPropertyChanged("COMMENTS", _planHearingLogBaseData.COMMENTS);
				}
			}
		}

		
		/// <summary>Hearing Log Key</summary>
		/// <remarks>
		/// Property Mapping to: PLANHEARLOG.planhrlogkey
		/// Data Type: Int, Length: -1, Class: PrimaryKey
		/// Description: Hearing Log Key
		/// </remarks>
		public virtual int HearingLogKey
		{
			get {
				return _planHearingLogBaseData.PLANHRLOGKEY;
			}
			set {				
				// set the isChanged flag if we are changing this value
				bool isChanged = false;
				bool ignoreIsChangedButSendNotification = false; // Send Notification back to the next parent if there is one 
				if (_planHearingLogBaseData.PLANHRLOGKEY != value)
				{					
					_planHearingLogBaseData.SetDirty("PLANHRLOGKEY");
					ignoreIsChangedButSendNotification = true; // If the component's key has changed to an unloaded unvalidated key. Send notification to parents so they know that our identity has changed
					IsValid = false; // If the component's key has changed, reset the load and validate flags
					IsLoaded = false;
					isChanged = true;
				}
				if ( IsEmptyValue( value ) )
				{
					_planHearingLogBaseData.SetNull("PLANHRLOGKEY");					
					_planHearingLogBaseData.PLANHRLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_planHearingLogBaseData.SetNotNull("PLANHRLOGKEY");					
					_planHearingLogBaseData.PLANHRLOGKEY = value;
				}
				

				if (isChanged || ignoreIsChangedButSendNotification) 
				{
					// Send Notification to all of the linkages. Even though this property isn't part of a linkage, it still changes the component's identity
					NotifyParent() ;
				}
				
				if (isChanged) 
				{
					InternalOnPropertyChanged("PLANHRLOGKEY", _planHearingLogBaseData.PLANHRLOGKEY);
				}
			}
		}

		
		/// <summary>Date and Time Logged</summary>
		/// <remarks>
		/// Property Mapping to: PLANHEARLOG.logdttm
		/// Data Type: DateTime, Length: -1, Class: Dated
		/// Description: Date and Time Logged
		/// </remarks>
		public virtual System.DateTime LogDateTime
		{
			get { 
				if (CanAutoLoad("LOGDTTM")) { LoadByKey(); }
				return _planHearingLogBaseData.LOGDTTM;
			}
			set { 
				if (CanAutoLoad("LOGDTTM")) { LoadByKey(); }
				bool isChanged = false;

				
				if (_planHearingLogBaseData.LOGDTTM != value)
				{					
					_planHearingLogBaseData.SetDirty("LOGDTTM");
					isChanged = true;
				}
				if ( IsEmptyValue( value ) )
				{
					_planHearingLogBaseData.SetNull("LOGDTTM");					
					_planHearingLogBaseData.LOGDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_planHearingLogBaseData.SetNotNull("LOGDTTM");					
					_planHearingLogBaseData.LOGDTTM = value;
				}
				
				if (isChanged) 
				{
					InternalOnPropertyChanged("LOGDTTM", _planHearingLogBaseData.LOGDTTM);
				}
			}
		}

		
		/// <summary>Person who logged the log</summary>
		/// <remarks>
		/// Property Mapping to: PLANHEARLOG.logby
		/// Data Type: Varchar, Length: 12, Class: Foreign, Refers To: Resources.Employee
		/// </remarks>
		public virtual Welririx.Resources.IEmployee LoggedBy
		{
			get {
				if (CanAutoLoad("LOGBY")) {LoadByKey();}

				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChild = null;
				
				// Use the empty record indicator if the keys are not set
				if ( _planHearingLogBaseData.LOGBY == NullDefault.StringDefault )
				{
					_planHearingLogBaseData.LOGBY = " ";
					_planHearingLogBaseData.SetNotNull("LOGBY");
				}

				// Don't create it, we are inside a get
				oResult = base.GetChild("Welririx.Resources.Employee", "LoggedBy", ref oChild, true);
		
				// If the Component doesn't exist we need to create it
				if (oResult[0].Code == 30)
				{
					((IEmployee) oChild).EmployeeID = _planHearingLogBaseData.LOGBY;
				}
				else if (oChild != null)
				{
					// We came from the child so set the property now
					_planHearingLogBaseData.LOGBY = ((IEmployee) oChild).EmployeeID;
					// State Model Notification
					InternalOnPropertyChanged("LOGBY", _planHearingLogBaseData.LOGBY);
				}
		
				return (IEmployee) oChild;
			}
			set {
				// In Order to modify this property we must be loaded
				if (CanAutoLoad("LOGBY")) {LoadByKey();}
				// Is the property being modified
				bool isChanged = false;
		
				// Dirty the property if the current value is different from the new value
				if (value == null && _planHearingLogBaseData.LOGBY != NullDefault.StringDefault ||
					value != null && _planHearingLogBaseData.LOGBY != ((IEmployee) value).EmployeeID)
				{
					_planHearingLogBaseData.SetDirty("LOGBY");
					isChanged = true;
				}
		
				if (value == null || ((IEmployee)value).EmployeeID == "")
				{
					// No composite keys are set, so just remove the child component and reset the keys
					RemoveChild("Welririx.Resources.Employee", "LoggedBy");
					_planHearingLogBaseData.LOGBY = " ";
				}
				else
				{
					// We have been extended so add the IEntity, notification comes back to this interface
					// through IEntityState_PropertyChanging
					SetChild("Welririx.Resources.Employee", "LoggedBy", (IComponent) value);
					_planHearingLogBaseData.LOGBY = ((IEmployee)value).EmployeeID;
				}
		
				// Avoid NULL keys going directly to database
				_planHearingLogBaseData.SetNotNull("LOGBY");

				// The State Model Needs to now what has been modified
				if (isChanged) { InternalOnPropertyChanged("LOGBY", _planHearingLogBaseData.LOGBY); }
			}
		}

		
		/// <summary>Log Type</summary>
		/// <remarks>
		/// Property Mapping to: PLANHEARLOG.logtype
		/// Data Type: Varchar, Length: 10, Class: Foreign, Refers To: CDR.Planning.PlanHearingLogType
		/// Description: Log Type
		/// </remarks>
		public virtual IPlanHearingLogType LogType
		{
			get {
				if (CanAutoLoad("LOGTYPE")) {LoadByKey();}

				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChild = null;
				
				// Use the empty record indicator if the keys are not set
				if ( _planHearingLogBaseData.LOGTYPE == NullDefault.StringDefault )
				{
					_planHearingLogBaseData.LOGTYPE = " ";
					_planHearingLogBaseData.SetNotNull("LOGTYPE");
				}

				// Don't create it, we are inside a get
				oResult = base.GetChild("Welririx.CDR.Planning.PlanHearingLogType", "LogType", ref oChild, true);
		
				// If the Component doesn't exist we need to create it
				if (oResult[0].Code == 30)
				{
					((IPlanHearingLogType) oChild).Code = _planHearingLogBaseData.LOGTYPE;
				}
				else if (oChild != null)
				{
					// We came from the child so set the property now
					_planHearingLogBaseData.LOGTYPE = ((IPlanHearingLogType) oChild).Code;
					// State Model Notification
					InternalOnPropertyChanged("LOGTYPE", _planHearingLogBaseData.LOGTYPE);
				}
		
				return (IPlanHearingLogType) oChild;
			}
			set {
				// In Order to modify this property we must be loaded
				if (CanAutoLoad("LOGTYPE")) {LoadByKey();}
				// Is the property being modified
				bool isChanged = false;
		
				// Dirty the property if the current value is different from the new value
				if (value == null && _planHearingLogBaseData.LOGTYPE != NullDefault.StringDefault ||
					value != null && _planHearingLogBaseData.LOGTYPE != ((IPlanHearingLogType) value).Code)
				{
					_planHearingLogBaseData.SetDirty("LOGTYPE");
					isChanged = true;
				}
		
				if (value == null || ((IPlanHearingLogType)value).Code == "")
				{
					// No composite keys are set, so just remove the child component and reset the keys
					RemoveChild("Welririx.CDR.Planning.PlanHearingLogType", "LogType");
					_planHearingLogBaseData.LOGTYPE = " ";
				}
				else
				{
					// We have been extended so add the IEntity, notification comes back to this interface
					// through IEntityState_PropertyChanging
					SetChild("Welririx.CDR.Planning.PlanHearingLogType", "LogType", (IComponent) value);
					_planHearingLogBaseData.LOGTYPE = ((IPlanHearingLogType)value).Code;
				}
		
				// Avoid NULL keys going directly to database
				_planHearingLogBaseData.SetNotNull("LOGTYPE");

				// The State Model Needs to now what has been modified
				if (isChanged) { InternalOnPropertyChanged("LOGTYPE", _planHearingLogBaseData.LOGTYPE); }
			}
		}

		
		/// <summary>Plan Hearing Key to which the log belongs</summary>
		/// <remarks>
		/// Property Mapping to: PLANHEARLOG.planhearkey
		/// Data Type: Int, Length: -1, Class: Foreign, Refers To: CDR.Planning.PlanHearing
		/// Description: Plan Hearing Key to which the log belongs
		/// </remarks>
		public virtual IPlanHearing PlanHearing
		{
			get {
				if (CanAutoLoad("PLANHEARKEY")) {LoadByKey();}

				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChild = null;
				
				// Use the empty record indicator if the keys are not set
				if ( _planHearingLogBaseData.PLANHEARKEY == NullDefault.IntDefault )
				{
					_planHearingLogBaseData.PLANHEARKEY = 1;
					_planHearingLogBaseData.SetNotNull("PLANHEARKEY");
				}

				// Don't create it, we are inside a get
				oResult = base.GetChild("Welririx.CDR.Planning.PlanHearing", "PlanHearing", ref oChild, true);
		
				// If the Component doesn't exist we need to create it
				if (oResult[0].Code == 30)
				{
					((IPlanHearing) oChild).PlanHearingKey = _planHearingLogBaseData.PLANHEARKEY;
				}
				else if (oChild != null)
				{
					// We came from the child so set the property now
					_planHearingLogBaseData.PLANHEARKEY = ((IPlanHearing) oChild).PlanHearingKey;
					// State Model Notification
					InternalOnPropertyChanged("PLANHEARKEY", _planHearingLogBaseData.PLANHEARKEY);
				}
		
				return (IPlanHearing) oChild;
			}
			set {
				// In Order to modify this property we must be loaded
				if (CanAutoLoad("PLANHEARKEY")) {LoadByKey();}
				// Is the property being modified
				bool isChanged = false;
		
				// Dirty the property if the current value is different from the new value
				if (value == null && _planHearingLogBaseData.PLANHEARKEY != NullDefault.IntDefault ||
					value != null && _planHearingLogBaseData.PLANHEARKEY != ((IPlanHearing) value).PlanHearingKey)
				{
					_planHearingLogBaseData.SetDirty("PLANHEARKEY");
					isChanged = true;
				}
		
				if (value == null || ((IPlanHearing)value).PlanHearingKey == 0)
				{
					// No composite keys are set, so just remove the child component and reset the keys
					RemoveChild("Welririx.CDR.Planning.PlanHearing", "PlanHearing");
					_planHearingLogBaseData.PLANHEARKEY = 1;
				}
				else
				{
					// We have been extended so add the IEntity, notification comes back to this interface
					// through IEntityState_PropertyChanging
					SetChild("Welririx.CDR.Planning.PlanHearing", "PlanHearing", (IComponent) value);
					_planHearingLogBaseData.PLANHEARKEY = ((IPlanHearing)value).PlanHearingKey;
				}
		
				// Avoid NULL keys going directly to database
				_planHearingLogBaseData.SetNotNull("PLANHEARKEY");

				// The State Model Needs to now what has been modified
				if (isChanged) { InternalOnPropertyChanged("PLANHEARKEY", _planHearingLogBaseData.PLANHEARKEY); }
			}
		}
		#endregion

	
		#region System Required Implementations
	
		/// <summary>Required Implementation for IComponent.SystemLicense</summary>
		/// <value>Returns the name of the license required to use this component.</value>
		/// <remarks>
		/// Returns the name of the license required to use this component.
		/// </remarks>
		public override string SystemLicense {
			get {
				return "CDR Planning";
			}
		}

		#endregion	

		#region Framework Override Properties. READ THIS Integrating with the Core Framework
		//
		// The override properties below use common object identifiers to override the defaults supplied by
		// the framework. The Core component framework provides default implementations for these properties
		// so they are not required to be overridden. For more details on component architecture see
		// the documentation.
		//
		// To override these values remove 'virtual' on the base implementation and set your
		// own value on the override

		#region UnderlyingDataStore
		[ClientVisibility(ClientVisibility.VisibilityLevel.ZEQRead)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _planHearingLogBaseData;
			}
		}

		#endregion
		#region CheckAllRequired
		protected override Welririx.Core.Result CheckAllRequired() 
		{
			Welririx.Core.Result oResult = Result.Success;
			Welririx.Core.Result oSubResult = Result.Success;
			oResult = base.CheckAllRequired();
			
			// Check for Number of Values that are Required
			
			// PLANHEARLOG.planhrlogkey is [ Varying=Not, Required=
			if( IsNull( "PLANHRLOGKEY" ) && this.ComponentStatus != ComponentProcessStatus.LoadComplete ) 
			{
				oResult = oResult.Add(new Result(4076005, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "HearingLogKey", "PlanHearingLog")));;
			}

			// Check for Required Components
			
			if (this.LogType != null)
			{
				oSubResult = ((Welririx.Core.Business.IComponent)this.LogType).CheckRequiredIDs();
			}
			
			// PLANHEARLOG.logtype is [ A foreign key to CDR Planning.Plan Hearing Log Type, Varying=Not, Required=
			//					    On, Delete Cascade=No				
			if( this.LogType == null || ((Welririx.Core.Business.IComponent)this.LogType).IsNullRec ) 	
			{
				// Use Reference code to the reference table to append the actual requirements
				oResult = oResult.Add( oSubResult );
				oResult = oResult.Add(new Result(4076001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "LogType", "PlanHearingLog")));
			}
			else if ( IsNull( "LOGTYPE" ) || oSubResult.IsSuccess == false  )
			{
				// Use Reference code to the reference table to append the actual requirements
				oResult = oResult.Add( oSubResult );
				oResult = oResult.Add(new Result(4076001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "LogType", "PlanHearingLog")));
			}

			if (this.PlanHearing != null)
			{
				oSubResult = ((Welririx.Core.Business.IComponent)this.PlanHearing).CheckRequiredIDs();
			}
			
			// PLANHEARLOG.planhearkey is [ A foreign key to CDR Planning.Plan Hearing, Varying=Not, Required=
			//							Delete Cascade=No				
			if( this.PlanHearing == null || ((Welririx.Core.Business.IComponent)this.PlanHearing).IsNullRec ) 	
			{
				// Use Reference code to the reference table to append the actual requirements
				oResult = oResult.Add( oSubResult );
				oResult = oResult.Add(new Result(4076003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "PlanHearing", "PlanHearingLog")));
			}
			else if ( IsNull( "PLANHEARKEY" ) || oSubResult.IsSuccess == false  )
			{
				// Use Reference code to the reference table to append the actual requirements
				oResult = oResult.Add( oSubResult );
				oResult = oResult.Add(new Result(4076003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "PlanHearing", "PlanHearingLog")));
			}
			

			return oResult;
		}
		#endregion
		#region CheckChildrenInDatabase
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Result.Success;
			Welririx.Core.Result oSubResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();

			// Check the Integrity of of Components in the Database
			
			if (LoggedBy != null)
			{
				oSubResult = ((IComponent) LoggedBy).CheckInDatabase();

				if(!oSubResult.IsSuccess)
				{
					// Should not happen
					oResult = oResult.Add(new Result(4076000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LoggedBy")));
					oResult = oResult.Add(oSubResult);
				}

				// The component's effective flag is dirty and the new value is false, show an error. Need to check the IsLoaded flag on the component.
				// This is because when RCW de-serializes the row it sets the values in the component to the value that came from the database as a 
				// special case (Dates are not included in this special case). 
				else if(IsDirty("LOGBY") && ((IComponent) LoggedBy).IsEffective == false && ((IComponent) LoggedBy).IsLoaded == true)
				{
					// Should not happen because the user should not be able to set a non-effective component
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LoggedBy")));
				}
				else
				{
					// In order to have CheckInDatabase be the last item executed we need to set the reference here 
					// so it clears the [InDatabase flag of all the leaves (BUG: 51844, 'IsValid' flag is inconsistent 
					// on root component when leaf components have changed and are validating). This extra call is not
					// normally a performance problem because this code is only called during a Validating / Change / Commit
					// event and it only happens the first time it is called (it will not run in subsequent calls).
					
					this.LoggedBy = this.LoggedBy;
				}
			}
			if (LogType != null)
			{
				oSubResult = ((IComponent) LogType).CheckInDatabase();

				if(!oSubResult.IsSuccess)
				{
					// Should not happen
					oResult = oResult.Add(new Result(4076002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LogType")));
					oResult = oResult.Add(oSubResult);
				}

				// The component's effective flag is dirty and the new value is false, show an error. Need to check the IsLoaded flag on the component.
				// This is because when RCW de-serializes the row it sets the values in the component to the value that came from the database as a 
				// special case (Dates are not included in this special case). 
				else if(IsDirty("LOGTYPE") && ((IComponent) LogType).IsEffective == false && ((IComponent) LogType).IsLoaded == true)
				{
					// Should not happen because the user should not be able to set a non-effective component
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LogType")));
				}
				else
				{
					// In order to have CheckInDatabase be the last item executed we need to set the reference here 
					// so it clears the [InDatabase flag of all the leaves (BUG: 51844, 'IsValid' flag is inconsistent 
					// on root component when leaf components have changed and are validating). This extra call is not
					// normally a performance problem because this code is only called during a Validating / Change / Commit
					// event and it only happens the first time it is called (it will not run in subsequent calls).
					
					this.LogType = this.LogType;
				}
			}
			if (PlanHearing != null)
			{
				oSubResult = ((IComponent) PlanHearing).CheckInDatabase();

				if(!oSubResult.IsSuccess)
				{
					// Should not happen
					oResult = oResult.Add(new Result(4076004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanHearing")));
					oResult = oResult.Add(oSubResult);
				}

				// The component's effective flag is dirty and the new value is false, show an error. Need to check the IsLoaded flag on the component.
				// This is because when RCW de-serializes the row it sets the values in the component to the value that came from the database as a 
				// special case (Dates are not included in this special case). 
				else if(IsDirty("PLANHEARKEY") && ((IComponent) PlanHearing).IsEffective == false && ((IComponent) PlanHearing).IsLoaded == true)
				{
					// Should not happen because the user should not be able to set a non-effective component
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanHearing")));
				}
				else
				{
					// In order to have CheckInDatabase be the last item executed we need to set the reference here 
					// so it clears the [InDatabase flag of all the leaves (BUG: 51844, 'IsValid' flag is inconsistent 
					// on root component when leaf components have changed and are validating). This extra call is not
					// normally a performance problem because this code is only called during a Validating / Change / Commit
					// event and it only happens the first time it is called (it will not run in subsequent calls).
					
					this.PlanHearing = this.PlanHearing;
				}
			}
			
			return oResult;
		}
		#endregion

		#endregion

		#region GetDataValue
	
		/// <summary>Overridden IComponent.GetDataValue returns data related to ADDBY, ADDDTTM, COMMENTS, COMMENTS_SEARCH, LOGBY, LOGDTTM, LOGTYPE, MODBY, MODDTTM, PLANHEARKEY, PLANHRLOGKEY</summary>
		/// <param name="name">Case Insensitive CommonID, refer to common ids in this object for valid names, also each class will have a an overrides section that will look like this:

		///  Key common ids specific to PlanHearingLog are: HearingLogKey</param>
		/// <returns>The requested Data or NULL</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			// The switch(name.ToUpper()) coding convention is used so case no comparing, tolower or toupper calls are made
			switch(name.ToUpper())
			{		
				case "ADDBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					oValue = _planHearingLogBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name)) {LoadByKey();}
					oValue = _planHearingLogBaseData.ADDDTTM;
					break;

				case "COMMENTS":
					if (CanAutoLoad(name)) {LoadByKey();}
					oValue = _planHearingLogBaseData.COMMENTS;
					break;
				
				case "COMMENTS_SEARCH":
					oValue = _planHearingLogBaseData.COMMENTS_SEARCH;
					break;

				case "LOGBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					oValue = _planHearingLogBaseData.LOGBY;
					break;

				case "LOGDTTM":
					if (CanAutoLoad(name)) {LoadByKey();}
					oValue = _planHearingLogBaseData.LOGDTTM;
					break;

				case "LOGTYPE":
					if (CanAutoLoad(name)) {LoadByKey();}
					oValue = _planHearingLogBaseData.LOGTYPE;
					break;

				case "MODBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					oValue = _planHearingLogBaseData.MODBY;
					break;

				case "MODDTTM":
					if (CanAutoLoad(name)) {LoadByKey();}
					oValue = _planHearingLogBaseData.MODDTTM;
					break;

				case "PLANHEARKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					oValue = _planHearingLogBaseData.PLANHEARKEY;
					break;

				case "PLANHRLOGKEY":
					oValue = _planHearingLogBaseData.PLANHRLOGKEY;
					break;

				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}

		#endregion

		#region FK Relationships and Schema
		
		/// <summary>GetFKRelationships creates a relationship pool for the entire object model. This relationship pool is cached.</summary>
		/// <param name="oFKRelationships">Reference to the Relationship Pool all relationships will be a member of</param>
		/// <returns>Result</returns>
		public  static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// If the relationship has already been created
			if( !oFKRelationships.ContainsKey("FK_PLANHEARLOG_LOGBY1") ) 
			{
				// Create the Relationship locally
				CRelation oRelationship = new CRelation();
				oRelationship.Name = "FK_PLANHEARLOG_LOGBY";
				oRelationship.FromProdFamAndTable = "CDR.Planning.PLANHEARLOG";
				oRelationship.FromKey = "LOGBY";
				oRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelationship.ToKey = "EMPID";
				oRelationship.CommonID = "PlanHearingAttendeeLogBy";
				oFKRelationships.Add("FK_PLANHEARLOG_LOGBY1", oRelationship);
			}
			// If the relationship has already been created
			if( !oFKRelationships.ContainsKey("FK_PLANHEARLOG_LOGTYPE1") ) 
			{
				// Create the Relationship locally
				CRelation oRelationship = new CRelation();
				oRelationship.Name = "FK_PLANHEARLOG_LOGTYPE";
				oRelationship.FromProdFamAndTable = "CDR.Planning.PLANHEARLOG";
				oRelationship.FromKey = "LOGTYPE";
				oRelationship.ToProdFamAndTable = "CDR.Planning.PLANHEARLOGTYPE";
				oRelationship.ToKey = "CODE";
				oRelationship.CommonID = "PlanHearingLogType";
				oFKRelationships.Add("FK_PLANHEARLOG_LOGTYPE1", oRelationship);
			}
			// If the relationship has already been created
			if( !oFKRelationships.ContainsKey("FK_PLANHEARLOG_HEARING1") ) 
			{
				// Create the Relationship locally
				CRelation oRelationship = new CRelation();
				oRelationship.Name = "FK_PLANHEARLOG_HEARING";
				oRelationship.FromProdFamAndTable = "CDR.Planning.PLANHEARLOG";
				oRelationship.FromKey = "PLANHEARKEY";
				oRelationship.ToProdFamAndTable = "CDR.Planning.PLANHEARING";
				oRelationship.ToKey = "PLANHEARKEY";
				oRelationship.CommonID = "HearingLogs";
				oFKRelationships.Add("FK_PLANHEARLOG_HEARING1", oRelationship);
			}
			
			return oResult;
		}

		public  static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// Shared Code Generation, No Base Class Methods Affecting the Schema Table have been overridden to mess it up
			object oLocker = 	m_SchemaTableSync;
			bool nowLocked = false;
			try
			{
				if (m_SchemaTable == null)
				{
					System.Threading.Monitor.Enter(oLocker, ref nowLocked);
					
					// Setup the m_SchemaTable on first access
					if (m_SchemaTable == null)
					{
						// No base class effecting the SchemaTable use local and optimize
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "PLANHEARLOG";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanHearingLog";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.PlanHearingLog";
						oTable.TableType = Welririx.Core.Data.TableType.Document;

						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = 30;
						ADDBY.UseSearchOrder = 0;
						ADDBY.ShowSearchOrder = 0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", ADDBY);
						
						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = 0;
						ADDDTTM.UseSearchOrder = 0;
						ADDDTTM.ShowSearchOrder = 0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", ADDDTTM);
						
						SchemaColumn COMMENTS = new SchemaColumn();
						COMMENTS.Name = "COMMENTS";
						COMMENTS.CommonID = "Comments";
						COMMENTS.DataType = "L";
						COMMENTS.ParentObject = oTable;
						COMMENTS.Length = 0;
						COMMENTS.UseSearchOrder = 0;
						COMMENTS.ShowSearchOrder = 0;
						COMMENTS.DefaultValue = "";
						COMMENTS.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS", COMMENTS);
						
						SchemaColumn COMMENTS_SEARCH = new SchemaColumn();
						COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						COMMENTS_SEARCH.CommonID = "";
						COMMENTS_SEARCH.DataType = "V";
						COMMENTS_SEARCH.ParentObject = oTable;
						COMMENTS_SEARCH.Length = 2000;
						COMMENTS_SEARCH.UseSearchOrder = 0;
						COMMENTS_SEARCH.ShowSearchOrder = 0;
						COMMENTS_SEARCH.DefaultValue = "";
						COMMENTS_SEARCH.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS_SEARCH", COMMENTS_SEARCH);
						
						SchemaColumn PLANHRLOGKEY = new SchemaColumn();
						PLANHRLOGKEY.Name = "PLANHRLOGKEY";
						PLANHRLOGKEY.CommonID = "HearingLogKey";
						PLANHRLOGKEY.DataType = "I";
						PLANHRLOGKEY.ParentObject = oTable;
						PLANHRLOGKEY.Length = 0;
						PLANHRLOGKEY.UseSearchOrder = 0;
						PLANHRLOGKEY.ShowSearchOrder = 0;
						PLANHRLOGKEY.DefaultValue = "";
						PLANHRLOGKEY.HasCheckConstraint = false;
						PLANHRLOGKEY.Key = "PRIMARY";
            
						PLANHRLOGKEY.RefTable = "ZEQ_PLANHEARLOG";
            
						oTable.PrimaryKeyColl.Add("PLANHRLOGKEY");
						oTable.Columns.Add("PLANHRLOGKEY", PLANHRLOGKEY);
						
						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length = 30;
						MODBY.UseSearchOrder = 0;
						MODBY.ShowSearchOrder = 0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", MODBY);
						
						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = 0;
						MODDTTM.UseSearchOrder = 0;
						MODDTTM.ShowSearchOrder = 0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", MODDTTM);
						
						SchemaColumn LOGDTTM = new SchemaColumn();
						LOGDTTM.Name = "LOGDTTM";
						LOGDTTM.CommonID = "LogDateTime";
						LOGDTTM.DataType = "T";
						LOGDTTM.ParentObject = oTable;
						LOGDTTM.Length = 0;
						LOGDTTM.UseSearchOrder = 0;
						LOGDTTM.ShowSearchOrder = 0;
						LOGDTTM.DefaultValue = "";
						LOGDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("LOGDTTM", LOGDTTM);
						
						SchemaColumn LOGBY = new SchemaColumn();
						LOGBY.Name = "LOGBY";
						LOGBY.CommonID = "LoggedBy";
						LOGBY.DataType = "V";
						LOGBY.ParentObject = oTable;
						LOGBY.Length = 12;
						LOGBY.UseSearchOrder = 0;
						LOGBY.ShowSearchOrder = 0;
						LOGBY.DefaultValue = " ";
						LOGBY.HasCheckConstraint = false;
            
						LOGBY.FKey = "Resources.EMPLOYEE";
						LOGBY.FKeyAsCommonID = "Resources.Employee";
						LOGBY.FKeyColName = "EMPID";
            
						oTable.Columns.Add("LOGBY", LOGBY);
						
						SchemaColumn LOGTYPE = new SchemaColumn();
						LOGTYPE.Name = "LOGTYPE";
						LOGTYPE.CommonID = "LogType";
						LOGTYPE.DataType = "V";
						LOGTYPE.ParentObject = oTable;
						LOGTYPE.Length = 10;
						LOGTYPE.UseSearchOrder = 0;
						LOGTYPE.ShowSearchOrder = 0;
						LOGTYPE.DefaultValue = " ";
						LOGTYPE.HasCheckConstraint = false;
            
						LOGTYPE.FKey = "CDR.Planning.PLANHEARLOGTYPE";
						LOGTYPE.FKeyAsCommonID = "CDR.Planning.PlanHearingLogType";
						LOGTYPE.FKeyColName = "CODE";
            
						oTable.Columns.Add("LOGTYPE", LOGTYPE);
						
						SchemaColumn PLANHEARKEY = new SchemaColumn();
						PLANHEARKEY.Name = "PLANHEARKEY";
						PLANHEARKEY.CommonID = "PlanHearing";
						PLANHEARKEY.DataType = "I";
						PLANHEARKEY.ParentObject = oTable;
						PLANHEARKEY.Length = 0;
						PLANHEARKEY.UseSearchOrder = 0;
						PLANHEARKEY.ShowSearchOrder = 0;
						PLANHEARKEY.DefaultValue = "1";
						PLANHEARKEY.HasCheckConstraint = false;
            
						PLANHEARKEY.FKey = "CDR.Planning.PLANHEARING";
						PLANHEARKEY.FKeyAsCommonID = "CDR.Planning.PlanHearing";
						PLANHEARKEY.FKeyColName = "PLANHEARKEY";
            
						oTable.Columns.Add("PLANHEARKEY", PLANHEARKEY);
						m_SchemaTable = oTable;
					}
				}
				oTable = m_SchemaTable;
			}
			finally
			{
				if (nowLocked)
				{
					System.Threading.Monitor.Exit(oLocker);
				}
			}
			
			return oResult;
		}
		
		/// <summary>GetTableNameOfChildCollection returns the name of the table containing the child collection for the common ID storage</summary>
		/// <param name="sFKCommonID">The common id of the child collection</param>
		/// <returns>Returns null if there are no child collections</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			

			return null;
		}

		/// <summary>GetTheSchemaTable returns the schema table that contains this object and the object parents</summary>
		/// <param name="oTable">Reference to a SchemaTable</param>
		/// <returns>Result</returns>
		/// <reliability>There is no need to override this method.-8.0</reliability>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oTable = null;
			// Get the doco table
			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				// Add the data from the parent class to the doco table
				oResult = base.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		#endregion
	
		#region SetDataValue

		/// <summary>Overridden IComponent.SetDataValue sets data for ADDBY, ADDDTTM, COMMENTS, COMMENTS_SEARCH, LOGBY, LOGDTTM, LOGTYPE, MODBY, MODDTTM, PLANHEARKEY, PLANHRLOGKEY</summary>
		/// <param name="name">Case Insensitive CommonID, refer to common ids in data dictionary for valid names</param>
		/// <param name="value">The Data must match the type found in the data dictionary for the common id</param>
		/// <returns>Result</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// The switch(name.ToUpper()) coding convention is used so case no comparing, tolower or toupper calls are made but there is over head in overriding this method
			switch(name.ToUpper())
			{				
				case "ADDBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string)
					{			
						if( (string)value != _planHearingLogBaseData.ADDBY ) 
						{			
							_planHearingLogBaseData.SetDirty("ADDBY");			
							_planHearingLogBaseData.ADDBY = (string) value;
							// State Model Notification
							InternalOnPropertyChanged("ADDBY", _planHearingLogBaseData.ADDBY);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("ADDBY");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("ADDBY");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				
				case "ADDDTTM":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is DateTime)
					{			
						if( (DateTime)value != _planHearingLogBaseData.ADDDTTM ) 
						{			
							_planHearingLogBaseData.SetDirty("ADDDTTM");			
							_planHearingLogBaseData.ADDDTTM = (DateTime) value;
							// State Model Notification
							InternalOnPropertyChanged("ADDDTTM", _planHearingLogBaseData.ADDDTTM);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("ADDDTTM");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("ADDDTTM");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;

				
				case "COMMENTS":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string)
					{			
						if( (string)value != _planHearingLogBaseData.COMMENTS ) 
						{			
							_planHearingLogBaseData.SetDirty("COMMENTS");			
							_planHearingLogBaseData.COMMENTS = (string) value;
							// State Model Notification
							InternalOnPropertyChanged("COMMENTS", _planHearingLogBaseData.COMMENTS);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("COMMENTS");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("COMMENTS");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;
				
				case "COMMENTS_SEARCH":
					if (value is string)
					{			
						if( (string)value != _planHearingLogBaseData.COMMENTS_SEARCH ) 
						{			
							_planHearingLogBaseData.SetDirty("COMMENTS_SEARCH");			
							_planHearingLogBaseData.COMMENTS_SEARCH = (string) value;
							// State Model Notification
							InternalOnPropertyChanged("COMMENTS", _planHearingLogBaseData.COMMENTS);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("COMMENTS_SEARCH");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("COMMENTS_SEARCH");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				
				case "LOGBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string)
					{			
						if( (string)value != _planHearingLogBaseData.LOGBY ) 
						{			
							_planHearingLogBaseData.SetDirty("LOGBY");			
							_planHearingLogBaseData.LOGBY = (string) value;
							// State Model Notification
							InternalOnPropertyChanged("LOGBY", _planHearingLogBaseData.LOGBY);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("LOGBY");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("LOGBY");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				
				case "LOGDTTM":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is DateTime)
					{			
						if( (DateTime)value != _planHearingLogBaseData.LOGDTTM ) 
						{			
							_planHearingLogBaseData.SetDirty("LOGDTTM");			
							_planHearingLogBaseData.LOGDTTM = (DateTime) value;
							// State Model Notification
							InternalOnPropertyChanged("LOGDTTM", _planHearingLogBaseData.LOGDTTM);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("LOGDTTM");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("LOGDTTM");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;

				
				case "LOGTYPE":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string)
					{			
						if( (string)value != _planHearingLogBaseData.LOGTYPE ) 
						{			
							_planHearingLogBaseData.SetDirty("LOGTYPE");			
							_planHearingLogBaseData.LOGTYPE = (string) value;
							// State Model Notification
							InternalOnPropertyChanged("LOGTYPE", _planHearingLogBaseData.LOGTYPE);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("LOGTYPE");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("LOGTYPE");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				
				case "MODBY":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is string)
					{			
						if( (string)value != _planHearingLogBaseData.MODBY ) 
						{			
							_planHearingLogBaseData.SetDirty("MODBY");			
							_planHearingLogBaseData.MODBY = (string) value;
							// State Model Notification
							InternalOnPropertyChanged("MODBY", _planHearingLogBaseData.MODBY);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("MODBY");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("MODBY");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				
				case "MODDTTM":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is DateTime)
					{			
						if( (DateTime)value != _planHearingLogBaseData.MODDTTM ) 
						{			
							_planHearingLogBaseData.SetDirty("MODDTTM");			
							_planHearingLogBaseData.MODDTTM = (DateTime) value;
							// State Model Notification
							InternalOnPropertyChanged("MODDTTM", _planHearingLogBaseData.MODDTTM);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("MODDTTM");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("MODDTTM");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;

				
				case "PLANHEARKEY":
					if (CanAutoLoad(name)) {LoadByKey();}
					if (value is Int32)
					{			
						if( (Int32)value != _planHearingLogBaseData.PLANHEARKEY ) 
						{			
							_planHearingLogBaseData.SetDirty("PLANHEARKEY");			
							_planHearingLogBaseData.PLANHEARKEY = (Int32) value;
							// State Model Notification
							InternalOnPropertyChanged("PLANHEARKEY", _planHearingLogBaseData.PLANHEARKEY);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("PLANHEARKEY");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("PLANHEARKEY");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				
				case "PLANHRLOGKEY":
					if (value is Int32)
					{			
						if( (Int32)value != _planHearingLogBaseData.PLANHRLOGKEY ) 
						{			
							_planHearingLogBaseData.SetDirty("PLANHRLOGKEY");			
							IsValid = false; // If the component's key has changed, reset the load and validate flags
							IsLoaded = false;
							_planHearingLogBaseData.PLANHRLOGKEY = (Int32) value;
							NotifyParent();
							// State Model Notification
							InternalOnPropertyChanged("PLANHRLOGKEY", _planHearingLogBaseData.PLANHRLOGKEY);
						}	
						if ( Component.IsEmptyValue( value ) )
						{
							_planHearingLogBaseData.SetNull("PLANHRLOGKEY");							
						}
						else
						{
							_planHearingLogBaseData.SetNotNull("PLANHRLOGKEY");							
						}
					}
					else
					{
						oResult  = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				
				default:
					oResult  = base.SetDataValue(name, value);
					break;
			}


			return oResult;
		}

		#endregion

		#region SetDefaultValues

		public override void SetDefaultValues() 
		{
			_planHearingLogBaseData.ADDBY = NullDefault.StringDefault;
			_planHearingLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planHearingLogBaseData.COMMENTS = NullDefault.StringDefault;
			_planHearingLogBaseData.LOGBY = NullDefault.StringDefault;
			_planHearingLogBaseData.LOGDTTM = NullDefault.DateTimeDefault;
			_planHearingLogBaseData.LOGTYPE = NullDefault.StringDefault;
			_planHearingLogBaseData.MODBY = NullDefault.StringDefault;
			_planHearingLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planHearingLogBaseData.PLANHEARKEY = NullDefault.IntDefault;
			_planHearingLogBaseData.PLANHRLOGKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		#endregion
		/// <summary>The underlying data for the Component, this type will be produced for each object, or the base if one is not found, and placed in UnderlyingDataStore</summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanHearingLogBaseData: Welririx.Core.Business.ComponentData<PlanHearingLogBase.PlanHearingLogBaseData>
		{
			
			#region Structure
			
			/// <summary> Added By (Code Name: ADDBY)</summary>
			public string ADDBY;
			
			/// <summary> Added Date and Time (Code Name: ADDDTTM)</summary>
			public System.DateTime ADDDTTM;
			
			/// <summary> Log Comments (Code Name: COMMENTS)</summary>
			public string COMMENTS;

			/// <summary> Log Comments for seaching (Code Name: COMMENTS_SEARCH)</summary>
			public string COMMENTS_SEARCH;

			/// <summary> Person who logged the log (Code Name: LOGBY)</summary>
			public string LOGBY;
			
			/// <summary> Date and Time Logged (Code Name: LOGDTTM)</summary>
			public System.DateTime LOGDTTM;
			
			/// <summary> Log Type (Code Name: LOGTYPE)</summary>
			public string LOGTYPE;
			
			/// <summary> Last Modified by (Code Name: MODBY)</summary>
			public string MODBY;
			
			/// <summary> Last Modified Date and Time (Code Name: MODDTTM)</summary>
			public System.DateTime MODDTTM;
			
			/// <summary> Plan Hearing Key to which the log belongs (Code Name: PLANHEARKEY)</summary>
			public int PLANHEARKEY;
			
			/// <summary> Hearing Log Key (Code Name: PLANHRLOGKEY)</summary>
			public int PLANHRLOGKEY;
			
			#endregion

			#region Constructor
			public PlanHearingLogBaseData() : base(11) { }
			#endregion

			#region Component Structure
			public override int GetColumnIndex(string name)
			{
				int idx = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": idx = 0; break;
					case "ADDDTTM": idx = 1; break;
					case "COMMENTS": idx = 2; break;
					case "COMMENTS_SEARCH": idx = 3; break;
					case "LOGBY": idx = 4; break;
					case "LOGDTTM": idx = 5; break;
					case "LOGTYPE": idx = 6; break;
					case "MODBY": idx = 7; break;
					case "MODDTTM": idx = 8; break;
					case "PLANHEARKEY": idx = 9; break;
					case "PLANHRLOGKEY": idx = 10; break;
				}
				return idx;            
			}

			/// <summary> 
			/// Copies the data from one data store to another, copies all internal data structures 
			/// whether or not they are considered to be components.
			/// </summary>
			/// <param name="from">The source data store to copy from</param>
			/// <param name="to">The destination of the copy</param>
			protected override void Copy(PlanHearingLogBaseData from, PlanHearingLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.LOGBY = from.LOGBY;
				to.LOGDTTM = from.LOGDTTM;
				to.LOGTYPE = from.LOGTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANHEARKEY = from.PLANHEARKEY;
				to.PLANHRLOGKEY = from.PLANHRLOGKEY;
			}
			#endregion
		}	
	}
}
