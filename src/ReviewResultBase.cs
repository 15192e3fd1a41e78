using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Base class for <see cref="Welririx.CDR.Planning.ReviewResult"/>: the results a review can end with and what each leads to (PLANREVIEWRESULT).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewResultBase : ComponentCode, IReviewResult {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewResultBaseData : ComponentCodeData<ReviewResultBaseData>, IComponentCodeData {
            public string AUTORESOLVEPROBLEM;
            public string COMMENTS;
            public int RESULTACTION;
            
            public ReviewResultBaseData() : 
                    base(11) {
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
                    case "AUTORESOLVEPROBLEM":
                        offset = 2;
                        break;
                    case "CODE":
                        offset = 3;
                        break;
                    case "COMMENTS":
                        offset = 4;
                        break;
                    case "DESCRIPT":
                        offset = 5;
                        break;
                    case "EFFDATE":
                        offset = 6;
                        break;
                    case "EXPDATE":
                        offset = 7;
                        break;
                    case "MODBY":
                        offset = 8;
                        break;
                    case "MODDTTM":
                        offset = 9;
                        break;
                    case "RESULTACTION":
                        offset = 10;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(ReviewResultBaseData from, ReviewResultBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.AUTORESOLVEPROBLEM = from.AUTORESOLVEPROBLEM;
                to.CODE = from.CODE;
                to.COMMENTS = from.COMMENTS;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RESULTACTION = from.RESULTACTION;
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
        
        private ReviewResultBaseData _reviewResultBaseData = new ReviewResultBaseData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public ReviewResultBase() {
            Init("PLANREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _reviewResultBaseData;
            SetDefaultValues();
        }
        
        public ReviewResultBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            Init("PLANREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _reviewResultBaseData;
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the AutoResolveProblem referenced by column AUTORESOLVEPROBLEM.</summary>
        public virtual IProblemResolution AutoResolveProblem {
            get {
                if (CanAutoLoad("AUTORESOLVEPROBLEM")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_reviewResultBaseData.AUTORESOLVEPROBLEM == NullDefault.StringDefault)) {
                    _reviewResultBaseData.AUTORESOLVEPROBLEM = " ";
                    _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
                };
                result = GetChild("Welririx.CDR.Planning.ProblemResolution", "AutoResolveProblem", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Core.Business.IComponentCode)(cmp)).Code = _reviewResultBaseData.AUTORESOLVEPROBLEM;
                }
                else {
                    if ((cmp != null)) {
                        _reviewResultBaseData.AUTORESOLVEPROBLEM = ((Welririx.Core.Business.IComponentCode)(cmp)).Code;
                        InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
                    }
                };
                return ((IProblemResolution)(cmp));
            }
            set {
                if (CanAutoLoad("AUTORESOLVEPROBLEM")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_reviewResultBaseData.AUTORESOLVEPROBLEM != NullDefault.StringDefault)) 
                            || ((value != null) && (_reviewResultBaseData.AUTORESOLVEPROBLEM != ((Welririx.Core.Business.IComponentCode)(value)).Code)))) {
                    _reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Core.Business.IComponentCode)(value)).Code == ""))) {
                    RemoveChild("Welririx.CDR.Planning.ProblemResolution", "AutoResolveProblem");
                    _reviewResultBaseData.AUTORESOLVEPROBLEM = " ";
                }
                else {
                    SetChild("Welririx.CDR.Planning.ProblemResolution", "AutoResolveProblem", ((Welririx.Core.Business.IComponent)(value)));
                    _reviewResultBaseData.AUTORESOLVEPROBLEM = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                };
                _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
                if (changed) {
                    InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column COMMENTS.</summary>
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) LoadByKey();
                return _reviewResultBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) LoadByKey();
                bool changed = false;
                if ((_reviewResultBaseData.COMMENTS != value)) {
                    _reviewResultBaseData.SetDirty("COMMENTS");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _reviewResultBaseData.SetNull("COMMENTS");
                    _reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _reviewResultBaseData.SetNotNull("COMMENTS");
                    _reviewResultBaseData.COMMENTS = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("COMMENTS", _reviewResultBaseData.COMMENTS);
                }
            }
        }
        
        /// <summary>Gets or sets the ResultAction (column RESULTACTION); 0 means not set.</summary>
        public virtual PlanningReviewResultAction ResultAction {
            get {
                if (CanAutoLoad("RESULTACTION")) {
                    LoadByKey();
                };
                if ((_reviewResultBaseData.RESULTACTION == NullDefault.IntDefault)) {
                    return ((PlanningReviewResultAction)(0));
                };
                return ((PlanningReviewResultAction)(_reviewResultBaseData.RESULTACTION));
            }
            set {
                if (CanAutoLoad("RESULTACTION")) {
                    LoadByKey();
                };
                int newValue = (value == ((PlanningReviewResultAction)(0))) ? NullDefault.IntDefault : ((int)(value));
                if ((_reviewResultBaseData.RESULTACTION != newValue)) {
                    _reviewResultBaseData.SetDirty("RESULTACTION");
                    _reviewResultBaseData.RESULTACTION = newValue;
                    InternalOnPropertyChanged("RESULTACTION", _reviewResultBaseData.RESULTACTION);
                };
                if ((newValue == NullDefault.IntDefault)) {
                    _reviewResultBaseData.SetNull("RESULTACTION");
                }
                else {
                    _reviewResultBaseData.SetNotNull("RESULTACTION");
                };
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
                return _reviewResultBaseData;
            }
        }
        
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }
        
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result ret;
            result = base.CheckChildrenInDatabase();
            if ((this.AutoResolveProblem != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.AutoResolveProblem)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990200L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AutoResolveProblem"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("AUTORESOLVEPROBLEM") && (((Welririx.Core.Business.IComponent)(this.AutoResolveProblem)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.AutoResolveProblem)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "AutoResolveProblem"})));
                    }
                    else {
                        this.AutoResolveProblem = this.AutoResolveProblem;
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
                    result = _reviewResultBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultBaseData.ADDDTTM;
                    break;
                case "AUTORESOLVEPROBLEM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultBaseData.AUTORESOLVEPROBLEM;
                    break;
                case "CODE":
                    result = _reviewResultBaseData.CODE;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultBaseData.COMMENTS;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultBaseData.MODDTTM;
                    break;
                case "RESULTACTION":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _reviewResultBaseData.RESULTACTION;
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
                        if ((((string)(value)) != _reviewResultBaseData.ADDBY)) {
                            _reviewResultBaseData.SetDirty("ADDBY");
                            _reviewResultBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _reviewResultBaseData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("ADDBY"); else _reviewResultBaseData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _reviewResultBaseData.ADDDTTM)) {
                            _reviewResultBaseData.SetDirty("ADDDTTM");
                            _reviewResultBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _reviewResultBaseData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("ADDDTTM"); else _reviewResultBaseData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "AUTORESOLVEPROBLEM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _reviewResultBaseData.AUTORESOLVEPROBLEM)) {
                            _reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
                            _reviewResultBaseData.AUTORESOLVEPROBLEM = ((string)(value));
                            InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM"); else _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "CODE":
                    if (value is string) {
                        if ((((string)(value)) != _reviewResultBaseData.CODE)) {
                            _reviewResultBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewResultBaseData.CODE = ((string)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _reviewResultBaseData.CODE);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("CODE"); else _reviewResultBaseData.SetNotNull("CODE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _reviewResultBaseData.COMMENTS)) {
                            _reviewResultBaseData.SetDirty("COMMENTS");
                            _reviewResultBaseData.COMMENTS = ((string)(value));
                            InternalOnPropertyChanged("COMMENTS", _reviewResultBaseData.COMMENTS);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("COMMENTS"); else _reviewResultBaseData.SetNotNull("COMMENTS");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _reviewResultBaseData.DESCRIPT)) {
                            _reviewResultBaseData.SetDirty("DESCRIPT");
                            _reviewResultBaseData.DESCRIPT = ((string)(value));
                            InternalOnPropertyChanged("DESCRIPT", _reviewResultBaseData.DESCRIPT);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("DESCRIPT"); else _reviewResultBaseData.SetNotNull("DESCRIPT");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _reviewResultBaseData.EFFDATE)) {
                            _reviewResultBaseData.SetDirty("EFFDATE");
                            _reviewResultBaseData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _reviewResultBaseData.EFFDATE);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("EFFDATE"); else _reviewResultBaseData.SetNotNull("EFFDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _reviewResultBaseData.EXPDATE)) {
                            _reviewResultBaseData.SetDirty("EXPDATE");
                            _reviewResultBaseData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _reviewResultBaseData.EXPDATE);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("EXPDATE"); else _reviewResultBaseData.SetNotNull("EXPDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _reviewResultBaseData.MODBY)) {
                            _reviewResultBaseData.SetDirty("MODBY");
                            _reviewResultBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _reviewResultBaseData.MODBY);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("MODBY"); else _reviewResultBaseData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _reviewResultBaseData.MODDTTM)) {
                            _reviewResultBaseData.SetDirty("MODDTTM");
                            _reviewResultBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _reviewResultBaseData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("MODDTTM"); else _reviewResultBaseData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "RESULTACTION":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((((int)(value)) != _reviewResultBaseData.RESULTACTION)) {
                            _reviewResultBaseData.SetDirty("RESULTACTION");
                            _reviewResultBaseData.RESULTACTION = ((int)(value));
                            InternalOnPropertyChanged("RESULTACTION", _reviewResultBaseData.RESULTACTION);
                        };
                        if (IsEmptyValue(value)) _reviewResultBaseData.SetNull("RESULTACTION"); else _reviewResultBaseData.SetNotNull("RESULTACTION");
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
            _reviewResultBaseData.ADDBY = NullDefault.StringDefault;
            _reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
            _reviewResultBaseData.CODE = NullDefault.StringDefault;
            _reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
            _reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
            _reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _reviewResultBaseData.MODBY = NullDefault.StringDefault;
            _reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewResultBaseData.RESULTACTION = NullDefault.IntDefault;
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
                        oTable.Name = "PLANREVIEWRESULT";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "ReviewResult";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.ReviewResult";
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
                        column.Name = "AUTORESOLVEPROBLEM";
                        column.CommonID = "AutoResolveProblem";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 10;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANPROBRES";
                        column.FKeyAsCommonID = "CDR.Planning.ProblemResolution";
                        column.FKeyColName = "CODE";
                        oTable.Columns.Add("AUTORESOLVEPROBLEM", column);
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
                        column = new SchemaColumn();
                        column.Name = "RESULTACTION";
                        column.CommonID = "ResultAction";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("RESULTACTION", column);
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
            result = ReviewResultBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
