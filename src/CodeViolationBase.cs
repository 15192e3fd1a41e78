using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Base class for <see cref="Welririx.CDR.Planning.CodeViolation"/>: the code violations an inspection can record (PLANCODEVIOL).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class CodeViolationBase : ComponentCode {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class CodeViolationBaseData : ComponentCodeData<CodeViolationBaseData>, IComponentCodeData {
            public string BOOKYEAR;
            public string CODESECTION;
            public string CODETEXT;
            public string CODEVIOLGRP;
            public string COMMENTS;
            public string STDGROUP;
            
            public CodeViolationBaseData() : 
                    base(14) {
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
                    case "BOOKYEAR":
                        offset = 2;
                        break;
                    case "CODE":
                        offset = 3;
                        break;
                    case "CODESECTION":
                        offset = 4;
                        break;
                    case "CODETEXT":
                        offset = 5;
                        break;
                    case "CODEVIOLGRP":
                        offset = 6;
                        break;
                    case "COMMENTS":
                        offset = 7;
                        break;
                    case "DESCRIPT":
                        offset = 8;
                        break;
                    case "EFFDATE":
                        offset = 9;
                        break;
                    case "EXPDATE":
                        offset = 10;
                        break;
                    case "MODBY":
                        offset = 11;
                        break;
                    case "MODDTTM":
                        offset = 12;
                        break;
                    case "STDGROUP":
                        offset = 13;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(CodeViolationBaseData from, CodeViolationBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.BOOKYEAR = from.BOOKYEAR;
                to.CODE = from.CODE;
                to.CODESECTION = from.CODESECTION;
                to.CODETEXT = from.CODETEXT;
                to.CODEVIOLGRP = from.CODEVIOLGRP;
                to.COMMENTS = from.COMMENTS;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STDGROUP = from.STDGROUP;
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
        
        private CodeViolationBaseData _codeViolationBaseData = new CodeViolationBaseData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public CodeViolationBase() {
            Init("PLANCODEVIOL", "CodeViolation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _codeViolationBaseData;
            SetDefaultValues();
        }
        
        public CodeViolationBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            Init("PLANCODEVIOL", "CodeViolation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _codeViolationBaseData;
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the value of column BOOKYEAR.</summary>
        public virtual string BookYear {
            get {
                if (CanAutoLoad("BOOKYEAR")) LoadByKey();
                return _codeViolationBaseData.BOOKYEAR;
            }
            set {
                if (CanAutoLoad("BOOKYEAR")) LoadByKey();
                bool changed = false;
                if ((_codeViolationBaseData.BOOKYEAR != value)) {
                    _codeViolationBaseData.SetDirty("BOOKYEAR");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _codeViolationBaseData.SetNull("BOOKYEAR");
                    _codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
                }
                else {
                    _codeViolationBaseData.SetNotNull("BOOKYEAR");
                    _codeViolationBaseData.BOOKYEAR = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("BOOKYEAR", _codeViolationBaseData.BOOKYEAR);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column CODESECTION.</summary>
        public virtual string CodeSection {
            get {
                if (CanAutoLoad("CODESECTION")) LoadByKey();
                return _codeViolationBaseData.CODESECTION;
            }
            set {
                if (CanAutoLoad("CODESECTION")) LoadByKey();
                bool changed = false;
                if ((_codeViolationBaseData.CODESECTION != value)) {
                    _codeViolationBaseData.SetDirty("CODESECTION");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _codeViolationBaseData.SetNull("CODESECTION");
                    _codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
                }
                else {
                    _codeViolationBaseData.SetNotNull("CODESECTION");
                    _codeViolationBaseData.CODESECTION = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("CODESECTION", _codeViolationBaseData.CODESECTION);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column CODETEXT.</summary>
        public virtual string CodeText {
            get {
                if (CanAutoLoad("CODETEXT")) LoadByKey();
                return _codeViolationBaseData.CODETEXT;
            }
            set {
                if (CanAutoLoad("CODETEXT")) LoadByKey();
                bool changed = false;
                if ((_codeViolationBaseData.CODETEXT != value)) {
                    _codeViolationBaseData.SetDirty("CODETEXT");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _codeViolationBaseData.SetNull("CODETEXT");
                    _codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
                }
                else {
                    _codeViolationBaseData.SetNotNull("CODETEXT");
                    _codeViolationBaseData.CODETEXT = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("CODETEXT", _codeViolationBaseData.CODETEXT);
                }
            }
        }
        
        /// <summary>Gets or sets the CodeViolationGroup referenced by column CODEVIOLGRP.</summary>
        public virtual ICodeViolationGroup CodeViolationGroup {
            get {
                if (CanAutoLoad("CODEVIOLGRP")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_codeViolationBaseData.CODEVIOLGRP == NullDefault.StringDefault)) {
                    _codeViolationBaseData.CODEVIOLGRP = " ";
                    _codeViolationBaseData.SetNotNull("CODEVIOLGRP");
                };
                result = GetChild("Welririx.CDR.Planning.CodeViolationGroup", "CodeViolationGroup", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Core.Business.IComponentCode)(cmp)).Code = _codeViolationBaseData.CODEVIOLGRP;
                }
                else {
                    if ((cmp != null)) {
                        _codeViolationBaseData.CODEVIOLGRP = ((Welririx.Core.Business.IComponentCode)(cmp)).Code;
                        InternalOnPropertyChanged("CODEVIOLGRP", _codeViolationBaseData.CODEVIOLGRP);
                    }
                };
                return ((ICodeViolationGroup)(cmp));
            }
            set {
                if (CanAutoLoad("CODEVIOLGRP")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_codeViolationBaseData.CODEVIOLGRP != NullDefault.StringDefault)) 
                            || ((value != null) && (_codeViolationBaseData.CODEVIOLGRP != ((Welririx.Core.Business.IComponentCode)(value)).Code)))) {
                    _codeViolationBaseData.SetDirty("CODEVIOLGRP");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Core.Business.IComponentCode)(value)).Code == ""))) {
                    RemoveChild("Welririx.CDR.Planning.CodeViolationGroup", "CodeViolationGroup");
                    _codeViolationBaseData.CODEVIOLGRP = " ";
                }
                else {
                    SetChild("Welririx.CDR.Planning.CodeViolationGroup", "CodeViolationGroup", ((Welririx.Core.Business.IComponent)(value)));
                    _codeViolationBaseData.CODEVIOLGRP = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                };
                _codeViolationBaseData.SetNotNull("CODEVIOLGRP");
                if (changed) {
                    InternalOnPropertyChanged("CODEVIOLGRP", _codeViolationBaseData.CODEVIOLGRP);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column COMMENTS.</summary>
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) LoadByKey();
                return _codeViolationBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) LoadByKey();
                bool changed = false;
                if ((_codeViolationBaseData.COMMENTS != value)) {
                    _codeViolationBaseData.SetDirty("COMMENTS");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _codeViolationBaseData.SetNull("COMMENTS");
                    _codeViolationBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _codeViolationBaseData.SetNotNull("COMMENTS");
                    _codeViolationBaseData.COMMENTS = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("COMMENTS", _codeViolationBaseData.COMMENTS);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column STDGROUP.</summary>
        public virtual string StandardGroup {
            get {
                if (CanAutoLoad("STDGROUP")) LoadByKey();
                return _codeViolationBaseData.STDGROUP;
            }
            set {
                if (CanAutoLoad("STDGROUP")) LoadByKey();
                bool changed = false;
                if ((_codeViolationBaseData.STDGROUP != value)) {
                    _codeViolationBaseData.SetDirty("STDGROUP");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _codeViolationBaseData.SetNull("STDGROUP");
                    _codeViolationBaseData.STDGROUP = NullDefault.StringDefault;
                }
                else {
                    _codeViolationBaseData.SetNotNull("STDGROUP");
                    _codeViolationBaseData.STDGROUP = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("STDGROUP", _codeViolationBaseData.STDGROUP);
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
                return _codeViolationBaseData;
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
            if ((this.CodeViolationGroup != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.CodeViolationGroup)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990120L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "CodeViolationGroup"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("CODEVIOLGRP") && (((Welririx.Core.Business.IComponent)(this.CodeViolationGroup)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.CodeViolationGroup)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "CodeViolationGroup"})));
                    }
                    else {
                        this.CodeViolationGroup = this.CodeViolationGroup;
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
                    result = _codeViolationBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.ADDDTTM;
                    break;
                case "BOOKYEAR":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.BOOKYEAR;
                    break;
                case "CODE":
                    result = _codeViolationBaseData.CODE;
                    break;
                case "CODESECTION":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.CODESECTION;
                    break;
                case "CODETEXT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.CODETEXT;
                    break;
                case "CODEVIOLGRP":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.CODEVIOLGRP;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.COMMENTS;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.MODDTTM;
                    break;
                case "STDGROUP":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _codeViolationBaseData.STDGROUP;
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
                        if ((((string)(value)) != _codeViolationBaseData.ADDBY)) {
                            _codeViolationBaseData.SetDirty("ADDBY");
                            _codeViolationBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _codeViolationBaseData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("ADDBY"); else _codeViolationBaseData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _codeViolationBaseData.ADDDTTM)) {
                            _codeViolationBaseData.SetDirty("ADDDTTM");
                            _codeViolationBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _codeViolationBaseData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("ADDDTTM"); else _codeViolationBaseData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "BOOKYEAR":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _codeViolationBaseData.BOOKYEAR)) {
                            _codeViolationBaseData.SetDirty("BOOKYEAR");
                            _codeViolationBaseData.BOOKYEAR = ((string)(value));
                            InternalOnPropertyChanged("BOOKYEAR", _codeViolationBaseData.BOOKYEAR);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("BOOKYEAR"); else _codeViolationBaseData.SetNotNull("BOOKYEAR");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "CODE":
                    if (value is string) {
                        if ((((string)(value)) != _codeViolationBaseData.CODE)) {
                            _codeViolationBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _codeViolationBaseData.CODE = ((string)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("CODE"); else _codeViolationBaseData.SetNotNull("CODE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "CODESECTION":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _codeViolationBaseData.CODESECTION)) {
                            _codeViolationBaseData.SetDirty("CODESECTION");
                            _codeViolationBaseData.CODESECTION = ((string)(value));
                            InternalOnPropertyChanged("CODESECTION", _codeViolationBaseData.CODESECTION);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("CODESECTION"); else _codeViolationBaseData.SetNotNull("CODESECTION");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "CODETEXT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _codeViolationBaseData.CODETEXT)) {
                            _codeViolationBaseData.SetDirty("CODETEXT");
                            _codeViolationBaseData.CODETEXT = ((string)(value));
                            InternalOnPropertyChanged("CODETEXT", _codeViolationBaseData.CODETEXT);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("CODETEXT"); else _codeViolationBaseData.SetNotNull("CODETEXT");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "CODEVIOLGRP":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _codeViolationBaseData.CODEVIOLGRP)) {
                            _codeViolationBaseData.SetDirty("CODEVIOLGRP");
                            _codeViolationBaseData.CODEVIOLGRP = ((string)(value));
                            InternalOnPropertyChanged("CODEVIOLGRP", _codeViolationBaseData.CODEVIOLGRP);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("CODEVIOLGRP"); else _codeViolationBaseData.SetNotNull("CODEVIOLGRP");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _codeViolationBaseData.COMMENTS)) {
                            _codeViolationBaseData.SetDirty("COMMENTS");
                            _codeViolationBaseData.COMMENTS = ((string)(value));
                            InternalOnPropertyChanged("COMMENTS", _codeViolationBaseData.COMMENTS);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("COMMENTS"); else _codeViolationBaseData.SetNotNull("COMMENTS");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _codeViolationBaseData.DESCRIPT)) {
                            _codeViolationBaseData.SetDirty("DESCRIPT");
                            _codeViolationBaseData.DESCRIPT = ((string)(value));
                            InternalOnPropertyChanged("DESCRIPT", _codeViolationBaseData.DESCRIPT);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("DESCRIPT"); else _codeViolationBaseData.SetNotNull("DESCRIPT");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _codeViolationBaseData.EFFDATE)) {
                            _codeViolationBaseData.SetDirty("EFFDATE");
                            _codeViolationBaseData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _codeViolationBaseData.EFFDATE);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("EFFDATE"); else _codeViolationBaseData.SetNotNull("EFFDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _codeViolationBaseData.EXPDATE)) {
                            _codeViolationBaseData.SetDirty("EXPDATE");
                            _codeViolationBaseData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _codeViolationBaseData.EXPDATE);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("EXPDATE"); else _codeViolationBaseData.SetNotNull("EXPDATE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _codeViolationBaseData.MODBY)) {
                            _codeViolationBaseData.SetDirty("MODBY");
                            _codeViolationBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _codeViolationBaseData.MODBY);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("MODBY"); else _codeViolationBaseData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _codeViolationBaseData.MODDTTM)) {
                            _codeViolationBaseData.SetDirty("MODDTTM");
                            _codeViolationBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _codeViolationBaseData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("MODDTTM"); else _codeViolationBaseData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "STDGROUP":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _codeViolationBaseData.STDGROUP)) {
                            _codeViolationBaseData.SetDirty("STDGROUP");
                            _codeViolationBaseData.STDGROUP = ((string)(value));
                            InternalOnPropertyChanged("STDGROUP", _codeViolationBaseData.STDGROUP);
                        };
                        if (IsEmptyValue(value)) _codeViolationBaseData.SetNull("STDGROUP"); else _codeViolationBaseData.SetNotNull("STDGROUP");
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
            _codeViolationBaseData.ADDBY = NullDefault.StringDefault;
            _codeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
            _codeViolationBaseData.CODE = NullDefault.StringDefault;
            _codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
            _codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
            _codeViolationBaseData.CODEVIOLGRP = NullDefault.StringDefault;
            _codeViolationBaseData.COMMENTS = NullDefault.StringDefault;
            _codeViolationBaseData.DESCRIPT = NullDefault.StringDefault;
            _codeViolationBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _codeViolationBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _codeViolationBaseData.MODBY = NullDefault.StringDefault;
            _codeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _codeViolationBaseData.STDGROUP = NullDefault.StringDefault;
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
                        oTable.Name = "PLANCODEVIOL";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "CodeViolation";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.CodeViolation";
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
                        column.Name = "BOOKYEAR";
                        column.CommonID = "BookYear";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 10;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("BOOKYEAR", column);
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
                        column.Name = "CODESECTION";
                        column.CommonID = "CodeSection";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 60;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("CODESECTION", column);
                        column = new SchemaColumn();
                        column.Name = "CODETEXT";
                        column.CommonID = "CodeText";
                        column.DataType = "L";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("CODETEXT", column);
                        column = new SchemaColumn();
                        column.Name = "CODEVIOLGRP";
                        column.CommonID = "CodeViolationGroup";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 10;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANCODEVIOLGROUP";
                        column.FKeyAsCommonID = "CDR.Planning.CodeViolationGroup";
                        column.FKeyColName = "CODE";
                        oTable.Columns.Add("CODEVIOLGRP", column);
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
                        column.Name = "STDGROUP";
                        column.CommonID = "StandardGroup";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("STDGROUP", column);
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
            result = CodeViolationBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
