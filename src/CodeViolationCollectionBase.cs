namespace Welririx.CDR.Planning {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// The CodeViolationCollectionBase is a collection of CodeViolationBase Component objects.
    /// </summary>
    [GeneratedCode("Northwind Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class CodeViolationCollectionBase : ComponentCodeCollection, ICodeViolationCollectionBase {
        #region Instance Variables

        /// <summary>
        /// The ComponentDataType that contains the data for this instance.
        /// </summary>
        private CodeViolationBase.CodeViolationBaseData _codeViolationBaseData = new CodeViolationBase.CodeViolationBaseData();
        #endregion

        #region Constructor

        /// <summary>
        /// The default Constructor. This constructor is called whenever a
        /// CodeViolationCollection Component Object is created.
        /// </summary>
        public CodeViolationCollectionBase()  : base(){
            m_sTableName = "PLANCODEVIOL";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
		}

        /// <summary>
        /// This constructor is used for deserialization. Must be explicitly invoked using the System.MarshalByRefObject.GetObjectData() Method.
        /// </summary>
        /// <param name="info">Contains all the data needed to serialize or deserialize an object.</param>
        /// <param name="context">Describes the source and destination of a given serialized stream, and provides an additional caller-defined context.</param>
        public CodeViolationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "PLANCODEVIOL";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
        }

    #endregion

    #region Properties

        /// <summary>
        /// Gets the moniker string for the type of collection this is.
        /// </summary>
        /// <returns>The moniker for the type of collection.</returns>
        protected override string ChildMoniker {
        get {
            return "Welririx.CDR.Planning.CodeViolation";
        }
    }

    /// <summary>
    /// CODE defines the key code of the code violation.
    /// | Databased column that this property reflects: PLANCODEVIOL.CODE
    /// </summary>
    public virtual string Code {
        set {
            bool hasChanged = false;
            bool codeChanged = false;
            if (_codeViolationBaseData.CODE != value) {
                _codeViolationBaseData.SetDirty("CODE");
                    codeChanged = true;

                    this.IsValid = false;
                    this.IsLoaded = false;
                    hasChanged = true;
            }
            if (IsEmptyValue(value)) {
                
                _codeViolationBaseData.SetNull("CODE");

                _codeViolationBaseData.CODE = NullDefault.StringDefault;
            }
            else {
                _codeViolationBaseData.SetNotNull("CODE");
                _codeViolationBaseData.CODE = value;
            }
            if (hasChanged) {
                this.NotifyParent();
            }
            if (codeChanged) {
                this.InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
            }
        }
        get {
            return _codeViolationBaseData.CODE;
        }

    }

    /// <summary>
    /// CODEVIOLGRP defines the Code Violation Group to which the Code belongs.
    /// | Databased column that this property reflects: PLANCODEVIOL.CODEVIOLGRP
    /// </summary>
    public virtual string CodeViolationGroup {
        set {
            if (this.CanAutoLoad("CODEVIOLGRP")) {
                this.LoadByKey();
            }
            bool hasChanged = false;
            if (_codeViolationBaseData.CODEVIOLGRP != value) {
                _codeViolationBaseData.SetDirty("CODEVIOLGRP");

                    hasChanged = true;
            }
            if (IsEmptyValue(value)) {
                
                _codeViolationBaseData.SetNull("CODEVIOLGRP");

                _codeViolationBaseData.CODEVIOLGRP = NullDefault.StringDefault;
            }
            else {
                _codeViolationBaseData.SetNotNull("CODEVIOLGRP");
                _codeViolationBaseData.CODEVIOLGRP = value;
            }
            if (hasChanged) {
                this.InternalOnPropertyChanged("CODEVIOLGRP", _codeViolationBaseData.CODEVIOLGRP);
            }
        }
        get {
            if (this.CanAutoLoad("CODEVIOLGRP")) {
                this.LoadByKey();
            }
            return _codeViolationBaseData.CODEVIOLGRP;
        }

    }

    /// <summary>
    /// The System or Product name for this Component.
    /// </summary>
    public override string SystemLicense {
        get {
            return "CDR Planning";
        }
    }

    /// <summary>
    /// Holds the underlying data for this instance of this component.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore {
        get {
            return _codeViolationBaseData;
        }
    }
    #endregion

    #region Methods

        /// <summary>
        /// This function will retrieve the property specified by the Name.
        /// </summary>
        /// <param name="name">The name of the property for which you want the object
        /// value.</param>
        /// <returns>The value of the property represented by the Name that is being
        /// passed in.</returns>
        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
            case "CODE":

                result = _codeViolationBaseData.CODE;
                break;
            case "CODEVIOLGRP":
                if (this.CanAutoLoad(name)) {
                    this.LoadByKey();
                }

                result = _codeViolationBaseData.CODEVIOLGRP;
                break;
            default:
                result = base.GetDataValue(name);
                break;
            }
            return result;
        }

        /// <summary>
        /// Gets the schema for the underlying component table.
        /// </summary>
        /// <param name="oTable">The SchemaTable object that will contain the data at
        /// the end of the function.</param>
        /// <returns>A Result object that indicates the outcome of the function.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return CodeViolationBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the schema for the underlying component table.
        /// </summary>
        /// <param name="oTable">The SchemaTable object that will contain the data at
        /// the end of the function.</param>
        /// <returns>A Result object that indicates the outcome of the function.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return CodeViolationBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This function will update the value of a property to the value that is passed
        /// in.
        /// </summary>
        /// <param name="name">The name of the property you want to set.</param>
        /// <param name="value">The value for the property.</param>
        /// <returns>A Result object that indicates the outcome of the function.</returns>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
            case "CODE":
                if (value is string) {
                    if ((string)value != _codeViolationBaseData.CODE)
                    {
                        _codeViolationBaseData.SetDirty("CODE");
                        this.IsValid = false;
                        this.IsLoaded = false;
                        _codeViolationBaseData.CODE = (string) value;

                        this.NotifyParent();
                        this.InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
                    }
                    if (Component.IsEmptyValue(value)) {
                        _codeViolationBaseData.SetNull("CODE");
                    }
                    else {
                        _codeViolationBaseData.SetNotNull("CODE");
                    }
                }
                else {
                    result = new Result(28011, Welririx.Core.ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { 
                            name, 
                            "System.String", 
                            System.Convert.ToString(value)}));
                }
                break;
            case "CODEVIOLGRP":
                if (this.CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                if (value is string) {
                    if ((string)value != _codeViolationBaseData.CODEVIOLGRP)
                    {
                        _codeViolationBaseData.SetDirty("CODEVIOLGRP");
                        _codeViolationBaseData.CODEVIOLGRP = (string) value;

                        this.InternalOnPropertyChanged("CODEVIOLGRP", _codeViolationBaseData.CODEVIOLGRP);
                    }
                    if (Component.IsEmptyValue(value)) {
                        _codeViolationBaseData.SetNull("CODEVIOLGRP");
                    }
                    else {
                        _codeViolationBaseData.SetNotNull("CODEVIOLGRP");
                    }
                }
                else {
                    result = new Result(28011, Welririx.Core.ResultSeverity.Severe, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { 
                            name, 
                            "System.String", 
                            System.Convert.ToString(value)}));
                }
                break;
            default:
                result = base.SetDataValue(name, value);
                break;
            }
            return result;
        }

        /// <summary>
        /// sets the default values for the properties.
        /// </summary>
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
        #endregion
    }
}
