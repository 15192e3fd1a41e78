using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Generated . Allows business functionality to be inherited by a base class.
	/// </summary> 
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanCopyLogBase : Component,

		// Interfaces
		IPlanCopyLogBase
	{

		/// <summary>
		/// Class constructor sets up class information including Table name, KeyColums and Parent linkages.
		/// </summary>
		public PlanCopyLogBase() 
		{
			m_sTableName = "PLANNINGPLANCOPYLOG";

			KeyColumns.Add(new DBRef(m_sTableName, "PLANNINGPLANCOPYLOGKEY")); 

			ParentLinkages.Add(new DBParentLinkage(
				"PLANNINGPLANCOPYKEY", "PLANNINGPLANCOPYKEY", "PLANNINGPLANCOPY"));

			SetDefaultValues(); 
		}

		/// <summary>
		/// Class constructor for serialization sets up class information including Table name, KeyColums and Parent linkages.		/// 
		/// </summary>
		public PlanCopyLogBase(SerializationInfo info, StreamingContext context) 
			: base(info, context) 
		{
			m_sTableName = "PLANNINGPLANCOPYLOG";

			KeyColumns.Add(new DBRef(m_sTableName, "PLANNINGPLANCOPYLOGKEY"));

			ParentLinkages.Add(new DBParentLinkage("PLANNINGPLANCOPYKEY", 
				"PLANNINGPLANCOPYKEY", "PLANNINGPLANCOPY"));

			SetDefaultValues(); 
		} 

		/// <summary>
		/// Check Out/In Type Property.
		/// </summary>
		public virtual CheckOutType CheckedInOutToType
		{
			get
			{
				if (CanAutoLoad("BYTYPE"))
				{
					LoadByKey();
				}
	

				string sDefault = m_PlanCopyLogBaseData.BYTYPE;
				return sDefault.Length == 0 ? (CheckOutType)' ' : (CheckOutType)sDefault[0];


			}
			set
			{
				bool bInternalOnPropertyChanged = false;

				if (CanAutoLoad("BYTYPE"))
				{
					LoadByKey();
				}
	

				if (m_PlanCopyLogBaseData.BYTYPE != ((char)value).ToString())
				{
					m_PlanCopyLogBaseData.SetDirty("BYTYPE");
					bInternalOnPropertyChanged = true;
				}

				if (value == (CheckOutType)' ')
				{
					m_PlanCopyLogBaseData.SetNull("BYTYPE");
					m_PlanCopyLogBaseData.BYTYPE = NullDefault.StringDefault;
				}
				else
				{
					m_PlanCopyLogBaseData.SetNotNull("BYTYPE");
					m_PlanCopyLogBaseData.BYTYPE = ((char)value).ToString();
				}
				if (bInternalOnPropertyChanged)
				{					
					InternalOnPropertyChanged("BYTYPE", m_PlanCopyLogBaseData.BYTYPE);
				}
			} 
		}         		

		/// <summary>
		/// Comments Property.
		/// </summary>
		public virtual System.String Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
	


				return m_PlanCopyLogBaseData.COMMENTS;


			}
			set
			{
				bool bInternalOnPropertyChanged = false;

				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
	

				if (m_PlanCopyLogBaseData.COMMENTS != value)
				{
					m_PlanCopyLogBaseData.SetDirty("COMMENTS");
					bInternalOnPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_PlanCopyLogBaseData.SetNull("COMMENTS");
					m_PlanCopyLogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					m_PlanCopyLogBaseData.SetNotNull("COMMENTS");
					m_PlanCopyLogBaseData.COMMENTS = value;
				}
				if (bInternalOnPropertyChanged)
				{					
					InternalOnPropertyChanged("COMMENTS", m_PlanCopyLogBaseData.COMMENTS);
				}
			}
		}         

		/// <summary>
		/// Copy Check Status Property.
		/// </summary>
		public virtual System.Boolean IsCopyCheckedIn
		{
			get
			{
				if (CanAutoLoad("INSTATUS"))
				{
					LoadByKey();
				}
	


				return (m_PlanCopyLogBaseData.INSTATUS == "Y");


			}
			set
			{
				bool bInternalOnPropertyChanged = false;

				if (CanAutoLoad("INSTATUS"))
				{
					LoadByKey();
				}
	

				if (m_PlanCopyLogBaseData.INSTATUS != (value ? "Y" : "N"))
				{
					m_PlanCopyLogBaseData.SetDirty("INSTATUS");
					bInternalOnPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_PlanCopyLogBaseData.SetNull("INSTATUS");
					m_PlanCopyLogBaseData.INSTATUS = "N";
				}
				else
				{
					m_PlanCopyLogBaseData.SetNotNull("INSTATUS");
					m_PlanCopyLogBaseData.INSTATUS = value ? "Y" : "N";
				}
				if (bInternalOnPropertyChanged)
				{					
					InternalOnPropertyChanged("INSTATUS", m_PlanCopyLogBaseData.INSTATUS);
				}
			}
		}         

		/// <summary>
		/// Location Property.
		/// </summary>
		public virtual IPlanCopyLocation Location
		{
			get
			{
				if (CanAutoLoad("PLANLOCATION"))
				{
					LoadByKey();
				}
	

				Result oResult = null;
				IComponent oChildComp = null;

				 
				if (m_PlanCopyLogBaseData.PLANLOCATION == NullDefault.StringDefault) 
				{
					m_PlanCopyLogBaseData.PLANLOCATION = " ";
					m_PlanCopyLogBaseData.SetNotNull("PLANLOCATION"); 
				} 

				oResult = GetChild("Welririx.CDR.Planning.PlanCopyLocation", "Location", ref oChildComp, true);
				if (oResult[0].Code == 30) 
				{
					((IComponentCode)oChildComp).Code = m_PlanCopyLogBaseData.PLANLOCATION;
				}
				else if (oChildComp != null) 
				{
					m_PlanCopyLogBaseData.PLANLOCATION = ((IComponentCode)oChildComp).Code;
					InternalOnPropertyChanged("PLANLOCATION", m_PlanCopyLogBaseData.PLANLOCATION);
				}
				return (IPlanCopyLocation)oChildComp;
			}
			set
			{
				if (CanAutoLoad("PLANLOCATION"))
				{
					LoadByKey();
				}
	

				bool bInternalOnPropertyChanged = false;

				if ((value == null && m_PlanCopyLogBaseData.PLANLOCATION != NullDefault.StringDefault) 
					|| (value != null && m_PlanCopyLogBaseData.PLANLOCATION != value.Code))
				{
					m_PlanCopyLogBaseData.SetDirty("PLANLOCATION");
					bInternalOnPropertyChanged = true;
				}

				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.Planning.PlanCopyLocation", "Location");
					m_PlanCopyLogBaseData.PLANLOCATION = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanCopyLocation", "Location", value);
					m_PlanCopyLogBaseData.PLANLOCATION = value.Code;
				}

				m_PlanCopyLogBaseData.SetNotNull("PLANLOCATION");

				if (bInternalOnPropertyChanged)
				{					
					InternalOnPropertyChanged("PLANLOCATION", m_PlanCopyLogBaseData.PLANLOCATION);
				}
			}
		} 

		/// <summary>
		/// Log Date Property.
		/// </summary>
		public virtual System.DateTime LogDateTime
		{
			get
			{
				if (CanAutoLoad("CHKDTTM"))
				{
					LoadByKey();
				}
	


				return m_PlanCopyLogBaseData.CHKDTTM;


			}
			set
			{
				bool bInternalOnPropertyChanged = false;

				if (CanAutoLoad("CHKDTTM"))
				{
					LoadByKey();
				}
	

				if (m_PlanCopyLogBaseData.CHKDTTM != value)
				{
					m_PlanCopyLogBaseData.SetDirty("CHKDTTM");
					bInternalOnPropertyChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_PlanCopyLogBaseData.SetNull("CHKDTTM");
					m_PlanCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_PlanCopyLogBaseData.SetNotNull("CHKDTTM");
					m_PlanCopyLogBaseData.CHKDTTM = value;
				}
				if (bInternalOnPropertyChanged)
				{					
					InternalOnPropertyChanged("CHKDTTM", m_PlanCopyLogBaseData.CHKDTTM);
				}
			}
		}         

		/// <summary>
		/// Plan Copy Property.
		/// </summary>
		public virtual IPlanCopy PlanCopy
		{
			get
			{
				if (CanAutoLoad("PLANNINGPLANCOPYKEY"))
				{
					LoadByKey();
				}
	

				Result oResult = null;
				IComponent oChildComp = null;

				if (m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY == NullDefault.IntDefault 
				&& IsValidating) 
				{ 
					oResult = GetChild("Welririx.CDR.Planning.PlanCopy", "PlanCopy", ref oChildComp, false);
				}
				else 
				{ 
					oResult = GetChild("Welririx.CDR.Planning.PlanCopy", "PlanCopy", ref oChildComp, true);
				}
				if (oResult[0].Code == 30)
				{
					((IPlanCopyBase)oChildComp).PlanCopyKey = m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY;
				}
				else if (oChildComp == null)
				{
					if (!IsValidating) 
					{
						m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault;
					}
				}
				else
				{
					m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY = ((IPlanCopyBase)oChildComp).PlanCopyKey;
					InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY);
				}

				return (IPlanCopy)oChildComp;
			}
			set
			{
				if (CanAutoLoad("PLANNINGPLANCOPYKEY"))
				{
					LoadByKey();
				}
	

				bool bInternalOnPropertyChanged = false;

				if ((value == null && m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY != NullDefault.IntDefault) 
					|| (value != null && m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY != value.PlanCopyKey))
				{
					m_PlanCopyLogBaseData.SetDirty("PLANNINGPLANCOPYKEY");
					bInternalOnPropertyChanged = true;
				}

				if (value == null || value.PlanCopyKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanCopy", "PlanCopy");
					m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY = 0; 
					m_PlanCopyLogBaseData.SetNull("PLANNINGPLANCOPYKEY");
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanCopy", "PlanCopy", value);
					m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY = value.PlanCopyKey;
					m_PlanCopyLogBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
				}

				if (bInternalOnPropertyChanged)
				{					
					InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY);
				}
			}
		} 

		/// <summary>
		/// Plan Copy Log Key Property.
		/// </summary>
		public virtual int PlanCopyLogKey
		{
			get
			{
				return m_PlanCopyLogBaseData.PLANNINGPLANCOPYLOGKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bInternalOnPropertyChanged = false;

				
				if (m_PlanCopyLogBaseData.PLANNINGPLANCOPYLOGKEY != value)
				{
					m_PlanCopyLogBaseData.SetDirty("PLANNINGPLANCOPYLOGKEY");
					bInternalOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					m_PlanCopyLogBaseData.SetNull("PLANNINGPLANCOPYLOGKEY");
					m_PlanCopyLogBaseData.PLANNINGPLANCOPYLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					m_PlanCopyLogBaseData.SetNotNull("PLANNINGPLANCOPYLOGKEY");
					m_PlanCopyLogBaseData.PLANNINGPLANCOPYLOGKEY = value;
				}

				if (bNotifyParent)
				{
					NotifyParent();
				}
				
				if (bInternalOnPropertyChanged)
				{					
					InternalOnPropertyChanged("PLANNINGPLANCOPYLOGKEY", m_PlanCopyLogBaseData.PLANNINGPLANCOPYLOGKEY);
				}
			}
		}         

		/// <summary>
		/// Planning Application Property.
		/// </summary>
		public virtual IPlanningApplication PlanningApplication
		{
			get
			{
				if (CanAutoLoad("APPLANKEY"))
				{
					LoadByKey();
				}
	

				Result oResult = null;
				IComponent oChildComp = null;

				 
				if (m_PlanCopyLogBaseData.APPLANKEY == NullDefault.IntDefault) 
				{
					m_PlanCopyLogBaseData.APPLANKEY = 1;
					m_PlanCopyLogBaseData.SetNotNull("APPLANKEY"); 
				} 

				oResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref oChildComp, true);
				if (oResult[0].Code == 30) 
				{
					((IPlanningApplicationBase)oChildComp).PlanningApplicationKey = m_PlanCopyLogBaseData.APPLANKEY;
				}
				else if (oChildComp != null) 
				{
					m_PlanCopyLogBaseData.APPLANKEY = ((IPlanningApplicationBase)oChildComp).PlanningApplicationKey;
					InternalOnPropertyChanged("APPLANKEY", m_PlanCopyLogBaseData.APPLANKEY);
				}
				return (IPlanningApplication)oChildComp;
			}
			set
			{
				if (CanAutoLoad("APPLANKEY"))
				{
					LoadByKey();
				}
	

				bool bInternalOnPropertyChanged = false;

				if ((value == null && m_PlanCopyLogBaseData.APPLANKEY != NullDefault.IntDefault) 
					|| (value != null && m_PlanCopyLogBaseData.APPLANKEY != value.PlanningApplicationKey))
				{
					m_PlanCopyLogBaseData.SetDirty("APPLANKEY");
					bInternalOnPropertyChanged = true;
				}

				if (value == null || value.PlanningApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
					m_PlanCopyLogBaseData.APPLANKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", value);
					m_PlanCopyLogBaseData.APPLANKEY = value.PlanningApplicationKey;
				}

				m_PlanCopyLogBaseData.SetNotNull("APPLANKEY");

				if (bInternalOnPropertyChanged)
				{					
					InternalOnPropertyChanged("APPLANKEY", m_PlanCopyLogBaseData.APPLANKEY);
				}
			}
		} 

		/// <summary>
		/// Reviewer Property.
		/// </summary>
		public virtual IEmployee Reviewer
		{
			get
			{
				if (CanAutoLoad("REVIEWER"))
				{
					LoadByKey();
				}
	

				Result oResult = null;
				IComponent oChildComp = null;

				 
				if (m_PlanCopyLogBaseData.REVIEWER == NullDefault.StringDefault) 
				{
					m_PlanCopyLogBaseData.REVIEWER = " ";
					m_PlanCopyLogBaseData.SetNotNull("REVIEWER"); 
				} 

				oResult = GetChild("Welririx.Resources.Employee", "Reviewer", ref oChildComp, true);
				if (oResult[0].Code == 30) 
				{
					((IEmployeeBase)oChildComp).EmployeeID = m_PlanCopyLogBaseData.REVIEWER;
				}
				else if (oChildComp != null) 
				{
					m_PlanCopyLogBaseData.REVIEWER = ((IEmployeeBase)oChildComp).EmployeeID;
					InternalOnPropertyChanged("REVIEWER", m_PlanCopyLogBaseData.REVIEWER);
				}
				return (IEmployee)oChildComp;
			}
			set
			{
				if (CanAutoLoad("REVIEWER"))
				{
					LoadByKey();
				}
	

				bool bInternalOnPropertyChanged = false;

				if ((value == null && m_PlanCopyLogBaseData.REVIEWER != NullDefault.StringDefault) 
					|| (value != null && m_PlanCopyLogBaseData.REVIEWER != value.EmployeeID))
				{
					m_PlanCopyLogBaseData.SetDirty("REVIEWER");
					bInternalOnPropertyChanged = true;
				}

				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Reviewer");
					m_PlanCopyLogBaseData.REVIEWER = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Reviewer", value);
					m_PlanCopyLogBaseData.REVIEWER = value.EmployeeID;
				}

				m_PlanCopyLogBaseData.SetNotNull("REVIEWER");

				if (bInternalOnPropertyChanged)
				{					
					InternalOnPropertyChanged("REVIEWER", m_PlanCopyLogBaseData.REVIEWER);
				}
			}
		} 



		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}


		/// <summary>
		/// The data store of this component.
		/// </summary>
		private PlanCopyLogBaseData m_PlanCopyLogBaseData = new PlanCopyLogBaseData();

		/// <summary>
		/// The Data Store for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.SEND_ONLY_NON_NULL_VALUES)]
		public override IComponentData UnderlyingDataStore
		{
		get { return m_PlanCopyLogBaseData; }
		}

		/// <summary>
		/// Check that all required data is present... Checks Required columns and primary key.
		/// </summary>
		/// <returns>Success if required data is set</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			// Custom implementation can report success if object is incomplete for further editing but requires details to be check in (save)
			// Custom implementation can require special treatment of certain properties before declaring success or failure for this object
			oResult = base.CheckAllRequired();
			return oResult;
		}

		/// <summary>
		/// Check data which is a component in its own right (like a User)
		/// </summary>
		/// <returns>Success if all child components are in the database</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oCheckResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (Location != null)
			{
				oCheckResult = ((IComponent)Location).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6533001L, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "Location")));
					oResult = oResult.Add(oCheckResult);
				}
				// Disallow updates if the child is not effective and there are changes to the foreign key that prevent the ability to save.
				else if (IsDirty("PLANLOCATION") && !((IComponent)Location).IsEffective
					 && ((IReadOnlyComponent)Location).IsLoaded) 
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "Location")));
				}
				else
				{
					Location = Location;				
				}
			}
			if (this.PlanCopy != null)
			{
				oCheckResult = ((IComponent)this.PlanCopy).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6533002L, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "PlanCopy")));
					oResult = oResult.Add(oCheckResult);
				}
				// Disallow updates if the child is not effective and there are changes to the foreign key that prevent the ability to save.
				else if (IsDirty("PLANNINGPLANCOPYKEY") && !((IComponent)this.PlanCopy).IsEffective
					 && ((IReadOnlyComponent)this.PlanCopy).IsLoaded) 
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "PlanCopy")));
				}
				else
				{
					this.PlanCopy = this.PlanCopy;				
				}
			}
			if (this.PlanningApplication != null)
			{
				oCheckResult = ((IComponent)this.PlanningApplication).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6533000L, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "PlanningApplication")));
					oResult = oResult.Add(oCheckResult);
				}
				// Disallow updates if the child is not effective and there are changes to the foreign key that prevent the ability to save.
				else if (IsDirty("APPLANKEY") && !((IComponent)this.PlanningApplication).IsEffective
					 && ((IReadOnlyComponent)this.PlanningApplication).IsLoaded) 
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "PlanningApplication")));
				}
				else
				{
					this.PlanningApplication = this.PlanningApplication;				
				}
			}
			if (Reviewer != null)
			{
				oCheckResult = ((IComponent)Reviewer).CheckInDatabase();
				if (!oCheckResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(6533003L, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "Reviewer")));
					oResult = oResult.Add(oCheckResult);
				}
				// Disallow updates if the child is not effective and there are changes to the foreign key that prevent the ability to save.
				else if (IsDirty("REVIEWER") && !((IComponent)Reviewer).IsEffective
					 && ((IReadOnlyComponent)Reviewer).IsLoaded) 
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorNotEffective", "Reviewer")));
				}
				else
				{
					Reviewer = Reviewer;				
				}
			}
			return oResult;
		}


		/// <summary>
		/// Get a data attribute off of this component
		/// </summary>
		/// <param name="name">Name of the data attribute</param>
		/// <returns>Value of the data attribute</returns>
		public override object GetDataValue(String name) 
		{
			object oReturnValue = null;
			switch (name.ToUpper()) 
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.ADDDTTM;
					break;
				}
				case "APPLANKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.APPLANKEY;
					break;
				}
				case "BYTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.BYTYPE;
					break;
				}
				case "CHKDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.CHKDTTM;
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.COMMENTS;
					break;
				}
				case "INSTATUS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.INSTATUS;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.MODDTTM;
					break;
				}
				case "PLANLOCATION":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.PLANLOCATION;
					break;
				}
				case "PLANNINGPLANCOPYKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY;
					break;
				}
				case "PLANNINGPLANCOPYLOGKEY":
				{
					oReturnValue = m_PlanCopyLogBaseData.PLANNINGPLANCOPYLOGKEY;
					break;
				}
				case "REVIEWER":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = m_PlanCopyLogBaseData.REVIEWER;
					break;
				}
				default:
				{
					oReturnValue = base.GetDataValue(name);
					break;
				}
			}
			return oReturnValue;
		}
		/// <summary>
		/// Return the foreign key relationships to other tables... or Cached version of it
		/// </summary>
		/// <param name="oFKRelationships">Pool which contains all relationships</param>
		/// <returns>Success if able to update the pool with new foreign keys</returns>
		/// <see cref="GetSchemaTable"/>
		/// <example>RelationPool foreignKeys;
		/// Result oResult = GetFKRelationships(foreignKeys); returns all foreign key relationships in the database</example>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANNINGPLANCOPYLOG_LOC1"))
			{
				CRelation oFKRelLocation1 = new CRelation();
				oFKRelLocation1.Name  = "FK_PLANNINGPLANCOPYLOG_LOC";
				oFKRelLocation1.FromProdFamAndTable  = "CDR.Planning.PLANNINGPLANCOPYLOG";
				oFKRelLocation1.FromKey  = "PLANLOCATION";
				oFKRelLocation1.ToProdFamAndTable  = "CDR.Planning.PLANCOPYLOC";
				oFKRelLocation1.ToKey  = "CODE"; 
				oFKRelLocation1.CommonID = "Location"; 
				oFKRelationships.Add("FK_PLANNINGPLANCOPYLOG_LOC1", oFKRelLocation1); 
			}
			if (!oFKRelationships.ContainsKey("FK_PLANNINGPLANCOPYLOG_LOGS1"))
			{
				CRelation oFKRelPlanCopyLogs1 = new CRelation();
				oFKRelPlanCopyLogs1.Name  = "FK_PLANNINGPLANCOPYLOG_LOGS";
				oFKRelPlanCopyLogs1.FromProdFamAndTable  = "CDR.Planning.PLANNINGPLANCOPYLOG";
				oFKRelPlanCopyLogs1.FromKey  = "PLANNINGPLANCOPYKEY";
				oFKRelPlanCopyLogs1.ToProdFamAndTable  = "CDR.Planning.PLANNINGPLANCOPY";
				oFKRelPlanCopyLogs1.ToKey  = "PLANNINGPLANCOPYKEY"; 
				oFKRelPlanCopyLogs1.CommonID = "PlanCopyLogs"; 
				oFKRelationships.Add("FK_PLANNINGPLANCOPYLOG_LOGS1", oFKRelPlanCopyLogs1); 
			}
			if (!oFKRelationships.ContainsKey("FK_PLANNINGPLANCOPYLOG_PLANKEY1"))
			{
				CRelation oFKRelPlanningApplication1 = new CRelation();
				oFKRelPlanningApplication1.Name  = "FK_PLANNINGPLANCOPYLOG_PLANKEY";
				oFKRelPlanningApplication1.FromProdFamAndTable  = "CDR.Planning.PLANNINGPLANCOPYLOG";
				oFKRelPlanningApplication1.FromKey  = "APPLANKEY";
				oFKRelPlanningApplication1.ToProdFamAndTable  = "CDR.Planning.PLANAPPL";
				oFKRelPlanningApplication1.ToKey  = "APPLANKEY"; 
				oFKRelPlanningApplication1.CommonID = "PlanningApplication"; 
				oFKRelationships.Add("FK_PLANNINGPLANCOPYLOG_PLANKEY1", oFKRelPlanningApplication1); 
			}
			if (!oFKRelationships.ContainsKey("FK_PLANNINGPLANCOPYLOG_REVIEW1"))
			{
				CRelation oFKRelReviewer1 = new CRelation();
				oFKRelReviewer1.Name  = "FK_PLANNINGPLANCOPYLOG_REVIEW";
				oFKRelReviewer1.FromProdFamAndTable  = "CDR.Planning.PLANNINGPLANCOPYLOG";
				oFKRelReviewer1.FromKey  = "REVIEWER";
				oFKRelReviewer1.ToProdFamAndTable  = "Resources.EMPLOYEE";
				oFKRelReviewer1.ToKey  = "EMPID"; 
				oFKRelReviewer1.CommonID = "Reviewer"; 
				oFKRelationships.Add("FK_PLANNINGPLANCOPYLOG_REVIEW1", oFKRelReviewer1); 
			}
			return oResult;
		}

		/// <summary>
		/// Return the SchemaTable for this component
		/// </summary>
		/// <param name="oTable">SchemaTable containing schema information</param>
		/// <returns>Success if able to return schema for this component</returns>
		/// <example>SchemaTable schemaTable;
		/// Result oResult = GetSchemaTable(schemaTable); returns schema for this component</example>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		    Result oResult = Result.Success;
			if (m_SchemaTable == null)
		  	{
				// Collaborate the load of the SchemaTable so that we don't create a bunch of SchemaTables in multithreaded scenarios.
				lock(m_SchemaTableSync)
				{
					// Now that we're inside the sync block, check again to make sure that the SchemaTable wasn't created while we waited.
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANNINGPLANCOPYLOG";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanCopyLog";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Planning.PlanCopyLog";
		
						oTable.TableType = TableType.LEAF;
						SchemaColumn oCol;
		
						// Load all columns from this SchemaTable's immediate base class
							  
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)30;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "BYTYPE";
						oCol.CommonID = "CheckedInOutToType";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)1;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = true;
						oTable.Columns.Add("BYTYPE", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "COMMENTS";
						oCol.CommonID = "Comments";
						oCol.DataType = "N";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "INSTATUS";
						oCol.CommonID = "IsCopyCheckedIn";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)1;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = true;
						oTable.Columns.Add("INSTATUS", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)30;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "PLANLOCATION";
						oCol.CommonID = "Location";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)30;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = " ";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.Planning.PLANCOPYLOC";
						oCol.FKeyAsCommonID = "CDR.Planning.PlanCopyLocation";
						oCol.FKeyColName = "CODE";
						oTable.Columns.Add("PLANLOCATION", oCol);
					
						// Load all columns from this SchemaTable's current class
						oCol = new SchemaColumn();
						oCol.Name = "CHKDTTM";
						oCol.CommonID = "LogDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("CHKDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "PLANNINGPLANCOPYKEY";
						oCol.CommonID = "PlanCopy";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.Planning.PLANNINGPLANCOPY";
						oCol.FKeyAsCommonID = "CDR.Planning.PlanCopy";
						oCol.FKeyColName = "PLANNINGPLANCOPYKEY";
						oTable.Columns.Add("PLANNINGPLANCOPYKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "PLANNINGPLANCOPYLOGKEY";
						oCol.CommonID = "PlanCopyLogKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key  = "PRIMARY";
						oCol.RefTable  = "ZEQ_PLANNINGPLANCOPYLOG";
						oTable.PrimaryKeyColl.Add("PLANNINGPLANCOPYLOGKEY");
						oTable.Columns.Add("PLANNINGPLANCOPYLOGKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "APPLANKEY";
						oCol.CommonID = "PlanningApplication";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.Planning.PLANAPPL";
						oCol.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
						oCol.FKeyColName = "APPLANKEY";
						oTable.Columns.Add("APPLANKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "REVIEWER";
						oCol.CommonID = "Reviewer";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)12;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = " ";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Resources.EMPLOYEE";
						oCol.FKeyAsCommonID = "Resources.Employee";
						oCol.FKeyColName = "EMPID";
						oTable.Columns.Add("REVIEWER", oCol);
						m_SchemaTable = oTable;
					}
				}
			}
	        oTable = m_SchemaTable;
	        return oResult;
		}
		 
		/// <summary>
        /// <param name="sFKCommonID">FK Commonid</param>
		///  <result>returns null</result>
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Attempt to get the SchemaTable for this component 
		/// </summary>
		/// <param name="oTable">SchemaTable containing schema information</param>
		/// <returns>Success if able to return schema for this component</returns>
		/// <remarks>Used by Result code ---DO NOT USE UNLESS REALLY NEEDED!
		/// causes underlying data provider to build its own schema
		/// instead of using the one defined in the DDL-generated component.
		/// (This only works during initial configuration)</remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess) 
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}


		/// <summary>
		/// Allows component takes advantage of name/value maps to assign data to its data store.
		/// </summary>
		/// <param name="name">Attribute name</param>
		/// <param name="value">Value of attribute</param>
		/// <returns>Success if able to update attribute</returns>
		public override Result SetDataValue(String name, object value) 
		{
			Result oResult = Result.Success;
			switch (name.ToUpper()) 
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != m_PlanCopyLogBaseData.ADDBY) 
						{
							m_PlanCopyLogBaseData.SetDirty("ADDBY");
							m_PlanCopyLogBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", m_PlanCopyLogBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("ADDBY");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("ADDBY");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != m_PlanCopyLogBaseData.ADDDTTM) 
						{
							m_PlanCopyLogBaseData.SetDirty("ADDDTTM");
							m_PlanCopyLogBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", m_PlanCopyLogBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("ADDDTTM");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("ADDDTTM");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "APPLANKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32) 
					{
						if ((int)value != m_PlanCopyLogBaseData.APPLANKEY) 
						{
							m_PlanCopyLogBaseData.SetDirty("APPLANKEY");
							m_PlanCopyLogBaseData.APPLANKEY = (int) value;
							InternalOnPropertyChanged("APPLANKEY", m_PlanCopyLogBaseData.APPLANKEY);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("APPLANKEY");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("APPLANKEY");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "BYTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is CheckOutType) 
					{
						SetProperty("CheckedInOutToType", value);
						break;
					}
					else if (value is System.String) 
					{
						if ((string)value != m_PlanCopyLogBaseData.BYTYPE) 
						{
							m_PlanCopyLogBaseData.SetDirty("BYTYPE");
							m_PlanCopyLogBaseData.BYTYPE = (string) value;
							InternalOnPropertyChanged("BYTYPE", m_PlanCopyLogBaseData.BYTYPE);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("BYTYPE");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("BYTYPE");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "CHKDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != m_PlanCopyLogBaseData.CHKDTTM) 
						{
							m_PlanCopyLogBaseData.SetDirty("CHKDTTM");
							m_PlanCopyLogBaseData.CHKDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("CHKDTTM", m_PlanCopyLogBaseData.CHKDTTM);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("CHKDTTM");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("CHKDTTM");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "COMMENTS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != m_PlanCopyLogBaseData.COMMENTS) 
						{
							m_PlanCopyLogBaseData.SetDirty("COMMENTS");
							m_PlanCopyLogBaseData.COMMENTS = (string) value;
							InternalOnPropertyChanged("COMMENTS", m_PlanCopyLogBaseData.COMMENTS);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("COMMENTS");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("COMMENTS");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "INSTATUS":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != m_PlanCopyLogBaseData.INSTATUS) 
						{
							m_PlanCopyLogBaseData.SetDirty("INSTATUS");
							m_PlanCopyLogBaseData.INSTATUS = (string) value;
							InternalOnPropertyChanged("INSTATUS", m_PlanCopyLogBaseData.INSTATUS);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("INSTATUS");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("INSTATUS");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != m_PlanCopyLogBaseData.MODBY) 
						{
							m_PlanCopyLogBaseData.SetDirty("MODBY");
							m_PlanCopyLogBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", m_PlanCopyLogBaseData.MODBY);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("MODBY");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("MODBY");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != m_PlanCopyLogBaseData.MODDTTM) 
						{
							m_PlanCopyLogBaseData.SetDirty("MODDTTM");
							m_PlanCopyLogBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", m_PlanCopyLogBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("MODDTTM");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("MODDTTM");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "PLANLOCATION":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != m_PlanCopyLogBaseData.PLANLOCATION) 
						{
							m_PlanCopyLogBaseData.SetDirty("PLANLOCATION");
							m_PlanCopyLogBaseData.PLANLOCATION = (string) value;
							InternalOnPropertyChanged("PLANLOCATION", m_PlanCopyLogBaseData.PLANLOCATION);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("PLANLOCATION");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("PLANLOCATION");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "PLANNINGPLANCOPYKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32) 
					{
						if ((int)value != m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY) 
						{
							m_PlanCopyLogBaseData.SetDirty("PLANNINGPLANCOPYKEY");
							m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY = (int) value;
							InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("PLANNINGPLANCOPYKEY");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PLANNINGPLANCOPYLOGKEY":
				{
					if (value is System.Int32) 
					{
						if ((int)value != m_PlanCopyLogBaseData.PLANNINGPLANCOPYLOGKEY) 
						{
							m_PlanCopyLogBaseData.SetDirty("PLANNINGPLANCOPYLOGKEY");
							IsValid = false;
							IsLoaded = false;
							m_PlanCopyLogBaseData.PLANNINGPLANCOPYLOGKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("PLANNINGPLANCOPYLOGKEY", m_PlanCopyLogBaseData.PLANNINGPLANCOPYLOGKEY);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("PLANNINGPLANCOPYLOGKEY");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("PLANNINGPLANCOPYLOGKEY");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "REVIEWER":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.String) 
					{
						if ((string)value != m_PlanCopyLogBaseData.REVIEWER) 
						{
							m_PlanCopyLogBaseData.SetDirty("REVIEWER");
							m_PlanCopyLogBaseData.REVIEWER = (string) value;
							InternalOnPropertyChanged("REVIEWER", m_PlanCopyLogBaseData.REVIEWER);
						}
						if (IsEmptyValue(value)) 
						{
							m_PlanCopyLogBaseData.SetNull("REVIEWER");
						}
						else 
						{
							m_PlanCopyLogBaseData.SetNotNull("REVIEWER");
						}
					}
					else 
					{
						oResult = new Result(28011L,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}
		/// <summary>
		/// Initialize all data attributes for the component
		/// </summary>
		public override void SetDefaultValues()
		{
			m_PlanCopyLogBaseData.ADDBY = NullDefault.StringDefault;
			m_PlanCopyLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			m_PlanCopyLogBaseData.APPLANKEY = NullDefault.IntDefault;
			m_PlanCopyLogBaseData.BYTYPE = NullDefault.StringDefault;
			m_PlanCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault;
			m_PlanCopyLogBaseData.COMMENTS = NullDefault.StringDefault;
			m_PlanCopyLogBaseData.INSTATUS = NullDefault.StringDefault;
			m_PlanCopyLogBaseData.MODBY = NullDefault.StringDefault;
			m_PlanCopyLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			m_PlanCopyLogBaseData.PLANLOCATION = NullDefault.StringDefault;
			m_PlanCopyLogBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault;
			m_PlanCopyLogBaseData.PLANNINGPLANCOPYLOGKEY = NullDefault.IntDefault;
			m_PlanCopyLogBaseData.REVIEWER = NullDefault.StringDefault;
			// Call this last so developer can override the setting of any values by overriding this method and calling the base.
			base.SetDefaultValues();
		}


		/// <summary>
		/// Cached SchemaTable for this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		 /// <summary>
		 /// static Sync object to allow the SchemaTable to be loaded only once.
		 /// </summary>
		static private Object m_SchemaTableSync = new Object();	
		/// <summary>
		/// Parent's data store to allow the data for the object to be stored
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanCopyLogBaseData : ComponentData<PlanCopyLogBaseData>
		{ 
			public String ADDBY; 
			public DateTime ADDDTTM; 
			public Int32 APPLANKEY; 
			public String BYTYPE; 
			public DateTime CHKDTTM; 
			public String COMMENTS; 
			public String INSTATUS; 
			public String MODBY; 
			public DateTime MODDTTM; 
			public String PLANLOCATION; 
			public Int32 PLANNINGPLANCOPYKEY; 
			public Int32 PLANNINGPLANCOPYLOGKEY; 
			public String REVIEWER; 
			public PlanCopyLogBaseData() : base(13) { }
		///<summary>
		///Returns the index of the field QueryBuilder.
		///</summary>
		 public override int GetColumnIndex(string name)
		 {
		  int iIndex = -1;
		  switch (name.ToUpper())
		  {
		   case "ADDBY":
		    iIndex = 0;
		    break;
		   case "ADDDTTM":
		    iIndex = 1;
		    break;
		   case "APPLANKEY":
		    iIndex = 2;
		    break;
		   case "BYTYPE":
		    iIndex = 3;
		    break;
		   case "CHKDTTM":
		    iIndex = 4;
		    break;
		   case "COMMENTS":
		    iIndex = 5;
		    break;
		   case "INSTATUS":
		    iIndex = 6;
		    break;
		   case "MODBY":
		    iIndex = 7;
		    break;
		   case "MODDTTM":
		    iIndex = 8;
		    break;
		   case "PLANLOCATION":
		    iIndex = 9;
		    break;
		   case "PLANNINGPLANCOPYKEY":
		    iIndex = 10;
		    break;
		   case "PLANNINGPLANCOPYLOGKEY":
		    iIndex = 11;
		    break;
		   case "REVIEWER":
		    iIndex = 12;
		    break;
		  }
		  return iIndex;
		 }

		/// <summary>
		/// Copies data from one PlanCopyLogBaseData to another
		/// </summary>
		/// <param name="from">Source to copy data from</param>
		/// <param name="to">Destination to copy data to</param>
		protected override void Copy(PlanCopyLogBaseData from, PlanCopyLogBaseData to)
		{ 
			to.ADDBY = from.ADDBY; 
			to.ADDDTTM = from.ADDDTTM; 
			to.APPLANKEY = from.APPLANKEY; 
			to.BYTYPE = from.BYTYPE; 
			to.CHKDTTM = from.CHKDTTM; 
			to.COMMENTS = from.COMMENTS; 
			to.INSTATUS = from.INSTATUS; 
			to.MODBY = from.MODBY; 
			to.MODDTTM = from.MODDTTM; 
			to.PLANLOCATION = from.PLANLOCATION; 
			to.PLANNINGPLANCOPYKEY = from.PLANNINGPLANCOPYKEY; 
			to.PLANNINGPLANCOPYLOGKEY = from.PLANNINGPLANCOPYLOGKEY; 
			to.REVIEWER = from.REVIEWER; 
		}
		} // end class

	}  // End of class Welririx.CDR.Planning.PlanCopyLogBase.cs
}  // End of namespace Welririx.CDR.Planning
