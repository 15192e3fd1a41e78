using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>A named group of inspection assignments, with the object model and property its formula reads (PLANINSPASSGNGROUP).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PlanningInspectionAssignmentGroup : Component, IPlanningInspectionAssignmentGroup, IPlanningInspectionAssignmentGroupBase {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanningInspectionAssignmentGroupData : ComponentData<PlanningInspectionAssignmentGroupData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string ASSGNGROUP;
            public int ASSGNGRPKEY;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string OBJMODEL;
            public string PROPERTY;
            
            public PlanningInspectionAssignmentGroupData() : 
                    base(10) {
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
                    case "ASSGNGROUP":
                        offset = 2;
                        break;
                    case "ASSGNGRPKEY":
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
                    case "OBJMODEL":
                        offset = 8;
                        break;
                    case "PROPERTY":
                        offset = 9;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(PlanningInspectionAssignmentGroupData from, PlanningInspectionAssignmentGroupData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSGNGROUP = from.ASSGNGROUP;
                to.ASSGNGRPKEY = from.ASSGNGRPKEY;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OBJMODEL = from.OBJMODEL;
                to.PROPERTY = from.PROPERTY;
            }
        }
        
        private PlanningInspectionAssignmentGroupData _planningInspectionAssignmentGroupData = new PlanningInspectionAssignmentGroupData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public PlanningInspectionAssignmentGroup() {
            m_sTableName = "PLANINSPASSGNGROUP";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the value of column ASSGNGROUP.</summary>
        public virtual string AssignmentGroup {
            get {
                if (CanAutoLoad("ASSGNGROUP")) LoadByKey();
                return _planningInspectionAssignmentGroupData.ASSGNGROUP;
            }
            set {
                if (CanAutoLoad("ASSGNGROUP")) LoadByKey();
                bool changed = false;
                if ((_planningInspectionAssignmentGroupData.ASSGNGROUP != value)) {
                    _planningInspectionAssignmentGroupData.SetDirty("ASSGNGROUP");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningInspectionAssignmentGroupData.SetNull("ASSGNGROUP");
                    _planningInspectionAssignmentGroupData.ASSGNGROUP = NullDefault.StringDefault;
                }
                else {
                    _planningInspectionAssignmentGroupData.SetNotNull("ASSGNGROUP");
                    _planningInspectionAssignmentGroupData.ASSGNGROUP = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("ASSGNGROUP", _planningInspectionAssignmentGroupData.ASSGNGROUP);
                }
            }
        }
        
        /// <summary>Gets or sets the key (column ASSGNGRPKEY) of this instance.</summary>
        public virtual int AssignmentGroupKey {
            get {
                return _planningInspectionAssignmentGroupData.ASSGNGRPKEY;
            }
            set {
                if ((_planningInspectionAssignmentGroupData.ASSGNGRPKEY != value)) {
                    _planningInspectionAssignmentGroupData.SetDirty("ASSGNGRPKEY");
                    IsValid = false;
                    IsLoaded = false;
                    _planningInspectionAssignmentGroupData.ASSGNGRPKEY = value;
                    NotifyParent();
                    InternalOnPropertyChanged("ASSGNGRPKEY", _planningInspectionAssignmentGroupData.ASSGNGRPKEY);
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningInspectionAssignmentGroupData.SetNull("ASSGNGRPKEY");
                }
                else {
                    _planningInspectionAssignmentGroupData.SetNotNull("ASSGNGRPKEY");
                };
            }
        }
        
        /// <summary>Gets or sets the value of column EFFDATE.</summary>
        public virtual System.DateTime EffectiveDate {
            get {
                if (CanAutoLoad("EFFDATE")) LoadByKey();
                return _planningInspectionAssignmentGroupData.EFFDATE;
            }
            set {
                if (CanAutoLoad("EFFDATE")) LoadByKey();
                bool changed = false;
                if ((_planningInspectionAssignmentGroupData.EFFDATE != value)) {
                    _planningInspectionAssignmentGroupData.SetDirty("EFFDATE");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningInspectionAssignmentGroupData.SetNull("EFFDATE");
                    _planningInspectionAssignmentGroupData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _planningInspectionAssignmentGroupData.SetNotNull("EFFDATE");
                    _planningInspectionAssignmentGroupData.EFFDATE = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("EFFDATE", _planningInspectionAssignmentGroupData.EFFDATE);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column EXPDATE.</summary>
        public virtual System.DateTime ExpireDate {
            get {
                if (CanAutoLoad("EXPDATE")) LoadByKey();
                return _planningInspectionAssignmentGroupData.EXPDATE;
            }
            set {
                if (CanAutoLoad("EXPDATE")) LoadByKey();
                bool changed = false;
                if ((_planningInspectionAssignmentGroupData.EXPDATE != value)) {
                    _planningInspectionAssignmentGroupData.SetDirty("EXPDATE");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningInspectionAssignmentGroupData.SetNull("EXPDATE");
                    _planningInspectionAssignmentGroupData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _planningInspectionAssignmentGroupData.SetNotNull("EXPDATE");
                    _planningInspectionAssignmentGroupData.EXPDATE = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("EXPDATE", _planningInspectionAssignmentGroupData.EXPDATE);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column OBJMODEL.</summary>
        public new virtual string ObjectModel {
            get {
                if (CanAutoLoad("OBJMODEL")) LoadByKey();
                return _planningInspectionAssignmentGroupData.OBJMODEL;
            }
            set {
                if (CanAutoLoad("OBJMODEL")) LoadByKey();
                bool changed = false;
                if ((_planningInspectionAssignmentGroupData.OBJMODEL != value)) {
                    _planningInspectionAssignmentGroupData.SetDirty("OBJMODEL");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningInspectionAssignmentGroupData.SetNull("OBJMODEL");
                    _planningInspectionAssignmentGroupData.OBJMODEL = NullDefault.StringDefault;
                }
                else {
                    _planningInspectionAssignmentGroupData.SetNotNull("OBJMODEL");
                    _planningInspectionAssignmentGroupData.OBJMODEL = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("OBJMODEL", _planningInspectionAssignmentGroupData.OBJMODEL);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column PROPERTY.</summary>
        public virtual string Property {
            get {
                if (CanAutoLoad("PROPERTY")) LoadByKey();
                return _planningInspectionAssignmentGroupData.PROPERTY;
            }
            set {
                if (CanAutoLoad("PROPERTY")) LoadByKey();
                bool changed = false;
                if ((_planningInspectionAssignmentGroupData.PROPERTY != value)) {
                    _planningInspectionAssignmentGroupData.SetDirty("PROPERTY");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningInspectionAssignmentGroupData.SetNull("PROPERTY");
                    _planningInspectionAssignmentGroupData.PROPERTY = NullDefault.StringDefault;
                }
                else {
                    _planningInspectionAssignmentGroupData.SetNotNull("PROPERTY");
                    _planningInspectionAssignmentGroupData.PROPERTY = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("PROPERTY", _planningInspectionAssignmentGroupData.PROPERTY);
                }
            }
        }
        
        public override bool IsEffective {
            get {
                if (((_planningInspectionAssignmentGroupData.EXPDATE != NullDefault.DateTimeDefault) 
                            && (_planningInspectionAssignmentGroupData.EXPDATE.Date < System.DateTime.Now.Date))) {
                    return false;
                };
                if ((_planningInspectionAssignmentGroupData.EFFDATE != NullDefault.DateTimeDefault)) {
                    return (_planningInspectionAssignmentGroupData.EFFDATE.Date <= System.DateTime.Now.Date);
                };
                return true;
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
                return _planningInspectionAssignmentGroupData;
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
                    result = _planningInspectionAssignmentGroupData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningInspectionAssignmentGroupData.ADDDTTM;
                    break;
                case "ASSGNGROUP":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningInspectionAssignmentGroupData.ASSGNGROUP;
                    break;
                case "ASSGNGRPKEY":
                    result = _planningInspectionAssignmentGroupData.ASSGNGRPKEY;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningInspectionAssignmentGroupData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningInspectionAssignmentGroupData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningInspectionAssignmentGroupData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningInspectionAssignmentGroupData.MODDTTM;
                    break;
                case "OBJMODEL":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningInspectionAssignmentGroupData.OBJMODEL;
                    break;
                case "PROPERTY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningInspectionAssignmentGroupData.PROPERTY;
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
                        if ((((string)(value)) != _planningInspectionAssignmentGroupData.ADDBY)) {
                            _planningInspectionAssignmentGroupData.SetDirty("ADDBY");
                            _planningInspectionAssignmentGroupData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _planningInspectionAssignmentGroupData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _planningInspectionAssignmentGroupData.SetNull("ADDBY"); else _planningInspectionAssignmentGroupData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planningInspectionAssignmentGroupData.ADDDTTM)) {
                            _planningInspectionAssignmentGroupData.SetDirty("ADDDTTM");
                            _planningInspectionAssignmentGroupData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _planningInspectionAssignmentGroupData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _planningInspectionAssignmentGroupData.SetNull("ADDDTTM"); else _planningInspectionAssignmentGroupData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "ASSGNGROUP":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planningInspectionAssignmentGroupData.ASSGNGROUP)) {
                            _planningInspectionAssignmentGroupData.SetDirty("ASSGNGROUP");
                            _planningInspectionAssignmentGroupData.ASSGNGROUP = ((string)(value));
                            InternalOnPropertyChanged("ASSGNGROUP", _planningInspectionAssignmentGroupData.ASSGNGROUP);
                        };
                        if (IsEmptyValue(value)) _planningInspectionAssignmentGroupData.SetNull("ASSGNGROUP"); else _planningInspectionAssignmentGroupData.SetNotNull("ASSGNGROUP");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ASSGNGRPKEY":
                    if (value is int) {
                        if ((((int)(value)) != _planningInspectionAssignmentGroupData.ASSGNGRPKEY)) {
                            _planningInspectionAssignmentGroupData.SetDirty("ASSGNGRPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planningInspectionAssignmentGroupData.ASSGNGRPKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("ASSGNGRPKEY", _planningInspectionAssignmentGroupData.ASSGNGRPKEY);
                        };
                        if (IsEmptyValue(value)) _planningInspectionAssignmentGroupData.SetNull("ASSGNGRPKEY"); else _planningInspectionAssignmentGroupData.SetNotNull("ASSGNGRPKEY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planningInspectionAssignmentGroupData.EFFDATE)) {
                            _planningInspectionAssignmentGroupData.SetDirty("EFFDATE");
                            _planningInspectionAssignmentGroupData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _planningInspectionAssignmentGroupData.EFFDATE);
                        };
                        if (IsEmptyValue(value)) _planningInspectionAssignmentGroupData.SetNull("EFFDATE"); else _planningInspectionAssignmentGroupData.SetNotNull("EFFDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planningInspectionAssignmentGroupData.EXPDATE)) {
                            _planningInspectionAssignmentGroupData.SetDirty("EXPDATE");
                            _planningInspectionAssignmentGroupData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _planningInspectionAssignmentGroupData.EXPDATE);
                        };
                        if (IsEmptyValue(value)) _planningInspectionAssignmentGroupData.SetNull("EXPDATE"); else _planningInspectionAssignmentGroupData.SetNotNull("EXPDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planningInspectionAssignmentGroupData.MODBY)) {
                            _planningInspectionAssignmentGroupData.SetDirty("MODBY");
                            _planningInspectionAssignmentGroupData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _planningInspectionAssignmentGroupData.MODBY);
                        };
                        if (IsEmptyValue(value)) _planningInspectionAssignmentGroupData.SetNull("MODBY"); else _planningInspectionAssignmentGroupData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planningInspectionAssignmentGroupData.MODDTTM)) {
                            _planningInspectionAssignmentGroupData.SetDirty("MODDTTM");
                            _planningInspectionAssignmentGroupData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _planningInspectionAssignmentGroupData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _planningInspectionAssignmentGroupData.SetNull("MODDTTM"); else _planningInspectionAssignmentGroupData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "OBJMODEL":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planningInspectionAssignmentGroupData.OBJMODEL)) {
                            _planningInspectionAssignmentGroupData.SetDirty("OBJMODEL");
                            _planningInspectionAssignmentGroupData.OBJMODEL = ((string)(value));
                            InternalOnPropertyChanged("OBJMODEL", _planningInspectionAssignmentGroupData.OBJMODEL);
                        };
                        if (IsEmptyValue(value)) _planningInspectionAssignmentGroupData.SetNull("OBJMODEL"); else _planningInspectionAssignmentGroupData.SetNotNull("OBJMODEL");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "PROPERTY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planningInspectionAssignmentGroupData.PROPERTY)) {
                            _planningInspectionAssignmentGroupData.SetDirty("PROPERTY");
                            _planningInspectionAssignmentGroupData.PROPERTY = ((string)(value));
                            InternalOnPropertyChanged("PROPERTY", _planningInspectionAssignmentGroupData.PROPERTY);
                        };
                        if (IsEmptyValue(value)) _planningInspectionAssignmentGroupData.SetNull("PROPERTY"); else _planningInspectionAssignmentGroupData.SetNotNull("PROPERTY");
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
            _planningInspectionAssignmentGroupData.ADDBY = NullDefault.StringDefault;
            _planningInspectionAssignmentGroupData.ADDDTTM = NullDefault.DateTimeDefault;
            _planningInspectionAssignmentGroupData.ASSGNGROUP = NullDefault.StringDefault;
            _planningInspectionAssignmentGroupData.ASSGNGRPKEY = NullDefault.IntDefault;
            _planningInspectionAssignmentGroupData.EFFDATE = NullDefault.DateTimeDefault;
            _planningInspectionAssignmentGroupData.EXPDATE = NullDefault.DateTimeDefault;
            _planningInspectionAssignmentGroupData.MODBY = NullDefault.StringDefault;
            _planningInspectionAssignmentGroupData.MODDTTM = NullDefault.DateTimeDefault;
            _planningInspectionAssignmentGroupData.OBJMODEL = NullDefault.StringDefault;
            _planningInspectionAssignmentGroupData.PROPERTY = NullDefault.StringDefault;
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
                        oTable.Name = "PLANINSPASSGNGROUP";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "PlanningInspectionAssignmentGroup";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.PlanningInspectionAssignmentGroup";
                        oTable.TableType = Welririx.Core.Data.TableType.Standard;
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
                        column.Name = "ASSGNGROUP";
                        column.CommonID = "AssignmentGroup";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 60;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ASSGNGROUP", column);
                        column = new SchemaColumn();
                        column.Name = "ASSGNGRPKEY";
                        column.CommonID = "AssignmentGroupKey";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 1;
                        column.ShowSearchOrder = 1;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("ASSGNGRPKEY");
                        oTable.Columns.Add("ASSGNGRPKEY", column);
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
                        column.Name = "OBJMODEL";
                        column.CommonID = "ObjectModel";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 300;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("OBJMODEL", column);
                        column = new SchemaColumn();
                        column.Name = "PROPERTY";
                        column.CommonID = "Property";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 100;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("PROPERTY", column);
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
            result = PlanningInspectionAssignmentGroup.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
