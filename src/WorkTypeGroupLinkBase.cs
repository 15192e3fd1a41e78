using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Base class of the link between a filter group and a work type (PLANWORKTYPEGRPLINK).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class WorkTypeGroupLinkBase : LinkComponent {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class WorkTypeGroupLinkBaseData : ComponentData<WorkTypeGroupLinkBaseData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int FILTERGRP;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string WORKTYPE;
            
            public WorkTypeGroupLinkBaseData() : 
                    base(6) {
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
                    case "FILTERGRP":
                        offset = 2;
                        break;
                    case "MODBY":
                        offset = 3;
                        break;
                    case "MODDTTM":
                        offset = 4;
                        break;
                    case "WORKTYPE":
                        offset = 5;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(WorkTypeGroupLinkBaseData from, WorkTypeGroupLinkBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.WORKTYPE = from.WORKTYPE;
            }
        }
        
        private WorkTypeGroupLinkBaseData _workTypeGroupLinkBaseData = new WorkTypeGroupLinkBaseData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public WorkTypeGroupLinkBase() {
            m_sTableName = "PLANWORKTYPEGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "PLANWORKTYPE"));
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the FilterGroup referenced by column FILTERGRP.</summary>
        public virtual IFilterGroup FilterGroup {
            get {
                if (CanAutoLoad("FILTERGRP")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_workTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)) {
                    _workTypeGroupLinkBaseData.FILTERGRP = 1;
                    _workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                };
                result = GetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((IFilterGroup)(cmp)).FilterGroupKey = _workTypeGroupLinkBaseData.FILTERGRP;
                }
                else {
                    if ((cmp != null)) {
                        _workTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroup)(cmp)).FilterGroupKey;
                        InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
                    }
                };
                return ((IFilterGroup)(cmp));
            }
            set {
                if (CanAutoLoad("FILTERGRP")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_workTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault)) 
                            || ((value != null) && (_workTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroup)(value)).FilterGroupKey)))) {
                    _workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    changed = true;
                };
                if (((value == null) || (((IFilterGroup)(value)).FilterGroupKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup");
                    _workTypeGroupLinkBaseData.FILTERGRP = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ((Welririx.Core.Business.IComponent)(value)));
                    _workTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroup)(value)).FilterGroupKey;
                };
                _workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                if (changed) {
                    InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
                }
            }
        }
        
        /// <summary>Gets or sets the WorkType referenced by column WORKTYPE.</summary>
        public virtual IWorkType WorkType {
            get {
                if (CanAutoLoad("WORKTYPE")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_workTypeGroupLinkBaseData.WORKTYPE == NullDefault.StringDefault)) {
                    _workTypeGroupLinkBaseData.WORKTYPE = " ";
                    _workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
                };
                result = GetChild("Welririx.CDR.Planning.WorkType", "WorkType", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Core.Business.IComponentCode)(cmp)).Code = _workTypeGroupLinkBaseData.WORKTYPE;
                }
                else {
                    if ((cmp != null)) {
                        _workTypeGroupLinkBaseData.WORKTYPE = ((Welririx.Core.Business.IComponentCode)(cmp)).Code;
                        InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
                    }
                };
                return ((IWorkType)(cmp));
            }
            set {
                if (CanAutoLoad("WORKTYPE")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_workTypeGroupLinkBaseData.WORKTYPE != NullDefault.StringDefault)) 
                            || ((value != null) && (_workTypeGroupLinkBaseData.WORKTYPE != ((Welririx.Core.Business.IComponentCode)(value)).Code)))) {
                    _workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Core.Business.IComponentCode)(value)).Code == ""))) {
                    RemoveChild("Welririx.CDR.Planning.WorkType", "WorkType");
                    _workTypeGroupLinkBaseData.WORKTYPE = " ";
                }
                else {
                    SetChild("Welririx.CDR.Planning.WorkType", "WorkType", ((Welririx.Core.Business.IComponent)(value)));
                    _workTypeGroupLinkBaseData.WORKTYPE = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                };
                _workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
                if (changed) {
                    InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
                }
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
                return _workTypeGroupLinkBaseData;
            }
        }
        
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            if ((this.FilterGroup == null) || ((Welririx.Core.Business.IComponent)(this.FilterGroup)).IsNullRec || IsNull("FILTERGRP")) {
                result = result.Add(new Result(3990220L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "FilterGroup", "WorkTypeGroupLink"})));
            };
            if ((this.WorkType == null) || ((Welririx.Core.Business.IComponent)(this.WorkType)).IsNullRec || IsNull("WORKTYPE")) {
                result = result.Add(new Result(3990221L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "WorkType", "WorkTypeGroupLink"})));
            };
            return result;
        }
        
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result ret;
            result = base.CheckChildrenInDatabase();
            if ((this.FilterGroup != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.FilterGroup)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990222L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "FilterGroup"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("FILTERGRP") && (((Welririx.Core.Business.IComponent)(this.FilterGroup)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.FilterGroup)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "FilterGroup"})));
                    }
                    else {
                        this.FilterGroup = this.FilterGroup;
                    }
                }
            };
            if ((this.WorkType != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.WorkType)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990223L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "WorkType"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("WORKTYPE") && (((Welririx.Core.Business.IComponent)(this.WorkType)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.WorkType)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "WorkType"})));
                    }
                    else {
                        this.WorkType = this.WorkType;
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
                    result = _workTypeGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _workTypeGroupLinkBaseData.ADDDTTM;
                    break;
                case "FILTERGRP":
                    result = _workTypeGroupLinkBaseData.FILTERGRP;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _workTypeGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _workTypeGroupLinkBaseData.MODDTTM;
                    break;
                case "WORKTYPE":
                    result = _workTypeGroupLinkBaseData.WORKTYPE;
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
                        if ((((string)(value)) != _workTypeGroupLinkBaseData.ADDBY)) {
                            _workTypeGroupLinkBaseData.SetDirty("ADDBY");
                            _workTypeGroupLinkBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _workTypeGroupLinkBaseData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _workTypeGroupLinkBaseData.SetNull("ADDBY"); else _workTypeGroupLinkBaseData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _workTypeGroupLinkBaseData.ADDDTTM)) {
                            _workTypeGroupLinkBaseData.SetDirty("ADDDTTM");
                            _workTypeGroupLinkBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _workTypeGroupLinkBaseData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _workTypeGroupLinkBaseData.SetNull("ADDDTTM"); else _workTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "FILTERGRP":
                    if (value is int) {
                        if ((((int)(value)) != _workTypeGroupLinkBaseData.FILTERGRP)) {
                            _workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _workTypeGroupLinkBaseData.FILTERGRP = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
                        };
                        if (IsEmptyValue(value)) _workTypeGroupLinkBaseData.SetNull("FILTERGRP"); else _workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _workTypeGroupLinkBaseData.MODBY)) {
                            _workTypeGroupLinkBaseData.SetDirty("MODBY");
                            _workTypeGroupLinkBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _workTypeGroupLinkBaseData.MODBY);
                        };
                        if (IsEmptyValue(value)) _workTypeGroupLinkBaseData.SetNull("MODBY"); else _workTypeGroupLinkBaseData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _workTypeGroupLinkBaseData.MODDTTM)) {
                            _workTypeGroupLinkBaseData.SetDirty("MODDTTM");
                            _workTypeGroupLinkBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _workTypeGroupLinkBaseData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _workTypeGroupLinkBaseData.SetNull("MODDTTM"); else _workTypeGroupLinkBaseData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "WORKTYPE":
                    if (value is string) {
                        if ((((string)(value)) != _workTypeGroupLinkBaseData.WORKTYPE)) {
                            _workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
                            IsValid = false;
                            IsLoaded = false;
                            _workTypeGroupLinkBaseData.WORKTYPE = ((string)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
                        };
                        if (IsEmptyValue(value)) _workTypeGroupLinkBaseData.SetNull("WORKTYPE"); else _workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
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
            _workTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            _workTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            _workTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            _workTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_WORKTYPEGRP_FILTERGRP1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_WORKTYPEGRP_FILTERGRP";
                relation.FromProdFamAndTable = "CDR.Planning.PLANWORKTYPEGRPLINK";
                relation.FromKey = "FILTERGRP";
                relation.ToProdFamAndTable = "CDR.Planning.PLANFILTERGRP";
                relation.ToKey = "PLANFILTERGRPKEY";
                relation.CommonID = "WorkTypeLinks";
                oFKRelationships.Add("FK_WORKTYPEGRP_FILTERGRP1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_WORKTYPEGRP_WORKTYPE1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_WORKTYPEGRP_WORKTYPE";
                relation.FromProdFamAndTable = "CDR.Planning.PLANWORKTYPEGRPLINK";
                relation.FromKey = "WORKTYPE";
                relation.ToProdFamAndTable = "CDR.Planning.PLANWORKTYPE";
                relation.ToKey = "CODE";
                relation.CommonID = "FilterGroupLinks";
                oFKRelationships.Add("FK_WORKTYPEGRP_WORKTYPE1", relation);
            };
            return result;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANWORKTYPEGRPLINK";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "WorkTypeGroupLink";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.WorkTypeGroupLink";
                        oTable.TableType = Welririx.Core.Data.TableType.Link | Welririx.Core.Data.TableType.System;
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
                        column.Name = "FILTERGRP";
                        column.CommonID = "FilterGroup";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 1;
                        column.ShowSearchOrder = 1;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANFILTERGRP";
                        column.FKeyAsCommonID = "CDR.Planning.FilterGroup";
                        column.FKeyColName = "PLANFILTERGRPKEY";
                        column.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("FILTERGRP");
                        oTable.Columns.Add("FILTERGRP", column);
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
                        column.Name = "WORKTYPE";
                        column.CommonID = "WorkType";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 10;
                        column.UseSearchOrder = 1;
                        column.ShowSearchOrder = 1;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANWORKTYPE";
                        column.FKeyAsCommonID = "CDR.Planning.WorkType";
                        column.FKeyColName = "CODE";
                        column.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("WORKTYPE");
                        oTable.Columns.Add("WORKTYPE", column);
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
            result = WorkTypeGroupLinkBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
