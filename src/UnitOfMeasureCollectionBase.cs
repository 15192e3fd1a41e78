namespace Welririx.CDR.Planning
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Common;
    using System.Runtime.Serialization;

    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class UnitOfMeasureCollectionBase : ComponentCodeCollection, IUnitOfMeasureCollectionBase
    {
        // Data Store
        private UnitOfMeasureBase.UnitOfMeasureBaseData _unitOfMeasureBaseData = new UnitOfMeasureBase.UnitOfMeasureBaseData();

        public UnitOfMeasureCollectionBase()
        {
            m_sTableName = "PLANUNITOFMEAS";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE")); // CODE is of type System.String.
            SetDefaultValues();
        }

        public UnitOfMeasureCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PLANUNITOFMEAS";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE")); // CODE is of type System.String.
            SetDefaultValues();
        }

        #region | Component Information |
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Planning.UnitOfMeasure";
            }
        }
        #endregion

        #region | Properties for the PLANUNITOFMEAS Table |
        public virtual string Code
        {
            get
            { 
                // CODE: 
                // The unique code for this Unit of Measure.
                return _unitOfMeasureBaseData.CODE;
            }
            set
            {
                // Used to check for a change in the property value, and if found, to notify the parent and call all OnPropertyChanged events.
                bool bNotifyParent = false;
                bool bCallOnChanged = false;

                // Determine if a change has occured.
                if (_unitOfMeasureBaseData.CODE != value)
                {
                    _unitOfMeasureBaseData.SetDirty("CODE");
                    bCallOnChanged = true;

                    IsValid = false;
                    IsLoaded = false;

                    // This component needs to notify parent if a change occurs.
                    bNotifyParent = true;
                }

                // Set the null flag of the data store.
                if (IsEmptyValue(value))
                {
                    _unitOfMeasureBaseData.SetNull("CODE");
                    _unitOfMeasureBaseData.CODE = NullDefault.StringDefault; // Default value
                }
                else
                {
                    _unitOfMeasureBaseData.SetNotNull("CODE");
                    _unitOfMeasureBaseData.CODE = value;
                }

                // Notify the parent component if the value changed.
                if (bNotifyParent)
                    NotifyParent();

                // Call all of the OnChanged events.
                if (bCallOnChanged)
                {
                    InternalOnPropertyChanged("CODE", _unitOfMeasureBaseData.CODE);
                }
            }
        }
        #endregion

        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }

        #region | Data Store |
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _unitOfMeasureBaseData;
            }
        }
        #endregion

        #region | Property Methods |
        public override object GetDataValue(string name)
        {
            object oReturnVal = null;

            // Properties for the PLANUNITOFMEAS table.
            switch (name.ToUpper())
            {
                case "CODE":
                    oReturnVal = _unitOfMeasureBaseData.CODE;
                    break;
                default:
                    oReturnVal = base.GetDataValue(name);
                    break;
            }

            return oReturnVal;
        }
        #endregion
        #region | SchemaMethods |
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return UnitOfMeasureBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return UnitOfMeasureBase.GetSchemaTable(out oTable);
        }
        #endregion
        #region | SetValue Methods |
        public override Result SetDataValue(string name, object value)
        {
            // This is the return value.
            Result oResult = Result.Success;

            // Properties for the PLANUNITOFMEAS table.
            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is System.String)
                    {
                        // Used to check for a change in the property value, and if found to execute the OnPropertyChanged events.
                        if ((string)value != _unitOfMeasureBaseData.CODE)
                        {
                            _unitOfMeasureBaseData.SetDirty("CODE");

                            IsValid = false;
                            IsLoaded = false;

                            _unitOfMeasureBaseData.CODE = (string)value;

                            NotifyParent();

                            // Call the OnChanged events.
                            InternalOnPropertyChanged("CODE", _unitOfMeasureBaseData.CODE);
                        }

                        if (IsEmptyValue(value))
                            _unitOfMeasureBaseData.SetNull("CODE");
                        else
                            _unitOfMeasureBaseData.SetNotNull("CODE");
                    }
                    else
                    {
                        oResult = new Result((long)CoreErrorKeys.ERR_COMPONENT_INVALID_VALUE,
                            LoadLocalString("Component_ErrorInvalidValue",
                            new string[] { name, "System.String", Convert.ToString(value) }),
                            ResultSeverity.Error);
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }
        #endregion

        #region | System Property Methods |
        public override void SetDefaultValues()
        {
            _unitOfMeasureBaseData.ADDBY = NullDefault.StringDefault;
            _unitOfMeasureBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _unitOfMeasureBaseData.CODE = NullDefault.StringDefault;
            _unitOfMeasureBaseData.DESCRIPT = NullDefault.StringDefault;
            _unitOfMeasureBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _unitOfMeasureBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _unitOfMeasureBaseData.MODBY = NullDefault.StringDefault;
            _unitOfMeasureBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
        #endregion
    }
}
