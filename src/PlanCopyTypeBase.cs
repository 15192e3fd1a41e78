using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Base class for <see cref="Welririx.CDR.Planning.PlanCopyType"/>: the kinds of plan copy (PLANNINGPLANCOPYTYPE).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlanCopyTypeBase : ComponentCode {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanCopyTypeBaseData : ComponentCodeData<PlanCopyTypeBaseData>, IComponentCodeData {
            
            public PlanCopyTypeBaseData() : 
                    base(8) {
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
                };
                return offset;
            }
            
            protected override void Copy(PlanCopyTypeBaseData from, PlanCopyTypeBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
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
        
        private PlanCopyTypeBaseData _planCopyTypeBaseData = new PlanCopyTypeBaseData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public PlanCopyTypeBase() {
            Init("PLANNINGPLANCOPYTYPE", "PlanCopyType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _planCopyTypeBaseData;
            SetDefaultValues();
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
                return _planCopyTypeBaseData;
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
                    result = _planCopyTypeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyTypeBaseData.ADDDTTM;
                    break;
                case "CODE":
                    result = _planCopyTypeBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyTypeBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyTypeBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planCopyTypeBaseData.MODDTTM;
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
                        if ((((string)(value)) != _planCopyTypeBaseData.ADDBY)) {
                            _planCopyTypeBaseData.SetDirty("ADDBY");
                            _planCopyTypeBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _planCopyTypeBaseData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _planCopyTypeBaseData.SetNull("ADDBY"); else _planCopyTypeBaseData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planCopyTypeBaseData.ADDDTTM)) {
                            _planCopyTypeBaseData.SetDirty("ADDDTTM");
                            _planCopyTypeBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _planCopyTypeBaseData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _planCopyTypeBaseData.SetNull("ADDDTTM"); else _planCopyTypeBaseData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "CODE":
                    if (value is string) {
                        if ((((string)(value)) != _planCopyTypeBaseData.CODE)) {
                            _planCopyTypeBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _planCopyTypeBaseData.CODE = ((string)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _planCopyTypeBaseData.CODE);
                        };
                        if (IsEmptyValue(value)) _planCopyTypeBaseData.SetNull("CODE"); else _planCopyTypeBaseData.SetNotNull("CODE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planCopyTypeBaseData.DESCRIPT)) {
                            _planCopyTypeBaseData.SetDirty("DESCRIPT");
                            _planCopyTypeBaseData.DESCRIPT = ((string)(value));
                            InternalOnPropertyChanged("DESCRIPT", _planCopyTypeBaseData.DESCRIPT);
                        };
                        if (IsEmptyValue(value)) _planCopyTypeBaseData.SetNull("DESCRIPT"); else _planCopyTypeBaseData.SetNotNull("DESCRIPT");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planCopyTypeBaseData.EFFDATE)) {
                            _planCopyTypeBaseData.SetDirty("EFFDATE");
                            _planCopyTypeBaseData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _planCopyTypeBaseData.EFFDATE);
                        };
                        if (IsEmptyValue(value)) _planCopyTypeBaseData.SetNull("EFFDATE"); else _planCopyTypeBaseData.SetNotNull("EFFDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planCopyTypeBaseData.EXPDATE)) {
                            _planCopyTypeBaseData.SetDirty("EXPDATE");
                            _planCopyTypeBaseData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _planCopyTypeBaseData.EXPDATE);
                        };
                        if (IsEmptyValue(value)) _planCopyTypeBaseData.SetNull("EXPDATE"); else _planCopyTypeBaseData.SetNotNull("EXPDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planCopyTypeBaseData.MODBY)) {
                            _planCopyTypeBaseData.SetDirty("MODBY");
                            _planCopyTypeBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _planCopyTypeBaseData.MODBY);
                        };
                        if (IsEmptyValue(value)) _planCopyTypeBaseData.SetNull("MODBY"); else _planCopyTypeBaseData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planCopyTypeBaseData.MODDTTM)) {
                            _planCopyTypeBaseData.SetDirty("MODDTTM");
                            _planCopyTypeBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _planCopyTypeBaseData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _planCopyTypeBaseData.SetNull("MODDTTM"); else _planCopyTypeBaseData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        public override void SetDefaultValues() {
            _planCopyTypeBaseData.ADDBY = NullDefault.StringDefault;
            _planCopyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyTypeBaseData.CODE = NullDefault.StringDefault;
            _planCopyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _planCopyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _planCopyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _planCopyTypeBaseData.MODBY = NullDefault.StringDefault;
            _planCopyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            return Result.Success;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANNINGPLANCOPYTYPE";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "PlanCopyType";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.PlanCopyType";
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
            result = PlanCopyTypeBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
