#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;


#endregion


namespace Welririx.CDR.Planning 
{
    #region Type: ConditionTypeCollectionBase
    /// <summary>
	/// .Net collection class for ConditionType objects
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ConditionTypeCollectionBase : ComponentCollection, IConditionTypeCollectionBase
    {
        #region Private members
        
        /// <summary>
        /// Internal variable which stores the data for this component
        /// </summary>
        private ConditionTypeBase.ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBase.ConditionTypeBaseData();

        #endregion
        
        #region Constructors


        /// <summary>
        /// Constructor for ConditionTypeCollectionBase which sets up the table, key, ID and parent columns
        /// </summary>
        public ConditionTypeCollectionBase()
        {
            m_sTableName = "PLANCONDTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANCONDTYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor for ConditionTypeCollectionBase using SerializationInfo
        /// </summary>
        /// <exception cref="Welririx.Core.DataRetrievalException">
        /// DataRetrievalException is thrown if an error has occured retrieving data
        /// </exception>
        public ConditionTypeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PLANCONDTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANCONDTYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
            SetDefaultValues();
        }

        #endregion
        
        #region Properties

        /// <summary>
        /// Gets ChildMoniker
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Planning.ConditionType";
            }
        }

        /// <summary>
        /// The ADDCONDFRMLA property represents the underlying ADDCONDFRMLA element in the database table.
		///     This column maps to the standard *ADDCONDFRMLA column.
		///     
        /// </summary>
        public virtual int AddOnConditionFormula
        {
            get
            {
                if(CanAutoLoad("ADDCONDFRMLA")) { LoadByKey(); }
                return _conditionTypeBaseData.ADDCONDFRMLA;
            }
            set
            {
                if(CanAutoLoad("ADDCONDFRMLA")) { LoadByKey(); }
                bool NotifyParentAndReloadDependent = false;
                if(_conditionTypeBaseData.ADDCONDFRMLA != value)
                {
                    _conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
                    NotifyParentAndReloadDependent = true;
                }
                if(IsEmptyValue(value))
			    {
                    /// Undefined
				    _conditionTypeBaseData.SetNull("ADDCONDFRMLA");		
                    _conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			    }
			    else
			    {
				    /// Non-Undefined
				    _conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");		
				    _conditionTypeBaseData.ADDCONDFRMLA = value;
			    }	
			    if(NotifyParentAndReloadDependent)
			    {
				    InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
			    }
            }
        }

        /// <summary>
        /// The APPLANPROCESSSTATEKEY property represents the underlying APPLANPROCESSSTATEKEY element in the database table.
		///     This column maps to the data column foreignKeyId using the relatesTo *AppProcStateKey.
		///     
        /// </summary>
        public virtual int AddOnProcessState
        {
            get
            {
                if(CanAutoLoad("APPLANPROCESSSTATEKEY")) { LoadByKey(); }
                return _conditionTypeBaseData.APPLANPROCESSSTATEKEY;
            }
            set
            {
                if(CanAutoLoad("APPLANPROCESSSTATEKEY")) { LoadByKey(); }
                bool NotifyParentAndReloadDependent = false;
                if(_conditionTypeBaseData.APPLANPROCESSSTATEKEY != value)
                {
                    _conditionTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                    NotifyParentAndReloadDependent = true;
                }
                if(IsEmptyValue(value))
			    {
                    /// Undefined
				    _conditionTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");		
                    _conditionTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
			    }
			    else
			    {
				    /// Non-Undefined
				    _conditionTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");		
				    _conditionTypeBaseData.APPLANPROCESSSTATEKEY = value;
			    }	
			    if(NotifyParentAndReloadDependent)
			    {
				    InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _conditionTypeBaseData.APPLANPROCESSSTATEKEY);
			    }
            }
        }

        /// <summary>
        /// The APPLANDEFNKEY property represents the underlying APPLANDEFNKEY element in the database table.
		///     This column maps to the data column foreignKeyId using the relatesTo *APPLANDEFNKEY.
		///     
        /// </summary>
        public virtual int ApplicationType
        {
            get
            {
                if(CanAutoLoad("APPLANDEFNKEY")) { LoadByKey(); }
                return _conditionTypeBaseData.APPLANDEFNKEY;
            }
            set
            {
                if(CanAutoLoad("APPLANDEFNKEY")) { LoadByKey(); }
                bool NotifyParentAndReloadDependent = false;
                if(_conditionTypeBaseData.APPLANDEFNKEY != value)
                {
                    _conditionTypeBaseData.SetDirty("APPLANDEFNKEY");
                    NotifyParentAndReloadDependent = true;
					IsValid = false;
                    if(IsEmptyValue(value))
                    {
                         ConditionTypeKey = NullDefault.IntDefault;
                    }
                }
                if(IsEmptyValue(value))
			    {
                    /// Undefined
				    _conditionTypeBaseData.SetNull("APPLANDEFNKEY");		
                    _conditionTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			    }
			    else
			    {
				    /// Non-Undefined
				    _conditionTypeBaseData.SetNotNull("APPLANDEFNKEY");		
				    _conditionTypeBaseData.APPLANDEFNKEY = value;
			    }	
			    if(NotifyParentAndReloadDependent)
			    {
				    InternalOnPropertyChanged("APPLANDEFNKEY", _conditionTypeBaseData.APPLANDEFNKEY);
			    }
            }
        }

        /// <summary>
        /// The APPLANCONDTYPEKEY property represents the underlying APPLANCONDTYPEKEY element in the database table.
		///     This column maps to the standard Key ID.
		///     
        /// </summary>
        public virtual int ConditionTypeKey
        {
            get
            {
                return _conditionTypeBaseData.APPLANCONDTYPEKEY;
            }
            set
            {
                bool ReloadDependent = false;
				bool NotifyParentAndReloadDependent = false;
                if(_conditionTypeBaseData.APPLANCONDTYPEKEY != value)
                {
                    _conditionTypeBaseData.SetDirty("APPLANCONDTYPEKEY");
                    NotifyParentAndReloadDependent = true;
					IsValid = false;
					IsLoaded = false;
					ReloadDependent = true;
                }
                if(IsEmptyValue(value))
			    {
                    /// Undefined
				    _conditionTypeBaseData.SetNull("APPLANCONDTYPEKEY");		
                    _conditionTypeBaseData.APPLANCONDTYPEKEY = NullDefault.IntDefault;
			    }
			    else
			    {
				    /// Non-Undefined
				    _conditionTypeBaseData.SetNotNull("APPLANCONDTYPEKEY");		
				    _conditionTypeBaseData.APPLANCONDTYPEKEY = value;
			    }	
			    if(ReloadDependent)
				{
					NotifyParent();
				}
			    if(NotifyParentAndReloadDependent)
			    {
				    InternalOnPropertyChanged("APPLANCONDTYPEKEY", _conditionTypeBaseData.APPLANCONDTYPEKEY);
			    }
            }
        }

        /// <summary>
        /// Gets SystemLicense
        /// </summary>

        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }

        /// <summary>
        /// Returns the underlying data store for this type of component
        /// </summary>
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _conditionTypeBaseData;
            }
        }
        #endregion

        #region Methods


        /// <summary>
        /// Returns the underlying data value for the propertyName specified
        /// </summary>
        public override object GetDataValue(string name)
        {
            object o = null;
            switch (name.ToUpper())
            {    
	            case "ADDCONDFRMLA":
                    if(CanAutoLoad(name)) { LoadByKey(); }
				    o = _conditionTypeBaseData.ADDCONDFRMLA;
			    break;

			    case "APPLANCONDTYPEKEY":
				    o = _conditionTypeBaseData.APPLANCONDTYPEKEY;
			    break;

			    case "APPLANDEFNKEY":
                    if(CanAutoLoad(name)) { LoadByKey(); }
				    o = _conditionTypeBaseData.APPLANDEFNKEY;
			    break;

			    case "APPLANPROCESSSTATEKEY":
                    if(CanAutoLoad(name)) { LoadByKey(); }
				    o = _conditionTypeBaseData.APPLANPROCESSSTATEKEY;
			    break;

                default:
                    o = base.GetDataValue(name);
                    break;
            }
            return o;
        }

        /// <summary>
        /// Gets the collections mapped SchemaTable
        /// </summary>
        /// <param name="oTable">
        /// [out] The SchemaTable for the collection
        /// </param>
        /// <returns>
        /// A Result object indicating the success of the operation
        /// </returns>
        public static Result GetSchemaTable (out SchemaTable oTable)
        {
            return ConditionTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the collections mapped SchemaTable
        /// </summary>
        /// <param name="oTable">
        /// [out] The SchemaTable for the collection
        /// </param>
        /// <returns>
        /// A Result object indicating the success of the operation
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the underlying data value for the propertyName specified
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDCONDFRMLA":
                    if(CanAutoLoad(name)) { LoadByKey(); }
                    if(value is int)
                    {
                        if((int)value != _conditionTypeBaseData.ADDCONDFRMLA)
                        {
                            _conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _conditionTypeBaseData.ADDCONDFRMLA = (int)value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
                        }
                        if(IsEmptyValue(value))
                        {
                            _conditionTypeBaseData.SetNull("ADDCONDFRMLA");
                        }
                        else
                        {
                            _conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "APPLANCONDTYPEKEY":
                    if(value is int)
                    {
                        if((int)value != _conditionTypeBaseData.APPLANCONDTYPEKEY)
                        {
                            _conditionTypeBaseData.SetDirty("APPLANCONDTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _conditionTypeBaseData.APPLANCONDTYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANCONDTYPEKEY", _conditionTypeBaseData.APPLANCONDTYPEKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _conditionTypeBaseData.SetNull("APPLANCONDTYPEKEY");
                        }
                        else
                        {
                            _conditionTypeBaseData.SetNotNull("APPLANCONDTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "APPLANDEFNKEY":
                    if(CanAutoLoad(name)) { LoadByKey(); }
                    if(value is int)
                    {
                        if((int)value != _conditionTypeBaseData.APPLANDEFNKEY)
                        {
                            _conditionTypeBaseData.SetDirty("APPLANDEFNKEY");
                            IsValid = false;
                            _conditionTypeBaseData.APPLANDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APPLANDEFNKEY", _conditionTypeBaseData.APPLANDEFNKEY);
                            if(IsEmptyValue(value))
                            {
                                SetDataValue("APPLANCONDTYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if(IsEmptyValue(value))
                        {
                            _conditionTypeBaseData.SetNull("APPLANDEFNKEY");
                        }
                        else
                        {
                            _conditionTypeBaseData.SetNotNull("APPLANDEFNKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "APPLANPROCESSSTATEKEY":
                    if(CanAutoLoad(name)) { LoadByKey(); }
                    if(value is int)
                    {
                        if((int)value != _conditionTypeBaseData.APPLANPROCESSSTATEKEY)
                        {
                            _conditionTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                            _conditionTypeBaseData.APPLANPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _conditionTypeBaseData.APPLANPROCESSSTATEKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _conditionTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
                        }
                        else
                        {
                            _conditionTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// Sets a set of default values for the properties of ConditionTypeCollectionBase
        /// </summary>
        public override void SetDefaultValues()
        {
            _conditionTypeBaseData.ADDBY = NullDefault.StringDefault;
            _conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _conditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.ALERTFLAG = NullDefault.StringDefault;
            _conditionTypeBaseData.APPLANCONDTYPEKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
            _conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
            _conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
            _conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
            _conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _conditionTypeBaseData.MODBY = NullDefault.StringDefault;
            _conditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _conditionTypeBaseData.PRECHECK = NullDefault.StringDefault;
            _conditionTypeBaseData.SUPREQD = NullDefault.StringDefault;
            base.SetDefaultValues();
                
        }

        #endregion
    }

    #endregion
}
