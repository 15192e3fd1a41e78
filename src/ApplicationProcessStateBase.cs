namespace Welririx.CDR.Planning {
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    
    
    /// <summary>
    /// <Para>Represents applications held in the planning system and therefore is the base table.</Para>
    /// </summary>
    [GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationProcessStateBase : Component, IApplicationProcessStateBase {
        
        protected static SchemaTable m_SchemaTable;
        
        private static object m_SchemaTableSync = new object();
        
        private ApplicationProcessStateBaseData _applicationProcessStateBaseData = new ApplicationProcessStateBaseData();
        
        /// <summary>
        /// <para>Represents applications held in the planning system and therefore is the base table.</para>
        /// </summary>
        public ApplicationProcessStateBase() : 
                base() {
            m_sTableName = "PLANPROCESSSTATE";
            
            // Define primary keys
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANPROCESSSTATEKEY"));
            
            // Define Identifiers
            IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));
            ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// <para/><para>Represents applications held in the planning system and therefore is the base table.</para>
        /// </summary>
        /// <param name="info">System.Runtime.SerializationInfo</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext</param>
        public ApplicationProcessStateBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "PLANPROCESSSTATE";
            
            // Define primary keys
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANPROCESSSTATEKEY"));
            
            // Define Identifiers
            IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));
            ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
            SetDefaultValues();
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="Welririx.CDR.Planning.ApplicationStatus"/> value.</para>
        /// <para/><para>When the Add screen for the application is changed to incorporate the initial record in the
        /// sequence of statuses the Initial column will become the Application Status, which will be held in this
        /// column. This status will be used in processing rules to update the application for the correct status or
        /// keep it at its current status.</para>
        /// </summary>
        public virtual ApplicationStatus ApplicationStatus {
            get {
                if (CanAutoLoad("STAT")) {
                    LoadByKey();
                }
                string sValue = _applicationProcessStateBaseData.STAT;
                if (sValue.Length == 0) {
                    return ApplicationStatus.None;
                }
                return (ApplicationStatus)sValue[0];
            }
            set {
                bool bIsModified = false;
                if (CanAutoLoad("STAT")) {
                    LoadByKey();
                }
                if (_applicationProcessStateBaseData.STAT != ((char)value).ToString()) {
                    _applicationProcessStateBaseData.SetDirty("STAT");
                    bIsModified = true;
                }
                if (value == ApplicationStatus.None) {
                    _applicationProcessStateBaseData.SetNull("STAT");
                    _applicationProcessStateBaseData.STAT = NullDefault.StringDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("STAT");
                    _applicationProcessStateBaseData.STAT = ((char)value).ToString();
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("STAT", _applicationProcessStateBaseData.STAT);
                }
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="Welririx.CDR.Planning.PlanningApplicationStatusDate"/> value.</para>
        /// </summary>
        public virtual PlanningApplicationStatusDate ApplicationStatusDateType {
            get {
                if (CanAutoLoad("STATDATETYPE")) {
                    LoadByKey();
                }
                return (PlanningApplicationStatusDate)(_applicationProcessStateBaseData.STATDATETYPE);
            }
            set {
                bool bIsModified = false;
                if (CanAutoLoad("STATDATETYPE")) {
                    LoadByKey();
                }
                if (_applicationProcessStateBaseData.STATDATETYPE != (int)value) {
                    _applicationProcessStateBaseData.SetDirty("STATDATETYPE");
                    bIsModified = true;
                }
                if (value == PlanningApplicationStatusDate.unknown) {
                    _applicationProcessStateBaseData.SetNull("STATDATETYPE");
                    _applicationProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("STATDATETYPE");
                    _applicationProcessStateBaseData.STATDATETYPE = (int)value;
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("STATDATETYPE", _applicationProcessStateBaseData.STATDATETYPE);
                }
            }
        }
        
        /// <summary>
        /// <Para>Gets and sets the value of <see cref="Welririx.CDR.Planning.ApplicationType"/> object.</Para>
        /// <para><para>The values in the applications definition table are used to manage the differences between application 
        /// types. References the Application Type associated with this Application Process State.</para></para>
        /// </summary>
        public virtual IApplicationType ApplicationType {
            get {
                // if the value has never been set
                if (this.CanAutoLoad("APPLANDEFNKEY")) {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_applicationProcessStateBaseData.APPLANDEFNKEY == NullDefault.IntDefault) {
                    _applicationProcessStateBaseData.APPLANDEFNKEY = 1;
                    _applicationProcessStateBaseData.SetNotNull("APPLANDEFNKEY");
                }
                oResult = this.GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", ref oComponent, true);
                if (oResult[0].Code == 30) {
                    ((IApplicationTypeBase)oComponent).ApplicationTypeKey = _applicationProcessStateBaseData.APPLANDEFNKEY;
                }
                else 
                    if (oComponent != null) {
                        _applicationProcessStateBaseData.APPLANDEFNKEY = ((IApplicationTypeBase)oComponent).ApplicationTypeKey;
                        InternalOnPropertyChanged("APPLANDEFNKEY", _applicationProcessStateBaseData.APPLANDEFNKEY);
                    }
                return (IApplicationType)oComponent;
            }
            set {
                if (this.CanAutoLoad("APPLANDEFNKEY")) {
                    // don't lose other values if the entire object is being replaced (their actual value is set afterwards)
                    this.LoadByKey();
                }
                bool bIsModified = false;
                // if the value has changed
                if ((value == null && _applicationProcessStateBaseData.APPLANDEFNKEY != NullDefault.IntDefault) || ((value != null) && _applicationProcessStateBaseData.APPLANDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey)) {
                    _applicationProcessStateBaseData.SetDirty("APPLANDEFNKEY");
                    bIsModified = true;
                    this.IsValid = false;
                    if (value == null || value.IsNullRec) {
                        this.ProcessStateKey = NullDefault.IntDefault;
                    }
                }
                if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0) {
                    this.RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");
                    _applicationProcessStateBaseData.APPLANDEFNKEY = 1;
                }
                else {
                    this.SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", value);
                    _applicationProcessStateBaseData.APPLANDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
                }
                _applicationProcessStateBaseData.SetNotNull("APPLANDEFNKEY");
                if (bIsModified) {
                    InternalOnPropertyChanged("APPLANDEFNKEY", _applicationProcessStateBaseData.APPLANDEFNKEY);
                }
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="System.String"/> value.</para>
        /// <para/><para>Unique code assigned to this Application Process State.</para>
        /// </summary>
        public virtual string Code {
            get {
                if (CanAutoLoad("CODE")) {
                    LoadByKey();
                }
                return _applicationProcessStateBaseData.CODE;
            }
            set {
                if (CanAutoLoad("CODE")) {
                    LoadByKey();
                }
                bool bIsModified = false;
                if (_applicationProcessStateBaseData.CODE != value) {
                    _applicationProcessStateBaseData.SetDirty("CODE");
                    bIsModified = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        ProcessStateKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("CODE");
                    _applicationProcessStateBaseData.CODE = NullDefault.StringDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("CODE");
                    _applicationProcessStateBaseData.CODE = value;
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("CODE", _applicationProcessStateBaseData.CODE);
                }
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="System.String"/> value.</para>
        /// </summary>
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                return _applicationProcessStateBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                bool bIsModified = false;
                if (_applicationProcessStateBaseData.COMMENTS != value) {
                    _applicationProcessStateBaseData.SetDirty("COMMENTS");
                    bIsModified = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("COMMENTS");
                    _applicationProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("COMMENTS");
                    _applicationProcessStateBaseData.COMMENTS = value;
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("COMMENTS", _applicationProcessStateBaseData.COMMENTS);
                }
            }
        }
        
        /// <summary>
        /// <Para>Gets the value of <see cref="Welririx.CDR.Planning.ConstraintCollection"/> object.</Para>
        /// </summary>
        public virtual IConstraintCollection Constraints {
            get {
                // Get the underlying component (or create it if necessary)
                IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Planning.ConstraintCollection", "Constraints", out oComponent);
                if (oResult[0].Code == 30) {
                    ((IConstraintCollectionBase)oComponent).Milestone = _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY;
                }
                return (IConstraintCollection)oComponent;
            }
        }
        
        /// <summary>
        /// <Para>Gets and sets the value of <see cref="Welririx.CDR.Planning.ApplicationProcessState"/> object.</Para>
        /// <para><para>References the state to be assigned to the Application when the processing rules have been checked and status
        /// should change.</para></para>
        /// </summary>
        public virtual IApplicationProcessState DefaultNextState {
            get {
                // if the value has never been set
                if (this.CanAutoLoad("NEXTSTATEKEY")) {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_applicationProcessStateBaseData.NEXTSTATEKEY == NullDefault.IntDefault) {
                    _applicationProcessStateBaseData.NEXTSTATEKEY = 1;
                    _applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                }
                oResult = this.GetChild("Welririx.CDR.Planning.ApplicationProcessState", "DefaultNextState", ref oComponent, true);
                if (oResult[0].Code == 30) {
                    ((IApplicationProcessStateBase)oComponent).ProcessStateKey = _applicationProcessStateBaseData.NEXTSTATEKEY;
                }
                else 
                    if (oComponent != null) {
                        _applicationProcessStateBaseData.NEXTSTATEKEY = ((IApplicationProcessStateBase)oComponent).ProcessStateKey;
                        InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
                    }
                return (IApplicationProcessState)oComponent;
            }
            set {
                if (this.CanAutoLoad("NEXTSTATEKEY")) {
                    // don't lose other values if the entire object is being replaced (their actual value is set afterwards)
                    this.LoadByKey();
                }
                bool bIsModified = false;
                // if the value has changed
                if ((value == null && _applicationProcessStateBaseData.NEXTSTATEKEY != NullDefault.IntDefault) || ((value != null) && _applicationProcessStateBaseData.NEXTSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey)) {
                    _applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
                    bIsModified = true;
                }
                if (value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0) {
                    this.RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "DefaultNextState");
                    _applicationProcessStateBaseData.NEXTSTATEKEY = 1;
                }
                else {
                    this.SetChild("Welririx.CDR.Planning.ApplicationProcessState", "DefaultNextState", value);
                    _applicationProcessStateBaseData.NEXTSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
                }
                _applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                if (bIsModified) {
                    InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
                }
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="System.Int32"/> value.</para>
        /// </summary>
        public virtual int DisplayOrder {
            get {
                if (CanAutoLoad("DISPLAYORDER")) {
                    LoadByKey();
                }
                return _applicationProcessStateBaseData.DISPLAYORDER;
            }
            set {
                if (CanAutoLoad("DISPLAYORDER")) {
                    LoadByKey();
                }
                bool bIsModified = false;
                if (_applicationProcessStateBaseData.DISPLAYORDER != value) {
                    _applicationProcessStateBaseData.SetDirty("DISPLAYORDER");
                    bIsModified = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("DISPLAYORDER");
                    _applicationProcessStateBaseData.DISPLAYORDER = NullDefault.IntDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("DISPLAYORDER");
                    _applicationProcessStateBaseData.DISPLAYORDER = value;
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("DISPLAYORDER", _applicationProcessStateBaseData.DISPLAYORDER);
                }
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="System.DateTime"/> value.</para>
        /// </summary>
        public virtual System.DateTime EffectiveDate {
            get {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }
                return _applicationProcessStateBaseData.EFFDATE;
            }
            set {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }
                bool bIsModified = false;
                if (_applicationProcessStateBaseData.EFFDATE != value) {
                    _applicationProcessStateBaseData.SetDirty("EFFDATE");
                    bIsModified = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("EFFDATE");
                    _applicationProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("EFFDATE");
                    _applicationProcessStateBaseData.EFFDATE = value;
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("EFFDATE", _applicationProcessStateBaseData.EFFDATE);
                }
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="System.DateTime"/> value.</para>
        /// </summary>
        public virtual System.DateTime ExpireDate {
            get {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                return _applicationProcessStateBaseData.EXPDATE;
            }
            set {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                bool bIsModified = false;
                if (_applicationProcessStateBaseData.EXPDATE != value) {
                    _applicationProcessStateBaseData.SetDirty("EXPDATE");
                    bIsModified = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("EXPDATE");
                    _applicationProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("EXPDATE");
                    _applicationProcessStateBaseData.EXPDATE = value;
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("EXPDATE", _applicationProcessStateBaseData.EXPDATE);
                }
            }
        }
        
        /// <summary>
        /// <Para>Gets the value of <see cref="Welririx.CDR.Planning.PlanHearingTypeCollection"/> object.</Para>
        /// </summary>
        public virtual IPlanHearingTypeCollection HearingTypes {
            get {
                // Get the underlying component (or create it if necessary)
                IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Planning.PlanHearingTypeCollection", "HearingTypes", out oComponent);
                if (oResult[0].Code == 30) {
                    ((IPlanHearingTypeCollectionBase)oComponent).AddOnProcessState = _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY;
                }
                return (IPlanHearingTypeCollection)oComponent;
            }
        }
        
        /// <summary>
        /// <Para>Gets the value of <see cref="Welririx.CDR.Planning.InspectionTypeCollection"/> object.</Para>
        /// </summary>
        public virtual IInspectionTypeCollection InspectionTypes {
            get {
                // Get the underlying component (or create it if necessary)
                IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Planning.InspectionTypeCollection", "InspectionTypes", out oComponent);
                if (oResult[0].Code == 30) {
                    ((IInspectionTypeCollectionBase)oComponent).AddOnProcessState = _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY;
                }
                return (IInspectionTypeCollection)oComponent;
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="System.Boolean"/> value.</para>
        /// <para/><para>Indicates whether the application should have the expiration date recalculation during status marking.</para>
        /// </summary>
        public virtual bool IsApplicationExpirationDateCalculationRequired {
            get {
                if (CanAutoLoad("APPLEXPDATECALCREQD")) {
                    LoadByKey();
                }
                return (_applicationProcessStateBaseData.APPLEXPDATECALCREQD == "Y");
            }
            set {
                if (CanAutoLoad("APPLEXPDATECALCREQD")) {
                    LoadByKey();
                }
                bool bIsModified = false;
                if (_applicationProcessStateBaseData.APPLEXPDATECALCREQD != (value ? "Y" : "N")) {
                    _applicationProcessStateBaseData.SetDirty("APPLEXPDATECALCREQD");
                    bIsModified = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("APPLEXPDATECALCREQD");
                    _applicationProcessStateBaseData.APPLEXPDATECALCREQD = "N";
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("APPLEXPDATECALCREQD");
                    _applicationProcessStateBaseData.APPLEXPDATECALCREQD = value ? "Y" : "N";
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("APPLEXPDATECALCREQD", _applicationProcessStateBaseData.APPLEXPDATECALCREQD);
                }
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="System.Boolean"/> value.</para>
        /// <para/><para>Indicates whether the Application Process State marks the planning department as completed.</para>
        /// </summary>
        public virtual bool IsCompletedProcessState {
            get {
                if (CanAutoLoad("COMPLETEDSTATEFLAG")) {
                    LoadByKey();
                }
                return (_applicationProcessStateBaseData.COMPLETEDSTATEFLAG == "Y");
            }
            set {
                if (CanAutoLoad("COMPLETEDSTATEFLAG")) {
                    LoadByKey();
                }
                bool bIsModified = false;
                if (_applicationProcessStateBaseData.COMPLETEDSTATEFLAG != (value ? "Y" : "N")) {
                    _applicationProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
                    bIsModified = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
                    _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
                    _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = value ? "Y" : "N";
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("COMPLETEDSTATEFLAG", _applicationProcessStateBaseData.COMPLETEDSTATEFLAG);
                }
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="System.Boolean"/> value.</para>
        /// </summary>
        public virtual bool IsInitialProcessState {
            get {
                if (CanAutoLoad("INITIALSTATEFLAG")) {
                    LoadByKey();
                }
                return (_applicationProcessStateBaseData.INITIALSTATEFLAG == "Y");
            }
            set {
                if (CanAutoLoad("INITIALSTATEFLAG")) {
                    LoadByKey();
                }
                bool bIsModified = false;
                if (_applicationProcessStateBaseData.INITIALSTATEFLAG != (value ? "Y" : "N")) {
                    _applicationProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
                    bIsModified = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("INITIALSTATEFLAG");
                    _applicationProcessStateBaseData.INITIALSTATEFLAG = "N";
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
                    _applicationProcessStateBaseData.INITIALSTATEFLAG = value ? "Y" : "N";
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("INITIALSTATEFLAG", _applicationProcessStateBaseData.INITIALSTATEFLAG);
                }
            }
        }
        
        /// <summary>
        /// <Para>Gets and sets the value of <see cref="Welririx.Core.EventHandler"/> object.</Para>
        /// <para><para>References Formula which determines what Application Process State record should be assigned to the Application
        /// when the processing rules have been checked and status should change.</para></para>
        /// </summary>
        public virtual IEventHandler NextStateFormula {
            get {
                // if the value has never been set
                if (this.CanAutoLoad("NEXTSTATEFRMLA")) {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_applicationProcessStateBaseData.NEXTSTATEFRMLA == NullDefault.IntDefault) {
                    _applicationProcessStateBaseData.NEXTSTATEFRMLA = 1;
                    _applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                }
                oResult = this.GetChild("Welririx.Core.EventHandler", "NextStateFormula", ref oComponent, true);
                if (oResult[0].Code == 30) {
                    ((IEventHandlerBase)oComponent).HandlerKey = _applicationProcessStateBaseData.NEXTSTATEFRMLA;
                }
                else 
                    if (oComponent != null) {
                        _applicationProcessStateBaseData.NEXTSTATEFRMLA = ((IEventHandlerBase)oComponent).HandlerKey;
                        InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
                    }
                return (IEventHandler)oComponent;
            }
            set {
                if (this.CanAutoLoad("NEXTSTATEFRMLA")) {
                    // don't lose other values if the entire object is being replaced (their actual value is set afterwards)
                    this.LoadByKey();
                }
                bool bIsModified = false;
                // if the value has changed
                if ((value == null && _applicationProcessStateBaseData.NEXTSTATEFRMLA != NullDefault.IntDefault) || ((value != null) && _applicationProcessStateBaseData.NEXTSTATEFRMLA != ((IEventHandlerBase)value).HandlerKey)) {
                    _applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
                    bIsModified = true;
                }
                if (value == null || ((IEventHandlerBase)value).HandlerKey == 0) {
                    this.RemoveChild("Welririx.Core.EventHandler", "NextStateFormula");
                    _applicationProcessStateBaseData.NEXTSTATEFRMLA = 1;
                }
                else {
                    this.SetChild("Welririx.Core.EventHandler", "NextStateFormula", value);
                    _applicationProcessStateBaseData.NEXTSTATEFRMLA = ((IEventHandlerBase)value).HandlerKey;
                }
                _applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                if (bIsModified) {
                    InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
                }
            }
        }
        
        /// <summary>
        /// <Para>Gets and sets the value of <see cref="Welririx.CDR.Planning.StatusCode"/> object.</Para>
        /// <para><para>The status to be recorded on the planning application detail.</para></para>
        /// </summary>
        public virtual IStatusCode PlanApplicationStatus {
            get {
                // if the value has never been set
                if (this.CanAutoLoad("PLANAPPLSTATUS")) {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_applicationProcessStateBaseData.PLANAPPLSTATUS == NullDefault.StringDefault) {
                    _applicationProcessStateBaseData.PLANAPPLSTATUS = " ";
                    _applicationProcessStateBaseData.SetNotNull("PLANAPPLSTATUS");
                }
                oResult = this.GetChild("Welririx.CDR.Planning.StatusCode", "PlanApplicationStatus", ref oComponent, true);
                if (oResult[0].Code == 30) {
                    ((IComponentCode)oComponent).Code = _applicationProcessStateBaseData.PLANAPPLSTATUS;
                }
                else 
                    if (oComponent != null) {
                        _applicationProcessStateBaseData.PLANAPPLSTATUS = ((IComponentCode)oComponent).Code;
                        InternalOnPropertyChanged("PLANAPPLSTATUS", _applicationProcessStateBaseData.PLANAPPLSTATUS);
                    }
                return (IStatusCode)oComponent;
            }
            set {
                if (this.CanAutoLoad("PLANAPPLSTATUS")) {
                    // don't lose other values if the entire object is being replaced (their actual value is set afterwards)
                    this.LoadByKey();
                }
                bool bIsModified = false;
                // if the value has changed
                if ((value == null && _applicationProcessStateBaseData.PLANAPPLSTATUS != NullDefault.StringDefault) || ((value != null) && _applicationProcessStateBaseData.PLANAPPLSTATUS != ((IComponentCode)value).Code)) {
                    _applicationProcessStateBaseData.SetDirty("PLANAPPLSTATUS");
                    bIsModified = true;
                }
                if (value == null || ((IComponentCode)value).Code == "") {
                    this.RemoveChild("Welririx.CDR.Planning.StatusCode", "PlanApplicationStatus");
                    _applicationProcessStateBaseData.PLANAPPLSTATUS = " ";
                }
                else {
                    this.SetChild("Welririx.CDR.Planning.StatusCode", "PlanApplicationStatus", value);
                    _applicationProcessStateBaseData.PLANAPPLSTATUS = ((IComponentCode)value).Code;
                }
                _applicationProcessStateBaseData.SetNotNull("PLANAPPLSTATUS");
                if (bIsModified) {
                    InternalOnPropertyChanged("PLANAPPLSTATUS", _applicationProcessStateBaseData.PLANAPPLSTATUS);
                }
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="System.Int32"/> value.</para>
        /// </summary>
        public virtual int ProcessStateKey {
            get {
                return _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY;
            }
            set {
                bool bNotifyParent = false;
                bool bIsModified = false;
                if (_applicationProcessStateBaseData.APPLANPROCESSSTATEKEY != value) {
                    _applicationProcessStateBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                    bIsModified = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("APPLANPROCESSSTATEKEY");
                    _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                    _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY = value;
                }
                if (bNotifyParent) {
                    NotifyParent();
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY);
                }
            }
        }
        
        /// <summary>
        /// <Para>Gets the value of <see cref="Welririx.CDR.Planning.ProcessStateStatusCheckCollection"/> object.</Para>
        /// </summary>
        public virtual IProcessStateStatusCheckCollection ProcessStateStatusChecks {
            get {
                // Get the underlying component (or create it if necessary)
                IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Planning.ProcessStateStatusCheckCollection", "ProcessStateStatusChecks", out oComponent);
                if (oResult[0].Code == 30) {
                    ((IProcessStateStatusCheckCollectionBase)oComponent).ProcessState = _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY;
                }
                return (IProcessStateStatusCheckCollection)oComponent;
            }
        }
        
        /// <summary>
        /// <Para>Gets the value of <see cref="Welririx.CDR.Planning.ReviewTypeCollection"/> object.</Para>
        /// </summary>
        public virtual IReviewTypeCollection ReviewTypes {
            get {
                // Get the underlying component (or create it if necessary)
                IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Planning.ReviewTypeCollection", "ReviewTypes", out oComponent);
                if (oResult[0].Code == 30) {
                    ((IReviewTypeCollectionBase)oComponent).AddOnProcessState = _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY;
                }
                return (IReviewTypeCollection)oComponent;
            }
        }
        
        /// <summary> 
        /// <para>Gets and sets the <see cref="System.Boolean"/> value.</para>
        /// <para/><para>Marks a status with this process state as only able to be altered by the first user to mark it. 
        ///             This allows only a single author of a compliance letter.</para>
        /// </summary>
        public virtual bool SetStatusDateOnce {
            get {
                if (CanAutoLoad("SETSTATDATE")) {
                    LoadByKey();
                }
                return (_applicationProcessStateBaseData.SETSTATDATE == "Y");
            }
            set {
                if (CanAutoLoad("SETSTATDATE")) {
                    LoadByKey();
                }
                bool bIsModified = false;
                if (_applicationProcessStateBaseData.SETSTATDATE != (value ? "Y" : "N")) {
                    _applicationProcessStateBaseData.SetDirty("SETSTATDATE");
                    bIsModified = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("SETSTATDATE");
                    _applicationProcessStateBaseData.SETSTATDATE = "N";
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("SETSTATDATE");
                    _applicationProcessStateBaseData.SETSTATDATE = value ? "Y" : "N";
                }
                if (bIsModified) {
                    InternalOnPropertyChanged("SETSTATDATE", _applicationProcessStateBaseData.SETSTATDATE);
                }
            }
        }
        
        /// <summary> 
        /// <para>This component is considered an "effective component" if it has not expired and its Effective Date,
        /// if set, is not in the future.</para>
        /// </summary>
        /// <value>true/false</value>
        public override bool IsEffective {
            get {
                if ((ExpireDate != NullDefault.DateTimeDefault) && (ExpireDate.Date < System.DateTime.Now.Date)) {
                    return false;
                }
                if (EffectiveDate != NullDefault.DateTimeDefault) {
                    return (EffectiveDate.Date <= System.DateTime.Now.Date);
                }
                return true;
            }
        }
        
        /// <summary> 
        /// <para>Represents the license keyword required by this component.</para>
        /// </summary>
        /// <value>System.String</value>
        public override string SystemLicense {
            get {
                return "CDR Planning";
            }
        }
        
        /// <summary>
        /// <para>This property holds the underlying data for this component. As far as possible, all other 
        /// properties of this component should be based on this data, with no private data being kept elsewhere. 
        /// This is to ensure that two component handles in the same session accessing the same component data are 
        /// synchronized.</para>
        /// </summary>
        /// <value>IComponentData</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.System)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _applicationProcessStateBaseData;
            }
        }
        
        /// <summary>
        /// <para>Check that all required properties have been set. This is a recursive operation, which checks 
        /// the required properties in this and all child components. For optimization, the child components
        /// should only be checked if their parent checks successfully.</para>
        /// </summary>
        /// <returns>
        /// <para><see cref="Welririx.Core.Result"/></para>
        /// </returns>
        protected override Result CheckAllRequired() {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckAllRequired();
            if (ApplicationType != null) {
                oChildResult = ApplicationType.CheckRequiredIDs();
            }
            if (ApplicationType == null || ApplicationType.IsNullRec || IsNull("APPLANDEFNKEY") || !oChildResult.IsSuccess) {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Result(3464000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                "ApplicationType", "ApplicationProcessState"})));
            }
            if (IsNull("APPLANPROCESSSTATEKEY") && (ComponentStatus != ComponentProcessStatus.New)) {
                oResult = oResult.Add(new Result(3464002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                "ProcessStateKey", "ApplicationProcessState"})));
            }
            return oResult;
        }
        
        /// <summary>
        /// <para>Check that all child components are valid and set into the correct state depending on the
        /// components process status. This is a recursive operation, which checks the properties in this 
        /// and all child components. For optimization, the child components should
        /// only be checked if their parent checks successfully.</para>
        /// </summary>
        /// <returns>
        /// <para><see cref="Welririx.Core.Result"/></para>
        /// </returns>
        protected override Result CheckChildrenInDatabase() {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if (ApplicationType != null) {
                oChildResult = ApplicationType.CheckInDatabase();
                if (!oChildResult.IsSuccess) {
                    oResult = oResult.Add(new Result(3464001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "ApplicationType"})));
                    oResult = oResult.Add(oChildResult);
                }
                else 
                    if (IsDirty("APPLANDEFNKEY") && !ApplicationType.IsEffective && ApplicationType.IsLoaded) {
                        oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "ApplicationType"})));
                    }
                    else {
                        ApplicationType = ApplicationType;
                    }
            }
            if (DefaultNextState != null) {
                oChildResult = DefaultNextState.CheckInDatabase();
                if (!oChildResult.IsSuccess) {
                    oResult = oResult.Add(new Result(3464004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "DefaultNextState"})));
                    oResult = oResult.Add(oChildResult);
                }
                else 
                    if (IsDirty("NEXTSTATEKEY") && !DefaultNextState.IsEffective && DefaultNextState.IsLoaded) {
                        oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "DefaultNextState"})));
                    }
                    else {
                        DefaultNextState = DefaultNextState;
                    }
            }
            if (NextStateFormula != null) {
                oChildResult = NextStateFormula.CheckInDatabase();
                if (!oChildResult.IsSuccess) {
                    oResult = oResult.Add(new Result(3464003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "NextStateFormula"})));
                    oResult = oResult.Add(oChildResult);
                }
                else 
                    if (IsDirty("NEXTSTATEFRMLA") && !NextStateFormula.IsEffective && NextStateFormula.IsLoaded) {
                        oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "NextStateFormula"})));
                    }
                    else {
                        NextStateFormula = NextStateFormula;
                    }
            }
            if (PlanApplicationStatus != null) {
                oChildResult = PlanApplicationStatus.CheckInDatabase();
                if (!oChildResult.IsSuccess) {
                    oResult = oResult.Add(new Result(3464005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "PlanApplicationStatus"})));
                    oResult = oResult.Add(oChildResult);
                }
                else 
                    if (IsDirty("PLANAPPLSTATUS") && !PlanApplicationStatus.IsEffective && PlanApplicationStatus.IsLoaded) {
                        oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "PlanApplicationStatus"})));
                    }
                    else {
                        PlanApplicationStatus = PlanApplicationStatus;
                    }
            }
            return oResult;
        }
        
        /// <summary> 
        /// <para>Gets the value associated with the named data element.</para>
        /// <para/><para>This function returns the data by property name, in situations where the property names are not
        /// available at compile time.</para>
        /// </summary>
        public override object GetDataValue(string name) {
            object oValue=null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.ADDDTTM;
                    break;
                case "APPLANDEFNKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.APPLANDEFNKEY;
                    break;
                case "APPLANPROCESSSTATEKEY":
                    oValue = _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY;
                    break;
                case "APPLEXPDATECALCREQD":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.APPLEXPDATECALCREQD;
                    break;
                case "CODE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.CODE;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    oValue = _applicationProcessStateBaseData.COMMENTS_SEARCH;
                    break;
                case "COMPLETEDSTATEFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.COMPLETEDSTATEFLAG;
                    break;
                case "DISPLAYORDER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.DISPLAYORDER;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.EXPDATE;
                    break;
                case "INITIALSTATEFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.INITIALSTATEFLAG;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.MODDTTM;
                    break;
                case "NEXTSTATEFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.NEXTSTATEFRMLA;
                    break;
                case "NEXTSTATEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.NEXTSTATEKEY;
                    break;
                case "PLANAPPLSTATUS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.PLANAPPLSTATUS;
                    break;
                case "SETSTATDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.SETSTATDATE;
                    break;
                case "STAT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.STAT;
                    break;
                case "STATDATETYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = _applicationProcessStateBaseData.STATDATETYPE;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }
        
        /// <summary> 
        /// <para>Gets specification of the foreign key relationships that map composite keys to parent tables. This schema 
        /// is used when performing a multiple level selection from the child of the relationships specified 
        /// here, using the compositeID to specify a single row within the child table. For example: 
        ///             selection of ApplicationsB on the basis of a data constraint in Application, using the ApplicationKey.</para>
        /// </summary>
        /// <param name="oFKRelationships">Welririx.Core.Data.RelationPool</param>
        /// <returns>Welririx.Core.Result</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result oResult = Result.Success;
            
            // Define a new foreign key constraint from this table - PLANPROCESSSTATE to PLANAPPLTYPE.
            if (!oFKRelationships.ContainsKey("FK_PLANPROCESSSTATE_PLANDFNKEY1")) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PLANPROCESSSTATE_PLANDFNKEY";
                oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
                oRelation.FromKey = "APPLANDEFNKEY";
                oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
                oRelation.ToKey = "APPLANDEFNKEY";
                oRelation.CommonID = "ApplicationProcessStates";
                oFKRelationships.Add("FK_PLANPROCESSSTATE_PLANDFNKEY1", oRelation);
            }
            
            // Define a new foreign key constraint from this table - PLANPROCESSSTATE to PLANPROCESSSTATE.
            if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATE_NEXTSTATEKEY1")) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PLANPROCSTATE_NEXTSTATEKEY";
                oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
                oRelation.FromKey = "NEXTSTATEKEY";
                oRelation.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
                oRelation.ToKey = "APPLANPROCESSSTATEKEY";
                oRelation.CommonID = "ProcessStates";
                oFKRelationships.Add("FK_PLANPROCSTATE_NEXTSTATEKEY1", oRelation);
            }
            
            // Define a new foreign key constraint from this table - PLANPROCESSSTATE to EVENTHANDLER.
            if (!oFKRelationships.ContainsKey("FK_PLANPROCESSSTATE_NXTSTFRMLA1")) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PLANPROCESSSTATE_NXTSTFRMLA";
                oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
                oRelation.FromKey = "NEXTSTATEFRMLA";
                oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                oRelation.ToKey = "HANDLERKEY";
                oRelation.CommonID = "ApplicationProcessState";
                oFKRelationships.Add("FK_PLANPROCESSSTATE_NXTSTFRMLA1", oRelation);
            }
            
            // Define a new foreign key constraint from this table - PLANPROCESSSTATE to PLANNINGSTATUSCODE.
            if (!oFKRelationships.ContainsKey("FK_PLANPROCESSSTATE_STATUS1")) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_PLANPROCESSSTATE_STATUS";
                oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
                oRelation.FromKey = "PLANAPPLSTATUS";
                oRelation.ToProdFamAndTable = "CDR.Planning.PLANNINGSTATUSCODE";
                oRelation.ToKey = "CODE";
                oRelation.CommonID = "ApplicationProcessState??";
                oFKRelationships.Add("FK_PLANPROCESSSTATE_STATUS1", oRelation);
            }
            return oResult;
        }
        
        /// <summary> 
        /// <para>Gets the component schema for the database table the component manages.</para>
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result oResult = Result.Success;
            
            // Get schema table from cache or create new one.
            if (m_SchemaTable == null) {
                lock (m_SchemaTableSync) {
                    if (m_SchemaTable == null) {
                        // Table Definition
                        oTable = new SchemaTable();
                        oTable.Name = "PLANPROCESSSTATE";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "ApplicationProcessState";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.ApplicationProcessState";
                        oTable.TableType = TableType.Transaction;
                        
                        // Column Definitions
                        SchemaColumn oADDBYCol;
                        oADDBYCol = new SchemaColumn();
                        oADDBYCol.Name = "ADDBY";
                        oADDBYCol.CommonID = "AddedBy";
                        oADDBYCol.DataType = "V";
                        oADDBYCol.ParentObject = oTable;
                        oADDBYCol.Length = 30;
                        oADDBYCol.UseSearchOrder = 0;
                        oADDBYCol.ShowSearchOrder = 0;
                        oADDBYCol.DefaultValue = "";
                        oADDBYCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBYCol);
                        
                        SchemaColumn oADDDTTMCol;
                        oADDDTTMCol = new SchemaColumn();
                        oADDDTTMCol.Name = "ADDDTTM";
                        oADDDTTMCol.CommonID = "AddedDateTime";
                        oADDDTTMCol.DataType = "T";
                        oADDDTTMCol.ParentObject = oTable;
                        oADDDTTMCol.Length = 0;
                        oADDDTTMCol.UseSearchOrder = 0;
                        oADDDTTMCol.ShowSearchOrder = 0;
                        oADDDTTMCol.DefaultValue = "GETDATE()";
                        oADDDTTMCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTMCol);
                        
                        SchemaColumn oSTATCol;
                        oSTATCol = new SchemaColumn();
                        oSTATCol.Name = "STAT";
                        oSTATCol.CommonID = "ApplicationStatus";
                        oSTATCol.DataType = "V";
                        oSTATCol.ParentObject = oTable;
                        oSTATCol.Length = 1;
                        oSTATCol.UseSearchOrder = 0;
                        oSTATCol.ShowSearchOrder = 0;
                        oSTATCol.DefaultValue = "";
                        oSTATCol.HasCheckConstraint = true;
                        oTable.Columns.Add("STAT", oSTATCol);
                        
                        SchemaColumn oSTATDATETYPECol;
                        oSTATDATETYPECol = new SchemaColumn();
                        oSTATDATETYPECol.Name = "STATDATETYPE";
                        oSTATDATETYPECol.CommonID = "ApplicationStatusDateType";
                        oSTATDATETYPECol.DataType = "I";
                        oSTATDATETYPECol.ParentObject = oTable;
                        oSTATDATETYPECol.Length = 0;
                        oSTATDATETYPECol.UseSearchOrder = 0;
                        oSTATDATETYPECol.ShowSearchOrder = 0;
                        oSTATDATETYPECol.DefaultValue = "";
                        oSTATDATETYPECol.HasCheckConstraint = true;
                        oTable.Columns.Add("STATDATETYPE", oSTATDATETYPECol);
                        
                        SchemaColumn oAPPLANDEFNKEYCol;
                        oAPPLANDEFNKEYCol = new SchemaColumn();
                        oAPPLANDEFNKEYCol.Name = "APPLANDEFNKEY";
                        oAPPLANDEFNKEYCol.CommonID = "ApplicationType";
                        oAPPLANDEFNKEYCol.DataType = "I";
                        oAPPLANDEFNKEYCol.ParentObject = oTable;
                        oAPPLANDEFNKEYCol.Length = 0;
                        oAPPLANDEFNKEYCol.UseSearchOrder = 0;
                        oAPPLANDEFNKEYCol.ShowSearchOrder = 2;
                        oAPPLANDEFNKEYCol.DefaultValue = "1";
                        oAPPLANDEFNKEYCol.HasCheckConstraint = false;
                        oAPPLANDEFNKEYCol.FKey = "CDR.Planning.PLANAPPLTYPE";
                        oAPPLANDEFNKEYCol.FKeyAsCommonID = "CDR.Planning.ApplicationType";
                        oAPPLANDEFNKEYCol.FKeyColName = "APPLANDEFNKEY";
                        oAPPLANDEFNKEYCol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ApplicationType");
                        oTable.Columns.Add("APPLANDEFNKEY", oAPPLANDEFNKEYCol);
                        
                        SchemaColumn oCODECol;
                        oCODECol = new SchemaColumn();
                        oCODECol.Name = "CODE";
                        oCODECol.CommonID = "Code";
                        oCODECol.DataType = "V";
                        oCODECol.ParentObject = oTable;
                        oCODECol.Length = 30;
                        oCODECol.UseSearchOrder = 1;
                        oCODECol.ShowSearchOrder = 1;
                        oCODECol.DefaultValue = "";
                        oCODECol.HasCheckConstraint = false;
                        oCODECol.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Code");
                        oTable.Columns.Add("CODE", oCODECol);
                        
                        SchemaColumn oCOMMENTSCol;
                        oCOMMENTSCol = new SchemaColumn();
                        oCOMMENTSCol.Name = "COMMENTS";
                        oCOMMENTSCol.CommonID = "Comments";
                        oCOMMENTSCol.DataType = "L";
                        oCOMMENTSCol.ParentObject = oTable;
                        oCOMMENTSCol.Length = 0;
                        oCOMMENTSCol.UseSearchOrder = 0;
                        oCOMMENTSCol.ShowSearchOrder = 4;
                        oCOMMENTSCol.DefaultValue = "";
                        oCOMMENTSCol.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oCOMMENTSCol);
                        
                        SchemaColumn oCOMMENTS_SEARCHCol;
                        oCOMMENTS_SEARCHCol = new SchemaColumn();
                        oCOMMENTS_SEARCHCol.Name = "COMMENTS_SEARCH";
                        oCOMMENTS_SEARCHCol.CommonID = "";
                        oCOMMENTS_SEARCHCol.DataType = "V";
                        oCOMMENTS_SEARCHCol.ParentObject = oTable;
                        oCOMMENTS_SEARCHCol.Length = 2000;
                        oCOMMENTS_SEARCHCol.UseSearchOrder = 0;
                        oCOMMENTS_SEARCHCol.ShowSearchOrder = 0;
                        oCOMMENTS_SEARCHCol.DefaultValue = "";
                        oCOMMENTS_SEARCHCol.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oCOMMENTS_SEARCHCol);
                        
                        SchemaColumn oNEXTSTATEKEYCol;
                        oNEXTSTATEKEYCol = new SchemaColumn();
                        oNEXTSTATEKEYCol.Name = "NEXTSTATEKEY";
                        oNEXTSTATEKEYCol.CommonID = "DefaultNextState";
                        oNEXTSTATEKEYCol.DataType = "I";
                        oNEXTSTATEKEYCol.ParentObject = oTable;
                        oNEXTSTATEKEYCol.Length = 0;
                        oNEXTSTATEKEYCol.UseSearchOrder = 0;
                        oNEXTSTATEKEYCol.ShowSearchOrder = 0;
                        oNEXTSTATEKEYCol.DefaultValue = "1";
                        oNEXTSTATEKEYCol.HasCheckConstraint = false;
                        oNEXTSTATEKEYCol.FKey = "CDR.Planning.PLANPROCESSSTATE";
                        oNEXTSTATEKEYCol.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
                        oNEXTSTATEKEYCol.FKeyColName = "APPLANPROCESSSTATEKEY";
                        oTable.Columns.Add("NEXTSTATEKEY", oNEXTSTATEKEYCol);
                        
                        SchemaColumn oDISPLAYORDERCol;
                        oDISPLAYORDERCol = new SchemaColumn();
                        oDISPLAYORDERCol.Name = "DISPLAYORDER";
                        oDISPLAYORDERCol.CommonID = "DisplayOrder";
                        oDISPLAYORDERCol.DataType = "I";
                        oDISPLAYORDERCol.ParentObject = oTable;
                        oDISPLAYORDERCol.Length = 0;
                        oDISPLAYORDERCol.UseSearchOrder = 0;
                        oDISPLAYORDERCol.ShowSearchOrder = 0;
                        oDISPLAYORDERCol.DefaultValue = "0";
                        oDISPLAYORDERCol.HasCheckConstraint = false;
                        oTable.Columns.Add("DISPLAYORDER", oDISPLAYORDERCol);
                        
                        SchemaColumn oEFFDATECol;
                        oEFFDATECol = new SchemaColumn();
                        oEFFDATECol.Name = "EFFDATE";
                        oEFFDATECol.CommonID = "EffectiveDate";
                        oEFFDATECol.DataType = "T";
                        oEFFDATECol.ParentObject = oTable;
                        oEFFDATECol.Length = 0;
                        oEFFDATECol.UseSearchOrder = 0;
                        oEFFDATECol.ShowSearchOrder = 3;
                        oEFFDATECol.DefaultValue = "";
                        oEFFDATECol.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oEFFDATECol);
                        
                        SchemaColumn oEXPDATECol;
                        oEXPDATECol = new SchemaColumn();
                        oEXPDATECol.Name = "EXPDATE";
                        oEXPDATECol.CommonID = "ExpireDate";
                        oEXPDATECol.DataType = "T";
                        oEXPDATECol.ParentObject = oTable;
                        oEXPDATECol.Length = 0;
                        oEXPDATECol.UseSearchOrder = 0;
                        oEXPDATECol.ShowSearchOrder = 4;
                        oEXPDATECol.DefaultValue = "";
                        oEXPDATECol.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oEXPDATECol);
                        
                        SchemaColumn oAPPLEXPDATECALCREQDCol;
                        oAPPLEXPDATECALCREQDCol = new SchemaColumn();
                        oAPPLEXPDATECALCREQDCol.Name = "APPLEXPDATECALCREQD";
                        oAPPLEXPDATECALCREQDCol.CommonID = "IsApplicationExpirationDateCalculationRequired";
                        oAPPLEXPDATECALCREQDCol.DataType = "V";
                        oAPPLEXPDATECALCREQDCol.ParentObject = oTable;
                        oAPPLEXPDATECALCREQDCol.Length = 1;
                        oAPPLEXPDATECALCREQDCol.UseSearchOrder = 0;
                        oAPPLEXPDATECALCREQDCol.ShowSearchOrder = 0;
                        oAPPLEXPDATECALCREQDCol.DefaultValue = "";
                        oAPPLEXPDATECALCREQDCol.HasCheckConstraint = true;
                        oTable.Columns.Add("APPLEXPDATECALCREQD", oAPPLEXPDATECALCREQDCol);
                        
                        SchemaColumn oCOMPLETEDSTATEFLAGCol;
                        oCOMPLETEDSTATEFLAGCol = new SchemaColumn();
                        oCOMPLETEDSTATEFLAGCol.Name = "COMPLETEDSTATEFLAG";
                        oCOMPLETEDSTATEFLAGCol.CommonID = "IsCompletedProcessState";
                        oCOMPLETEDSTATEFLAGCol.DataType = "V";
                        oCOMPLETEDSTATEFLAGCol.ParentObject = oTable;
                        oCOMPLETEDSTATEFLAGCol.Length = 1;
                        oCOMPLETEDSTATEFLAGCol.UseSearchOrder = 0;
                        oCOMPLETEDSTATEFLAGCol.ShowSearchOrder = 0;
                        oCOMPLETEDSTATEFLAGCol.DefaultValue = "N";
                        oCOMPLETEDSTATEFLAGCol.HasCheckConstraint = true;
                        oTable.Columns.Add("COMPLETEDSTATEFLAG", oCOMPLETEDSTATEFLAGCol);
                        
                        SchemaColumn oINITIALSTATEFLAGCol;
                        oINITIALSTATEFLAGCol = new SchemaColumn();
                        oINITIALSTATEFLAGCol.Name = "INITIALSTATEFLAG";
                        oINITIALSTATEFLAGCol.CommonID = "IsInitialProcessState";
                        oINITIALSTATEFLAGCol.DataType = "V";
                        oINITIALSTATEFLAGCol.ParentObject = oTable;
                        oINITIALSTATEFLAGCol.Length = 1;
                        oINITIALSTATEFLAGCol.UseSearchOrder = 0;
                        oINITIALSTATEFLAGCol.ShowSearchOrder = 0;
                        oINITIALSTATEFLAGCol.DefaultValue = "N";
                        oINITIALSTATEFLAGCol.HasCheckConstraint = true;
                        oTable.Columns.Add("INITIALSTATEFLAG", oINITIALSTATEFLAGCol);
                        
                        SchemaColumn oMODBYCol;
                        oMODBYCol = new SchemaColumn();
                        oMODBYCol.Name = "MODBY";
                        oMODBYCol.CommonID = "LastModifiedBy";
                        oMODBYCol.DataType = "V";
                        oMODBYCol.ParentObject = oTable;
                        oMODBYCol.Length = 30;
                        oMODBYCol.UseSearchOrder = 0;
                        oMODBYCol.ShowSearchOrder = 0;
                        oMODBYCol.DefaultValue = "";
                        oMODBYCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBYCol);
                        
                        SchemaColumn oMODDTTMCol;
                        oMODDTTMCol = new SchemaColumn();
                        oMODDTTMCol.Name = "MODDTTM";
                        oMODDTTMCol.CommonID = "LastModifiedDateTime";
                        oMODDTTMCol.DataType = "T";
                        oMODDTTMCol.ParentObject = oTable;
                        oMODDTTMCol.Length = 0;
                        oMODDTTMCol.UseSearchOrder = 0;
                        oMODDTTMCol.ShowSearchOrder = 0;
                        oMODDTTMCol.DefaultValue = "";
                        oMODDTTMCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTMCol);
                        
                        SchemaColumn oNEXTSTATEFRMLACol;
                        oNEXTSTATEFRMLACol = new SchemaColumn();
                        oNEXTSTATEFRMLACol.Name = "NEXTSTATEFRMLA";
                        oNEXTSTATEFRMLACol.CommonID = "NextStateFormula";
                        oNEXTSTATEFRMLACol.DataType = "I";
                        oNEXTSTATEFRMLACol.ParentObject = oTable;
                        oNEXTSTATEFRMLACol.Length = 0;
                        oNEXTSTATEFRMLACol.UseSearchOrder = 0;
                        oNEXTSTATEFRMLACol.ShowSearchOrder = 0;
                        oNEXTSTATEFRMLACol.DefaultValue = "1";
                        oNEXTSTATEFRMLACol.HasCheckConstraint = false;
                        oNEXTSTATEFRMLACol.FKey = "Core.EVENTHANDLER";
                        oNEXTSTATEFRMLACol.FKeyAsCommonID = "Core.EventHandler";
                        oNEXTSTATEFRMLACol.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("NEXTSTATEFRMLA", oNEXTSTATEFRMLACol);
                        
                        SchemaColumn oPLANAPPLSTATUSCol;
                        oPLANAPPLSTATUSCol = new SchemaColumn();
                        oPLANAPPLSTATUSCol.Name = "PLANAPPLSTATUS";
                        oPLANAPPLSTATUSCol.CommonID = "PlanApplicationStatus";
                        oPLANAPPLSTATUSCol.DataType = "V";
                        oPLANAPPLSTATUSCol.ParentObject = oTable;
                        oPLANAPPLSTATUSCol.Length = 10;
                        oPLANAPPLSTATUSCol.UseSearchOrder = 0;
                        oPLANAPPLSTATUSCol.ShowSearchOrder = 0;
                        oPLANAPPLSTATUSCol.DefaultValue = " ";
                        oPLANAPPLSTATUSCol.HasCheckConstraint = false;
                        oPLANAPPLSTATUSCol.FKey = "CDR.Planning.PLANNINGSTATUSCODE";
                        oPLANAPPLSTATUSCol.FKeyAsCommonID = "CDR.Planning.StatusCode";
                        oPLANAPPLSTATUSCol.FKeyColName = "CODE";
                        oTable.Columns.Add("PLANAPPLSTATUS", oPLANAPPLSTATUSCol);
                        
                        SchemaColumn oAPPLANPROCESSSTATEKEYCol;
                        oAPPLANPROCESSSTATEKEYCol = new SchemaColumn();
                        oAPPLANPROCESSSTATEKEYCol.Name = "APPLANPROCESSSTATEKEY";
                        oAPPLANPROCESSSTATEKEYCol.CommonID = "ProcessStateKey";
                        oAPPLANPROCESSSTATEKEYCol.DataType = "I";
                        oAPPLANPROCESSSTATEKEYCol.ParentObject = oTable;
                        oAPPLANPROCESSSTATEKEYCol.Length = 0;
                        oAPPLANPROCESSSTATEKEYCol.UseSearchOrder = 0;
                        oAPPLANPROCESSSTATEKEYCol.ShowSearchOrder = 0;
                        oAPPLANPROCESSSTATEKEYCol.DefaultValue = "";
                        oAPPLANPROCESSSTATEKEYCol.HasCheckConstraint = false;
                        oAPPLANPROCESSSTATEKEYCol.Key = "PRIMARY";
                        oAPPLANPROCESSSTATEKEYCol.RefTable = "ZEQ_PLANPROCESSSTATE";
                        oTable.PrimaryKeyColl.Add("APPLANPROCESSSTATEKEY");
                        oTable.Columns.Add("APPLANPROCESSSTATEKEY", oAPPLANPROCESSSTATEKEYCol);
                        
                        SchemaColumn oSETSTATDATECol;
                        oSETSTATDATECol = new SchemaColumn();
                        oSETSTATDATECol.Name = "SETSTATDATE";
                        oSETSTATDATECol.CommonID = "SetStatusDateOnce";
                        oSETSTATDATECol.DataType = "V";
                        oSETSTATDATECol.ParentObject = oTable;
                        oSETSTATDATECol.Length = 1;
                        oSETSTATDATECol.UseSearchOrder = 0;
                        oSETSTATDATECol.ShowSearchOrder = 0;
                        oSETSTATDATECol.DefaultValue = "";
                        oSETSTATDATECol.HasCheckConstraint = true;
                        oTable.Columns.Add("SETSTATDATE", oSETSTATDATECol);
                        
                        // Cache
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        
        /// <summary> 
        /// <para>Gets the table name of the child collection object represented by the specified foreign key.</para>
        /// </summary>
        /// <param name="sFKCommonID">Foreign Key or Child Common ID of which too obtain child table name.</param>
        /// <returns>System.String</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if ((sFKCommonID.CompareTo("Constraints") == 0)) {
                return "CDR.Planning.Constraint";
            }
            if ((sFKCommonID.CompareTo("InspectionTypes") == 0)) {
                return "CDR.Planning.InspectionType";
            }
            if ((sFKCommonID.CompareTo("HearingTypes") == 0)) {
                return "CDR.Planning.PlanHearingType";
            }
            if ((sFKCommonID.CompareTo("ProcessStateStatusChecks") == 0)) {
                return "CDR.Planning.ProcessStateStatusCheck";
            }
            if ((sFKCommonID.CompareTo("ReviewTypes") == 0)) {
                return "CDR.Planning.ReviewType";
            }
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess) {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        
        /// <summary>
        /// <para>Sets the value associated with the named data element.</para>
        /// </summary>
        public override Result SetDataValue(string name, object value) {
            Result oResult = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _applicationProcessStateBaseData.ADDBY) {
                            _applicationProcessStateBaseData.SetDirty("ADDBY");
                            _applicationProcessStateBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _applicationProcessStateBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("ADDBY");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((DateTime)value != _applicationProcessStateBaseData.ADDDTTM) {
                            _applicationProcessStateBaseData.SetDirty("ADDDTTM");
                            _applicationProcessStateBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _applicationProcessStateBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "APPLANDEFNKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value != _applicationProcessStateBaseData.APPLANDEFNKEY) {
                            _applicationProcessStateBaseData.SetDirty("APPLANDEFNKEY");
                            IsValid = false;
                            _applicationProcessStateBaseData.APPLANDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APPLANDEFNKEY", _applicationProcessStateBaseData.APPLANDEFNKEY);
                            if (IsEmptyValue(value)) {
                                this.SetDataValue("APPLANPROCESSSTATEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("APPLANDEFNKEY");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("APPLANDEFNKEY");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APPLANPROCESSSTATEKEY":
                    if (value is int) {
                        if ((int)value != _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY) {
                            _applicationProcessStateBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("APPLANPROCESSSTATEKEY");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APPLEXPDATECALCREQD":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _applicationProcessStateBaseData.APPLEXPDATECALCREQD) {
                            _applicationProcessStateBaseData.SetDirty("APPLEXPDATECALCREQD");
                            _applicationProcessStateBaseData.APPLEXPDATECALCREQD = (string)value;
                            InternalOnPropertyChanged("APPLEXPDATECALCREQD", _applicationProcessStateBaseData.APPLEXPDATECALCREQD);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("APPLEXPDATECALCREQD");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("APPLEXPDATECALCREQD");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "CODE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _applicationProcessStateBaseData.CODE) {
                            _applicationProcessStateBaseData.SetDirty("CODE");
                            IsValid = false;
                            _applicationProcessStateBaseData.CODE = (string)value;
                            InternalOnPropertyChanged("CODE", _applicationProcessStateBaseData.CODE);
                            if (IsEmptyValue(value)) {
                                this.SetDataValue("APPLANPROCESSSTATEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("CODE");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("CODE");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _applicationProcessStateBaseData.COMMENTS) {
                            _applicationProcessStateBaseData.SetDirty("COMMENTS");
                            _applicationProcessStateBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _applicationProcessStateBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("COMMENTS");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string) {
                        if ((string)value != _applicationProcessStateBaseData.COMMENTS_SEARCH) {
                            _applicationProcessStateBaseData.SetDirty("COMMENTS_SEARCH");
                            _applicationProcessStateBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _applicationProcessStateBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "COMPLETEDSTATEFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _applicationProcessStateBaseData.COMPLETEDSTATEFLAG) {
                            _applicationProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
                            _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = (string)value;
                            InternalOnPropertyChanged("COMPLETEDSTATEFLAG", _applicationProcessStateBaseData.COMPLETEDSTATEFLAG);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "DISPLAYORDER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value != _applicationProcessStateBaseData.DISPLAYORDER) {
                            _applicationProcessStateBaseData.SetDirty("DISPLAYORDER");
                            _applicationProcessStateBaseData.DISPLAYORDER = (int)value;
                            InternalOnPropertyChanged("DISPLAYORDER", _applicationProcessStateBaseData.DISPLAYORDER);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("DISPLAYORDER");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("DISPLAYORDER");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((DateTime)value != _applicationProcessStateBaseData.EFFDATE) {
                            _applicationProcessStateBaseData.SetDirty("EFFDATE");
                            _applicationProcessStateBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _applicationProcessStateBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("EFFDATE");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((DateTime)value != _applicationProcessStateBaseData.EXPDATE) {
                            _applicationProcessStateBaseData.SetDirty("EXPDATE");
                            _applicationProcessStateBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _applicationProcessStateBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("EXPDATE");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "INITIALSTATEFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _applicationProcessStateBaseData.INITIALSTATEFLAG) {
                            _applicationProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
                            _applicationProcessStateBaseData.INITIALSTATEFLAG = (string)value;
                            InternalOnPropertyChanged("INITIALSTATEFLAG", _applicationProcessStateBaseData.INITIALSTATEFLAG);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("INITIALSTATEFLAG");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _applicationProcessStateBaseData.MODBY) {
                            _applicationProcessStateBaseData.SetDirty("MODBY");
                            _applicationProcessStateBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _applicationProcessStateBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("MODBY");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((DateTime)value != _applicationProcessStateBaseData.MODDTTM) {
                            _applicationProcessStateBaseData.SetDirty("MODDTTM");
                            _applicationProcessStateBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _applicationProcessStateBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "NEXTSTATEFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value != _applicationProcessStateBaseData.NEXTSTATEFRMLA) {
                            _applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
                            _applicationProcessStateBaseData.NEXTSTATEFRMLA = (int)value;
                            InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "NEXTSTATEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value != _applicationProcessStateBaseData.NEXTSTATEKEY) {
                            _applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
                            _applicationProcessStateBaseData.NEXTSTATEKEY = (int)value;
                            InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("NEXTSTATEKEY");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "PLANAPPLSTATUS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _applicationProcessStateBaseData.PLANAPPLSTATUS) {
                            _applicationProcessStateBaseData.SetDirty("PLANAPPLSTATUS");
                            _applicationProcessStateBaseData.PLANAPPLSTATUS = (string)value;
                            InternalOnPropertyChanged("PLANAPPLSTATUS", _applicationProcessStateBaseData.PLANAPPLSTATUS);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("PLANAPPLSTATUS");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("PLANAPPLSTATUS");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "SETSTATDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value != _applicationProcessStateBaseData.SETSTATDATE) {
                            _applicationProcessStateBaseData.SetDirty("SETSTATDATE");
                            _applicationProcessStateBaseData.SETSTATDATE = (string)value;
                            InternalOnPropertyChanged("SETSTATDATE", _applicationProcessStateBaseData.SETSTATDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("SETSTATDATE");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("SETSTATDATE");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "STAT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is ApplicationStatus) {
                        this.SetProperty("ApplicationStatus", value);
                    }
                    else 
                        if (value is string) {
                            if ((string)value != _applicationProcessStateBaseData.STAT) {
                                _applicationProcessStateBaseData.SetDirty("STAT");
                                _applicationProcessStateBaseData.STAT = (string)value;
                                InternalOnPropertyChanged("STAT", _applicationProcessStateBaseData.STAT);
                            }
                            if (IsEmptyValue(value)) {
                                _applicationProcessStateBaseData.SetNull("STAT");
                            }
                            else {
                                _applicationProcessStateBaseData.SetNotNull("STAT");
                            }
                        }
                        else {
                            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, "System.String", Convert.ToString(value)}));
                        }
                    break;
                case "STATDATETYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is PlanningApplicationStatusDate) {
                        this.SetProperty("ApplicationStatusDateType", value);
                    }
                    else 
                        if (value is int) {
                            if ((int)value != _applicationProcessStateBaseData.STATDATETYPE) {
                                _applicationProcessStateBaseData.SetDirty("STATDATETYPE");
                                _applicationProcessStateBaseData.STATDATETYPE = (int)value;
                                InternalOnPropertyChanged("STATDATETYPE", _applicationProcessStateBaseData.STATDATETYPE);
                            }
                            if (IsEmptyValue(value)) {
                                _applicationProcessStateBaseData.SetNull("STATDATETYPE");
                            }
                            else {
                                _applicationProcessStateBaseData.SetNotNull("STATDATETYPE");
                            }
                        }
                        else {
                            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, "System.Int32", Convert.ToString(value)}));
                        }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        
        /// <summary>
        /// <para>Sets default values for all data values in this component (where applicable) to their defaults 
        /// in NullDefault.</para>
        /// </summary>
        public override void SetDefaultValues() {
            _applicationProcessStateBaseData.ADDBY = NullDefault.StringDefault;
            _applicationProcessStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
            _applicationProcessStateBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
            _applicationProcessStateBaseData.APPLEXPDATECALCREQD = NullDefault.StringDefault;
            _applicationProcessStateBaseData.CODE = NullDefault.StringDefault;
            _applicationProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
            _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
            _applicationProcessStateBaseData.DISPLAYORDER = 0;
            _applicationProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.INITIALSTATEFLAG = "N";
            _applicationProcessStateBaseData.MODBY = NullDefault.StringDefault;
            _applicationProcessStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
            _applicationProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
            _applicationProcessStateBaseData.PLANAPPLSTATUS = NullDefault.StringDefault;
            _applicationProcessStateBaseData.SETSTATDATE = NullDefault.StringDefault;
            _applicationProcessStateBaseData.STAT = NullDefault.StringDefault;
            _applicationProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>
        /// <para>This structure holds the underlying data for this component. As far as possible, all other 
        /// properties of this component should be based on this data, with no private data being kept elsewhere. 
        /// This is to ensure that two component handles in the same session accessing the same component data are 
        /// synchronized.</para>
        /// </summary>
        [GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationProcessStateBaseData : ComponentData<ApplicationProcessStateBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public int APPLANDEFNKEY;
            
            public int APPLANPROCESSSTATEKEY;
            
            public string APPLEXPDATECALCREQD;
            
            public string CODE;
            
            public string COMMENTS;
            
            public string COMMENTS_SEARCH;
            
            public string COMPLETEDSTATEFLAG;
            
            public int DISPLAYORDER;
            
            public System.DateTime EFFDATE;
            
            public System.DateTime EXPDATE;
            
            public string INITIALSTATEFLAG;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public int NEXTSTATEFRMLA;
            
            public int NEXTSTATEKEY;
            
            public string PLANAPPLSTATUS;
            
            public string SETSTATDATE;
            
            public string STAT;
            
            public int STATDATETYPE;
            
            /// <summary>
            /// <para>Default Constructor.</para>
            /// </summary>
            public ApplicationProcessStateBaseData() : 
                    base(21) {
            }
            
            /// <summary>
            /// <para>Gets the column index of the given name.</para>
            /// </summary>
            public override int GetColumnIndex(string name) {
                int iIndex = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "APPLANDEFNKEY":
                        iIndex = 2;
                        break;
                    case "APPLANPROCESSSTATEKEY":
                        iIndex = 3;
                        break;
                    case "APPLEXPDATECALCREQD":
                        iIndex = 4;
                        break;
                    case "CODE":
                        iIndex = 5;
                        break;
                    case "COMMENTS":
                        iIndex = 6;
                        break;
                    case "COMMENTS_SEARCH":
                        iIndex = 7;
                        break;
                    case "COMPLETEDSTATEFLAG":
                        iIndex = 8;
                        break;
                    case "DISPLAYORDER":
                        iIndex = 9;
                        break;
                    case "EFFDATE":
                        iIndex = 10;
                        break;
                    case "EXPDATE":
                        iIndex = 11;
                        break;
                    case "INITIALSTATEFLAG":
                        iIndex = 12;
                        break;
                    case "MODBY":
                        iIndex = 13;
                        break;
                    case "MODDTTM":
                        iIndex = 14;
                        break;
                    case "NEXTSTATEFRMLA":
                        iIndex = 15;
                        break;
                    case "NEXTSTATEKEY":
                        iIndex = 16;
                        break;
                    case "PLANAPPLSTATUS":
                        iIndex = 17;
                        break;
                    case "SETSTATDATE":
                        iIndex = 18;
                        break;
                    case "STAT":
                        iIndex = 19;
                        break;
                    case "STATDATETYPE":
                        iIndex = 20;
                        break;
                }
                return iIndex;
            }
            
            /// <summary>
            /// <para>Copy the data structure.</para>
            /// </summary>
            protected override void Copy(ApplicationProcessStateBaseData from, ApplicationProcessStateBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANDEFNKEY = from.APPLANDEFNKEY;
                to.APPLANPROCESSSTATEKEY = from.APPLANPROCESSSTATEKEY;
                to.APPLEXPDATECALCREQD = from.APPLEXPDATECALCREQD;
                to.CODE = from.CODE;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.COMPLETEDSTATEFLAG = from.COMPLETEDSTATEFLAG;
                to.DISPLAYORDER = from.DISPLAYORDER;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.INITIALSTATEFLAG = from.INITIALSTATEFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEXTSTATEFRMLA = from.NEXTSTATEFRMLA;
                to.NEXTSTATEKEY = from.NEXTSTATEKEY;
                to.PLANAPPLSTATUS = from.PLANAPPLSTATUS;
                to.SETSTATDATE = from.SETSTATDATE;
                to.STAT = from.STAT;
                to.STATDATETYPE = from.STATDATETYPE;
            }
        }
    }
}
