using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Link between an application-type filter group and the work/occupancy filter group it allows (PLANAPPLWORKGRPLINK).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ApplWorkGroupLink : LinkComponent {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplWorkGroupLinkData : ComponentData<ApplWorkGroupLinkData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APPLWORKGRP;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int WORKOCCGRP;
            
            public ApplWorkGroupLinkData() : 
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
                    case "APPLWORKGRP":
                        offset = 2;
                        break;
                    case "MODBY":
                        offset = 3;
                        break;
                    case "MODDTTM":
                        offset = 4;
                        break;
                    case "WORKOCCGRP":
                        offset = 5;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(ApplWorkGroupLinkData from, ApplWorkGroupLinkData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLWORKGRP = from.APPLWORKGRP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.WORKOCCGRP = from.WORKOCCGRP;
            }
        }
        
        private ApplWorkGroupLinkData _applWorkGroupLinkData = new ApplWorkGroupLinkData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public ApplWorkGroupLink() {
            m_sTableName = "PLANAPPLWORKGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLWORKGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "WORKOCCGRP"));
            ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("WORKOCCGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the ApplWorkGroup referenced by column APPLWORKGRP.</summary>
        public virtual IFilterGroup ApplWorkGroup {
            get {
                if (CanAutoLoad("APPLWORKGRP")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_applWorkGroupLinkData.APPLWORKGRP == NullDefault.IntDefault)) {
                    _applWorkGroupLinkData.APPLWORKGRP = 1;
                    _applWorkGroupLinkData.SetNotNull("APPLWORKGRP");
                };
                result = GetChild("Welririx.CDR.Planning.FilterGroup", "ApplWorkGroup", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((IFilterGroup)(cmp)).FilterGroupKey = _applWorkGroupLinkData.APPLWORKGRP;
                }
                else {
                    if ((cmp != null)) {
                        _applWorkGroupLinkData.APPLWORKGRP = ((IFilterGroup)(cmp)).FilterGroupKey;
                        InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkData.APPLWORKGRP);
                    }
                };
                return ((IFilterGroup)(cmp));
            }
            set {
                if (CanAutoLoad("APPLWORKGRP")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_applWorkGroupLinkData.APPLWORKGRP != NullDefault.IntDefault)) 
                            || ((value != null) && (_applWorkGroupLinkData.APPLWORKGRP != ((IFilterGroup)(value)).FilterGroupKey)))) {
                    _applWorkGroupLinkData.SetDirty("APPLWORKGRP");
                    changed = true;
                };
                if (((value == null) || (((IFilterGroup)(value)).FilterGroupKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.FilterGroup", "ApplWorkGroup");
                    _applWorkGroupLinkData.APPLWORKGRP = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.FilterGroup", "ApplWorkGroup", ((Welririx.Core.Business.IComponent)(value)));
                    _applWorkGroupLinkData.APPLWORKGRP = ((IFilterGroup)(value)).FilterGroupKey;
                };
                _applWorkGroupLinkData.SetNotNull("APPLWORKGRP");
                if (changed) {
                    InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkData.APPLWORKGRP);
                }
            }
        }
        
        /// <summary>Gets or sets the WorkOccGroup referenced by column WORKOCCGRP.</summary>
        public virtual IFilterGroup WorkOccGroup {
            get {
                if (CanAutoLoad("WORKOCCGRP")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_applWorkGroupLinkData.WORKOCCGRP == NullDefault.IntDefault)) {
                    _applWorkGroupLinkData.WORKOCCGRP = 1;
                    _applWorkGroupLinkData.SetNotNull("WORKOCCGRP");
                };
                result = GetChild("Welririx.CDR.Planning.FilterGroup", "WorkOccGroup", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((IFilterGroup)(cmp)).FilterGroupKey = _applWorkGroupLinkData.WORKOCCGRP;
                }
                else {
                    if ((cmp != null)) {
                        _applWorkGroupLinkData.WORKOCCGRP = ((IFilterGroup)(cmp)).FilterGroupKey;
                        InternalOnPropertyChanged("WORKOCCGRP", _applWorkGroupLinkData.WORKOCCGRP);
                    }
                };
                return ((IFilterGroup)(cmp));
            }
            set {
                if (CanAutoLoad("WORKOCCGRP")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_applWorkGroupLinkData.WORKOCCGRP != NullDefault.IntDefault)) 
                            || ((value != null) && (_applWorkGroupLinkData.WORKOCCGRP != ((IFilterGroup)(value)).FilterGroupKey)))) {
                    _applWorkGroupLinkData.SetDirty("WORKOCCGRP");
                    changed = true;
                };
                if (((value == null) || (((IFilterGroup)(value)).FilterGroupKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.FilterGroup", "WorkOccGroup");
                    _applWorkGroupLinkData.WORKOCCGRP = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.FilterGroup", "WorkOccGroup", ((Welririx.Core.Business.IComponent)(value)));
                    _applWorkGroupLinkData.WORKOCCGRP = ((IFilterGroup)(value)).FilterGroupKey;
                };
                _applWorkGroupLinkData.SetNotNull("WORKOCCGRP");
                if (changed) {
                    InternalOnPropertyChanged("WORKOCCGRP", _applWorkGroupLinkData.WORKOCCGRP);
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
                return _applWorkGroupLinkData;
            }
        }
        
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            if ((this.ApplWorkGroup == null) || ((Welririx.Core.Business.IComponent)(this.ApplWorkGroup)).IsNullRec || IsNull("APPLWORKGRP")) {
                result = result.Add(new Result(3990460L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "ApplWorkGroup", "ApplWorkGroupLink"})));
            };
            if ((this.WorkOccGroup == null) || ((Welririx.Core.Business.IComponent)(this.WorkOccGroup)).IsNullRec || IsNull("WORKOCCGRP")) {
                result = result.Add(new Result(3990461L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "WorkOccGroup", "ApplWorkGroupLink"})));
            };
            return result;
        }
        
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result ret;
            result = base.CheckChildrenInDatabase();
            if ((this.ApplWorkGroup != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.ApplWorkGroup)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990462L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ApplWorkGroup"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("APPLWORKGRP") && (((Welririx.Core.Business.IComponent)(this.ApplWorkGroup)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.ApplWorkGroup)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "ApplWorkGroup"})));
                    }
                    else {
                        this.ApplWorkGroup = this.ApplWorkGroup;
                    }
                }
            };
            if ((this.WorkOccGroup != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.WorkOccGroup)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990463L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "WorkOccGroup"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("WORKOCCGRP") && (((Welririx.Core.Business.IComponent)(this.WorkOccGroup)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.WorkOccGroup)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "WorkOccGroup"})));
                    }
                    else {
                        this.WorkOccGroup = this.WorkOccGroup;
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
                    result = _applWorkGroupLinkData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _applWorkGroupLinkData.ADDDTTM;
                    break;
                case "APPLWORKGRP":
                    result = _applWorkGroupLinkData.APPLWORKGRP;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _applWorkGroupLinkData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _applWorkGroupLinkData.MODDTTM;
                    break;
                case "WORKOCCGRP":
                    result = _applWorkGroupLinkData.WORKOCCGRP;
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
                        if ((((string)(value)) != _applWorkGroupLinkData.ADDBY)) {
                            _applWorkGroupLinkData.SetDirty("ADDBY");
                            _applWorkGroupLinkData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _applWorkGroupLinkData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _applWorkGroupLinkData.SetNull("ADDBY"); else _applWorkGroupLinkData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _applWorkGroupLinkData.ADDDTTM)) {
                            _applWorkGroupLinkData.SetDirty("ADDDTTM");
                            _applWorkGroupLinkData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _applWorkGroupLinkData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _applWorkGroupLinkData.SetNull("ADDDTTM"); else _applWorkGroupLinkData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "APPLWORKGRP":
                    if (value is int) {
                        if ((((int)(value)) != _applWorkGroupLinkData.APPLWORKGRP)) {
                            _applWorkGroupLinkData.SetDirty("APPLWORKGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _applWorkGroupLinkData.APPLWORKGRP = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkData.APPLWORKGRP);
                        };
                        if (IsEmptyValue(value)) _applWorkGroupLinkData.SetNull("APPLWORKGRP"); else _applWorkGroupLinkData.SetNotNull("APPLWORKGRP");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _applWorkGroupLinkData.MODBY)) {
                            _applWorkGroupLinkData.SetDirty("MODBY");
                            _applWorkGroupLinkData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _applWorkGroupLinkData.MODBY);
                        };
                        if (IsEmptyValue(value)) _applWorkGroupLinkData.SetNull("MODBY"); else _applWorkGroupLinkData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _applWorkGroupLinkData.MODDTTM)) {
                            _applWorkGroupLinkData.SetDirty("MODDTTM");
                            _applWorkGroupLinkData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _applWorkGroupLinkData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _applWorkGroupLinkData.SetNull("MODDTTM"); else _applWorkGroupLinkData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "WORKOCCGRP":
                    if (value is int) {
                        if ((((int)(value)) != _applWorkGroupLinkData.WORKOCCGRP)) {
                            _applWorkGroupLinkData.SetDirty("WORKOCCGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _applWorkGroupLinkData.WORKOCCGRP = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("WORKOCCGRP", _applWorkGroupLinkData.WORKOCCGRP);
                        };
                        if (IsEmptyValue(value)) _applWorkGroupLinkData.SetNull("WORKOCCGRP"); else _applWorkGroupLinkData.SetNotNull("WORKOCCGRP");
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
            _applWorkGroupLinkData.ADDBY = NullDefault.StringDefault;
            _applWorkGroupLinkData.ADDDTTM = NullDefault.DateTimeDefault;
            _applWorkGroupLinkData.APPLWORKGRP = NullDefault.IntDefault;
            _applWorkGroupLinkData.MODBY = NullDefault.StringDefault;
            _applWorkGroupLinkData.MODDTTM = NullDefault.DateTimeDefault;
            _applWorkGroupLinkData.WORKOCCGRP = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_APPLWORKGRP_APPLWORKGRP1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_APPLWORKGRP_APPLWORKGRP";
                relation.FromProdFamAndTable = "CDR.Planning.PLANAPPLWORKGRPLINK";
                relation.FromKey = "APPLWORKGRP";
                relation.ToProdFamAndTable = "CDR.Planning.PLANFILTERGRP";
                relation.ToKey = "PLANFILTERGRPKEY";
                relation.CommonID = "ApplWorkRelationships";
                oFKRelationships.Add("FK_APPLWORKGRP_APPLWORKGRP1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_APPLWORKGRP_WORKOCCGRP1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_APPLWORKGRP_WORKOCCGRP";
                relation.FromProdFamAndTable = "CDR.Planning.PLANAPPLWORKGRPLINK";
                relation.FromKey = "WORKOCCGRP";
                relation.ToProdFamAndTable = "CDR.Planning.PLANFILTERGRP";
                relation.ToKey = "PLANFILTERGRPKEY";
                relation.CommonID = "WorkOccRelationships";
                oFKRelationships.Add("FK_APPLWORKGRP_WORKOCCGRP1", relation);
            };
            return result;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANAPPLWORKGRPLINK";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "ApplWorkGroupLink";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.ApplWorkGroupLink";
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
                        column.Name = "APPLWORKGRP";
                        column.CommonID = "ApplWorkGroup";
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
                        oTable.PrimaryKeyColl.Add("APPLWORKGRP");
                        oTable.Columns.Add("APPLWORKGRP", column);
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
                        column.Name = "WORKOCCGRP";
                        column.CommonID = "WorkOccGroup";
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
                        oTable.PrimaryKeyColl.Add("WORKOCCGRP");
                        oTable.Columns.Add("WORKOCCGRP", column);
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
            result = ApplWorkGroupLink.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
