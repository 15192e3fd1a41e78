using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;


namespace Welririx.CDR.Planning
{
  /// <summary> 
  /// A component collection representing a shapshot
  /// of the following table in the database:
  /// PLANINSPASSIGNMENT
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
  public class PlanningInspectionAssignmentCollectionBase : ComponentCollection, IPlanningInspectionAssignmentCollectionBase , IComponentCollection
  {
    #region Constructor
    /// <summary>
    /// Constructor: creates a new instance of the
    /// PlanningInspectionAssignmentCollectionBase object.
    /// </summary>
    public PlanningInspectionAssignmentCollectionBase() : base()
    {
      m_sTableName = "PLANINSPASSIGNMENT";
      KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
      IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
      IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));
    
      this.SetDefaultValues();
    }
    #endregion
    
    #region Deserializing constructor
    ///<summary>
    /// We need to supply a custom deserialization constructor 
    /// so the object is complete when serialized.
    ///</summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public PlanningInspectionAssignmentCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
    {
      m_sTableName = "PLANINSPASSIGNMENT";
      KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
      IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
      IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));
    
      this.SetDefaultValues();
    }
 
    #endregion

    #region Child Moniker
    /// <summary>
    /// This property returns the moniker string used
    /// to dynamically create an instance of the
    /// child collection.
    /// </summary>
    protected override string ChildMoniker 
    {
      get
      {
        return "Welririx.CDR.Planning.PlanningInspectionAssignment";
      }
    }
    #endregion
      
    /// <summary> 
    /// The PlanningInspectionAssignmentCollectionBase data store object for storing data.
    /// </summary>
    PlanningInspectionAssignmentBase.PlanningInspectionAssignmentBaseData _planningInspectionAssignmentBaseData = new PlanningInspectionAssignmentBase.PlanningInspectionAssignmentBaseData();
    
    #region Public Properties
    /// <summary>
    /// Property for the data store item AssignmentGroup.
    /// </summary>
    public virtual int AssignmentGroup
    {
      // Getter
      get
      { 
        if(CanAutoLoad("ASSGNGROUP")) 
        {
          LoadByKey();
        }

        return _planningInspectionAssignmentBaseData.ASSGNGROUP;
      }
      
      // Setter
      set
      {
        //Ensure the record is loaded so there is no data loss
        if(CanAutoLoad("ASSGNGROUP")) 
        {
          LoadByKey();
        }
            
        bool hasChanged = false;

        //If the value is different, set the value and Dirty and Valid flags
        if (_planningInspectionAssignmentBaseData.ASSGNGROUP != value)
        {
          _planningInspectionAssignmentBaseData.SetDirty(  "ASSGNGROUP" );
          hasChanged = true;
                           
          IsValid = false;

          //Set the value the primary key piece of data to null
          if (Component.IsEmptyValue(value))
          {
            this.AssignmentKey = NullDefault.IntDefault;
          }
        }
            
        //Save the value
        if ( Component.IsEmptyValue(value) )
        {
          _planningInspectionAssignmentBaseData.SetNull( "ASSGNGROUP" );
          _planningInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
        }
        else
        {
          _planningInspectionAssignmentBaseData.SetNotNull( "ASSGNGROUP" );
          _planningInspectionAssignmentBaseData.ASSGNGROUP = value;
        } 

        if (hasChanged)
        {
          InternalOnPropertyChanged("ASSGNGROUP", _planningInspectionAssignmentBaseData.ASSGNGROUP );
        }  
      }
    }
    /// <summary>
    /// Property for the data store item AssignmentKey.
    /// </summary>
    public virtual int AssignmentKey
    {
      // Getter
      get
      { 
        return _planningInspectionAssignmentBaseData.ASSGNKEY;
      }
      
      // Setter
      set
      {
        bool doAutoLoadAndNotifyParent = false;
        bool hasChanged = false;

        //If the value is different, set the value and Dirty, Valid and Loaded flags
        if (_planningInspectionAssignmentBaseData.ASSGNKEY != value)
        {
          _planningInspectionAssignmentBaseData.SetDirty(  "ASSGNKEY" );
          hasChanged = true;
        
          IsLoaded = false;
          IsValid = false;

          doAutoLoadAndNotifyParent = true;
          
        }
            
        //Save the value
        if ( Component.IsEmptyValue(value) )
        {
          _planningInspectionAssignmentBaseData.SetNull( "ASSGNKEY" );
          _planningInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningInspectionAssignmentBaseData.SetNotNull( "ASSGNKEY" );
          _planningInspectionAssignmentBaseData.ASSGNKEY = value;
        } 

        if ( doAutoLoadAndNotifyParent )
        {  
          //After the value has been set, do an AutoLoad
          // The work done within the NotifyParent method will perform the 
          // AutoLoad and event cascading
          this.NotifyParent();
        }

        if (hasChanged)
        {
          InternalOnPropertyChanged("ASSGNKEY", _planningInspectionAssignmentBaseData.ASSGNKEY );
        }  
      }
    }
    /// <summary>
    /// Property for the data store item InspectionType.
    /// </summary>
    public virtual int InspectionType
    {
      // Getter
      get
      { 
        if(CanAutoLoad("INSPTYPEKEY")) 
        {
          LoadByKey();
        }

        return _planningInspectionAssignmentBaseData.INSPTYPEKEY;
      }
      
      // Setter
      set
      {
        //Ensure the record is loaded so there is no data loss
        if(CanAutoLoad("INSPTYPEKEY")) 
        {
          LoadByKey();
        }
            
        bool hasChanged = false;

        //If the value is different, set the value and Dirty and Valid flags
        if (_planningInspectionAssignmentBaseData.INSPTYPEKEY != value)
        {
          _planningInspectionAssignmentBaseData.SetDirty(  "INSPTYPEKEY" );
          hasChanged = true;
                           
          IsValid = false;

          //Set the value the primary key piece of data to null
          if (Component.IsEmptyValue(value))
          {
            this.AssignmentKey = NullDefault.IntDefault;
          }
        }
            
        //Save the value
        if ( Component.IsEmptyValue(value) )
        {
          _planningInspectionAssignmentBaseData.SetNull( "INSPTYPEKEY" );
          _planningInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningInspectionAssignmentBaseData.SetNotNull( "INSPTYPEKEY" );
          _planningInspectionAssignmentBaseData.INSPTYPEKEY = value;
        } 

        if (hasChanged)
        {
          InternalOnPropertyChanged("INSPTYPEKEY", _planningInspectionAssignmentBaseData.INSPTYPEKEY );
        }  
      }
    }
    /// <summary>
    /// Property for the data store item Inspector.
    /// </summary>
    public virtual string Inspector
    {
      // Getter
      get
      {
        if(CanAutoLoad("INSPECTOR")) 
        {
          LoadByKey();
        }

        return _planningInspectionAssignmentBaseData.INSPECTOR;
      }
      
      // Setter
      set
      {
        //Ensure the record is loaded so there is no data loss
        if(CanAutoLoad("INSPECTOR")) 
        {
          LoadByKey();
        }

        bool hasChanged = false;

        //If the value is different, set the value and Dirty flag
        if (_planningInspectionAssignmentBaseData.INSPECTOR != value)
        {
          _planningInspectionAssignmentBaseData.SetDirty(  "INSPECTOR" );
          hasChanged = true;
                           
        }

        //Save the value
        if ( Component.IsEmptyValue(value) )
        {
          _planningInspectionAssignmentBaseData.SetNull( "INSPECTOR" );
          _planningInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
        }
        else
        {
          _planningInspectionAssignmentBaseData.SetNotNull( "INSPECTOR" );
          _planningInspectionAssignmentBaseData.INSPECTOR = value;
        } 

        if (hasChanged)
        {
          InternalOnPropertyChanged("INSPECTOR", _planningInspectionAssignmentBaseData.INSPECTOR );
        }  
      }
    }
    /// <summary>
    /// Property for the data store item PlanningType.
    /// </summary>
    public virtual int PlanningType
    {
      // Getter
      get
      { 
        if(CanAutoLoad("PLANTYPEKEY")) 
        {
          LoadByKey();
        }

        return _planningInspectionAssignmentBaseData.PLANTYPEKEY;
      }
      
      // Setter
      set
      {
        //Ensure the record is loaded so there is no data loss
        if(CanAutoLoad("PLANTYPEKEY")) 
        {
          LoadByKey();
        }
            
        bool hasChanged = false;

        //If the value is different, set the value and Dirty and Valid flags
        if (_planningInspectionAssignmentBaseData.PLANTYPEKEY != value)
        {
          _planningInspectionAssignmentBaseData.SetDirty(  "PLANTYPEKEY" );
          hasChanged = true;
                           
          IsValid = false;

          //Set the value the primary key piece of data to null
          if (Component.IsEmptyValue(value))
          {
            this.AssignmentKey = NullDefault.IntDefault;
          }
        }
            
        //Save the value
        if ( Component.IsEmptyValue(value) )
        {
          _planningInspectionAssignmentBaseData.SetNull( "PLANTYPEKEY" );
          _planningInspectionAssignmentBaseData.PLANTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningInspectionAssignmentBaseData.SetNotNull( "PLANTYPEKEY" );
          _planningInspectionAssignmentBaseData.PLANTYPEKEY = value;
        } 

        if (hasChanged)
        {
          InternalOnPropertyChanged("PLANTYPEKEY", _planningInspectionAssignmentBaseData.PLANTYPEKEY );
        }  
      }
    }
    #endregion
    /// <summary>
    /// The System license this component belongs to.
    /// </summary>
    public override string SystemLicense 
    {
      get
      {
        return "CDR Planning";
      }
    }
    /// <summary>
    /// Return the underlying data store
    /// as a standard IComponentData format.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Minimum)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return this._planningInspectionAssignmentBaseData;
      }
    } 
    
    /// <summary>
    /// Public routine to return a piece of data requested by name.
    /// </summary>
    /// <param name="name">The name of the data item to return.</param>
    /// <returns>The data item value.</returns>
    public override Object GetDataValue(string name)
    {
      Object returnData = null;

      switch(name.ToUpper())
      {
        case "ASSGNGROUP":
            if (CanAutoLoad(name))
            {
              LoadByKey();
            }

            returnData = _planningInspectionAssignmentBaseData.ASSGNGROUP;
            break;
        case "ASSGNKEY":
            returnData = _planningInspectionAssignmentBaseData.ASSGNKEY;
            break;
        case "INSPECTOR":
            if (CanAutoLoad(name))
            {
              LoadByKey();
            }

            returnData = _planningInspectionAssignmentBaseData.INSPECTOR;
            break;
        case "INSPTYPEKEY":
            if (CanAutoLoad(name))
            {
              LoadByKey();
            }

            returnData = _planningInspectionAssignmentBaseData.INSPTYPEKEY;
            break;
        case "PLANTYPEKEY":
            if (CanAutoLoad(name))
            {
              LoadByKey();
            }

            returnData = _planningInspectionAssignmentBaseData.PLANTYPEKEY;
            break;
        default:
            returnData = base.GetDataValue(name);
            break;
      }

      return returnData;
    }

    /// <summary> 
    /// Gets the schema table defining the structure of the data.
    /// </summary>
    public new static Result GetSchemaTable(out SchemaTable oTable)
    {
      return PlanningInspectionAssignmentBase.GetSchemaTable(out oTable);
    }
  
    /// <summary> 
    /// Gets the schema table defining the structure of the data.
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return PlanningInspectionAssignmentBase.GetSchemaTable(out oTable);
    }
      
    /// <summary>
    /// Public routine to set the value of an piece of data by name.
    /// </summary>
    /// <param name="name">The name of the data item to return.</param>
    /// <param name="value">The value of the data item to set.</param>
    /// <returns>The result of the operation.</returns>
    public override Result SetDataValue(string name, Object value)
    {
      Result returnResult = Result.Success;

      switch(name.ToUpper())
      {
        case "ASSGNGROUP":
            //Ensure the record is loaded so there is no data loss
            if(CanAutoLoad(name)) 
            {
              this.LoadByKey();
            }
            
            if (value is Int32)
            {
              if ((int)value != _planningInspectionAssignmentBaseData.ASSGNGROUP)
              {
                _planningInspectionAssignmentBaseData.SetDirty(  "ASSGNGROUP" );
                IsValid = false;

                _planningInspectionAssignmentBaseData.ASSGNGROUP = (Int32)value;
                InternalOnPropertyChanged("ASSGNGROUP", _planningInspectionAssignmentBaseData.ASSGNGROUP );

                //Set the value the primary key piece of data to null
                if (Component.IsEmptyValue(value))
                {
                  SetDataValue("ASSGNKEY", NullDefault.IntDefault );
                }
              }
              if ( Component.IsEmptyValue(value) )
              {
                _planningInspectionAssignmentBaseData.SetNull( "ASSGNGROUP" );
              }
              else
              {
                _planningInspectionAssignmentBaseData.SetNotNull( "ASSGNGROUP" );
              }
            }
            else
            {
              returnResult = new Result((int)ComponentErrors.COMPONENT_INVALID_VALUE , ResultSeverity.Error, LoadLocalString(ComponentErrors.COMPONENT_INVALID_VALUE_STR, name, "System.Int32", Convert.ToString(value)) );
            }
            break;
        case "ASSGNKEY":
            if (value is Int32)
            {
              if ((int)value != _planningInspectionAssignmentBaseData.ASSGNKEY)
              {
                _planningInspectionAssignmentBaseData.SetDirty(  "ASSGNKEY" );
        
                IsValid = false;
                IsLoaded = false;

                _planningInspectionAssignmentBaseData.ASSGNKEY = (Int32)value;

                this.NotifyParent();
        
                InternalOnPropertyChanged("ASSGNKEY", _planningInspectionAssignmentBaseData.ASSGNKEY );
              }
              if ( Component.IsEmptyValue(value) )
              {
                _planningInspectionAssignmentBaseData.SetNull( "ASSGNKEY" );
              }
              else
              {
                _planningInspectionAssignmentBaseData.SetNotNull( "ASSGNKEY" );
              }
            }
            else
            {
              returnResult = new Result((int)ComponentErrors.COMPONENT_INVALID_VALUE , ResultSeverity.Error, LoadLocalString(ComponentErrors.COMPONENT_INVALID_VALUE_STR, name, "System.Int32", Convert.ToString(value)) );
            }
            break;
        case "INSPECTOR":
            //Ensure the record is loaded so there is no data loss
            if(CanAutoLoad(name)) 
            {
              this.LoadByKey();
            }
            
            if (value is String)
            {
              if ((string)value != _planningInspectionAssignmentBaseData.INSPECTOR)
              {
                _planningInspectionAssignmentBaseData.SetDirty(  "INSPECTOR" );

                _planningInspectionAssignmentBaseData.INSPECTOR = (String)value;
                InternalOnPropertyChanged("INSPECTOR", _planningInspectionAssignmentBaseData.INSPECTOR );
              }
              if ( Component.IsEmptyValue(value) )
              {
                _planningInspectionAssignmentBaseData.SetNull( "INSPECTOR" );
              }
              else
              {
                _planningInspectionAssignmentBaseData.SetNotNull( "INSPECTOR" );
              }
            }
            else
            {
              returnResult = new Result((int)ComponentErrors.COMPONENT_INVALID_VALUE , ResultSeverity.Error, LoadLocalString(ComponentErrors.COMPONENT_INVALID_VALUE_STR, name, "System.String", Convert.ToString(value)) );
            }
            break;
        case "INSPTYPEKEY":
            //Ensure the record is loaded so there is no data loss
            if(CanAutoLoad(name)) 
            {
              this.LoadByKey();
            }
            
            if (value is Int32)
            {
              if ((int)value != _planningInspectionAssignmentBaseData.INSPTYPEKEY)
              {
                _planningInspectionAssignmentBaseData.SetDirty(  "INSPTYPEKEY" );
                IsValid = false;

                _planningInspectionAssignmentBaseData.INSPTYPEKEY = (Int32)value;
                InternalOnPropertyChanged("INSPTYPEKEY", _planningInspectionAssignmentBaseData.INSPTYPEKEY );

                //Set the value the primary key piece of data to null
                if (Component.IsEmptyValue(value))
                {
                  SetDataValue("ASSGNKEY", NullDefault.IntDefault );
                }
              }
              if ( Component.IsEmptyValue(value) )
              {
                _planningInspectionAssignmentBaseData.SetNull( "INSPTYPEKEY" );
              }
              else
              {
                _planningInspectionAssignmentBaseData.SetNotNull( "INSPTYPEKEY" );
              }
            }
            else
            {
              returnResult = new Result((int)ComponentErrors.COMPONENT_INVALID_VALUE , ResultSeverity.Error, LoadLocalString(ComponentErrors.COMPONENT_INVALID_VALUE_STR, name, "System.Int32", Convert.ToString(value)) );
            }
            break;
        case "PLANTYPEKEY":
            //Ensure the record is loaded so there is no data loss
            if(CanAutoLoad(name)) 
            {
              this.LoadByKey();
            }
            
            if (value is Int32)
            {
              if ((int)value != _planningInspectionAssignmentBaseData.PLANTYPEKEY)
              {
                _planningInspectionAssignmentBaseData.SetDirty(  "PLANTYPEKEY" );
                IsValid = false;

                _planningInspectionAssignmentBaseData.PLANTYPEKEY = (Int32)value;
                InternalOnPropertyChanged("PLANTYPEKEY", _planningInspectionAssignmentBaseData.PLANTYPEKEY );

                //Set the value the primary key piece of data to null
                if (Component.IsEmptyValue(value))
                {
                  SetDataValue("ASSGNKEY", NullDefault.IntDefault );
                }
              }
              if ( Component.IsEmptyValue(value) )
              {
                _planningInspectionAssignmentBaseData.SetNull( "PLANTYPEKEY" );
              }
              else
              {
                _planningInspectionAssignmentBaseData.SetNotNull( "PLANTYPEKEY" );
              }
            }
            else
            {
              returnResult = new Result((int)ComponentErrors.COMPONENT_INVALID_VALUE , ResultSeverity.Error, LoadLocalString(ComponentErrors.COMPONENT_INVALID_VALUE_STR, name, "System.Int32", Convert.ToString(value)) );
            }
            break;
            default:
            returnResult = base.SetDataValue(name, value);
            break;
      }

      return returnResult;
    }

    /// <summary>
    /// This method is used to set the default values of all of the items of data defined in this component. 
    /// </summary>
    public override void SetDefaultValues()
    {
      //Initialise all of the properties in the class to their null values.

      _planningInspectionAssignmentBaseData.ADDBY = NullDefault.StringDefault;
      _planningInspectionAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _planningInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
      _planningInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
      _planningInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
      _planningInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
      _planningInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
      _planningInspectionAssignmentBaseData.MODBY = NullDefault.StringDefault;
      _planningInspectionAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _planningInspectionAssignmentBaseData.PLANTYPEKEY = NullDefault.IntDefault;
      base.SetDefaultValues();
    }
  } 
}
