using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Base class of the link between a filter group and a hearing type (PLANHEARTYPEGRPLINK).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class HearingTypeGroupLinkBase : LinkComponent {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class HearingTypeGroupLinkBaseData : ComponentData<HearingTypeGroupLinkBaseData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int FILTERGRP;
            public int HEARTYPE;
            public string MODBY;
            public System.DateTime MODDTTM;
            
            public HearingTypeGroupLinkBaseData() : 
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
                    case "HEARTYPE":
                        offset = 3;
                        break;
                    case "MODBY":
                        offset = 4;
                        break;
                    case "MODDTTM":
                        offset = 5;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(HearingTypeGroupLinkBaseData from, HearingTypeGroupLinkBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.HEARTYPE = from.HEARTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
        
        private HearingTypeGroupLinkBaseData _hearingTypeGroupLinkBaseData = new HearingTypeGroupLinkBaseData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public HearingTypeGroupLinkBase() {
            m_sTableName = "PLANHEARTYPEGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "HEARTYPE"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("HEARTYPE", "HEARINGTYPEKEY", "PLANHEARINGTYPE"));
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the FilterGroup referenced by column FILTERGRP.</summary>
        public virtual IFilterGroup FilterGroup {
            get {
                if (CanAutoLoad("FILTERGRP")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_hearingTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)) {
                    _hearingTypeGroupLinkBaseData.FILTERGRP = 1;
                    _hearingTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                };
                result = GetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((IFilterGroup)(cmp)).FilterGroupKey = _hearingTypeGroupLinkBaseData.FILTERGRP;
                }
                else {
                    if ((cmp != null)) {
                        _hearingTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroup)(cmp)).FilterGroupKey;
                        InternalOnPropertyChanged("FILTERGRP", _hearingTypeGroupLinkBaseData.FILTERGRP);
                    }
                };
                return ((IFilterGroup)(cmp));
            }
            set {
                if (CanAutoLoad("FILTERGRP")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_hearingTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault)) 
                            || ((value != null) && (_hearingTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroup)(value)).FilterGroupKey)))) {
                    _hearingTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    changed = true;
                };
                if (((value == null) || (((IFilterGroup)(value)).FilterGroupKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup");
                    _hearingTypeGroupLinkBaseData.FILTERGRP = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ((Welririx.Core.Business.IComponent)(value)));
                    _hearingTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroup)(value)).FilterGroupKey;
                };
                _hearingTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                if (changed) {
                    InternalOnPropertyChanged("FILTERGRP", _hearingTypeGroupLinkBaseData.FILTERGRP);
                }
            }
        }
        
        /// <summary>Gets or sets the HearingType referenced by column HEARTYPE.</summary>
        public virtual IPlanHearingType HearingType {
            get {
                if (CanAutoLoad("HEARTYPE")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_hearingTypeGroupLinkBaseData.HEARTYPE == NullDefault.IntDefault)) {
                    _hearingTypeGroupLinkBaseData.HEARTYPE = 1;
                    _hearingTypeGroupLinkBaseData.SetNotNull("HEARTYPE");
                };
                result = GetChild("Welririx.CDR.Planning.PlanHearingType", "HearingType", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((IPlanHearingType)(cmp)).HearingTypeKey = _hearingTypeGroupLinkBaseData.HEARTYPE;
                }
                else {
                    if ((cmp != null)) {
                        _hearingTypeGroupLinkBaseData.HEARTYPE = ((IPlanHearingType)(cmp)).HearingTypeKey;
                        InternalOnPropertyChanged("HEARTYPE", _hearingTypeGroupLinkBaseData.HEARTYPE);
                    }
                };
                return ((IPlanHearingType)(cmp));
            }
            set {
                if (CanAutoLoad("HEARTYPE")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_hearingTypeGroupLinkBaseData.HEARTYPE != NullDefault.IntDefault)) 
                            || ((value != null) && (_hearingTypeGroupLinkBaseData.HEARTYPE != ((IPlanHearingType)(value)).HearingTypeKey)))) {
                    _hearingTypeGroupLinkBaseData.SetDirty("HEARTYPE");
                    changed = true;
                };
                if (((value == null) || (((IPlanHearingType)(value)).HearingTypeKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.PlanHearingType", "HearingType");
                    _hearingTypeGroupLinkBaseData.HEARTYPE = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.PlanHearingType", "HearingType", ((Welririx.Core.Business.IComponent)(value)));
                    _hearingTypeGroupLinkBaseData.HEARTYPE = ((IPlanHearingType)(value)).HearingTypeKey;
                };
                _hearingTypeGroupLinkBaseData.SetNotNull("HEARTYPE");
                if (changed) {
                    InternalOnPropertyChanged("HEARTYPE", _hearingTypeGroupLinkBaseData.HEARTYPE);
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
                return _hearingTypeGroupLinkBaseData;
            }
        }
        
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            if ((this.FilterGroup == null) || ((Welririx.Core.Business.IComponent)(this.FilterGroup)).IsNullRec || IsNull("FILTERGRP")) {
                result = result.Add(new Result(3990210L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "FilterGroup", "HearingTypeGroupLink"})));
            };
            if ((this.HearingType == null) || ((Welririx.Core.Business.IComponent)(this.HearingType)).IsNullRec || IsNull("HEARTYPE")) {
                result = result.Add(new Result(3990211L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "HearingType", "HearingTypeGroupLink"})));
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
                    result = result.Add(new Result(3990212L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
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
            if ((this.HearingType != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.HearingType)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990213L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "HearingType"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("HEARTYPE") && (((Welririx.Core.Business.IComponent)(this.HearingType)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.HearingType)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "HearingType"})));
                    }
                    else {
                        this.HearingType = this.HearingType;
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
                    result = _hearingTypeGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _hearingTypeGroupLinkBaseData.ADDDTTM;
                    break;
                case "FILTERGRP":
                    result = _hearingTypeGroupLinkBaseData.FILTERGRP;
                    break;
                case "HEARTYPE":
                    result = _hearingTypeGroupLinkBaseData.HEARTYPE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _hearingTypeGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _hearingTypeGroupLinkBaseData.MODDTTM;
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
                        if ((((string)(value)) != _hearingTypeGroupLinkBaseData.ADDBY)) {
                            _hearingTypeGroupLinkBaseData.SetDirty("ADDBY");
                            _hearingTypeGroupLinkBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _hearingTypeGroupLinkBaseData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _hearingTypeGroupLinkBaseData.SetNull("ADDBY"); else _hearingTypeGroupLinkBaseData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _hearingTypeGroupLinkBaseData.ADDDTTM)) {
                            _hearingTypeGroupLinkBaseData.SetDirty("ADDDTTM");
                            _hearingTypeGroupLinkBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _hearingTypeGroupLinkBaseData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _hearingTypeGroupLinkBaseData.SetNull("ADDDTTM"); else _hearingTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "FILTERGRP":
                    if (value is int) {
                        if ((((int)(value)) != _hearingTypeGroupLinkBaseData.FILTERGRP)) {
                            _hearingTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _hearingTypeGroupLinkBaseData.FILTERGRP = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("FILTERGRP", _hearingTypeGroupLinkBaseData.FILTERGRP);
                        };
                        if (IsEmptyValue(value)) _hearingTypeGroupLinkBaseData.SetNull("FILTERGRP"); else _hearingTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "HEARTYPE":
                    if (value is int) {
                        if ((((int)(value)) != _hearingTypeGroupLinkBaseData.HEARTYPE)) {
                            _hearingTypeGroupLinkBaseData.SetDirty("HEARTYPE");
                            IsValid = false;
                            IsLoaded = false;
                            _hearingTypeGroupLinkBaseData.HEARTYPE = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("HEARTYPE", _hearingTypeGroupLinkBaseData.HEARTYPE);
                        };
                        if (IsEmptyValue(value)) _hearingTypeGroupLinkBaseData.SetNull("HEARTYPE"); else _hearingTypeGroupLinkBaseData.SetNotNull("HEARTYPE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _hearingTypeGroupLinkBaseData.MODBY)) {
                            _hearingTypeGroupLinkBaseData.SetDirty("MODBY");
                            _hearingTypeGroupLinkBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _hearingTypeGroupLinkBaseData.MODBY);
                        };
                        if (IsEmptyValue(value)) _hearingTypeGroupLinkBaseData.SetNull("MODBY"); else _hearingTypeGroupLinkBaseData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _hearingTypeGroupLinkBaseData.MODDTTM)) {
                            _hearingTypeGroupLinkBaseData.SetDirty("MODDTTM");
                            _hearingTypeGroupLinkBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _hearingTypeGroupLinkBaseData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _hearingTypeGroupLinkBaseData.SetNull("MODDTTM"); else _hearingTypeGroupLinkBaseData.SetNotNull("MODDTTM");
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
            _hearingTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            _hearingTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _hearingTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            _hearingTypeGroupLinkBaseData.HEARTYPE = NullDefault.IntDefault;
            _hearingTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            _hearingTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_HEARTYPEGRP_FILTERGRP1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_HEARTYPEGRP_FILTERGRP";
                relation.FromProdFamAndTable = "CDR.Planning.PLANHEARTYPEGRPLINK";
                relation.FromKey = "FILTERGRP";
                relation.ToProdFamAndTable = "CDR.Planning.PLANFILTERGRP";
                relation.ToKey = "PLANFILTERGRPKEY";
                relation.CommonID = "HearingTypeLinks";
                oFKRelationships.Add("FK_HEARTYPEGRP_FILTERGRP1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_HEARTYPEGRP_HEARTYPE1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_HEARTYPEGRP_HEARTYPE";
                relation.FromProdFamAndTable = "CDR.Planning.PLANHEARTYPEGRPLINK";
                relation.FromKey = "HEARTYPE";
                relation.ToProdFamAndTable = "CDR.Planning.PLANHEARINGTYPE";
                relation.ToKey = "HEARINGTYPEKEY";
                relation.CommonID = "FilterGroupLinks";
                oFKRelationships.Add("FK_HEARTYPEGRP_HEARTYPE1", relation);
            };
            return result;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANHEARTYPEGRPLINK";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "HearingTypeGroupLink";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.HearingTypeGroupLink";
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
                        column.Name = "HEARTYPE";
                        column.CommonID = "HearingType";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 1;
                        column.ShowSearchOrder = 1;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANHEARINGTYPE";
                        column.FKeyAsCommonID = "CDR.Planning.PlanHearingType";
                        column.FKeyColName = "HEARINGTYPEKEY";
                        column.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("HEARTYPE");
                        oTable.Columns.Add("HEARTYPE", column);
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
            result = HearingTypeGroupLinkBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
