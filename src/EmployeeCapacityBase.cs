namespace Welririx.CDR.Planning
{
    using System;
    using System.CodeDom.Compiler;
    using System.Resources;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    /// <summary>
    /// The base class for <see cref="Welririx.CDR.Planning.EmployeeCapacity"/> in Planning.
    /// </summary>
    [GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class EmployeeCapacityBase : Welririx.Core.ComponentCode, IEmployeeCapacityBase
    {
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// The underlying data structure that gets persisted to the database.
        /// </summary>
        [Serializable]
        [GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class EmployeeCapacityBaseData : ComponentCodeData<EmployeeCapacityBase.EmployeeCapacityBaseData>, IComponentCodeData, IComponentData, IOriginator<ComponentDataMemento>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Welririx.CDR.Planning.EmployeeCapacity.EmployeeCapacityBaseData"/> class
            /// </summary>
            public EmployeeCapacityBaseData()
                : base(8)
            {
            }

            /// <inheritdoc/>
            public override Int32 GetColumnIndex(String name)
            {
                Int32 oReturnValue = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        oReturnValue = 0;
                        break;

                    case "ADDDTTM":
                        oReturnValue = 1;
                        break;

                    case "CODE":
                        oReturnValue = 2;
                        break;

                    case "DESCRIPT":
                        oReturnValue = 3;
                        break;

                    case "EFFDATE":
                        oReturnValue = 4;
                        break;

                    case "EXPDATE":
                        oReturnValue = 5;
                        break;

                    case "MODBY":
                        oReturnValue = 6;
                        break;

                    case "MODDTTM":
                        oReturnValue = 7;
                        break;
                }

                return oReturnValue;
            }

            protected override void Copy(EmployeeCapacityBase.EmployeeCapacityBaseData from, EmployeeCapacityBase.EmployeeCapacityBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
            /// <inheritdoc/>
            DateTime IComponentCodeData.ADDDTTM
            {
                get
                {
                    return base.ADDDTTM;
                }

                set
                {
                    base.ADDDTTM = value;
                }
            }

            /// <inheritdoc/>
            String IComponentCodeData.ADDBY
            {
                get
                {
                    return base.ADDBY;
                }

                set
                {
                    base.ADDBY = value;
                }
            }

            /// <inheritdoc/>
            String IComponentCodeData.MODBY
            {
                get
                {
                    return base.MODBY;
                }

                set
                {
                    base.MODBY = value;
                }
            }

            /// <inheritdoc/>
            DateTime IComponentCodeData.MODDTTM
            {
                get
                {
                    return base.MODDTTM;
                }

                set
                {
                    base.MODDTTM = value;
                }
            }
            /// <inheritdoc/>
            DateTime IComponentCodeData.EFFDATE
            {
                get
                {
                    return base.EFFDATE;
                }

                set
                {
                    base.EFFDATE = value;
                }
            }

            /// <inheritdoc/>
            DateTime IComponentCodeData.EXPDATE
            {
                get
                {
                    return base.EXPDATE;
                }

                set
                {
                    base.EXPDATE = value;
                }
            }

            /// <inheritdoc/>
            String IComponentCodeData.CODE
            {
                get
                {
                    return base.CODE;
                }

                set
                {
                    base.CODE = value;
                }
            }

            /// <inheritdoc/>
            String IComponentCodeData.DESCRIPT
            {
                get
                {
                    return base.DESCRIPT;
                }

                set
                {
                    base.DESCRIPT = value;
                }
            }
        }

        private EmployeeCapacityBase.EmployeeCapacityBaseData _employeeCapacityBaseData = new EmployeeCapacityBase.EmployeeCapacityBaseData();

        /// <summary>
        /// Initializes a new instance of the <see cref="Welririx.CDR.Planning.EmployeeCapacityBase"/> class.
        /// </summary>
        public EmployeeCapacityBase()
        {
            Init("PLANEMPCAPACITY", "EmployeeCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _employeeCapacityBaseData;
            this.SetDefaultValues();
        }

        /// <summary>
        /// This constructor is needed by remoting during de-serialization. Please do not remove.
        /// </summary>
        public EmployeeCapacityBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Init("PLANEMPCAPACITY", "EmployeeCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _employeeCapacityBaseData;
            this.SetDefaultValues();
        }

        /// <inheritdoc/>
        public override Boolean IsEffective
        {
            get
            {
                Boolean oReturnValue = false;
                if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
                    oReturnValue = true;
                return oReturnValue;
            }
        }

        /// <inheritdoc/>
        public override String SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }


        #region IComponent methods
        /// <inheritdoc/>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hide)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _employeeCapacityBaseData;
            }
        }

        #endregion IComponent methods

        #region Required columns in DB

        /// <inheritdoc/>
        protected override Result CheckAllRequired()
        {
            Result oReturnValue = Result.Success;
            oReturnValue = base.CheckAllRequired();

            return oReturnValue;
        }

        /// <inheritdoc/>
        protected override Result CheckChildrenInDatabase()
        {
            Result oReturnValue = Result.Success;
            oReturnValue = base.CheckChildrenInDatabase();

            return oReturnValue;
        }
        #endregion

        #region GetDataValue

        /// <inheritdoc/>
        public override Object GetDataValue(String name)
        {
            Object oReturnValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if ( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    oReturnValue = _employeeCapacityBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if ( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    oReturnValue = _employeeCapacityBaseData.ADDDTTM;
                    break;

                case "CODE":
                    oReturnValue = _employeeCapacityBaseData.CODE;
                    break;

                case "DESCRIPT":
                    if ( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    oReturnValue = _employeeCapacityBaseData.DESCRIPT;
                    break;

                case "EFFDATE":
                    if ( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    oReturnValue = _employeeCapacityBaseData.EFFDATE;
                    break;

                case "EXPDATE":
                    if ( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    oReturnValue = _employeeCapacityBaseData.EXPDATE;
                    break;

                case "MODBY":
                    if ( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    oReturnValue = _employeeCapacityBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if ( this.CanAutoLoad(name) )
                        this.LoadByKey();
                    oReturnValue = _employeeCapacityBaseData.MODDTTM;
                    break;

                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }

            return oReturnValue;
        }

        #endregion GetDataValue

        #region Table schema
        /// <summary>
        /// Used to get information about the FK relationships the EmployeeCapacity has
        /// </summary>
        /// <param name="oFKRelationships">returns back the <see cref="Welririx.Core.Data.RelationPool"/> of FK relationships</param>
        /// <returns>
        /// Returns <see cref="Welririx.Core.Result.Success"/> if it succeeds, <see cref="Welririx.Core.Result"/> otherwise.
        /// </returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            return Result.Success;
        }

        /// <summary>
        /// Used to get the table's schema definition.
        /// </summary>
        /// <param name="oTable">Refers to the new instance of the schema table definition.</param>
        /// <returns>
        /// Returns <see cref="Welririx.Core.Result.Success"/> if it succeeds, <see cref="Welririx.Core.Result"/> otherwise.
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oReturnValue = Result.Success;

            // Optimize performance by caching the object after schema is loaded first time
            if ( m_SchemaTable == null )
            {
                lock(m_SchemaTableSync)
                {
                    if ( m_SchemaTable == null )
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "PLANEMPCAPACITY";
                        oTable.Owner = "CDR_Planning";
                        oTable.CommonID = "EmployeeCapacity" ;
                        oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Planning.EmployeeCapacity";
                        oTable.TableType = TableType.SimpleTable;

                        SchemaColumn oADDBY = new SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy" ;
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = 30;
                        oADDBY.UseSearchOrder = 0;
                        oADDBY.ShowSearchOrder = 0;
                        oADDBY.DefaultValue = "";
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBY);
                        
                        
                        

                        SchemaColumn oADDDTTM = new SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime" ;
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = 0;
                        oADDDTTM.UseSearchOrder = 0;
                        oADDDTTM.ShowSearchOrder = 0;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);
                        
                        
                        

                        SchemaColumn oCODE = new SchemaColumn();
                        oCODE.Name = "CODE";
                        oCODE.CommonID = "Code" ;
                        oCODE.DataType = "V";
                        oCODE.ParentObject = oTable;
                        oCODE.Length = 10;
                        oCODE.UseSearchOrder = 1;
                        oCODE.ShowSearchOrder = (short) 1;
                        oCODE.DefaultValue = "";
                        oCODE.HasCheckConstraint = false;
                        oCODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", oCODE);
                        
                        
                        

                        SchemaColumn oDESCRIPT = new SchemaColumn();
                        oDESCRIPT.Name = "DESCRIPT";
                        oDESCRIPT.CommonID = "Description" ;
                        oDESCRIPT.DataType = "V";
                        oDESCRIPT.ParentObject = oTable;
                        oDESCRIPT.Length = 300;
                        oDESCRIPT.UseSearchOrder = 2;
                        oDESCRIPT.ShowSearchOrder = (short) 2;
                        oDESCRIPT.DefaultValue = "";
                        oDESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", oDESCRIPT);
                        
                        
                        

                        SchemaColumn oEFFDATE = new SchemaColumn();
                        oEFFDATE.Name = "EFFDATE";
                        oEFFDATE.CommonID = "EffectiveDate" ;
                        oEFFDATE.DataType = "T";
                        oEFFDATE.ParentObject = oTable;
                        oEFFDATE.Length = 0;
                        oEFFDATE.UseSearchOrder = 0;
                        oEFFDATE.ShowSearchOrder = 0;
                        oEFFDATE.DefaultValue = "";
                        oEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oEFFDATE);
                        
                        
                        

                        SchemaColumn oEXPDATE = new SchemaColumn();
                        oEXPDATE.Name = "EXPDATE";
                        oEXPDATE.CommonID = "ExpireDate" ;
                        oEXPDATE.DataType = "T";
                        oEXPDATE.ParentObject = oTable;
                        oEXPDATE.Length = 0;
                        oEXPDATE.UseSearchOrder = 0;
                        oEXPDATE.ShowSearchOrder = 0;
                        oEXPDATE.DefaultValue = "";
                        oEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oEXPDATE);
                        
                        
                        

                        SchemaColumn oMODBY = new SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy" ;
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = 30;
                        oMODBY.UseSearchOrder = 0;
                        oMODBY.ShowSearchOrder = 0;
                        oMODBY.DefaultValue = "";
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBY);
                        
                        
                        

                        SchemaColumn oMODDTTM = new SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime" ;
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = 0;
                        oMODDTTM.UseSearchOrder = 0;
                        oMODDTTM.ShowSearchOrder = 0;
                        oMODDTTM.DefaultValue = "";
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTM);
                        
                        
                        
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
        
            return oReturnValue;
        }

        /// <inheritdoc/>
        public static String GetTableNameOfChildCollection(String sFKCommonID)
        {
            return null;
        }

        /// <inheritdoc/>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oReturnValue = Result.Success;
            oTable = null;

            oReturnValue = GetSchemaTable(out oTable);
            if ( oReturnValue.Equals(Result.Success) )
            {
                oReturnValue = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oReturnValue;
        }

        #endregion Table schema

        #region SetDataValue

        /// <inheritdoc/>
        public override Result SetDataValue(String name, Object value)
        {
            Result oReturnValue = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if ( this.CanAutoLoad("ADDBY") )
                        this.LoadByKey();
                    if (value is String)
                    {
                        if ((String)value != _employeeCapacityBaseData.ADDBY)
                        {
                            _employeeCapacityBaseData.SetDirty("ADDBY");
                            _employeeCapacityBaseData.ADDBY = (String)value;
                            
                            this.InternalOnPropertyChanged("ADDBY", _employeeCapacityBaseData.ADDBY);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _employeeCapacityBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _employeeCapacityBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                        oReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));                    break;

                case "ADDDTTM":
                    if ( this.CanAutoLoad("ADDDTTM") )
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _employeeCapacityBaseData.ADDDTTM)
                        {
                            _employeeCapacityBaseData.SetDirty("ADDDTTM");
                            _employeeCapacityBaseData.ADDDTTM = (DateTime)value;
                            
                            this.InternalOnPropertyChanged("ADDDTTM", _employeeCapacityBaseData.ADDDTTM);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _employeeCapacityBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _employeeCapacityBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                        oReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));                    break;

                case "CODE":
                    if (value is String)
                    {
                        if ((String)value != _employeeCapacityBaseData.CODE)
                        {
                            _employeeCapacityBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _employeeCapacityBaseData.CODE = (String)value;
                            NotifyParent();
                            
                            this.InternalOnPropertyChanged("CODE", _employeeCapacityBaseData.CODE);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _employeeCapacityBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _employeeCapacityBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                        oReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));                    break;

                case "DESCRIPT":
                    if ( this.CanAutoLoad("DESCRIPT") )
                        this.LoadByKey();
                    if (value is String)
                    {
                        if ((String)value != _employeeCapacityBaseData.DESCRIPT)
                        {
                            _employeeCapacityBaseData.SetDirty("DESCRIPT");
                            _employeeCapacityBaseData.DESCRIPT = (String)value;
                            
                            this.InternalOnPropertyChanged("DESCRIPT", _employeeCapacityBaseData.DESCRIPT);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _employeeCapacityBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _employeeCapacityBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                        oReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));                    break;

                case "EFFDATE":
                    if ( this.CanAutoLoad("EFFDATE") )
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _employeeCapacityBaseData.EFFDATE)
                        {
                            _employeeCapacityBaseData.SetDirty("EFFDATE");
                            _employeeCapacityBaseData.EFFDATE = (DateTime)value;
                            
                            this.InternalOnPropertyChanged("EFFDATE", _employeeCapacityBaseData.EFFDATE);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _employeeCapacityBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _employeeCapacityBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                        oReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));                    break;

                case "EXPDATE":
                    if ( this.CanAutoLoad("EXPDATE") )
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _employeeCapacityBaseData.EXPDATE)
                        {
                            _employeeCapacityBaseData.SetDirty("EXPDATE");
                            _employeeCapacityBaseData.EXPDATE = (DateTime)value;
                            
                            this.InternalOnPropertyChanged("EXPDATE", _employeeCapacityBaseData.EXPDATE);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _employeeCapacityBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _employeeCapacityBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                        oReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));                    break;

                case "MODBY":
                    if ( this.CanAutoLoad("MODBY") )
                        this.LoadByKey();
                    if (value is String)
                    {
                        if ((String)value != _employeeCapacityBaseData.MODBY)
                        {
                            _employeeCapacityBaseData.SetDirty("MODBY");
                            _employeeCapacityBaseData.MODBY = (String)value;
                            
                            this.InternalOnPropertyChanged("MODBY", _employeeCapacityBaseData.MODBY);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _employeeCapacityBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _employeeCapacityBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                        oReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));                    break;

                case "MODDTTM":
                    if ( this.CanAutoLoad("MODDTTM") )
                        this.LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _employeeCapacityBaseData.MODDTTM)
                        {
                            _employeeCapacityBaseData.SetDirty("MODDTTM");
                            _employeeCapacityBaseData.MODDTTM = (DateTime)value;
                            
                            this.InternalOnPropertyChanged("MODDTTM", _employeeCapacityBaseData.MODDTTM);
                        }
                        if ( IsEmptyValue(value) )
                        {
                            _employeeCapacityBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _employeeCapacityBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                        oReturnValue = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));                    break;

                default:
                    oReturnValue = base.SetDataValue(name, value);
                    break;
            }

            return oReturnValue;
        }

        #endregion SetDataValue

        /// <inheritdoc/>
        public override void SetDefaultValues()
        {
            _employeeCapacityBaseData.ADDBY = NullDefault.StringDefault;
            _employeeCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _employeeCapacityBaseData.CODE = NullDefault.StringDefault;
            _employeeCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
            _employeeCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _employeeCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _employeeCapacityBaseData.MODBY = NullDefault.StringDefault;
            _employeeCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }

    /// <summary>
    /// A record in the CDR_Planning.PLANEMPCAPACITY table
    /// </summary>
    [Serializable]
    public class EmployeeCapacity : EmployeeCapacityBase, IEmployeeCapacity, IEmployeeCapacityBase
    {
        #region Constructors

        /// <summary>
        /// This constructor is needed by remoting during de-serialization. Please do not remove.
        /// </summary>
        public EmployeeCapacity(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Welririx.CDR.Planning.EmployeeCapacity"/> class.
        /// </summary>
        public EmployeeCapacity()
            : base()
        {
        }
        #endregion

        #region Add methods

        /// <summary>
        /// Adds a record to the PLANEMPCAPACITY table in the relational database.
        /// </summary>
        /// <returns>
        /// Returns <see cref="Welririx.Core.Result.Success"/> if it succeeds, <see cref="Welririx.Core.Result"/> otherwise.
        /// </returns>
        public override Result Add()
        {
            Result oReturnValue = Result.Success;

            oReturnValue = BeginTransaction("A_1033_2957");
            if ( oReturnValue.IsSuccess )
            {
                try
                {
                    oReturnValue = this.AddInternal();
                    if ( oReturnValue.IsSuccess )
                    {
                        oReturnValue = CommitTransaction("A_1033_2957");
                    }
                    else
                    {
                        oReturnValue += RollBackTransaction("A_1033_2957");
                    }
                }
                catch ( Exception oException )
                {
                    oReturnValue += RollBackTransaction("A_1033_2957");
                    oReturnValue += new Result(2031, ResultSeverity.Error, oException);
                }
            }
            return oReturnValue;
        }
        #endregion

        #region Update methods

        /// <summary>
        /// Updates the cached <see cref="Welririx.Core.Business.IComponentData"/> with the underlying <see cref="Welririx.Core.Business.IRelationshipObject"/> persistent source.
        /// </summary>
        public override Result Update()
        {
            Result oReturnValue = Result.Success;

            oReturnValue = BeginTransaction("U_1033_2957");
            if ( oReturnValue.IsSuccess )
            {
                try
                {
                    oReturnValue = this.UpdateInternal();
                    if ( oReturnValue.IsSuccess )
                    {
                        oReturnValue = CommitTransaction("U_1033_2957");
                    }
                    else
                    {
                        oReturnValue += RollBackTransaction("U_1033_2957");
                    }
                }
                catch ( Exception oException )
                {
                    oReturnValue += RollBackTransaction("U_1033_2957");
                    oReturnValue += new Result(2032, ResultSeverity.Error, oException);
                }
            }
            return oReturnValue;
        }
        #endregion

        #region Delete methods

        /// <summary>
        /// Deletes the record from the database.
        /// </summary>
        public override Result Delete()
        {
            Result oReturnValue = Result.Success;
            
            oReturnValue = BeginTransaction("D_1033_2957");
            if ( oReturnValue.IsSuccess )
            {
                try
                {
                    oReturnValue = this.DeleteInternal();
                    if ( oReturnValue.IsSuccess )
                    {
                        oReturnValue = CommitTransaction("D_1033_2957");
                    }
                    else
                    {
                        oReturnValue += RollBackTransaction("D_1033_2957");
                    }
                }
                catch ( Exception oException )
                {
                    oReturnValue += RollBackTransaction("D_1033_2957");
                    oReturnValue += new Result(2033, ResultSeverity.Error, oException);
                }
            }

            return oReturnValue;
        }
        #endregion
    }
}
