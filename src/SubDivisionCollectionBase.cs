namespace Welririx.CDR.Planning

{
  using System;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  using Welririx.Core.Attributes;
  using System.Runtime.Serialization;

  /// <summary>This is the generated SubDivisionCollectionBase class</summary>
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class SubDivisionCollectionBase : 
    ComponentCodeCollection, 
    ISubDivisionCollectionBase
  {
    #region Fields
		    
    private	SubDivisionBase.SubDivisionBaseData _subDivisionBaseData = new SubDivisionBase.SubDivisionBaseData();
      
	#endregion 

    #region Constructor(s)


    /// <summary>The default constructor for the SubDivisionCollectionBase</summary>
    public SubDivisionCollectionBase() : 
      base()
    {
      m_sTableName = "PLANSUBDIV";
      this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      SetDefaultValues();
    }
	

    /// <summary>The SubDivisionCollectionBase for serialization</summary>
    /// <param name="info">The Serialization info for the object</param>
    /// <param name="context">The Streaming context for the object</param>    
    public SubDivisionCollectionBase(
      SerializationInfo info, 
      StreamingContext context) : 
      base(info, context)
    {
      m_sTableName = "PLANSUBDIV";
      this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      SetDefaultValues();
    }

    #endregion

    #region Code Access
    /// <summary>The moniker for a child SubDivision</summary>      
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.Planning.SubDivision";
      }
    }

    /// <summary>Code logical property</summary>    
    public virtual string Code
    {
      get
      {
        return _subDivisionBaseData.CODE;
      }
      set
      {
        bool bNotifyParent = false;
        bool bPropertyChanged = false;
        if (_subDivisionBaseData.CODE != value) 
        {
            _subDivisionBaseData.SetDirty("CODE");
            bPropertyChanged = true;
            IsValid = false;
            IsLoaded = false;
            bNotifyParent = true;
        }
        if (IsEmptyValue(value))
        {
          _subDivisionBaseData.SetNull("CODE");
          _subDivisionBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          _subDivisionBaseData.SetNotNull("CODE");
          _subDivisionBaseData.CODE = value;
        }
        
        if (bNotifyParent)
        {
          NotifyParent();
        }

        if (bPropertyChanged)
        {
          InternalOnPropertyChanged("CODE", _subDivisionBaseData.CODE);
        }
      }
    }

    /// <summary>The SystemLicense string associated with this object</summary>
    
    public override string SystemLicense
    {
      get
      {
        return "CDR Planning";
      }
    }

    /// <summary>
    /// UnderlyingDataStore property
    /// </summary>    
    [ClientVisibility(ClientVisibility.VisibilityLevel.ShowProperty)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _subDivisionBaseData;
      }
    }
    
             

    /// <summary>Returns the data value based on the column string</summary> 
	/// <param name = "name">The database column name</param>       
    /// <returns>An object that is the value of the property</returns> 
    public override object GetDataValue(
      string name)
    {
      object returnValue = null;

      switch (name.ToUpper())
      {
        case "CODE" :
          returnValue = _subDivisionBaseData.CODE;
          break;
        default:
          returnValue = base.GetDataValue(name);
          break;
      }
      return returnValue;
    }

    /// <summary>Static method to get an instance of the Schema Table</summary>
    /// <param name="oTable"> A SchemaTable out param </param>
    /// <returns>A populated schema table object</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return SubDivisionBase.GetSchemaTable(out oTable);
    }
    
    /// <summary>Returns the schema table of current object</summary>
    /// <param name="oTable"> A SchemaTable out param </param>
    /// <returns>A populated schema table object</returns>
    protected override Result GetTheSchemaTable(
      out SchemaTable oTable)
    {
      oTable = null;
      return GetSchemaTable(out oTable);
    }

     /// <summary>Sets the data value based on the column string</summary> 
	   /// <param name = "name">The database column name</param> 
	   /// <param name = "value">The database value in object form</param> 
     /// <returns>A result</returns>  
    public override Result SetDataValue(
      string name, 
      object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "CODE" :
          if (value is string)
          {
            if ((string) value != _subDivisionBaseData.CODE) 
            {
                _subDivisionBaseData.SetDirty("CODE");
                IsValid = false;
                IsLoaded = false;
                _subDivisionBaseData.CODE = (string) value;
                NotifyParent();
                InternalOnPropertyChanged("CODE", _subDivisionBaseData.CODE);
            }   
            if (IsEmptyValue(value))
            {
              _subDivisionBaseData.SetNull("CODE");
            }
            else
            {
              _subDivisionBaseData.SetNotNull("CODE");
            }
          }
          else
          {
            result = new Result(
              (long)Component.Components.Component,
              (ulong)ResultCodes.DataComponent_ErrorInvalidValue,
              LoadLocalString(
              "Component_ErrorInvalidValue",
              new string[]{name, typeof(string).FullName, Convert.ToString(value)}),
              ResultSeverity.Error);
          }
          break;
        default:
          result = base.SetDataValue(name,value);
          break;
      }
      return result;
    }  
    
		/// <summary>Sets the data store value to the default value</summary> 
	
    public override void SetDefaultValues()
    {
      _subDivisionBaseData.ADDBY = NullDefault.StringDefault;
      _subDivisionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _subDivisionBaseData.CODE = NullDefault.StringDefault;
      _subDivisionBaseData.DESCRIPT = NullDefault.StringDefault;
      _subDivisionBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _subDivisionBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _subDivisionBaseData.MODBY = NullDefault.StringDefault;
      _subDivisionBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    
    #endregion

  }
}
