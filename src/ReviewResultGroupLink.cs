using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Link between a filter group and a review result it allows (PLANREVRESGRPLINK).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewResultGroupLink : LinkComponent {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewResultGroupLinkData : ComponentData<ReviewResultGroupLinkData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int FILTERGRP;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string REVRES;
            
            public ReviewResultGroupLinkData() : 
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
                    case "REVRES":
                        offset = 5;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(ReviewResultGroupLinkData from, ReviewResultGroupLinkData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.FILTERGRP = from.FILTERGRP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.REVRES = from.REVRES;
            }
        }
        
        private ReviewResultGroupLinkData _reviewResultGroupLinkData = new ReviewResultGroupLinkData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public ReviewResultGroupLink() {
            m_sTableName = "PLANREVRESGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "PLANREVIEWRESULT"));
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the FilterGroup referenced by column FILTERGRP.</summary>
        public virtual IFilterGroup FilterGroup {
            get {
                if (CanAutoLoad("FILTERGRP")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_reviewResultGroupLinkData.FILTERGRP == NullDefault.IntDefault)) {
                    _reviewResultGroupLinkData.FILTERGRP = 1;
                    _reviewResultGroupLinkData.SetNotNull("FILTERGRP");
                };
                result = GetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((IFilterGroup)(cmp)).FilterGroupKey = _reviewResultGroupLinkData.FILTERGRP;
                }
                else {
                    if ((cmp != null)) {
                        _reviewResultGroupLinkData.FILTERGRP = ((IFilterGroup)(cmp)).FilterGroupKey;
                        InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkData.FILTERGRP);
                    }
                };
                return ((IFilterGroup)(cmp));
            }
            set {
                if (CanAutoLoad("FILTERGRP")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_reviewResultGroupLinkData.FILTERGRP != NullDefault.IntDefault)) 
                            || ((value != null) && (_reviewResultGroupLinkData.FILTERGRP != ((IFilterGroup)(value)).FilterGroupKey)))) {
                    _reviewResultGroupLinkData.SetDirty("FILTERGRP");
                    changed = true;
                };
                if (((value == null) || (((IFilterGroup)(value)).FilterGroupKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup");
                    _reviewResultGroupLinkData.FILTERGRP = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ((Welririx.Core.Business.IComponent)(value)));
                    _reviewResultGroupLinkData.FILTERGRP = ((IFilterGroup)(value)).FilterGroupKey;
                };
                _reviewResultGroupLinkData.SetNotNull("FILTERGRP");
                if (changed) {
                    InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkData.FILTERGRP);
                }
            }
        }
        
        /// <summary>Gets or sets the ReviewResult referenced by column REVRES.</summary>
        public virtual IReviewResult ReviewResult {
            get {
                if (CanAutoLoad("REVRES")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_reviewResultGroupLinkData.REVRES == NullDefault.StringDefault)) {
                    _reviewResultGroupLinkData.REVRES = " ";
                    _reviewResultGroupLinkData.SetNotNull("REVRES");
                };
                result = GetChild("Welririx.CDR.Planning.ReviewResult", "ReviewResult", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Core.Business.IComponentCode)(cmp)).Code = _reviewResultGroupLinkData.REVRES;
                }
                else {
                    if ((cmp != null)) {
                        _reviewResultGroupLinkData.REVRES = ((Welririx.Core.Business.IComponentCode)(cmp)).Code;
                        InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkData.REVRES);
                    }
                };
                return ((IReviewResult)(cmp));
            }
            set {
                if (CanAutoLoad("REVRES")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_reviewResultGroupLinkData.REVRES != NullDefault.StringDefault)) 
                            || ((value != null) && (_reviewResultGroupLinkData.REVRES != ((Welririx.Core.Business.IComponentCode)(value)).Code)))) {
                    _reviewResultGroupLinkData.SetDirty("REVRES");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Core.Business.IComponentCode)(value)).Code == ""))) {
                    RemoveChild("Welririx.CDR.Planning.ReviewResult", "ReviewResult");
                    _reviewResultGroupLinkData.REVRES = " ";
                }
                else {
                    SetChild("Welririx.CDR.Planning.ReviewResult", "ReviewResult", ((Welririx.Core.Business.IComponent)(value)));
                    _reviewResultGroupLinkData.REVRES = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                };
                _reviewResultGroupLinkData.SetNotNull("REVRES");
                if (changed) {
                    InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkData.REVRES);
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
                return _reviewResultGroupLinkData;
            }
        }
        
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            if ((this.FilterGroup == null) || ((Welririx.Core.Business.IComponent)(this.FilterGroup)).IsNullRec || IsNull("FILTERGRP")) {
                result = result.Add(new Result(3990470L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "FilterGroup", "ReviewResultGroupLink"})));
            };
            if ((this.ReviewResult == null) || ((Welririx.Core.Business.IComponent)(this.ReviewResult)).IsNullRec || IsNull("REVRES")) {
                result = result.Add(new Result(3990471L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "ReviewResult", "ReviewResultGroupLink"})));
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
                    result = result.Add(new Result(3990472L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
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
            if ((this.ReviewResult != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.ReviewResult)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990473L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ReviewResult"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("REVRES") && (((Welririx.Core.Business.IComponent)(this.ReviewResult)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.ReviewResult)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "ReviewResult"})));
                    }
                    else {
                        this.ReviewResult = this.ReviewResult;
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
                    result = _reviewResultGroupLinkData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultGroupLinkData.ADDDTTM;
                    break;
                case "FILTERGRP":
                    result = _reviewResultGroupLinkData.FILTERGRP;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultGroupLinkData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultGroupLinkData.MODDTTM;
                    break;
                case "REVRES":
                    result = _reviewResultGroupLinkData.REVRES;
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
                        if ((((string)(value)) != _reviewResultGroupLinkData.ADDBY)) {
                            _reviewResultGroupLinkData.SetDirty("ADDBY");
                            _reviewResultGroupLinkData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _reviewResultGroupLinkData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _reviewResultGroupLinkData.SetNull("ADDBY"); else _reviewResultGroupLinkData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _reviewResultGroupLinkData.ADDDTTM)) {
                            _reviewResultGroupLinkData.SetDirty("ADDDTTM");
                            _reviewResultGroupLinkData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _reviewResultGroupLinkData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _reviewResultGroupLinkData.SetNull("ADDDTTM"); else _reviewResultGroupLinkData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "FILTERGRP":
                    if (value is int) {
                        if ((((int)(value)) != _reviewResultGroupLinkData.FILTERGRP)) {
                            _reviewResultGroupLinkData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewResultGroupLinkData.FILTERGRP = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkData.FILTERGRP);
                        };
                        if (IsEmptyValue(value)) _reviewResultGroupLinkData.SetNull("FILTERGRP"); else _reviewResultGroupLinkData.SetNotNull("FILTERGRP");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _reviewResultGroupLinkData.MODBY)) {
                            _reviewResultGroupLinkData.SetDirty("MODBY");
                            _reviewResultGroupLinkData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _reviewResultGroupLinkData.MODBY);
                        };
                        if (IsEmptyValue(value)) _reviewResultGroupLinkData.SetNull("MODBY"); else _reviewResultGroupLinkData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _reviewResultGroupLinkData.MODDTTM)) {
                            _reviewResultGroupLinkData.SetDirty("MODDTTM");
                            _reviewResultGroupLinkData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _reviewResultGroupLinkData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _reviewResultGroupLinkData.SetNull("MODDTTM"); else _reviewResultGroupLinkData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "REVRES":
                    if (value is string) {
                        if ((((string)(value)) != _reviewResultGroupLinkData.REVRES)) {
                            _reviewResultGroupLinkData.SetDirty("REVRES");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewResultGroupLinkData.REVRES = ((string)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkData.REVRES);
                        };
                        if (IsEmptyValue(value)) _reviewResultGroupLinkData.SetNull("REVRES"); else _reviewResultGroupLinkData.SetNotNull("REVRES");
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
            _reviewResultGroupLinkData.ADDBY = NullDefault.StringDefault;
            _reviewResultGroupLinkData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewResultGroupLinkData.FILTERGRP = NullDefault.IntDefault;
            _reviewResultGroupLinkData.MODBY = NullDefault.StringDefault;
            _reviewResultGroupLinkData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewResultGroupLinkData.REVRES = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_REVRESGRP_FILTERGRP1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_REVRESGRP_FILTERGRP";
                relation.FromProdFamAndTable = "CDR.Planning.PLANREVRESGRPLINK";
                relation.FromKey = "FILTERGRP";
                relation.ToProdFamAndTable = "CDR.Planning.PLANFILTERGRP";
                relation.ToKey = "PLANFILTERGRPKEY";
                relation.CommonID = "ReviewResultLinks";
                oFKRelationships.Add("FK_REVRESGRP_FILTERGRP1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_REVRESGRP_REVRES1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_REVRESGRP_REVRES";
                relation.FromProdFamAndTable = "CDR.Planning.PLANREVRESGRPLINK";
                relation.FromKey = "REVRES";
                relation.ToProdFamAndTable = "CDR.Planning.PLANREVIEWRESULT";
                relation.ToKey = "CODE";
                relation.CommonID = "FilterGroupLinks";
                oFKRelationships.Add("FK_REVRESGRP_REVRES1", relation);
            };
            return result;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANREVRESGRPLINK";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "ReviewResultGroupLink";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.ReviewResultGroupLink";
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
                        column.Name = "REVRES";
                        column.CommonID = "ReviewResult";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 10;
                        column.UseSearchOrder = 1;
                        column.ShowSearchOrder = 1;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANREVIEWRESULT";
                        column.FKeyAsCommonID = "CDR.Planning.ReviewResult";
                        column.FKeyColName = "CODE";
                        column.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("REVRES");
                        oTable.Columns.Add("REVRES", column);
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
            result = ReviewResultGroupLink.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
