using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Planning {
    /// <summary>
    ///  This class serves as the base class for InspectionTypeCodeViolationGroup.
    /// All custom development necessary for the component class 
    /// needs to be done in that class (and not here).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionTypeCodeViolationGroupBase : Welririx.Core.Business.LinkComponent, Welririx.CDR.Planning.IInspectionTypeCodeViolationGroupBase {
        
        protected static SchemaTable m_SchemaTable = null;
        
        private static readonly object m_SchemaTableSync = new object();
        
        /// <summary>
        /// This nested class is used to hold the underlying data for the InspectionTypeCodeViolationGroupBase class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypeCodeViolationGroupBaseData : Welririx.Core.Business.ComponentData<InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData> {
            
            public string ADDBY;
            
            public DateTime ADDDTTM;
            
            public int APPLANINSPTYPEKEY;
            
            public string CODEVIOLGRP;
            
            public DateTime EFFDATE;
            
            public DateTime EXPDATE;
            
            public string MODBY;
            
            public DateTime MODDTTM;
            
            public int PLANINSPCODEVIOLGRPKEY;
            
            public InspectionTypeCodeViolationGroupBaseData() : 
                    base(9) {
            }
            
            public override int GetColumnIndex(string name) {
                int returnValue = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        returnValue = 0;
                        return returnValue;
                    case "ADDDTTM":
                        returnValue = 1;
                        return returnValue;
                    case "APPLANINSPTYPEKEY":
                        returnValue = 2;
                        return returnValue;
                    case "CODEVIOLGRP":
                        returnValue = 3;
                        return returnValue;
                    case "EFFDATE":
                        returnValue = 4;
                        return returnValue;
                    case "EXPDATE":
                        returnValue = 5;
                        return returnValue;
                    case "MODBY":
                        returnValue = 6;
                        return returnValue;
                    case "MODDTTM":
                        returnValue = 7;
                        return returnValue;
                    case "PLANINSPCODEVIOLGRPKEY":
                        returnValue = 8;
                        return returnValue;
                }
                return returnValue;
            }
            
            protected override void Copy(InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData from, InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANINSPTYPEKEY = from.APPLANINSPTYPEKEY;
                to.CODEVIOLGRP = from.CODEVIOLGRP;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PLANINSPCODEVIOLGRPKEY = from.PLANINSPCODEVIOLGRPKEY;
            }
        }
        
        private InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBaseData();
        
        /// <summary>
        /// This method is the default constructor for the InspectionTypeCodeViolationGroup class.
        /// </summary>
        public InspectionTypeCodeViolationGroupBase() {
            m_sTableName = "PLANINSPTYPECODEVIOLGRP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANINSPCODEVIOLGRPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODEVIOLGRP"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANINSPTYPEKEY"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// This method is the component constructor for the InspectionTypeCodeViolationGroup class.
        /// </summary>
        /// <param name="info">The information needed be the serialization object.</param>
        /// <param name="context">The serialization context object.</param>
        public InspectionTypeCodeViolationGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            m_sTableName = "PLANINSPTYPECODEVIOLGRP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANINSPCODEVIOLGRPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODEVIOLGRP"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANINSPTYPEKEY"));
            SetDefaultValues();
        }
        
        /// <value>
        /// Contains the ICodeViolationGroup instance.
        /// </value>
        public virtual ICodeViolationGroup CodeViolationGroup {
            get {
                if (this.CanAutoLoad("CODEVIOLGRP")) {
                    this.LoadByKey();
                }
                Result theResult = null;
                IComponent theReferenceComponent = null;
                if ((this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP == Welririx.Core.Business.NullDefault.StringDefault)) {
                    this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
                    this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                }
                theResult = this.GetChild("Welririx.CDR.Planning.CodeViolationGroup", "CodeViolationGroup", out theReferenceComponent, true);
                if ((theResult[0].Code == 30)) {
                    ((IComponentCode)((ICodeViolationGroup)(theReferenceComponent))).Code = this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                }
                else if ((theReferenceComponent != null)) {
                    this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)((ICodeViolationGroup)(theReferenceComponent))).Code;
                    this.InternalOnPropertyChanged("CODEVIOLGRP", this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                }
                return ((ICodeViolationGroup)(theReferenceComponent));
            }
            set {
                if (this.CanAutoLoad("CODEVIOLGRP")) {
                    this.LoadByKey();
                }
                bool isChanged = false;
                if ((((value == null) 
                            && (this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != Welririx.Core.Business.NullDefault.StringDefault)) 
                            || ((value != null) 
                            && (this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != ((IComponentCode)(value)).Code)))) {
                    this._inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                    isChanged = true;
                    this.IsValid = false;
                    if (Component.IsEmptyValue(value)) {
                        this.InspectionTypeCodeViolationGroupKey = Welririx.Core.Business.NullDefault.IntDefault;
                        }
                    }
                if (((value == null) 
                            || (((IComponentCode)(value)).Code == ""))) {
                    this.RemoveChild("Welririx.CDR.Planning.CodeViolationGroup", "CodeViolationGroup");
                    this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
                }
                else {
                    this.SetChild("Welririx.CDR.Planning.CodeViolationGroup", "CodeViolationGroup", ((IComponent)(value)));
                    this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)(value)).Code;
                }
                this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                if (isChanged) {
                    this.InternalOnPropertyChanged("CODEVIOLGRP", this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                    }
                }
            }
        
        /// <value>
        /// Gets or sets the EffectiveDate value.
        /// </value>
        public virtual System.DateTime EffectiveDate {
            get {
                if (this.CanAutoLoad("EFFDATE")) {
                    this.LoadByKey();
                }
                return _inspectionTypeCodeViolationGroupBaseData.EFFDATE;
            }
            set {
                if (this.CanAutoLoad("EFFDATE")) {
                    this.LoadByKey();
                }
                bool isChanged = false;
                if ((_inspectionTypeCodeViolationGroupBaseData.EFFDATE != value)) {
                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                    isChanged = true;
                    }
                if (Component.IsEmptyValue(value)) {
                    _inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
                    _inspectionTypeCodeViolationGroupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
                    _inspectionTypeCodeViolationGroupBaseData.EFFDATE = value;
                    }
                if (isChanged) {
                    this.InternalOnPropertyChanged("EFFDATE", this._inspectionTypeCodeViolationGroupBaseData.EFFDATE);
                    }
                }
            }
        
        /// <value>
        /// Gets or sets the ExpireDate value.
        /// </value>
        public virtual System.DateTime ExpireDate {
            get {
                if (this.CanAutoLoad("EXPDATE")) {
                    this.LoadByKey();
                }
                return _inspectionTypeCodeViolationGroupBaseData.EXPDATE;
            }
            set {
                if (this.CanAutoLoad("EXPDATE")) {
                    this.LoadByKey();
                }
                bool isChanged = false;
                if ((_inspectionTypeCodeViolationGroupBaseData.EXPDATE != value)) {
                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                    isChanged = true;
                    }
                if (Component.IsEmptyValue(value)) {
                    _inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
                    _inspectionTypeCodeViolationGroupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
                    _inspectionTypeCodeViolationGroupBaseData.EXPDATE = value;
                    }
                if (isChanged) {
                    this.InternalOnPropertyChanged("EXPDATE", this._inspectionTypeCodeViolationGroupBaseData.EXPDATE);
                    }
                }
            }
        
        /// <value>
        /// Contains the IInspectionType instance.
        /// </value>
        public virtual IInspectionType InspectionType {
            get {
                if (this.CanAutoLoad("APPLANINSPTYPEKEY")) {
                    this.LoadByKey();
                }
                Result theResult = null;
                IComponent theReferenceComponent = null;
                if ((this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY = 0x00000001;
                    this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("APPLANINSPTYPEKEY");
                }
                theResult = this.GetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", out theReferenceComponent, true);
                if ((theResult[0].Code == 30)) {
                    ((IInspectionTypeBase)(((IInspectionType)(theReferenceComponent)))).InspectionTypeKey = this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY;
                }
                else if ((theReferenceComponent != null)) {
                    this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY = ((IInspectionTypeBase)(((IInspectionType)(theReferenceComponent)))).InspectionTypeKey;
                    this.InternalOnPropertyChanged("APPLANINSPTYPEKEY", this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY);
                }
                return ((IInspectionType)(theReferenceComponent));
            }
            set {
                if (this.CanAutoLoad("APPLANINSPTYPEKEY")) {
                    this.LoadByKey();
                }
                bool isChanged = false;
                if ((((value == null) 
                            && (this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY != ((IInspectionTypeBase)(value)).InspectionTypeKey)))) {
                    this._inspectionTypeCodeViolationGroupBaseData.SetDirty("APPLANINSPTYPEKEY");
                    isChanged = true;
                    this.IsValid = false;
                    if (Component.IsEmptyValue(value)) {
                        this.InspectionTypeCodeViolationGroupKey = Welririx.Core.Business.NullDefault.IntDefault;
                        }
                    }
                if (((value == null) 
                            || (((IInspectionTypeBase)(value)).InspectionTypeKey == 0))) {
                    this.RemoveChild("Welririx.CDR.Planning.InspectionType", "InspectionType");
                    this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY = 0x00000001;
                }
                else {
                    this.SetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", ((IComponent)(value)));
                    this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY = ((IInspectionTypeBase)(value)).InspectionTypeKey;
                }
                this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("APPLANINSPTYPEKEY");
                if (isChanged) {
                    this.InternalOnPropertyChanged("APPLANINSPTYPEKEY", this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY);
                    }
                }
            }
        
        /// <value>
        /// Gets or sets the InspectionTypeCodeViolationGroupKey value.
        /// </value>
        public virtual int InspectionTypeCodeViolationGroupKey {
            get {
                return _inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY;
            }
            set {
                bool notifyParent = false;
                bool isChanged = false;
                if ((_inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY != value)) {
                    _inspectionTypeCodeViolationGroupBaseData.SetDirty("PLANINSPCODEVIOLGRPKEY");
                    isChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                    }
                if (Component.IsEmptyValue(value)) {
                    _inspectionTypeCodeViolationGroupBaseData.SetNull("PLANINSPCODEVIOLGRPKEY");
                    _inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("PLANINSPCODEVIOLGRPKEY");
                    _inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY = value;
                    }
                if (notifyParent) {
                    this.NotifyParent();
                    }
                if (isChanged) {
                    this.InternalOnPropertyChanged("PLANINSPCODEVIOLGRPKEY", this._inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY);
                    }
                }
            }
        
        /// <summary>
        /// Returns whether the component data shows that the component is effective now.
        /// </summary>
        /// <value>
        /// Boolean value indicating whether the Component is Effective or not.
        /// </value>
        public override bool IsEffective {
            get {
                if ((((this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault) 
                            || (this.ExpireDate.Date >= DateTime.Now.Date)) 
                            && ((this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault) 
                            || (this.EffectiveDate.Date <= DateTime.Now.Date)))) {
                    return true;
                    }
                return false;
                }
            }
        
        /// <summary>
        /// Gets the System License of this component.
        /// </summary>
        /// <value>
        /// string that represents the needed system license.
        /// </value>
        public override string SystemLicense {
            get {
                return "CDR Planning";
            }
        }
        
        /// <value>
        /// Gets the underlying Data store for the component. This is a ComponentData derived object.
        /// </value>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._inspectionTypeCodeViolationGroupBaseData;
            }
        }
        
        /// <summary>
        /// This method performs the foundation component level checks for Required fields in the Component Data.  When overriding this method, 
        /// the derived class should call this method first and tack any Required field checks onto the Result object if required.
        /// </summary>
        /// <returns>
        /// The common Result object, indicating the result of the attempting to pass the required Property values.
        /// </returns>
        protected override Result CheckAllRequired() {
            Result returnValue = Result.Success;
            Result thisResult = Result.Success;
            returnValue = base.CheckAllRequired();
            return returnValue;
        }
        
        protected override Result CheckChildrenInDatabase() {
            Result returnValue = Result.Success;
            Result childResult = Result.Success;
            returnValue = base.CheckChildrenInDatabase();
            if ((this.CodeViolationGroup != null)) {
                childResult = this.CodeViolationGroup.CheckInDatabase();
                if (!childResult.IsSuccess) {
                    returnValue = returnValue.Add(new Result(4739001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "CodeViolationGroup")));
                    returnValue = returnValue.Add(childResult);
                }
                else {
                    if (((this.IsDirty("CODEVIOLGRP") 
                                && (this.CodeViolationGroup.IsEffective == false)) 
                                && (this.CodeViolationGroup.IsLoaded == true))) {
                        returnValue = returnValue.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "CodeViolationGroup")));
                    }
                    else {
                        this.CodeViolationGroup = this.CodeViolationGroup;
                    }
                }
            }
            if ((this.InspectionType != null)) {
                childResult = this.InspectionType.CheckInDatabase();
                if (!childResult.IsSuccess) {
                    returnValue = returnValue.Add(new Result(4739000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
                    returnValue = returnValue.Add(childResult);
                }
                else {
                    if (((this.IsDirty("APPLANINSPTYPEKEY") 
                                && (this.InspectionType.IsEffective == false)) 
                                && (this.InspectionType.IsLoaded == true))) {
                        returnValue = returnValue.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
                    }
                    else {
                        this.InspectionType = this.InspectionType;
                    }
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// This method is used for getting the Data in this Component identified by the "name" parameter, which is the public property name.
        /// Use this method only when absolutely required, such as when doing generic DataAccess.
        /// </summary>
        /// <param name="name">The property name of the data to retrieve.</param>
        /// <returns>Returns the data of the corresponding name.</returns>
        public override object GetDataValue(string name) {
            object returnValue = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._inspectionTypeCodeViolationGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._inspectionTypeCodeViolationGroupBaseData.ADDDTTM;
                    break;
                case "APPLANINSPTYPEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY;
                    break;
                case "CODEVIOLGRP":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._inspectionTypeCodeViolationGroupBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._inspectionTypeCodeViolationGroupBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._inspectionTypeCodeViolationGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._inspectionTypeCodeViolationGroupBaseData.MODDTTM;
                    break;
                case "PLANINSPCODEVIOLGRPKEY":
                    returnValue = this._inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// This method provides access to the Schema information for the underlying Database Table that
        /// this Component relates to.  This method is generally only used internally or by advanced
        /// Components that require this type of information.
        /// </summary>
        /// <param name="oFKRelationships">
        /// Pool of Schema Relations where we'll get our relation from (or create it).
        /// </param>
        /// <returns>The common Result object, indicating the result of the attempting to get Schema information.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result returnValue = Result.Success;
            if ((oFKRelationships.ContainsKey("FK_PLANINSPGRP_CODE1") == false)) {
                CRelation newRelation = new CRelation();
                newRelation.Name = "FK_PLANINSPGRP_CODE";
                newRelation.FromProdFamAndTable = "CDR.Planning.PLANINSPTYPECODEVIOLGRP";
                newRelation.FromKey = "CODEVIOLGRP";
                newRelation.ToProdFamAndTable = "CDR.Planning.PLANCODEVIOLGROUP";
                newRelation.ToKey = "CODE";
                newRelation.CommonID = "InspectionTypeCodeViolationGroupCodes";
                oFKRelationships.Add("FK_PLANINSPGRP_CODE1", newRelation);
            }
            if ((oFKRelationships.ContainsKey("FK_PLANINSPGRP_INSPTYPEKEY1") == false)) {
                CRelation newRelation = new CRelation();
                newRelation.Name = "FK_PLANINSPGRP_INSPTYPEKEY";
                newRelation.FromProdFamAndTable = "CDR.Planning.PLANINSPTYPECODEVIOLGRP";
                newRelation.FromKey = "APPLANINSPTYPEKEY";
                newRelation.ToProdFamAndTable = "CDR.Planning.PLANINSPTYPE";
                newRelation.ToKey = "APPLANINSPTYPEKEY";
                newRelation.CommonID = "InspectionTypeKeys";
                oFKRelationships.Add("FK_PLANINSPGRP_INSPTYPEKEY1", newRelation);
            }
            return returnValue;
        }
        
        /// <summary>
        /// This method provides access to the Schema information for the underlying Database Table that
        /// this Component relates to.  This method is generally only used internally or by advanced
        /// Components that require this type of information.
        /// </summary>
        /// <param name="oTable">A Schema object that contains Schema information for the underlying Database Table.</param>
        /// <returns>The common Result object, indicating the result of the attempting to get Schema information.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result returnValue = Result.Success;
            if ((m_SchemaTable == null)) {
                lock(m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        SchemaColumn oColumn;
                        oTable = new SchemaTable();
                        oTable.Name = "PLANINSPTYPECODEVIOLGRP";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "InspectionTypeCodeViolationGroup";
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.InspectionTypeCodeViolationGroup";
                        oTable.TableType = TableType.CDRBase;
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "CODEVIOLGRP";
                        oColumn.CommonID = "CodeViolationGroup";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Planning.PLANCODEVIOLGROUP";
                        oColumn.FKeyAsCommonID = "CDR.Planning.CodeViolationGroup";
                        oColumn.FKeyColName = "CODE";
                        oColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("CodeViolationGroup");
                        oTable.Columns.Add("CODEVIOLGRP", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "EFFDATE";
                        oColumn.CommonID = "EffectiveDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "EXPDATE";
                        oColumn.CommonID = "ExpireDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APPLANINSPTYPEKEY";
                        oColumn.CommonID = "InspectionType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Planning.PLANINSPTYPE";
                        oColumn.FKeyAsCommonID = "CDR.Planning.InspectionType";
                        oColumn.FKeyColName = "APPLANINSPTYPEKEY";
                        oColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("InspectionType");
                        oTable.Columns.Add("APPLANINSPTYPEKEY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "PLANINSPCODEVIOLGRPKEY";
                        oColumn.CommonID = "InspectionTypeCodeViolationGroupKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_PLANINSPTYPECODEVIOLGRP";
                        oTable.PrimaryKeyColl.Add("PLANINSPCODEVIOLGRPKEY");
                        oTable.Columns.Add("PLANINSPCODEVIOLGRPKEY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return returnValue;
        }
        
        /// <summary>
        /// This method gets the corresponding Table name for a collection on this Component. Since this is a Component and not a
        /// ComponentPool, this returns back null.
        /// </summary>
        /// <param name="sFKCommonID">The FK identifier</param>
        /// <returns>null always.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        /// <summary>
        /// This method performs the actual work of returning a copy of the Schema Table, with all of the
        /// necessary columns appended to it.
        /// </summary>
        /// <param name="oTable">A schema table which will contain the proper schema information about the Component.</param>
        /// <returns>The common Result object, indicating the result of the attempting to get Schema information.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result returnValue = Result.Success;
            oTable = null;
            returnValue = InspectionTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
            if (returnValue.IsSuccess) {
                returnValue = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return returnValue;
        }
        
        /// <summary>
        /// This method is used for setting the Data in this Component identified by the "name" parameter, which is the public property name.
        /// Use this method only when absolutely required, such as when doing generic DataAccess.
        /// </summary>
        /// <param name="name">The property name of the data to set.</param>
        /// <param name="value">The value to which to set the data to be set.</param>
        /// <returns>The common Result object, indicating the result of the attempting to set data.</returns>
        public override Result SetDataValue(string name, object value) {
            Result returnValue = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._inspectionTypeCodeViolationGroupBaseData.ADDBY)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDBY");
                            this._inspectionTypeCodeViolationGroupBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._inspectionTypeCodeViolationGroupBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._inspectionTypeCodeViolationGroupBaseData.ADDDTTM)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");
                            this._inspectionTypeCodeViolationGroupBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._inspectionTypeCodeViolationGroupBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "APPLANINSPTYPEKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetDirty("APPLANINSPTYPEKEY");
                            this.IsValid = false;
                            this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APPLANINSPTYPEKEY", this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY);
                            if (Component.IsEmptyValue(value)) {
                                this.SetDataValue("PLANINSPCODEVIOLGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNull("APPLANINSPTYPEKEY");
                        }
                        else {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("APPLANINSPTYPEKEY");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "CODEVIOLGRP":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                            this.IsValid = false;
                            this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((string)(value));
                            this.InternalOnPropertyChanged("CODEVIOLGRP", this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                            if (Component.IsEmptyValue(value)) {
                                this.SetDataValue("PLANINSPCODEVIOLGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                        }
                        else {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._inspectionTypeCodeViolationGroupBaseData.EFFDATE)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                            this._inspectionTypeCodeViolationGroupBaseData.EFFDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EFFDATE", this._inspectionTypeCodeViolationGroupBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
                        }
                        else {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._inspectionTypeCodeViolationGroupBaseData.EXPDATE)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                            this._inspectionTypeCodeViolationGroupBaseData.EXPDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EXPDATE", this._inspectionTypeCodeViolationGroupBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
                        }
                        else {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._inspectionTypeCodeViolationGroupBaseData.MODBY)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetDirty("MODBY");
                            this._inspectionTypeCodeViolationGroupBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._inspectionTypeCodeViolationGroupBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNull("MODBY");
                        }
                        else {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != this._inspectionTypeCodeViolationGroupBaseData.MODDTTM)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");
                            this._inspectionTypeCodeViolationGroupBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._inspectionTypeCodeViolationGroupBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "PLANINSPCODEVIOLGRPKEY":
                    if ((value is int)) {
                        if (((int)(value) != this._inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetDirty("PLANINSPCODEVIOLGRPKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("PLANINSPCODEVIOLGRPKEY", this._inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNull("PLANINSPCODEVIOLGRPKEY");
                        }
                        else {
                            this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("PLANINSPCODEVIOLGRPKEY");
                        }
                    }
                    else {
                        returnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    returnValue = base.SetDataValue(name, value);
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// This method cleans up the instance of the Component Data.
        /// </summary>
        public override void SetDefaultValues() {
            this._inspectionTypeCodeViolationGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._inspectionTypeCodeViolationGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._inspectionTypeCodeViolationGroupBaseData.APPLANINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = Welririx.Core.Business.NullDefault.StringDefault;
            this._inspectionTypeCodeViolationGroupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._inspectionTypeCodeViolationGroupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._inspectionTypeCodeViolationGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._inspectionTypeCodeViolationGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._inspectionTypeCodeViolationGroupBaseData.PLANINSPCODEVIOLGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
