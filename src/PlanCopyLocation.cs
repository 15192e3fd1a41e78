using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>The places a plan copy can be kept; a single-plan location holds one copy at a time (PLANCOPYLOC).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PlanCopyLocation : ComponentCode, IPlanCopyLocation {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanCopyLocationData : ComponentCodeData<PlanCopyLocationData>, IComponentCodeData {
            public string SINGLEPLAN;
            
            public PlanCopyLocationData() : 
                    base(9) {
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
                    case "CODE":
                        offset = 2;
                        break;
                    case "DESCRIPT":
                        offset = 3;
                        break;
                    case "EFFDATE":
                        offset = 4;
                        break;
                    case "EXPDATE":
                        offset = 5;
                        break;
                    case "MODBY":
                        offset = 6;
                        break;
                    case "MODDTTM":
                        offset = 7;
                        break;
                    case "SINGLEPLAN":
                        offset = 8;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(PlanCopyLocationData from, PlanCopyLocationData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SINGLEPLAN = from.SINGLEPLAN;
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
        
        private PlanCopyLocationData _planCopyLocationData = new PlanCopyLocationData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public PlanCopyLocation() {
            Init("PLANCOPYLOC", "PlanCopyLocation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _planCopyLocationData;
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the Y/N flag of column SINGLEPLAN.</summary>
        public virtual bool IsSinglePlan {
            get {
                if (CanAutoLoad("SINGLEPLAN")) LoadByKey();
                return (_planCopyLocationData.SINGLEPLAN == "Y");
            }
            set {
                if (CanAutoLoad("SINGLEPLAN")) LoadByKey();
                bool changed = false;
                if ((_planCopyLocationData.SINGLEPLAN != (value ? "Y" : "N"))) {
                    _planCopyLocationData.SetDirty("SINGLEPLAN");
                    changed = true;
                };
                _planCopyLocationData.SetNotNull("SINGLEPLAN");
                _planCopyLocationData.SINGLEPLAN = value ? "Y" : "N";
                if (changed) {
                    InternalOnPropertyChanged("SINGLEPLAN", _planCopyLocationData.SINGLEPLAN);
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
                return _planCopyLocationData;
            }
        }
        
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }
        
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }
        
        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyLocationData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyLocationData.ADDDTTM;
                    break;
                case "CODE":
                    result = _planCopyLocationData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyLocationData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyLocationData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyLocationData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyLocationData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyLocationData.MODDTTM;
                    break;
                case "SINGLEPLAN":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyLocationData.SINGLEPLAN;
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
                        if ((((string)(value)) != _planCopyLocationData.ADDBY)) {
                            _planCopyLocationData.SetDirty("ADDBY");
                            _planCopyLocationData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _planCopyLocationData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _planCopyLocationData.SetNull("ADDBY"); else _planCopyLocationData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planCopyLocationData.ADDDTTM)) {
                            _planCopyLocationData.SetDirty("ADDDTTM");
                            _planCopyLocationData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _planCopyLocationData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _planCopyLocationData.SetNull("ADDDTTM"); else _planCopyLocationData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "CODE":
                    if (value is string) {
                        if ((((string)(value)) != _planCopyLocationData.CODE)) {
                            _planCopyLocationData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _planCopyLocationData.CODE = ((string)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _planCopyLocationData.CODE);
                        };
                        if (IsEmptyValue(value)) _planCopyLocationData.SetNull("CODE"); else _planCopyLocationData.SetNotNull("CODE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planCopyLocationData.DESCRIPT)) {
                            _planCopyLocationData.SetDirty("DESCRIPT");
                            _planCopyLocationData.DESCRIPT = ((string)(value));
                            InternalOnPropertyChanged("DESCRIPT", _planCopyLocationData.DESCRIPT);
                        };
                        if (IsEmptyValue(value)) _planCopyLocationData.SetNull("DESCRIPT"); else _planCopyLocationData.SetNotNull("DESCRIPT");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planCopyLocationData.EFFDATE)) {
                            _planCopyLocationData.SetDirty("EFFDATE");
                            _planCopyLocationData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _planCopyLocationData.EFFDATE);
                        };
                        if (IsEmptyValue(value)) _planCopyLocationData.SetNull("EFFDATE"); else _planCopyLocationData.SetNotNull("EFFDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planCopyLocationData.EXPDATE)) {
                            _planCopyLocationData.SetDirty("EXPDATE");
                            _planCopyLocationData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _planCopyLocationData.EXPDATE);
                        };
                        if (IsEmptyValue(value)) _planCopyLocationData.SetNull("EXPDATE"); else _planCopyLocationData.SetNotNull("EXPDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planCopyLocationData.MODBY)) {
                            _planCopyLocationData.SetDirty("MODBY");
                            _planCopyLocationData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _planCopyLocationData.MODBY);
                        };
                        if (IsEmptyValue(value)) _planCopyLocationData.SetNull("MODBY"); else _planCopyLocationData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planCopyLocationData.MODDTTM)) {
                            _planCopyLocationData.SetDirty("MODDTTM");
                            _planCopyLocationData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _planCopyLocationData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _planCopyLocationData.SetNull("MODDTTM"); else _planCopyLocationData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "SINGLEPLAN":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planCopyLocationData.SINGLEPLAN)) {
                            _planCopyLocationData.SetDirty("SINGLEPLAN");
                            _planCopyLocationData.SINGLEPLAN = ((string)(value));
                            InternalOnPropertyChanged("SINGLEPLAN", _planCopyLocationData.SINGLEPLAN);
                        };
                        if (IsEmptyValue(value)) _planCopyLocationData.SetNull("SINGLEPLAN"); else _planCopyLocationData.SetNotNull("SINGLEPLAN");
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
            _planCopyLocationData.ADDBY = NullDefault.StringDefault;
            _planCopyLocationData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyLocationData.CODE = NullDefault.StringDefault;
            _planCopyLocationData.DESCRIPT = NullDefault.StringDefault;
            _planCopyLocationData.EFFDATE = NullDefault.DateTimeDefault;
            _planCopyLocationData.EXPDATE = NullDefault.DateTimeDefault;
            _planCopyLocationData.MODBY = NullDefault.StringDefault;
            _planCopyLocationData.MODDTTM = NullDefault.DateTimeDefault;
            _planCopyLocationData.SINGLEPLAN = "N";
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
                        oTable.Name = "PLANCOPYLOC";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "PlanCopyLocation";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.PlanCopyLocation";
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
                        column.Name = "SINGLEPLAN";
                        column.CommonID = "IsSinglePlan";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("SINGLEPLAN", column);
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
            result = PlanCopyLocation.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
