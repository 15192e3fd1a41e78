namespace Welririx.CDR.Planning
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator 8.4.0.0", "8.4.0.0")]
    public abstract class FeeReviewTypeLinkBase : LinkComponent, IFeeReviewTypeLinkBase
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator 8.4.0.0", "8.4.0.0")]
        public class FeeReviewTypeLinkBaseData : ComponentData<FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APPLANFEETYPEKEY;
            public int APPLANREVIEWTYPEKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public FeeReviewTypeLinkBaseData() : 
                    base(6) {
            }
            public override int GetColumnIndex(string name) {
                int iReturn = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        iReturn = 0;
                        break;
                    case "ADDDTTM":
                        iReturn = 1;
                        break;
                    case "APPLANFEETYPEKEY":
                        iReturn = 2;
                        break;
                    case "APPLANREVIEWTYPEKEY":
                        iReturn = 3;
                        break;
                    case "MODBY":
                        iReturn = 4;
                        break;
                    case "MODDTTM":
                        iReturn = 5;
                        break;
                }
                return iReturn;
            }
            protected override void Copy(FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData from, FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANFEETYPEKEY = from.APPLANFEETYPEKEY;
                to.APPLANREVIEWTYPEKEY = from.APPLANREVIEWTYPEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
        private static object m_SchemaTableSync = new object();
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData();
        public FeeReviewTypeLinkBase() {
            this.m_sTableName = "PLANFEEREVIEWTYPELINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANFEETYPEKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANREVIEWTYPEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANFEETYPEKEY", "APPLANFEETYPEKEY", "PLANFEETYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWTYPEKEY", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));
            SetDefaultValues();
        }
        public FeeReviewTypeLinkBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "PLANFEEREVIEWTYPELINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANFEETYPEKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANREVIEWTYPEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANFEETYPEKEY", "APPLANFEETYPEKEY", "PLANFEETYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANREVIEWTYPEKEY", "APPLANREVIEWTYPEKEY", "PLANREVIEWTYPE"));
            SetDefaultValues();
        }
        public virtual IFeeType FeeType {
            get {
                Result result = null;
                IComponent oComponent = null;
                if ((this._feeReviewTypeLinkBaseData.APPLANFEETYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._feeReviewTypeLinkBaseData.APPLANFEETYPEKEY = 1;
                    this._feeReviewTypeLinkBaseData.SetNotNull("APPLANFEETYPEKEY");
                }
                result = GetChild("Welririx.CDR.Planning.FeeType", "FeeType", ref oComponent, true);
                if ((result[0].Code == 30)) {
                    ((IFeeTypeBase)((IFeeType)(oComponent))).FeeTypeKey = this._feeReviewTypeLinkBaseData.APPLANFEETYPEKEY;
                }
                else {
                    if ((oComponent != null)) {
                        this._feeReviewTypeLinkBaseData.APPLANFEETYPEKEY = ((IFeeTypeBase)((IFeeType)(oComponent))).FeeTypeKey;
                        this.InternalOnPropertyChanged("APPLANFEETYPEKEY", this._feeReviewTypeLinkBaseData.APPLANFEETYPEKEY);
                    }
                }
                return ((IFeeType)(oComponent));
            }
            set {
                bool bRemoveParent = false;
                bool bHadValue = false;
                if ((((value == null) 
                            && (this._feeReviewTypeLinkBaseData.APPLANFEETYPEKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._feeReviewTypeLinkBaseData.APPLANFEETYPEKEY != ((IFeeTypeBase)(value)).FeeTypeKey)))) {
                    this._feeReviewTypeLinkBaseData.SetDirty("APPLANFEETYPEKEY");
                    bHadValue = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bRemoveParent = true;
                }
                if (((value == null) 
                            || (((IFeeTypeBase)(value)).FeeTypeKey == 0))) {
                    this.RemoveChild("Welririx.CDR.Planning.FeeType", "FeeType");
                    this._feeReviewTypeLinkBaseData.APPLANFEETYPEKEY = 1;
                }
                else {
                    this.SetChild("Welririx.CDR.Planning.FeeType", "FeeType", value);
                    this._feeReviewTypeLinkBaseData.APPLANFEETYPEKEY = ((IFeeTypeBase)(value)).FeeTypeKey;
                }
                this._feeReviewTypeLinkBaseData.SetNotNull("APPLANFEETYPEKEY");
                if (bRemoveParent) {
                    NotifyParent();
                }
                if (bHadValue) {
                    this.InternalOnPropertyChanged("APPLANFEETYPEKEY", this._feeReviewTypeLinkBaseData.APPLANFEETYPEKEY);
                }
            }
        }
        public virtual IReviewType ReviewType {
            get {
                Result result = null;
                IComponent oComponent = null;
                if ((this._feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY = 1;
                    this._feeReviewTypeLinkBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
                }
                result = GetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", ref oComponent, true);
                if ((result[0].Code == 30)) {
                    ((IReviewTypeBase)((IReviewType)(oComponent))).ReviewTypeKey = this._feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY;
                }
                else {
                    if ((oComponent != null)) {
                        this._feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY = ((IReviewTypeBase)((IReviewType)(oComponent))).ReviewTypeKey;
                        this.InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", this._feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY);
                    }
                }
                return ((IReviewType)(oComponent));
            }
            set {
                bool bRemoveParent = false;
                bool bHadValue = false;
                if ((((value == null) 
                            && (this._feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY != ((IReviewTypeBase)(value)).ReviewTypeKey)))) {
                    this._feeReviewTypeLinkBaseData.SetDirty("APPLANREVIEWTYPEKEY");
                    bHadValue = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bRemoveParent = true;
                }
                if (((value == null) 
                            || (((IReviewTypeBase)(value)).ReviewTypeKey == 0))) {
                    this.RemoveChild("Welririx.CDR.Planning.ReviewType", "ReviewType");
                    this._feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY = 1;
                }
                else {
                    this.SetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", value);
                    this._feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY = ((IReviewTypeBase)(value)).ReviewTypeKey;
                }
                this._feeReviewTypeLinkBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
                if (bRemoveParent) {
                    NotifyParent();
                }
                if (bHadValue) {
                    this.InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", this._feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY);
                }
            }
        }
        public override string SystemLicense {
            get {
                return "CDR Planning";
            }
        }
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Off)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._feeReviewTypeLinkBaseData;
            }
        }
        protected override Result CheckAllRequired() {
            Result oResult = Result.Success;
            Result oTempResult = Result.Success;
            oResult = base.CheckAllRequired();
            if ((this.FeeType != null)) {
                oTempResult = ((IComponent)(this.FeeType)).CheckRequiredIDs();
            }
            if (((this.FeeType == null || ((IComponent)(this.FeeType)).IsNullRec 
                        || (this.IsNull("APPLANFEETYPEKEY") || !oTempResult.IsSuccess)))) {
                oResult = oResult.Add(oTempResult);
                oResult = oResult.Add(new Result(6729000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "FeeType",
                                "FeeReviewTypeLink"})));
            }
            if ((this.ReviewType != null)) {
                oTempResult = ((IComponent)(this.ReviewType)).CheckRequiredIDs();
            }
            if (((this.ReviewType == null || ((IComponent)(this.ReviewType)).IsNullRec 
                        || (this.IsNull("APPLANREVIEWTYPEKEY") || !oTempResult.IsSuccess)))) {
                oResult = oResult.Add(oTempResult);
                oResult = oResult.Add(new Result(6729002, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "ReviewType",
                                "FeeReviewTypeLink"})));
            }
            return oResult;
        }

        protected override Result CheckChildrenInDatabase() {
            Result oResult = Result.Success;
            Result oTempResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if ((this.FeeType != null)) {
                oTempResult = ((IComponent)(this.FeeType)).CheckInDatabase();
                if (!(oTempResult.IsSuccess)) {
                    oResult = oResult.Add(new Result(6729001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "FeeType"})));
                    oResult = oResult.Add(oTempResult);
                }
                else {
                    if ((this.IsDirty("APPLANFEETYPEKEY") 
                                && (!(((IComponent)(this.FeeType)).IsEffective) && ((IReadOnlyComponent)(this.FeeType)).IsLoaded))) {
                        oResult = oResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "FeeType"})));
                     }
                    else {
                        this.FeeType = this.FeeType;
                    }
                }
            }
            if ((this.ReviewType != null)) {
                oTempResult = ((IComponent)(this.ReviewType)).CheckInDatabase();
                if (!(oTempResult.IsSuccess)) {
                    oResult = oResult.Add(new Result(6729003, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "ReviewType"})));
                    oResult = oResult.Add(oTempResult);
                }
                else {
                    if ((this.IsDirty("APPLANREVIEWTYPEKEY") 
                                && (!(((IComponent)(this.ReviewType)).IsEffective) && ((IReadOnlyComponent)(this.ReviewType)).IsLoaded))) {
                        oResult = oResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "ReviewType"})));
                     }
                    else {
                        this.ReviewType = this.ReviewType;
                    }
                }
            }
            return oResult;
        }
        public override object GetDataValue(string name) {
            object oReturn = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturn = _feeReviewTypeLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturn = _feeReviewTypeLinkBaseData.ADDDTTM;
                    break;
                case "APPLANFEETYPEKEY":
                    oReturn = _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY;
                    break;
                case "APPLANREVIEWTYPEKEY":
                    oReturn = _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturn = _feeReviewTypeLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturn = _feeReviewTypeLinkBaseData.MODDTTM;
                    break;
                default:
                    oReturn = base.GetDataValue(name);
                    break;
            }
            return oReturn;
        }
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result oResult = Result.Success;
            if (!(oFKRelationships.ContainsKey("FK_PLANFEEREVIEWTYPELINK_FEETY1"))) {
                CRelation rel = new CRelation();
                rel.Name = "FK_PLANFEEREVIEWTYPELINK_FEETY";
                rel.FromProdFamAndTable = "CDR.Planning.PLANFEEREVIEWTYPELINK";
                rel.FromKey = "APPLANFEETYPEKEY";
                rel.ToProdFamAndTable = "CDR.Planning.PLANFEETYPE";
                rel.ToKey = "APPLANFEETYPEKEY";
                rel.CommonID = "ReviewTypes";
                oFKRelationships.Add("FK_PLANFEEREVIEWTYPELINK_FEETY1", rel);
            }
            if (!(oFKRelationships.ContainsKey("FK_PLANFEEREVIEWTYPELINK_RVFEE1"))) {
                CRelation rel = new CRelation();
                rel.Name = "FK_PLANFEEREVIEWTYPELINK_RVFEE";
                rel.FromProdFamAndTable = "CDR.Planning.PLANFEEREVIEWTYPELINK";
                rel.FromKey = "APPLANREVIEWTYPEKEY";
                rel.ToProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
                rel.ToKey = "APPLANREVIEWTYPEKEY";
                rel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_PLANFEEREVIEWTYPELINK_RVFEE1", rel);
            }
            return oResult;
        }
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result oResult = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANFEEREVIEWTYPELINK";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "FeeReviewTypeLink";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Planning.FeeReviewTypeLink";
                        oTable.TableType = Welririx.Core.Data.TableType.Physical;
                        SchemaColumn col = new SchemaColumn();
                        col.Name = "ADDBY";
                        col.CommonID = "AddedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", col);
                        col = new SchemaColumn();
                        col.Name = "ADDDTTM";
                        col.CommonID = "AddedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "GETDATE()";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", col);
                        col = new SchemaColumn();
                        col.Name = "APPLANFEETYPEKEY";
                        col.CommonID = "FeeType";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        col.FKey = "CDR.Planning.PLANFEETYPE";
                        col.FKeyAsCommonID = "CDR.Planning.FeeType";
                        col.FKeyColName = "APPLANFEETYPEKEY";
                        col.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("APPLANFEETYPEKEY");
                        oTable.Columns.Add("APPLANFEETYPEKEY", col);
                        col = new SchemaColumn();
                        col.Name = "MODBY";
                        col.CommonID = "LastModifiedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", col);
                        col = new SchemaColumn();
                        col.Name = "MODDTTM";
                        col.CommonID = "LastModifiedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", col);
                        col = new SchemaColumn();
                        col.Name = "APPLANREVIEWTYPEKEY";
                        col.CommonID = "ReviewType";
                        col.DataType = "I";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        col.FKey = "CDR.Planning.PLANREVIEWTYPE";
                        col.FKeyAsCommonID = "CDR.Planning.ReviewType";
                        col.FKeyColName = "APPLANREVIEWTYPEKEY";
                        col.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("APPLANREVIEWTYPEKEY");
                        oTable.Columns.Add("APPLANREVIEWTYPEKEY", col);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess) {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        public override Result SetDataValue(string name, object value) {
            Result oReturn = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _feeReviewTypeLinkBaseData.ADDBY)) {
                            _feeReviewTypeLinkBaseData.SetDirty("ADDBY");
                            _feeReviewTypeLinkBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", _feeReviewTypeLinkBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _feeReviewTypeLinkBaseData.SetNull("ADDBY");
                        }
                        else {
                            _feeReviewTypeLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        oReturn = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != _feeReviewTypeLinkBaseData.ADDDTTM)) {
                            _feeReviewTypeLinkBaseData.SetDirty("ADDDTTM");
                            _feeReviewTypeLinkBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", _feeReviewTypeLinkBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _feeReviewTypeLinkBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _feeReviewTypeLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        oReturn = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "APPLANFEETYPEKEY":
                    if ((value is int)) {
                        if ((((int)(value)) != _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY)) {
                            _feeReviewTypeLinkBaseData.SetDirty("APPLANFEETYPEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APPLANFEETYPEKEY", _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _feeReviewTypeLinkBaseData.SetNull("APPLANFEETYPEKEY");
                        }
                        else {
                            _feeReviewTypeLinkBaseData.SetNotNull("APPLANFEETYPEKEY");
                        }
                    }
                    else {
                        oReturn = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "APPLANREVIEWTYPEKEY":
                    if ((value is int)) {
                        if ((((int)(value)) != _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY)) {
                            _feeReviewTypeLinkBaseData.SetDirty("APPLANREVIEWTYPEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _feeReviewTypeLinkBaseData.SetNull("APPLANREVIEWTYPEKEY");
                        }
                        else {
                            _feeReviewTypeLinkBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
                        }
                    }
                    else {
                        oReturn = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != _feeReviewTypeLinkBaseData.MODBY)) {
                            _feeReviewTypeLinkBaseData.SetDirty("MODBY");
                            _feeReviewTypeLinkBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", _feeReviewTypeLinkBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _feeReviewTypeLinkBaseData.SetNull("MODBY");
                        }
                        else {
                            _feeReviewTypeLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        oReturn = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != _feeReviewTypeLinkBaseData.MODDTTM)) {
                            _feeReviewTypeLinkBaseData.SetDirty("MODDTTM");
                            _feeReviewTypeLinkBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", _feeReviewTypeLinkBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _feeReviewTypeLinkBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _feeReviewTypeLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        oReturn = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                default:
                    oReturn = base.SetDataValue(name, value);
                    break;
            }
            return oReturn;
        }
        public override void SetDefaultValues() {
            _feeReviewTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
            _feeReviewTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeReviewTypeLinkBaseData.APPLANFEETYPEKEY = NullDefault.IntDefault;
            _feeReviewTypeLinkBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
            _feeReviewTypeLinkBaseData.MODBY = NullDefault.StringDefault;
            _feeReviewTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
