using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Base class for <see cref="Welririx.CDR.Planning.AttendeeType"/>: the kinds of hearing attendee (PLANATTNDTYPE).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AttendeeTypeBase : ComponentCode {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AttendeeTypeBaseData : ComponentCodeData<AttendeeTypeBaseData>, IComponentCodeData {
            public string COMMENTS;
            
            public AttendeeTypeBaseData() : 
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
                    case "COMMENTS":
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
                };
                return offset;
            }
            
            protected override void Copy(AttendeeTypeBaseData from, AttendeeTypeBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.COMMENTS = from.COMMENTS;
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
        
        private AttendeeTypeBaseData _attendeeTypeBaseData = new AttendeeTypeBaseData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public AttendeeTypeBase() {
            Init("PLANATTNDTYPE", "AttendeeType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _attendeeTypeBaseData;
            SetDefaultValues();
        }
        
        public AttendeeTypeBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            Init("PLANATTNDTYPE", "AttendeeType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _attendeeTypeBaseData;
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the value of column COMMENTS.</summary>
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) LoadByKey();
                return _attendeeTypeBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) LoadByKey();
                bool changed = false;
                if ((_attendeeTypeBaseData.COMMENTS != value)) {
                    _attendeeTypeBaseData.SetDirty("COMMENTS");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _attendeeTypeBaseData.SetNull("COMMENTS");
                    _attendeeTypeBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _attendeeTypeBaseData.SetNotNull("COMMENTS");
                    _attendeeTypeBaseData.COMMENTS = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("COMMENTS", _attendeeTypeBaseData.COMMENTS);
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
                return _attendeeTypeBaseData;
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
                    result = _attendeeTypeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _attendeeTypeBaseData.ADDDTTM;
                    break;
                case "CODE":
                    result = _attendeeTypeBaseData.CODE;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _attendeeTypeBaseData.COMMENTS;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _attendeeTypeBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _attendeeTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _attendeeTypeBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _attendeeTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _attendeeTypeBaseData.MODDTTM;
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
                        if ((((string)(value)) != _attendeeTypeBaseData.ADDBY)) {
                            _attendeeTypeBaseData.SetDirty("ADDBY");
                            _attendeeTypeBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _attendeeTypeBaseData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _attendeeTypeBaseData.SetNull("ADDBY"); else _attendeeTypeBaseData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _attendeeTypeBaseData.ADDDTTM)) {
                            _attendeeTypeBaseData.SetDirty("ADDDTTM");
                            _attendeeTypeBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _attendeeTypeBaseData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _attendeeTypeBaseData.SetNull("ADDDTTM"); else _attendeeTypeBaseData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "CODE":
                    if (value is string) {
                        if ((((string)(value)) != _attendeeTypeBaseData.CODE)) {
                            _attendeeTypeBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _attendeeTypeBaseData.CODE = ((string)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _attendeeTypeBaseData.CODE);
                        };
                        if (IsEmptyValue(value)) _attendeeTypeBaseData.SetNull("CODE"); else _attendeeTypeBaseData.SetNotNull("CODE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _attendeeTypeBaseData.COMMENTS)) {
                            _attendeeTypeBaseData.SetDirty("COMMENTS");
                            _attendeeTypeBaseData.COMMENTS = ((string)(value));
                            InternalOnPropertyChanged("COMMENTS", _attendeeTypeBaseData.COMMENTS);
                        };
                        if (IsEmptyValue(value)) _attendeeTypeBaseData.SetNull("COMMENTS"); else _attendeeTypeBaseData.SetNotNull("COMMENTS");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _attendeeTypeBaseData.DESCRIPT)) {
                            _attendeeTypeBaseData.SetDirty("DESCRIPT");
                            _attendeeTypeBaseData.DESCRIPT = ((string)(value));
                            InternalOnPropertyChanged("DESCRIPT", _attendeeTypeBaseData.DESCRIPT);
                        };
                        if (IsEmptyValue(value)) _attendeeTypeBaseData.SetNull("DESCRIPT"); else _attendeeTypeBaseData.SetNotNull("DESCRIPT");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _attendeeTypeBaseData.EFFDATE)) {
                            _attendeeTypeBaseData.SetDirty("EFFDATE");
                            _attendeeTypeBaseData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _attendeeTypeBaseData.EFFDATE);
                        };
                        if (IsEmptyValue(value)) _attendeeTypeBaseData.SetNull("EFFDATE"); else _attendeeTypeBaseData.SetNotNull("EFFDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _attendeeTypeBaseData.EXPDATE)) {
                            _attendeeTypeBaseData.SetDirty("EXPDATE");
                            _attendeeTypeBaseData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _attendeeTypeBaseData.EXPDATE);
                        };
                        if (IsEmptyValue(value)) _attendeeTypeBaseData.SetNull("EXPDATE"); else _attendeeTypeBaseData.SetNotNull("EXPDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _attendeeTypeBaseData.MODBY)) {
                            _attendeeTypeBaseData.SetDirty("MODBY");
                            _attendeeTypeBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _attendeeTypeBaseData.MODBY);
                        };
                        if (IsEmptyValue(value)) _attendeeTypeBaseData.SetNull("MODBY"); else _attendeeTypeBaseData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _attendeeTypeBaseData.MODDTTM)) {
                            _attendeeTypeBaseData.SetDirty("MODDTTM");
                            _attendeeTypeBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _attendeeTypeBaseData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _attendeeTypeBaseData.SetNull("MODDTTM"); else _attendeeTypeBaseData.SetNotNull("MODDTTM");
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
            _attendeeTypeBaseData.ADDBY = NullDefault.StringDefault;
            _attendeeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _attendeeTypeBaseData.CODE = NullDefault.StringDefault;
            _attendeeTypeBaseData.COMMENTS = NullDefault.StringDefault;
            _attendeeTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _attendeeTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _attendeeTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _attendeeTypeBaseData.MODBY = NullDefault.StringDefault;
            _attendeeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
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
                        oTable.Name = "PLANATTNDTYPE";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "AttendeeType";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.AttendeeType";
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
                        column.Name = "COMMENTS";
                        column.CommonID = "Comments";
                        column.DataType = "L";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", column);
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
            result = AttendeeTypeBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
