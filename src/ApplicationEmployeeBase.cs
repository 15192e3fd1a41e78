using Welririx.Core;              
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;                   
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Resources;
namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Defines the required information for the front-end extension class ApplicationEmployee.
    /// </summary>
    /// <seealso cref="Welririx.CDR.Planning.ApplicationEmployee">
    [GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0","8.4.0.0")]
    public abstract class ApplicationEmployeeBase : Component, IApplicationEmployeeBase
    {
        #region Class Implementation
        protected static SchemaTable m_SchemaTable;                         //Hold the schemametadata table object
        private static object m_SchemaTableSync = new object();             //Used to keep m_SchemaTable object thread safe.

        /// <summary>
        /// Includes the data columns for this entity.
        /// </summary>
        [GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0","8.4.0.0")]
        public class ApplicationEmployeeBaseData : ComponentData<ApplicationEmployeeBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APPLANEMPKEY;
            public int APPLANKEY;
            public string CAPACITY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string EMPID;
            public DateTime FROMDTTM;
            public string MODBY;
            public DateTime MODDTTM;
            public DateTime TODTTM;
            public double TOTALHRS;

            /// <summary>
            /// Initializes a new instance of the <see cref="T:ApplicationEmployeeBaseData"/> class.
            /// </summary>
            public ApplicationEmployeeBaseData()
                : base(13)
            {
            }

            /// <summary>
            /// Gets ordinal position in the array that holds the set values.
            /// </summary>
            /// <param name="name">A string variable holding the data object name as it's defined from column name below.</param>
            /// <returns>The ordinal position.</returns>
            public override int GetColumnIndex(string name)
            {
                int DataValuePosition = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        DataValuePosition = 0; break;
                    case "ADDDTTM":
                        DataValuePosition = 1; break;
                    case "APPLANEMPKEY":
                        DataValuePosition = 2; break;
                    case "APPLANKEY":
                        DataValuePosition = 3; break;
                    case "CAPACITY":
                        DataValuePosition = 4; break;
                    case "COMMENTS":
                        DataValuePosition = 5; break;
                    case "COMMENTS_SEARCH":
                        DataValuePosition = 6; break;
                    case "EMPID":
                        DataValuePosition = 7; break;
                    case "FROMDTTM":
                        DataValuePosition = 8; break;
                    case "MODBY":
                        DataValuePosition = 9; break;
                    case "MODDTTM":
                        DataValuePosition = 10; break;
                    case "TODTTM":
                        DataValuePosition = 11; break;
                    case "TOTALHRS":
                        DataValuePosition = 12; break;
                }
                return DataValuePosition;
            }

            protected override void Copy(ApplicationEmployeeBaseData from, ApplicationEmployeeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANEMPKEY = (int)(from.APPLANEMPKEY);
                to.APPLANKEY = from.APPLANKEY;
                to.CAPACITY = from.CAPACITY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.EMPID = from.EMPID;
                to.FROMDTTM = from.FROMDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.TODTTM = from.TODTTM;
                to.TOTALHRS = from.TOTALHRS;
            }
        }

        ApplicationEmployeeBaseData _applicationEmployeeBaseData = new ApplicationEmployeeBaseData();

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Welririx.CDR.Planning.ApplicationEmployeeBase" /> class.
        /// </summary>
        public ApplicationEmployeeBase() 
        {
            this.m_sTableName = "PLANEMP";
            //cache the key columns for efficience
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANEMPKEY"));

            //Add parent table linkages from the constraints
            this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));

            SetDefaultValues();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:ApplicationEmployeeBase" /> class.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data about
        /// the exception being thrown.</param>
        /// <param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information
        /// about the source or destination.</param>
        public ApplicationEmployeeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "PLANEMP";
            //cache the key columns for efficience
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANEMPKEY"));

            //Add parent table linkages from the constraints
            this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));

            SetDefaultValues();
        }

        public virtual int ApplicationEmployeeKey
        {
                get
                {return _applicationEmployeeBaseData.APPLANEMPKEY;}
                set
                {
                    bool isChanged = false;
                    bool isDirty = false;
                    if (_applicationEmployeeBaseData.APPLANEMPKEY != value)
                    {
                        _applicationEmployeeBaseData.SetDirty("APPLANEMPKEY");
                        isDirty = true;
                        //Force the component to reload to the physical storage according to the state changing
                        this.IsValid = false;
                        this.IsLoaded = false;
                        isChanged = true;
                    }
                    
                    if(IsEmptyValue(value))
                    {
                        _applicationEmployeeBaseData.SetNull("APPLANEMPKEY");
                        _applicationEmployeeBaseData.APPLANEMPKEY = NullDefault.IntDefault;
                    }
                    else
                    {
                        _applicationEmployeeBaseData.SetNotNull("APPLANEMPKEY");
                        _applicationEmployeeBaseData.APPLANEMPKEY = value;
                    }
                    if(isChanged) this.NotifyParent();
                    if(isDirty) InternalOnPropertyChanged("APPLANEMPKEY", _applicationEmployeeBaseData.APPLANEMPKEY);
                }
        }
        public virtual IEmployeeCapacity Capacity
        {
            get
            {
                if (base.CanAutoLoad("CAPACITY"))
                      base.LoadByKey();
	            Result oResults = null;
                IComponent oComponent = null; 
                //If Null Text, set the test for Space
                if (_applicationEmployeeBaseData.CAPACITY == NullDefault.StringDefault)
                {
                    _applicationEmployeeBaseData.CAPACITY  = " ";
                    _applicationEmployeeBaseData.SetNotNull("CAPACITY");
                }
                oResults = this.GetChild("Welririx.CDR.Planning.EmployeeCapacity","Capacity",ref oComponent, true);
                if (oResults[0].Code == ResultConstants.ERR_NO_ITEMS) 
                {
                    ((IEmployeeCapacity)oComponent).Code = _applicationEmployeeBaseData.CAPACITY;
                }
                else if (oComponent != null)
                {
                     _applicationEmployeeBaseData.CAPACITY = ((IEmployeeCapacity)oComponent).Code;
                    this.InternalOnPropertyChanged("CAPACITY", _applicationEmployeeBaseData.CAPACITY);
                }
	            return (IEmployeeCapacity)oComponent;
            }
            set
            {
                if (base.CanAutoLoad("CAPACITY"))
                      base.LoadByKey();
                bool isNotifyRequired = false;
                if (value == null && _applicationEmployeeBaseData.CAPACITY != NullDefault.StringDefault || value != null && _applicationEmployeeBaseData.CAPACITY != ((IEmployeeCapacity)value).Code)
                {
                    _applicationEmployeeBaseData.SetDirty("CAPACITY");
                    isNotifyRequired = true;
                }
                if (value == null || ((IEmployeeCapacity)value).Code == "")
                {
		            this.RemoveChild("Welririx.CDR.Planning.EmployeeCapacity", "Capacity");
                    _applicationEmployeeBaseData.CAPACITY = " ";
                }
                else
                {                
		            this.SetChild("Welririx.CDR.Planning.EmployeeCapacity", "Capacity", (IComponent)value);                
                    _applicationEmployeeBaseData.CAPACITY = ((IEmployeeCapacity)value).Code;
                }
                _applicationEmployeeBaseData.SetNotNull("CAPACITY");
                if (isNotifyRequired) 
                    this.InternalOnPropertyChanged("CAPACITY", _applicationEmployeeBaseData.CAPACITY);
            }
        }
        public virtual string Comments
        {
            get
            {
                if (base.CanAutoLoad("COMMENTS"))
                    base.LoadByKey();
                return _applicationEmployeeBaseData.COMMENTS;
            }
            set
            {
                if (base.CanAutoLoad("COMMENTS"))
                    base.LoadByKey();
                bool isChanged = false;
                if (_applicationEmployeeBaseData.COMMENTS != value)
                {
                    _applicationEmployeeBaseData.SetDirty("COMMENTS");
                    isChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _applicationEmployeeBaseData.SetNull("COMMENTS");
                    _applicationEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _applicationEmployeeBaseData.SetNotNull("COMMENTS");
                    _applicationEmployeeBaseData.COMMENTS = value;
                }
                if (isChanged) 
                    this.InternalOnPropertyChanged("COMMENTS", _applicationEmployeeBaseData.COMMENTS);
            }
        }
        public virtual IEmployee Employee
        {
            get
            {
                if (base.CanAutoLoad("EMPID"))
                      base.LoadByKey();
	            Result oResults = null;
                IComponent oComponent = null; 
                //If Null Text, set the test for Space
                if (_applicationEmployeeBaseData.EMPID == NullDefault.StringDefault)
                {
                    _applicationEmployeeBaseData.EMPID  = " ";
                    _applicationEmployeeBaseData.SetNotNull("EMPID");
                }
                oResults = this.GetChild("Welririx.Resources.Employee","Employee",ref oComponent, true);
                if (oResults[0].Code == ResultConstants.ERR_NO_ITEMS) 
                {
                    ((IEmployee)oComponent).EmployeeID = _applicationEmployeeBaseData.EMPID;
                }
                else if (oComponent != null)
                {
                     _applicationEmployeeBaseData.EMPID = ((IEmployee)oComponent).EmployeeID;
                    this.InternalOnPropertyChanged("EMPID", _applicationEmployeeBaseData.EMPID);
                }
	            return (IEmployee)oComponent;
            }
            set
            {
                if (base.CanAutoLoad("EMPID"))
                      base.LoadByKey();
                bool isNotifyRequired = false;
                if (value == null && _applicationEmployeeBaseData.EMPID != NullDefault.StringDefault || value != null && _applicationEmployeeBaseData.EMPID != ((IEmployee)value).EmployeeID)
                {
                    _applicationEmployeeBaseData.SetDirty("EMPID");
                    isNotifyRequired = true;
                }
                if (value == null || ((IEmployee)value).EmployeeID == "")
                {
		            this.RemoveChild("Welririx.Resources.Employee", "Employee");
                    _applicationEmployeeBaseData.EMPID = " ";
                }
                else
                {                
		            this.SetChild("Welririx.Resources.Employee", "Employee", (IComponent)value);                
                    _applicationEmployeeBaseData.EMPID = ((IEmployee)value).EmployeeID;
                }
                _applicationEmployeeBaseData.SetNotNull("EMPID");
                if (isNotifyRequired) 
                    this.InternalOnPropertyChanged("EMPID", _applicationEmployeeBaseData.EMPID);
            }
        }
        public virtual DateTime FromDateTime
        {
                get
                {
                if (base.CanAutoLoad("FROMDTTM"))
                    base.LoadByKey();
                return _applicationEmployeeBaseData.FROMDTTM;}
                set
                {
                    if (base.CanAutoLoad("FROMDTTM"))
                        base.LoadByKey();
                    bool isChanged = false;
                    if (_applicationEmployeeBaseData.FROMDTTM != value)
                    {
                        _applicationEmployeeBaseData.SetDirty("FROMDTTM");
                        isChanged = true;
                    }
                    
                    if(IsEmptyValue(value))
                    {
                        _applicationEmployeeBaseData.SetNull("FROMDTTM");
                        _applicationEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
                    }
                    else
                    {
                        _applicationEmployeeBaseData.SetNotNull("FROMDTTM");
                        _applicationEmployeeBaseData.FROMDTTM = value;
                    }
                    if(isChanged) InternalOnPropertyChanged("FROMDTTM", _applicationEmployeeBaseData.FROMDTTM);
                }
        }
        public virtual IPlanningApplication PlanningApplication
        {
            get
            {
                if (base.CanAutoLoad("APPLANKEY"))
                      base.LoadByKey();
	            Result oResults = null;
                IComponent oComponent = null; 
                //If Null Text, set the test for Space
                if (_applicationEmployeeBaseData.APPLANKEY == NullDefault.IntDefault)
                {
                    _applicationEmployeeBaseData.APPLANKEY  = 1;
                    _applicationEmployeeBaseData.SetNotNull("APPLANKEY");
                }
                oResults = this.GetChild("Welririx.CDR.Planning.PlanningApplication","PlanningApplication",ref oComponent, true);
                if (oResults[0].Code == ResultConstants.ERR_NO_ITEMS) 
                {
                    ((IPlanningApplication)oComponent).PlanningApplicationKey = _applicationEmployeeBaseData.APPLANKEY;
                }
                else if (oComponent != null)
                {
                     _applicationEmployeeBaseData.APPLANKEY = ((IPlanningApplication)oComponent).PlanningApplicationKey;
                    this.InternalOnPropertyChanged("APPLANKEY", _applicationEmployeeBaseData.APPLANKEY);
                }
	            return (IPlanningApplication)oComponent;
            }
            set
            {
                if (base.CanAutoLoad("APPLANKEY"))
                      base.LoadByKey();
                bool isNotifyRequired = false;
                if (value == null && _applicationEmployeeBaseData.APPLANKEY != NullDefault.IntDefault || value != null && _applicationEmployeeBaseData.APPLANKEY != ((IPlanningApplication)value).PlanningApplicationKey)
                {
                    _applicationEmployeeBaseData.SetDirty("APPLANKEY");
                    isNotifyRequired = true;
                }
                if (value == null || ((IPlanningApplication)value).PlanningApplicationKey == 0)
                {
		            this.RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
                    _applicationEmployeeBaseData.APPLANKEY = 1;
                }
                else
                {                
		            this.SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", (IComponent)value);                
                    _applicationEmployeeBaseData.APPLANKEY = ((IPlanningApplication)value).PlanningApplicationKey;
                }
                _applicationEmployeeBaseData.SetNotNull("APPLANKEY");
                if (isNotifyRequired) 
                    this.InternalOnPropertyChanged("APPLANKEY", _applicationEmployeeBaseData.APPLANKEY);
            }
        }
        public virtual DateTime ToDateTime
        {
                get
                {
                if (base.CanAutoLoad("TODTTM"))
                    base.LoadByKey();
                return _applicationEmployeeBaseData.TODTTM;}
                set
                {
                    if (base.CanAutoLoad("TODTTM"))
                        base.LoadByKey();
                    bool isChanged = false;
                    if (_applicationEmployeeBaseData.TODTTM != value)
                    {
                        _applicationEmployeeBaseData.SetDirty("TODTTM");
                        isChanged = true;
                    }
                    
                    if(IsEmptyValue(value))
                    {
                        _applicationEmployeeBaseData.SetNull("TODTTM");
                        _applicationEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
                    }
                    else
                    {
                        _applicationEmployeeBaseData.SetNotNull("TODTTM");
                        _applicationEmployeeBaseData.TODTTM = value;
                    }
                    if(isChanged) InternalOnPropertyChanged("TODTTM", _applicationEmployeeBaseData.TODTTM);
                }
        }
        public virtual double TotalHours
        {
                get
                {
                if (base.CanAutoLoad("TOTALHRS"))
                    base.LoadByKey();
                return _applicationEmployeeBaseData.TOTALHRS;}
                set
                {
                    if (base.CanAutoLoad("TOTALHRS"))
                        base.LoadByKey();
                    bool isChanged = false;
                    if (_applicationEmployeeBaseData.TOTALHRS != value)
                    {
                        _applicationEmployeeBaseData.SetDirty("TOTALHRS");
                        isChanged = true;
                    }
                    
                    if(IsEmptyValue(value))
                    {
                        _applicationEmployeeBaseData.SetNull("TOTALHRS");
                        _applicationEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
                    }
                    else
                    {
                        _applicationEmployeeBaseData.SetNotNull("TOTALHRS");
                        _applicationEmployeeBaseData.TOTALHRS = value;
                    }
                    if(isChanged) InternalOnPropertyChanged("TOTALHRS", _applicationEmployeeBaseData.TOTALHRS);
                }
        }
        public override String SystemLicense { get { return "CDR Planning"; } }

        #region ClientVisibility implementation
        /// <summary/>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Component)]
        public override IComponentData UnderlyingDataStore
        { 
            get { return _applicationEmployeeBaseData; }
        }
        #endregion
 
        #region check required and child record in db
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oFirstResult = Result.Success;	
            
            oResult = base.CheckAllRequired();
            if(IsNull("APPLANEMPKEY"))
            {
		        if (this.ComponentStatus != ComponentProcessStatus.UpdatedInDatabase) oResult = oResult.Add(new Result(2956000, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"ApplicationEmployeeKey", "ApplicationEmployee"})));
 
            }	
 				

            if((this.Employee != null)) 
            {
                // here to check the mandatory columns in the reference record.
                oFirstResult = ((IComponent)this.Employee).CheckRequiredIDs();
            }
            if(this.Employee == null || ((IComponent)this.Employee).IsNullRec || IsNull("EMPID") || !oFirstResult.IsSuccess)
            {
                oResult = oResult.Add(oFirstResult);
                oResult = oResult.Add(new Result(2956004, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"Employee", "ApplicationEmployee"})));
 
            }	
 				

            if((this.PlanningApplication != null)) 
            {
                // here to check the mandatory columns in the reference record.
                oFirstResult = ((IComponent)this.PlanningApplication).CheckRequiredIDs();
            }
            if(this.PlanningApplication == null || ((IComponent)this.PlanningApplication).IsNullRec || IsNull("APPLANKEY") || !oFirstResult.IsSuccess)
            {
                oResult = oResult.Add(oFirstResult);
                oResult = oResult.Add(new Result(2956001, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"PlanningApplication", "ApplicationEmployee"})));
 
            }	
 				
            return oResult;
        }
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;	

            oResult = base.CheckChildrenInDatabase();

            if((this.Capacity != null) && (IsDirty("CAPACITY")))
            {
                oChildResult = ((IComponent)this.Capacity).CheckInDatabase();
                if (!oChildResult.IsSuccess) 
                {
			        oResult = oResult.Add(new Result(2956003, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Capacity"})));
                    oResult = oResult.Add(oChildResult);
                }
                else 
                {
                    if (IsDirty("CAPACITY") && !((IComponent)this.Capacity).IsEffective && ((IReadOnlyComponent)this.Capacity).IsLoaded)
                    {
					    oResult = oResult.Add(new Result((int)ResultConstants.ERR_NOT_EFFECTIVE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Capacity"})));
                    }
                    else
                    {
                        //force double check - cache reloaded.
                        this.Capacity = this.Capacity;
                    }
                }
            }                                  

            if((this.Employee != null) && (IsDirty("EMPID")))
            {
                oChildResult = ((IComponent)this.Employee).CheckInDatabase();
                if (!oChildResult.IsSuccess) 
                {
			        oResult = oResult.Add(new Result(2956005, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Employee"})));
                    oResult = oResult.Add(oChildResult);
                }
                else 
                {
                    if (IsDirty("EMPID") && !((IComponent)this.Employee).IsEffective && ((IReadOnlyComponent)this.Employee).IsLoaded)
                    {
					    oResult = oResult.Add(new Result((int)ResultConstants.ERR_NOT_EFFECTIVE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"Employee"})));
                    }
                    else
                    {
                        //force double check - cache reloaded.
                        this.Employee = this.Employee;
                    }
                }
            }                                  

            if((this.PlanningApplication != null) && (IsDirty("APPLANKEY")))
            {
                oChildResult = ((IComponent)this.PlanningApplication).CheckInDatabase();
                if (!oChildResult.IsSuccess) 
                {
			        oResult = oResult.Add(new Result(2956002, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"PlanningApplication"})));
                    oResult = oResult.Add(oChildResult);
                }
                else 
                {
                    if (IsDirty("APPLANKEY") && !((IComponent)this.PlanningApplication).IsEffective && ((IReadOnlyComponent)this.PlanningApplication).IsLoaded)
                    {
					    oResult = oResult.Add(new Result((int)ResultConstants.ERR_NOT_EFFECTIVE, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"PlanningApplication"})));
                    }
                    else
                    {
                        //force double check - cache reloaded.
                        this.PlanningApplication = this.PlanningApplication;
                    }
                }
            }                                  

            return oResult;
        }
        #endregion

        public override Object GetDataValue(string name)
        {
            Object oValue = null;
            string sTmp = name.ToUpper();                 
	        switch (sTmp)                
	        {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.ADDDTTM;
                    break;
                case "APPLANEMPKEY":
                    oValue = _applicationEmployeeBaseData.APPLANEMPKEY;
                    break;
                case "APPLANKEY":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.APPLANKEY;
                    break;
                case "CAPACITY":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.CAPACITY;
                    break;
                case "COMMENTS":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    oValue = _applicationEmployeeBaseData.COMMENTS_SEARCH;
                    break;
                case "EMPID":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.EMPID;
                    break;
                case "FROMDTTM":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.FROMDTTM;
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.MODDTTM;
                    break;
                case "TODTTM":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.TODTTM;
                    break;
                case "TOTALHRS":
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    oValue = _applicationEmployeeBaseData.TOTALHRS;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;              
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PLANEMP_CAPACITY1"))
            {
                CRelation oRelation = new CRelation();
                  oRelation.Name = "FK_PLANEMP_CAPACITY";
                  oRelation.FromProdFamAndTable = "CDR.Planning.PLANEMP";
                  oRelation.FromKey = "CAPACITY";
                  oRelation.ToProdFamAndTable = "CDR.Planning.PLANEMPCAPACITY";
                  oRelation.ToKey = "CODE";
                  oRelation.CommonID = "ApplicationEmployees";
                oFKRelationships.Add("FK_PLANEMP_CAPACITY1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PLANEMP_EMPID1"))
            {
                CRelation oRelation = new CRelation();
                  oRelation.Name = "FK_PLANEMP_EMPID";
                  oRelation.FromProdFamAndTable = "CDR.Planning.PLANEMP";
                  oRelation.FromKey = "EMPID";
                  oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
                  oRelation.ToKey = "EMPID";
                  oRelation.CommonID = "ApplicationEmployees";
                oFKRelationships.Add("FK_PLANEMP_EMPID1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_PLANEMP_APKEY1"))
            {
                CRelation oRelation = new CRelation();
                  oRelation.Name = "FK_PLANEMP_APKEY";
                  oRelation.FromProdFamAndTable = "CDR.Planning.PLANEMP";
                  oRelation.FromKey = "APPLANKEY";
                  oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
                  oRelation.ToKey = "APPLANKEY";
                  oRelation.CommonID = "ApplicationEmployees";
                oFKRelationships.Add("FK_PLANEMP_APKEY1", oRelation);
            }
 		       
            return oResult;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            
            /// Only call construct SchemaMetadata table definition.
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
		                oTable = new SchemaTable();
		                //Initialize the member variables of SchemaTable.
		                oTable.Name = "PLANEMP";
		                oTable.Owner = "CDR_Planning";
		                oTable.CommonID = "ApplicationEmployee";
		                oTable.ProductFamily = "CDR.Planning";
		                oTable.HasNullRec = true;
		                oTable.Moniker = "Welririx.CDR.Planning.ApplicationEmployee";
		                oTable.TableType = TableType.Event;
		            
		                SchemaColumn oCol;
                            // Construct all columns in this table 
                            // Construct column ADDBY.
                            oCol = new SchemaColumn();
                            oCol.Name = "ADDBY";
                            oCol.CommonID = "AddedBy";
                            oCol.DataType = "V";
                            oCol.ParentObject = oTable;
                            oCol.Length = 30;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "";
                            oCol.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDBY", oCol);
                            // Construct column ADDDTTM.
                            oCol = new SchemaColumn();
                            oCol.Name = "ADDDTTM";
                            oCol.CommonID = "AddedDateTime";
                            oCol.DataType = "T";
                            oCol.ParentObject = oTable;
                            oCol.Length = 0;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "GETDATE()";
                            oCol.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDDTTM", oCol);
                            // Construct column APPLANEMPKEY.
                            oCol = new SchemaColumn();
                            oCol.Name = "APPLANEMPKEY";
                            oCol.CommonID = "ApplicationEmployeeKey";
                            oCol.DataType = "I";
                            oCol.ParentObject = oTable;
                            oCol.Length = 0;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "";
                            oCol.HasCheckConstraint = false;
                            oCol.Key = "PRIMARY";
                            oCol.RefTable ="ZEQ_PLANEMP";
                            oTable.PrimaryKeyColl.Add("APPLANEMPKEY");
                            oTable.Columns.Add("APPLANEMPKEY", oCol);
                            // Construct column CAPACITY.
                            oCol = new SchemaColumn();
                            oCol.Name = "CAPACITY";
                            oCol.CommonID = "Capacity";
                            oCol.DataType = "V";
                            oCol.ParentObject = oTable;
                            oCol.Length = 10;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = " ";
                            oCol.HasCheckConstraint = false;
                            oCol.FKey = "CDR.Planning.PLANEMPCAPACITY";
                            oCol.FKeyAsCommonID = "CDR.Planning.EmployeeCapacity";
                            oCol.FKeyColName = "CODE";
                            oTable.Columns.Add("CAPACITY", oCol);
                            // Construct column COMMENTS.
                            oCol = new SchemaColumn();
                            oCol.Name = "COMMENTS";
                            oCol.CommonID = "Comments";
                            oCol.DataType = "L";
                            oCol.ParentObject = oTable;
                            oCol.Length = 0;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "";
                            oCol.HasCheckConstraint = false;
                            oTable.Columns.Add("COMMENTS", oCol);
                            // Construct column COMMENTS_SEARCH.
                            oCol = new SchemaColumn();
                            oCol.Name = "COMMENTS_SEARCH";
                            oCol.CommonID = "";
                            oCol.DataType = "V";
                            oCol.ParentObject = oTable;
                            oCol.Length = 2000;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "";
                            oCol.HasCheckConstraint = false;
                            oTable.Columns.Add("COMMENTS_SEARCH", oCol);
                            // Construct column EMPID.
                            oCol = new SchemaColumn();
                            oCol.Name = "EMPID";
                            oCol.CommonID = "Employee";
                            oCol.DataType = "V";
                            oCol.ParentObject = oTable;
                            oCol.Length = 12;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = " ";
                            oCol.HasCheckConstraint = false;
                            oCol.FKey = "Resources.EMPLOYEE";
                            oCol.FKeyAsCommonID = "Resources.Employee";
                            oCol.FKeyColName = "EMPID";
                            oTable.Columns.Add("EMPID", oCol);
                            // Construct column FROMDTTM.
                            oCol = new SchemaColumn();
                            oCol.Name = "FROMDTTM";
                            oCol.CommonID = "FromDateTime";
                            oCol.DataType = "T";
                            oCol.ParentObject = oTable;
                            oCol.Length = 0;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "";
                            oCol.HasCheckConstraint = false;
                            oTable.Columns.Add("FROMDTTM", oCol);
                            // Construct column MODBY.
                            oCol = new SchemaColumn();
                            oCol.Name = "MODBY";
                            oCol.CommonID = "LastModifiedBy";
                            oCol.DataType = "V";
                            oCol.ParentObject = oTable;
                            oCol.Length = 30;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "";
                            oCol.HasCheckConstraint = false;
                            oTable.Columns.Add("MODBY", oCol);
                            // Construct column MODDTTM.
                            oCol = new SchemaColumn();
                            oCol.Name = "MODDTTM";
                            oCol.CommonID = "LastModifiedDateTime";
                            oCol.DataType = "T";
                            oCol.ParentObject = oTable;
                            oCol.Length = 0;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "";
                            oCol.HasCheckConstraint = false;
                            oTable.Columns.Add("MODDTTM", oCol);
                            // Construct column APPLANKEY.
                            oCol = new SchemaColumn();
                            oCol.Name = "APPLANKEY";
                            oCol.CommonID = "PlanningApplication";
                            oCol.DataType = "I";
                            oCol.ParentObject = oTable;
                            oCol.Length = 0;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "1";
                            oCol.HasCheckConstraint = false;
                            oCol.FKey = "CDR.Planning.PLANAPPL";
                            oCol.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
                            oCol.FKeyColName = "APPLANKEY";
                            oTable.Columns.Add("APPLANKEY", oCol);
                            // Construct column TODTTM.
                            oCol = new SchemaColumn();
                            oCol.Name = "TODTTM";
                            oCol.CommonID = "ToDateTime";
                            oCol.DataType = "T";
                            oCol.ParentObject = oTable;
                            oCol.Length = 0;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "";
                            oCol.HasCheckConstraint = false;
                            oTable.Columns.Add("TODTTM", oCol);
                            // Construct column TOTALHRS.
                            oCol = new SchemaColumn();
                            oCol.Name = "TOTALHRS";
                            oCol.CommonID = "TotalHours";
                            oCol.DataType = "F";
                            oCol.ParentObject = oTable;
                            oCol.Length = 0;
                            oCol.UseSearchOrder = 0;
                            oCol.ShowSearchOrder = 0;
                            oCol.DefaultValue = "";
                            oCol.HasCheckConstraint = false;
                            oTable.Columns.Add("TOTALHRS", oCol);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
            return null;
        }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            Result oResult = Result.Success;
			oTable = null;
			
 			oResult = ApplicationEmployeeBase.GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;            
		}

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;              
            string sTmp = name.ToUpper();                 
	        switch (sTmp)
	        {
                case "ADDBY":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _applicationEmployeeBaseData.ADDBY)
                        {
                            _applicationEmployeeBaseData.SetDirty("ADDBY");
                            _applicationEmployeeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _applicationEmployeeBaseData.ADDBY);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("ADDBY");
                        else
                            _applicationEmployeeBaseData.SetNotNull("ADDBY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _applicationEmployeeBaseData.ADDDTTM)
                        {
                            _applicationEmployeeBaseData.SetDirty("ADDDTTM");
                            _applicationEmployeeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _applicationEmployeeBaseData.ADDDTTM);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("ADDDTTM");
                        else
                            _applicationEmployeeBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "APPLANEMPKEY":                 
                    if (value is int)
                    {
                        if ((int)value  != _applicationEmployeeBaseData.APPLANEMPKEY)
                        {
                            _applicationEmployeeBaseData.SetDirty("APPLANEMPKEY");
                            //Force the component to reload to the physical storage according to the state changing
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _applicationEmployeeBaseData.APPLANEMPKEY = (int)value;
                            this.NotifyParent();
                            InternalOnPropertyChanged("APPLANEMPKEY", _applicationEmployeeBaseData.APPLANEMPKEY);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("APPLANEMPKEY");
                        else
                            _applicationEmployeeBaseData.SetNotNull("APPLANEMPKEY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APPLANKEY":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is int)
                    {
                        if ((int)value  != _applicationEmployeeBaseData.APPLANKEY)
                        {
                            _applicationEmployeeBaseData.SetDirty("APPLANKEY");
                            _applicationEmployeeBaseData.APPLANKEY = (int)value;
                            InternalOnPropertyChanged("APPLANKEY", _applicationEmployeeBaseData.APPLANKEY);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("APPLANKEY");
                        else
                            _applicationEmployeeBaseData.SetNotNull("APPLANKEY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "CAPACITY":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _applicationEmployeeBaseData.CAPACITY)
                        {
                            _applicationEmployeeBaseData.SetDirty("CAPACITY");
                            _applicationEmployeeBaseData.CAPACITY = (string)value;
                            InternalOnPropertyChanged("CAPACITY", _applicationEmployeeBaseData.CAPACITY);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("CAPACITY");
                        else
                            _applicationEmployeeBaseData.SetNotNull("CAPACITY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _applicationEmployeeBaseData.COMMENTS)
                        {
                            _applicationEmployeeBaseData.SetDirty("COMMENTS");
                            _applicationEmployeeBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _applicationEmployeeBaseData.COMMENTS);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("COMMENTS");
                        else
                            _applicationEmployeeBaseData.SetNotNull("COMMENTS");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":                 
                    if (value is string)
                    {
                        if ((string)value != _applicationEmployeeBaseData.COMMENTS_SEARCH)
                        {
                            _applicationEmployeeBaseData.SetDirty("COMMENTS_SEARCH");
                            _applicationEmployeeBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _applicationEmployeeBaseData.COMMENTS);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("COMMENTS_SEARCH");
                        else
                            _applicationEmployeeBaseData.SetNotNull("COMMENTS_SEARCH");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "EMPID":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _applicationEmployeeBaseData.EMPID)
                        {
                            _applicationEmployeeBaseData.SetDirty("EMPID");
                            _applicationEmployeeBaseData.EMPID = (string)value;
                            InternalOnPropertyChanged("EMPID", _applicationEmployeeBaseData.EMPID);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("EMPID");
                        else
                            _applicationEmployeeBaseData.SetNotNull("EMPID");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "FROMDTTM":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _applicationEmployeeBaseData.FROMDTTM)
                        {
                            _applicationEmployeeBaseData.SetDirty("FROMDTTM");
                            _applicationEmployeeBaseData.FROMDTTM = (DateTime)value;
                            InternalOnPropertyChanged("FROMDTTM", _applicationEmployeeBaseData.FROMDTTM);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("FROMDTTM");
                        else
                            _applicationEmployeeBaseData.SetNotNull("FROMDTTM");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _applicationEmployeeBaseData.MODBY)
                        {
                            _applicationEmployeeBaseData.SetDirty("MODBY");
                            _applicationEmployeeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _applicationEmployeeBaseData.MODBY);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("MODBY");
                        else
                            _applicationEmployeeBaseData.SetNotNull("MODBY");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _applicationEmployeeBaseData.MODDTTM)
                        {
                            _applicationEmployeeBaseData.SetDirty("MODDTTM");
                            _applicationEmployeeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _applicationEmployeeBaseData.MODDTTM);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("MODDTTM");
                        else
                            _applicationEmployeeBaseData.SetNotNull("MODDTTM");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "TODTTM":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _applicationEmployeeBaseData.TODTTM)
                        {
                            _applicationEmployeeBaseData.SetDirty("TODTTM");
                            _applicationEmployeeBaseData.TODTTM = (DateTime)value;
                            InternalOnPropertyChanged("TODTTM", _applicationEmployeeBaseData.TODTTM);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("TODTTM");
                        else
                            _applicationEmployeeBaseData.SetNotNull("TODTTM");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "TOTALHRS":                 
                    if (base.CanAutoLoad(name))
                        base.LoadByKey();
                    if (value is double)
                    {
                        if ((double)value  != _applicationEmployeeBaseData.TOTALHRS)
                        {
                            _applicationEmployeeBaseData.SetDirty("TOTALHRS");
                            _applicationEmployeeBaseData.TOTALHRS = (double)value;
                            InternalOnPropertyChanged("TOTALHRS", _applicationEmployeeBaseData.TOTALHRS);
                        }

                        if(IsEmptyValue(value))
                            _applicationEmployeeBaseData.SetNull("TOTALHRS");
                        else
                            _applicationEmployeeBaseData.SetNotNull("TOTALHRS");
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;              
        }

        public override void SetDefaultValues()
        {
            _applicationEmployeeBaseData.ADDBY = NullDefault.StringDefault;
            _applicationEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationEmployeeBaseData.APPLANEMPKEY = NullDefault.IntDefault;
            _applicationEmployeeBaseData.APPLANKEY = NullDefault.IntDefault;
            _applicationEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
            _applicationEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
            _applicationEmployeeBaseData.EMPID = NullDefault.StringDefault;
            _applicationEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
            _applicationEmployeeBaseData.MODBY = NullDefault.StringDefault;
            _applicationEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicationEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
            _applicationEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;

            base.SetDefaultValues();
        }
        #endregion

    }
}
