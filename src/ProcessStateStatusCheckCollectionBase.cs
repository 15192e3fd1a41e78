namespace Welririx.CDR.Planning
{
  #region Using Directives

  using System;
  using System.Runtime.Serialization;

  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  using System.CodeDom.Compiler;
  #endregion

  /// <summary>
  ///   Class <code>ProcessStateStatusCheckCollectionBase</code> is a base
  /// ComponentCollection for storing a collection of ProcessStateStatusCheck objects.  
  /// This class contains members and structures for storing underlying data for one or
  /// more ProcessStateStatusCheckBase components.  It defines and manages the underlying 
  /// data store for the ProcessStateStatusCheckBase component class.
  /// </summary>
  /// 
  [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
  public class ProcessStateStatusCheckCollectionBase : Welririx.Core.Business.ComponentCollection, IProcessStateStatusCheckCollectionBase
  {
    #region Member Fields

    private ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData = new ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData(); 
    // End of member fields

    #endregion

    #region Public Properties
    /// <summary>
    /// Gets and sets CheckFormula.
    /// Property CheckFormula is an integer data type.
    /// </summary>
    /// <value>CHECKFRMLA</value>
    /// 
    public virtual int CheckFormula
    {
      get
      {
        if (this.CanAutoLoad("CHECKFRMLA"))
        {
          this.LoadByKey();
        }

        return this._processStateStatusCheckBaseData.CHECKFRMLA;
      }
      set
      {
        if (this.CanAutoLoad("CHECKFRMLA"))
        {
          this.LoadByKey();
        }

        bool myIsDirty = false;
        if (this._processStateStatusCheckBaseData.CHECKFRMLA != value)
        {
          this._processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
          myIsDirty = true;
        }

        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          this._processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
          this._processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
        }
        else
        {
          this._processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
          this._processStateStatusCheckBaseData.CHECKFRMLA = value;
        }

        if (myIsDirty)
        {
          this.InternalOnPropertyChanged("CHECKFRMLA", this._processStateStatusCheckBaseData.CHECKFRMLA);
        }
      }
    }

    /// <value>APPLANPROCESSSTATEKEY</value>
    /// 
    public virtual int ProcessState
    {
      get
      {
        if (this.CanAutoLoad("APPLANPROCESSSTATEKEY"))
        {
          this.LoadByKey();
        }

        return this._processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY;
      }
      set
      {
        if (this.CanAutoLoad("APPLANPROCESSSTATEKEY"))
        {
          this.LoadByKey();
        }

        bool myIsDirty = false;
        if (this._processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY != value)
        {
          this._processStateStatusCheckBaseData.SetDirty("APPLANPROCESSSTATEKEY");
          myIsDirty = true;
        }

        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          this._processStateStatusCheckBaseData.SetNull("APPLANPROCESSSTATEKEY");
          this._processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
        }
        else
        {
          this._processStateStatusCheckBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
          this._processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY = value;
        }

        if (myIsDirty)
        {
          this.InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", this._processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY);
        }
      }
    }
    #endregion // End of Public Properties

    #region Public Read-Only Properties
    
    /// <value>APPLANPROCSTATECHKKEY</value>
    /// 
    public virtual int ProcessStateStatusCheckKey
    {
      get
      {
        return this._processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY;
      }
      
      set
      {
        bool myIsDirty = false;
        bool myChildKeyIsDirty = false;

        if (this._processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY != value)
        {
          this._processStateStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
          myChildKeyIsDirty = true;
          this.IsValid = false;
          this.IsLoaded = false;
          myIsDirty = true;
        }

        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          this._processStateStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
          this._processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
        }
        else
        {
          this._processStateStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
          this._processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY = value;
        }

        if(myIsDirty)
        {
          this.NotifyParent();
        }
  
        if (myChildKeyIsDirty)
        {
          this.InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", this._processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY);
        }
      }
    }
    
    /// <summary>
    /// Gets the name of the license under which this component resides.
    /// </summary>
    /// 
    public override string SystemLicense
    {
      get
      {
        return "CDR Planning";
      }
    }
    #endregion // End of Public Read-Only Properties
    #region Public Methods

    /// <summary>
    /// Gets the data component underlying this component.
    /// </summary>
    /// -> remark
    /// This value is only for use by the framework developers.
    /// When creating an obsolete component from an existing non-obsolete
    /// component, you must override this property and use the new keyword
    /// to declare a new component named data. Your component's versions
    /// of Was... methods and the version of Select... methods must return
    /// ComponentData of this type.
    /// <- end
    /// <returns>Welririx.Core.Business.IComponentData value</returns>
    /// 
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return this._processStateStatusCheckBaseData;
      }
    }

    /// <summary>
    /// Returns the value of the requested property in generic 
    /// form.
    /// </summary>
    /// <param name="name">Name of the property.</param>
    /// <returns>requested value of the property</returns>
    /// 
    public override object GetDataValue(string name)
    {
      object myResult = null;

      switch (name.ToUpper())
      {
        case "APPLANPROCSTATECHKKEY":
          myResult = this._processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY;
          break;
        case "APPLANPROCESSSTATEKEY":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          myResult = this._processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY;
          break;
        case "CHECKFRMLA":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          myResult = this._processStateStatusCheckBaseData.CHECKFRMLA;
          break;
        default:
          myResult = base.GetDataValue(name);
          break;
      }

      return myResult;
    }

    /// <summary>
    /// Gets the schema information for the underlying database table.
    /// </summary>
    /// <param name="oTable">The table from the schema</param>
    /// <returns>Success if the table exists, Failure otherwise</returns>
    /// 
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Gets the schema information for the underlying database table.
    /// </summary>
    /// <param name="oTable">The table from the schema</param>
    /// <returns>Success if the table exists, Failure otherwise</returns>
    /// 
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return ProcessStateStatusCheckBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    /// <param name="name">The name of the property.</param>
    /// <param name="value">The new value of the property.</param>
    /// <returns>Success if set</returns>
    /// 
    public override Result SetDataValue(string name, object value)
    {
      Result myResult = Result.Success;
      switch (name.ToUpper())
      {
        case "APPLANPROCSTATECHKKEY":
          if (value is int)
          {
            if ((int)value != this._processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY)
            {
              this._processStateStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              this._processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY = (int)value;
              this.NotifyParent();
              this.InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", this._processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              this._processStateStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
            }
            else
            {
              this._processStateStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "APPLANPROCESSSTATEKEY":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if (value is int)
          {
            if ((int)value != this._processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY)
            {
              this._processStateStatusCheckBaseData.SetDirty("APPLANPROCESSSTATEKEY");
              this._processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY = (int)value;
              this.InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", this._processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              this._processStateStatusCheckBaseData.SetNull("APPLANPROCESSSTATEKEY");
            }
            else
            {
              this._processStateStatusCheckBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "CHECKFRMLA":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }

          if (value is int)
          {
            if ((int)value != this._processStateStatusCheckBaseData.CHECKFRMLA)
            {
              this._processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
              this._processStateStatusCheckBaseData.CHECKFRMLA = (int)value;
              this.InternalOnPropertyChanged("CHECKFRMLA", this._processStateStatusCheckBaseData.CHECKFRMLA);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              this._processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
            }
            else
            {
              this._processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }

          break;
        default:
          {
            myResult = base.SetDataValue(name, value);
            break;
          }
      }
      return myResult;
    }

    /// <summary>
    /// Sets the column values for a blank ProcessStateStatusCheckCollectionBase.
    /// </summary>
    public override void SetDefaultValues()
    {
      this._processStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
      this._processStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      this._processStateStatusCheckBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
      this._processStateStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
      this._processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
      this._processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
      this._processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
      this._processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
      this._processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
      this._processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
      this._processStateStatusCheckBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
      this._processStateStatusCheckBaseData.MODBY = NullDefault.StringDefault;
      this._processStateStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
      this._processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Creates an instance of the class.
    /// </summary>
    public ProcessStateStatusCheckCollectionBase() : base()
    {
      this.m_sTableName = "PLANPROCSTATECHECK";
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPROCSTATECHKKEY"));
      this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANPROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
      SetDefaultValues();
    }

    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    /// <param name="info">A SerializationInfo object to use to construct your instance of ProcessStateStatusCheckCollectionBase.</param>
    /// <param name="context">A StreamingContext object to use to construct your instance of ProcessStateStatusCheckCollectionBase.</param>
    public ProcessStateStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      this.m_sTableName = "PLANPROCSTATECHECK";
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPROCSTATECHKKEY"));
      this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANPROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
      SetDefaultValues();
    }

    #endregion
    #region Protected Properties

    /// <summary>
    /// Gets the moniker of the class which instances this class creates.
    /// </summary>
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.Planning.ProcessStateStatusCheck";
      }
    }
    #endregion
  }
}
