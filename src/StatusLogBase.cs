namespace Welririx.CDR.Planning
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using Welririx.Resources;
    using System;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Base class for StatusLog.
    /// </summary>
    /// <threadsafety static="true" instance="false"/>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class StatusLogBase : Welririx.Core.Business.Component,
            Welririx.CDR.Planning.IStatusLogBase
    {
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// This is the inner class (data) that stores the values for an instance of the StatusLogBase class.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class StatusLogBaseData : Welririx.Core.Business.ComponentData<StatusLogBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APPLANKEY;
            public int APPLANPROCESSSTATEKEY;
            public int APPLANSTATLOGKEY;
            public string CMPTRGEN;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string PLANAPPLSTATUS;
            public string STAT;
            public string STATUSBY;
            public System.DateTime STATUSDTTM;

            /// <summary>
            /// Constructor.
            /// </summary>
            public StatusLogBaseData()
                    : base(14)
            {
            }

            /// <summary>
            /// Copies the values of one data object to another.
            /// </summary>
            protected override void Copy(StatusLogBaseData from, StatusLogBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANKEY = from.APPLANKEY;
                to.APPLANPROCESSSTATEKEY = from.APPLANPROCESSSTATEKEY;
                to.APPLANSTATLOGKEY = from.APPLANSTATLOGKEY;
                to.CMPTRGEN = from.CMPTRGEN;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PLANAPPLSTATUS = from.PLANAPPLSTATUS;
                to.STAT = from.STAT;
                to.STATUSBY = from.STATUSBY;
                to.STATUSDTTM = from.STATUSDTTM;
            }

            public override int GetColumnIndex(string name)
            {
                int index = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                         index = 0;
                         break;

                    case "ADDDTTM":
                         index = 1;
                         break;

                    case "APPLANKEY":
                         index = 2;
                         break;

                    case "APPLANPROCESSSTATEKEY":
                         index = 3;
                         break;

                    case "APPLANSTATLOGKEY":
                         index = 4;
                         break;

                    case "CMPTRGEN":
                         index = 5;
                         break;

                    case "COMMENTS":
                         index = 6;
                         break;

                    case "COMMENTS_SEARCH":
                         index = 7;
                         break;

                    case "MODBY":
                         index = 8;
                         break;

                    case "MODDTTM":
                         index = 9;
                         break;

                    case "PLANAPPLSTATUS":
                         index = 10;
                         break;

                    case "STAT":
                         index = 11;
                         break;

                    case "STATUSBY":
                         index = 12;
                         break;

                    case "STATUSDTTM":
                         index = 13;
                         break;
                }

                return index;
            }
        }

        private StatusLogBaseData _statusLogBaseData = new StatusLogBaseData();

        /// <summary>
        /// Constructor.
        /// </summary>
        public StatusLogBase() 
        {
            m_sTableName = "PLANSTATUSLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANSTATLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Constructor inherited from base class.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public StatusLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANSTATUSLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANSTATLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
            SetDefaultValues();
        }

        #region Properties

        /// <summary>
        /// This is the ApplicationStatus property.<para/>
        /// <para>Indicates the status of the application as it applies to this PlanningApplication object.</para>
        /// </summary>        
        public virtual ApplicationStatus ApplicationStatus
        {
            get
            {
                if (CanAutoLoad("STAT") ) {
                    LoadByKey();
                }
                
                string data = _statusLogBaseData.STAT;
                if (data.Length == 0) {
                    return (ApplicationStatus) ' ';
                }
                return (ApplicationStatus) data[0];
		    }
            set
            {
                bool valueChanged = false;

                if (CanAutoLoad("STAT"))
                {
                    LoadByKey();
                }

                if (_statusLogBaseData.STAT != ((char) value).ToString())
                {
                    _statusLogBaseData.SetDirty("STAT");
                    valueChanged = true; 
                }
                
                if (value == (ApplicationStatus) ' ')
                {
                    _statusLogBaseData.SetNull("STAT");
                    _statusLogBaseData.STAT = NullDefault.StringDefault;
                } else
                {
                    _statusLogBaseData.SetNotNull("STAT");
                    _statusLogBaseData.STAT = ((char) value).ToString();
                }


                if (valueChanged)
                {
                    InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT);
                }
            }
        }

        /// <summary>
        /// This is the Comments property.<para/>
        /// <para>Any comments about the status of the application.</para>
        /// </summary>        
        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                
		        return _statusLogBaseData.COMMENTS;
		    }
            set
            {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }

                bool valueChanged = false;
                if (_statusLogBaseData.COMMENTS != value)
                {
                    _statusLogBaseData.SetDirty("COMMENTS");
                    valueChanged = true;
                }

            
                if (Component.IsEmptyValue(value)) {
                    _statusLogBaseData.SetNull("COMMENTS");
                    _statusLogBaseData.COMMENTS = NullDefault.StringDefault;
                } else {
                    _statusLogBaseData.SetNotNull("COMMENTS");
                    _statusLogBaseData.COMMENTS = value;
                }


                if (valueChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
                }
            }
        }

        /// <summary>
        /// This is the IsComputerGenerated property.<para/>
        /// <para>Indicates that the status was automatically assigned to the application by the system. If the status derived from an End Process or Process state, this attribute is set to true.</para>
        /// </summary>        
        public virtual bool IsComputerGenerated
        {
            get
            {
                if (CanAutoLoad("CMPTRGEN")) {
                    LoadByKey();
                }
                
                return (_statusLogBaseData.CMPTRGEN == "Y");
		    }
            set
            {
                if (CanAutoLoad("CMPTRGEN")) {
                    LoadByKey();
                }

                bool valueChanged = false;
                if (_statusLogBaseData.CMPTRGEN != (value ? "Y" : "N"))
                {
                    _statusLogBaseData.SetDirty("CMPTRGEN");
                    valueChanged = true;
                }

            
                if (Component.IsEmptyValue(value)) {
                    _statusLogBaseData.SetNull("CMPTRGEN");
                    _statusLogBaseData.CMPTRGEN = "N";
                } else {
                    _statusLogBaseData.SetNotNull("CMPTRGEN");
                    _statusLogBaseData.CMPTRGEN = (value ? "Y" : "N");
                }


                if (valueChanged)
                {
                    InternalOnPropertyChanged("CMPTRGEN", _statusLogBaseData.CMPTRGEN);
                }
            }
        }

        /// <summary>
        /// This is the PlanApplicationStatus property.
        /// </summary>        
        public virtual IStatusCode PlanApplicationStatus
        {
            get
            {
                
                if (CanAutoLoad("PLANAPPLSTATUS")) {
                    LoadByKey();
                }
                
                Result res = null;
                IComponent component = null;

                if (_statusLogBaseData.PLANAPPLSTATUS == NullDefault.StringDefault) {
                    _statusLogBaseData.PLANAPPLSTATUS = " ";
                    _statusLogBaseData.SetNotNull("PLANAPPLSTATUS");
                }
                res = GetChild("Welririx.CDR.Planning.StatusCode", "PlanApplicationStatus", ref component, true);
                if (res[0].Code == 30) {
                    ((IStatusCode) component).Code = _statusLogBaseData.PLANAPPLSTATUS;
                } else {
                    if (component != null) {
                        _statusLogBaseData.PLANAPPLSTATUS = ((IStatusCode) component).Code;
                        InternalOnPropertyChanged("PLANAPPLSTATUS", _statusLogBaseData.PLANAPPLSTATUS);
                    }
                }

                return (IStatusCode) component;
            }

            set
            {
                if (CanAutoLoad("PLANAPPLSTATUS")) {
                    LoadByKey();
                }

                bool valueChanged = false;

                if ((value == null && _statusLogBaseData.PLANAPPLSTATUS != NullDefault.StringDefault)
                        || (value != null && _statusLogBaseData.PLANAPPLSTATUS != value.Code))
                {
                    _statusLogBaseData.SetDirty("PLANAPPLSTATUS");
                    valueChanged = true;
                }
            
                if (value == null || value.Code == "") {
                    RemoveChild("Welririx.CDR.Planning.StatusCode", "PlanApplicationStatus");
                    _statusLogBaseData.PLANAPPLSTATUS = " ";
                } else {
                    SetChild("Welririx.CDR.Planning.StatusCode", "PlanApplicationStatus", (IComponent) value);
                    _statusLogBaseData.PLANAPPLSTATUS = value.Code;
                }
                _statusLogBaseData.SetNotNull("PLANAPPLSTATUS");


                if (valueChanged)
                {
                    InternalOnPropertyChanged("PLANAPPLSTATUS", _statusLogBaseData.PLANAPPLSTATUS);
                }
            }

        }

        /// <summary>
        /// This is the PlanningApplication property.
        /// </summary>        
        public virtual IPlanningApplication PlanningApplication
        {
            get
            {
                
                if (CanAutoLoad("APPLANKEY")) {
                    LoadByKey();
                }
                
                Result res = null;
                IComponent component = null;

                if (_statusLogBaseData.APPLANKEY == NullDefault.IntDefault) {
                    _statusLogBaseData.APPLANKEY = 1;
                    _statusLogBaseData.SetNotNull("APPLANKEY");
                }
                res = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref component, true);
                if (res[0].Code == 30) {
                    ((IPlanningApplication) component).PlanningApplicationKey = _statusLogBaseData.APPLANKEY;
                } else {
                    if (component != null) {
                        _statusLogBaseData.APPLANKEY = ((IPlanningApplication) component).PlanningApplicationKey;
                        InternalOnPropertyChanged("APPLANKEY", _statusLogBaseData.APPLANKEY);
                    }
                }

                return (IPlanningApplication) component;
            }

            set
            {
                if (CanAutoLoad("APPLANKEY")) {
                    LoadByKey();
                }

                bool valueChanged = false;

                if ((value == null && _statusLogBaseData.APPLANKEY != NullDefault.IntDefault)
                        || (value != null && _statusLogBaseData.APPLANKEY != value.PlanningApplicationKey))
                {
                    _statusLogBaseData.SetDirty("APPLANKEY");
                    valueChanged = true;
                }
            
                if (value == null || value.PlanningApplicationKey == 0) {
                    RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
                    _statusLogBaseData.APPLANKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", (IComponent) value);
                    _statusLogBaseData.APPLANKEY = value.PlanningApplicationKey;
                }
                _statusLogBaseData.SetNotNull("APPLANKEY");


                if (valueChanged)
                {
                    InternalOnPropertyChanged("APPLANKEY", _statusLogBaseData.APPLANKEY);
                }
            }

        }

        /// <summary>
        /// This is the ProcessState property.
        /// </summary>        
        public virtual IApplicationProcessState ProcessState
        {
            get
            {
                
                if (CanAutoLoad("APPLANPROCESSSTATEKEY")) {
                    LoadByKey();
                }
                
                Result res = null;
                IComponent component = null;

                if (_statusLogBaseData.APPLANPROCESSSTATEKEY == NullDefault.IntDefault) {
                    _statusLogBaseData.APPLANPROCESSSTATEKEY = 1;
                    _statusLogBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                }
                res = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState", ref component, true);
                if (res[0].Code == 30) {
                    ((IApplicationProcessState) component).ProcessStateKey = _statusLogBaseData.APPLANPROCESSSTATEKEY;
                } else {
                    if (component != null) {
                        _statusLogBaseData.APPLANPROCESSSTATEKEY = ((IApplicationProcessState) component).ProcessStateKey;
                        InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _statusLogBaseData.APPLANPROCESSSTATEKEY);
                    }
                }

                return (IApplicationProcessState) component;
            }

            set
            {
                if (CanAutoLoad("APPLANPROCESSSTATEKEY")) {
                    LoadByKey();
                }

                bool valueChanged = false;

                if ((value == null && _statusLogBaseData.APPLANPROCESSSTATEKEY != NullDefault.IntDefault)
                        || (value != null && _statusLogBaseData.APPLANPROCESSSTATEKEY != value.ProcessStateKey))
                {
                    _statusLogBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                    valueChanged = true;
                }
            
                if (value == null || value.ProcessStateKey == 0) {
                    RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState");
                    _statusLogBaseData.APPLANPROCESSSTATEKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState", (IComponent) value);
                    _statusLogBaseData.APPLANPROCESSSTATEKEY = value.ProcessStateKey;
                }
                _statusLogBaseData.SetNotNull("APPLANPROCESSSTATEKEY");


                if (valueChanged)
                {
                    InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _statusLogBaseData.APPLANPROCESSSTATEKEY);
                }
            }

        }

        /// <summary>
        /// This is the StatusBy property.<para/>
        /// <para>The employee who changed the status of the application.</para>
        /// </summary>        
        public virtual IEmployee StatusBy
        {
            get
            {
                
                if (CanAutoLoad("STATUSBY")) {
                    LoadByKey();
                }
                
                Result res = null;
                IComponent component = null;

                if (_statusLogBaseData.STATUSBY == NullDefault.StringDefault) {
                    _statusLogBaseData.STATUSBY = " ";
                    _statusLogBaseData.SetNotNull("STATUSBY");
                }
                res = GetChild("Welririx.Resources.Employee", "StatusBy", ref component, true);
                if (res[0].Code == 30) {
                    ((IEmployee) component).EmployeeID = _statusLogBaseData.STATUSBY;
                } else {
                    if (component != null) {
                        _statusLogBaseData.STATUSBY = ((IEmployee) component).EmployeeID;
                        InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
                    }
                }

                return (IEmployee) component;
            }

            set
            {
                if (CanAutoLoad("STATUSBY")) {
                    LoadByKey();
                }

                bool valueChanged = false;

                if ((value == null && _statusLogBaseData.STATUSBY != NullDefault.StringDefault)
                        || (value != null && _statusLogBaseData.STATUSBY != value.EmployeeID))
                {
                    _statusLogBaseData.SetDirty("STATUSBY");
                    valueChanged = true;
                }
            
                if (value == null || value.EmployeeID == "") {
                    RemoveChild("Welririx.Resources.Employee", "StatusBy");
                    _statusLogBaseData.STATUSBY = " ";
                } else {
                    SetChild("Welririx.Resources.Employee", "StatusBy", (IComponent) value);
                    _statusLogBaseData.STATUSBY = value.EmployeeID;
                }
                _statusLogBaseData.SetNotNull("STATUSBY");


                if (valueChanged)
                {
                    InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
                }
            }

        }

        /// <summary>
        /// This is the StatusDateTime property.<para/>
        /// <para>The date and time that the application status was changed.</para>
        /// </summary>        
        public virtual DateTime StatusDateTime
        {
            get
            {
                if (CanAutoLoad("STATUSDTTM")) {
                    LoadByKey();
                }
                
                return _statusLogBaseData.STATUSDTTM;
		    }
            set
            {
                if (CanAutoLoad("STATUSDTTM")) {
                    LoadByKey();
                }

                bool valueChanged = false;
                if (_statusLogBaseData.STATUSDTTM != value)
                {
                    _statusLogBaseData.SetDirty("STATUSDTTM");
                    valueChanged = true;
                }

            
                if (Component.IsEmptyValue(value)) {
                    _statusLogBaseData.SetNull("STATUSDTTM");
                    _statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
                } else {
                    _statusLogBaseData.SetNotNull("STATUSDTTM");
                    _statusLogBaseData.STATUSDTTM = value;
                }


                if (valueChanged)
                {
                    InternalOnPropertyChanged("STATUSDTTM", _statusLogBaseData.STATUSDTTM);
                }
            }
        }

        /// <summary>
        /// This is the StatusLogKey property.<para/>
        /// <para>System Assigned Number for this Status Log History record.</para>
        /// </summary>        
        public virtual int StatusLogKey
        {
            get
            {
                 
		        return _statusLogBaseData.APPLANSTATLOGKEY;
		    }
            set
            {

                bool parentNotified = false;
                bool valueChanged = false;

                if (_statusLogBaseData.APPLANSTATLOGKEY != value)
                {
                    _statusLogBaseData.SetDirty("APPLANSTATLOGKEY");
                    valueChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    parentNotified = true;
                }

            
                if (Component.IsEmptyValue(value)) {
                    _statusLogBaseData.SetNull("APPLANSTATLOGKEY");
                    _statusLogBaseData.APPLANSTATLOGKEY = NullDefault.IntDefault;
                } else {
                    _statusLogBaseData.SetNotNull("APPLANSTATLOGKEY");
                    _statusLogBaseData.APPLANSTATLOGKEY = value;
                }


                if (parentNotified)
                {
                    NotifyParent();
                }

                if (valueChanged)
                {
                    InternalOnPropertyChanged("APPLANSTATLOGKEY", _statusLogBaseData.APPLANSTATLOGKEY);
                }
            }
        }

        /// <summary>
        /// This is the SystemLicense property.
        /// </summary>        
        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }

        /// <summary>
        /// Gets the underlying data store as an object of <see cref="IComponentData"/> .
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnly)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _statusLogBaseData;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method is used to check for errors in the component validation process.
        /// </summary>
        /// 
        /// <returns>
        /// <see cref="Result"/>
        /// </returns>
        protected override Result CheckAllRequired()
        {
            Result rslt = Result.Success;
            Result relatePartRes = Result.Success;
            
            rslt = base.CheckAllRequired();
            
            if (PlanningApplication != null)
            {
                relatePartRes = PlanningApplication.CheckRequiredIDs();
            }
            
            if (PlanningApplication == null || PlanningApplication.IsNullRec || IsNull("APPLANKEY") || !relatePartRes.IsSuccess)
            {
                rslt = rslt.Add(relatePartRes);
                rslt = rslt.Add(new Result(3489000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "PlanningApplication", "StatusLog")));
            }
            if (IsNull("APPLANSTATLOGKEY") && ComponentStatus != ComponentProcessStatus.Insert)
            {
                rslt = rslt.Add(new Result(3489003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "StatusLogKey", "StatusLog")));
            }
            return rslt;
        }

        /// <summary>
        /// This method checks that all children components (associated components) in the database.
        /// </summary>
        /// <returns><see cref="Result"/></returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result rslt = Result.Success;
            Result relatePartRes = Result.Success;

            rslt = base.CheckChildrenInDatabase();
            if (PlanApplicationStatus != null)
            {
                relatePartRes = PlanApplicationStatus.CheckInDatabase();
                if (!relatePartRes.IsSuccess)
                {   
                    rslt = rslt.Add(new Result(3489004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanApplicationStatus")));
                    rslt = rslt.Add(relatePartRes);
                }
                else if (IsDirty("PLANAPPLSTATUS") && !PlanApplicationStatus.IsEffective && PlanApplicationStatus.IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanApplicationStatus")));
                }
                else
                {
                    PlanApplicationStatus = PlanApplicationStatus;
                }
            }


            if (PlanningApplication != null)
            {
                relatePartRes = PlanningApplication.CheckInDatabase();
                if (!relatePartRes.IsSuccess)
                {   
                    rslt = rslt.Add(new Result(3489001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanningApplication")));
                    rslt = rslt.Add(relatePartRes);
                }
                else if (IsDirty("APPLANKEY") && !PlanningApplication.IsEffective && PlanningApplication.IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanningApplication")));
                }
                else
                {
                    PlanningApplication = PlanningApplication;
                }
            }


            if (ProcessState != null)
            {
                relatePartRes = ProcessState.CheckInDatabase();
                if (!relatePartRes.IsSuccess)
                {   
                    rslt = rslt.Add(new Result(3489002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProcessState")));
                    rslt = rslt.Add(relatePartRes);
                }
                else if (IsDirty("APPLANPROCESSSTATEKEY") && !ProcessState.IsEffective && ProcessState.IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProcessState")));
                }
                else
                {
                    ProcessState = ProcessState;
                }
            }


            if (StatusBy != null)
            {
                relatePartRes = StatusBy.CheckInDatabase();
                if (!relatePartRes.IsSuccess)
                {   
                    rslt = rslt.Add(new Result(3489005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "StatusBy")));
                    rslt = rslt.Add(relatePartRes);
                }
                else if (IsDirty("STATUSBY") && !StatusBy.IsEffective && StatusBy.IsLoaded)
                {
                    rslt = rslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "StatusBy")));
                }
                else
                {
                    StatusBy = StatusBy;
                }
            }

            return rslt;
        }

        /// <summary>
        /// This method gets the data for a specific field.
        /// </summary>
        /// <param name="name">
        /// The (database column) name of the field to get the data value of.
        /// </param>
        /// 
        /// <returns>
        /// An object containing the data for the field.
        /// </returns>
        public override object GetDataValue(string name)
        {
            object o = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.ADDDTTM;
                    break;

                case "APPLANKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.APPLANKEY;
                    break;

                case "APPLANPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.APPLANPROCESSSTATEKEY;
                    break;

                case "APPLANSTATLOGKEY":
                    o = _statusLogBaseData.APPLANSTATLOGKEY;
                    break;

                case "CMPTRGEN":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.CMPTRGEN;
                    break;

                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.COMMENTS;
                    break;

                case "COMMENTS_SEARCH":
                    o = _statusLogBaseData.COMMENTS_SEARCH;
                    break;

                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.MODDTTM;
                    break;

                case "PLANAPPLSTATUS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.PLANAPPLSTATUS;
                    break;

                case "STAT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.STAT;
                    break;

                case "STATUSBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.STATUSBY;
                    break;

                case "STATUSDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    o = _statusLogBaseData.STATUSDTTM;
                    break;

                default:
                    o = base.GetDataValue(name);
                    break;
            }

            return o;
        }

        /// <summary>
        /// This method builds the schema table for this class once and returns the cached copy.
        /// </summary>
        /// 
        /// <param name="oTable">Empty SchemaTable</param>
        /// 
        /// <returns>
        /// Result
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                    oTable = new SchemaTable();
                    oTable.Name = "PLANSTATUSLOG";
                    oTable.Owner = "CDR_Planning";
                    oTable.CommonID = "StatusLog";
                    oTable.ProductFamily = "CDR.Planning";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.CDR.Planning.StatusLog";
                    oTable.TableType = TableType.Base;
           
                    SchemaColumn column0 = new SchemaColumn();
                    column0.Name = "ADDBY";
                    column0.CommonID = "AddedBy";
                    column0.DataType = "V";
                    column0.ParentObject = oTable;
                    column0.Length = 30;
                    column0.UseSearchOrder = 0;
                    column0.ShowSearchOrder = 0;
                    column0.DefaultValue = "";
                    column0.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY", column0);
                    
                    SchemaColumn column1 = new SchemaColumn();
                    column1.Name = "ADDDTTM";
                    column1.CommonID = "AddedDateTime";
                    column1.DataType = "T";
                    column1.ParentObject = oTable;
                    column1.Length = 0;
                    column1.UseSearchOrder = 0;
                    column1.ShowSearchOrder = 0;
                    column1.DefaultValue = "GETDATE()";
                    column1.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM", column1);
                    
                    SchemaColumn column2 = new SchemaColumn();
                    column2.Name = "STAT";
                    column2.CommonID = "ApplicationStatus";
                    column2.DataType = "V";
                    column2.ParentObject = oTable;
                    column2.Length = 1;
                    column2.UseSearchOrder = 0;
                    column2.ShowSearchOrder = 0;
                    column2.DefaultValue = "";
                    column2.HasCheckConstraint = true;
                    oTable.Columns.Add("STAT", column2);
                    
                    SchemaColumn column3 = new SchemaColumn();
                    column3.Name = "COMMENTS";
                    column3.CommonID = "Comments";
                    column3.DataType = "L";
                    column3.ParentObject = oTable;
                    column3.Length = 0;
                    column3.UseSearchOrder = 0;
                    column3.ShowSearchOrder = 0;
                    column3.DefaultValue = "";
                    column3.HasCheckConstraint = false;
                    oTable.Columns.Add("COMMENTS", column3);
                    
                    SchemaColumn column4 = new SchemaColumn();
                    column4.Name = "COMMENTS_SEARCH";
                    column4.CommonID = "";
                    column4.DataType = "V";
                    column4.ParentObject = oTable;
                    column4.Length = 2000;
                    column4.UseSearchOrder = 0;
                    column4.ShowSearchOrder = 0;
                    column4.DefaultValue = "";
                    column4.HasCheckConstraint = false;
                    oTable.Columns.Add("COMMENTS_SEARCH", column4);
                    
                    SchemaColumn column5 = new SchemaColumn();
                    column5.Name = "CMPTRGEN";
                    column5.CommonID = "IsComputerGenerated";
                    column5.DataType = "V";
                    column5.ParentObject = oTable;
                    column5.Length = 1;
                    column5.UseSearchOrder = 0;
                    column5.ShowSearchOrder = 0;
                    column5.DefaultValue = "";
                    column5.HasCheckConstraint = true;
                    oTable.Columns.Add("CMPTRGEN", column5);
                    
                    SchemaColumn column6 = new SchemaColumn();
                    column6.Name = "MODBY";
                    column6.CommonID = "LastModifiedBy";
                    column6.DataType = "V";
                    column6.ParentObject = oTable;
                    column6.Length = 30;
                    column6.UseSearchOrder = 0;
                    column6.ShowSearchOrder = 0;
                    column6.DefaultValue = "";
                    column6.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY", column6);
                    
                    SchemaColumn column7 = new SchemaColumn();
                    column7.Name = "MODDTTM";
                    column7.CommonID = "LastModifiedDateTime";
                    column7.DataType = "T";
                    column7.ParentObject = oTable;
                    column7.Length = 0;
                    column7.UseSearchOrder = 0;
                    column7.ShowSearchOrder = 0;
                    column7.DefaultValue = "";
                    column7.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM", column7);
                    
                    SchemaColumn column8 = new SchemaColumn();
                    column8.Name = "PLANAPPLSTATUS";
                    column8.CommonID = "PlanApplicationStatus";
                    column8.DataType = "V";
                    column8.ParentObject = oTable;
                    column8.Length = 10;
                    column8.UseSearchOrder = 0;
                    column8.ShowSearchOrder = 0;
                    column8.DefaultValue = " ";
                    column8.HasCheckConstraint = false;
                    column8.FKey = "CDR.Planning.PLANNINGSTATUSCODE";
                    column8.FKeyAsCommonID = "CDR.Planning.StatusCode";
					column8.FKeyColName = "CODE";
                    oTable.Columns.Add("PLANAPPLSTATUS", column8);
                    
                    SchemaColumn column9 = new SchemaColumn();
                    column9.Name = "APPLANKEY";
                    column9.CommonID = "PlanningApplication";
                    column9.DataType = "I";
                    column9.ParentObject = oTable;
                    column9.Length = 0;
                    column9.UseSearchOrder = 0;
                    column9.ShowSearchOrder = 0;
                    column9.DefaultValue = "1";
                    column9.HasCheckConstraint = false;
                    column9.FKey = "CDR.Planning.PLANAPPL";
                    column9.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
					column9.FKeyColName = "APPLANKEY";
                    oTable.Columns.Add("APPLANKEY", column9);
                    
                    SchemaColumn column10 = new SchemaColumn();
                    column10.Name = "APPLANPROCESSSTATEKEY";
                    column10.CommonID = "ProcessState";
                    column10.DataType = "I";
                    column10.ParentObject = oTable;
                    column10.Length = 0;
                    column10.UseSearchOrder = 0;
                    column10.ShowSearchOrder = 0;
                    column10.DefaultValue = "1";
                    column10.HasCheckConstraint = false;
                    column10.FKey = "CDR.Planning.PLANPROCESSSTATE";
                    column10.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
					column10.FKeyColName = "APPLANPROCESSSTATEKEY";
                    oTable.Columns.Add("APPLANPROCESSSTATEKEY", column10);
                    
                    SchemaColumn column11 = new SchemaColumn();
                    column11.Name = "STATUSBY";
                    column11.CommonID = "StatusBy";
                    column11.DataType = "V";
                    column11.ParentObject = oTable;
                    column11.Length = 12;
                    column11.UseSearchOrder = 0;
                    column11.ShowSearchOrder = 0;
                    column11.DefaultValue = " ";
                    column11.HasCheckConstraint = false;
                    column11.FKey = "Resources.EMPLOYEE";
                    column11.FKeyAsCommonID = "Resources.Employee";
					column11.FKeyColName = "EMPID";
                    oTable.Columns.Add("STATUSBY", column11);
                    
                    SchemaColumn column12 = new SchemaColumn();
                    column12.Name = "STATUSDTTM";
                    column12.CommonID = "StatusDateTime";
                    column12.DataType = "T";
                    column12.ParentObject = oTable;
                    column12.Length = 0;
                    column12.UseSearchOrder = 0;
                    column12.ShowSearchOrder = 0;
                    column12.DefaultValue = "";
                    column12.HasCheckConstraint = false;
                    oTable.Columns.Add("STATUSDTTM", column12);
                    
                    SchemaColumn column13 = new SchemaColumn();
                    column13.Name = "APPLANSTATLOGKEY";
                    column13.CommonID = "StatusLogKey";
                    column13.DataType = "I";
                    column13.ParentObject = oTable;
                    column13.Length = 0;
                    column13.UseSearchOrder = 0;
                    column13.ShowSearchOrder = 0;
                    column13.DefaultValue = "";
					column13.HasCheckConstraint = false;
                    column13.Key = "PRIMARY";
                    column13.RefTable = "ZEQ_PLANSTATUSLOG";
                    oTable.PrimaryKeyColl.Add("APPLANSTATLOGKEY");
                    oTable.Columns.Add("APPLANSTATLOGKEY", column13);

                    m_SchemaTable = oTable;
                    }
                }
            }   

            oTable = m_SchemaTable;

            return result;
        }

        /// <summary>
        /// This method gets all foreign key relationships that are defined in this class.
        /// </summary>
        /// <param name="oFKRelationships">
        /// A collection containing all the foreign key relationships.
        /// </param>
        /// 
        /// <returns>
        /// <see cref="Result"/>
        /// </returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_PLANSTATUSLOG_STATUS1"))
            {
                CRelation oRelationship = new CRelation();
                oRelationship.Name = "FK_PLANSTATUSLOG_STATUS";
                oRelationship.FromProdFamAndTable = "CDR.Planning.PLANSTATUSLOG";
                oRelationship.FromKey = "PLANAPPLSTATUS";
                oRelationship.ToProdFamAndTable = "CDR.Planning.PLANNINGSTATUSCODE";
                oRelationship.ToKey = "CODE";
                oRelationship.CommonID = "PlanApplicationStatus";
                oFKRelationships.Add("FK_PLANSTATUSLOG_STATUS1", oRelationship);
            }
    

            if (!oFKRelationships.ContainsKey("FK_PLANSTATUSLOG_APPLANKEY1"))
            {
                CRelation oRelationship = new CRelation();
                oRelationship.Name = "FK_PLANSTATUSLOG_APPLANKEY";
                oRelationship.FromProdFamAndTable = "CDR.Planning.PLANSTATUSLOG";
                oRelationship.FromKey = "APPLANKEY";
                oRelationship.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
                oRelationship.ToKey = "APPLANKEY";
                oRelationship.CommonID = "StatusLog";
                oFKRelationships.Add("FK_PLANSTATUSLOG_APPLANKEY1", oRelationship);
            }
    

            if (!oFKRelationships.ContainsKey("FK_PLANSTATUSLOG_PROCSTATEKEY1"))
            {
                CRelation oRelationship = new CRelation();
                oRelationship.Name = "FK_PLANSTATUSLOG_PROCSTATEKEY";
                oRelationship.FromProdFamAndTable = "CDR.Planning.PLANSTATUSLOG";
                oRelationship.FromKey = "APPLANPROCESSSTATEKEY";
                oRelationship.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
                oRelationship.ToKey = "APPLANPROCESSSTATEKEY";
                oRelationship.CommonID = "StatusLog";
                oFKRelationships.Add("FK_PLANSTATUSLOG_PROCSTATEKEY1", oRelationship);
            }
    

            if (!oFKRelationships.ContainsKey("FK_PLANSTATUSLOG_STATUSBY1"))
            {
                CRelation oRelationship = new CRelation();
                oRelationship.Name = "FK_PLANSTATUSLOG_STATUSBY";
                oRelationship.FromProdFamAndTable = "CDR.Planning.PLANSTATUSLOG";
                oRelationship.FromKey = "STATUSBY";
                oRelationship.ToProdFamAndTable = "Resources.EMPLOYEE";
                oRelationship.ToKey = "EMPID";
                oRelationship.CommonID = "StatusLog";
                oFKRelationships.Add("FK_PLANSTATUSLOG_STATUSBY1", oRelationship);
            }


            return result;
        }

        /// <summary>
        /// This method is used for properties that have a FKeyAsCommonID.  This allows the table name (and the column array) to
        /// be retrieved as it is in the database than as it is coded in the class (component).
        /// </summary>
        /// <param name="sFKCommonID">
        /// The common ID of the association for the relationship to the child class.
        /// </param>
        /// 
        /// <returns>
        /// A string containing the associated name.
        /// </returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
        /// <summary>
        /// This method gets the schema table for this class and all of its derived components.
        /// </summary>
        /// <param name="oTable">Empty SchemaTable</param>
        /// 
        /// <returns>
        /// <see cref="Result"/>
        /// </returns>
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
        /// This method sets the data for a specified column.
        /// </summary>
        /// <param name="name">The name of the field that we are to set the data of.</param>
        /// <param name="value">The value to set.</param>
        /// 
        /// <returns>
        /// <see cref="Result"/>
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != _statusLogBaseData.ADDBY)
                        {
                            _statusLogBaseData.SetDirty("ADDBY");
                            _statusLogBaseData.ADDBY = (string) value;
                            InternalOnPropertyChanged("ADDBY", _statusLogBaseData.ADDBY);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("ADDBY");
                        } else {
                            _statusLogBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _statusLogBaseData.ADDDTTM)
                        {
                            _statusLogBaseData.SetDirty("ADDDTTM");
                            _statusLogBaseData.ADDDTTM = (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", _statusLogBaseData.ADDDTTM);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("ADDDTTM");
                        } else {
                            _statusLogBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }

                    break;

                case "APPLANKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int) value != _statusLogBaseData.APPLANKEY)
                        {
                            _statusLogBaseData.SetDirty("APPLANKEY");
                            _statusLogBaseData.APPLANKEY = (int) value;
                            InternalOnPropertyChanged("APPLANKEY", _statusLogBaseData.APPLANKEY);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("APPLANKEY");
                        } else {
                            _statusLogBaseData.SetNotNull("APPLANKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;

                case "APPLANPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int) value != _statusLogBaseData.APPLANPROCESSSTATEKEY)
                        {
                            _statusLogBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                            _statusLogBaseData.APPLANPROCESSSTATEKEY = (int) value;
                            InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _statusLogBaseData.APPLANPROCESSSTATEKEY);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("APPLANPROCESSSTATEKEY");
                        } else {
                            _statusLogBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;

                case "APPLANSTATLOGKEY":
                    if (value is int)
                    {
                        if ((int) value != _statusLogBaseData.APPLANSTATLOGKEY)
                        {
                            _statusLogBaseData.SetDirty("APPLANSTATLOGKEY");
                            IsValid = false;
                            IsLoaded = false;

                            _statusLogBaseData.APPLANSTATLOGKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANSTATLOGKEY", _statusLogBaseData.APPLANSTATLOGKEY);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("APPLANSTATLOGKEY");
                        } else {
                            _statusLogBaseData.SetNotNull("APPLANSTATLOGKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }

                    break;

                case "CMPTRGEN":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != _statusLogBaseData.CMPTRGEN)
                        {
                            _statusLogBaseData.SetDirty("CMPTRGEN");
                            _statusLogBaseData.CMPTRGEN = (string) value;
                            InternalOnPropertyChanged("CMPTRGEN", _statusLogBaseData.CMPTRGEN);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("CMPTRGEN");
                        } else {
                            _statusLogBaseData.SetNotNull("CMPTRGEN");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != _statusLogBaseData.COMMENTS)
                        {
                            _statusLogBaseData.SetDirty("COMMENTS");
                            _statusLogBaseData.COMMENTS = (string) value;
                            InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("COMMENTS");
                        } else {
                            _statusLogBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if ((string) value != _statusLogBaseData.COMMENTS_SEARCH)
                        {
                            _statusLogBaseData.SetDirty("COMMENTS_SEARCH");
                            _statusLogBaseData.COMMENTS_SEARCH = (string) value;
                            InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("COMMENTS_SEARCH");
                        } else {
                            _statusLogBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != _statusLogBaseData.MODBY)
                        {
                            _statusLogBaseData.SetDirty("MODBY");
                            _statusLogBaseData.MODBY = (string) value;
                            InternalOnPropertyChanged("MODBY", _statusLogBaseData.MODBY);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("MODBY");
                        } else {
                            _statusLogBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _statusLogBaseData.MODDTTM)
                        {
                            _statusLogBaseData.SetDirty("MODDTTM");
                            _statusLogBaseData.MODDTTM = (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", _statusLogBaseData.MODDTTM);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("MODDTTM");
                        } else {
                            _statusLogBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }

                    break;

                case "PLANAPPLSTATUS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != _statusLogBaseData.PLANAPPLSTATUS)
                        {
                            _statusLogBaseData.SetDirty("PLANAPPLSTATUS");
                            _statusLogBaseData.PLANAPPLSTATUS = (string) value;
                            InternalOnPropertyChanged("PLANAPPLSTATUS", _statusLogBaseData.PLANAPPLSTATUS);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("PLANAPPLSTATUS");
                        } else {
                            _statusLogBaseData.SetNotNull("PLANAPPLSTATUS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "STAT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is ApplicationStatus)
                    {
			            SetProperty("ApplicationStatus", value);
                    }
                    else if (value is string)
                    {
                        if ((string) value != _statusLogBaseData.STAT)
                        {
                            _statusLogBaseData.SetDirty("STAT");
                            _statusLogBaseData.STAT = (string) value;
                            InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("STAT");
                        } else {
                            _statusLogBaseData.SetNotNull("STAT");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "STATUSBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string) value != _statusLogBaseData.STATUSBY)
                        {
                            _statusLogBaseData.SetDirty("STATUSBY");
                            _statusLogBaseData.STATUSBY = (string) value;
                            InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("STATUSBY");
                        } else {
                            _statusLogBaseData.SetNotNull("STATUSBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }

                    break;

                case "STATUSDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime) value != _statusLogBaseData.STATUSDTTM)
                        {
                            _statusLogBaseData.SetDirty("STATUSDTTM");
                            _statusLogBaseData.STATUSDTTM = (DateTime) value;
                            InternalOnPropertyChanged("STATUSDTTM", _statusLogBaseData.STATUSDTTM);
                        }

                        if (Component.IsEmptyValue(value)) {
                            _statusLogBaseData.SetNull("STATUSDTTM");
                        } else {
                            _statusLogBaseData.SetNotNull("STATUSDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.SystemError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }

                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// This method sets the data object with the default values.  This is used in the constructor.
        /// </summary>
        public override void SetDefaultValues()
        {
            _statusLogBaseData.ADDBY = NullDefault.StringDefault;
            _statusLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _statusLogBaseData.APPLANKEY = NullDefault.IntDefault;
            _statusLogBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
            _statusLogBaseData.APPLANSTATLOGKEY = NullDefault.IntDefault;
            _statusLogBaseData.CMPTRGEN = NullDefault.StringDefault;
            _statusLogBaseData.COMMENTS = NullDefault.StringDefault;
            _statusLogBaseData.MODBY = NullDefault.StringDefault;
            _statusLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _statusLogBaseData.PLANAPPLSTATUS = NullDefault.StringDefault;
            _statusLogBaseData.STAT = NullDefault.StringDefault;
            _statusLogBaseData.STATUSBY = NullDefault.StringDefault;
            _statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        #endregion
    }
}
