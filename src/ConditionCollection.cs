using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning 
{
// this object inherits from IComponent interface and INonValidateComponent interface
    #region IConditionCollectionBase Interface
/// <summary>
/// Interface for base (generated) collection to add interfaces, attributes, events of ConditionCollectionBase.
/// </summary>
public interface IConditionCollectionBase : IComponentCollection
{
    int PlanningApplication { get; set; }
}
#endregion

#region ConditionCollection Base Class
/// <summary>
/// Base (generated) collection class. ANY CHANGES MADE HERE WILL BE LOST!
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
public class ConditionCollectionBase : ComponentCollection, IConditionCollectionBase
{

    #region Private Data
    /// <summary>
    /// Serializable structure that represents the Condition object.
    /// </summary>
    private ConditionBase.ConditionBaseData _conditionBaseData = new ConditionBase.ConditionBaseData();
    #endregion

    #region Constructors 

        /// <summary>
        /// Initializes a new instance of the <see cref="ConditionCollectionBase"/> class.
        /// </summary>
        public ConditionCollectionBase() : base()
        {
            m_sTableName = "PLANCOND";
        KeyColumns.Add(new DBRef(m_sTableName, "APPLANCONDKEY"));
        ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
SetDefaultValues();
        }

 
            /// <summary>
            /// Used for Serialization contstructor.
            /// </summary>
            /// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data about the exception being thrown.</param>
            /// <param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information about the source or destination.</param>
            public ConditionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
            {
            m_sTableName = "PLANCOND";
        KeyColumns.Add(new DBRef(m_sTableName, "APPLANCONDKEY"));
        ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
SetDefaultValues();
            }
            #endregion

#region EntityCollectionBase Abstract Members and overload
 
        /// <summary>
        /// Gets the System Licensing Moniker.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Planning.Condition"; }
        }

#endregion

#region Db Values Properties

    /// <summary>
    /// APPLDBY.
    /// </summary>
    public virtual string AppliedBy
    {
        get
        {
        if(CanAutoLoad("APPLDBY")) LoadByKey();
            return _conditionBaseData.APPLDBY;
        }

		set
                {
        if(CanAutoLoad("APPLDBY")) LoadByKey();
                    bool bTriggerEvent = false;
                    if (_conditionBaseData.APPLDBY != value)
                    {
                        _conditionBaseData.SetDirty("APPLDBY"); // Set column status to modified in relation to database value
                        bTriggerEvent = true;                        
                }

                    if (Component.IsEmptyValue(value))
                    {
                        _conditionBaseData.SetNull("APPLDBY");
                        _conditionBaseData.APPLDBY = NullDefault.StringDefault;
                    }
                    else
                    {
                        _conditionBaseData.SetNotNull("APPLDBY");
                        _conditionBaseData.APPLDBY = value;
                    }

                if (bTriggerEvent) { InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY); }
                }
            }

    /// <summary>
    /// APRV.
    /// </summary>
    public virtual string ApprovalCode
    {
        get
        {
        if(CanAutoLoad("APRV")) LoadByKey();
            return _conditionBaseData.APRV;
        }

		set
                {
        if(CanAutoLoad("APRV")) LoadByKey();
                    bool bTriggerEvent = false;
                    if (_conditionBaseData.APRV != value)
                    {
                        _conditionBaseData.SetDirty("APRV"); // Set column status to modified in relation to database value
                        bTriggerEvent = true;                        
                }

                    if (Component.IsEmptyValue(value))
                    {
                        _conditionBaseData.SetNull("APRV");
                        _conditionBaseData.APRV = NullDefault.StringDefault;
                    }
                    else
                    {
                        _conditionBaseData.SetNotNull("APRV");
                        _conditionBaseData.APRV = value;
                    }

                if (bTriggerEvent) { InternalOnPropertyChanged("APRV", _conditionBaseData.APRV); }
                }
            }

    /// <summary>
    /// APRVBY.
    /// </summary>
    public virtual string ApprovedBy
    {
        get
        {
        if(CanAutoLoad("APRVBY")) LoadByKey();
            return _conditionBaseData.APRVBY;
        }

		set
                {
        if(CanAutoLoad("APRVBY")) LoadByKey();
                    bool bTriggerEvent = false;
                    if (_conditionBaseData.APRVBY != value)
                    {
                        _conditionBaseData.SetDirty("APRVBY"); // Set column status to modified in relation to database value
                        bTriggerEvent = true;                        
                }

                    if (Component.IsEmptyValue(value))
                    {
                        _conditionBaseData.SetNull("APRVBY");
                        _conditionBaseData.APRVBY = NullDefault.StringDefault;
                    }
                    else
                    {
                        _conditionBaseData.SetNotNull("APRVBY");
                        _conditionBaseData.APRVBY = value;
                    }

                if (bTriggerEvent) { InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY); }
                }
            }

    /// <summary>
    /// ASSIGNED.
    /// </summary>
    public virtual string AssignedTo
    {
        get
        {
        if(CanAutoLoad("ASSIGNED")) LoadByKey();
            return _conditionBaseData.ASSIGNED;
        }

		set
                {
        if(CanAutoLoad("ASSIGNED")) LoadByKey();
                    bool bTriggerEvent = false;
                    if (_conditionBaseData.ASSIGNED != value)
                    {
                        _conditionBaseData.SetDirty("ASSIGNED"); // Set column status to modified in relation to database value
                        bTriggerEvent = true;                        
                }

                    if (Component.IsEmptyValue(value))
                    {
                        _conditionBaseData.SetNull("ASSIGNED");
                        _conditionBaseData.ASSIGNED = NullDefault.StringDefault;
                    }
                    else
                    {
                        _conditionBaseData.SetNotNull("ASSIGNED");
                        _conditionBaseData.ASSIGNED = value;
                    }

                if (bTriggerEvent) { InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED); }
                }
            }

   /// <summary>
   /// APPLANCONDKEY. (PK)
   /// </summary>
public virtual int ConditionKey
{
    get
    {
            return _conditionBaseData.APPLANCONDKEY;
    }

    set
    {
            bool blnTriggerParentRelation = false;
            bool bTriggerEvent = false;
            if (_conditionBaseData.APPLANCONDKEY != value)
            {
                _conditionBaseData.SetDirty("APPLANCONDKEY"); // Set column status to modified in relation to database value
                bTriggerEvent = true;
    	    // *** BEGIN PARENT KEY UPDATE ***
            IsValid = false;
            IsLoaded = false;
                blnTriggerParentRelation = true;
            }

            if (Component.IsEmptyValue(value))
            {
            _conditionBaseData.SetNull("APPLANCONDKEY");
            _conditionBaseData.APPLANCONDKEY = NullDefault.IntDefault;
            }
            else
            {
            _conditionBaseData.SetNotNull("APPLANCONDKEY");
            _conditionBaseData.APPLANCONDKEY = value;
            }


            if (blnTriggerParentRelation) { NotifyParent(); }
            if (bTriggerEvent) { InternalOnPropertyChanged("APPLANCONDKEY", _conditionBaseData.APPLANCONDKEY); }
    }
}

    /// <summary>
    /// APPLANCONDTYPEKEY.
    /// </summary>
    public virtual int ConditionType
    {
        get
        {
        if(CanAutoLoad("APPLANCONDTYPEKEY")) LoadByKey();
            return _conditionBaseData.APPLANCONDTYPEKEY;
        }

		set
                {
        if(CanAutoLoad("APPLANCONDTYPEKEY")) LoadByKey();
                    bool bTriggerEvent = false;
                    if (_conditionBaseData.APPLANCONDTYPEKEY != value)
                    {
                        _conditionBaseData.SetDirty("APPLANCONDTYPEKEY"); // Set column status to modified in relation to database value
                        bTriggerEvent = true;                        
                }

                    if (Component.IsEmptyValue(value))
                    {
                        _conditionBaseData.SetNull("APPLANCONDTYPEKEY");
                        _conditionBaseData.APPLANCONDTYPEKEY = NullDefault.IntDefault;
                    }
                    else
                    {
                        _conditionBaseData.SetNotNull("APPLANCONDTYPEKEY");
                        _conditionBaseData.APPLANCONDTYPEKEY = value;
                    }

                if (bTriggerEvent) { InternalOnPropertyChanged("APPLANCONDTYPEKEY", _conditionBaseData.APPLANCONDTYPEKEY); }
                }
            }

    /// <summary>
    /// APPLANKEY.
    /// </summary>
    public virtual int PlanningApplication
    {
        get
        {
        if(CanAutoLoad("APPLANKEY")) LoadByKey();
            return _conditionBaseData.APPLANKEY;
        }

		set
                {
        if(CanAutoLoad("APPLANKEY")) LoadByKey();
                    bool bTriggerEvent = false;
                    if (_conditionBaseData.APPLANKEY != value)
                    {
                        _conditionBaseData.SetDirty("APPLANKEY"); // Set column status to modified in relation to database value
                        bTriggerEvent = true;                        
                }

                    if (Component.IsEmptyValue(value))
                    {
                        _conditionBaseData.SetNull("APPLANKEY");
                        _conditionBaseData.APPLANKEY = NullDefault.IntDefault;
                    }
                    else
                    {
                        _conditionBaseData.SetNotNull("APPLANKEY");
                        _conditionBaseData.APPLANKEY = value;
                    }

                if (bTriggerEvent) { InternalOnPropertyChanged("APPLANKEY", _conditionBaseData.APPLANKEY); }
                }
            }

#endregion

#region Regular Properties

/// <summary>
/// SystemLicense. Used for licensing of the module.
/// </summary>
public override string SystemLicense
{
    get
    {
        return "CDR Planning";
    }
}

#endregion

#region UnderlyingDataStore
    /// <summary>
    /// Access to the inner serializable object.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.APIConnectionRequired)]
    public override IComponentData UnderlyingDataStore
    {
        get
        {
            return _conditionBaseData;
        }
    }
#endregion

#region Base Class Support
    /// <summary>
    /// This method retrieves a property value from the object given a property name.
    /// </summary>
    /// <param name="name">Name of the property to retrieve.</param>
    /// <returns>The property value</returns>
    public override object GetDataValue(string name)
    {
        object retVal = null;

        switch (name.ToUpper())
        {
            case "APPLANCONDKEY":
                retVal = _conditionBaseData.APPLANCONDKEY;
                break;

            case "APPLANCONDTYPEKEY":
        if(CanAutoLoad(name)) LoadByKey();
                retVal = _conditionBaseData.APPLANCONDTYPEKEY;
                break;

            case "APPLANKEY":
        if(CanAutoLoad(name)) LoadByKey();
                retVal = _conditionBaseData.APPLANKEY;
                break;

            case "APPLDBY":
        if(CanAutoLoad(name)) LoadByKey();
                retVal = _conditionBaseData.APPLDBY;
                break;

            case "APRV":
        if(CanAutoLoad(name)) LoadByKey();
                retVal = _conditionBaseData.APRV;
                break;

            case "APRVBY":
        if(CanAutoLoad(name)) LoadByKey();
                retVal = _conditionBaseData.APRVBY;
                break;

            case "ASSIGNED":
        if(CanAutoLoad(name)) LoadByKey();
                retVal = _conditionBaseData.ASSIGNED;
                break;

            default:                             
                retVal = base.GetDataValue(name);
                break;
        }
        return retVal;
    }


    /// <summary>
    /// This method retrieves a Schema Table
    /// </summary>
    /// <returns></returns>
    static public Result GetSchemaTable(out SchemaTable oTable)
    {
            return ConditionBase.GetSchemaTable(out oTable);
    }


    /// <summary>
    /// Returns a SchemaTable structure representing the underlying datastore columns and properties.
    /// </summary>
    /// <param name="oTable">Reference to the SchemaTable structure.</param>
    /// <returns></returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
            oTable = null;
            return ConditionBase.GetSchemaTable(out oTable);
    }
    /// <summary>
    /// This method sets a property value on the object given a property name.
    /// </summary>
    /// <param name="name">Name of the property whose value we want to set.</param>
    /// <param name="value">The value to assign.</param>
    /// <returns></returns>
    public override Result SetDataValue(string name, object value)
    {
        Result retVal = Result.Success;

        switch (name.ToUpper())
        {
        case "APPLANCONDKEY":
            if (value is System.Int32)
            {
            if ((int)value != _conditionBaseData.APPLANCONDKEY)
            {
            _conditionBaseData.SetDirty("APPLANCONDKEY");
            IsValid = false;
            IsLoaded = false;
                _conditionBaseData.APPLANCONDKEY = (int)value;
                NotifyParent();
                 InternalOnPropertyChanged("APPLANCONDKEY", _conditionBaseData.APPLANCONDKEY);
            }

            if (Component.IsEmptyValue(value))
            {
                _conditionBaseData.SetNull("APPLANCONDKEY");
            }
            else
            {
                _conditionBaseData.SetNotNull("APPLANCONDKEY");
            }
            }
            else
            {
                retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }

                    break;
        case "APPLANCONDTYPEKEY":
        if(CanAutoLoad(name)) LoadByKey();
            if (value is System.Int32)
            {
            if ((int)value != _conditionBaseData.APPLANCONDTYPEKEY)
            {
                _conditionBaseData.SetDirty("APPLANCONDTYPEKEY");
                _conditionBaseData.APPLANCONDTYPEKEY = (int)value;
                 InternalOnPropertyChanged("APPLANCONDTYPEKEY", _conditionBaseData.APPLANCONDTYPEKEY);
            }

            if (Component.IsEmptyValue(value))
            {
                _conditionBaseData.SetNull("APPLANCONDTYPEKEY");
            }
            else
            {
                _conditionBaseData.SetNotNull("APPLANCONDTYPEKEY");
            }
            }
            else
            {
                retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }

                    break;
        case "APPLANKEY":
        if(CanAutoLoad(name)) LoadByKey();
            if (value is System.Int32)
            {
            if ((int)value != _conditionBaseData.APPLANKEY)
            {
                _conditionBaseData.SetDirty("APPLANKEY");
                _conditionBaseData.APPLANKEY = (int)value;
                 InternalOnPropertyChanged("APPLANKEY", _conditionBaseData.APPLANKEY);
            }

            if (Component.IsEmptyValue(value))
            {
                _conditionBaseData.SetNull("APPLANKEY");
            }
            else
            {
                _conditionBaseData.SetNotNull("APPLANKEY");
            }
            }
            else
            {
                retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }

                    break;
        case "APPLDBY":
        if(CanAutoLoad(name)) LoadByKey();
            if (value is System.String)
            {
            if ((string)value != _conditionBaseData.APPLDBY)
            {
                _conditionBaseData.SetDirty("APPLDBY");
                _conditionBaseData.APPLDBY = (string)value;
                 InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
            }

            if (Component.IsEmptyValue(value))
            {
                _conditionBaseData.SetNull("APPLDBY");
            }
            else
            {
                _conditionBaseData.SetNotNull("APPLDBY");
            }
            }
            else
            {
                retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }

                    break;
        case "APRV":
        if(CanAutoLoad(name)) LoadByKey();
            if (value is System.String)
            {
            if ((string)value != _conditionBaseData.APRV)
            {
                _conditionBaseData.SetDirty("APRV");
                _conditionBaseData.APRV = (string)value;
                 InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
            }

            if (Component.IsEmptyValue(value))
            {
                _conditionBaseData.SetNull("APRV");
            }
            else
            {
                _conditionBaseData.SetNotNull("APRV");
            }
            }
            else
            {
                retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }

                    break;
        case "APRVBY":
        if(CanAutoLoad(name)) LoadByKey();
            if (value is System.String)
            {
            if ((string)value != _conditionBaseData.APRVBY)
            {
                _conditionBaseData.SetDirty("APRVBY");
                _conditionBaseData.APRVBY = (string)value;
                 InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
            }

            if (Component.IsEmptyValue(value))
            {
                _conditionBaseData.SetNull("APRVBY");
            }
            else
            {
                _conditionBaseData.SetNotNull("APRVBY");
            }
            }
            else
            {
                retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }

                    break;
        case "ASSIGNED":
        if(CanAutoLoad(name)) LoadByKey();
            if (value is System.String)
            {
            if ((string)value != _conditionBaseData.ASSIGNED)
            {
                _conditionBaseData.SetDirty("ASSIGNED");
                _conditionBaseData.ASSIGNED = (string)value;
                 InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
            }

            if (Component.IsEmptyValue(value))
            {
                _conditionBaseData.SetNull("ASSIGNED");
            }
            else
            {
                _conditionBaseData.SetNotNull("ASSIGNED");
            }
            }
            else
            {
                retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }

                    break;
        default:
                retVal = base.SetDataValue(name, value);
                break;
        }
        return retVal;
    }


/// <summary>
/// Set the default values for a new object.
/// </summary>
public override void SetDefaultValues()
{
    _conditionBaseData.ADDBY = NullDefault.StringDefault;
    _conditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
    _conditionBaseData.APPLANCONDKEY = NullDefault.IntDefault;
    _conditionBaseData.APPLANCONDTYPEKEY = NullDefault.IntDefault;
    _conditionBaseData.APPLANKEY = NullDefault.IntDefault;
    _conditionBaseData.APPLDBY = NullDefault.StringDefault;
    _conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
    _conditionBaseData.APRV = NullDefault.StringDefault;
    _conditionBaseData.APRVBY = NullDefault.StringDefault;
    _conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
    _conditionBaseData.APRVED = NullDefault.StringDefault;
    _conditionBaseData.ASSIGNED = NullDefault.StringDefault;
    _conditionBaseData.CMPTRGEN = NullDefault.StringDefault;
    _conditionBaseData.COMMENTS = NullDefault.StringDefault;
    _conditionBaseData.MODBY = NullDefault.StringDefault;
    _conditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
    _conditionBaseData.SUPREQD = NullDefault.StringDefault;
        base.SetDefaultValues();    // Update the base
    }



#endregion

} // End of Class
#endregion
}

namespace Welririx.CDR.Planning
{

    #region [ConditionCollection Class]
    /// <summary>
    /// inherits from ConditionCollectionBase for providing serializble
    /// custom properties and methods by application.
    /// </summary>
    [Serializable()]
    public class ConditionCollection : ConditionCollectionBase, IConditionCollection
    {
            /// <summary>
	/// Used for Serialization contstructor.
    /// </summary>
    /// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data about the exception being thrown.</param>
    /// <param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information about the source or destination.</param>
        public ConditionCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
/// <summary>
/// Public constructor.
/// </summary>
public ConditionCollection() : base()
{
}
}
#endregion
}
