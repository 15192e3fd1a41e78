using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Base class for <see cref="Welririx.CDR.Planning.StatusCode"/>: the statuses of a planning application (PLANNINGSTATUSCODE).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class StatusCodeBase : ComponentCode, IStatusCode {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class StatusCodeBaseData : ComponentCodeData<StatusCodeBaseData>, IComponentCodeData {
            public int ACCESSID;
            public string SYSTEMLICENSE;
            
            public StatusCodeBaseData() : 
                    base(10) {
            }
            
            public override int GetColumnIndex(string name) {
                int offset = -1;
                switch (name.ToUpper()) {
                    case "ACCESSID":
                        offset = 0;
                        break;
                    case "ADDBY":
                        offset = 1;
                        break;
                    case "ADDDTTM":
                        offset = 2;
                        break;
                    case "CODE":
                        offset = 3;
                        break;
                    case "DESCRIPT":
                        offset = 4;
                        break;
                    case "EFFDATE":
                        offset = 5;
                        break;
                    case "EXPDATE":
                        offset = 6;
                        break;
                    case "MODBY":
                        offset = 7;
                        break;
                    case "MODDTTM":
                        offset = 8;
                        break;
                    case "SYSTEMLICENSE":
                        offset = 9;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(StatusCodeBaseData from, StatusCodeBaseData to) {
                to.ACCESSID = from.ACCESSID;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SYSTEMLICENSE = from.SYSTEMLICENSE;
            }
            
            DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
            string IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
            string IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
            DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
            DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
            DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
            string IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
            string IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
        }
        
        private StatusCodeBaseData _statusCodeBaseData = new StatusCodeBaseData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public StatusCodeBase() {
            Init("PLANNINGSTATUSCODE", "StatusCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _statusCodeBaseData;
            SetDefaultValues();
        }
        
        public StatusCodeBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            Init("PLANNINGSTATUSCODE", "StatusCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _statusCodeBaseData;
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the AccessItem referenced by column ACCESSID.</summary>
        public virtual Welririx.Core.AccessControl.IAccessItem AccessItem {
            get {
                if (CanAutoLoad("ACCESSID")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_statusCodeBaseData.ACCESSID == NullDefault.IntDefault)) {
                    _statusCodeBaseData.ACCESSID = 1;
                    _statusCodeBaseData.SetNotNull("ACCESSID");
                };
                result = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Core.AccessControl.IAccessItem)(cmp)).AccessId = _statusCodeBaseData.ACCESSID;
                }
                else {
                    if ((cmp != null)) {
                        _statusCodeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItem)(cmp)).AccessId;
                        InternalOnPropertyChanged("ACCESSID", _statusCodeBaseData.ACCESSID);
                    }
                };
                return ((Welririx.Core.AccessControl.IAccessItem)(cmp));
            }
            set {
                if (CanAutoLoad("ACCESSID")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_statusCodeBaseData.ACCESSID != NullDefault.IntDefault)) 
                            || ((value != null) && (_statusCodeBaseData.ACCESSID != ((Welririx.Core.AccessControl.IAccessItem)(value)).AccessId)))) {
                    _statusCodeBaseData.SetDirty("ACCESSID");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Core.AccessControl.IAccessItem)(value)).AccessId == 0))) {
                    RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
                    _statusCodeBaseData.ACCESSID = 1;
                }
                else {
                    SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ((Welririx.Core.Business.IComponent)(value)));
                    _statusCodeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItem)(value)).AccessId;
                };
                _statusCodeBaseData.SetNotNull("ACCESSID");
                if (changed) {
                    InternalOnPropertyChanged("ACCESSID", _statusCodeBaseData.ACCESSID);
                }
            }
        }
        
        public override bool IsEffective {
            get {
                if ((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= System.DateTime.Now.Date)) {
                    return ((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= System.DateTime.Now.Date));
                };
                return false;
            }
        }
        
        public override string SystemLicense {
            get {
                return "CDR Planning";
            }
        }
        
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _statusCodeBaseData;
            }
        }
        
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }
        
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result ret;
            result = base.CheckChildrenInDatabase();
            if ((this.AccessItem != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.AccessItem)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990190L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AccessItem"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("ACCESSID") && (((Welririx.Core.Business.IComponent)(this.AccessItem)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.AccessItem)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "AccessItem"})));
                    }
                    else {
                        this.AccessItem = this.AccessItem;
                    }
                }
            };
            return result;
        }
        
        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
                case "ACCESSID":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _statusCodeBaseData.ACCESSID;
                    break;
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _statusCodeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _statusCodeBaseData.ADDDTTM;
                    break;
                case "CODE":
                    result = _statusCodeBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _statusCodeBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _statusCodeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _statusCodeBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _statusCodeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _statusCodeBaseData.MODDTTM;
                    break;
                case "SYSTEMLICENSE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _statusCodeBaseData.SYSTEMLICENSE;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }
        
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ACCESSID":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((((int)(value)) != _statusCodeBaseData.ACCESSID)) {
                            _statusCodeBaseData.SetDirty("ACCESSID");
                            _statusCodeBaseData.ACCESSID = ((int)(value));
                            InternalOnPropertyChanged("ACCESSID", _statusCodeBaseData.ACCESSID);
                        };
                        if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("ACCESSID"); else _statusCodeBaseData.SetNotNull("ACCESSID");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _statusCodeBaseData.ADDBY)) {
                            _statusCodeBaseData.SetDirty("ADDBY");
                            _statusCodeBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _statusCodeBaseData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("ADDBY"); else _statusCodeBaseData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _statusCodeBaseData.ADDDTTM)) {
                            _statusCodeBaseData.SetDirty("ADDDTTM");
                            _statusCodeBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _statusCodeBaseData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("ADDDTTM"); else _statusCodeBaseData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "CODE":
                    if (value is string) {
                        if ((((string)(value)) != _statusCodeBaseData.CODE)) {
                            _statusCodeBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _statusCodeBaseData.CODE = ((string)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _statusCodeBaseData.CODE);
                        };
                        if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("CODE"); else _statusCodeBaseData.SetNotNull("CODE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _statusCodeBaseData.DESCRIPT)) {
                            _statusCodeBaseData.SetDirty("DESCRIPT");
                            _statusCodeBaseData.DESCRIPT = ((string)(value));
                            InternalOnPropertyChanged("DESCRIPT", _statusCodeBaseData.DESCRIPT);
                        };
                        if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("DESCRIPT"); else _statusCodeBaseData.SetNotNull("DESCRIPT");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _statusCodeBaseData.EFFDATE)) {
                            _statusCodeBaseData.SetDirty("EFFDATE");
                            _statusCodeBaseData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _statusCodeBaseData.EFFDATE);
                        };
                        if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("EFFDATE"); else _statusCodeBaseData.SetNotNull("EFFDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _statusCodeBaseData.EXPDATE)) {
                            _statusCodeBaseData.SetDirty("EXPDATE");
                            _statusCodeBaseData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _statusCodeBaseData.EXPDATE);
                        };
                        if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("EXPDATE"); else _statusCodeBaseData.SetNotNull("EXPDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _statusCodeBaseData.MODBY)) {
                            _statusCodeBaseData.SetDirty("MODBY");
                            _statusCodeBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _statusCodeBaseData.MODBY);
                        };
                        if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("MODBY"); else _statusCodeBaseData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _statusCodeBaseData.MODDTTM)) {
                            _statusCodeBaseData.SetDirty("MODDTTM");
                            _statusCodeBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _statusCodeBaseData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("MODDTTM"); else _statusCodeBaseData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "SYSTEMLICENSE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _statusCodeBaseData.SYSTEMLICENSE)) {
                            _statusCodeBaseData.SetDirty("SYSTEMLICENSE");
                            _statusCodeBaseData.SYSTEMLICENSE = ((string)(value));
                            InternalOnPropertyChanged("SYSTEMLICENSE", _statusCodeBaseData.SYSTEMLICENSE);
                        };
                        if (IsEmptyValue(value)) _statusCodeBaseData.SetNull("SYSTEMLICENSE"); else _statusCodeBaseData.SetNotNull("SYSTEMLICENSE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        public override void SetDefaultValues() {
            _statusCodeBaseData.ACCESSID = NullDefault.IntDefault;
            _statusCodeBaseData.ADDBY = NullDefault.StringDefault;
            _statusCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _statusCodeBaseData.CODE = NullDefault.StringDefault;
            _statusCodeBaseData.DESCRIPT = NullDefault.StringDefault;
            _statusCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _statusCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _statusCodeBaseData.MODBY = NullDefault.StringDefault;
            _statusCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _statusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PLANNINGSTATUSCODE_ACCESSID1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_PLANNINGSTATUSCODE_ACCESSID";
                relation.FromProdFamAndTable = "CDR.Planning.PLANNINGSTATUSCODE";
                relation.FromKey = "ACCESSID";
                relation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
                relation.ToKey = "ACCESSID";
                relation.CommonID = "StatusCode";
                oFKRelationships.Add("FK_PLANNINGSTATUSCODE_ACCESSID1", relation);
            };
            return result;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANNINGSTATUSCODE";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "StatusCode";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.StatusCode";
                        oTable.TableType = Welririx.Core.Data.TableType.TABLE | Welririx.Core.Data.TableType.REFERENCE;
                        SchemaColumn column;
                        column = new SchemaColumn();
                        column.Name = "ACCESSID";
                        column.CommonID = "AccessItem";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "Core.AccessControl.ACCESSITEMS";
                        column.FKeyAsCommonID = "Core.AccessControl.AccessItem";
                        column.FKeyColName = "ACCESSID";
                        oTable.Columns.Add("ACCESSID", column);
                        column = new SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);
                        column = new SchemaColumn();
                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "CODE";
                        column.CommonID = "Code";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 10;
                        column.UseSearchOrder = 1;
                        column.ShowSearchOrder = 1;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", column);
                        column = new SchemaColumn();
                        column.Name = "DESCRIPT";
                        column.CommonID = "Description";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 300;
                        column.UseSearchOrder = 2;
                        column.ShowSearchOrder = 2;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", column);
                        column = new SchemaColumn();
                        column.Name = "EFFDATE";
                        column.CommonID = "EffectiveDate";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", column);
                        column = new SchemaColumn();
                        column.Name = "EXPDATE";
                        column.CommonID = "ExpireDate";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", column);
                        column = new SchemaColumn();
                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column);
                        column = new SchemaColumn();
                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "SYSTEMLICENSE";
                        column.CommonID = "SystemLicense";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 60;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("SYSTEMLICENSE", column);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = StatusCodeBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
