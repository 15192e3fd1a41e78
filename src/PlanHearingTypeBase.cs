using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Base class for PlanHearingType.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Software - Northwind Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanHearingTypeBase : Welririx.Core.Business.Component, IPlanHearingTypeBase
	{	
		///<summary>Default constructor</summary>
		public PlanHearingTypeBase() : base()
		{
			m_sTableName = "PLANHEARINGTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "HEARINGTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			IDColumns.Add(new DBRef(m_sTableName, "HEARINGTYPE"));
			ParentLinkages.Add(new DBParentLinkage("PROCESSSTATEKEY","APPLANPROCESSSTATEKEY",  "PLANPROCESSSTATE" ));
			ParentLinkages.Add(new DBParentLinkage("PLANTYPEKEY","APPLANDEFNKEY",  "PLANAPPLTYPE" ));


			SetDefaultValues();
		} //end of constructor

		///<summary>Constructor used to de-serialize objects</summary>
		///<param name="info">Serialized object info</param>
		///<param name="context">Streaming context info</param>
		public PlanHearingTypeBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "PLANHEARINGTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "HEARINGTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			IDColumns.Add(new DBRef(m_sTableName, "HEARINGTYPE"));
			ParentLinkages.Add(new DBParentLinkage("PROCESSSTATEKEY","APPLANPROCESSSTATEKEY",  "PLANPROCESSSTATE" ));
			ParentLinkages.Add(new DBParentLinkage("PLANTYPEKEY","APPLANDEFNKEY",  "PLANAPPLTYPE" ));


			SetDefaultValues();
		} //end of constructor
		
#region Public Component Properties
		/// <summary>
		/// Add OnCondition Formula
		/// </summary>
		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();

				Result result = null;
				IComponent oValue = null;
				if (_planHearingTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_planHearingTypeBaseData.ADDCONDFRMLA = 1;
					_planHearingTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				result = GetChild("Welririx.Core.EventHandler",
					"AddOnConditionFormula", ref oValue, true);

				if (result[0].Code == 30)
				{
					((IEventHandlerBase)((Welririx.Core.IEventHandler)(oValue))).HandlerKey = _planHearingTypeBaseData.ADDCONDFRMLA;
				}
				else if (oValue != null)
				{
					_planHearingTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)((Welririx.Core.IEventHandler)(oValue))).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", 
						_planHearingTypeBaseData.ADDCONDFRMLA);
				}
				return (Welririx.Core.IEventHandler)oValue;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();

		  		bool DataChanged = false;
				if ((value == null && _planHearingTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) 
		    	|| (value != null 
					&& _planHearingTypeBaseData.ADDCONDFRMLA != ((IEventHandlerBase)value).HandlerKey))
				{
					_planHearingTypeBaseData.SetDirty("ADDCONDFRMLA");
					DataChanged = true;
				}
		  		if (value == null
		    		|| ((IEventHandlerBase)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_planHearingTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)value);
					_planHearingTypeBaseData.ADDCONDFRMLA = 
						((IEventHandlerBase)value).HandlerKey;
				}
				_planHearingTypeBaseData.SetNotNull("ADDCONDFRMLA");
				if (DataChanged)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", 
						_planHearingTypeBaseData.ADDCONDFRMLA);
				}
			
			}
		}

		/// <summary>
		/// Add OnProcess State
		/// </summary>
		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("PROCESSSTATEKEY"))
					LoadByKey();

				Result result = null;
				IComponent oValue = null;
				if (_planHearingTypeBaseData.PROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_planHearingTypeBaseData.PROCESSSTATEKEY = 1;
					_planHearingTypeBaseData.SetNotNull("PROCESSSTATEKEY");
				}
				result = GetChild("Welririx.CDR.Planning.ApplicationProcessState",
					"AddOnProcessState", ref oValue, true);

				if (result[0].Code == 30)
				{
					((IApplicationProcessStateBase)((IApplicationProcessState)(oValue))).ProcessStateKey = _planHearingTypeBaseData.PROCESSSTATEKEY;
				}
				else if (oValue != null)
				{
					_planHearingTypeBaseData.PROCESSSTATEKEY = ((IApplicationProcessStateBase)((IApplicationProcessState)(oValue))).ProcessStateKey;
					InternalOnPropertyChanged("PROCESSSTATEKEY", 
						_planHearingTypeBaseData.PROCESSSTATEKEY);
				}
				return (IApplicationProcessState)oValue;
			}
			set
			{
				if (CanAutoLoad("PROCESSSTATEKEY"))
					LoadByKey();

		  		bool DataChanged = false;
				if ((value == null && _planHearingTypeBaseData.PROCESSSTATEKEY != NullDefault.IntDefault) 
		    	|| (value != null 
					&& _planHearingTypeBaseData.PROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))
				{
					_planHearingTypeBaseData.SetDirty("PROCESSSTATEKEY");
					DataChanged = true;
				}
		  		if (value == null
		    		|| ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState");
					_planHearingTypeBaseData.PROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", (IComponent)value);
					_planHearingTypeBaseData.PROCESSSTATEKEY = 
						((IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_planHearingTypeBaseData.SetNotNull("PROCESSSTATEKEY");
				if (DataChanged)
				{
					InternalOnPropertyChanged("PROCESSSTATEKEY", 
						_planHearingTypeBaseData.PROCESSSTATEKEY);
				}
			
			}
		}

		/// <summary>
		/// Application Type
		/// </summary>
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("PLANTYPEKEY"))
					LoadByKey();

				Result result = null;
				IComponent oValue = null;
				if (_planHearingTypeBaseData.PLANTYPEKEY == NullDefault.IntDefault)
				{
					_planHearingTypeBaseData.PLANTYPEKEY = 1;
					_planHearingTypeBaseData.SetNotNull("PLANTYPEKEY");
				}
				result = GetChild("Welririx.CDR.Planning.ApplicationType",
					"ApplicationType", ref oValue, true);

				if (result[0].Code == 30)
				{
					((IApplicationTypeBase)((IApplicationType)(oValue))).ApplicationTypeKey = _planHearingTypeBaseData.PLANTYPEKEY;
				}
				else if (oValue != null)
				{
					_planHearingTypeBaseData.PLANTYPEKEY = ((IApplicationTypeBase)((IApplicationType)(oValue))).ApplicationTypeKey;
					InternalOnPropertyChanged("PLANTYPEKEY", 
						_planHearingTypeBaseData.PLANTYPEKEY);
				}
				return (IApplicationType)oValue;
			}
			set
			{
				if (CanAutoLoad("PLANTYPEKEY"))
					LoadByKey();

		  		bool DataChanged = false;
				if ((value == null && _planHearingTypeBaseData.PLANTYPEKEY != NullDefault.IntDefault) 
		    	|| (value != null 
					&& _planHearingTypeBaseData.PLANTYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
				{
					_planHearingTypeBaseData.SetDirty("PLANTYPEKEY");
					DataChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						HearingTypeKey = NullDefault.IntDefault;
					}
				}
		  		if (value == null
		    		|| ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");
					_planHearingTypeBaseData.PLANTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", (IComponent)value);
					_planHearingTypeBaseData.PLANTYPEKEY = 
						((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_planHearingTypeBaseData.SetNotNull("PLANTYPEKEY");
				if (DataChanged)
				{
					InternalOnPropertyChanged("PLANTYPEKEY", 
						_planHearingTypeBaseData.PLANTYPEKEY);
				}
			
			}
		}

		/// <summary>
		/// Description
		/// </summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT"))
					LoadByKey();

			    return  _planHearingTypeBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT"))
					LoadByKey();

				bool DataChanged = false;
				if (_planHearingTypeBaseData.DESCRIPT != value)
		  		{
					_planHearingTypeBaseData.SetDirty("DESCRIPT");
					DataChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						HearingTypeKey = NullDefault.IntDefault;
					}
				}
				
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("DESCRIPT");
					_planHearingTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("DESCRIPT");
					_planHearingTypeBaseData.DESCRIPT = value;
				}
				if (DataChanged)
				{
					InternalOnPropertyChanged("DESCRIPT", 
						_planHearingTypeBaseData.DESCRIPT);
				}
			}
		}

		/// <summary>
		/// Development Portal HearingTypeDescription
		/// </summary>
		public virtual string DPDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC"))
					LoadByKey();

			    return  _planHearingTypeBaseData.DPDESC;
			}
			set
			{
				if (CanAutoLoad("DPDESC"))
					LoadByKey();

				bool DataChanged = false;
				if (_planHearingTypeBaseData.DPDESC != value)
		  		{
					_planHearingTypeBaseData.SetDirty("DPDESC");
					DataChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("DPDESC");
					_planHearingTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("DPDESC");
					_planHearingTypeBaseData.DPDESC = value;
				}
				if (DataChanged)
				{
					InternalOnPropertyChanged("DPDESC", 
						_planHearingTypeBaseData.DPDESC);
				}
			}
		}

		/// <summary>
		/// Effective Date
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();

			    return  _planHearingTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();

				bool DataChanged = false;
				if (_planHearingTypeBaseData.EFFDATE != value)
		  		{
					_planHearingTypeBaseData.SetDirty("EFFDATE");
					DataChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("EFFDATE");
					_planHearingTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("EFFDATE");
					_planHearingTypeBaseData.EFFDATE = value;
				}
				if (DataChanged)
				{
					InternalOnPropertyChanged("EFFDATE", 
						_planHearingTypeBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		/// Expire Date
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();

			    return  _planHearingTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();

				bool DataChanged = false;
				if (_planHearingTypeBaseData.EXPDATE != value)
		  		{
					_planHearingTypeBaseData.SetDirty("EXPDATE");
					DataChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("EXPDATE");
					_planHearingTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("EXPDATE");
					_planHearingTypeBaseData.EXPDATE = value;
				}
				if (DataChanged)
				{
					InternalOnPropertyChanged("EXPDATE", 
						_planHearingTypeBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		/// Filter Groups
		/// </summary>
		public virtual IHearingTypeGroupLinkCollection FilterGroupLinks
		{
			get 
			{
				Result results = null;
				IComponent oBusObj = null;
				results = GetChild("Welririx.CDR.Planning.HearingTypeGroupLinkCollection", "FilterGroupLinks",out oBusObj);
				if(results[0].Code == 30)
				{
					((IHearingTypeGroupLinkCollectionBase)oBusObj).HearingType = _planHearingTypeBaseData.HEARINGTYPEKEY;
				}
				return ((IHearingTypeGroupLinkCollection)(oBusObj));
			}
		}

		/// <summary>
		/// HearingDetailType Collection
		/// </summary>
		public virtual IHearingDetailTypeCollection HearingDetailTypes
		{
			get 
			{
				Result results = null;
				IComponent oBusObj = null;
				results = GetChild("Welririx.CDR.Planning.HearingDetailTypeCollection", "HearingDetailTypes",out oBusObj);
				if(results[0].Code == 30)
				{
					((IHearingDetailTypeCollectionBase)oBusObj).HearingType = _planHearingTypeBaseData.HEARINGTYPEKEY;
				}
				return ((IHearingDetailTypeCollection)(oBusObj));
			}
		}

		/// <summary>
		/// Hearing Type
		/// </summary>
		public virtual string HearingType
		{
			get
			{
				if (CanAutoLoad("HEARINGTYPE"))
					LoadByKey();

			    return  _planHearingTypeBaseData.HEARINGTYPE;
			}
			set
			{
				if (CanAutoLoad("HEARINGTYPE"))
					LoadByKey();

				bool DataChanged = false;
				if (_planHearingTypeBaseData.HEARINGTYPE != value)
		  		{
					_planHearingTypeBaseData.SetDirty("HEARINGTYPE");
					DataChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						HearingTypeKey = NullDefault.IntDefault;
					}
				}
				
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("HEARINGTYPE");
					_planHearingTypeBaseData.HEARINGTYPE = NullDefault.StringDefault;
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("HEARINGTYPE");
					_planHearingTypeBaseData.HEARINGTYPE = value;
				}
				if (DataChanged)
				{
					InternalOnPropertyChanged("HEARINGTYPE", 
						_planHearingTypeBaseData.HEARINGTYPE);
				}
			}
		}

		/// <summary>
		/// Hearing Type's Attendees
		/// </summary>
		public virtual IPlanHearingTypeAttendeeCollection HearingTypeAttendees
		{
			get 
			{
				Result results = null;
				IComponent oBusObj = null;
				results = GetChild("Welririx.CDR.Planning.PlanHearingTypeAttendeeCollection", "HearingTypeAttendees",out oBusObj);
				if(results[0].Code == 30)
				{
					((IPlanHearingTypeAttendeeCollectionBase)oBusObj).HearingType = _planHearingTypeBaseData.HEARINGTYPEKEY;
				}
				return ((IPlanHearingTypeAttendeeCollection)(oBusObj));
			}
		}

		/// <summary>
		/// Hearing Type Key
		/// </summary>
		public virtual int HearingTypeKey
		{
			get
			{
			    return  _planHearingTypeBaseData.HEARINGTYPEKEY;
			}
			set
			{
		  		bool DataGroupChanged = false;
				bool DataChanged = false;
				if (_planHearingTypeBaseData.HEARINGTYPEKEY != value)
		  		{
					_planHearingTypeBaseData.SetDirty("HEARINGTYPEKEY");
					DataChanged = true;
					IsValid = false;
							// validate primary key integrity
					IsLoaded = false;

					// Notify anybody waiting for the key
					DataGroupChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("HEARINGTYPEKEY");
					_planHearingTypeBaseData.HEARINGTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("HEARINGTYPEKEY");
					_planHearingTypeBaseData.HEARINGTYPEKEY = value;
				}
			
				// Notify children of the data group key change
				if (DataGroupChanged)
					NotifyParent();
				if (DataChanged)
				{
					InternalOnPropertyChanged("HEARINGTYPEKEY", 
						_planHearingTypeBaseData.HEARINGTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Internal Only
		/// </summary>
		public virtual bool IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
					LoadByKey();

			    return  _planHearingTypeBaseData.INTERNALONLYFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
					LoadByKey();

				bool DataChanged = false;
				if (_planHearingTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
		  		{
					_planHearingTypeBaseData.SetDirty("INTERNALONLYFLAG");
					DataChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("INTERNALONLYFLAG");
					_planHearingTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					_planHearingTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
				}
				if (DataChanged)
				{
					InternalOnPropertyChanged("INTERNALONLYFLAG", 
						_planHearingTypeBaseData.INTERNALONLYFLAG);
				}
			}
		}

		/// <summary>
		/// Service building address
		/// </summary>
		public virtual string Location
		{
			get
			{
				if (CanAutoLoad("LOCATION"))
					LoadByKey();

			    return  _planHearingTypeBaseData.LOCATION;
			}
			set
			{
				if (CanAutoLoad("LOCATION"))
					LoadByKey();

				bool DataChanged = false;
				if (_planHearingTypeBaseData.LOCATION != value)
		  		{
					_planHearingTypeBaseData.SetDirty("LOCATION");
					DataChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("LOCATION");
					_planHearingTypeBaseData.LOCATION = NullDefault.StringDefault;
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("LOCATION");
					_planHearingTypeBaseData.LOCATION = value;
				}
				if (DataChanged)
				{
					InternalOnPropertyChanged("LOCATION", 
						_planHearingTypeBaseData.LOCATION);
				}
			}
		}

		/// <summary>
		/// Maximum Total capacity of service (fee)
		/// </summary>
		public virtual int MaximumLoad
		{
			get
			{
				if (CanAutoLoad("MAXLOAD"))
					LoadByKey();

			    return  _planHearingTypeBaseData.MAXLOAD;
			}
			set
			{
				if (CanAutoLoad("MAXLOAD"))
					LoadByKey();

				bool DataChanged = false;
				if (_planHearingTypeBaseData.MAXLOAD != value)
		  		{
					_planHearingTypeBaseData.SetDirty("MAXLOAD");
					DataChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("MAXLOAD");
					_planHearingTypeBaseData.MAXLOAD = NullDefault.IntDefault;
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("MAXLOAD");
					_planHearingTypeBaseData.MAXLOAD = value;
				}
				if (DataChanged)
				{
					InternalOnPropertyChanged("MAXLOAD", 
						_planHearingTypeBaseData.MAXLOAD);
				}
			}
		}

		/// <summary>
		/// Standard Operation Procedure
		/// </summary>
		public virtual string StandardOperationProcedure
		{
			get
			{
				if (CanAutoLoad("SOP"))
					LoadByKey();

			    return  _planHearingTypeBaseData.SOP;
			}
			set
			{
				if (CanAutoLoad("SOP"))
					LoadByKey();

				bool DataChanged = false;
				if (_planHearingTypeBaseData.SOP != value)
		  		{
					_planHearingTypeBaseData.SetDirty("SOP");
					DataChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("SOP");
					_planHearingTypeBaseData.SOP = NullDefault.StringDefault;
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("SOP");
					_planHearingTypeBaseData.SOP = value;
				}
				if (DataChanged)
				{
					InternalOnPropertyChanged("SOP", 
						_planHearingTypeBaseData.SOP);
				}
			}
		}

		/// <summary>
		/// Time Schedule
		/// </summary>
		public virtual Welririx.Resources.ITimeSchedule TimeSchedule
		{
			get
			{
				if (CanAutoLoad("TIMESCHEDKEY"))
					LoadByKey();

				Result result = null;
				IComponent oValue = null;
				if (_planHearingTypeBaseData.TIMESCHEDKEY == NullDefault.IntDefault)
				{
					_planHearingTypeBaseData.TIMESCHEDKEY = 1;
					_planHearingTypeBaseData.SetNotNull("TIMESCHEDKEY");
				}
				result = GetChild("Welririx.Resources.TimeSchedule",
					"TimeSchedule", ref oValue, true);

				if (result[0].Code == 30)
				{
					((Welririx.Resources.ITimeScheduleBase)((Welririx.Resources.ITimeSchedule)(oValue))).TimeScheduleKey = _planHearingTypeBaseData.TIMESCHEDKEY;
				}
				else if (oValue != null)
				{
					_planHearingTypeBaseData.TIMESCHEDKEY = ((Welririx.Resources.ITimeScheduleBase)((Welririx.Resources.ITimeSchedule)(oValue))).TimeScheduleKey;
					InternalOnPropertyChanged("TIMESCHEDKEY", 
						_planHearingTypeBaseData.TIMESCHEDKEY);
				}
				return (Welririx.Resources.ITimeSchedule)oValue;
			}
			set
			{
				if (CanAutoLoad("TIMESCHEDKEY"))
					LoadByKey();

		  		bool DataChanged = false;
				if ((value == null && _planHearingTypeBaseData.TIMESCHEDKEY != NullDefault.IntDefault) 
		    	|| (value != null 
					&& _planHearingTypeBaseData.TIMESCHEDKEY != ((Welririx.Resources.ITimeScheduleBase)value).TimeScheduleKey))
				{
					_planHearingTypeBaseData.SetDirty("TIMESCHEDKEY");
					DataChanged = true;
				}
		  		if (value == null
		    		|| ((Welririx.Resources.ITimeScheduleBase)value).TimeScheduleKey == 0)
				{
					RemoveChild("Welririx.Resources.TimeSchedule", "TimeSchedule");
					_planHearingTypeBaseData.TIMESCHEDKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", (IComponent)value);
					_planHearingTypeBaseData.TIMESCHEDKEY = 
						((Welririx.Resources.ITimeScheduleBase)value).TimeScheduleKey;
				}
				_planHearingTypeBaseData.SetNotNull("TIMESCHEDKEY");
				if (DataChanged)
				{
					InternalOnPropertyChanged("TIMESCHEDKEY", 
						_planHearingTypeBaseData.TIMESCHEDKEY);
				}
			
			}
		}
		#endregion

		#region Public Component Methods/Functions

		/*************************************************************************************************
		======= Component Qualification Routine============================================================
		*************************************************************************************************/

		/// <summary>
		/// Test to see if the component is effective.
		/// </summary>
		/// <returns>
		/// True	- Effective
		/// False	- Not effective
		/// </returns>
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault
					|| ExpireDate.Date >= DateTime.Now.Date) 
					&& (EffectiveDate == NullDefault.DateTimeDefault
					|| EffectiveDate.Date <= DateTime.Now.Date))
				{
					return true;
				}
				return false;
			}
		}

		#endregion

		#region Class Specific

		/// <summary>
		/// System License Name. Must be unique for each different License.
		/// Example: CDR Citizen, CDR Planning. 
		/// </summary>
		/// <returns>A string representing the system license name.</returns>
		public override string SystemLicense
		{
			get{return "CDR Planning";}
		}
		#endregion

		#region Internal Properties
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.INTERNAL)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{ get { return _planHearingTypeBaseData; } } //end of UnderlyingDataStore

		protected static Welririx.Core.Data.SchemaTable  m_SchemaTable = null;

		private PlanHearingTypeBaseData _planHearingTypeBaseData = new PlanHearingTypeBaseData();
		#endregion Internal Properties
	
		#region Internal Methods

		protected override Result CheckAllRequired()
		{
			Result result = Welririx.Core.Result.Success;
			Result childResult = Welririx.Core.Result.Success;
						result = base.CheckAllRequired();
			if (ApplicationType != null)
			{
				childResult = ((IComponent)ApplicationType).CheckRequiredIDs(); //We may have just an ID
			}
			if (ApplicationType == null || ((IComponent)ApplicationType).IsNullRec || IsNull("PLANTYPEKEY") || 
				!childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(4082004, ResultSeverity.Critical, 
					LoadLocalString("Component_ErrorRequired", "ApplicationType", "PlanHearingType")));
			}
			if (IsNull("DESCRIPT" ))
			{
				result = result.Add(new Result(4082001, ResultSeverity.Critical, 
					LoadLocalString("Component_ErrorRequired", "Description", "PlanHearingType")));
			}
			if (IsNull("HEARINGTYPE" ))
			{
				result = result.Add(new Result(4082002, ResultSeverity.Critical, 
					LoadLocalString("Component_ErrorRequired", "HearingType", "PlanHearingType")));
			}
			if (IsNull("HEARINGTYPEKEY") && ComponentStatus != ComponentProcessStatus.New)
			{
				result = result.Add(new Result(4082003, ResultSeverity.Critical, 
					LoadLocalString("Component_ErrorRequired", "HearingTypeKey", "PlanHearingType")));
			}
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (AddOnConditionFormula != null)
			{
				childResult = ((IComponent)AddOnConditionFormula).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4082000, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", "AddOnConditionFormula")));
					result = result.Add(childResult);
				}
				else if (IsDirty("ADDCONDFRMLA") && 
					!((IComponent)AddOnConditionFormula).IsEffective && 
					((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", "AddOnConditionFormula")));
				}
				else
			  	{
					// set parent key to the proper key which may have been set on insert
					AddOnConditionFormula = AddOnConditionFormula;  // this will load the key from the link
				}
			}
			if (AddOnProcessState != null)
			{
				childResult = ((IComponent)AddOnProcessState).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4082006, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", "AddOnProcessState")));
					result = result.Add(childResult);
				}
				else if (IsDirty("PROCESSSTATEKEY") && 
					!((IComponent)AddOnProcessState).IsEffective && 
					((IReadOnlyComponent)AddOnProcessState).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", "AddOnProcessState")));
				}
				else
			  	{
					// set parent key to the proper key which may have been set on insert
					AddOnProcessState = AddOnProcessState;  // this will load the key from the link
				}
			}
			if (ApplicationType != null)
			{
				childResult = ((IComponent)ApplicationType).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4082005, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
					result = result.Add(childResult);
				}
				else if (IsDirty("PLANTYPEKEY") && 
					!((IComponent)ApplicationType).IsEffective && 
					((IReadOnlyComponent)ApplicationType).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
				}
				else
			  	{
					// set parent key to the proper key which may have been set on insert
					ApplicationType = ApplicationType;  // this will load the key from the link
				}
			}
			if (TimeSchedule != null)
			{
				childResult = ((IComponent)TimeSchedule).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4082007, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", "TimeSchedule")));
					result = result.Add(childResult);
				}
				else if (IsDirty("TIMESCHEDKEY") && 
					!((IComponent)TimeSchedule).IsEffective && 
					((IReadOnlyComponent)TimeSchedule).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", "TimeSchedule")));
				}
				else
			  	{
					// set parent key to the proper key which may have been set on insert
					TimeSchedule = TimeSchedule;  // this will load the key from the link
				}
			}
			return result;
		}
		
		/// <summary>
		/// Get the value of an element
		/// </summary>
		/// <param name="name">Element name</param>
		/// <returns>Element value</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.ADDDTTM;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.DESCRIPT;
					break;
				case "DPDESC":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.DPDESC;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.EXPDATE;
					break;
				case "HEARINGTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.HEARINGTYPE;
					break;
				case "HEARINGTYPEKEY":
					value = _planHearingTypeBaseData.HEARINGTYPEKEY;
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.INTERNALONLYFLAG;
					break;
				case "LOCATION":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.LOCATION;
					break;
				case "MAXLOAD":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.MAXLOAD;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.MODDTTM;
					break;
				case "PLANTYPEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.PLANTYPEKEY;
					break;
				case "PROCESSSTATEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.PROCESSSTATEKEY;
					break;
				case "SOP":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.SOP;
					break;
				case "SOP_SEARCH":
					value = _planHearingTypeBaseData.SOP_SEARCH;
					break;
				case "TIMESCHEDKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _planHearingTypeBaseData.TIMESCHEDKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		} // end of GetDataValue

		///<summary>
		/// Out the foreign key relationships for a business object
		///</summary>
		///<param name="oFKRelationships">foreign key relationship objects</param>
		///<returns>Result object indicating success/failure</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_PLANHEARINGTYPE_ADDCONDFRML1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = @"FK_PLANHEARINGTYPE_ADDCONDFRML"; 
				oRelation.FromProdFamAndTable = @"CDR.Planning.PLANHEARINGTYPE"; 
				oRelation.FromKey = "ADDCONDFRMLA"; 
				oRelation.ToProdFamAndTable = @"Core.EVENTHANDLER"; 
				oRelation.ToKey = "HANDLERKEY"; 
				oRelation.CommonID = "PlanHearingTypeAddCondFormula"; 
				oFKRelationships.Add("FK_PLANHEARINGTYPE_ADDCONDFRML1",oRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANHEARINGTYPE_PROCSTATE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = @"FK_PLANHEARINGTYPE_PROCSTATE"; 
				oRelation.FromProdFamAndTable = @"CDR.Planning.PLANHEARINGTYPE"; 
				oRelation.FromKey = "PROCESSSTATEKEY"; 
				oRelation.ToProdFamAndTable = @"CDR.Planning.PLANPROCESSSTATE"; 
				oRelation.ToKey = "APPLANPROCESSSTATEKEY"; 
				oRelation.CommonID = "HearingTypes"; 
				oFKRelationships.Add("FK_PLANHEARINGTYPE_PROCSTATE1",oRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANHEARINGTYPE_PLANTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = @"FK_PLANHEARINGTYPE_PLANTYPE"; 
				oRelation.FromProdFamAndTable = @"CDR.Planning.PLANHEARINGTYPE"; 
				oRelation.FromKey = "PLANTYPEKEY"; 
				oRelation.ToProdFamAndTable = @"CDR.Planning.PLANAPPLTYPE"; 
				oRelation.ToKey = "APPLANDEFNKEY"; 
				oRelation.CommonID = "HearingTypes"; 
				oFKRelationships.Add("FK_PLANHEARINGTYPE_PLANTYPE1",oRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANHEARINGTYPE_TIMESCHED1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = @"FK_PLANHEARINGTYPE_TIMESCHED"; 
				oRelation.FromProdFamAndTable = @"CDR.Planning.PLANHEARINGTYPE"; 
				oRelation.FromKey = "TIMESCHEDKEY"; 
				oRelation.ToProdFamAndTable = @"Resources.TIMESCHEDULE"; 
				oRelation.ToKey = "TIMESCHEDKEY"; 
				oRelation.CommonID = "CaseHearingTypeTimeSchedule"; 
				oFKRelationships.Add("FK_PLANHEARINGTYPE_TIMESCHED1",oRelation);
			}
			return result;
		} // end of GetFKRelationships

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANHEARINGTYPE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanHearingType";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.PlanHearingType";
						oTable.TableType = TableType.Type;

						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = @"ADDBY";
						oColADDBY.CommonID = @"AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = @"";
						oColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",oColADDBY);
						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = @"ADDDTTM";
						oColADDDTTM.CommonID = @"AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						oColADDDTTM.DefaultValue = @"GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",oColADDDTTM);
						SchemaColumn oColADDCONDFRMLA = new SchemaColumn();
						oColADDCONDFRMLA.Name = @"ADDCONDFRMLA";
						oColADDCONDFRMLA.CommonID = @"AddOnConditionFormula";
						oColADDCONDFRMLA.DataType = "I";
						oColADDCONDFRMLA.ParentObject = oTable;
						oColADDCONDFRMLA.Length = 0;
						oColADDCONDFRMLA.UseSearchOrder = 0;
						oColADDCONDFRMLA.ShowSearchOrder = 0;
						oColADDCONDFRMLA.DefaultValue = @"1";
						oColADDCONDFRMLA.HasCheckConstraint = false;
						oColADDCONDFRMLA.FKey = @"Core.EVENTHANDLER";
						oColADDCONDFRMLA.FKeyAsCommonID = @"Core.EventHandler";
						oColADDCONDFRMLA.FKeyColName = @"HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA",oColADDCONDFRMLA);
						SchemaColumn oColPROCESSSTATEKEY = new SchemaColumn();
						oColPROCESSSTATEKEY.Name = @"PROCESSSTATEKEY";
						oColPROCESSSTATEKEY.CommonID = @"AddOnProcessState";
						oColPROCESSSTATEKEY.DataType = "I";
						oColPROCESSSTATEKEY.ParentObject = oTable;
						oColPROCESSSTATEKEY.Length = 0;
						oColPROCESSSTATEKEY.UseSearchOrder = 0;
						oColPROCESSSTATEKEY.ShowSearchOrder = 0;
						oColPROCESSSTATEKEY.DefaultValue = @"1";
						oColPROCESSSTATEKEY.HasCheckConstraint = false;
						oColPROCESSSTATEKEY.FKey = @"CDR.Planning.PLANPROCESSSTATE";
						oColPROCESSSTATEKEY.FKeyAsCommonID = @"CDR.Planning.ApplicationProcessState";
						oColPROCESSSTATEKEY.FKeyColName = @"APPLANPROCESSSTATEKEY";
						oTable.Columns.Add("PROCESSSTATEKEY",oColPROCESSSTATEKEY);
						SchemaColumn oColPLANTYPEKEY = new SchemaColumn();
						oColPLANTYPEKEY.Name = @"PLANTYPEKEY";
						oColPLANTYPEKEY.CommonID = @"ApplicationType";
						oColPLANTYPEKEY.DataType = "I";
						oColPLANTYPEKEY.ParentObject = oTable;
						oColPLANTYPEKEY.Length = 0;
						oColPLANTYPEKEY.UseSearchOrder = 0;
						oColPLANTYPEKEY.ShowSearchOrder = 0;
						oColPLANTYPEKEY.DefaultValue = @"1";
						oColPLANTYPEKEY.HasCheckConstraint = false;
						oColPLANTYPEKEY.FKey = @"CDR.Planning.PLANAPPLTYPE";
						oColPLANTYPEKEY.FKeyAsCommonID = @"CDR.Planning.ApplicationType";
						oColPLANTYPEKEY.FKeyColName = @"APPLANDEFNKEY";
						oColPLANTYPEKEY.Key = @"UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplicationType");
						oTable.Columns.Add("PLANTYPEKEY",oColPLANTYPEKEY);
						SchemaColumn oColDESCRIPT = new SchemaColumn();
						oColDESCRIPT.Name = @"DESCRIPT";
						oColDESCRIPT.CommonID = @"Description";
						oColDESCRIPT.DataType = "V";
						oColDESCRIPT.ParentObject = oTable;
						oColDESCRIPT.Length = 256;
						oColDESCRIPT.UseSearchOrder = 0;
						oColDESCRIPT.ShowSearchOrder = 0;
						oColDESCRIPT.DefaultValue = @"";
						oColDESCRIPT.HasCheckConstraint = false;
						oColDESCRIPT.Key = @"UNIQUE";
						oTable.UniqueConstraintColl.Add("Description");
						oTable.Columns.Add("DESCRIPT",oColDESCRIPT);
						SchemaColumn oColDPDESC = new SchemaColumn();
						oColDPDESC.Name = @"DPDESC";
						oColDPDESC.CommonID = @"DPDescription";
						oColDPDESC.DataType = "V";
						oColDPDESC.ParentObject = oTable;
						oColDPDESC.Length = 300;
						oColDPDESC.UseSearchOrder = 0;
						oColDPDESC.ShowSearchOrder = 0;
						oColDPDESC.DefaultValue = @"";
						oColDPDESC.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC",oColDPDESC);
						SchemaColumn oColEFFDATE = new SchemaColumn();
						oColEFFDATE.Name = @"EFFDATE";
						oColEFFDATE.CommonID = @"EffectiveDate";
						oColEFFDATE.DataType = "T";
						oColEFFDATE.ParentObject = oTable;
						oColEFFDATE.Length = 0;
						oColEFFDATE.UseSearchOrder = 0;
						oColEFFDATE.ShowSearchOrder = 0;
						oColEFFDATE.DefaultValue = @"";
						oColEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE",oColEFFDATE);
						SchemaColumn oColEXPDATE = new SchemaColumn();
						oColEXPDATE.Name = @"EXPDATE";
						oColEXPDATE.CommonID = @"ExpireDate";
						oColEXPDATE.DataType = "T";
						oColEXPDATE.ParentObject = oTable;
						oColEXPDATE.Length = 0;
						oColEXPDATE.UseSearchOrder = 0;
						oColEXPDATE.ShowSearchOrder = 0;
						oColEXPDATE.DefaultValue = @"";
						oColEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE",oColEXPDATE);
						SchemaColumn oColHEARINGTYPE = new SchemaColumn();
						oColHEARINGTYPE.Name = @"HEARINGTYPE";
						oColHEARINGTYPE.CommonID = @"HearingType";
						oColHEARINGTYPE.DataType = "V";
						oColHEARINGTYPE.ParentObject = oTable;
						oColHEARINGTYPE.Length = 10;
						oColHEARINGTYPE.UseSearchOrder = 0;
						oColHEARINGTYPE.ShowSearchOrder = 0;
						oColHEARINGTYPE.DefaultValue = @"";
						oColHEARINGTYPE.HasCheckConstraint = false;
						oColHEARINGTYPE.Key = @"UNIQUE";
						oTable.UniqueConstraintColl.Add("HearingType");
						oTable.Columns.Add("HEARINGTYPE",oColHEARINGTYPE);
						SchemaColumn oColHEARINGTYPEKEY = new SchemaColumn();
						oColHEARINGTYPEKEY.Name = @"HEARINGTYPEKEY";
						oColHEARINGTYPEKEY.CommonID = @"HearingTypeKey";
						oColHEARINGTYPEKEY.DataType = "I";
						oColHEARINGTYPEKEY.ParentObject = oTable;
						oColHEARINGTYPEKEY.Length = 0;
						oColHEARINGTYPEKEY.UseSearchOrder = 0;
						oColHEARINGTYPEKEY.ShowSearchOrder = 0;
						oColHEARINGTYPEKEY.DefaultValue = @"";
						oColHEARINGTYPEKEY.HasCheckConstraint = false;
						oColHEARINGTYPEKEY.Key = @"PRIMARY";
						oColHEARINGTYPEKEY.RefTable = "ZEQ_PLANHEARINGTYPE";
						oTable.PrimaryKeyColl.Add("HEARINGTYPEKEY");
						oTable.Columns.Add("HEARINGTYPEKEY",oColHEARINGTYPEKEY);
						SchemaColumn oColINTERNALONLYFLAG = new SchemaColumn();
						oColINTERNALONLYFLAG.Name = @"INTERNALONLYFLAG";
						oColINTERNALONLYFLAG.CommonID = @"IsInternalOnly";
						oColINTERNALONLYFLAG.DataType = "V";
						oColINTERNALONLYFLAG.ParentObject = oTable;
						oColINTERNALONLYFLAG.Length = 1;
						oColINTERNALONLYFLAG.UseSearchOrder = 0;
						oColINTERNALONLYFLAG.ShowSearchOrder = 0;
						oColINTERNALONLYFLAG.DefaultValue = @"";
						oColINTERNALONLYFLAG.HasCheckConstraint = true;
						oTable.Columns.Add("INTERNALONLYFLAG",oColINTERNALONLYFLAG);
						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = @"MODBY";
						oColMODBY.CommonID = @"LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = @"";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",oColMODBY);
						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = @"MODDTTM";
						oColMODDTTM.CommonID = @"LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = @"";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",oColMODDTTM);
						SchemaColumn oColLOCATION = new SchemaColumn();
						oColLOCATION.Name = @"LOCATION";
						oColLOCATION.CommonID = @"Location";
						oColLOCATION.DataType = "V";
						oColLOCATION.ParentObject = oTable;
						oColLOCATION.Length = 256;
						oColLOCATION.UseSearchOrder = 0;
						oColLOCATION.ShowSearchOrder = 0;
						oColLOCATION.DefaultValue = @"";
						oColLOCATION.HasCheckConstraint = false;
						oTable.Columns.Add("LOCATION",oColLOCATION);
						SchemaColumn oColMAXLOAD = new SchemaColumn();
						oColMAXLOAD.Name = @"MAXLOAD";
						oColMAXLOAD.CommonID = @"MaximumLoad";
						oColMAXLOAD.DataType = "I";
						oColMAXLOAD.ParentObject = oTable;
						oColMAXLOAD.Length = 0;
						oColMAXLOAD.UseSearchOrder = 0;
						oColMAXLOAD.ShowSearchOrder = 0;
						oColMAXLOAD.DefaultValue = @"";
						oColMAXLOAD.HasCheckConstraint = false;
						oTable.Columns.Add("MAXLOAD",oColMAXLOAD);
						SchemaColumn oColSOP = new SchemaColumn();
						oColSOP.Name = @"SOP";
						oColSOP.CommonID = @"StandardOperationProcedure";
						oColSOP.DataType = "L";
						oColSOP.ParentObject = oTable;
						oColSOP.Length = 0;
						oColSOP.UseSearchOrder = 0;
						oColSOP.ShowSearchOrder = 0;
						oColSOP.DefaultValue = @"";
						oColSOP.HasCheckConstraint = false;
						oTable.Columns.Add("SOP",oColSOP);
						SchemaColumn oColSOP_SEARCH = new SchemaColumn();
						oColSOP_SEARCH.Name = @"SOP_SEARCH";
						oColSOP_SEARCH.CommonID = @"";
						oColSOP_SEARCH.DataType = "V";
						oColSOP_SEARCH.ParentObject = oTable;
						oColSOP_SEARCH.Length = 2000;
						oColSOP_SEARCH.UseSearchOrder = 0;
						oColSOP_SEARCH.ShowSearchOrder = 0;
						oColSOP_SEARCH.DefaultValue = @"";
						oColSOP_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("SOP_SEARCH",oColSOP_SEARCH);
						SchemaColumn oColTIMESCHEDKEY = new SchemaColumn();
						oColTIMESCHEDKEY.Name = @"TIMESCHEDKEY";
						oColTIMESCHEDKEY.CommonID = @"TimeSchedule";
						oColTIMESCHEDKEY.DataType = "I";
						oColTIMESCHEDKEY.ParentObject = oTable;
						oColTIMESCHEDKEY.Length = 0;
						oColTIMESCHEDKEY.UseSearchOrder = 0;
						oColTIMESCHEDKEY.ShowSearchOrder = 0;
						oColTIMESCHEDKEY.DefaultValue = @"1";
						oColTIMESCHEDKEY.HasCheckConstraint = false;
						oColTIMESCHEDKEY.FKey = @"Resources.TIMESCHEDULE";
						oColTIMESCHEDKEY.FKeyAsCommonID = @"Resources.TimeSchedule";
						oColTIMESCHEDKEY.FKeyColName = @"TIMESCHEDKEY";
						oTable.Columns.Add("TIMESCHEDKEY",oColTIMESCHEDKEY);

						m_SchemaTable = oTable;
					}  // end of if we find the schema the second time
				} // lock the schema for the next check (so only looks up the schema once per class)
			} // end of if we need to find the schema the first time
			oTable = m_SchemaTable;
			
			return result;
		} // end of GetSchemaTable
			
		///<summary>
		/// Get the tablename that is in the one to many relationship with the passed common id.
		/// </summary>
		///<param name="sFKCommonID">commonID of the collection</param>
		///<returns>tablename the foreign key resides on</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("HearingDetailTypes") == 0)
				return "CDR.Planning.HearingDetailType";

			if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
				return "CDR.Planning.HearingTypeGroupLink";

			if (sFKCommonID.CompareTo("HearingTypeAttendees") == 0)
				return "CDR.Planning.PlanHearingTypeAttendee";

			return null;
		}


		///<summary>
		/// Return the table schema information
		///</summary>
		///<param name="oTable">Returns the schema information</param>
		///<returns>Result object indicating success/failure</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
						oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}


		/// <summary>
		/// Set the Value of an element
		/// </summary>
		/// <param name="name">The elements name</param>
		/// <param name="value">The new elements value</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
		  		case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
				    	if ((string)value != _planHearingTypeBaseData.ADDBY)
				    	{
							_planHearingTypeBaseData.SetDirty("ADDBY");
							// setvalue to new value
							_planHearingTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", 
								_planHearingTypeBaseData.ADDBY);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("ADDBY");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.String", Convert.ToString(value)));
				  	}
			    	break;
		  		case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
				    	if ((int)value != _planHearingTypeBaseData.ADDCONDFRMLA)
				    	{
							_planHearingTypeBaseData.SetDirty("ADDCONDFRMLA");
							// setvalue to new value
							_planHearingTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", 
								_planHearingTypeBaseData.ADDCONDFRMLA);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("ADDCONDFRMLA");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.Int32", Convert.ToString(value)));
				  	}
			    	break;
		  		case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
				    	if ((DateTime)value != _planHearingTypeBaseData.ADDDTTM)
				    	{
							_planHearingTypeBaseData.SetDirty("ADDDTTM");
							// setvalue to new value
							_planHearingTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", 
								_planHearingTypeBaseData.ADDDTTM);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("ADDDTTM");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.DateTime", Convert.ToString(value)));
				  	}
			    	break;
		  		case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
				    	if ((string)value != _planHearingTypeBaseData.DESCRIPT)
				    	{
							_planHearingTypeBaseData.SetDirty("DESCRIPT");
							IsValid = false;
							// setvalue to new value
							_planHearingTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", 
								_planHearingTypeBaseData.DESCRIPT);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("HEARINGTYPEKEY",  NullDefault.IntDefault);
							}
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("DESCRIPT");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.String", Convert.ToString(value)));
				  	}
			    	break;
		  		case "DPDESC":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
				    	if ((string)value != _planHearingTypeBaseData.DPDESC)
				    	{
							_planHearingTypeBaseData.SetDirty("DPDESC");
							// setvalue to new value
							_planHearingTypeBaseData.DPDESC = (string)value;
							InternalOnPropertyChanged("DPDESC", 
								_planHearingTypeBaseData.DPDESC);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("DPDESC");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("DPDESC");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.String", Convert.ToString(value)));
				  	}
			    	break;
		  		case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
				    	if ((DateTime)value != _planHearingTypeBaseData.EFFDATE)
				    	{
							_planHearingTypeBaseData.SetDirty("EFFDATE");
							// setvalue to new value
							_planHearingTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", 
								_planHearingTypeBaseData.EFFDATE);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("EFFDATE");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.DateTime", Convert.ToString(value)));
				  	}
			    	break;
		  		case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
				    	if ((DateTime)value != _planHearingTypeBaseData.EXPDATE)
				    	{
							_planHearingTypeBaseData.SetDirty("EXPDATE");
							// setvalue to new value
							_planHearingTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", 
								_planHearingTypeBaseData.EXPDATE);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("EXPDATE");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.DateTime", Convert.ToString(value)));
				  	}
			    	break;
		  		case "HEARINGTYPE":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
				    	if ((string)value != _planHearingTypeBaseData.HEARINGTYPE)
				    	{
							_planHearingTypeBaseData.SetDirty("HEARINGTYPE");
							IsValid = false;
							// setvalue to new value
							_planHearingTypeBaseData.HEARINGTYPE = (string)value;
							InternalOnPropertyChanged("HEARINGTYPE", 
								_planHearingTypeBaseData.HEARINGTYPE);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("HEARINGTYPEKEY",  NullDefault.IntDefault);
							}
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("HEARINGTYPE");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("HEARINGTYPE");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.String", Convert.ToString(value)));
				  	}
			    	break;
		  		case "HEARINGTYPEKEY":
					if (value is int)
					{
						if ((int)value != _planHearingTypeBaseData.HEARINGTYPEKEY)
						{
							_planHearingTypeBaseData.SetDirty("HEARINGTYPEKEY");
							IsValid = false;
							// validate primary key integrity
							IsLoaded = false;
							// setvalue to new value
							_planHearingTypeBaseData.HEARINGTYPEKEY = (int)value;
							// Notify children of the data group key change
							NotifyParent();
							InternalOnPropertyChanged("HEARINGTYPEKEY", 
								_planHearingTypeBaseData.HEARINGTYPEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_planHearingTypeBaseData.SetNull("HEARINGTYPEKEY");
						}
						else
						{
							_planHearingTypeBaseData.SetNotNull("HEARINGTYPEKEY");
						}
}
					else
					{
						result = new Result(28011, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, 
							"System.Int32", Convert.ToString(value)));
					}
					break;
		  		case "INTERNALONLYFLAG":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
				    	if ((string)value != _planHearingTypeBaseData.INTERNALONLYFLAG)
				    	{
							_planHearingTypeBaseData.SetDirty("INTERNALONLYFLAG");
							// setvalue to new value
							_planHearingTypeBaseData.INTERNALONLYFLAG = (string)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", 
								_planHearingTypeBaseData.INTERNALONLYFLAG);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("INTERNALONLYFLAG");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("INTERNALONLYFLAG");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.String", Convert.ToString(value)));
				  	}
			    	break;
		  		case "LOCATION":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
				    	if ((string)value != _planHearingTypeBaseData.LOCATION)
				    	{
							_planHearingTypeBaseData.SetDirty("LOCATION");
							// setvalue to new value
							_planHearingTypeBaseData.LOCATION = (string)value;
							InternalOnPropertyChanged("LOCATION", 
								_planHearingTypeBaseData.LOCATION);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("LOCATION");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("LOCATION");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.String", Convert.ToString(value)));
				  	}
			    	break;
		  		case "MAXLOAD":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
				    	if ((int)value != _planHearingTypeBaseData.MAXLOAD)
				    	{
							_planHearingTypeBaseData.SetDirty("MAXLOAD");
							// setvalue to new value
							_planHearingTypeBaseData.MAXLOAD = (int)value;
							InternalOnPropertyChanged("MAXLOAD", 
								_planHearingTypeBaseData.MAXLOAD);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("MAXLOAD");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("MAXLOAD");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.Int32", Convert.ToString(value)));
				  	}
			    	break;
		  		case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
				    	if ((string)value != _planHearingTypeBaseData.MODBY)
				    	{
							_planHearingTypeBaseData.SetDirty("MODBY");
							// setvalue to new value
							_planHearingTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", 
								_planHearingTypeBaseData.MODBY);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("MODBY");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.String", Convert.ToString(value)));
				  	}
			    	break;
		  		case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
				    	if ((DateTime)value != _planHearingTypeBaseData.MODDTTM)
				    	{
							_planHearingTypeBaseData.SetDirty("MODDTTM");
							// setvalue to new value
							_planHearingTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", 
								_planHearingTypeBaseData.MODDTTM);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("MODDTTM");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.DateTime", Convert.ToString(value)));
				  	}
			    	break;
		  		case "PLANTYPEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
				    	if ((int)value != _planHearingTypeBaseData.PLANTYPEKEY)
				    	{
							_planHearingTypeBaseData.SetDirty("PLANTYPEKEY");
							IsValid = false;
							// setvalue to new value
							_planHearingTypeBaseData.PLANTYPEKEY = (int)value;
							InternalOnPropertyChanged("PLANTYPEKEY", 
								_planHearingTypeBaseData.PLANTYPEKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("HEARINGTYPEKEY",  NullDefault.IntDefault);
							}
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("PLANTYPEKEY");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("PLANTYPEKEY");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.Int32", Convert.ToString(value)));
				  	}
			    	break;
		  		case "PROCESSSTATEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
				    	if ((int)value != _planHearingTypeBaseData.PROCESSSTATEKEY)
				    	{
							_planHearingTypeBaseData.SetDirty("PROCESSSTATEKEY");
							// setvalue to new value
							_planHearingTypeBaseData.PROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("PROCESSSTATEKEY", 
								_planHearingTypeBaseData.PROCESSSTATEKEY);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("PROCESSSTATEKEY");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("PROCESSSTATEKEY");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.Int32", Convert.ToString(value)));
				  	}
			    	break;
		  		case "SOP":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
				    	if ((string)value != _planHearingTypeBaseData.SOP)
				    	{
							_planHearingTypeBaseData.SetDirty("SOP");
							// setvalue to new value
							_planHearingTypeBaseData.SOP = (string)value;
							InternalOnPropertyChanged("SOP", 
								_planHearingTypeBaseData.SOP);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("SOP");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("SOP");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.String", Convert.ToString(value)));
				  	}
			    	break;
		  		case "SOP_SEARCH":
					if (value is string)
					{
				    	if ((string)value != _planHearingTypeBaseData.SOP_SEARCH)
				    	{
							_planHearingTypeBaseData.SetDirty("SOP_SEARCH");
							// setvalue to new value
							_planHearingTypeBaseData.SOP_SEARCH = (string)value;
							InternalOnPropertyChanged("SOP", 
								_planHearingTypeBaseData.SOP);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("SOP_SEARCH");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("SOP_SEARCH");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.String", Convert.ToString(value)));
				  	}
			    	break;
		  		case "TIMESCHEDKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
				    	if ((int)value != _planHearingTypeBaseData.TIMESCHEDKEY)
				    	{
							_planHearingTypeBaseData.SetDirty("TIMESCHEDKEY");
							// setvalue to new value
							_planHearingTypeBaseData.TIMESCHEDKEY = (int)value;
							InternalOnPropertyChanged("TIMESCHEDKEY", 
								_planHearingTypeBaseData.TIMESCHEDKEY);
				    	}

				    	if (Component.IsEmptyValue(value))
				    	{
							_planHearingTypeBaseData.SetNull("TIMESCHEDKEY");
				    	}
				    	else
						{
							_planHearingTypeBaseData.SetNotNull("TIMESCHEDKEY");
						}
					}
					else
				  	{
						result = new Result(28011, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidValue", name, 
						"System.Int32", Convert.ToString(value)));
				  	}
			    	break;
				default:
			    	result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}	
		
		/// <summary>
		/// Set the component based element value properties to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planHearingTypeBaseData.ADDBY = NullDefault.StringDefault;
			_planHearingTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_planHearingTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planHearingTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_planHearingTypeBaseData.DPDESC = NullDefault.StringDefault;
			_planHearingTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planHearingTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planHearingTypeBaseData.HEARINGTYPE = NullDefault.StringDefault;
			_planHearingTypeBaseData.HEARINGTYPEKEY = NullDefault.IntDefault;
			_planHearingTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_planHearingTypeBaseData.LOCATION = NullDefault.StringDefault;
			_planHearingTypeBaseData.MAXLOAD = NullDefault.IntDefault;
			_planHearingTypeBaseData.MODBY = NullDefault.StringDefault;
			_planHearingTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planHearingTypeBaseData.PLANTYPEKEY = NullDefault.IntDefault;
			_planHearingTypeBaseData.PROCESSSTATEKEY = NullDefault.IntDefault;
			_planHearingTypeBaseData.SOP = NullDefault.StringDefault;
			_planHearingTypeBaseData.TIMESCHEDKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion Internal Methods

		#region Internal Class

		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Class to hold the field values for a single instance of a Component_Name Component.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Northwind Software - Northwind Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PlanHearingTypeBaseData : ComponentData<PlanHearingTypeBaseData>
		{
			#region Class Members
		
			///<summary>
			/// Added By
			///</summary>
			public string ADDBY;
											
			///<summary>
			/// Add On Condition Formula. References the EventHandler. The EventHandler is an optional Component Framework (CF) element used to add on additional CF logic to this Component's methods (only save, delete and validate methods are supported).
			///</summary>
			public int ADDCONDFRMLA;
											
			///<summary>
			/// Date Added
			///</summary>
			public System.DateTime ADDDTTM;
											
			public string DESCRIPT;
											
			public string DPDESC;
											
			///<summary>
			/// Effective Date
			///</summary>
			public System.DateTime EFFDATE;
											
			///<summary>
			/// Expire Date
			///</summary>
			public System.DateTime EXPDATE;
											
			public string HEARINGTYPE;
											
			public int HEARINGTYPEKEY;
											
			///<summary>
			/// Internal Only
			///</summary>
			public string INTERNALONLYFLAG;
											
			///<summary>
			/// Service building address
			///</summary>
			public string LOCATION;
											
			///<summary>
			/// Maximum Total capacity of service (fee)
			///</summary>
			public int MAXLOAD;
											
			///<summary>
			/// Modified By
			///</summary>
			public string MODBY;
											
			///<summary>
			/// Date Modified
			///</summary>
			public System.DateTime MODDTTM;
											
			public int PLANTYPEKEY;
											
			public int PROCESSSTATEKEY;
											
			///<summary>
			/// Standard Operation Procedure
			///</summary>
			public string SOP;
											
			///<summary>
			/// The standard operation procedure
			///</summary>
			public string SOP_SEARCH;
											
			///<summary>
			/// Time Schedule
			///</summary>
			public int TIMESCHEDKEY;
											
			#endregion  Class Members
			
			#region Class methods
			
			///<summary>
			/// Initial the number of object properties in the constructor
			///</summary>
			public PlanHearingTypeBaseData() : base(19)
			{ // empty constructor
			}
				
			/// <summary>
			/// Get the collection index of the specified property
			/// </summary>
			/// <param name="name">Property name</param>
			/// <returns>Collection index</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDCONDFRMLA":
						index = 1;
						break;
					case "ADDDTTM":
						index = 2;
						break;
					case "DESCRIPT":
						index = 3;
						break;
					case "DPDESC":
						index = 4;
						break;
					case "EFFDATE":
						index = 5;
						break;
					case "EXPDATE":
						index = 6;
						break;
					case "HEARINGTYPE":
						index = 7;
						break;
					case "HEARINGTYPEKEY":
						index = 8;
						break;
					case "INTERNALONLYFLAG":
						index = 9;
						break;
					case "LOCATION":
						index = 10;
						break;
					case "MAXLOAD":
						index = 11;
						break;
					case "MODBY":
						index = 12;
						break;
					case "MODDTTM":
						index = 13;
						break;
					case "PLANTYPEKEY":
						index = 14;
						break;
					case "PROCESSSTATEKEY":
						index = 15;
						break;
					case "SOP":
						index = 16;
						break;
					case "SOP_SEARCH":
						index = 17;
						break;
					case "TIMESCHEDKEY":
						index = 18;
						break;
	}
				return index;
			}

			///<summary>
			/// Copy the current contents into the object provided.
			///</summary>
			///<param name="to">Copy the current object into this object</param>
			protected override void Copy(PlanHearingTypeBaseData from, PlanHearingTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.HEARINGTYPE = from.HEARINGTYPE;
				to.HEARINGTYPEKEY = from.HEARINGTYPEKEY;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.LOCATION = from.LOCATION;
				to.MAXLOAD = from.MAXLOAD;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANTYPEKEY = from.PLANTYPEKEY;
				to.PROCESSSTATEKEY = from.PROCESSSTATEKEY;
				to.SOP = from.SOP;
				to.SOP_SEARCH = from.SOP_SEARCH;
				to.TIMESCHEDKEY = from.TIMESCHEDKEY;

			}
			#endregion Class methods
			
		} // end of class PlanHearingTypeBaseData

		#endregion Internal Class
	}	// End of PlanHearingTypeBase class definition
}
