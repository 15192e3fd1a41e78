using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Base class for <see cref="Welririx.CDR.Planning.PlanningReviewAssignmentGroup"/>: a named group of review assignments, with the object model and property its formula reads (PLANRVWASSGNGRP).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlanningReviewAssignmentGroupBase : Component, IPlanningReviewAssignmentGroupBase {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanningReviewAssignmentGroupBaseData : ComponentData<PlanningReviewAssignmentGroupBaseData> {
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
            
            public PlanningReviewAssignmentGroupBaseData() : 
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
            
            protected override void Copy(PlanningReviewAssignmentGroupBaseData from, PlanningReviewAssignmentGroupBaseData to) {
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
        
        private PlanningReviewAssignmentGroupBaseData _planningReviewAssignmentGroupBaseData = new PlanningReviewAssignmentGroupBaseData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public PlanningReviewAssignmentGroupBase() {
            m_sTableName = "PLANRVWASSGNGRP";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            SetDefaultValues();
        }
        
        public PlanningReviewAssignmentGroupBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "PLANRVWASSGNGRP";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the value of column ASSGNGROUP.</summary>
        public virtual string AssignmentGroup {
            get {
                if (CanAutoLoad("ASSGNGROUP")) LoadByKey();
                return _planningReviewAssignmentGroupBaseData.ASSGNGROUP;
            }
            set {
                if (CanAutoLoad("ASSGNGROUP")) LoadByKey();
                bool changed = false;
                if ((_planningReviewAssignmentGroupBaseData.ASSGNGROUP != value)) {
                    _planningReviewAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningReviewAssignmentGroupBaseData.SetNull("ASSGNGROUP");
                    _planningReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
                }
                else {
                    _planningReviewAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
                    _planningReviewAssignmentGroupBaseData.ASSGNGROUP = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("ASSGNGROUP", _planningReviewAssignmentGroupBaseData.ASSGNGROUP);
                }
            }
        }
        
        /// <summary>Gets or sets the key (column ASSGNGRPKEY) of this instance.</summary>
        public virtual int AssignmentGroupKey {
            get {
                return _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY;
            }
            set {
                if ((_planningReviewAssignmentGroupBaseData.ASSGNGRPKEY != value)) {
                    _planningReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                    IsValid = false;
                    IsLoaded = false;
                    _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY = value;
                    NotifyParent();
                    InternalOnPropertyChanged("ASSGNGRPKEY", _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY);
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                }
                else {
                    _planningReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                };
            }
        }
        
        /// <summary>Gets or sets the value of column EFFDATE.</summary>
        public virtual System.DateTime EffectiveDate {
            get {
                if (CanAutoLoad("EFFDATE")) LoadByKey();
                return _planningReviewAssignmentGroupBaseData.EFFDATE;
            }
            set {
                if (CanAutoLoad("EFFDATE")) LoadByKey();
                bool changed = false;
                if ((_planningReviewAssignmentGroupBaseData.EFFDATE != value)) {
                    _planningReviewAssignmentGroupBaseData.SetDirty("EFFDATE");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningReviewAssignmentGroupBaseData.SetNull("EFFDATE");
                    _planningReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _planningReviewAssignmentGroupBaseData.SetNotNull("EFFDATE");
                    _planningReviewAssignmentGroupBaseData.EFFDATE = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("EFFDATE", _planningReviewAssignmentGroupBaseData.EFFDATE);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column EXPDATE.</summary>
        public virtual System.DateTime ExpireDate {
            get {
                if (CanAutoLoad("EXPDATE")) LoadByKey();
                return _planningReviewAssignmentGroupBaseData.EXPDATE;
            }
            set {
                if (CanAutoLoad("EXPDATE")) LoadByKey();
                bool changed = false;
                if ((_planningReviewAssignmentGroupBaseData.EXPDATE != value)) {
                    _planningReviewAssignmentGroupBaseData.SetDirty("EXPDATE");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningReviewAssignmentGroupBaseData.SetNull("EXPDATE");
                    _planningReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _planningReviewAssignmentGroupBaseData.SetNotNull("EXPDATE");
                    _planningReviewAssignmentGroupBaseData.EXPDATE = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("EXPDATE", _planningReviewAssignmentGroupBaseData.EXPDATE);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column OBJMODEL.</summary>
        public new virtual string ObjectModel {
            get {
                if (CanAutoLoad("OBJMODEL")) LoadByKey();
                return _planningReviewAssignmentGroupBaseData.OBJMODEL;
            }
            set {
                if (CanAutoLoad("OBJMODEL")) LoadByKey();
                bool changed = false;
                if ((_planningReviewAssignmentGroupBaseData.OBJMODEL != value)) {
                    _planningReviewAssignmentGroupBaseData.SetDirty("OBJMODEL");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningReviewAssignmentGroupBaseData.SetNull("OBJMODEL");
                    _planningReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
                }
                else {
                    _planningReviewAssignmentGroupBaseData.SetNotNull("OBJMODEL");
                    _planningReviewAssignmentGroupBaseData.OBJMODEL = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("OBJMODEL", _planningReviewAssignmentGroupBaseData.OBJMODEL);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column PROPERTY.</summary>
        public virtual string Property {
            get {
                if (CanAutoLoad("PROPERTY")) LoadByKey();
                return _planningReviewAssignmentGroupBaseData.PROPERTY;
            }
            set {
                if (CanAutoLoad("PROPERTY")) LoadByKey();
                bool changed = false;
                if ((_planningReviewAssignmentGroupBaseData.PROPERTY != value)) {
                    _planningReviewAssignmentGroupBaseData.SetDirty("PROPERTY");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _planningReviewAssignmentGroupBaseData.SetNull("PROPERTY");
                    _planningReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
                }
                else {
                    _planningReviewAssignmentGroupBaseData.SetNotNull("PROPERTY");
                    _planningReviewAssignmentGroupBaseData.PROPERTY = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("PROPERTY", _planningReviewAssignmentGroupBaseData.PROPERTY);
                }
            }
        }
        
        public override bool IsEffective {
            get {
                if (((_planningReviewAssignmentGroupBaseData.EXPDATE != NullDefault.DateTimeDefault) 
                            && (_planningReviewAssignmentGroupBaseData.EXPDATE.Date < System.DateTime.Now.Date))) {
                    return false;
                };
                if ((_planningReviewAssignmentGroupBaseData.EFFDATE != NullDefault.DateTimeDefault)) {
                    return (_planningReviewAssignmentGroupBaseData.EFFDATE.Date <= System.DateTime.Now.Date);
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
                return _planningReviewAssignmentGroupBaseData;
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
                    result = _planningReviewAssignmentGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningReviewAssignmentGroupBaseData.ADDDTTM;
                    break;
                case "ASSGNGROUP":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningReviewAssignmentGroupBaseData.ASSGNGROUP;
                    break;
                case "ASSGNGRPKEY":
                    result = _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningReviewAssignmentGroupBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningReviewAssignmentGroupBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningReviewAssignmentGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningReviewAssignmentGroupBaseData.MODDTTM;
                    break;
                case "OBJMODEL":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningReviewAssignmentGroupBaseData.OBJMODEL;
                    break;
                case "PROPERTY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _planningReviewAssignmentGroupBaseData.PROPERTY;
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
                        if ((((string)(value)) != _planningReviewAssignmentGroupBaseData.ADDBY)) {
                            _planningReviewAssignmentGroupBaseData.SetDirty("ADDBY");
                            _planningReviewAssignmentGroupBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _planningReviewAssignmentGroupBaseData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _planningReviewAssignmentGroupBaseData.SetNull("ADDBY"); else _planningReviewAssignmentGroupBaseData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planningReviewAssignmentGroupBaseData.ADDDTTM)) {
                            _planningReviewAssignmentGroupBaseData.SetDirty("ADDDTTM");
                            _planningReviewAssignmentGroupBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _planningReviewAssignmentGroupBaseData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _planningReviewAssignmentGroupBaseData.SetNull("ADDDTTM"); else _planningReviewAssignmentGroupBaseData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "ASSGNGROUP":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planningReviewAssignmentGroupBaseData.ASSGNGROUP)) {
                            _planningReviewAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
                            _planningReviewAssignmentGroupBaseData.ASSGNGROUP = ((string)(value));
                            InternalOnPropertyChanged("ASSGNGROUP", _planningReviewAssignmentGroupBaseData.ASSGNGROUP);
                        };
                        if (IsEmptyValue(value)) _planningReviewAssignmentGroupBaseData.SetNull("ASSGNGROUP"); else _planningReviewAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ASSGNGRPKEY":
                    if (value is int) {
                        if ((((int)(value)) != _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY)) {
                            _planningReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("ASSGNGRPKEY", _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY);
                        };
                        if (IsEmptyValue(value)) _planningReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY"); else _planningReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planningReviewAssignmentGroupBaseData.EFFDATE)) {
                            _planningReviewAssignmentGroupBaseData.SetDirty("EFFDATE");
                            _planningReviewAssignmentGroupBaseData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _planningReviewAssignmentGroupBaseData.EFFDATE);
                        };
                        if (IsEmptyValue(value)) _planningReviewAssignmentGroupBaseData.SetNull("EFFDATE"); else _planningReviewAssignmentGroupBaseData.SetNotNull("EFFDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planningReviewAssignmentGroupBaseData.EXPDATE)) {
                            _planningReviewAssignmentGroupBaseData.SetDirty("EXPDATE");
                            _planningReviewAssignmentGroupBaseData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _planningReviewAssignmentGroupBaseData.EXPDATE);
                        };
                        if (IsEmptyValue(value)) _planningReviewAssignmentGroupBaseData.SetNull("EXPDATE"); else _planningReviewAssignmentGroupBaseData.SetNotNull("EXPDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planningReviewAssignmentGroupBaseData.MODBY)) {
                            _planningReviewAssignmentGroupBaseData.SetDirty("MODBY");
                            _planningReviewAssignmentGroupBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _planningReviewAssignmentGroupBaseData.MODBY);
                        };
                        if (IsEmptyValue(value)) _planningReviewAssignmentGroupBaseData.SetNull("MODBY"); else _planningReviewAssignmentGroupBaseData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _planningReviewAssignmentGroupBaseData.MODDTTM)) {
                            _planningReviewAssignmentGroupBaseData.SetDirty("MODDTTM");
                            _planningReviewAssignmentGroupBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _planningReviewAssignmentGroupBaseData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _planningReviewAssignmentGroupBaseData.SetNull("MODDTTM"); else _planningReviewAssignmentGroupBaseData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "OBJMODEL":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planningReviewAssignmentGroupBaseData.OBJMODEL)) {
                            _planningReviewAssignmentGroupBaseData.SetDirty("OBJMODEL");
                            _planningReviewAssignmentGroupBaseData.OBJMODEL = ((string)(value));
                            InternalOnPropertyChanged("OBJMODEL", _planningReviewAssignmentGroupBaseData.OBJMODEL);
                        };
                        if (IsEmptyValue(value)) _planningReviewAssignmentGroupBaseData.SetNull("OBJMODEL"); else _planningReviewAssignmentGroupBaseData.SetNotNull("OBJMODEL");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "PROPERTY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _planningReviewAssignmentGroupBaseData.PROPERTY)) {
                            _planningReviewAssignmentGroupBaseData.SetDirty("PROPERTY");
                            _planningReviewAssignmentGroupBaseData.PROPERTY = ((string)(value));
                            InternalOnPropertyChanged("PROPERTY", _planningReviewAssignmentGroupBaseData.PROPERTY);
                        };
                        if (IsEmptyValue(value)) _planningReviewAssignmentGroupBaseData.SetNull("PROPERTY"); else _planningReviewAssignmentGroupBaseData.SetNotNull("PROPERTY");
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
            _planningReviewAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
            _planningReviewAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planningReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
            _planningReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
            _planningReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _planningReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _planningReviewAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
            _planningReviewAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planningReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
            _planningReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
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
                        oTable.Name = "PLANRVWASSGNGRP";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "PlanningReviewAssignmentGroup";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.PlanningReviewAssignmentGroup";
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
            result = PlanningReviewAssignmentGroupBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
