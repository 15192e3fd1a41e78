using System;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Planning {
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlanningConditionStatusOrderBase: Welririx.Core.Business.LinkComponent, IPlanningConditionStatusOrderBase {
        // Instance that holds the underlying data...
        private PlanningConditionStatusOrderBaseData _planningConditionStatusOrderBaseData = new  PlanningConditionStatusOrderBaseData();
        
        // Class that defines the structure of underlying the data structure
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanningConditionStatusOrderBaseData : Welririx.Core.Business.ComponentData<PlanningConditionStatusOrderBaseData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APPLANCONDSTATUSKEY;
            public int APPLANPLCONDSTATUSORDERKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int NEXTSTATUSKEY;
            
            public PlanningConditionStatusOrderBaseData() : 
                    base(7) {
            }
            
            public override int GetColumnIndex(string name) {
                int val = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        val = 0;
                        break;
                    case "ADDDTTM":
                        val = 1;
                        break;
                    case "APPLANCONDSTATUSKEY":
                        val = 2;
                        break;
                    case "APPLANPLCONDSTATUSORDERKEY":
                        val = 3;
                        break;
                    case "MODBY":
                        val = 4;
                        break;
                    case "MODDTTM":
                        val = 5;
                        break;
                    case "NEXTSTATUSKEY":
                        val = 6;
                        break;
                }
                return val;
            }
            
            protected override void Copy(PlanningConditionStatusOrderBaseData from, PlanningConditionStatusOrderBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANCONDSTATUSKEY = from.APPLANCONDSTATUSKEY;
                to.APPLANPLCONDSTATUSORDERKEY = from.APPLANPLCONDSTATUSORDERKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEXTSTATUSKEY = from.NEXTSTATUSKEY;
            }
        }
        
        public PlanningConditionStatusOrderBase() {
            m_sTableName = "PLANPLCONDSTATUSORDER";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDSTATUSORDERKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "NEXTSTATUSKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APPLANCONDSTATUSKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANCONDSTATUSKEY", "APPLANPLCONDSTATUSKEY", "PLANPLCONDSTATUS"));
            SetDefaultValues();
        }
        
        public PlanningConditionStatusOrderBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "PLANPLCONDSTATUSORDER";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDSTATUSORDERKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "NEXTSTATUSKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APPLANCONDSTATUSKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANCONDSTATUSKEY", "APPLANPLCONDSTATUSKEY", "PLANPLCONDSTATUS"));
            SetDefaultValues();
        }
        
        public virtual IPlanningConditionStatus NextPlanningConditionStatus {
            get {
                if (CanAutoLoad("NEXTSTATUSKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result tmpResult = null;
                Welririx.Core.Business.IComponent val = null;
                if ((_planningConditionStatusOrderBaseData.NEXTSTATUSKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    _planningConditionStatusOrderBaseData.NEXTSTATUSKEY = 1;
                    _planningConditionStatusOrderBaseData.SetNotNull("NEXTSTATUSKEY");
                }
                tmpResult = GetChild("Welririx.CDR.Planning.PlanningConditionStatus", "NextPlanningConditionStatus",  ref val, true);
                if ((tmpResult[0].Code == 30)) {
                    ((IPlanningConditionStatusBase)((IPlanningConditionStatus)(val))).PlanningConditionStatusKey = _planningConditionStatusOrderBaseData.NEXTSTATUSKEY;
                } else if ((val != null)) {
                    _planningConditionStatusOrderBaseData.NEXTSTATUSKEY = ((IPlanningConditionStatusBase)((IPlanningConditionStatus)(val))).PlanningConditionStatusKey;
                    InternalOnPropertyChanged("NEXTSTATUSKEY", _planningConditionStatusOrderBaseData.NEXTSTATUSKEY);
                }
                return ((IPlanningConditionStatus)(val));
            }
            set {
                if (CanAutoLoad("NEXTSTATUSKEY")) {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((((value == null) 
                            && (_planningConditionStatusOrderBaseData.NEXTSTATUSKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_planningConditionStatusOrderBaseData.NEXTSTATUSKEY != ((IPlanningConditionStatusBase)(value)).PlanningConditionStatusKey)))) {
                    _planningConditionStatusOrderBaseData.SetDirty("NEXTSTATUSKEY");
                    isDirty = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        this.PlanningConditionStatusOrderKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (((value == null) 
                            || (((IPlanningConditionStatusBase)(value)).PlanningConditionStatusKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.PlanningConditionStatus", "NextPlanningConditionStatus");
                    _planningConditionStatusOrderBaseData.NEXTSTATUSKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Planning.PlanningConditionStatus", "NextPlanningConditionStatus", value);
                    _planningConditionStatusOrderBaseData.NEXTSTATUSKEY = ((IPlanningConditionStatusBase)(value)).PlanningConditionStatusKey;
                }
                _planningConditionStatusOrderBaseData.SetNotNull("NEXTSTATUSKEY");
                if (isDirty) {
                    InternalOnPropertyChanged("NEXTSTATUSKEY", _planningConditionStatusOrderBaseData.NEXTSTATUSKEY);
                }
            }
        }
        
        public virtual IPlanningConditionStatus PlanningConditionStatus {
            get {
                if (CanAutoLoad("APPLANCONDSTATUSKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result tmpResult = null;
                Welririx.Core.Business.IComponent val = null;
                if ((_planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY = 1;
                    _planningConditionStatusOrderBaseData.SetNotNull("APPLANCONDSTATUSKEY");
                }
                tmpResult = GetChild("Welririx.CDR.Planning.PlanningConditionStatus", "PlanningConditionStatus",  ref val, true);
                if ((tmpResult[0].Code == 30)) {
                    ((IPlanningConditionStatusBase)((IPlanningConditionStatus)(val))).PlanningConditionStatusKey = _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY;
                } else if ((val != null)) {
                    _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY = ((IPlanningConditionStatusBase)((IPlanningConditionStatus)(val))).PlanningConditionStatusKey;
                    InternalOnPropertyChanged("APPLANCONDSTATUSKEY", _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY);
                }
                return ((IPlanningConditionStatus)(val));
            }
            set {
                if (CanAutoLoad("APPLANCONDSTATUSKEY")) {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((((value == null) 
                            && (_planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY != ((IPlanningConditionStatusBase)(value)).PlanningConditionStatusKey)))) {
                    _planningConditionStatusOrderBaseData.SetDirty("APPLANCONDSTATUSKEY");
                    isDirty = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        this.PlanningConditionStatusOrderKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (((value == null) 
                            || (((IPlanningConditionStatusBase)(value)).PlanningConditionStatusKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.PlanningConditionStatus", "PlanningConditionStatus");
                    _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Planning.PlanningConditionStatus", "PlanningConditionStatus", value);
                    _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY = ((IPlanningConditionStatusBase)(value)).PlanningConditionStatusKey;
                }
                _planningConditionStatusOrderBaseData.SetNotNull("APPLANCONDSTATUSKEY");
                if (isDirty) {
                    InternalOnPropertyChanged("APPLANCONDSTATUSKEY", _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY);
                }
            }
        }
        
        public virtual int PlanningConditionStatusOrderKey {
            get {
                return _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY;
            }
            set {
                bool sendNotification = false;
                bool isDirty = false;
                if ((_planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY != value)) {
                    _planningConditionStatusOrderBaseData.SetDirty("APPLANPLCONDSTATUSORDERKEY");
                    isDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    sendNotification = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue((value))) {
                    _planningConditionStatusOrderBaseData.SetNull("APPLANPLCONDSTATUSORDERKEY");
                    _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY = Welririx.Core.Business.NullDefault.IntDefault;
                } else {
                    _planningConditionStatusOrderBaseData.SetNotNull("APPLANPLCONDSTATUSORDERKEY");
                    _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY = value;
                }
                if (sendNotification) {
                    NotifyParent();
                }
                if (isDirty) {
                    InternalOnPropertyChanged("APPLANPLCONDSTATUSORDERKEY", _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY);
                }
            }
        }
        
        public override string SystemLicense {
            get {
                return "CDR Planning";
            }
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.ReadOnly)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _planningConditionStatusOrderBaseData;
            }
        }
        
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            retVal = base.CheckAllRequired();
            return retVal;
        }
        
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            Welririx.Core.Result tmpResult = Welririx.Core.Result.Success;
            retVal = base.CheckChildrenInDatabase();
            if ((this.NextPlanningConditionStatus != null)) {
                tmpResult = NextPlanningConditionStatus.CheckInDatabase();
                if ((tmpResult.IsSuccess == false)) {
                    retVal = retVal.Add(new Result(4160001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "NextPlanningConditionStatus"})));
                    retVal = retVal.Add(tmpResult);
                } else if ((IsDirty("NEXTSTATUSKEY") 
                            && ((NextPlanningConditionStatus.IsEffective == false) 
                            && ((IReadOnlyComponent)(NextPlanningConditionStatus)).IsLoaded))) {
                    retVal = retVal.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "NextPlanningConditionStatus"})));
                } else {
                    this.NextPlanningConditionStatus = NextPlanningConditionStatus;
                }
            }
            if ((this.PlanningConditionStatus != null)) {
                tmpResult = PlanningConditionStatus.CheckInDatabase();
                if ((tmpResult.IsSuccess == false)) {
                    retVal = retVal.Add(new Result(4160000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "PlanningConditionStatus"})));
                    retVal = retVal.Add(tmpResult);
                } else if ((IsDirty("APPLANCONDSTATUSKEY") 
                            && ((PlanningConditionStatus.IsEffective == false) 
                            && ((IReadOnlyComponent)(PlanningConditionStatus)).IsLoaded))) {
                    retVal = retVal.Add(new Result(2029, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "PlanningConditionStatus"})));
                } else {
                    this.PlanningConditionStatus = PlanningConditionStatus;
                }
            }
            return retVal;
        }
        
        public override object GetDataValue(string name) {
            object val = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    val = _planningConditionStatusOrderBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    val = _planningConditionStatusOrderBaseData.ADDDTTM;
                    break;
                case "APPLANCONDSTATUSKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    val = _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY;
                    break;
                case "APPLANPLCONDSTATUSORDERKEY":
                    val = _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    val = _planningConditionStatusOrderBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    val = _planningConditionStatusOrderBaseData.MODDTTM;
                    break;
                case "NEXTSTATUSKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    val = _planningConditionStatusOrderBaseData.NEXTSTATUSKEY;
                    break;
                default:
                    val = base.GetDataValue(name);
                    break;
            }
            return val;
        }
        
        public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            if ((oFKRelationships.ContainsKey("FK_PLANPLCONDSTATUSORDER_NXT1") == false)) {
                Welririx.Core.Data.CRelation tmpFKRelationship = new CRelation();
                tmpFKRelationship.Name = "FK_PLANPLCONDSTATUSORDER_NXT";
                tmpFKRelationship.FromProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUSORDER";
                tmpFKRelationship.FromKey = "NEXTSTATUSKEY";
                tmpFKRelationship.ToProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUS";
                tmpFKRelationship.ToKey = "APPLANPLCONDSTATUSKEY";
                tmpFKRelationship.CommonID = "PlanningConditionStatusOrder";
                oFKRelationships.Add("FK_PLANPLCONDSTATUSORDER_NXT1", tmpFKRelationship);
            }
            if ((oFKRelationships.ContainsKey("FK_PLNPLCNDSTATORDER_STATS1") == false)) {
                Welririx.Core.Data.CRelation tmpFKRelationship = new CRelation();
                tmpFKRelationship.Name = "FK_PLNPLCNDSTATORDER_STATS";
                tmpFKRelationship.FromProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUSORDER";
                tmpFKRelationship.FromKey = "APPLANCONDSTATUSKEY";
                tmpFKRelationship.ToProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUS";
                tmpFKRelationship.ToKey = "APPLANPLCONDSTATUSKEY";
                tmpFKRelationship.CommonID = "PlanningConditionStatusOrder";
                oFKRelationships.Add("FK_PLNPLCNDSTATORDER_STATS1", tmpFKRelationship);
            }
            return retVal;
        }
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable) {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANPLCONDSTATUSORDER";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "PlanningConditionStatusOrder";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.PlanningConditionStatusOrder";
                        oTable.TableType = TableType.Regular;
                        SchemaColumn tmpADDBYSchemaColumn = new SchemaColumn();
                        tmpADDBYSchemaColumn.Name = "ADDBY";
                        tmpADDBYSchemaColumn.CommonID = "AddedBy";
                        tmpADDBYSchemaColumn.DataType = "V";
                        tmpADDBYSchemaColumn.ParentObject = oTable;
                        tmpADDBYSchemaColumn.Length = (short)(30);
                        tmpADDBYSchemaColumn.UseSearchOrder = (short)(0);
                        tmpADDBYSchemaColumn.ShowSearchOrder = (short)(0);
                        tmpADDBYSchemaColumn.DefaultValue = "";
                        tmpADDBYSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", tmpADDBYSchemaColumn);
                        SchemaColumn tmpADDDTTMSchemaColumn = new SchemaColumn();
                        tmpADDDTTMSchemaColumn.Name = "ADDDTTM";
                        tmpADDDTTMSchemaColumn.CommonID = "AddedDateTime";
                        tmpADDDTTMSchemaColumn.DataType = "T";
                        tmpADDDTTMSchemaColumn.ParentObject = oTable;
                        tmpADDDTTMSchemaColumn.Length = (short)(0);
                        tmpADDDTTMSchemaColumn.UseSearchOrder = (short)(0);
                        tmpADDDTTMSchemaColumn.ShowSearchOrder = (short)(0);
                        tmpADDDTTMSchemaColumn.DefaultValue = "GETDATE()";
                        tmpADDDTTMSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", tmpADDDTTMSchemaColumn);
                        SchemaColumn tmpMODBYSchemaColumn = new SchemaColumn();
                        tmpMODBYSchemaColumn.Name = "MODBY";
                        tmpMODBYSchemaColumn.CommonID = "LastModifiedBy";
                        tmpMODBYSchemaColumn.DataType = "V";
                        tmpMODBYSchemaColumn.ParentObject = oTable;
                        tmpMODBYSchemaColumn.Length = (short)(30);
                        tmpMODBYSchemaColumn.UseSearchOrder = (short)(0);
                        tmpMODBYSchemaColumn.ShowSearchOrder = (short)(0);
                        tmpMODBYSchemaColumn.DefaultValue = "";
                        tmpMODBYSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", tmpMODBYSchemaColumn);
                        SchemaColumn tmpMODDTTMSchemaColumn = new SchemaColumn();
                        tmpMODDTTMSchemaColumn.Name = "MODDTTM";
                        tmpMODDTTMSchemaColumn.CommonID = "LastModifiedDateTime";
                        tmpMODDTTMSchemaColumn.DataType = "T";
                        tmpMODDTTMSchemaColumn.ParentObject = oTable;
                        tmpMODDTTMSchemaColumn.Length = (short)(0);
                        tmpMODDTTMSchemaColumn.UseSearchOrder = (short)(0);
                        tmpMODDTTMSchemaColumn.ShowSearchOrder = (short)(0);
                        tmpMODDTTMSchemaColumn.DefaultValue = "";
                        tmpMODDTTMSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", tmpMODDTTMSchemaColumn);
                        SchemaColumn tmpNEXTSTATUSKEYSchemaColumn = new SchemaColumn();
                        tmpNEXTSTATUSKEYSchemaColumn.Name = "NEXTSTATUSKEY";
                        tmpNEXTSTATUSKEYSchemaColumn.CommonID = "NextPlanningConditionStatus";
                        tmpNEXTSTATUSKEYSchemaColumn.DataType = "I";
                        tmpNEXTSTATUSKEYSchemaColumn.ParentObject = oTable;
                        tmpNEXTSTATUSKEYSchemaColumn.Length = (short)(0);
                        tmpNEXTSTATUSKEYSchemaColumn.UseSearchOrder = (short)(0);
                        tmpNEXTSTATUSKEYSchemaColumn.ShowSearchOrder = (short)(0);
                        tmpNEXTSTATUSKEYSchemaColumn.DefaultValue = "1";
                        tmpNEXTSTATUSKEYSchemaColumn.HasCheckConstraint = false;
                        tmpNEXTSTATUSKEYSchemaColumn.FKey = "CDR.Planning.PLANPLCONDSTATUS";
                        tmpNEXTSTATUSKEYSchemaColumn.FKeyAsCommonID = "CDR.Planning.PlanningConditionStatus";
                        tmpNEXTSTATUSKEYSchemaColumn.FKeyColName = "APPLANPLCONDSTATUSKEY";
                        tmpNEXTSTATUSKEYSchemaColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("NextPlanningConditionStatus");
                        oTable.Columns.Add("NEXTSTATUSKEY", tmpNEXTSTATUSKEYSchemaColumn);
                        SchemaColumn tmpAPPLANCONDSTATUSKEYSchemaColumn = new SchemaColumn();
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.Name = "APPLANCONDSTATUSKEY";
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.CommonID = "PlanningConditionStatus";
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.DataType = "I";
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.ParentObject = oTable;
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.Length = (short)(0);
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.UseSearchOrder = (short)(0);
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.ShowSearchOrder = (short)(0);
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.DefaultValue = "1";
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.HasCheckConstraint = false;
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.FKey = "CDR.Planning.PLANPLCONDSTATUS";
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.FKeyAsCommonID = "CDR.Planning.PlanningConditionStatus";
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.FKeyColName = "APPLANPLCONDSTATUSKEY";
                        tmpAPPLANCONDSTATUSKEYSchemaColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("PlanningConditionStatus");
                        oTable.Columns.Add("APPLANCONDSTATUSKEY", tmpAPPLANCONDSTATUSKEYSchemaColumn);
                        SchemaColumn tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn = new SchemaColumn();
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.Name = "APPLANPLCONDSTATUSORDERKEY";
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.CommonID = "PlanningConditionStatusOrderKey";
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.DataType = "I";
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.ParentObject = oTable;
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.Length = (short)(0);
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.UseSearchOrder = (short)(0);
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.ShowSearchOrder = (short)(0);
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.DefaultValue = "";
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.HasCheckConstraint = false;
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.Key = "PRIMARY";
                        tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn.RefTable = "ZEQ_PLANPLCONDSTATUSORDER";
                        oTable.PrimaryKeyColl.Add("APPLANPLCONDSTATUSORDERKEY");
                        oTable.Columns.Add("APPLANPLCONDSTATUSORDERKEY", tmpAPPLANPLCONDSTATUSORDERKEYSchemaColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return retVal;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable) {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            oTable = null;
            retVal = GetSchemaTable(out oTable);
            if (retVal.IsSuccess) {
                retVal = AppendParentClassColumnsToSchema(ref oTable);
            }
            return retVal;
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result retVal = Welririx.Core.Result.Success;
            string col = name.ToUpper();
            switch (col) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _planningConditionStatusOrderBaseData.ADDBY)) {
                            _planningConditionStatusOrderBaseData.SetDirty("ADDBY");
                            _planningConditionStatusOrderBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _planningConditionStatusOrderBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _planningConditionStatusOrderBaseData.SetNull("ADDBY");
                        } else {
                            _planningConditionStatusOrderBaseData.SetNotNull("ADDBY");
                        }
                    } else {
                        retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, 
                                            "System.String", 
                                            Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != _planningConditionStatusOrderBaseData.ADDDTTM)) {
                            _planningConditionStatusOrderBaseData.SetDirty("ADDDTTM");
                            _planningConditionStatusOrderBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _planningConditionStatusOrderBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _planningConditionStatusOrderBaseData.SetNull("ADDDTTM");
                        } else {
                            _planningConditionStatusOrderBaseData.SetNotNull("ADDDTTM");
                        }
                    } else {
                        retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, 
                                            "System.DateTime", 
                                            Convert.ToString(value)}));
                    }
                    break;
                case "APPLANCONDSTATUSKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if ((((int)(value)) != _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY)) {
                            _planningConditionStatusOrderBaseData.SetDirty("APPLANCONDSTATUSKEY");
                            IsValid = false;
                            _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY = ((int)(value));
                            InternalOnPropertyChanged("APPLANCONDSTATUSKEY", _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY);
                            if (IsEmptyValue(value)) {
                                this.SetDataValue("APPLANPLCONDSTATUSORDERKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _planningConditionStatusOrderBaseData.SetNull("APPLANCONDSTATUSKEY");
                        } else {
                            _planningConditionStatusOrderBaseData.SetNotNull("APPLANCONDSTATUSKEY");
                        }
                    } else {
                        retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, 
                                            "System.Int32", 
                                            Convert.ToString(value)}));
                    }
                    break;
                case "APPLANPLCONDSTATUSORDERKEY":
                    if ((value is int)) {
                        if ((((int)(value)) != _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY)) {
                            _planningConditionStatusOrderBaseData.SetDirty("APPLANPLCONDSTATUSORDERKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANPLCONDSTATUSORDERKEY", _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _planningConditionStatusOrderBaseData.SetNull("APPLANPLCONDSTATUSORDERKEY");
                        } else {
                            _planningConditionStatusOrderBaseData.SetNotNull("APPLANPLCONDSTATUSORDERKEY");
                        }
                    } else {
                        retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, 
                                            "System.Int32", 
                                            Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _planningConditionStatusOrderBaseData.MODBY)) {
                            _planningConditionStatusOrderBaseData.SetDirty("MODBY");
                            _planningConditionStatusOrderBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _planningConditionStatusOrderBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _planningConditionStatusOrderBaseData.SetNull("MODBY");
                        } else {
                            _planningConditionStatusOrderBaseData.SetNotNull("MODBY");
                        }
                    } else {
                        retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, 
                                            "System.String", 
                                            Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != _planningConditionStatusOrderBaseData.MODDTTM)) {
                            _planningConditionStatusOrderBaseData.SetDirty("MODDTTM");
                            _planningConditionStatusOrderBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _planningConditionStatusOrderBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _planningConditionStatusOrderBaseData.SetNull("MODDTTM");
                        } else {
                            _planningConditionStatusOrderBaseData.SetNotNull("MODDTTM");
                        }
                    } else {
                        retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, 
                                            "System.DateTime", 
                                            Convert.ToString(value)}));
                    }
                    break;
                case "NEXTSTATUSKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if ((((int)(value)) != _planningConditionStatusOrderBaseData.NEXTSTATUSKEY)) {
                            _planningConditionStatusOrderBaseData.SetDirty("NEXTSTATUSKEY");
                            IsValid = false;
                            _planningConditionStatusOrderBaseData.NEXTSTATUSKEY = ((int)(value));
                            InternalOnPropertyChanged("NEXTSTATUSKEY", _planningConditionStatusOrderBaseData.NEXTSTATUSKEY);
                            if (IsEmptyValue(value)) {
                                this.SetDataValue("APPLANPLCONDSTATUSORDERKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _planningConditionStatusOrderBaseData.SetNull("NEXTSTATUSKEY");
                        } else {
                            _planningConditionStatusOrderBaseData.SetNotNull("NEXTSTATUSKEY");
                        }
                    } else {
                        retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, 
                                            "System.Int32", 
                                            Convert.ToString(value)}));
                    }
                    break;
                default:
                    retVal = base.SetDataValue(name, value);
                    break;
            }
            return retVal;
        }
        
        public override void SetDefaultValues() {
            _planningConditionStatusOrderBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _planningConditionStatusOrderBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _planningConditionStatusOrderBaseData.APPLANCONDSTATUSKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _planningConditionStatusOrderBaseData.APPLANPLCONDSTATUSORDERKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _planningConditionStatusOrderBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _planningConditionStatusOrderBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _planningConditionStatusOrderBaseData.NEXTSTATUSKEY = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
