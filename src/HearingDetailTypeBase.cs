using System;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core;
using System.Runtime.Serialization;
using Welririx.Core.AccessControl;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Description for HearingDetailTypeBase.
	/// </summary>
	/// <remarks>
	///  Product Family:   CDR.Planning
	/// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class HearingDetailTypeBase : Component,  IHearingDetailTypeBase, ITransactable, IXmlSerializable, IStateManager
	{
		protected static SchemaTable m_SchemaTable;  // SchemaTable is loaded once
		private static object m_SchemaTableSync = new object();  // private object for synchronization to avoid caching issues with 2 
		                                                       // components loading the schema simultaneously

		private HearingDetailTypeBaseData _hearingDetailTypeBaseData = new HearingDetailTypeBaseData();
		/// <summary>
		/// HearingDetailType Class Constructor
		/// </summary>
		public HearingDetailTypeBase() : base()
		{
			m_sTableName = "PLANHEARDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANHEARDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("PLANHEARTYPE","HEARINGTYPEKEY","PLANHEARINGTYPE"));
			SetDefaultValues();
		}	
        public HearingDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			m_sTableName = "PLANHEARDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANHEARDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("PLANHEARTYPE","HEARINGTYPEKEY","PLANHEARINGTYPE"));
			SetDefaultValues();
        }		

		/// <summary>
		/// AccessItem property
		/// </summary>
		public virtual IAccessItem AccessItem
		{
			get
			{
				if (CanAutoLoad("ACCESSID")) LoadByKey();
				IComponent objChild = null;
				Result result = null;
				if (_hearingDetailTypeBaseData.ACCESSID == NullDefault.IntDefault) {
       				_hearingDetailTypeBaseData.ACCESSID = 1;
       				_hearingDetailTypeBaseData.SetNotNull("ACCESSID");
				}
				result = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref objChild);
				if (result[0].Code == 30) // No child object exists (30)
				{
		    		((IAccessItem)objChild).AccessId = _hearingDetailTypeBaseData.ACCESSID;
				}
				else
				{
		    		if (objChild != null)
					{
						_hearingDetailTypeBaseData.ACCESSID = ((IAccessItem)objChild).AccessId;
						InternalOnPropertyChanged("ACCESSID",_hearingDetailTypeBaseData.ACCESSID);
					}
				}
				return (IAccessItem)objChild;
				 
			}
			set
			{
				if (CanAutoLoad("ACCESSID")) LoadByKey();
				bool bChanged = false;
				if ((value == null && _hearingDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) || (value != null && _hearingDetailTypeBaseData.ACCESSID != value.AccessId))
				{
       				_hearingDetailTypeBaseData.SetDirty("ACCESSID");
       				bChanged = true;
				}

				if (value == null || value.AccessId == 0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
       				_hearingDetailTypeBaseData.ACCESSID = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
       				_hearingDetailTypeBaseData.ACCESSID = value.AccessId;
				}
       			_hearingDetailTypeBaseData.SetNotNull("ACCESSID");

				if (bChanged) InternalOnPropertyChanged("ACCESSID",_hearingDetailTypeBaseData.ACCESSID);
			}
		}
		

		/// <summary>
		/// AddOnConditionFormula property
		/// </summary>
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				IComponent objChild = null;
				Result result = null;
				if (_hearingDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault) {
       				_hearingDetailTypeBaseData.ADDCONDFRMLA = 1;
       				_hearingDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref objChild);
				if (result[0].Code == 30) // No child object exists (30)
				{
		    		((IEventHandler)objChild).HandlerKey = _hearingDetailTypeBaseData.ADDCONDFRMLA;
				}
				else
				{
		    		if (objChild != null)
					{
						_hearingDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandler)objChild).HandlerKey;
						InternalOnPropertyChanged("ADDCONDFRMLA",_hearingDetailTypeBaseData.ADDCONDFRMLA);
					}
				}
				return (IEventHandler)objChild;
				 
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				bool bChanged = false;
				if ((value == null && _hearingDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _hearingDetailTypeBaseData.ADDCONDFRMLA != value.HandlerKey))
				{
       				_hearingDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
       				bChanged = true;
				}

				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
       				_hearingDetailTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
       				_hearingDetailTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
				}
       			_hearingDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");

				if (bChanged) InternalOnPropertyChanged("ADDCONDFRMLA",_hearingDetailTypeBaseData.ADDCONDFRMLA);
			}
		}
		

		/// <summary>
		/// ApplicationType property
		/// </summary>
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPLICATIONTYPEKEY")) LoadByKey();
				IComponent objChild = null;
				Result result = null;
				if (_hearingDetailTypeBaseData.APPLICATIONTYPEKEY == NullDefault.IntDefault) {
       				_hearingDetailTypeBaseData.APPLICATIONTYPEKEY = 1;
       				_hearingDetailTypeBaseData.SetNotNull("APPLICATIONTYPEKEY");
				}
				result = GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", ref objChild);
				if (result[0].Code == 30) // No child object exists (30)
				{
		    		((IApplicationType)objChild).ApplicationTypeKey = _hearingDetailTypeBaseData.APPLICATIONTYPEKEY;
				}
				else
				{
		    		if (objChild != null)
					{
						_hearingDetailTypeBaseData.APPLICATIONTYPEKEY = ((IApplicationType)objChild).ApplicationTypeKey;
						InternalOnPropertyChanged("APPLICATIONTYPEKEY",_hearingDetailTypeBaseData.APPLICATIONTYPEKEY);
					}
				}
				return (IApplicationType)objChild;
				 
			}
			set
			{
				if (CanAutoLoad("APPLICATIONTYPEKEY")) LoadByKey();
				bool bChanged = false;
				if ((value == null && _hearingDetailTypeBaseData.APPLICATIONTYPEKEY != NullDefault.IntDefault) || (value != null && _hearingDetailTypeBaseData.APPLICATIONTYPEKEY != value.ApplicationTypeKey))
				{
       				_hearingDetailTypeBaseData.SetDirty("APPLICATIONTYPEKEY");
       				bChanged = true;
				}

				if (value == null || value.ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");
       				_hearingDetailTypeBaseData.APPLICATIONTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", value);
       				_hearingDetailTypeBaseData.APPLICATIONTYPEKEY = value.ApplicationTypeKey;
				}
       			_hearingDetailTypeBaseData.SetNotNull("APPLICATIONTYPEKEY");

				if (bChanged) InternalOnPropertyChanged("APPLICATIONTYPEKEY",_hearingDetailTypeBaseData.APPLICATIONTYPEKEY);
			}
		}
		

        /// <summary>
        /// ClassName property
        /// </summary>
		public virtual string ClassName
		{
			get
			{
				if (CanAutoLoad("CLASSNAME")) LoadByKey();
				return _hearingDetailTypeBaseData.CLASSNAME;
			}
			set
			{
				if (CanAutoLoad("CLASSNAME")) LoadByKey();
				bool bChanged = false;
				if (_hearingDetailTypeBaseData.CLASSNAME != value)
				{
       				_hearingDetailTypeBaseData.SetDirty("CLASSNAME");
       				bChanged = true;
				}
				if (IsEmptyValue(value))
				{
    				_hearingDetailTypeBaseData.SetNull("CLASSNAME");
					_hearingDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				}
				else
				{
           			_hearingDetailTypeBaseData.SetNotNull("CLASSNAME");
       				_hearingDetailTypeBaseData.CLASSNAME = value;
				}
				if (bChanged) InternalOnPropertyChanged("CLASSNAME",_hearingDetailTypeBaseData.CLASSNAME);
			}
		}
		

        /// <summary>
        /// Description property
        /// </summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				return _hearingDetailTypeBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				bool bChanged = false;
				if (_hearingDetailTypeBaseData.DESCRIPT != value)
				{
       				_hearingDetailTypeBaseData.SetDirty("DESCRIPT");
       				bChanged = true;
				}
				if (IsEmptyValue(value))
				{
    				_hearingDetailTypeBaseData.SetNull("DESCRIPT");
					_hearingDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
           			_hearingDetailTypeBaseData.SetNotNull("DESCRIPT");
       				_hearingDetailTypeBaseData.DESCRIPT = value;
				}
				if (bChanged) InternalOnPropertyChanged("DESCRIPT",_hearingDetailTypeBaseData.DESCRIPT);
			}
		}
		

        /// <summary>
        /// DisplayOrder property
        /// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
				return _hearingDetailTypeBaseData.DISPLAYORDER;
			}
			set
			{
				if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
				bool bChanged = false;
				if (_hearingDetailTypeBaseData.DISPLAYORDER != value)
				{
       				_hearingDetailTypeBaseData.SetDirty("DISPLAYORDER");
       				bChanged = true;
				}
				if (IsEmptyValue(value))
				{
    				_hearingDetailTypeBaseData.SetNull("DISPLAYORDER");
					_hearingDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else
				{
           			_hearingDetailTypeBaseData.SetNotNull("DISPLAYORDER");
       				_hearingDetailTypeBaseData.DISPLAYORDER = value;
				}
				if (bChanged) InternalOnPropertyChanged("DISPLAYORDER",_hearingDetailTypeBaseData.DISPLAYORDER);
			}
		}
		

        /// <summary>
        /// EffectiveDate property
        /// </summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _hearingDetailTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				bool bChanged = false;
				if (_hearingDetailTypeBaseData.EFFDATE != value)
				{
       				_hearingDetailTypeBaseData.SetDirty("EFFDATE");
       				bChanged = true;
				}
				if (IsEmptyValue(value))
				{
    				_hearingDetailTypeBaseData.SetNull("EFFDATE");
					_hearingDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
           			_hearingDetailTypeBaseData.SetNotNull("EFFDATE");
       				_hearingDetailTypeBaseData.EFFDATE = value;
				}
				if (bChanged) InternalOnPropertyChanged("EFFDATE",_hearingDetailTypeBaseData.EFFDATE);
			}
		}
		

        /// <summary>
        /// ExpireDate property
        /// </summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _hearingDetailTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				bool bChanged = false;
				if (_hearingDetailTypeBaseData.EXPDATE != value)
				{
       				_hearingDetailTypeBaseData.SetDirty("EXPDATE");
       				bChanged = true;
				}
				if (IsEmptyValue(value))
				{
    				_hearingDetailTypeBaseData.SetNull("EXPDATE");
					_hearingDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
           			_hearingDetailTypeBaseData.SetNotNull("EXPDATE");
       				_hearingDetailTypeBaseData.EXPDATE = value;
				}
				if (bChanged) InternalOnPropertyChanged("EXPDATE",_hearingDetailTypeBaseData.EXPDATE);
			}
		}
		

		/// <summary>
		/// HearingDetailTypeKey property
		/// </summary>
		public virtual int HearingDetailTypeKey
		{
			get { return _hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY; }
			set
			{
				bool bChanged = false;
				bool bKeyChanged = false;
				if (_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY != value)
				{
       				_hearingDetailTypeBaseData.SetDirty("PLANHEARDTLTYPEKEY");
       				bKeyChanged = true;

                    // Record Must Be Dirtied And Reloaded
                    IsValid = false;
                    IsLoaded = false;
					bChanged = true;
				}
				if (IsEmptyValue(value))
				{
    				_hearingDetailTypeBaseData.SetNull("PLANHEARDTLTYPEKEY");
					_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
           			_hearingDetailTypeBaseData.SetNotNull("PLANHEARDTLTYPEKEY");
       				_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY = value;
				}
        		if (bChanged) NotifyParent();
				if (bKeyChanged) InternalOnPropertyChanged("PLANHEARDTLTYPEKEY",_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY);
			}
		}
		

		/// <summary>
		/// HearingType property
		/// </summary>
		public virtual IPlanHearingType HearingType
		{
			get
			{
				if (CanAutoLoad("PLANHEARTYPE")) LoadByKey();
				IComponent objChild = null;
				Result result = null;
				if (_hearingDetailTypeBaseData.PLANHEARTYPE == NullDefault.IntDefault) {
       				_hearingDetailTypeBaseData.PLANHEARTYPE = 1;
       				_hearingDetailTypeBaseData.SetNotNull("PLANHEARTYPE");
				}
				result = GetChild("Welririx.CDR.Planning.PlanHearingType", "HearingType", ref objChild);
				if (result[0].Code == 30) // No child object exists (30)
				{
		    		((IPlanHearingType)objChild).HearingTypeKey = _hearingDetailTypeBaseData.PLANHEARTYPE;
				}
				else
				{
		    		if (objChild != null)
					{
						_hearingDetailTypeBaseData.PLANHEARTYPE = ((IPlanHearingType)objChild).HearingTypeKey;
						InternalOnPropertyChanged("PLANHEARTYPE",_hearingDetailTypeBaseData.PLANHEARTYPE);
					}
				}
				return (IPlanHearingType)objChild;
				 
			}
			set
			{
				if (CanAutoLoad("PLANHEARTYPE")) LoadByKey();
				bool bChanged = false;
				if ((value == null && _hearingDetailTypeBaseData.PLANHEARTYPE != NullDefault.IntDefault) || (value != null && _hearingDetailTypeBaseData.PLANHEARTYPE != value.HearingTypeKey))
				{
       				_hearingDetailTypeBaseData.SetDirty("PLANHEARTYPE");
       				bChanged = true;
				}

				if (value == null || value.HearingTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanHearingType", "HearingType");
       				_hearingDetailTypeBaseData.PLANHEARTYPE = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanHearingType", "HearingType", value);
       				_hearingDetailTypeBaseData.PLANHEARTYPE = value.HearingTypeKey;
				}
       			_hearingDetailTypeBaseData.SetNotNull("PLANHEARTYPE");

				if (bChanged) InternalOnPropertyChanged("PLANHEARTYPE",_hearingDetailTypeBaseData.PLANHEARTYPE);
			}
		}
		

        /// <summary>
        /// PagePath property
        /// </summary>
		public virtual string PagePath
		{
			get
			{
				if (CanAutoLoad("PAGEPATH")) LoadByKey();
				return _hearingDetailTypeBaseData.PAGEPATH;
			}
			set
			{
				if (CanAutoLoad("PAGEPATH")) LoadByKey();
				bool bChanged = false;
				if (_hearingDetailTypeBaseData.PAGEPATH != value)
				{
       				_hearingDetailTypeBaseData.SetDirty("PAGEPATH");
       				bChanged = true;
				}
				if (IsEmptyValue(value))
				{
    				_hearingDetailTypeBaseData.SetNull("PAGEPATH");
					_hearingDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
				}
				else
				{
           			_hearingDetailTypeBaseData.SetNotNull("PAGEPATH");
       				_hearingDetailTypeBaseData.PAGEPATH = value;
				}
				if (bChanged) InternalOnPropertyChanged("PAGEPATH",_hearingDetailTypeBaseData.PAGEPATH);
			}
		}
		

        /// <summary>
        /// IsEffective property
        /// </summary>
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)) return true;
				return false;
			}
		}
		

        /// <summary>
        /// SystemLicense property
        /// </summary>
		public override string SystemLicense
		{
            get { return "CDR Planning"; }
		}
		

        /// <summary>
        /// UnderlyingDataStore property
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.EditVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _hearingDetailTypeBaseData;}
		}
		//OVERRIDES

		/// <summary>
		/// CheckAllRequired Method
		/// </summary>
		/// <returns>Result</returns>
		protected override Result CheckAllRequired()
		{
			Result returnValue = Result.Success;
			returnValue = base.CheckAllRequired();

			if(IsNull("PLANHEARDTLTYPEKEY")
              && ComponentStatus != ComponentProcessStatus.Deleting
				)
        		returnValue = returnValue.Add(new Result(4072003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"HearingDetailTypeKey","HearingDetailType"})));

            return returnValue;
		}
	

		/// <summary>
		/// CheckChildrenInDatabase Method
		/// </summary>
		/// <returns>Result</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result returnValue = Result.Success;
			Result innerResult = Result.Success;
			returnValue = base.CheckChildrenInDatabase();
			if (AccessItem != null)
			{
				innerResult = AccessItem.CheckInDatabase();
				if (!innerResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(4072000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AccessItem"})));
					returnValue = returnValue.Add(innerResult);
				}
				else if (IsDirty("ACCESSID") && !AccessItem.IsEffective && AccessItem.IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AccessItem"})));
				}
				else
				{	//Validation testing for this FK reference will be done when the record is saved
					AccessItem = AccessItem;
				}
			}
			if (AddOnConditionFormula != null)
			{
				innerResult = AddOnConditionFormula.CheckInDatabase();
				if (!innerResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(4072001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnConditionFormula"})));
					returnValue = returnValue.Add(innerResult);
				}
				else if (IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && AddOnConditionFormula.IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnConditionFormula"})));
				}
				else
				{	//Validation testing for this FK reference will be done when the record is saved
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}
			if (ApplicationType != null)
			{
				innerResult = ApplicationType.CheckInDatabase();
				if (!innerResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(4072002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ApplicationType"})));
					returnValue = returnValue.Add(innerResult);
				}
				else if (IsDirty("APPLICATIONTYPEKEY") && !ApplicationType.IsEffective && ApplicationType.IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ApplicationType"})));
				}
				else
				{	//Validation testing for this FK reference will be done when the record is saved
					ApplicationType = ApplicationType;
				}
			}
			if (HearingType != null)
			{
				innerResult = HearingType.CheckInDatabase();
				if (!innerResult.IsSuccess)
				{
					returnValue = returnValue.Add(new Result(4072004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"HearingType"})));
					returnValue = returnValue.Add(innerResult);
				}
				else if (IsDirty("PLANHEARTYPE") && !HearingType.IsEffective && HearingType.IsLoaded)
				{
					returnValue = returnValue.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"HearingType"})));
				}
				else
				{	//Validation testing for this FK reference will be done when the record is saved
					HearingType = HearingType;
				}
			}
			return returnValue;
		}
	
		/// <summary>
		/// GetDataValue Method
		/// </summary>
		/// <param name="name">string</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch(name.ToUpper())
			{
				case "ACCESSID":	//ACCESSID
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.ACCESSID;
					break;
				case "ADDBY":	//ADDBY
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":	//ADDCONDFRMLA
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":	//ADDDTTM
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.ADDDTTM;
					break;
				case "APPLICATIONTYPEKEY":	//APPLICATIONTYPEKEY
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.APPLICATIONTYPEKEY;
					break;
				case "CLASSNAME":	//CLASSNAME
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.CLASSNAME;
					break;
				case "DESCRIPT":	//DESCRIPT
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.DESCRIPT;
					break;
				case "DISPLAYORDER":	//DISPLAYORDER
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.DISPLAYORDER;
					break;
				case "EFFDATE":	//EFFDATE
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":	//EXPDATE
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.EXPDATE;
					break;
				case "MODBY":	//MODBY
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.MODBY;
					break;
				case "MODDTTM":	//MODDTTM
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.MODDTTM;
					break;
				case "PAGEPATH":	//PAGEPATH
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.PAGEPATH;
					break;
				case "PLANHEARDTLTYPEKEY":	//PLANHEARDTLTYPEKEY
                	returnValue = _hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY;
					break;
				case "PLANHEARTYPE":	//PLANHEARTYPE
	            	if (CanAutoLoad(name)) LoadByKey();
                	returnValue = _hearingDetailTypeBaseData.PLANHEARTYPE;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			} // switch
			return returnValue;
		}
		
		///<summary>
		///Exposes the FK Relationship for the database.  Used for self healing.
		///</summary>
		public new static Result GetFKRelationships (ref RelationPool oFKRelationships)
		{
			Result returnValue = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_PLANHEARDETAILTYPE_ACCID1")) {	//FK_PLANHEARDETAILTYPE_ACCID1
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_PLANHEARDETAILTYPE_ACCID";
				oCRelation.FromProdFamAndTable = "CDR.Planning.PLANHEARDETAILTYPE";
				oCRelation.FromKey = "ACCESSID";
				oCRelation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				oCRelation.ToKey = "ACCESSID";
				oCRelation.CommonID = "HearingDetailTypeAccessItem";
				oFKRelationships.Add("FK_PLANHEARDETAILTYPE_ACCID1", oCRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANHEARDETAILTYPE_36277_11")) {	//FK_PLANHEARDETAILTYPE_36277_11
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_PLANHEARDETAILTYPE_36277_1";
				oCRelation.FromProdFamAndTable = "CDR.Planning.PLANHEARDETAILTYPE";
				oCRelation.FromKey = "ADDCONDFRMLA";
				oCRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oCRelation.ToKey = "HANDLERKEY";
				oCRelation.CommonID = "AddOnConditionFormula";
				oFKRelationships.Add("FK_PLANHEARDETAILTYPE_36277_11", oCRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANHEARDETAILTYPE_CASETYPE1")) {	//FK_PLANHEARDETAILTYPE_CASETYPE1
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_PLANHEARDETAILTYPE_CASETYPE";
				oCRelation.FromProdFamAndTable = "CDR.Planning.PLANHEARDETAILTYPE";
				oCRelation.FromKey = "APPLICATIONTYPEKEY";
				oCRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				oCRelation.ToKey = "APPLANDEFNKEY";
				oCRelation.CommonID = "ApplicationType";
				oFKRelationships.Add("FK_PLANHEARDETAILTYPE_CASETYPE1", oCRelation);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANHEARDETAILTYPE_36275_11")) {	//FK_PLANHEARDETAILTYPE_36275_11
				CRelation oCRelation = new CRelation();
				oCRelation.Name = "FK_PLANHEARDETAILTYPE_36275_1";
				oCRelation.FromProdFamAndTable = "CDR.Planning.PLANHEARDETAILTYPE";
				oCRelation.FromKey = "PLANHEARTYPE";
				oCRelation.ToProdFamAndTable = "CDR.Planning.PLANHEARINGTYPE";
				oCRelation.ToKey = "HEARINGTYPEKEY";
				oCRelation.CommonID = "HearingDetailTypes";
				oFKRelationships.Add("FK_PLANHEARDETAILTYPE_36275_11", oCRelation);
			}
            
			return returnValue;
		}
		
		///<summary>
		///Exposes the table name of the collection object.
		///This is used for creating efficient queries during the loadCollection.
		///</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		
		/// <summary>
		/// GetSchemaTable Method
		/// </summary>
		/// <param name="oTable">ref SchemaTable</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result returnValue = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANHEARDETAILTYPE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "HearingDetailType";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.HearingDetailType";
						oTable.TableType = TableType.Table;

						SchemaColumn col;
						col = new SchemaColumn();
						col.Name = "ACCESSID";
						col.CommonID = "AccessItem";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Core.AccessControl.ACCESSITEMS";
						col.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						col.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID", col);

						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);

						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);

						col = new SchemaColumn();
						col.Name = "ADDCONDFRMLA";
						col.CommonID = "AddOnConditionFormula";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Core.EVENTHANDLER";
						col.FKeyAsCommonID = "Core.EventHandler";
						col.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", col);

						col = new SchemaColumn();
						col.Name = "APPLICATIONTYPEKEY";
						col.CommonID = "ApplicationType";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANAPPLTYPE";
						col.FKeyAsCommonID = "CDR.Planning.ApplicationType";
						col.FKeyColName = "APPLANDEFNKEY";
						oTable.Columns.Add("APPLICATIONTYPEKEY", col);

						col = new SchemaColumn();
						col.Name = "CLASSNAME";
						col.CommonID = "ClassName";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 100;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME", col);

						col = new SchemaColumn();
						col.Name = "DESCRIPT";
						col.CommonID = "Description";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", col);

						col = new SchemaColumn();
						col.Name = "DISPLAYORDER";
						col.CommonID = "DisplayOrder";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER", col);

						col = new SchemaColumn();
						col.Name = "EFFDATE";
						col.CommonID = "EffectiveDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", col);

						col = new SchemaColumn();
						col.Name = "EXPDATE";
						col.CommonID = "ExpireDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", col);

						col = new SchemaColumn();
						col.Name = "PLANHEARDTLTYPEKEY";
						col.CommonID = "HearingDetailTypeKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_PLANHEARDETAILTYPE";
						oTable.PrimaryKeyColl.Add("PLANHEARDTLTYPEKEY");
						oTable.Columns.Add("PLANHEARDTLTYPEKEY", col);

						col = new SchemaColumn();
						col.Name = "PLANHEARTYPE";
						col.CommonID = "HearingType";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Planning.PLANHEARINGTYPE";
						col.FKeyAsCommonID = "CDR.Planning.PlanHearingType";
						col.FKeyColName = "HEARINGTYPEKEY";
						oTable.Columns.Add("PLANHEARTYPE", col);

						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);

						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);

						col = new SchemaColumn();
						col.Name = "PAGEPATH";
						col.CommonID = "PagePath";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("PAGEPATH", col);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return returnValue;
		}
		/// <summary>
		/// GetTheSchemaTable Method
		/// </summary>
		/// <param name="oTable">out SchemaTable</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result returnValue = Result.Success;
			oTable = null;
			returnValue = GetSchemaTable(out oTable);
			if (returnValue.IsSuccess)
			{
				returnValue = AppendParentClassColumnsToSchema(ref oTable);
			}
			return returnValue;
		}
		/// <summary>
		/// SetDataValue Method
		/// </summary>
		/// <param name="name">string</param>
		/// <param name="value">object</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;
			switch(name.ToUpper())
			{
				case "ACCESSID":	//ACCESSID
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _hearingDetailTypeBaseData.ACCESSID)
						{
       						_hearingDetailTypeBaseData.SetDirty("ACCESSID");
       						_hearingDetailTypeBaseData.ACCESSID = (System.Int32)value;
							InternalOnPropertyChanged("ACCESSID",_hearingDetailTypeBaseData.ACCESSID);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("ACCESSID");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));
					break;
				case "ADDBY":	//ADDBY
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _hearingDetailTypeBaseData.ADDBY)
						{
       						_hearingDetailTypeBaseData.SetDirty("ADDBY");
       						_hearingDetailTypeBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY",_hearingDetailTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("ADDBY");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
					break;
				case "ADDCONDFRMLA":	//ADDCONDFRMLA
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _hearingDetailTypeBaseData.ADDCONDFRMLA)
						{
       						_hearingDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
       						_hearingDetailTypeBaseData.ADDCONDFRMLA = (System.Int32)value;
							InternalOnPropertyChanged("ADDCONDFRMLA",_hearingDetailTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));
					break;
				case "ADDDTTM":	//ADDDTTM
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _hearingDetailTypeBaseData.ADDDTTM)
						{
       						_hearingDetailTypeBaseData.SetDirty("ADDDTTM");
       						_hearingDetailTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_hearingDetailTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));
					break;
				case "APPLICATIONTYPEKEY":	//APPLICATIONTYPEKEY
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _hearingDetailTypeBaseData.APPLICATIONTYPEKEY)
						{
       						_hearingDetailTypeBaseData.SetDirty("APPLICATIONTYPEKEY");
       						_hearingDetailTypeBaseData.APPLICATIONTYPEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APPLICATIONTYPEKEY",_hearingDetailTypeBaseData.APPLICATIONTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("APPLICATIONTYPEKEY");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("APPLICATIONTYPEKEY");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));
					break;
				case "CLASSNAME":	//CLASSNAME
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _hearingDetailTypeBaseData.CLASSNAME)
						{
       						_hearingDetailTypeBaseData.SetDirty("CLASSNAME");
       						_hearingDetailTypeBaseData.CLASSNAME = (System.String)value;
							InternalOnPropertyChanged("CLASSNAME",_hearingDetailTypeBaseData.CLASSNAME);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("CLASSNAME");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("CLASSNAME");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
					break;
				case "DESCRIPT":	//DESCRIPT
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _hearingDetailTypeBaseData.DESCRIPT)
						{
       						_hearingDetailTypeBaseData.SetDirty("DESCRIPT");
       						_hearingDetailTypeBaseData.DESCRIPT = (System.String)value;
							InternalOnPropertyChanged("DESCRIPT",_hearingDetailTypeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
					break;
				case "DISPLAYORDER":	//DISPLAYORDER
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _hearingDetailTypeBaseData.DISPLAYORDER)
						{
       						_hearingDetailTypeBaseData.SetDirty("DISPLAYORDER");
       						_hearingDetailTypeBaseData.DISPLAYORDER = (System.Int32)value;
							InternalOnPropertyChanged("DISPLAYORDER",_hearingDetailTypeBaseData.DISPLAYORDER);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("DISPLAYORDER");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));
					break;
				case "EFFDATE":	//EFFDATE
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _hearingDetailTypeBaseData.EFFDATE)
						{
       						_hearingDetailTypeBaseData.SetDirty("EFFDATE");
       						_hearingDetailTypeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE",_hearingDetailTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));
					break;
				case "EXPDATE":	//EXPDATE
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _hearingDetailTypeBaseData.EXPDATE)
						{
       						_hearingDetailTypeBaseData.SetDirty("EXPDATE");
       						_hearingDetailTypeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE",_hearingDetailTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));
					break;
				case "MODBY":	//MODBY
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _hearingDetailTypeBaseData.MODBY)
						{
       						_hearingDetailTypeBaseData.SetDirty("MODBY");
       						_hearingDetailTypeBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY",_hearingDetailTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("MODBY");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM":	//MODDTTM
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _hearingDetailTypeBaseData.MODDTTM)
						{
       						_hearingDetailTypeBaseData.SetDirty("MODDTTM");
       						_hearingDetailTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_hearingDetailTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime", Convert.ToString(value)}));
					break;
				case "PAGEPATH":	//PAGEPATH
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _hearingDetailTypeBaseData.PAGEPATH)
						{
       						_hearingDetailTypeBaseData.SetDirty("PAGEPATH");
       						_hearingDetailTypeBaseData.PAGEPATH = (System.String)value;
							InternalOnPropertyChanged("PAGEPATH",_hearingDetailTypeBaseData.PAGEPATH);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("PAGEPATH");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("PAGEPATH");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String", Convert.ToString(value)}));
					break;
				case "PLANHEARDTLTYPEKEY":	//PLANHEARDTLTYPEKEY
					if (value is System.Int32)
					{
						if ((System.Int32)value != _hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY)
						{
       						_hearingDetailTypeBaseData.SetDirty("PLANHEARDTLTYPEKEY");
                            // Record Must Be Dirtied And Reloaded
                            IsValid = false;
                            IsLoaded = false;
       						_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY = (System.Int32)value;
        					NotifyParent();
							InternalOnPropertyChanged("PLANHEARDTLTYPEKEY",_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("PLANHEARDTLTYPEKEY");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("PLANHEARDTLTYPEKEY");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));
					break;
				case "PLANHEARTYPE":	//PLANHEARTYPE
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _hearingDetailTypeBaseData.PLANHEARTYPE)
						{
       						_hearingDetailTypeBaseData.SetDirty("PLANHEARTYPE");
       						_hearingDetailTypeBaseData.PLANHEARTYPE = (System.Int32)value;
							InternalOnPropertyChanged("PLANHEARTYPE",_hearingDetailTypeBaseData.PLANHEARTYPE);
						}
						if (IsEmptyValue(value))
						{
							_hearingDetailTypeBaseData.SetNull("PLANHEARTYPE");
						}
						else
						{
						_hearingDetailTypeBaseData.SetNotNull("PLANHEARTYPE");
						}
					}
					else
						returnValue = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32", Convert.ToString(value)}));
					break;
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			} // switch
			return returnValue;
		}
		
		/// <summary>
		/// SetDefaultValues Method
		/// </summary>
		public override void SetDefaultValues()
		{
			_hearingDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_hearingDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_hearingDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_hearingDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_hearingDetailTypeBaseData.APPLICATIONTYPEKEY = NullDefault.IntDefault;
			_hearingDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_hearingDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_hearingDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_hearingDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_hearingDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_hearingDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_hearingDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_hearingDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			_hearingDetailTypeBaseData.PLANHEARDTLTYPEKEY = NullDefault.IntDefault;
			_hearingDetailTypeBaseData.PLANHEARTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class HearingDetailTypeBaseData : ComponentData<HearingDetailTypeBaseData>
		{
			public int ACCESSID;
			public string ADDBY;
			public int ADDCONDFRMLA;
			public System.DateTime ADDDTTM;
			public int APPLICATIONTYPEKEY;
			public string CLASSNAME;
			public string DESCRIPT;
			public int DISPLAYORDER;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PAGEPATH;
			public int PLANHEARDTLTYPEKEY;
			public int PLANHEARTYPE;
			public HearingDetailTypeBaseData() : base( 15 )
			{
			}

			public override int GetColumnIndex(String name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ACCESSID":	//ACCESSID
						index = 0;
						break;
					case "ADDBY":	//ADDBY
						index = 1;
						break;
					case "ADDCONDFRMLA":	//ADDCONDFRMLA
						index = 2;
						break;
					case "ADDDTTM":	//ADDDTTM
						index = 3;
						break;
					case "APPLICATIONTYPEKEY":	//APPLICATIONTYPEKEY
						index = 4;
						break;
					case "CLASSNAME":	//CLASSNAME
						index = 5;
						break;
					case "DESCRIPT":	//DESCRIPT
						index = 6;
						break;
					case "DISPLAYORDER":	//DISPLAYORDER
						index = 7;
						break;
					case "EFFDATE":	//EFFDATE
						index = 8;
						break;
					case "EXPDATE":	//EXPDATE
						index = 9;
						break;
					case "MODBY":	//MODBY
						index = 10;
						break;
					case "MODDTTM":	//MODDTTM
						index = 11;
						break;
					case "PAGEPATH":	//PAGEPATH
						index = 12;
						break;
					case "PLANHEARDTLTYPEKEY":	//PLANHEARDTLTYPEKEY
						index = 13;
						break;
					case "PLANHEARTYPE":	//PLANHEARTYPE
						index = 14;
						break;
				}
				return index;
			}
			protected override void Copy(HearingDetailTypeBaseData from, HearingDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLICATIONTYPEKEY = from.APPLICATIONTYPEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
				to.PLANHEARDTLTYPEKEY = from.PLANHEARDTLTYPEKEY;
				to.PLANHEARTYPE = from.PLANHEARTYPE;
			}
		}	// Data Store class
	} // Component Class
} // NameSpace
