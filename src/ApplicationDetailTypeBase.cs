using System;

namespace Welririx.CDR.Planning {
    #region Using Directives
        using System.Runtime.Serialization;

        using System.Xml.Serialization;

        using Welririx.Core.Attributes;
    #endregion

    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationDetailTypeBase : Welririx.Core.Business.Component, Welririx.CDR.Planning.IApplicationDetailTypeBase {
        
        public ApplicationDetailTypeBase() {
            m_sTableName = "PLANAPPLDETAILTYPE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANAPPLDETAILTYPEKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
            SetDefaultValues();
        }

        /// <summary>Initializes a new instance of the ApplicationDetailTypeBase class using serialization data.</summary>
        /// <param name = "info">A System.Runtime.Serialization.SerializationInfo object containing the data required to serialize the new Welririx.CDR.Planning.ApplicationDetailType instance.</param>
        /// <param name = "context">A System.Runtime.Serialization.StreamingContext object containing the source and destination of the serialized stream associated with the new Welririx.CDR.Planning.ApplicationDetailType instance.</param>
        public ApplicationDetailTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            m_sTableName = "PLANAPPLDETAILTYPE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANAPPLDETAILTYPEKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
            SetDefaultValues();
        }
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationDetailTypeBaseData : Welririx.Core.Business.ComponentData<Welririx.CDR.Planning.ApplicationDetailTypeBase.ApplicationDetailTypeBaseData> {
            public int ACCESSID;
            public string ADDBY;
            public int ADDCONDFRMLA;
            public System.DateTime ADDDTTM;
            public int APPLANDEFNKEY;
            public int APPLANPROCESSSTATEKEY;
            public string CLASSNAME;
            public string DESCRIPT;
            public int DISPLAYORDER;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int PLANAPPLDETAILTYPEKEY;
            public string STARTAPPLFLAG;
            
            public ApplicationDetailTypeBaseData() : 
                    base(15) {
            }
            
            public override int GetColumnIndex(string name) {
                int offset = -1;
                switch (name.ToUpper()) {
                    case "ACCESSID":
                        offset = 0;
                        break;
                    case "ADDBY":
                        offset = 1;
                        break;
                    case "ADDCONDFRMLA":
                        offset = 2;
                        break;
                    case "ADDDTTM":
                        offset = 3;
                        break;
                    case "APPLANDEFNKEY":
                        offset = 4;
                        break;
                    case "APPLANPROCESSSTATEKEY":
                        offset = 5;
                        break;
                    case "CLASSNAME":
                        offset = 6;
                        break;
                    case "DESCRIPT":
                        offset = 7;
                        break;
                    case "DISPLAYORDER":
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
                    case "PLANAPPLDETAILTYPEKEY":
                        offset = 13;
                        break;
                    case "STARTAPPLFLAG":
                        offset = 14;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(Welririx.CDR.Planning.ApplicationDetailTypeBase.ApplicationDetailTypeBaseData from, Welririx.CDR.Planning.ApplicationDetailTypeBase.ApplicationDetailTypeBaseData to) {
                to.ACCESSID = from.ACCESSID;
                to.ADDBY = from.ADDBY;
                to.ADDCONDFRMLA = from.ADDCONDFRMLA;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANDEFNKEY = from.APPLANDEFNKEY;
                to.APPLANPROCESSSTATEKEY = from.APPLANPROCESSSTATEKEY;
                to.CLASSNAME = from.CLASSNAME;
                to.DESCRIPT = from.DESCRIPT;
                to.DISPLAYORDER = from.DISPLAYORDER;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PLANAPPLDETAILTYPEKEY = from.PLANAPPLDETAILTYPEKEY;
                to.STARTAPPLFLAG = from.STARTAPPLFLAG;
            }
        }
        
        /// <summary>Gets or sets a value of 'Access' for this instance.</summary>
        /// <value>A Welririx.Core.AccessControl.IAccessItem instance.</value>
        public virtual Welririx.Core.AccessControl.IAccessItem AccessItem {
            get {
                if (CanAutoLoad("ACCESSID")) {
                    LoadByKey();
                };
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_applicationDetailTypeBaseData.ACCESSID == Welririx.Core.Business.NullDefault.IntDefault)) {
                    _applicationDetailTypeBaseData.ACCESSID = 1;
                    _applicationDetailTypeBaseData.SetNotNull("ACCESSID");
                };
                result = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Core.AccessControl.IAccessItem)(cmp)).AccessId = _applicationDetailTypeBaseData.ACCESSID;
                }
                else {
                    if ((cmp != null)) {
                        _applicationDetailTypeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItem)(cmp)).AccessId;
                        InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
                    }
                };
                return ((Welririx.Core.AccessControl.IAccessItem)(cmp));
            }
            set {
                if (CanAutoLoad("ACCESSID")) {
                    LoadByKey();
                };
                bool changed = false;
                if (((((value == null) 
                            && (_applicationDetailTypeBaseData.ACCESSID != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_applicationDetailTypeBaseData.ACCESSID != ((Welririx.Core.AccessControl.IAccessItem)(value)).AccessId))))) {
                    _applicationDetailTypeBaseData.SetDirty("ACCESSID");
                    changed = true;
                };
                if (((value == null) 
                            || (((Welririx.Core.AccessControl.IAccessItem)(value)).AccessId == 0))) {
                    RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
                    _applicationDetailTypeBaseData.ACCESSID = 1;
                }
                else {
                    SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ((Welririx.Core.Business.IComponent)(value)));
                    _applicationDetailTypeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItem)(value)).AccessId;
                };
                _applicationDetailTypeBaseData.SetNotNull("ACCESSID");
                if (changed) {
                    InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
                }
            }
        }
        
        /// <summary>Gets or sets a value of 'AddOnConditionFormula' for this instance.</summary>
        /// <value>A Welririx.Core.IEventHandler instance.</value>
        public virtual Welririx.Core.IEventHandler AddOnConditionFormula {
            get {
                if (CanAutoLoad("ADDCONDFRMLA")) {
                    LoadByKey();
                };
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_applicationDetailTypeBaseData.ADDCONDFRMLA == Welririx.Core.Business.NullDefault.IntDefault)) {
                    _applicationDetailTypeBaseData.ADDCONDFRMLA = 1;
                    _applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
                };
                result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Core.IEventHandler)(cmp)).HandlerKey = _applicationDetailTypeBaseData.ADDCONDFRMLA;
                }
                else {
                    if ((cmp != null)) {
                        _applicationDetailTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandler)(cmp)).HandlerKey;
                        InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
                    }
                };
                return ((Welririx.Core.IEventHandler)(cmp));
            }
            set {
                if (CanAutoLoad("ADDCONDFRMLA")) {
                    LoadByKey();
                };
                bool changed = false;
                if (((((value == null) 
                            && (_applicationDetailTypeBaseData.ADDCONDFRMLA != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_applicationDetailTypeBaseData.ADDCONDFRMLA != ((Welririx.Core.IEventHandler)(value)).HandlerKey))))) {
                    _applicationDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
                    changed = true;
                };
                if (((value == null) 
                            || (((Welririx.Core.IEventHandler)(value)).HandlerKey == 0))) {
                    RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                    _applicationDetailTypeBaseData.ADDCONDFRMLA = 1;
                }
                else {
                    SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ((Welririx.Core.Business.IComponent)(value)));
                    _applicationDetailTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandler)(value)).HandlerKey;
                };
                _applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
                if (changed) {
                    InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
                }
            }
        }
        
        /// <summary>Gets or sets a value of 'AddOnProcessState' for this instance.</summary>
        /// <value>A Welririx.CDR.Planning.IApplicationProcessState instance.</value>
        public virtual Welririx.CDR.Planning.IApplicationProcessState AddOnProcessState {
            get {
                if (CanAutoLoad("APPLANPROCESSSTATEKEY")) {
                    LoadByKey();
                };
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY = 1;
                    _applicationDetailTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                };
                result = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.CDR.Planning.IApplicationProcessState)(cmp)).ProcessStateKey = _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY;
                }
                else {
                    if ((cmp != null)) {
                        _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY = ((Welririx.CDR.Planning.IApplicationProcessState)(cmp)).ProcessStateKey;
                        InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY);
                    }
                };
                return ((Welririx.CDR.Planning.IApplicationProcessState)(cmp));
            }
            set {
                if (CanAutoLoad("APPLANPROCESSSTATEKEY")) {
                    LoadByKey();
                };
                bool changed = false;
                if (((((value == null) 
                            && (_applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY != ((Welririx.CDR.Planning.IApplicationProcessState)(value)).ProcessStateKey))))) {
                    _applicationDetailTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                    changed = true;
                };
                if (((value == null) 
                            || (((Welririx.CDR.Planning.IApplicationProcessState)(value)).ProcessStateKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState");
                    _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", ((Welririx.Core.Business.IComponent)(value)));
                    _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY = ((Welririx.CDR.Planning.IApplicationProcessState)(value)).ProcessStateKey;
                };
                _applicationDetailTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                if (changed) {
                    InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY);
                }
            }
        }
        
        /// <summary>Gets or sets a value of 'ApplicationDetailType' for this instance.</summary>
        /// <value>An integer.</value>
        public virtual int ApplicationDetailTypeKey {
            get {
                return _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY;
            }
            set {
                bool changedPK = false;
                bool changed = false;
                if ((_applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY != value)) {
                    _applicationDetailTypeBaseData.SetDirty("PLANAPPLDETAILTYPEKEY");
                    changed = true;
                    IsValid = false;
                    IsLoaded = false;
                    changedPK = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _applicationDetailTypeBaseData.SetNull("PLANAPPLDETAILTYPEKEY");
                    _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _applicationDetailTypeBaseData.SetNotNull("PLANAPPLDETAILTYPEKEY");
                    _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY = value;
                };
                if (changedPK) {
                    NotifyParent();
                };
                if (changed) {
                    InternalOnPropertyChanged("PLANAPPLDETAILTYPEKEY", _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY);
                }
            }
        }
        
        /// <summary>Gets or sets a value of 'ApplicationType' for this instance.</summary>
        /// <value>A Welririx.CDR.Planning.IApplicationType instance.</value>
        public virtual Welririx.CDR.Planning.IApplicationType ApplicationType {
            get {
                if (CanAutoLoad("APPLANDEFNKEY")) {
                    LoadByKey();
                };
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_applicationDetailTypeBaseData.APPLANDEFNKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    _applicationDetailTypeBaseData.APPLANDEFNKEY = 1;
                    _applicationDetailTypeBaseData.SetNotNull("APPLANDEFNKEY");
                };
                result = GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.CDR.Planning.IApplicationType)(cmp)).ApplicationTypeKey = _applicationDetailTypeBaseData.APPLANDEFNKEY;
                }
                else {
                    if ((cmp != null)) {
                        _applicationDetailTypeBaseData.APPLANDEFNKEY = ((Welririx.CDR.Planning.IApplicationType)(cmp)).ApplicationTypeKey;
                        InternalOnPropertyChanged("APPLANDEFNKEY", _applicationDetailTypeBaseData.APPLANDEFNKEY);
                    }
                };
                return ((Welririx.CDR.Planning.IApplicationType)(cmp));
            }
            set {
                if (CanAutoLoad("APPLANDEFNKEY")) {
                    LoadByKey();
                };
                bool changed = false;
                if (((((value == null) 
                            && (_applicationDetailTypeBaseData.APPLANDEFNKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_applicationDetailTypeBaseData.APPLANDEFNKEY != ((Welririx.CDR.Planning.IApplicationType)(value)).ApplicationTypeKey))))) {
                    _applicationDetailTypeBaseData.SetDirty("APPLANDEFNKEY");
                    changed = true;
                };
                if (((value == null) 
                            || (((Welririx.CDR.Planning.IApplicationType)(value)).ApplicationTypeKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");
                    _applicationDetailTypeBaseData.APPLANDEFNKEY = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", ((Welririx.Core.Business.IComponent)(value)));
                    _applicationDetailTypeBaseData.APPLANDEFNKEY = ((Welririx.CDR.Planning.IApplicationType)(value)).ApplicationTypeKey;
                };
                _applicationDetailTypeBaseData.SetNotNull("APPLANDEFNKEY");
                if (changed) {
                    InternalOnPropertyChanged("APPLANDEFNKEY", _applicationDetailTypeBaseData.APPLANDEFNKEY);
                }
            }
        }
        
        /// <summary>Gets or sets a value of 'ClassName' for this instance.</summary>
        /// <value>A String instance.</value>
        public virtual string ClassName {
            get {
                if (CanAutoLoad("CLASSNAME")) {
                    LoadByKey();
                };
                return _applicationDetailTypeBaseData.CLASSNAME;
            }
            set {
                if (CanAutoLoad("CLASSNAME")) {
                    LoadByKey();
                };
                bool changed = false;
                if ((_applicationDetailTypeBaseData.CLASSNAME != value)) {
                    _applicationDetailTypeBaseData.SetDirty("CLASSNAME");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _applicationDetailTypeBaseData.SetNull("CLASSNAME");
                    _applicationDetailTypeBaseData.CLASSNAME = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    _applicationDetailTypeBaseData.SetNotNull("CLASSNAME");
                    _applicationDetailTypeBaseData.CLASSNAME = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("CLASSNAME", _applicationDetailTypeBaseData.CLASSNAME);
                }
            }
        }
        
        /// <summary>Gets or sets a value of 'Description' for this instance.</summary>
        /// <value>A String instance.</value>
        public virtual string Description {
            get {
                if (CanAutoLoad("DESCRIPT")) {
                    LoadByKey();
                };
                return _applicationDetailTypeBaseData.DESCRIPT;
            }
            set {
                if (CanAutoLoad("DESCRIPT")) {
                    LoadByKey();
                };
                bool changed = false;
                if ((_applicationDetailTypeBaseData.DESCRIPT != value)) {
                    _applicationDetailTypeBaseData.SetDirty("DESCRIPT");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _applicationDetailTypeBaseData.SetNull("DESCRIPT");
                    _applicationDetailTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    _applicationDetailTypeBaseData.SetNotNull("DESCRIPT");
                    _applicationDetailTypeBaseData.DESCRIPT = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("DESCRIPT", _applicationDetailTypeBaseData.DESCRIPT);
                }
            }
        }
        
        /// <summary>Gets or sets a value of 'DisplayOrder' for this instance.</summary>
        /// <value>An integer.</value>
        public virtual int DisplayOrder {
            get {
                if (CanAutoLoad("DISPLAYORDER")) {
                    LoadByKey();
                };
                return _applicationDetailTypeBaseData.DISPLAYORDER;
            }
            set {
                if (CanAutoLoad("DISPLAYORDER")) {
                    LoadByKey();
                };
                bool changed = false;
                if ((_applicationDetailTypeBaseData.DISPLAYORDER != value)) {
                    _applicationDetailTypeBaseData.SetDirty("DISPLAYORDER");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _applicationDetailTypeBaseData.SetNull("DISPLAYORDER");
                    _applicationDetailTypeBaseData.DISPLAYORDER = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _applicationDetailTypeBaseData.SetNotNull("DISPLAYORDER");
                    _applicationDetailTypeBaseData.DISPLAYORDER = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("DISPLAYORDER", _applicationDetailTypeBaseData.DISPLAYORDER);
                }
            }
        }
        
        /// <summary>Gets or sets a value of 'EffectiveDate' for this instance.</summary>
        /// <value>A System.DateTime instance.</value>
        public virtual System.DateTime EffectiveDate {
            get {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                };
                return _applicationDetailTypeBaseData.EFFDATE;
            }
            set {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                };
                bool changed = false;
                if ((_applicationDetailTypeBaseData.EFFDATE != value)) {
                    _applicationDetailTypeBaseData.SetDirty("EFFDATE");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _applicationDetailTypeBaseData.SetNull("EFFDATE");
                    _applicationDetailTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else {
                    _applicationDetailTypeBaseData.SetNotNull("EFFDATE");
                    _applicationDetailTypeBaseData.EFFDATE = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("EFFDATE", _applicationDetailTypeBaseData.EFFDATE);
                }
            }
        }
        
        /// <summary>Gets or sets a value of 'ExpireDate' for this instance.</summary>
        /// <value>A System.DateTime instance.</value>
        public virtual System.DateTime ExpireDate {
            get {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                };
                return _applicationDetailTypeBaseData.EXPDATE;
            }
            set {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                };
                bool changed = false;
                if ((_applicationDetailTypeBaseData.EXPDATE != value)) {
                    _applicationDetailTypeBaseData.SetDirty("EXPDATE");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _applicationDetailTypeBaseData.SetNull("EXPDATE");
                    _applicationDetailTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else {
                    _applicationDetailTypeBaseData.SetNotNull("EXPDATE");
                    _applicationDetailTypeBaseData.EXPDATE = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("EXPDATE", _applicationDetailTypeBaseData.EXPDATE);
                }
            }
        }
        
        /// <summary>Gets or sets a value of 'IsShownInStartApplication' for this instance.</summary>
        /// <value>A Boolean instance.</value>
        public virtual bool IsShownInStartApplication {
            get {
                if (CanAutoLoad("STARTAPPLFLAG")) {
                    LoadByKey();
                };
                return (_applicationDetailTypeBaseData.STARTAPPLFLAG == "Y");
            }
            set {
                if (CanAutoLoad("STARTAPPLFLAG")) {
                    LoadByKey();
                };
                bool changed = false;
                if ((_applicationDetailTypeBaseData.STARTAPPLFLAG != (value ? "Y" : "N"))) {
                    _applicationDetailTypeBaseData.SetDirty("STARTAPPLFLAG");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _applicationDetailTypeBaseData.SetNull("STARTAPPLFLAG");
                    _applicationDetailTypeBaseData.STARTAPPLFLAG = "N";
                }
                else {
                    _applicationDetailTypeBaseData.SetNotNull("STARTAPPLFLAG");
                    _applicationDetailTypeBaseData.STARTAPPLFLAG = value ? "Y" : "N";
                };
                if (changed) {
                    InternalOnPropertyChanged("STARTAPPLFLAG", _applicationDetailTypeBaseData.STARTAPPLFLAG);
                }
            }
        }
        
        public override bool IsEffective {
            get {
                if ((!(ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault) 
                            && (ExpireDate.Date < System.DateTime.Now.Date))) {
                    return false;
                };
                if (!(EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault)) {
                    return (EffectiveDate.Date <= System.DateTime.Now.Date);
                };
                return true;
            }
        }
        
        public override string SystemLicense {
            get {
                return "CDR Planning";
            }
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Silent)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _applicationDetailTypeBaseData;
            }
        }
        
        private static object m_SchemaTableSync = new object();
        
        /// <summary>A Welririx.Core.Data.SchemaTable instance.</summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            return result;
        }
        
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result ret;
            result = base.CheckChildrenInDatabase();
            if ((this.AccessItem != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.AccessItem)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Welririx.Core.Result(3834000L, Welririx.Core.ResultSeverity.Info, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AccessItem"})));
                    result = result.Add(ret);
                }
                else {
                    if ((((this.IsDirty("ACCESSID") 
                                    && (((Welririx.Core.Business.IComponent)(this.AccessItem)).IsEffective == false)) 
                                    && ((Welririx.Core.Business.IReadOnlyComponent)(this.AccessItem)).IsLoaded) == true)) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Info, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "AccessItem"})));
                    }
                    else {
                        this.AccessItem = this.AccessItem;
                    }
                }
            };
            if ((this.AddOnConditionFormula != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.AddOnConditionFormula)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Welririx.Core.Result(3834001L, Welririx.Core.ResultSeverity.Info, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AddOnConditionFormula"})));
                    result = result.Add(ret);
                }
                else {
                    if ((((this.IsDirty("ADDCONDFRMLA") 
                                    && (((Welririx.Core.Business.IComponent)(this.AddOnConditionFormula)).IsEffective == false)) 
                                    && ((Welririx.Core.Business.IReadOnlyComponent)(this.AddOnConditionFormula)).IsLoaded) == true)) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Info, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "AddOnConditionFormula"})));
                    }
                    else {
                        this.AddOnConditionFormula = this.AddOnConditionFormula;
                    }
                }
            };
            if ((this.AddOnProcessState != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.AddOnProcessState)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Welririx.Core.Result(3834003L, Welririx.Core.ResultSeverity.Info, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AddOnProcessState"})));
                    result = result.Add(ret);
                }
                else {
                    if ((((this.IsDirty("APPLANPROCESSSTATEKEY") 
                                    && (((Welririx.Core.Business.IComponent)(this.AddOnProcessState)).IsEffective == false)) 
                                    && ((Welririx.Core.Business.IReadOnlyComponent)(this.AddOnProcessState)).IsLoaded) == true)) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Info, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "AddOnProcessState"})));
                    }
                    else {
                        this.AddOnProcessState = this.AddOnProcessState;
                    }
                }
            };
            if ((this.ApplicationType != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.ApplicationType)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Welririx.Core.Result(3834002L, Welririx.Core.ResultSeverity.Info, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ApplicationType"})));
                    result = result.Add(ret);
                }
                else {
                    if ((((this.IsDirty("APPLANDEFNKEY") 
                                    && (((Welririx.Core.Business.IComponent)(this.ApplicationType)).IsEffective == false)) 
                                    && ((Welririx.Core.Business.IReadOnlyComponent)(this.ApplicationType)).IsLoaded) == true)) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Info, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "ApplicationType"})));
                    }
                    else {
                        this.ApplicationType = this.ApplicationType;
                    }
                }
            };
            return result;
        }
        
        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
                case "ACCESSID":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.ACCESSID;
                    break;
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.ADDBY;
                    break;
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.ADDDTTM;
                    break;
                case "APPLANDEFNKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.APPLANDEFNKEY;
                    break;
                case "APPLANPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY;
                    break;
                case "CLASSNAME":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.CLASSNAME;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.DESCRIPT;
                    break;
                case "DISPLAYORDER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.DISPLAYORDER;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.MODDTTM;
                    break;
                case "PLANAPPLDETAILTYPEKEY":
                    result = _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY;
                    break;
                case "STARTAPPLFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    result = _applicationDetailTypeBaseData.STARTAPPLFLAG;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }
        
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PLANAPPLDETAILTYPE_ACCESSID1")) {
                Welririx.Core.Data.CRelation relation;
                relation =  new Welririx.Core.Data.CRelation();
                relation.Name =  "FK_PLANAPPLDETAILTYPE_ACCESSID";
                relation.FromProdFamAndTable =  "CDR.Planning.PLANAPPLDETAILTYPE";
                relation.FromKey =  "ACCESSID";
                relation.ToProdFamAndTable =  "Core.AccessControl.ACCESSITEMS";
                relation.ToKey =  "ACCESSID";
                relation.CommonID =  "ApplicationDetailType";
                oFKRelationships.Add("FK_PLANAPPLDETAILTYPE_ACCESSID1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_PLANAPPLDETAILTYPE_CONDFRML1")) {
                Welririx.Core.Data.CRelation relation;
                relation =  new Welririx.Core.Data.CRelation();
                relation.Name =  "FK_PLANAPPLDETAILTYPE_CONDFRML";
                relation.FromProdFamAndTable =  "CDR.Planning.PLANAPPLDETAILTYPE";
                relation.FromKey =  "ADDCONDFRMLA";
                relation.ToProdFamAndTable =  "Core.EVENTHANDLER";
                relation.ToKey =  "HANDLERKEY";
                relation.CommonID =  "AddOnConditionFormula";
                oFKRelationships.Add("FK_PLANAPPLDETAILTYPE_CONDFRML1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_PLANAPPLDETAILTYPE_PROCSTAT1")) {
                Welririx.Core.Data.CRelation relation;
                relation =  new Welririx.Core.Data.CRelation();
                relation.Name =  "FK_PLANAPPLDETAILTYPE_PROCSTAT";
                relation.FromProdFamAndTable =  "CDR.Planning.PLANAPPLDETAILTYPE";
                relation.FromKey =  "APPLANPROCESSSTATEKEY";
                relation.ToProdFamAndTable =  "CDR.Planning.PLANPROCESSSTATE";
                relation.ToKey =  "APPLANPROCESSSTATEKEY";
                relation.CommonID =  "AddOnProcessState";
                oFKRelationships.Add("FK_PLANAPPLDETAILTYPE_PROCSTAT1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_PLANAPPLDETAILTYPE_APPLTYPE1")) {
                Welririx.Core.Data.CRelation relation;
                relation =  new Welririx.Core.Data.CRelation();
                relation.Name =  "FK_PLANAPPLDETAILTYPE_APPLTYPE";
                relation.FromProdFamAndTable =  "CDR.Planning.PLANAPPLDETAILTYPE";
                relation.FromKey =  "APPLANDEFNKEY";
                relation.ToProdFamAndTable =  "CDR.Planning.PLANAPPLTYPE";
                relation.ToKey =  "APPLANDEFNKEY";
                relation.CommonID =  "ApplicationDetailTypes";
                oFKRelationships.Add("FK_PLANAPPLDETAILTYPE_APPLTYPE1", relation);
            };
            return result;
        }
        
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name =  "PLANAPPLDETAILTYPE";
                        oTable.Owner =  "CDR_Planning";
                        oTable.CommonID =  "ApplicationDetailType";
                        oTable.ProductFamily =  "CDR.Planning";
                        oTable.HasNullRec =  true;
                        oTable.Moniker =  "Welririx.CDR.Planning.ApplicationDetailType";
                        oTable.TableType =  Welririx.Core.Data.TableType.Standard;
                        Welririx.Core.Data.SchemaColumn column;
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "ACCESSID";
                        column.CommonID =  "AccessItem";
                        column.DataType =  "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "1";
                        column.HasCheckConstraint = false;
                        column.FKey =  "Core.AccessControl.ACCESSITEMS";
                        column.FKeyAsCommonID =  "Core.AccessControl.AccessItem";
                        column.FKeyColName =  "ACCESSID";
                        oTable.Columns.Add("ACCESSID", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "ADDBY";
                        column.CommonID =  "AddedBy";
                        column.DataType =  "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "ADDDTTM";
                        column.CommonID =  "AddedDateTime";
                        column.DataType =  "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "GETDATE()";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "ADDCONDFRMLA";
                        column.CommonID =  "AddOnConditionFormula";
                        column.DataType =  "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "1";
                        column.HasCheckConstraint = false;
                        column.FKey =  "Core.EVENTHANDLER";
                        column.FKeyAsCommonID =  "Core.EventHandler";
                        column.FKeyColName =  "HANDLERKEY";
                        oTable.Columns.Add("ADDCONDFRMLA", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "APPLANPROCESSSTATEKEY";
                        column.CommonID =  "AddOnProcessState";
                        column.DataType =  "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "1";
                        column.HasCheckConstraint = false;
                        column.FKey =  "CDR.Planning.PLANPROCESSSTATE";
                        column.FKeyAsCommonID =  "CDR.Planning.ApplicationProcessState";
                        column.FKeyColName =  "APPLANPROCESSSTATEKEY";
                        oTable.Columns.Add("APPLANPROCESSSTATEKEY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "PLANAPPLDETAILTYPEKEY";
                        column.CommonID =  "ApplicationDetailTypeKey";
                        column.DataType =  "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "";
                        column.HasCheckConstraint = false;
                        column.Key =  "PRIMARY";
                        column.RefTable =  "ZEQ_PLANAPPLDETAILTYPE";
                        oTable.PrimaryKeyColl.Add("PLANAPPLDETAILTYPEKEY");
                        oTable.Columns.Add("PLANAPPLDETAILTYPEKEY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "APPLANDEFNKEY";
                        column.CommonID =  "ApplicationType";
                        column.DataType =  "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "1";
                        column.HasCheckConstraint = false;
                        column.FKey =  "CDR.Planning.PLANAPPLTYPE";
                        column.FKeyAsCommonID =  "CDR.Planning.ApplicationType";
                        column.FKeyColName =  "APPLANDEFNKEY";
                        oTable.Columns.Add("APPLANDEFNKEY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "CLASSNAME";
                        column.CommonID =  "ClassName";
                        column.DataType =  "V";
                        column.ParentObject = oTable;
                        column.Length = 100;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("CLASSNAME", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "DESCRIPT";
                        column.CommonID =  "Description";
                        column.DataType =  "V";
                        column.ParentObject = oTable;
                        column.Length = 300;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "DISPLAYORDER";
                        column.CommonID =  "DisplayOrder";
                        column.DataType =  "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("DISPLAYORDER", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "EFFDATE";
                        column.CommonID =  "EffectiveDate";
                        column.DataType =  "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "EXPDATE";
                        column.CommonID =  "ExpireDate";
                        column.DataType =  "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "STARTAPPLFLAG";
                        column.CommonID =  "IsShownInStartApplication";
                        column.DataType =  "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "";
                        column.HasCheckConstraint = true;
                        oTable.Columns.Add("STARTAPPLFLAG", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "MODBY";
                        column.CommonID =  "LastModifiedBy";
                        column.DataType =  "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name =  "MODDTTM";
                        column.CommonID =  "LastModifiedDateTime";
                        column.DataType =  "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue =  "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column);
                        m_SchemaTable = oTable;
                    }
                };
            };
            oTable = m_SchemaTable;
            return result;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = ApplicationDetailTypeBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ACCESSID":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is int) {
                        if ((((int)(value)) != _applicationDetailTypeBaseData.ACCESSID)) {
                            _applicationDetailTypeBaseData.SetDirty("ACCESSID");
                            _applicationDetailTypeBaseData.ACCESSID = ((int)(value));
                            InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("ACCESSID");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("ACCESSID");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.Int32", System.Convert.ToString(value)}));
                    };
                    break;
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is string) {
                        if ((((string)(value)) != _applicationDetailTypeBaseData.ADDBY)) {
                            _applicationDetailTypeBaseData.SetDirty("ADDBY");
                            _applicationDetailTypeBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _applicationDetailTypeBaseData.ADDBY);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("ADDBY");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.String", System.Convert.ToString(value)}));
                    };
                    break;
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is int) {
                        if ((((int)(value)) != _applicationDetailTypeBaseData.ADDCONDFRMLA)) {
                            _applicationDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _applicationDetailTypeBaseData.ADDCONDFRMLA = ((int)(value));
                            InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("ADDCONDFRMLA");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.Int32", System.Convert.ToString(value)}));
                    };
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _applicationDetailTypeBaseData.ADDDTTM)) {
                            _applicationDetailTypeBaseData.SetDirty("ADDDTTM");
                            _applicationDetailTypeBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _applicationDetailTypeBaseData.ADDDTTM);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.DateTime", System.Convert.ToString(value)}));
                    };
                    break;
                case "APPLANDEFNKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is int) {
                        if ((((int)(value)) != _applicationDetailTypeBaseData.APPLANDEFNKEY)) {
                            _applicationDetailTypeBaseData.SetDirty("APPLANDEFNKEY");
                            _applicationDetailTypeBaseData.APPLANDEFNKEY = ((int)(value));
                            InternalOnPropertyChanged("APPLANDEFNKEY", _applicationDetailTypeBaseData.APPLANDEFNKEY);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("APPLANDEFNKEY");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("APPLANDEFNKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.Int32", System.Convert.ToString(value)}));
                    };
                    break;
                case "APPLANPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is int) {
                        if ((((int)(value)) != _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY)) {
                            _applicationDetailTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                            _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY = ((int)(value));
                            InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.Int32", System.Convert.ToString(value)}));
                    };
                    break;
                case "CLASSNAME":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is string) {
                        if ((((string)(value)) != _applicationDetailTypeBaseData.CLASSNAME)) {
                            _applicationDetailTypeBaseData.SetDirty("CLASSNAME");
                            _applicationDetailTypeBaseData.CLASSNAME = ((string)(value));
                            InternalOnPropertyChanged("CLASSNAME", _applicationDetailTypeBaseData.CLASSNAME);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("CLASSNAME");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("CLASSNAME");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.String", System.Convert.ToString(value)}));
                    };
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is string) {
                        if ((((string)(value)) != _applicationDetailTypeBaseData.DESCRIPT)) {
                            _applicationDetailTypeBaseData.SetDirty("DESCRIPT");
                            _applicationDetailTypeBaseData.DESCRIPT = ((string)(value));
                            InternalOnPropertyChanged("DESCRIPT", _applicationDetailTypeBaseData.DESCRIPT);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("DESCRIPT");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.String", System.Convert.ToString(value)}));
                    };
                    break;
                case "DISPLAYORDER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is int) {
                        if ((((int)(value)) != _applicationDetailTypeBaseData.DISPLAYORDER)) {
                            _applicationDetailTypeBaseData.SetDirty("DISPLAYORDER");
                            _applicationDetailTypeBaseData.DISPLAYORDER = ((int)(value));
                            InternalOnPropertyChanged("DISPLAYORDER", _applicationDetailTypeBaseData.DISPLAYORDER);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("DISPLAYORDER");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("DISPLAYORDER");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.Int32", System.Convert.ToString(value)}));
                    };
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _applicationDetailTypeBaseData.EFFDATE)) {
                            _applicationDetailTypeBaseData.SetDirty("EFFDATE");
                            _applicationDetailTypeBaseData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _applicationDetailTypeBaseData.EFFDATE);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("EFFDATE");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.DateTime", System.Convert.ToString(value)}));
                    };
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _applicationDetailTypeBaseData.EXPDATE)) {
                            _applicationDetailTypeBaseData.SetDirty("EXPDATE");
                            _applicationDetailTypeBaseData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _applicationDetailTypeBaseData.EXPDATE);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("EXPDATE");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.DateTime", System.Convert.ToString(value)}));
                    };
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is string) {
                        if ((((string)(value)) != _applicationDetailTypeBaseData.MODBY)) {
                            _applicationDetailTypeBaseData.SetDirty("MODBY");
                            _applicationDetailTypeBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _applicationDetailTypeBaseData.MODBY);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("MODBY");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.String", System.Convert.ToString(value)}));
                    };
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _applicationDetailTypeBaseData.MODDTTM)) {
                            _applicationDetailTypeBaseData.SetDirty("MODDTTM");
                            _applicationDetailTypeBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _applicationDetailTypeBaseData.MODDTTM);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.DateTime", System.Convert.ToString(value)}));
                    };
                    break;
                case "PLANAPPLDETAILTYPEKEY":
                    if (value is int) {
                        if ((((int)(value)) != _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY)) {
                            _applicationDetailTypeBaseData.SetDirty("PLANAPPLDETAILTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("PLANAPPLDETAILTYPEKEY", _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("PLANAPPLDETAILTYPEKEY");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("PLANAPPLDETAILTYPEKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.Int32", System.Convert.ToString(value)}));
                    };
                    break;
                case "STARTAPPLFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    };
                    if (value is string) {
                        if ((((string)(value)) != _applicationDetailTypeBaseData.STARTAPPLFLAG)) {
                            _applicationDetailTypeBaseData.SetDirty("STARTAPPLFLAG");
                            _applicationDetailTypeBaseData.STARTAPPLFLAG = ((string)(value));
                            InternalOnPropertyChanged("STARTAPPLFLAG", _applicationDetailTypeBaseData.STARTAPPLFLAG);
                        };
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _applicationDetailTypeBaseData.SetNull("STARTAPPLFLAG");
                        }
                        else {
                            _applicationDetailTypeBaseData.SetNotNull("STARTAPPLFLAG");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.High, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, "System.String", System.Convert.ToString(value)}));
                    };
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            };
            return result;
        }
        
        public override void SetDefaultValues() {
            _applicationDetailTypeBaseData.ACCESSID = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationDetailTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationDetailTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationDetailTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationDetailTypeBaseData.APPLANDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationDetailTypeBaseData.CLASSNAME = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationDetailTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationDetailTypeBaseData.DISPLAYORDER = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationDetailTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationDetailTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationDetailTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationDetailTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationDetailTypeBaseData.STARTAPPLFLAG = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        private ApplicationDetailTypeBaseData _applicationDetailTypeBaseData = new ApplicationDetailTypeBase.ApplicationDetailTypeBaseData();
    }
}
