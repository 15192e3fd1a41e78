using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>The results an inspection can end with: whether it leads to a reinspection or to compliance, whether a partial inspection counts as a reinspection, and the status open code violations get on compliance (PLANINSPRESULT).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionResult : ComponentCode, IInspectionResult {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionResultData : ComponentCodeData<InspectionResultData>, IComponentCodeData {
            public string AUTOCOMPSTATUS;
            public string CHKPARTIAL;
            public int RESULTACTION;
            
            public InspectionResultData() : 
                    base(11) {
            }
            
            public override int GetColumnIndex(string name) {
                int offset = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        offset = 0;
                        break;
                    case "ADDDTTM":
                        offset = 1;
                        break;
                    case "AUTOCOMPSTATUS":
                        offset = 2;
                        break;
                    case "CHKPARTIAL":
                        offset = 3;
                        break;
                    case "CODE":
                        offset = 4;
                        break;
                    case "DESCRIPT":
                        offset = 5;
                        break;
                    case "EFFDATE":
                        offset = 6;
                        break;
                    case "EXPDATE":
                        offset = 7;
                        break;
                    case "MODBY":
                        offset = 8;
                        break;
                    case "MODDTTM":
                        offset = 9;
                        break;
                    case "RESULTACTION":
                        offset = 10;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(InspectionResultData from, InspectionResultData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.AUTOCOMPSTATUS = from.AUTOCOMPSTATUS;
                to.CHKPARTIAL = from.CHKPARTIAL;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RESULTACTION = from.RESULTACTION;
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
        
        private InspectionResultData _inspectionResultData = new InspectionResultData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public InspectionResult() {
            Init("PLANINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _inspectionResultData;
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the AutoComplianceCodeViolationStatus referenced by column AUTOCOMPSTATUS.</summary>
        public virtual ICodeViolationStatus AutoComplianceCodeViolationStatus {
            get {
                if (CanAutoLoad("AUTOCOMPSTATUS")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionResultData.AUTOCOMPSTATUS == NullDefault.StringDefault)) {
                    _inspectionResultData.AUTOCOMPSTATUS = " ";
                    _inspectionResultData.SetNotNull("AUTOCOMPSTATUS");
                };
                result = GetChild("Welririx.CDR.Planning.CodeViolationStatus", "AutoComplianceCodeViolationStatus", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Core.Business.IComponentCode)(cmp)).Code = _inspectionResultData.AUTOCOMPSTATUS;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionResultData.AUTOCOMPSTATUS = ((Welririx.Core.Business.IComponentCode)(cmp)).Code;
                        InternalOnPropertyChanged("AUTOCOMPSTATUS", _inspectionResultData.AUTOCOMPSTATUS);
                    }
                };
                return ((ICodeViolationStatus)(cmp));
            }
            set {
                if (CanAutoLoad("AUTOCOMPSTATUS")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionResultData.AUTOCOMPSTATUS != NullDefault.StringDefault)) 
                            || ((value != null) && (_inspectionResultData.AUTOCOMPSTATUS != ((Welririx.Core.Business.IComponentCode)(value)).Code)))) {
                    _inspectionResultData.SetDirty("AUTOCOMPSTATUS");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Core.Business.IComponentCode)(value)).Code == ""))) {
                    RemoveChild("Welririx.CDR.Planning.CodeViolationStatus", "AutoComplianceCodeViolationStatus");
                    _inspectionResultData.AUTOCOMPSTATUS = " ";
                }
                else {
                    SetChild("Welririx.CDR.Planning.CodeViolationStatus", "AutoComplianceCodeViolationStatus", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionResultData.AUTOCOMPSTATUS = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                };
                _inspectionResultData.SetNotNull("AUTOCOMPSTATUS");
                if (changed) {
                    InternalOnPropertyChanged("AUTOCOMPSTATUS", _inspectionResultData.AUTOCOMPSTATUS);
                }
            }
        }
        
        /// <summary>Gets or sets the Y/N flag of column CHKPARTIAL.</summary>
        public virtual bool CheckForPartial {
            get {
                if (CanAutoLoad("CHKPARTIAL")) LoadByKey();
                return (_inspectionResultData.CHKPARTIAL == "Y");
            }
            set {
                if (CanAutoLoad("CHKPARTIAL")) LoadByKey();
                bool changed = false;
                if ((_inspectionResultData.CHKPARTIAL != (value ? "Y" : "N"))) {
                    _inspectionResultData.SetDirty("CHKPARTIAL");
                    changed = true;
                };
                _inspectionResultData.SetNotNull("CHKPARTIAL");
                _inspectionResultData.CHKPARTIAL = value ? "Y" : "N";
                if (changed) {
                    InternalOnPropertyChanged("CHKPARTIAL", _inspectionResultData.CHKPARTIAL);
                }
            }
        }
        
        /// <summary>Gets or sets the ResultAction (column RESULTACTION); 0 means not set.</summary>
        public virtual PlanningInspectionResultAction ResultAction {
            get {
                if (CanAutoLoad("RESULTACTION")) {
                    LoadByKey();
                };
                if ((_inspectionResultData.RESULTACTION == NullDefault.IntDefault)) {
                    return ((PlanningInspectionResultAction)(0));
                };
                return ((PlanningInspectionResultAction)(_inspectionResultData.RESULTACTION));
            }
            set {
                if (CanAutoLoad("RESULTACTION")) {
                    LoadByKey();
                };
                int newValue = (value == ((PlanningInspectionResultAction)(0))) ? NullDefault.IntDefault : ((int)(value));
                if ((_inspectionResultData.RESULTACTION != newValue)) {
                    _inspectionResultData.SetDirty("RESULTACTION");
                    _inspectionResultData.RESULTACTION = newValue;
                    InternalOnPropertyChanged("RESULTACTION", _inspectionResultData.RESULTACTION);
                };
                if ((newValue == NullDefault.IntDefault)) {
                    _inspectionResultData.SetNull("RESULTACTION");
                }
                else {
                    _inspectionResultData.SetNotNull("RESULTACTION");
                };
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
                return _inspectionResultData;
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
            if ((this.AutoComplianceCodeViolationStatus != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.AutoComplianceCodeViolationStatus)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990450L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AutoComplianceCodeViolationStatus"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("AUTOCOMPSTATUS") && (((Welririx.Core.Business.IComponent)(this.AutoComplianceCodeViolationStatus)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.AutoComplianceCodeViolationStatus)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "AutoComplianceCodeViolationStatus"})));
                    }
                    else {
                        this.AutoComplianceCodeViolationStatus = this.AutoComplianceCodeViolationStatus;
                    }
                }
            };
            return result;
        }
        
        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionResultData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionResultData.ADDDTTM;
                    break;
                case "AUTOCOMPSTATUS":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionResultData.AUTOCOMPSTATUS;
                    break;
                case "CHKPARTIAL":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionResultData.CHKPARTIAL;
                    break;
                case "CODE":
                    result = _inspectionResultData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionResultData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionResultData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionResultData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionResultData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionResultData.MODDTTM;
                    break;
                case "RESULTACTION":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionResultData.RESULTACTION;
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
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionResultData.ADDBY)) {
                            _inspectionResultData.SetDirty("ADDBY");
                            _inspectionResultData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _inspectionResultData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("ADDBY"); else _inspectionResultData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionResultData.ADDDTTM)) {
                            _inspectionResultData.SetDirty("ADDDTTM");
                            _inspectionResultData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _inspectionResultData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("ADDDTTM"); else _inspectionResultData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "AUTOCOMPSTATUS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionResultData.AUTOCOMPSTATUS)) {
                            _inspectionResultData.SetDirty("AUTOCOMPSTATUS");
                            _inspectionResultData.AUTOCOMPSTATUS = ((string)(value));
                            InternalOnPropertyChanged("AUTOCOMPSTATUS", _inspectionResultData.AUTOCOMPSTATUS);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("AUTOCOMPSTATUS"); else _inspectionResultData.SetNotNull("AUTOCOMPSTATUS");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "CHKPARTIAL":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionResultData.CHKPARTIAL)) {
                            _inspectionResultData.SetDirty("CHKPARTIAL");
                            _inspectionResultData.CHKPARTIAL = ((string)(value));
                            InternalOnPropertyChanged("CHKPARTIAL", _inspectionResultData.CHKPARTIAL);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("CHKPARTIAL"); else _inspectionResultData.SetNotNull("CHKPARTIAL");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "CODE":
                    if (value is string) {
                        if ((((string)(value)) != _inspectionResultData.CODE)) {
                            _inspectionResultData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionResultData.CODE = ((string)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _inspectionResultData.CODE);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("CODE"); else _inspectionResultData.SetNotNull("CODE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionResultData.DESCRIPT)) {
                            _inspectionResultData.SetDirty("DESCRIPT");
                            _inspectionResultData.DESCRIPT = ((string)(value));
                            InternalOnPropertyChanged("DESCRIPT", _inspectionResultData.DESCRIPT);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("DESCRIPT"); else _inspectionResultData.SetNotNull("DESCRIPT");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionResultData.EFFDATE)) {
                            _inspectionResultData.SetDirty("EFFDATE");
                            _inspectionResultData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _inspectionResultData.EFFDATE);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("EFFDATE"); else _inspectionResultData.SetNotNull("EFFDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionResultData.EXPDATE)) {
                            _inspectionResultData.SetDirty("EXPDATE");
                            _inspectionResultData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _inspectionResultData.EXPDATE);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("EXPDATE"); else _inspectionResultData.SetNotNull("EXPDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionResultData.MODBY)) {
                            _inspectionResultData.SetDirty("MODBY");
                            _inspectionResultData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _inspectionResultData.MODBY);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("MODBY"); else _inspectionResultData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionResultData.MODDTTM)) {
                            _inspectionResultData.SetDirty("MODDTTM");
                            _inspectionResultData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _inspectionResultData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("MODDTTM"); else _inspectionResultData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "RESULTACTION":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((((int)(value)) != _inspectionResultData.RESULTACTION)) {
                            _inspectionResultData.SetDirty("RESULTACTION");
                            _inspectionResultData.RESULTACTION = ((int)(value));
                            InternalOnPropertyChanged("RESULTACTION", _inspectionResultData.RESULTACTION);
                        };
                        if (IsEmptyValue(value)) _inspectionResultData.SetNull("RESULTACTION"); else _inspectionResultData.SetNotNull("RESULTACTION");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        public override void SetDefaultValues() {
            _inspectionResultData.ADDBY = NullDefault.StringDefault;
            _inspectionResultData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionResultData.AUTOCOMPSTATUS = NullDefault.StringDefault;
            _inspectionResultData.CHKPARTIAL = "N";
            _inspectionResultData.CODE = NullDefault.StringDefault;
            _inspectionResultData.DESCRIPT = NullDefault.StringDefault;
            _inspectionResultData.EFFDATE = NullDefault.DateTimeDefault;
            _inspectionResultData.EXPDATE = NullDefault.DateTimeDefault;
            _inspectionResultData.MODBY = NullDefault.StringDefault;
            _inspectionResultData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionResultData.RESULTACTION = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            return result;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANINSPRESULT";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "InspectionResult";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.InspectionResult";
                        oTable.TableType = Welririx.Core.Data.TableType.TABLE | Welririx.Core.Data.TableType.REFERENCE;
                        SchemaColumn column;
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
                        column.Name = "AUTOCOMPSTATUS";
                        column.CommonID = "AutoComplianceCodeViolationStatus";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 10;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANCODEVIOLSTATUS";
                        column.FKeyAsCommonID = "CDR.Planning.CodeViolationStatus";
                        column.FKeyColName = "CODE";
                        oTable.Columns.Add("AUTOCOMPSTATUS", column);
                        column = new SchemaColumn();
                        column.Name = "CHKPARTIAL";
                        column.CommonID = "CheckForPartial";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("CHKPARTIAL", column);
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
                        column.Name = "RESULTACTION";
                        column.CommonID = "ResultAction";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("RESULTACTION", column);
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
            result = InspectionResult.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
