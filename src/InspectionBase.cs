using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>Base class for <see cref="Welririx.CDR.Planning.Inspection"/>: an inspection of a planning application (PLANINSP).</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionBase : Component, IInspectionBase {
        
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionBaseData : ComponentData<InspectionBaseData> {
            public string ACTVD;
            public string ACTVDBY;
            public System.DateTime ACTVDDTTM;
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APPLANINSPKEY;
            public int APPLANINSPTYPEKEY;
            public int APPLANKEY;
            public string ASSIGNED;
            public string ASSIGNTO;
            public string CALLBY;
            public System.DateTime CALLDTTM;
            public string CMPTRGEN;
            public string COMMENTS;
            public System.DateTime COMPDTTM;
            public string INSPBY;
            public string INSPGEN;
            public double INSPHOURS;
            public int INSTRIPKEY;
            public string ISPARTIAL;
            public string LOC;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int ODOMSTART;
            public int ODOMSTOP;
            public int ORD;
            public string PREFERENCE;
            public string RELEVANTINSP;
            public string RESULT;
            public string RESULTBY;
            public System.DateTime RESULTDTTM;
            public string SCHED;
            public string SCHEDBY;
            public System.DateTime SCHEDDTTM;
            public System.DateTime STARTDTTM;
            public short STAT;
            public short TYPENO;
            
            public InspectionBaseData() : 
                    base(37) {
            }
            
            public override int GetColumnIndex(string name) {
                int offset = -1;
                switch (name.ToUpper()) {
                    case "ACTVD":
                        offset = 0;
                        break;
                    case "ACTVDBY":
                        offset = 1;
                        break;
                    case "ACTVDDTTM":
                        offset = 2;
                        break;
                    case "ADDBY":
                        offset = 3;
                        break;
                    case "ADDDTTM":
                        offset = 4;
                        break;
                    case "APPLANINSPKEY":
                        offset = 5;
                        break;
                    case "APPLANINSPTYPEKEY":
                        offset = 6;
                        break;
                    case "APPLANKEY":
                        offset = 7;
                        break;
                    case "ASSIGNED":
                        offset = 8;
                        break;
                    case "ASSIGNTO":
                        offset = 9;
                        break;
                    case "CALLBY":
                        offset = 10;
                        break;
                    case "CALLDTTM":
                        offset = 11;
                        break;
                    case "CMPTRGEN":
                        offset = 12;
                        break;
                    case "COMMENTS":
                        offset = 13;
                        break;
                    case "COMPDTTM":
                        offset = 14;
                        break;
                    case "INSPBY":
                        offset = 15;
                        break;
                    case "INSPGEN":
                        offset = 16;
                        break;
                    case "INSPHOURS":
                        offset = 17;
                        break;
                    case "INSTRIPKEY":
                        offset = 18;
                        break;
                    case "ISPARTIAL":
                        offset = 19;
                        break;
                    case "LOC":
                        offset = 20;
                        break;
                    case "MODBY":
                        offset = 21;
                        break;
                    case "MODDTTM":
                        offset = 22;
                        break;
                    case "ODOMSTART":
                        offset = 23;
                        break;
                    case "ODOMSTOP":
                        offset = 24;
                        break;
                    case "ORD":
                        offset = 25;
                        break;
                    case "PREFERENCE":
                        offset = 26;
                        break;
                    case "RELEVANTINSP":
                        offset = 27;
                        break;
                    case "RESULT":
                        offset = 28;
                        break;
                    case "RESULTBY":
                        offset = 29;
                        break;
                    case "RESULTDTTM":
                        offset = 30;
                        break;
                    case "SCHED":
                        offset = 31;
                        break;
                    case "SCHEDBY":
                        offset = 32;
                        break;
                    case "SCHEDDTTM":
                        offset = 33;
                        break;
                    case "STARTDTTM":
                        offset = 34;
                        break;
                    case "STAT":
                        offset = 35;
                        break;
                    case "TYPENO":
                        offset = 36;
                        break;
                };
                return offset;
            }
            
            protected override void Copy(InspectionBaseData from, InspectionBaseData to) {
                to.ACTVD = from.ACTVD;
                to.ACTVDBY = from.ACTVDBY;
                to.ACTVDDTTM = from.ACTVDDTTM;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANINSPKEY = from.APPLANINSPKEY;
                to.APPLANINSPTYPEKEY = from.APPLANINSPTYPEKEY;
                to.APPLANKEY = from.APPLANKEY;
                to.ASSIGNED = from.ASSIGNED;
                to.ASSIGNTO = from.ASSIGNTO;
                to.CALLBY = from.CALLBY;
                to.CALLDTTM = from.CALLDTTM;
                to.CMPTRGEN = from.CMPTRGEN;
                to.COMMENTS = from.COMMENTS;
                to.COMPDTTM = from.COMPDTTM;
                to.INSPBY = from.INSPBY;
                to.INSPGEN = from.INSPGEN;
                to.INSPHOURS = from.INSPHOURS;
                to.INSTRIPKEY = from.INSTRIPKEY;
                to.ISPARTIAL = from.ISPARTIAL;
                to.LOC = from.LOC;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.ODOMSTART = from.ODOMSTART;
                to.ODOMSTOP = from.ODOMSTOP;
                to.ORD = from.ORD;
                to.PREFERENCE = from.PREFERENCE;
                to.RELEVANTINSP = from.RELEVANTINSP;
                to.RESULT = from.RESULT;
                to.RESULTBY = from.RESULTBY;
                to.RESULTDTTM = from.RESULTDTTM;
                to.SCHED = from.SCHED;
                to.SCHEDBY = from.SCHEDBY;
                to.SCHEDDTTM = from.SCHEDDTTM;
                to.STARTDTTM = from.STARTDTTM;
                to.STAT = from.STAT;
                to.TYPENO = from.TYPENO;
            }
        }
        
        private InspectionBaseData _inspectionBaseData = new InspectionBaseData();
        
        private static object m_SchemaTableSync = new object();
        
        protected static SchemaTable m_SchemaTable;
        
        public InspectionBase() {
            m_sTableName = "PLANINSP";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
            SetDefaultValues();
        }
        
        public InspectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "PLANINSP";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
            SetDefaultValues();
        }
        
        /// <summary>Gets or sets the Y/N flag of column ACTVD.</summary>
        public virtual bool IsActivated {
            get {
                if (CanAutoLoad("ACTVD")) LoadByKey();
                return (_inspectionBaseData.ACTVD == "Y");
            }
            set {
                if (CanAutoLoad("ACTVD")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.ACTVD != (value ? "Y" : "N"))) {
                    _inspectionBaseData.SetDirty("ACTVD");
                    changed = true;
                };
                _inspectionBaseData.SetNotNull("ACTVD");
                _inspectionBaseData.ACTVD = value ? "Y" : "N";
                if (changed) {
                    InternalOnPropertyChanged("ACTVD", _inspectionBaseData.ACTVD);
                }
            }
        }
        
        /// <summary>Gets or sets the ActivatedBy referenced by column ACTVDBY.</summary>
        public virtual Welririx.Resources.IEmployee ActivatedBy {
            get {
                if (CanAutoLoad("ACTVDBY")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.ACTVDBY == NullDefault.StringDefault)) {
                    _inspectionBaseData.ACTVDBY = " ";
                    _inspectionBaseData.SetNotNull("ACTVDBY");
                };
                result = GetChild("Welririx.Resources.Employee", "ActivatedBy", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Resources.IEmployee)(cmp)).EmployeeID = _inspectionBaseData.ACTVDBY;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.ACTVDBY = ((Welririx.Resources.IEmployee)(cmp)).EmployeeID;
                        InternalOnPropertyChanged("ACTVDBY", _inspectionBaseData.ACTVDBY);
                    }
                };
                return ((Welririx.Resources.IEmployee)(cmp));
            }
            set {
                if (CanAutoLoad("ACTVDBY")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.ACTVDBY != NullDefault.StringDefault)) 
                            || ((value != null) && (_inspectionBaseData.ACTVDBY != ((Welririx.Resources.IEmployee)(value)).EmployeeID)))) {
                    _inspectionBaseData.SetDirty("ACTVDBY");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Resources.IEmployee)(value)).EmployeeID == ""))) {
                    RemoveChild("Welririx.Resources.Employee", "ActivatedBy");
                    _inspectionBaseData.ACTVDBY = " ";
                }
                else {
                    SetChild("Welririx.Resources.Employee", "ActivatedBy", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.ACTVDBY = ((Welririx.Resources.IEmployee)(value)).EmployeeID;
                };
                _inspectionBaseData.SetNotNull("ACTVDBY");
                if (changed) {
                    InternalOnPropertyChanged("ACTVDBY", _inspectionBaseData.ACTVDBY);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column ACTVDDTTM.</summary>
        public virtual System.DateTime ActivatedDateTime {
            get {
                if (CanAutoLoad("ACTVDDTTM")) LoadByKey();
                return _inspectionBaseData.ACTVDDTTM;
            }
            set {
                if (CanAutoLoad("ACTVDDTTM")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.ACTVDDTTM != value)) {
                    _inspectionBaseData.SetDirty("ACTVDDTTM");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("ACTVDDTTM");
                    _inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("ACTVDDTTM");
                    _inspectionBaseData.ACTVDDTTM = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("ACTVDDTTM", _inspectionBaseData.ACTVDDTTM);
                }
            }
        }
        
        /// <summary>Gets or sets the key (column APPLANINSPKEY) of this instance.</summary>
        public virtual int InspectionKey {
            get {
                return _inspectionBaseData.APPLANINSPKEY;
            }
            set {
                if ((_inspectionBaseData.APPLANINSPKEY != value)) {
                    _inspectionBaseData.SetDirty("APPLANINSPKEY");
                    IsValid = false;
                    IsLoaded = false;
                    _inspectionBaseData.APPLANINSPKEY = value;
                    NotifyParent();
                    InternalOnPropertyChanged("APPLANINSPKEY", _inspectionBaseData.APPLANINSPKEY);
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("APPLANINSPKEY");
                }
                else {
                    _inspectionBaseData.SetNotNull("APPLANINSPKEY");
                };
            }
        }
        
        /// <summary>Gets or sets the InspectionType referenced by column APPLANINSPTYPEKEY.</summary>
        public virtual IInspectionType InspectionType {
            get {
                if (CanAutoLoad("APPLANINSPTYPEKEY")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.APPLANINSPTYPEKEY == NullDefault.IntDefault)) {
                    _inspectionBaseData.APPLANINSPTYPEKEY = 1;
                    _inspectionBaseData.SetNotNull("APPLANINSPTYPEKEY");
                };
                result = GetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((IInspectionType)(cmp)).InspectionTypeKey = _inspectionBaseData.APPLANINSPTYPEKEY;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.APPLANINSPTYPEKEY = ((IInspectionType)(cmp)).InspectionTypeKey;
                        InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionBaseData.APPLANINSPTYPEKEY);
                    }
                };
                return ((IInspectionType)(cmp));
            }
            set {
                if (CanAutoLoad("APPLANINSPTYPEKEY")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.APPLANINSPTYPEKEY != NullDefault.IntDefault)) 
                            || ((value != null) && (_inspectionBaseData.APPLANINSPTYPEKEY != ((IInspectionType)(value)).InspectionTypeKey)))) {
                    _inspectionBaseData.SetDirty("APPLANINSPTYPEKEY");
                    changed = true;
                };
                if (((value == null) || (((IInspectionType)(value)).InspectionTypeKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.InspectionType", "InspectionType");
                    _inspectionBaseData.APPLANINSPTYPEKEY = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.APPLANINSPTYPEKEY = ((IInspectionType)(value)).InspectionTypeKey;
                };
                _inspectionBaseData.SetNotNull("APPLANINSPTYPEKEY");
                if (changed) {
                    InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionBaseData.APPLANINSPTYPEKEY);
                }
            }
        }
        
        /// <summary>Gets or sets the PlanningApplication referenced by column APPLANKEY.</summary>
        public virtual IPlanningApplication PlanningApplication {
            get {
                if (CanAutoLoad("APPLANKEY")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.APPLANKEY == NullDefault.IntDefault)) {
                    _inspectionBaseData.APPLANKEY = 1;
                    _inspectionBaseData.SetNotNull("APPLANKEY");
                };
                result = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((IPlanningApplication)(cmp)).PlanningApplicationKey = _inspectionBaseData.APPLANKEY;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.APPLANKEY = ((IPlanningApplication)(cmp)).PlanningApplicationKey;
                        InternalOnPropertyChanged("APPLANKEY", _inspectionBaseData.APPLANKEY);
                    }
                };
                return ((IPlanningApplication)(cmp));
            }
            set {
                if (CanAutoLoad("APPLANKEY")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.APPLANKEY != NullDefault.IntDefault)) 
                            || ((value != null) && (_inspectionBaseData.APPLANKEY != ((IPlanningApplication)(value)).PlanningApplicationKey)))) {
                    _inspectionBaseData.SetDirty("APPLANKEY");
                    changed = true;
                };
                if (((value == null) || (((IPlanningApplication)(value)).PlanningApplicationKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
                    _inspectionBaseData.APPLANKEY = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.APPLANKEY = ((IPlanningApplication)(value)).PlanningApplicationKey;
                };
                _inspectionBaseData.SetNotNull("APPLANKEY");
                if (changed) {
                    InternalOnPropertyChanged("APPLANKEY", _inspectionBaseData.APPLANKEY);
                }
            }
        }
        
        /// <summary>Gets or sets the Y/N flag of column ASSIGNED.</summary>
        public virtual bool IsAssigned {
            get {
                if (CanAutoLoad("ASSIGNED")) LoadByKey();
                return (_inspectionBaseData.ASSIGNED == "Y");
            }
            set {
                if (CanAutoLoad("ASSIGNED")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.ASSIGNED != (value ? "Y" : "N"))) {
                    _inspectionBaseData.SetDirty("ASSIGNED");
                    changed = true;
                };
                _inspectionBaseData.SetNotNull("ASSIGNED");
                _inspectionBaseData.ASSIGNED = value ? "Y" : "N";
                if (changed) {
                    InternalOnPropertyChanged("ASSIGNED", _inspectionBaseData.ASSIGNED);
                }
            }
        }
        
        /// <summary>Gets or sets the AssignedTo referenced by column ASSIGNTO.</summary>
        public virtual Welririx.Resources.IEmployee AssignedTo {
            get {
                if (CanAutoLoad("ASSIGNTO")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.ASSIGNTO == NullDefault.StringDefault)) {
                    _inspectionBaseData.ASSIGNTO = " ";
                    _inspectionBaseData.SetNotNull("ASSIGNTO");
                };
                result = GetChild("Welririx.Resources.Employee", "AssignedTo", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Resources.IEmployee)(cmp)).EmployeeID = _inspectionBaseData.ASSIGNTO;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.ASSIGNTO = ((Welririx.Resources.IEmployee)(cmp)).EmployeeID;
                        InternalOnPropertyChanged("ASSIGNTO", _inspectionBaseData.ASSIGNTO);
                    }
                };
                return ((Welririx.Resources.IEmployee)(cmp));
            }
            set {
                if (CanAutoLoad("ASSIGNTO")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.ASSIGNTO != NullDefault.StringDefault)) 
                            || ((value != null) && (_inspectionBaseData.ASSIGNTO != ((Welririx.Resources.IEmployee)(value)).EmployeeID)))) {
                    _inspectionBaseData.SetDirty("ASSIGNTO");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Resources.IEmployee)(value)).EmployeeID == ""))) {
                    RemoveChild("Welririx.Resources.Employee", "AssignedTo");
                    _inspectionBaseData.ASSIGNTO = " ";
                }
                else {
                    SetChild("Welririx.Resources.Employee", "AssignedTo", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.ASSIGNTO = ((Welririx.Resources.IEmployee)(value)).EmployeeID;
                };
                _inspectionBaseData.SetNotNull("ASSIGNTO");
                if (changed) {
                    InternalOnPropertyChanged("ASSIGNTO", _inspectionBaseData.ASSIGNTO);
                }
            }
        }
        
        /// <summary>Gets or sets the TakenBy referenced by column CALLBY.</summary>
        public virtual Welririx.Resources.IEmployee TakenBy {
            get {
                if (CanAutoLoad("CALLBY")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.CALLBY == NullDefault.StringDefault)) {
                    _inspectionBaseData.CALLBY = " ";
                    _inspectionBaseData.SetNotNull("CALLBY");
                };
                result = GetChild("Welririx.Resources.Employee", "TakenBy", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Resources.IEmployee)(cmp)).EmployeeID = _inspectionBaseData.CALLBY;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.CALLBY = ((Welririx.Resources.IEmployee)(cmp)).EmployeeID;
                        InternalOnPropertyChanged("CALLBY", _inspectionBaseData.CALLBY);
                    }
                };
                return ((Welririx.Resources.IEmployee)(cmp));
            }
            set {
                if (CanAutoLoad("CALLBY")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.CALLBY != NullDefault.StringDefault)) 
                            || ((value != null) && (_inspectionBaseData.CALLBY != ((Welririx.Resources.IEmployee)(value)).EmployeeID)))) {
                    _inspectionBaseData.SetDirty("CALLBY");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Resources.IEmployee)(value)).EmployeeID == ""))) {
                    RemoveChild("Welririx.Resources.Employee", "TakenBy");
                    _inspectionBaseData.CALLBY = " ";
                }
                else {
                    SetChild("Welririx.Resources.Employee", "TakenBy", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.CALLBY = ((Welririx.Resources.IEmployee)(value)).EmployeeID;
                };
                _inspectionBaseData.SetNotNull("CALLBY");
                if (changed) {
                    InternalOnPropertyChanged("CALLBY", _inspectionBaseData.CALLBY);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column CALLDTTM.</summary>
        public virtual System.DateTime CallDateTime {
            get {
                if (CanAutoLoad("CALLDTTM")) LoadByKey();
                return _inspectionBaseData.CALLDTTM;
            }
            set {
                if (CanAutoLoad("CALLDTTM")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.CALLDTTM != value)) {
                    _inspectionBaseData.SetDirty("CALLDTTM");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("CALLDTTM");
                    _inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("CALLDTTM");
                    _inspectionBaseData.CALLDTTM = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("CALLDTTM", _inspectionBaseData.CALLDTTM);
                }
            }
        }
        
        /// <summary>Gets or sets the Y/N flag of column CMPTRGEN.</summary>
        public virtual bool IsComputerGenerated {
            get {
                if (CanAutoLoad("CMPTRGEN")) LoadByKey();
                return (_inspectionBaseData.CMPTRGEN == "Y");
            }
            set {
                if (CanAutoLoad("CMPTRGEN")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.CMPTRGEN != (value ? "Y" : "N"))) {
                    _inspectionBaseData.SetDirty("CMPTRGEN");
                    changed = true;
                };
                _inspectionBaseData.SetNotNull("CMPTRGEN");
                _inspectionBaseData.CMPTRGEN = value ? "Y" : "N";
                if (changed) {
                    InternalOnPropertyChanged("CMPTRGEN", _inspectionBaseData.CMPTRGEN);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column COMMENTS.</summary>
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) LoadByKey();
                return _inspectionBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.COMMENTS != value)) {
                    _inspectionBaseData.SetDirty("COMMENTS");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("COMMENTS");
                    _inspectionBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("COMMENTS");
                    _inspectionBaseData.COMMENTS = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("COMMENTS", _inspectionBaseData.COMMENTS);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column COMPDTTM.</summary>
        public virtual System.DateTime CompletedDateTime {
            get {
                if (CanAutoLoad("COMPDTTM")) LoadByKey();
                return _inspectionBaseData.COMPDTTM;
            }
            set {
                if (CanAutoLoad("COMPDTTM")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.COMPDTTM != value)) {
                    _inspectionBaseData.SetDirty("COMPDTTM");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("COMPDTTM");
                    _inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("COMPDTTM");
                    _inspectionBaseData.COMPDTTM = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("COMPDTTM", _inspectionBaseData.COMPDTTM);
                }
            }
        }
        
        /// <summary>Gets or sets the InspectedBy referenced by column INSPBY.</summary>
        public virtual Welririx.Resources.IEmployee InspectedBy {
            get {
                if (CanAutoLoad("INSPBY")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.INSPBY == NullDefault.StringDefault)) {
                    _inspectionBaseData.INSPBY = " ";
                    _inspectionBaseData.SetNotNull("INSPBY");
                };
                result = GetChild("Welririx.Resources.Employee", "InspectedBy", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Resources.IEmployee)(cmp)).EmployeeID = _inspectionBaseData.INSPBY;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.INSPBY = ((Welririx.Resources.IEmployee)(cmp)).EmployeeID;
                        InternalOnPropertyChanged("INSPBY", _inspectionBaseData.INSPBY);
                    }
                };
                return ((Welririx.Resources.IEmployee)(cmp));
            }
            set {
                if (CanAutoLoad("INSPBY")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.INSPBY != NullDefault.StringDefault)) 
                            || ((value != null) && (_inspectionBaseData.INSPBY != ((Welririx.Resources.IEmployee)(value)).EmployeeID)))) {
                    _inspectionBaseData.SetDirty("INSPBY");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Resources.IEmployee)(value)).EmployeeID == ""))) {
                    RemoveChild("Welririx.Resources.Employee", "InspectedBy");
                    _inspectionBaseData.INSPBY = " ";
                }
                else {
                    SetChild("Welririx.Resources.Employee", "InspectedBy", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.INSPBY = ((Welririx.Resources.IEmployee)(value)).EmployeeID;
                };
                _inspectionBaseData.SetNotNull("INSPBY");
                if (changed) {
                    InternalOnPropertyChanged("INSPBY", _inspectionBaseData.INSPBY);
                }
            }
        }
        
        /// <summary>Gets or sets the Y/N flag of column INSPGEN.</summary>
        public virtual bool IsGeneratedBasedOnResult {
            get {
                if (CanAutoLoad("INSPGEN")) LoadByKey();
                return (_inspectionBaseData.INSPGEN == "Y");
            }
            set {
                if (CanAutoLoad("INSPGEN")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.INSPGEN != (value ? "Y" : "N"))) {
                    _inspectionBaseData.SetDirty("INSPGEN");
                    changed = true;
                };
                _inspectionBaseData.SetNotNull("INSPGEN");
                _inspectionBaseData.INSPGEN = value ? "Y" : "N";
                if (changed) {
                    InternalOnPropertyChanged("INSPGEN", _inspectionBaseData.INSPGEN);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column INSPHOURS.</summary>
        public virtual double InspectionHours {
            get {
                if (CanAutoLoad("INSPHOURS")) LoadByKey();
                return _inspectionBaseData.INSPHOURS;
            }
            set {
                if (CanAutoLoad("INSPHOURS")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.INSPHOURS != value)) {
                    _inspectionBaseData.SetDirty("INSPHOURS");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("INSPHOURS");
                    _inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("INSPHOURS");
                    _inspectionBaseData.INSPHOURS = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("INSPHOURS", _inspectionBaseData.INSPHOURS);
                }
            }
        }
        
        /// <summary>Gets or sets the SameTripInspection referenced by column INSTRIPKEY.</summary>
        public virtual IInspection SameTripInspection {
            get {
                if (CanAutoLoad("INSTRIPKEY")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.INSTRIPKEY == NullDefault.IntDefault)) {
                    _inspectionBaseData.INSTRIPKEY = 1;
                    _inspectionBaseData.SetNotNull("INSTRIPKEY");
                };
                result = GetChild("Welririx.CDR.Planning.Inspection", "SameTripInspection", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((IInspection)(cmp)).InspectionKey = _inspectionBaseData.INSTRIPKEY;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.INSTRIPKEY = ((IInspection)(cmp)).InspectionKey;
                        InternalOnPropertyChanged("INSTRIPKEY", _inspectionBaseData.INSTRIPKEY);
                    }
                };
                return ((IInspection)(cmp));
            }
            set {
                if (CanAutoLoad("INSTRIPKEY")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.INSTRIPKEY != NullDefault.IntDefault)) 
                            || ((value != null) && (_inspectionBaseData.INSTRIPKEY != ((IInspection)(value)).InspectionKey)))) {
                    _inspectionBaseData.SetDirty("INSTRIPKEY");
                    changed = true;
                };
                if (((value == null) || (((IInspection)(value)).InspectionKey == 0))) {
                    RemoveChild("Welririx.CDR.Planning.Inspection", "SameTripInspection");
                    _inspectionBaseData.INSTRIPKEY = 1;
                }
                else {
                    SetChild("Welririx.CDR.Planning.Inspection", "SameTripInspection", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.INSTRIPKEY = ((IInspection)(value)).InspectionKey;
                };
                _inspectionBaseData.SetNotNull("INSTRIPKEY");
                if (changed) {
                    InternalOnPropertyChanged("INSTRIPKEY", _inspectionBaseData.INSTRIPKEY);
                }
            }
        }
        
        /// <summary>Gets or sets the Y/N flag of column ISPARTIAL.</summary>
        public virtual bool IsPartial {
            get {
                if (CanAutoLoad("ISPARTIAL")) LoadByKey();
                return (_inspectionBaseData.ISPARTIAL == "Y");
            }
            set {
                if (CanAutoLoad("ISPARTIAL")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.ISPARTIAL != (value ? "Y" : "N"))) {
                    _inspectionBaseData.SetDirty("ISPARTIAL");
                    changed = true;
                };
                _inspectionBaseData.SetNotNull("ISPARTIAL");
                _inspectionBaseData.ISPARTIAL = value ? "Y" : "N";
                if (changed) {
                    InternalOnPropertyChanged("ISPARTIAL", _inspectionBaseData.ISPARTIAL);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column LOC.</summary>
        public virtual string Location {
            get {
                if (CanAutoLoad("LOC")) LoadByKey();
                return _inspectionBaseData.LOC;
            }
            set {
                if (CanAutoLoad("LOC")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.LOC != value)) {
                    _inspectionBaseData.SetDirty("LOC");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("LOC");
                    _inspectionBaseData.LOC = NullDefault.StringDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("LOC");
                    _inspectionBaseData.LOC = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("LOC", _inspectionBaseData.LOC);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column ODOMSTART.</summary>
        public virtual int OdometerStart {
            get {
                if (CanAutoLoad("ODOMSTART")) LoadByKey();
                return _inspectionBaseData.ODOMSTART;
            }
            set {
                if (CanAutoLoad("ODOMSTART")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.ODOMSTART != value)) {
                    _inspectionBaseData.SetDirty("ODOMSTART");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("ODOMSTART");
                    _inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("ODOMSTART");
                    _inspectionBaseData.ODOMSTART = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("ODOMSTART", _inspectionBaseData.ODOMSTART);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column ODOMSTOP.</summary>
        public virtual int OdometerStop {
            get {
                if (CanAutoLoad("ODOMSTOP")) LoadByKey();
                return _inspectionBaseData.ODOMSTOP;
            }
            set {
                if (CanAutoLoad("ODOMSTOP")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.ODOMSTOP != value)) {
                    _inspectionBaseData.SetDirty("ODOMSTOP");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("ODOMSTOP");
                    _inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("ODOMSTOP");
                    _inspectionBaseData.ODOMSTOP = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("ODOMSTOP", _inspectionBaseData.ODOMSTOP);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column ORD.</summary>
        public virtual int DisplayOrder {
            get {
                if (CanAutoLoad("ORD")) LoadByKey();
                return _inspectionBaseData.ORD;
            }
            set {
                if (CanAutoLoad("ORD")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.ORD != value)) {
                    _inspectionBaseData.SetDirty("ORD");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("ORD");
                    _inspectionBaseData.ORD = NullDefault.IntDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("ORD");
                    _inspectionBaseData.ORD = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("ORD", _inspectionBaseData.ORD);
                }
            }
        }
        
        /// <summary>Gets or sets the TimePreference referenced by column PREFERENCE.</summary>
        public virtual ITimePreference TimePreference {
            get {
                if (CanAutoLoad("PREFERENCE")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.PREFERENCE == NullDefault.StringDefault)) {
                    _inspectionBaseData.PREFERENCE = " ";
                    _inspectionBaseData.SetNotNull("PREFERENCE");
                };
                result = GetChild("Welririx.CDR.Planning.TimePreference", "TimePreference", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Core.Business.IComponentCode)(cmp)).Code = _inspectionBaseData.PREFERENCE;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.PREFERENCE = ((Welririx.Core.Business.IComponentCode)(cmp)).Code;
                        InternalOnPropertyChanged("PREFERENCE", _inspectionBaseData.PREFERENCE);
                    }
                };
                return ((ITimePreference)(cmp));
            }
            set {
                if (CanAutoLoad("PREFERENCE")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.PREFERENCE != NullDefault.StringDefault)) 
                            || ((value != null) && (_inspectionBaseData.PREFERENCE != ((Welririx.Core.Business.IComponentCode)(value)).Code)))) {
                    _inspectionBaseData.SetDirty("PREFERENCE");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Core.Business.IComponentCode)(value)).Code == ""))) {
                    RemoveChild("Welririx.CDR.Planning.TimePreference", "TimePreference");
                    _inspectionBaseData.PREFERENCE = " ";
                }
                else {
                    SetChild("Welririx.CDR.Planning.TimePreference", "TimePreference", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.PREFERENCE = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                };
                _inspectionBaseData.SetNotNull("PREFERENCE");
                if (changed) {
                    InternalOnPropertyChanged("PREFERENCE", _inspectionBaseData.PREFERENCE);
                }
            }
        }
        
        /// <summary>Gets or sets the Y/N flag of column RELEVANTINSP.</summary>
        public virtual bool IsRelevantInspection {
            get {
                if (CanAutoLoad("RELEVANTINSP")) LoadByKey();
                return (_inspectionBaseData.RELEVANTINSP == "Y");
            }
            set {
                if (CanAutoLoad("RELEVANTINSP")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.RELEVANTINSP != (value ? "Y" : "N"))) {
                    _inspectionBaseData.SetDirty("RELEVANTINSP");
                    changed = true;
                };
                _inspectionBaseData.SetNotNull("RELEVANTINSP");
                _inspectionBaseData.RELEVANTINSP = value ? "Y" : "N";
                if (changed) {
                    InternalOnPropertyChanged("RELEVANTINSP", _inspectionBaseData.RELEVANTINSP);
                }
            }
        }
        
        /// <summary>Gets or sets the InspectionResult referenced by column RESULT.</summary>
        public virtual IInspectionResult InspectionResult {
            get {
                if (CanAutoLoad("RESULT")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.RESULT == NullDefault.StringDefault)) {
                    _inspectionBaseData.RESULT = " ";
                    _inspectionBaseData.SetNotNull("RESULT");
                };
                result = GetChild("Welririx.CDR.Planning.InspectionResult", "InspectionResult", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Core.Business.IComponentCode)(cmp)).Code = _inspectionBaseData.RESULT;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.RESULT = ((Welririx.Core.Business.IComponentCode)(cmp)).Code;
                        InternalOnPropertyChanged("RESULT", _inspectionBaseData.RESULT);
                    }
                };
                return ((IInspectionResult)(cmp));
            }
            set {
                if (CanAutoLoad("RESULT")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.RESULT != NullDefault.StringDefault)) 
                            || ((value != null) && (_inspectionBaseData.RESULT != ((Welririx.Core.Business.IComponentCode)(value)).Code)))) {
                    _inspectionBaseData.SetDirty("RESULT");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Core.Business.IComponentCode)(value)).Code == ""))) {
                    RemoveChild("Welririx.CDR.Planning.InspectionResult", "InspectionResult");
                    _inspectionBaseData.RESULT = " ";
                }
                else {
                    SetChild("Welririx.CDR.Planning.InspectionResult", "InspectionResult", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.RESULT = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                };
                _inspectionBaseData.SetNotNull("RESULT");
                if (changed) {
                    InternalOnPropertyChanged("RESULT", _inspectionBaseData.RESULT);
                }
            }
        }
        
        /// <summary>Gets or sets the ResultBy referenced by column RESULTBY.</summary>
        public virtual Welririx.Resources.IEmployee ResultBy {
            get {
                if (CanAutoLoad("RESULTBY")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.RESULTBY == NullDefault.StringDefault)) {
                    _inspectionBaseData.RESULTBY = " ";
                    _inspectionBaseData.SetNotNull("RESULTBY");
                };
                result = GetChild("Welririx.Resources.Employee", "ResultBy", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Resources.IEmployee)(cmp)).EmployeeID = _inspectionBaseData.RESULTBY;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.RESULTBY = ((Welririx.Resources.IEmployee)(cmp)).EmployeeID;
                        InternalOnPropertyChanged("RESULTBY", _inspectionBaseData.RESULTBY);
                    }
                };
                return ((Welririx.Resources.IEmployee)(cmp));
            }
            set {
                if (CanAutoLoad("RESULTBY")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.RESULTBY != NullDefault.StringDefault)) 
                            || ((value != null) && (_inspectionBaseData.RESULTBY != ((Welririx.Resources.IEmployee)(value)).EmployeeID)))) {
                    _inspectionBaseData.SetDirty("RESULTBY");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Resources.IEmployee)(value)).EmployeeID == ""))) {
                    RemoveChild("Welririx.Resources.Employee", "ResultBy");
                    _inspectionBaseData.RESULTBY = " ";
                }
                else {
                    SetChild("Welririx.Resources.Employee", "ResultBy", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.RESULTBY = ((Welririx.Resources.IEmployee)(value)).EmployeeID;
                };
                _inspectionBaseData.SetNotNull("RESULTBY");
                if (changed) {
                    InternalOnPropertyChanged("RESULTBY", _inspectionBaseData.RESULTBY);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column RESULTDTTM.</summary>
        public virtual System.DateTime ResultDateTime {
            get {
                if (CanAutoLoad("RESULTDTTM")) LoadByKey();
                return _inspectionBaseData.RESULTDTTM;
            }
            set {
                if (CanAutoLoad("RESULTDTTM")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.RESULTDTTM != value)) {
                    _inspectionBaseData.SetDirty("RESULTDTTM");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("RESULTDTTM");
                    _inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("RESULTDTTM");
                    _inspectionBaseData.RESULTDTTM = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("RESULTDTTM", _inspectionBaseData.RESULTDTTM);
                }
            }
        }
        
        /// <summary>Gets or sets the Y/N flag of column SCHED.</summary>
        public virtual bool IsScheduled {
            get {
                if (CanAutoLoad("SCHED")) LoadByKey();
                return (_inspectionBaseData.SCHED == "Y");
            }
            set {
                if (CanAutoLoad("SCHED")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.SCHED != (value ? "Y" : "N"))) {
                    _inspectionBaseData.SetDirty("SCHED");
                    changed = true;
                };
                _inspectionBaseData.SetNotNull("SCHED");
                _inspectionBaseData.SCHED = value ? "Y" : "N";
                if (changed) {
                    InternalOnPropertyChanged("SCHED", _inspectionBaseData.SCHED);
                }
            }
        }
        
        /// <summary>Gets or sets the ScheduledBy referenced by column SCHEDBY.</summary>
        public virtual Welririx.Resources.IEmployee ScheduledBy {
            get {
                if (CanAutoLoad("SCHEDBY")) LoadByKey();
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent cmp = null;
                if ((_inspectionBaseData.SCHEDBY == NullDefault.StringDefault)) {
                    _inspectionBaseData.SCHEDBY = " ";
                    _inspectionBaseData.SetNotNull("SCHEDBY");
                };
                result = GetChild("Welririx.Resources.Employee", "ScheduledBy", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((Welririx.Resources.IEmployee)(cmp)).EmployeeID = _inspectionBaseData.SCHEDBY;
                }
                else {
                    if ((cmp != null)) {
                        _inspectionBaseData.SCHEDBY = ((Welririx.Resources.IEmployee)(cmp)).EmployeeID;
                        InternalOnPropertyChanged("SCHEDBY", _inspectionBaseData.SCHEDBY);
                    }
                };
                return ((Welririx.Resources.IEmployee)(cmp));
            }
            set {
                if (CanAutoLoad("SCHEDBY")) LoadByKey();
                bool changed = false;
                if ((((value == null) && (_inspectionBaseData.SCHEDBY != NullDefault.StringDefault)) 
                            || ((value != null) && (_inspectionBaseData.SCHEDBY != ((Welririx.Resources.IEmployee)(value)).EmployeeID)))) {
                    _inspectionBaseData.SetDirty("SCHEDBY");
                    changed = true;
                };
                if (((value == null) || (((Welririx.Resources.IEmployee)(value)).EmployeeID == ""))) {
                    RemoveChild("Welririx.Resources.Employee", "ScheduledBy");
                    _inspectionBaseData.SCHEDBY = " ";
                }
                else {
                    SetChild("Welririx.Resources.Employee", "ScheduledBy", ((Welririx.Core.Business.IComponent)(value)));
                    _inspectionBaseData.SCHEDBY = ((Welririx.Resources.IEmployee)(value)).EmployeeID;
                };
                _inspectionBaseData.SetNotNull("SCHEDBY");
                if (changed) {
                    InternalOnPropertyChanged("SCHEDBY", _inspectionBaseData.SCHEDBY);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column SCHEDDTTM.</summary>
        public virtual System.DateTime ScheduledDateTime {
            get {
                if (CanAutoLoad("SCHEDDTTM")) LoadByKey();
                return _inspectionBaseData.SCHEDDTTM;
            }
            set {
                if (CanAutoLoad("SCHEDDTTM")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.SCHEDDTTM != value)) {
                    _inspectionBaseData.SetDirty("SCHEDDTTM");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("SCHEDDTTM");
                    _inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("SCHEDDTTM");
                    _inspectionBaseData.SCHEDDTTM = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("SCHEDDTTM", _inspectionBaseData.SCHEDDTTM);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column STARTDTTM.</summary>
        public virtual System.DateTime StartDateTime {
            get {
                if (CanAutoLoad("STARTDTTM")) LoadByKey();
                return _inspectionBaseData.STARTDTTM;
            }
            set {
                if (CanAutoLoad("STARTDTTM")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.STARTDTTM != value)) {
                    _inspectionBaseData.SetDirty("STARTDTTM");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("STARTDTTM");
                    _inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("STARTDTTM");
                    _inspectionBaseData.STARTDTTM = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("STARTDTTM", _inspectionBaseData.STARTDTTM);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column STAT.</summary>
        public virtual short Status {
            get {
                if (CanAutoLoad("STAT")) LoadByKey();
                return _inspectionBaseData.STAT;
            }
            set {
                if (CanAutoLoad("STAT")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.STAT != value)) {
                    _inspectionBaseData.SetDirty("STAT");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("STAT");
                    _inspectionBaseData.STAT = NullDefault.ShortDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("STAT");
                    _inspectionBaseData.STAT = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("STAT", _inspectionBaseData.STAT);
                }
            }
        }
        
        /// <summary>Gets or sets the value of column TYPENO.</summary>
        public virtual short InspectionTypeNumber {
            get {
                if (CanAutoLoad("TYPENO")) LoadByKey();
                return _inspectionBaseData.TYPENO;
            }
            set {
                if (CanAutoLoad("TYPENO")) LoadByKey();
                bool changed = false;
                if ((_inspectionBaseData.TYPENO != value)) {
                    _inspectionBaseData.SetDirty("TYPENO");
                    changed = true;
                };
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _inspectionBaseData.SetNull("TYPENO");
                    _inspectionBaseData.TYPENO = NullDefault.ShortDefault;
                }
                else {
                    _inspectionBaseData.SetNotNull("TYPENO");
                    _inspectionBaseData.TYPENO = value;
                };
                if (changed) {
                    InternalOnPropertyChanged("TYPENO", _inspectionBaseData.TYPENO);
                }
            }
        }
        
        /// <summary>Gets the InspectionCodeViolations of this instance.</summary>
        public virtual IInspectionCodeViolationCollection InspectionCodeViolations {
            get {
                Welririx.Core.Business.IComponent cmp = null;
                Welririx.Core.Result result = GetChild("Welririx.CDR.Planning.InspectionCodeViolationCollection", "InspectionCodeViolations", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((InspectionCodeViolationCollection)(cmp)).Inspection = _inspectionBaseData.APPLANINSPKEY;
                };
                return ((IInspectionCodeViolationCollection)(cmp));
            }
        }
        
        /// <summary>Gets the InspectionDetails of this instance.</summary>
        public virtual IInspectionDetailCollection InspectionDetails {
            get {
                Welririx.Core.Business.IComponent cmp = null;
                Welririx.Core.Result result = GetChild("Welririx.CDR.Planning.InspectionDetailCollection", "InspectionDetails", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((InspectionDetailCollection)(cmp)).Inspection = _inspectionBaseData.APPLANINSPKEY;
                };
                return ((IInspectionDetailCollection)(cmp));
            }
        }
        
        /// <summary>Gets the Log of this instance.</summary>
        public virtual ILogCollection Log {
            get {
                Welririx.Core.Business.IComponent cmp = null;
                Welririx.Core.Result result = GetChild("Welririx.CDR.Planning.LogCollection", "Log", ref cmp, true);
                if ((result[0].Code == 30L)) {
                    ((LogCollection)(cmp)).Inspection = _inspectionBaseData.APPLANINSPKEY;
                };
                return ((ILogCollection)(cmp));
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
                return _inspectionBaseData;
            }
        }
        
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            if ((this.InspectionType == null) || ((Welririx.Core.Business.IComponent)(this.InspectionType)).IsNullRec || IsNull("APPLANINSPTYPEKEY")) {
                result = result.Add(new Result(3990300L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "InspectionType", "Inspection"})));
            };
            if ((this.PlanningApplication == null) || ((Welririx.Core.Business.IComponent)(this.PlanningApplication)).IsNullRec || IsNull("APPLANKEY")) {
                result = result.Add(new Result(3990301L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "PlanningApplication", "Inspection"})));
            };
            return result;
        }
        
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result ret;
            result = base.CheckChildrenInDatabase();
            if ((this.ActivatedBy != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.ActivatedBy)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990302L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ActivatedBy"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("ACTVDBY") && (((Welririx.Core.Business.IComponent)(this.ActivatedBy)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.ActivatedBy)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "ActivatedBy"})));
                    }
                    else {
                        this.ActivatedBy = this.ActivatedBy;
                    }
                }
            };
            if ((this.InspectionType != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.InspectionType)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990303L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "InspectionType"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("APPLANINSPTYPEKEY") && (((Welririx.Core.Business.IComponent)(this.InspectionType)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.InspectionType)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "InspectionType"})));
                    }
                    else {
                        this.InspectionType = this.InspectionType;
                    }
                }
            };
            if ((this.PlanningApplication != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.PlanningApplication)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990304L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "PlanningApplication"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("APPLANKEY") && (((Welririx.Core.Business.IComponent)(this.PlanningApplication)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.PlanningApplication)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "PlanningApplication"})));
                    }
                    else {
                        this.PlanningApplication = this.PlanningApplication;
                    }
                }
            };
            if ((this.AssignedTo != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.AssignedTo)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990305L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "AssignedTo"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("ASSIGNTO") && (((Welririx.Core.Business.IComponent)(this.AssignedTo)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.AssignedTo)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "AssignedTo"})));
                    }
                    else {
                        this.AssignedTo = this.AssignedTo;
                    }
                }
            };
            if ((this.TakenBy != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.TakenBy)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990306L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "TakenBy"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("CALLBY") && (((Welririx.Core.Business.IComponent)(this.TakenBy)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.TakenBy)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "TakenBy"})));
                    }
                    else {
                        this.TakenBy = this.TakenBy;
                    }
                }
            };
            if ((this.InspectedBy != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.InspectedBy)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990307L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "InspectedBy"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("INSPBY") && (((Welririx.Core.Business.IComponent)(this.InspectedBy)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.InspectedBy)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "InspectedBy"})));
                    }
                    else {
                        this.InspectedBy = this.InspectedBy;
                    }
                }
            };
            if ((this.SameTripInspection != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.SameTripInspection)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990308L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "SameTripInspection"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("INSTRIPKEY") && (((Welririx.Core.Business.IComponent)(this.SameTripInspection)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.SameTripInspection)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "SameTripInspection"})));
                    }
                    else {
                        this.SameTripInspection = this.SameTripInspection;
                    }
                }
            };
            if ((this.TimePreference != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.TimePreference)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990309L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "TimePreference"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("PREFERENCE") && (((Welririx.Core.Business.IComponent)(this.TimePreference)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.TimePreference)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "TimePreference"})));
                    }
                    else {
                        this.TimePreference = this.TimePreference;
                    }
                }
            };
            if ((this.InspectionResult != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.InspectionResult)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990310L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "InspectionResult"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("RESULT") && (((Welririx.Core.Business.IComponent)(this.InspectionResult)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.InspectionResult)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "InspectionResult"})));
                    }
                    else {
                        this.InspectionResult = this.InspectionResult;
                    }
                }
            };
            if ((this.ResultBy != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.ResultBy)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990311L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ResultBy"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("RESULTBY") && (((Welririx.Core.Business.IComponent)(this.ResultBy)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.ResultBy)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "ResultBy"})));
                    }
                    else {
                        this.ResultBy = this.ResultBy;
                    }
                }
            };
            if ((this.ScheduledBy != null)) {
                ret = ((Welririx.Core.Business.IComponent)(this.ScheduledBy)).CheckInDatabase();
                if (!ret.IsSuccess) {
                    result = result.Add(new Result(3990312L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ScheduledBy"})));
                    result = result.Add(ret);
                }
                else {
                    if (((this.IsDirty("SCHEDBY") && (((Welririx.Core.Business.IComponent)(this.ScheduledBy)).IsEffective == false)) 
                                && ((Welririx.Core.Business.IReadOnlyComponent)(this.ScheduledBy)).IsLoaded)) {
                        result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "ScheduledBy"})));
                    }
                    else {
                        this.ScheduledBy = this.ScheduledBy;
                    }
                }
            };
            return result;
        }
        
        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
                case "ACTVD":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ACTVD;
                    break;
                case "ACTVDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ACTVDBY;
                    break;
                case "ACTVDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ACTVDDTTM;
                    break;
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ADDDTTM;
                    break;
                case "APPLANINSPKEY":
                    result = _inspectionBaseData.APPLANINSPKEY;
                    break;
                case "APPLANINSPTYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.APPLANINSPTYPEKEY;
                    break;
                case "APPLANKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.APPLANKEY;
                    break;
                case "ASSIGNED":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ASSIGNED;
                    break;
                case "ASSIGNTO":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ASSIGNTO;
                    break;
                case "CALLBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.CALLBY;
                    break;
                case "CALLDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.CALLDTTM;
                    break;
                case "CMPTRGEN":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.CMPTRGEN;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.COMMENTS;
                    break;
                case "COMPDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.COMPDTTM;
                    break;
                case "INSPBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.INSPBY;
                    break;
                case "INSPGEN":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.INSPGEN;
                    break;
                case "INSPHOURS":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.INSPHOURS;
                    break;
                case "INSTRIPKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.INSTRIPKEY;
                    break;
                case "ISPARTIAL":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ISPARTIAL;
                    break;
                case "LOC":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.LOC;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.MODDTTM;
                    break;
                case "ODOMSTART":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ODOMSTART;
                    break;
                case "ODOMSTOP":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ODOMSTOP;
                    break;
                case "ORD":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.ORD;
                    break;
                case "PREFERENCE":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.PREFERENCE;
                    break;
                case "RELEVANTINSP":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.RELEVANTINSP;
                    break;
                case "RESULT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.RESULT;
                    break;
                case "RESULTBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.RESULTBY;
                    break;
                case "RESULTDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.RESULTDTTM;
                    break;
                case "SCHED":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.SCHED;
                    break;
                case "SCHEDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.SCHEDBY;
                    break;
                case "SCHEDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.SCHEDDTTM;
                    break;
                case "STARTDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.STARTDTTM;
                    break;
                case "STAT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.STAT;
                    break;
                case "TYPENO":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _inspectionBaseData.TYPENO;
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
                case "ACTVD":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.ACTVD)) {
                            _inspectionBaseData.SetDirty("ACTVD");
                            _inspectionBaseData.ACTVD = ((string)(value));
                            InternalOnPropertyChanged("ACTVD", _inspectionBaseData.ACTVD);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ACTVD"); else _inspectionBaseData.SetNotNull("ACTVD");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ACTVDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.ACTVDBY)) {
                            _inspectionBaseData.SetDirty("ACTVDBY");
                            _inspectionBaseData.ACTVDBY = ((string)(value));
                            InternalOnPropertyChanged("ACTVDBY", _inspectionBaseData.ACTVDBY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ACTVDBY"); else _inspectionBaseData.SetNotNull("ACTVDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ACTVDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionBaseData.ACTVDDTTM)) {
                            _inspectionBaseData.SetDirty("ACTVDDTTM");
                            _inspectionBaseData.ACTVDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ACTVDDTTM", _inspectionBaseData.ACTVDDTTM);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ACTVDDTTM"); else _inspectionBaseData.SetNotNull("ACTVDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.ADDBY)) {
                            _inspectionBaseData.SetDirty("ADDBY");
                            _inspectionBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _inspectionBaseData.ADDBY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ADDBY"); else _inspectionBaseData.SetNotNull("ADDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionBaseData.ADDDTTM)) {
                            _inspectionBaseData.SetDirty("ADDDTTM");
                            _inspectionBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _inspectionBaseData.ADDDTTM);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ADDDTTM"); else _inspectionBaseData.SetNotNull("ADDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "APPLANINSPKEY":
                    if (value is int) {
                        if ((((int)(value)) != _inspectionBaseData.APPLANINSPKEY)) {
                            _inspectionBaseData.SetDirty("APPLANINSPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionBaseData.APPLANINSPKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANINSPKEY", _inspectionBaseData.APPLANINSPKEY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("APPLANINSPKEY"); else _inspectionBaseData.SetNotNull("APPLANINSPKEY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "APPLANINSPTYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((((int)(value)) != _inspectionBaseData.APPLANINSPTYPEKEY)) {
                            _inspectionBaseData.SetDirty("APPLANINSPTYPEKEY");
                            _inspectionBaseData.APPLANINSPTYPEKEY = ((int)(value));
                            InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionBaseData.APPLANINSPTYPEKEY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("APPLANINSPTYPEKEY"); else _inspectionBaseData.SetNotNull("APPLANINSPTYPEKEY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "APPLANKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((((int)(value)) != _inspectionBaseData.APPLANKEY)) {
                            _inspectionBaseData.SetDirty("APPLANKEY");
                            _inspectionBaseData.APPLANKEY = ((int)(value));
                            InternalOnPropertyChanged("APPLANKEY", _inspectionBaseData.APPLANKEY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("APPLANKEY"); else _inspectionBaseData.SetNotNull("APPLANKEY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "ASSIGNED":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.ASSIGNED)) {
                            _inspectionBaseData.SetDirty("ASSIGNED");
                            _inspectionBaseData.ASSIGNED = ((string)(value));
                            InternalOnPropertyChanged("ASSIGNED", _inspectionBaseData.ASSIGNED);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ASSIGNED"); else _inspectionBaseData.SetNotNull("ASSIGNED");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "ASSIGNTO":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.ASSIGNTO)) {
                            _inspectionBaseData.SetDirty("ASSIGNTO");
                            _inspectionBaseData.ASSIGNTO = ((string)(value));
                            InternalOnPropertyChanged("ASSIGNTO", _inspectionBaseData.ASSIGNTO);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ASSIGNTO"); else _inspectionBaseData.SetNotNull("ASSIGNTO");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "CALLBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.CALLBY)) {
                            _inspectionBaseData.SetDirty("CALLBY");
                            _inspectionBaseData.CALLBY = ((string)(value));
                            InternalOnPropertyChanged("CALLBY", _inspectionBaseData.CALLBY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("CALLBY"); else _inspectionBaseData.SetNotNull("CALLBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "CALLDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionBaseData.CALLDTTM)) {
                            _inspectionBaseData.SetDirty("CALLDTTM");
                            _inspectionBaseData.CALLDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("CALLDTTM", _inspectionBaseData.CALLDTTM);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("CALLDTTM"); else _inspectionBaseData.SetNotNull("CALLDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "CMPTRGEN":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.CMPTRGEN)) {
                            _inspectionBaseData.SetDirty("CMPTRGEN");
                            _inspectionBaseData.CMPTRGEN = ((string)(value));
                            InternalOnPropertyChanged("CMPTRGEN", _inspectionBaseData.CMPTRGEN);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("CMPTRGEN"); else _inspectionBaseData.SetNotNull("CMPTRGEN");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.COMMENTS)) {
                            _inspectionBaseData.SetDirty("COMMENTS");
                            _inspectionBaseData.COMMENTS = ((string)(value));
                            InternalOnPropertyChanged("COMMENTS", _inspectionBaseData.COMMENTS);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("COMMENTS"); else _inspectionBaseData.SetNotNull("COMMENTS");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "COMPDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionBaseData.COMPDTTM)) {
                            _inspectionBaseData.SetDirty("COMPDTTM");
                            _inspectionBaseData.COMPDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("COMPDTTM", _inspectionBaseData.COMPDTTM);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("COMPDTTM"); else _inspectionBaseData.SetNotNull("COMPDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "INSPBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.INSPBY)) {
                            _inspectionBaseData.SetDirty("INSPBY");
                            _inspectionBaseData.INSPBY = ((string)(value));
                            InternalOnPropertyChanged("INSPBY", _inspectionBaseData.INSPBY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("INSPBY"); else _inspectionBaseData.SetNotNull("INSPBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "INSPGEN":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.INSPGEN)) {
                            _inspectionBaseData.SetDirty("INSPGEN");
                            _inspectionBaseData.INSPGEN = ((string)(value));
                            InternalOnPropertyChanged("INSPGEN", _inspectionBaseData.INSPGEN);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("INSPGEN"); else _inspectionBaseData.SetNotNull("INSPGEN");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "INSPHOURS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is double) {
                        if ((((double)(value)) != _inspectionBaseData.INSPHOURS)) {
                            _inspectionBaseData.SetDirty("INSPHOURS");
                            _inspectionBaseData.INSPHOURS = ((double)(value));
                            InternalOnPropertyChanged("INSPHOURS", _inspectionBaseData.INSPHOURS);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("INSPHOURS"); else _inspectionBaseData.SetNotNull("INSPHOURS");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", System.Convert.ToString(value) }));
                    break;
                case "INSTRIPKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((((int)(value)) != _inspectionBaseData.INSTRIPKEY)) {
                            _inspectionBaseData.SetDirty("INSTRIPKEY");
                            _inspectionBaseData.INSTRIPKEY = ((int)(value));
                            InternalOnPropertyChanged("INSTRIPKEY", _inspectionBaseData.INSTRIPKEY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("INSTRIPKEY"); else _inspectionBaseData.SetNotNull("INSTRIPKEY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "ISPARTIAL":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.ISPARTIAL)) {
                            _inspectionBaseData.SetDirty("ISPARTIAL");
                            _inspectionBaseData.ISPARTIAL = ((string)(value));
                            InternalOnPropertyChanged("ISPARTIAL", _inspectionBaseData.ISPARTIAL);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ISPARTIAL"); else _inspectionBaseData.SetNotNull("ISPARTIAL");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "LOC":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.LOC)) {
                            _inspectionBaseData.SetDirty("LOC");
                            _inspectionBaseData.LOC = ((string)(value));
                            InternalOnPropertyChanged("LOC", _inspectionBaseData.LOC);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("LOC"); else _inspectionBaseData.SetNotNull("LOC");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.MODBY)) {
                            _inspectionBaseData.SetDirty("MODBY");
                            _inspectionBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _inspectionBaseData.MODBY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("MODBY"); else _inspectionBaseData.SetNotNull("MODBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionBaseData.MODDTTM)) {
                            _inspectionBaseData.SetDirty("MODDTTM");
                            _inspectionBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _inspectionBaseData.MODDTTM);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("MODDTTM"); else _inspectionBaseData.SetNotNull("MODDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "ODOMSTART":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((((int)(value)) != _inspectionBaseData.ODOMSTART)) {
                            _inspectionBaseData.SetDirty("ODOMSTART");
                            _inspectionBaseData.ODOMSTART = ((int)(value));
                            InternalOnPropertyChanged("ODOMSTART", _inspectionBaseData.ODOMSTART);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ODOMSTART"); else _inspectionBaseData.SetNotNull("ODOMSTART");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "ODOMSTOP":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((((int)(value)) != _inspectionBaseData.ODOMSTOP)) {
                            _inspectionBaseData.SetDirty("ODOMSTOP");
                            _inspectionBaseData.ODOMSTOP = ((int)(value));
                            InternalOnPropertyChanged("ODOMSTOP", _inspectionBaseData.ODOMSTOP);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ODOMSTOP"); else _inspectionBaseData.SetNotNull("ODOMSTOP");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "ORD":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int) {
                        if ((((int)(value)) != _inspectionBaseData.ORD)) {
                            _inspectionBaseData.SetDirty("ORD");
                            _inspectionBaseData.ORD = ((int)(value));
                            InternalOnPropertyChanged("ORD", _inspectionBaseData.ORD);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("ORD"); else _inspectionBaseData.SetNotNull("ORD");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    break;
                case "PREFERENCE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.PREFERENCE)) {
                            _inspectionBaseData.SetDirty("PREFERENCE");
                            _inspectionBaseData.PREFERENCE = ((string)(value));
                            InternalOnPropertyChanged("PREFERENCE", _inspectionBaseData.PREFERENCE);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("PREFERENCE"); else _inspectionBaseData.SetNotNull("PREFERENCE");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "RELEVANTINSP":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.RELEVANTINSP)) {
                            _inspectionBaseData.SetDirty("RELEVANTINSP");
                            _inspectionBaseData.RELEVANTINSP = ((string)(value));
                            InternalOnPropertyChanged("RELEVANTINSP", _inspectionBaseData.RELEVANTINSP);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("RELEVANTINSP"); else _inspectionBaseData.SetNotNull("RELEVANTINSP");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "RESULT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.RESULT)) {
                            _inspectionBaseData.SetDirty("RESULT");
                            _inspectionBaseData.RESULT = ((string)(value));
                            InternalOnPropertyChanged("RESULT", _inspectionBaseData.RESULT);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("RESULT"); else _inspectionBaseData.SetNotNull("RESULT");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "RESULTBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.RESULTBY)) {
                            _inspectionBaseData.SetDirty("RESULTBY");
                            _inspectionBaseData.RESULTBY = ((string)(value));
                            InternalOnPropertyChanged("RESULTBY", _inspectionBaseData.RESULTBY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("RESULTBY"); else _inspectionBaseData.SetNotNull("RESULTBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "RESULTDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionBaseData.RESULTDTTM)) {
                            _inspectionBaseData.SetDirty("RESULTDTTM");
                            _inspectionBaseData.RESULTDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("RESULTDTTM", _inspectionBaseData.RESULTDTTM);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("RESULTDTTM"); else _inspectionBaseData.SetNotNull("RESULTDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "SCHED":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.SCHED)) {
                            _inspectionBaseData.SetDirty("SCHED");
                            _inspectionBaseData.SCHED = ((string)(value));
                            InternalOnPropertyChanged("SCHED", _inspectionBaseData.SCHED);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("SCHED"); else _inspectionBaseData.SetNotNull("SCHED");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "SCHEDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string) {
                        if ((((string)(value)) != _inspectionBaseData.SCHEDBY)) {
                            _inspectionBaseData.SetDirty("SCHEDBY");
                            _inspectionBaseData.SCHEDBY = ((string)(value));
                            InternalOnPropertyChanged("SCHEDBY", _inspectionBaseData.SCHEDBY);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("SCHEDBY"); else _inspectionBaseData.SetNotNull("SCHEDBY");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    break;
                case "SCHEDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionBaseData.SCHEDDTTM)) {
                            _inspectionBaseData.SetDirty("SCHEDDTTM");
                            _inspectionBaseData.SCHEDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("SCHEDDTTM", _inspectionBaseData.SCHEDDTTM);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("SCHEDDTTM"); else _inspectionBaseData.SetNotNull("SCHEDDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "STARTDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime) {
                        if ((((System.DateTime)(value)) != _inspectionBaseData.STARTDTTM)) {
                            _inspectionBaseData.SetDirty("STARTDTTM");
                            _inspectionBaseData.STARTDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("STARTDTTM", _inspectionBaseData.STARTDTTM);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("STARTDTTM"); else _inspectionBaseData.SetNotNull("STARTDTTM");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    break;
                case "STAT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is short) {
                        if ((((short)(value)) != _inspectionBaseData.STAT)) {
                            _inspectionBaseData.SetDirty("STAT");
                            _inspectionBaseData.STAT = ((short)(value));
                            InternalOnPropertyChanged("STAT", _inspectionBaseData.STAT);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("STAT"); else _inspectionBaseData.SetNotNull("STAT");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", System.Convert.ToString(value) }));
                    break;
                case "TYPENO":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is short) {
                        if ((((short)(value)) != _inspectionBaseData.TYPENO)) {
                            _inspectionBaseData.SetDirty("TYPENO");
                            _inspectionBaseData.TYPENO = ((short)(value));
                            InternalOnPropertyChanged("TYPENO", _inspectionBaseData.TYPENO);
                        };
                        if (IsEmptyValue(value)) _inspectionBaseData.SetNull("TYPENO"); else _inspectionBaseData.SetNotNull("TYPENO");
                    }
                    else result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", System.Convert.ToString(value) }));
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        public override void SetDefaultValues() {
            _inspectionBaseData.ACTVD = "N";
            _inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
            _inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
            _inspectionBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionBaseData.APPLANINSPKEY = NullDefault.IntDefault;
            _inspectionBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
            _inspectionBaseData.APPLANKEY = NullDefault.IntDefault;
            _inspectionBaseData.ASSIGNED = "N";
            _inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
            _inspectionBaseData.CALLBY = NullDefault.StringDefault;
            _inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
            _inspectionBaseData.CMPTRGEN = "N";
            _inspectionBaseData.COMMENTS = NullDefault.StringDefault;
            _inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
            _inspectionBaseData.INSPBY = NullDefault.StringDefault;
            _inspectionBaseData.INSPGEN = "N";
            _inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
            _inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
            _inspectionBaseData.ISPARTIAL = "N";
            _inspectionBaseData.LOC = NullDefault.StringDefault;
            _inspectionBaseData.MODBY = NullDefault.StringDefault;
            _inspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
            _inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
            _inspectionBaseData.ORD = NullDefault.IntDefault;
            _inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
            _inspectionBaseData.RELEVANTINSP = "N";
            _inspectionBaseData.RESULT = NullDefault.StringDefault;
            _inspectionBaseData.RESULTBY = NullDefault.StringDefault;
            _inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
            _inspectionBaseData.SCHED = "N";
            _inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
            _inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
            _inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            _inspectionBaseData.STAT = NullDefault.ShortDefault;
            _inspectionBaseData.TYPENO = NullDefault.ShortDefault;
            base.SetDefaultValues();
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PLANINSP_APPLANKEY1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_PLANINSP_APPLANKEY";
                relation.FromProdFamAndTable = "CDR.Planning.PLANINSP";
                relation.FromKey = "APPLANKEY";
                relation.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
                relation.ToKey = "APPLANKEY";
                relation.CommonID = "Inspections";
                oFKRelationships.Add("FK_PLANINSP_APPLANKEY1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_PLANINSP_INSPTYPE1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_PLANINSP_INSPTYPE";
                relation.FromProdFamAndTable = "CDR.Planning.PLANINSP";
                relation.FromKey = "APPLANINSPTYPEKEY";
                relation.ToProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
                relation.ToKey = "APPLANINSPTYPEKEY";
                relation.CommonID = "Inspections";
                oFKRelationships.Add("FK_PLANINSP_INSPTYPE1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_PLANINSP_RESULT1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_PLANINSP_RESULT";
                relation.FromProdFamAndTable = "CDR.Planning.PLANINSP";
                relation.FromKey = "RESULT";
                relation.ToProdFamAndTable = "CDR.Planning.PLANINSPRESULT";
                relation.ToKey = "CODE";
                relation.CommonID = "Inspections";
                oFKRelationships.Add("FK_PLANINSP_RESULT1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_PLANINSP_PREFERENCE1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_PLANINSP_PREFERENCE";
                relation.FromProdFamAndTable = "CDR.Planning.PLANINSP";
                relation.FromKey = "PREFERENCE";
                relation.ToProdFamAndTable = "CDR.Planning.PLANTIMEPREF";
                relation.ToKey = "CODE";
                relation.CommonID = "Inspections";
                oFKRelationships.Add("FK_PLANINSP_PREFERENCE1", relation);
            };
            if (!oFKRelationships.ContainsKey("FK_PLANINSP_ASSIGNTO1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_PLANINSP_ASSIGNTO";
                relation.FromProdFamAndTable = "CDR.Planning.PLANINSP";
                relation.FromKey = "ASSIGNTO";
                relation.ToProdFamAndTable = "Resources.EMPLOYEE";
                relation.ToKey = "EMPID";
                relation.CommonID = "Inspections";
                oFKRelationships.Add("FK_PLANINSP_ASSIGNTO1", relation);
            };
            return result;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANINSP";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "Inspection";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.Inspection";
                        oTable.TableType = Welririx.Core.Data.TableType.Standard;
                        SchemaColumn column;
                        column = new SchemaColumn();
                        column.Name = "ACTVD";
                        column.CommonID = "IsActivated";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ACTVD", column);
                        column = new SchemaColumn();
                        column.Name = "ACTVDBY";
                        column.CommonID = "ActivatedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "Resources.EMPLOYEE";
                        column.FKeyAsCommonID = "Resources.Employee";
                        column.FKeyColName = "EMPID";
                        oTable.Columns.Add("ACTVDBY", column);
                        column = new SchemaColumn();
                        column.Name = "ACTVDDTTM";
                        column.CommonID = "ActivatedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ACTVDDTTM", column);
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
                        column.Name = "APPLANINSPKEY";
                        column.CommonID = "InspectionKey";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 1;
                        column.ShowSearchOrder = 1;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("APPLANINSPKEY");
                        oTable.Columns.Add("APPLANINSPKEY", column);
                        column = new SchemaColumn();
                        column.Name = "APPLANINSPTYPEKEY";
                        column.CommonID = "InspectionType";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANINSPTYPE";
                        column.FKeyAsCommonID = "CDR.Planning.InspectionType";
                        column.FKeyColName = "APPLANINSPTYPEKEY";
                        oTable.Columns.Add("APPLANINSPTYPEKEY", column);
                        column = new SchemaColumn();
                        column.Name = "APPLANKEY";
                        column.CommonID = "PlanningApplication";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANAPPL";
                        column.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
                        column.FKeyColName = "APPLANKEY";
                        oTable.Columns.Add("APPLANKEY", column);
                        column = new SchemaColumn();
                        column.Name = "ASSIGNED";
                        column.CommonID = "IsAssigned";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ASSIGNED", column);
                        column = new SchemaColumn();
                        column.Name = "ASSIGNTO";
                        column.CommonID = "AssignedTo";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "Resources.EMPLOYEE";
                        column.FKeyAsCommonID = "Resources.Employee";
                        column.FKeyColName = "EMPID";
                        oTable.Columns.Add("ASSIGNTO", column);
                        column = new SchemaColumn();
                        column.Name = "CALLBY";
                        column.CommonID = "TakenBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "Resources.EMPLOYEE";
                        column.FKeyAsCommonID = "Resources.Employee";
                        column.FKeyColName = "EMPID";
                        oTable.Columns.Add("CALLBY", column);
                        column = new SchemaColumn();
                        column.Name = "CALLDTTM";
                        column.CommonID = "CallDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("CALLDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "CMPTRGEN";
                        column.CommonID = "IsComputerGenerated";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("CMPTRGEN", column);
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
                        column.Name = "COMPDTTM";
                        column.CommonID = "CompletedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("COMPDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "INSPBY";
                        column.CommonID = "InspectedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "Resources.EMPLOYEE";
                        column.FKeyAsCommonID = "Resources.Employee";
                        column.FKeyColName = "EMPID";
                        oTable.Columns.Add("INSPBY", column);
                        column = new SchemaColumn();
                        column.Name = "INSPGEN";
                        column.CommonID = "IsGeneratedBasedOnResult";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("INSPGEN", column);
                        column = new SchemaColumn();
                        column.Name = "INSPHOURS";
                        column.CommonID = "InspectionHours";
                        column.DataType = "F";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("INSPHOURS", column);
                        column = new SchemaColumn();
                        column.Name = "INSTRIPKEY";
                        column.CommonID = "SameTripInspection";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANINSP";
                        column.FKeyAsCommonID = "CDR.Planning.Inspection";
                        column.FKeyColName = "APPLANINSPKEY";
                        oTable.Columns.Add("INSTRIPKEY", column);
                        column = new SchemaColumn();
                        column.Name = "ISPARTIAL";
                        column.CommonID = "IsPartial";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ISPARTIAL", column);
                        column = new SchemaColumn();
                        column.Name = "LOC";
                        column.CommonID = "Location";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 100;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("LOC", column);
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
                        column.Name = "ODOMSTART";
                        column.CommonID = "OdometerStart";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ODOMSTART", column);
                        column = new SchemaColumn();
                        column.Name = "ODOMSTOP";
                        column.CommonID = "OdometerStop";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ODOMSTOP", column);
                        column = new SchemaColumn();
                        column.Name = "ORD";
                        column.CommonID = "DisplayOrder";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ORD", column);
                        column = new SchemaColumn();
                        column.Name = "PREFERENCE";
                        column.CommonID = "TimePreference";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 10;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANTIMEPREF";
                        column.FKeyAsCommonID = "CDR.Planning.TimePreference";
                        column.FKeyColName = "CODE";
                        oTable.Columns.Add("PREFERENCE", column);
                        column = new SchemaColumn();
                        column.Name = "RELEVANTINSP";
                        column.CommonID = "IsRelevantInspection";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("RELEVANTINSP", column);
                        column = new SchemaColumn();
                        column.Name = "RESULT";
                        column.CommonID = "InspectionResult";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 10;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Planning.PLANINSPRESULT";
                        column.FKeyAsCommonID = "CDR.Planning.InspectionResult";
                        column.FKeyColName = "CODE";
                        oTable.Columns.Add("RESULT", column);
                        column = new SchemaColumn();
                        column.Name = "RESULTBY";
                        column.CommonID = "ResultBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "Resources.EMPLOYEE";
                        column.FKeyAsCommonID = "Resources.Employee";
                        column.FKeyColName = "EMPID";
                        oTable.Columns.Add("RESULTBY", column);
                        column = new SchemaColumn();
                        column.Name = "RESULTDTTM";
                        column.CommonID = "ResultDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("RESULTDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "SCHED";
                        column.CommonID = "IsScheduled";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 1;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("SCHED", column);
                        column = new SchemaColumn();
                        column.Name = "SCHEDBY";
                        column.CommonID = "ScheduledBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.FKey = "Resources.EMPLOYEE";
                        column.FKeyAsCommonID = "Resources.Employee";
                        column.FKeyColName = "EMPID";
                        oTable.Columns.Add("SCHEDBY", column);
                        column = new SchemaColumn();
                        column.Name = "SCHEDDTTM";
                        column.CommonID = "ScheduledDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("SCHEDDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "STARTDTTM";
                        column.CommonID = "StartDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("STARTDTTM", column);
                        column = new SchemaColumn();
                        column.Name = "STAT";
                        column.CommonID = "Status";
                        column.DataType = "S";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("STAT", column);
                        column = new SchemaColumn();
                        column.Name = "TYPENO";
                        column.CommonID = "InspectionTypeNumber";
                        column.DataType = "S";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("TYPENO", column);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if ((sFKCommonID == "InspectionCodeViolations")) {
                return "CDR.Planning.PLANFAILED";
            };
            if ((sFKCommonID == "InspectionDetails")) {
                return "CDR.Planning.InspectionDetail";
            };
            if ((sFKCommonID == "Log")) {
                return "CDR.Planning.Log";
            };
            return null;
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = InspectionBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            };
            return result;
        }
    }
}
