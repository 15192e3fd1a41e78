namespace Welririx.CDR.Planning
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    
    #region UC:ImportReferences

    // Import any other imports or references required during user code started in the under this tag will be preserved.
    #endregion
    
    /// <summary>
    /// The FeeType Collection Base
    /// </summary>   
    [GeneratedCode("Zenith Codegen Rev 8.4.0.0", "8.4.0.0")]
    public class FeeTypeCollectionBase : ComponentCollection, IFeeTypeCollectionBase
    {
        #region Class Data
        private FeeTypeBase.FeeTypeBaseData _feeTypeBaseData = new FeeTypeBase.FeeTypeBaseData();
        #endregion
        
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public FeeTypeCollectionBase() : 
                base()
        {
            #region UC:DefaultCollectionBaseConstructor

            // Make any code changes in this region, any code outside this region will be overwritten by the next generation.
            m_sTableName = "PLANFEETYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANFEETYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));

            #endregion
            SetDefaultValues();
        }
        /// <summary>
        /// Constructor for use when deserializing
        /// </summary>
        public FeeTypeCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            #region UC:DefaultCollectionBaseSerializationConstructor

            // Make any code changes in this region, any code outside this region will be overwritten by the next generation.
            m_sTableName = "PLANFEETYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANFEETYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));

            #endregion
            SetDefaultValues();
        }
        #endregion
            
        #region Properties
        /// <summary>
        /// The type of the child components
        /// </summary>
        protected override string ChildMoniker
        {
            get 
            { 
                return "Welririx.CDR.Planning.FeeType";
            }
        }
        /// <summary>
        /// APPLICATION TYPE ADDITIONAL DEPOSIT MILESTONE
        /// /// </summary>
        public virtual int AdditionalDepositMilestone
        {
            get
            {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = value;
                }
                if (changed)
                {
                    InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                }
            }
        }
        /// <summary>
        /// FEE TYPE CONDITION LEVEL FEE GROUP FORMULA
        /// /// </summary>
        public virtual int AddOnConditionFormula
        {
            get
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.ADDCONDFRMLA;
            }
            set
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if (_feeTypeBaseData.ADDCONDFRMLA != value)
                {
                    _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("ADDCONDFRMLA");
                    _feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                    _feeTypeBaseData.ADDCONDFRMLA = value;
                }
                if (changed)
                {
                    InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                }
            }
        }
		/// <summary>
        /// PLAN APPLICATION TYPE PROCESS STATE
        /// /// </summary>
        public virtual int AddOnProcessState
        {
            get
            {
                if (CanAutoLoad("APPLANPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.APPLANPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("APPLANPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if (_feeTypeBaseData.APPLANPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
                    _feeTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
                    _feeTypeBaseData.APPLANPROCESSSTATEKEY = value;
                }
                if (changed)
                {
                    InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _feeTypeBaseData.APPLANPROCESSSTATEKEY);
                }
            }
        }
		/// <summary>
        /// PLAN APPLICATION TYPE
        /// /// </summary>
        public virtual int ApplicationType
        {
            get
            {
                if (CanAutoLoad("APPLANDEFNKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.APPLANDEFNKEY;
            }
            set
            {
                if (CanAutoLoad("APPLANDEFNKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if (_feeTypeBaseData.APPLANDEFNKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APPLANDEFNKEY");
                    changed = true;
                    IsValid = false;
                    if(IsEmptyValue(value)){FeeTypeKey = NullDefault.IntDefault;}
                }
                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("APPLANDEFNKEY");
                    _feeTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APPLANDEFNKEY");
                    _feeTypeBaseData.APPLANDEFNKEY = value;
                }
                if (changed)
                {
                    InternalOnPropertyChanged("APPLANDEFNKEY", _feeTypeBaseData.APPLANDEFNKEY);
                }
            }
        }
        /// <summary>
        /// FEE TYPE LIBRARY FEE GROUP FORMULA
        /// /// </summary>
        public virtual int FeeLibraryType
        {
            get
            {
                if (CanAutoLoad("FEETYPEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.FEETYPEKEY;
            }
            set
            {
                if (CanAutoLoad("FEETYPEKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if (_feeTypeBaseData.FEETYPEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("FEETYPEKEY");
                    changed = true;
                    IsValid = false;
                    if(IsEmptyValue(value)){FeeTypeKey = NullDefault.IntDefault;}
                }
                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("FEETYPEKEY");
                    _feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                    _feeTypeBaseData.FEETYPEKEY = value;
                }
                if (changed)
                {
                    InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                }
            }
        }
        /// <summary>
        /// APPLICATION LEVEL FEE TYPE
        /// /// </summary>
        public virtual int FeeTypeKey
        {
            get
            {
                return _feeTypeBaseData.APPLANFEETYPEKEY;
            }
            set
            {
                bool notifyParent = false;
                bool changed = false;
                if (_feeTypeBaseData.APPLANFEETYPEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APPLANFEETYPEKEY");
                    changed = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
				// Handle empty key values
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("APPLANFEETYPEKEY");
					_feeTypeBaseData.APPLANFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("APPLANFEETYPEKEY");
					_feeTypeBaseData.APPLANFEETYPEKEY = value;
				}
                if (notifyParent)
                {
                    // Notify parent to make sure any newly added children can update their foreign keys
                    NotifyParent();
                }
                if (changed)
                {
                    InternalOnPropertyChanged("APPLANFEETYPEKEY", _feeTypeBaseData.APPLANFEETYPEKEY);
                }
            }
        }
        /// <summary>
        /// PLAN APPLICATION TYPE PROCESS STATE
        /// /// </summary>
        public virtual int PayFeeMilestone
        {
            get
            {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = value;
                }
                if (changed)
                {
                    InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                }
            }
        }
        /// <summary>
        /// License identifier
        /// </summary>
        public override string SystemLicense
        {
            get 
            {
                return "CDR Planning";
            }
        }
        /// <summary>
        /// Underlying database storage for this component.  This is primarily for internal use and
        /// applies to EnforceBusinessObjects components only
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _feeTypeBaseData;
            }
        }
        #endregion
    
        #region Methods
        #region GetDataValue
        /// <summary>
        /// Get the value of a dynamic property of this object
        /// </summary>
        /// <param name="name">the name of the dynamic property</param>
        /// <returns>the value</returns>
        public override object GetDataValue(string name)
        {
			object value = null;
			
            switch(name.ToUpper())
            {
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _feeTypeBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDEPPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
                    break;
                case "APPLANDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _feeTypeBaseData.APPLANDEFNKEY;
                    break;
                case "APPLANFEETYPEKEY":
                    value = _feeTypeBaseData.APPLANFEETYPEKEY;
                    break;
                case "APPLANPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _feeTypeBaseData.APPLANPROCESSSTATEKEY;
                    break;
                case "FEETYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _feeTypeBaseData.FEETYPEKEY;
                    break;
                case "PAYFEEPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    value = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
                    break;
        	    default:
                    value =  base.GetDataValue(name);
                    break;
            }
			
            return value;
        }
        #endregion
        #region GetSchemaTable
        /// <summary>
        /// Retrieve the schema table for this component
        /// </summary>
        /// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            // Delegate to base class for implementation: this is required
            // because the method must be static.
            return FeeTypeBase.GetSchemaTable(out oTable);
        }
        #endregion
        #region GetTheSchemaTable
        /// <summary>
        /// Virtual GetSchemaTable
        /// </summary>
        /// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            // Delegate to the static method
            oTable = null;
            return FeeTypeBase.GetSchemaTable(out oTable);
        }
        #endregion
        #region SetDataValue
        /// <summary>
        /// Set the value of a dynamic property of this object
        /// </summary>
        /// <param name="name">the name of the dynamic property</param>
        /// <param name="value">the value to set</param>
        /// <returns>a Result object indicating success or failure</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result lr = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is int)
                    {
                        if ((int)value != _feeTypeBaseData.ADDCONDFRMLA)
                        {
                            _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _feeTypeBaseData.ADDCONDFRMLA = (int)value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                        }
                        if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
                    }
                    else
                    {
                        lr = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDEPPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is int)
                    {
                        if ((int)value != _feeTypeBaseData.ADDDEPPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
						}
                    }
                    else
                    {
                        lr = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APPLANDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APPLANDEFNKEY)
                        {
                            _feeTypeBaseData.SetDirty("APPLANDEFNKEY");
                            IsValid = false;						
							_feeTypeBaseData.APPLANDEFNKEY = (int)value;
							InternalOnPropertyChanged("APPLANDEFNKEY", _feeTypeBaseData.APPLANDEFNKEY);
							// Cascade delete
							if(IsEmptyValue(value)){SetDataValue("APPLANFEETYPEKEY",NullDefault.IntDefault);}
                        }
                        if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APPLANDEFNKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APPLANDEFNKEY");
						}
                    }
                    else
                    {
                        lr = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APPLANFEETYPEKEY":
                    if(value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APPLANFEETYPEKEY)
                        {
                            _feeTypeBaseData.SetDirty("APPLANFEETYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
							_feeTypeBaseData.APPLANFEETYPEKEY = (int)value;
							// Notify parent to make sure any newly added children can update their foreign keys
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANFEETYPEKEY", _feeTypeBaseData.APPLANFEETYPEKEY);
                        }

						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APPLANFEETYPEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APPLANFEETYPEKEY");
						}
                    }
                    else
                    {
                        lr = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APPLANPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APPLANPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                            _feeTypeBaseData.APPLANPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _feeTypeBaseData.APPLANPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
						}
                    }
                    else
                    {
                        lr = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "FEETYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is int)
                    {
                        if ((int)value != _feeTypeBaseData.FEETYPEKEY)
                        {
                            _feeTypeBaseData.SetDirty("FEETYPEKEY");
                            IsValid = false;						
							_feeTypeBaseData.FEETYPEKEY = (int)value;
							InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
							// Cascade delete
							if(IsEmptyValue(value)){SetDataValue("APPLANFEETYPEKEY",NullDefault.IntDefault);}
                        }
                        if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("FEETYPEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("FEETYPEKEY");
						}
                    }
                    else
                    {
                        lr = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "PAYFEEPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is int)
                    {
                        if ((int)value != _feeTypeBaseData.PAYFEEPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
						}
                    }
                    else
                    {
                        lr = new Result(28011L, ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                default:
                    lr = base.SetDataValue(name, value);
                    break;
            }
            
            return lr;
        }
        #endregion
        /// <summary>
        /// Set the default values from the default value file
        /// </summary>
        public override void SetDefaultValues()
        {
             _feeTypeBaseData.ADDBY = NullDefault.StringDefault;
            _feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
            _feeTypeBaseData.APPLANFEETYPEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.FEELIBTYPEUSEDFROMDT = NullDefault.DateTimeDefault;
            _feeTypeBaseData.FEELIBTYPEUSEDTODT = NullDefault.DateTimeDefault;
            _feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _feeTypeBaseData.MODBY = NullDefault.StringDefault;
            _feeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
      }
        #endregion
    }
    #region FeeTypeCollection
    /// <summary>
    /// The FeeType Collection definition.  This is the outer-most type 
    /// which is required when setting up a generic collection component
    /// for creation by the ComponentFactory
    /// </summary>
    [Serializable]
    public class FeeTypeCollection : FeeTypeCollectionBase, IFeeTypeCollection
    {
      
        #region Construction
        /// <summary>
        /// Constructor for use when deserializing.
        /// </summary>
        public FeeTypeCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>        
        public FeeTypeCollection()
        {
        }
        #endregion
            
        #region UC:ExtraClassDeclaration

        #region UC:ClassMembers
        // For any changes you make within this region, they will be preserved, any code outside
        // this region will be overwritten by the next generation.
        #endregion

        #endregion

    }
    #endregion
}
