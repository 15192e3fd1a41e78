namespace Welririx.CDR.Planning
{
  using System;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using System.CodeDom.Compiler;
  using System.Runtime.Serialization;
  using System.Linq;

  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.Attributes;


  /// <summary>
  /// Summary description for [PLANHEARDETAILLOG].
  /// </summary>
  [Serializable()]
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  abstract public class HearingDetailLogBase : Component, IHearingDetailLogBase
  {
    static protected SchemaTable m_SchemaTable;
    static private object m_SchemaTableSync = new object();

    public HearingDetailLogBase()
    {
      m_sTableName = "PLANHEARDETAILLOG";
      
      KeyColumns.Add(new DBRef(m_sTableName, "PLANHEARDETAILLOGKEY"  ));
      SetDefaultValues( );
    }

    /// <summary>
    /// Deserialization constructor
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public HearingDetailLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "PLANHEARDETAILLOG";
      
      KeyColumns.Add(new DBRef(m_sTableName, "PLANHEARDETAILLOGKEY"  ));
      SetDefaultValues( );
    }

    /// <summary>
    /// Gets and Sets the DetailLastModifiedBy property
    /// </summary>
    public virtual string DetailLastModifiedBy
    {
      get
      {
    if ( CanAutoLoad("DTLMODBY") ) LoadByKey();
        return _hearingDetailLogBaseData.DTLMODBY;
      }
      set
      {
    if ( CanAutoLoad("DTLMODBY") ) LoadByKey();
        var bValueChanged = false;
        if ( _hearingDetailLogBaseData.DTLMODBY != value )
        {
          _hearingDetailLogBaseData.SetDirty("DTLMODBY");
          bValueChanged = true;
        }

        if ( IsEmptyValue( value ) )
        {
          _hearingDetailLogBaseData.SetNull("DTLMODBY");
          _hearingDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
        }
        else
        {
          _hearingDetailLogBaseData.SetNotNull("DTLMODBY");
          _hearingDetailLogBaseData.DTLMODBY = value;
        }
        if ( bValueChanged ) InternalOnPropertyChanged( "DTLMODBY", (object) _hearingDetailLogBaseData.DTLMODBY );
      }
    }

    /// <summary>
    /// Gets and Sets the DetailLastModifiedDateTime property
    /// </summary>
    public virtual System.DateTime DetailLastModifiedDateTime
    {
      get
      {
    if ( CanAutoLoad("DTLMODDTTM") ) LoadByKey();
        return _hearingDetailLogBaseData.DTLMODDTTM;
      }
      set
      {
    if ( CanAutoLoad("DTLMODDTTM") ) LoadByKey();
        var bValueChanged = false;
        if ( _hearingDetailLogBaseData.DTLMODDTTM != value )
        {
          _hearingDetailLogBaseData.SetDirty("DTLMODDTTM");
          bValueChanged = true;
        }

        if ( IsEmptyValue( value ) )
        {
          _hearingDetailLogBaseData.SetNull("DTLMODDTTM");
          _hearingDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _hearingDetailLogBaseData.SetNotNull("DTLMODDTTM");
          _hearingDetailLogBaseData.DTLMODDTTM = value;
        }
        if ( bValueChanged ) InternalOnPropertyChanged( "DTLMODDTTM", (object) _hearingDetailLogBaseData.DTLMODDTTM );
      }
    }

    /// <summary>
    /// Gets and Sets the HearDetailLogKey property
    /// </summary>
    public virtual int HearDetailLogKey
    {
      get
      {
        
        return _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY;
      }
      set
      {
        bool bNotifyParent = false;
        var bValueChanged = false;
        
        if ( _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY != value )
        {
          _hearingDetailLogBaseData.SetDirty("PLANHEARDETAILLOGKEY");
          bValueChanged = true;
          IsValid = false;
          IsLoaded = false;
          bNotifyParent = true;
        }

        if ( IsEmptyValue( value ) )
        {
          _hearingDetailLogBaseData.SetNull("PLANHEARDETAILLOGKEY");
          _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY = NullDefault.IntDefault;
        }
        else
        {
          _hearingDetailLogBaseData.SetNotNull("PLANHEARDETAILLOGKEY");
          _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY = value;
        }
        if ( bNotifyParent ) NotifyParent();
        if ( bValueChanged ) InternalOnPropertyChanged( "PLANHEARDETAILLOGKEY", (object) _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY );
      }
    }

    /// <summary>
    /// PLANHEARDTLKEY to PLANHEARDETAIL is a Child Property and Foreign Key relationship
    /// Referred Table: Welririx.CDR.Planning.HearingDetail
    /// Zero to One relationship
    /// </summary>
    public virtual IHearingDetail HearingDetail
    {
      get
      {
        if ( CanAutoLoad("PLANHEARDTLKEY") ) LoadByKey();
        Result oResult = null;
        IComponent oComponent = null;
        
        if ( _hearingDetailLogBaseData.PLANHEARDTLKEY == NullDefault.IntDefault )
        {
          // must set to default value 
          _hearingDetailLogBaseData.PLANHEARDTLKEY = 1;
          _hearingDetailLogBaseData.SetNotNull("PLANHEARDTLKEY");
        }

        oResult = this.GetChild("Welririx.CDR.Planning.HearingDetail", "HearingDetail" , ref oComponent, true);
        
        if ( oResult[0].Code == 30 )
        {
          ((IHearingDetailBase)oComponent).HearingDetailKey = _hearingDetailLogBaseData.PLANHEARDTLKEY;
        }
        else if ( oComponent != null )
        {
          _hearingDetailLogBaseData.PLANHEARDTLKEY = ((IHearingDetailBase)oComponent).HearingDetailKey;
          InternalOnPropertyChanged( "PLANHEARDTLKEY", (object) _hearingDetailLogBaseData.PLANHEARDTLKEY );
        }

        return (IHearingDetail)oComponent;
      }
      set
      {
        if ( CanAutoLoad("PLANHEARDTLKEY") ) LoadByKey();
        var bValueChanged = false;
        if ( ( value == null && _hearingDetailLogBaseData.PLANHEARDTLKEY != NullDefault.IntDefault ) || ( value != null && _hearingDetailLogBaseData.PLANHEARDTLKEY != ((IHearingDetailBase)value).HearingDetailKey) )
        {
          _hearingDetailLogBaseData.SetDirty("PLANHEARDTLKEY");
          bValueChanged = true;
        }

        if ( value == null || ((IHearingDetailBase)value).HearingDetailKey == 0 )
        {
          RemoveChild("Welririx.CDR.Planning.HearingDetail" , "HearingDetail");
          _hearingDetailLogBaseData.PLANHEARDTLKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Planning.HearingDetail" , "HearingDetail" , value);
          _hearingDetailLogBaseData.PLANHEARDTLKEY = ((IHearingDetailBase)value).HearingDetailKey;
        }
        _hearingDetailLogBaseData.SetNotNull("PLANHEARDTLKEY");

        if ( bValueChanged ) InternalOnPropertyChanged( "PLANHEARDTLKEY", (object) _hearingDetailLogBaseData.PLANHEARDTLKEY );
      }
    }

    /// <summary>
    /// Gets the SystemLicense that this component is part of.
    /// </summary>
    public override string SystemLicense 
    { 
      get 
      {
        return "CDR Planning";
      }
    }

    [ClientVisibility( ClientVisibility.VisibilityLevel.ForSecurityOnly )]   
    public override IComponentData UnderlyingDataStore
    {
      get 
      {
        return _hearingDetailLogBaseData;
      }
    }

    /// <summary>
    /// Determines if all the mandatory values are filled and have valid values.
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result oResult = Result.Success;
      Result oTempResult = Result.Success;


      oResult = base.CheckAllRequired();

      return oResult;		
    }

    /// <summary>
    /// Determines if all the children are in the database.
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      Result oChildResult = Result.Success;
      
      oResult = base.CheckChildrenInDatabase();
      if ( this.HearingDetail != null )
      {
        oChildResult = this.HearingDetail.CheckInDatabase();
        if ( !oChildResult.IsSuccess ) // single child component is not SO nothing to clear
        {
          // Replace the failure resultcode with a new one and attach the original
          oResult = oResult.Add(new Result(4071000, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"HearingDetail"})));
          oResult = oResult.Add(oChildResult);
        }
        else if ( IsDirty("PLANHEARDTLKEY") && !this.HearingDetail.IsEffective && this.HearingDetail.IsLoaded )
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.WARNING , LoadLocalString("Component_ErrorNotEffective", new string[]{"HearingDetail"})));
        }
        else
        {
          this.HearingDetail = this.HearingDetail; // update the actual value
        }
      }

      return oResult;
    }

    public override object GetDataValue(string name)
    {
      object retValue = null;
      switch(name.ToUpper())
      {
        case "ADDBY":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          retValue = _hearingDetailLogBaseData.ADDBY;
          break;
        }
        case "ADDDTTM":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          retValue = _hearingDetailLogBaseData.ADDDTTM;
          break;
        }
        case "DTLMODBY":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          retValue = _hearingDetailLogBaseData.DTLMODBY;
          break;
        }
        case "DTLMODDTTM":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          retValue = _hearingDetailLogBaseData.DTLMODDTTM;
          break;
        }
        case "MODBY":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          retValue = _hearingDetailLogBaseData.MODBY;
          break;
        }
        case "MODDTTM":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          retValue = _hearingDetailLogBaseData.MODDTTM;
          break;
        }
        case "PLANHEARDETAILLOGKEY":
        {
          retValue = _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY;
          break;
        }
        case "PLANHEARDTLKEY":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          retValue = _hearingDetailLogBaseData.PLANHEARDTLKEY;
          break;
        }
        default:
        {
          retValue = base.GetDataValue(name);
          break;
        }
      }

      return retValue;
    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result oResult = Result.Success;

      // FK_PLANHEARDETAILLOG_DTLKEY
      if ( !oFKRelationships.ContainsKey("FK_PLANHEARDETAILLOG_DTLKEY1") )
      {
        var oRelation = new CRelation();
        oRelation.Name = "FK_PLANHEARDETAILLOG_DTLKEY";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANHEARDETAILLOG";
        oRelation.FromKey = "PLANHEARDTLKEY";
        oRelation.ToProdFamAndTable = "CDR.Planning.PLANHEARDETAIL";
        oRelation.ToKey = "PLANHEARDTLKEY";
        oRelation.CommonID = "ApplicationDetail";
        oFKRelationships.Add("FK_PLANHEARDETAILLOG_DTLKEY1", oRelation);
      }

      return oResult;
    }

    public static Result GetSchemaTable( out SchemaTable oTable )
    {
      var oResult = Result.Success;
      SchemaColumn oColumn;

      if ( m_SchemaTable == null )
      {
        lock ( m_SchemaTableSync )
        {
          if ( m_SchemaTable == null )
          {
            oTable = new SchemaTable();
            
            oTable.Name = "PLANHEARDETAILLOG";
            oTable.Owner = "CDR_Planning";
            oTable.CommonID = "HearingDetailLog";
            oTable.ProductFamily = "CDR.Planning";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Planning.HearingDetailLog";
            oTable.TableType = TableType.DATA;
            
            // ADDBY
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
            
            // ADDDTTM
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
            
            // DTLMODBY
            oColumn = new SchemaColumn();
            oColumn.Name = "DTLMODBY";
            oColumn.CommonID = "DetailLastModifiedBy";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 30;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("DTLMODBY", oColumn);
            
            // DTLMODDTTM
            oColumn = new SchemaColumn();
            oColumn.Name = "DTLMODDTTM";
            oColumn.CommonID = "DetailLastModifiedDateTime";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oTable.Columns.Add("DTLMODDTTM", oColumn);
            
            // PLANHEARDETAILLOGKEY
            oColumn = new SchemaColumn();
            oColumn.Name = "PLANHEARDETAILLOGKEY";
            oColumn.CommonID = "HearDetailLogKey";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "";
            oColumn.HasCheckConstraint = false;
            oColumn.Key = "PRIMARY";
            oColumn.RefTable = "ZEQ_PLANHEARDETAILLOG";
            oTable.PrimaryKeyColl.Add("PLANHEARDETAILLOGKEY");
            oTable.Columns.Add("PLANHEARDETAILLOGKEY", oColumn);
            
            // PLANHEARDTLKEY
            oColumn = new SchemaColumn();
            oColumn.Name = "PLANHEARDTLKEY";
            oColumn.CommonID = "HearingDetail";
            oColumn.DataType = "I";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = "1";
            oColumn.HasCheckConstraint = false;
            oColumn.FKey = "CDR.Planning.PLANHEARDETAIL";
            oColumn.FKeyAsCommonID = "CDR.Planning.HearingDetail";
            oColumn.FKeyColName = "PLANHEARDTLKEY";
            oTable.Columns.Add("PLANHEARDTLKEY", oColumn);
            
            // MODBY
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
            
            // MODDTTM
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


      return oResult;
    }

    public static string GetTableNameOfChildCollection( string sFKCommonID )
    {
      string tableName = null;


      return tableName;
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      oTable = null;

      oResult = GetSchemaTable( out oTable );
      if ( oResult.IsSuccess )
      {
        // add in the columns from the Parent class
        oResult = AppendParentClassColumnsToSchema( ref oTable );
      }
      return oResult;
    }

    /// <summary>
    /// Sets a value of a specified property. 
    /// This method is generally used by generic programming and some of the Dorveren Support Applications.
    /// </summary>
    /// <returns>Result of operation.</returns>
    public override Result SetDataValue(string name, object value)
    {
      var oResult = Result.Success;

      switch(name.ToUpper())
      {
        case "ADDBY":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          if ( value is string )
          {
            if ( (string)value != _hearingDetailLogBaseData.ADDBY )
            {
              _hearingDetailLogBaseData.SetDirty("ADDBY");
              _hearingDetailLogBaseData.ADDBY = ((string)(value));
              InternalOnPropertyChanged( "ADDBY", (object) _hearingDetailLogBaseData.ADDBY );
            }
            if ( IsEmptyValue( value ) )
            {
              _hearingDetailLogBaseData.SetNull("ADDBY");
            }
            else
            {
              _hearingDetailLogBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          }
          break;
        }
        case "ADDDTTM":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          if ( value is DateTime )
          {
            if ( (DateTime)value != _hearingDetailLogBaseData.ADDDTTM )
            {
              _hearingDetailLogBaseData.SetDirty("ADDDTTM");
              _hearingDetailLogBaseData.ADDDTTM = ((DateTime)(value));
              InternalOnPropertyChanged( "ADDDTTM", (object) _hearingDetailLogBaseData.ADDDTTM );
            }
            if ( IsEmptyValue( value ) )
            {
              _hearingDetailLogBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _hearingDetailLogBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        case "DTLMODBY":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          if ( value is string )
          {
            if ( (string)value != _hearingDetailLogBaseData.DTLMODBY )
            {
              _hearingDetailLogBaseData.SetDirty("DTLMODBY");
              _hearingDetailLogBaseData.DTLMODBY = ((string)(value));
              InternalOnPropertyChanged( "DTLMODBY", (object) _hearingDetailLogBaseData.DTLMODBY );
            }
            if ( IsEmptyValue( value ) )
            {
              _hearingDetailLogBaseData.SetNull("DTLMODBY");
            }
            else
            {
              _hearingDetailLogBaseData.SetNotNull("DTLMODBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          }
          break;
        }
        case "DTLMODDTTM":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          if ( value is DateTime )
          {
            if ( (DateTime)value != _hearingDetailLogBaseData.DTLMODDTTM )
            {
              _hearingDetailLogBaseData.SetDirty("DTLMODDTTM");
              _hearingDetailLogBaseData.DTLMODDTTM = ((DateTime)(value));
              InternalOnPropertyChanged( "DTLMODDTTM", (object) _hearingDetailLogBaseData.DTLMODDTTM );
            }
            if ( IsEmptyValue( value ) )
            {
              _hearingDetailLogBaseData.SetNull("DTLMODDTTM");
            }
            else
            {
              _hearingDetailLogBaseData.SetNotNull("DTLMODDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        case "MODBY":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          if ( value is string )
          {
            if ( (string)value != _hearingDetailLogBaseData.MODBY )
            {
              _hearingDetailLogBaseData.SetDirty("MODBY");
              _hearingDetailLogBaseData.MODBY = ((string)(value));
              InternalOnPropertyChanged( "MODBY", (object) _hearingDetailLogBaseData.MODBY );
            }
            if ( IsEmptyValue( value ) )
            {
              _hearingDetailLogBaseData.SetNull("MODBY");
            }
            else
            {
              _hearingDetailLogBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
          }
          break;
        }
        case "MODDTTM":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          if ( value is DateTime )
          {
            if ( (DateTime)value != _hearingDetailLogBaseData.MODDTTM )
            {
              _hearingDetailLogBaseData.SetDirty("MODDTTM");
              _hearingDetailLogBaseData.MODDTTM = ((DateTime)(value));
              InternalOnPropertyChanged( "MODDTTM", (object) _hearingDetailLogBaseData.MODDTTM );
            }
            if ( IsEmptyValue( value ) )
            {
              _hearingDetailLogBaseData.SetNull("MODDTTM");
            }
            else
            {
              _hearingDetailLogBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
          }
          break;
        }
        case "PLANHEARDETAILLOGKEY":
        {
          if ( value is int )
          {
            if ( (int)value != _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY )
            {
              _hearingDetailLogBaseData.SetDirty("PLANHEARDETAILLOGKEY");
              IsValid = false;
              IsLoaded = false;
              _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY = ((int)(value));
              NotifyParent();
              InternalOnPropertyChanged( "PLANHEARDETAILLOGKEY", (object) _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY );
            }
            if ( IsEmptyValue( value ) )
            {
              _hearingDetailLogBaseData.SetNull("PLANHEARDETAILLOGKEY");
            }
            else
            {
              _hearingDetailLogBaseData.SetNotNull("PLANHEARDETAILLOGKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        }
        case "PLANHEARDTLKEY":
        {
          if ( CanAutoLoad(name) ) LoadByKey();
          if ( value is int )
          {
            if ( (int)value != _hearingDetailLogBaseData.PLANHEARDTLKEY )
            {
              _hearingDetailLogBaseData.SetDirty("PLANHEARDTLKEY");
              _hearingDetailLogBaseData.PLANHEARDTLKEY = ((int)(value));
              InternalOnPropertyChanged( "PLANHEARDTLKEY", (object) _hearingDetailLogBaseData.PLANHEARDTLKEY );
            }
            if ( IsEmptyValue( value ) )
            {
              _hearingDetailLogBaseData.SetNull("PLANHEARDTLKEY");
            }
            else
            {
              _hearingDetailLogBaseData.SetNotNull("PLANHEARDTLKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
          }
          break;
        }
        default:
        {
          oResult = base.SetDataValue(name, value);
          break;
        }
      }
      return oResult;
    }

    /// <summary>
    /// Sets the default values.
    /// </summary>
    public override void SetDefaultValues()
    {
      _hearingDetailLogBaseData.ADDBY = NullDefault.StringDefault;
      _hearingDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _hearingDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
      _hearingDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
      _hearingDetailLogBaseData.MODBY = NullDefault.StringDefault;
      _hearingDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY = NullDefault.IntDefault;
      _hearingDetailLogBaseData.PLANHEARDTLKEY = NullDefault.IntDefault;
      base.SetDefaultValues();
    }

    HearingDetailLogBaseData _hearingDetailLogBaseData = new HearingDetailLogBaseData();

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class HearingDetailLogBaseData : ComponentData<HearingDetailLogBaseData>
    {
      public string ADDBY;
      public DateTime ADDDTTM;
      public string DTLMODBY;
      public DateTime DTLMODDTTM;
      public string MODBY;
      public DateTime MODDTTM;
      public int PLANHEARDETAILLOGKEY;
      public int PLANHEARDTLKEY;

      public HearingDetailLogBaseData()
        : base(8)
      {
      }

      /// <summary>
      /// This method gets the column index given the data column name.
      /// </summary>
      /// <param name="name">The name of the column</param>
      /// <returns>index of the column</returns>
      public override int GetColumnIndex(string name)
      {
        int iIndex = -1;
        switch(name.ToUpper())
        {
          case "ADDBY":
            iIndex = 0;
            break;
          case "ADDDTTM":
            iIndex = 1;
            break;
          case "DTLMODBY":
            iIndex = 2;
            break;
          case "DTLMODDTTM":
            iIndex = 3;
            break;
          case "MODBY":
            iIndex = 4;
            break;
          case "MODDTTM":
            iIndex = 5;
            break;
          case "PLANHEARDETAILLOGKEY":
            iIndex = 6;
            break;
          case "PLANHEARDTLKEY":
            iIndex = 7;
            break;
        }
        return iIndex;
      }

      /// <summary>
      /// Copy the _data object to another one.
      /// </summary>
      /// <param name="from">The object to copy from.</param>
      /// <param name="to">The object to copy to.</param>
      protected override void Copy(HearingDetailLogBaseData from, HearingDetailLogBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.DTLMODBY = from.DTLMODBY;
        to.DTLMODDTTM = from.DTLMODDTTM;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.PLANHEARDETAILLOGKEY = from.PLANHEARDETAILLOGKEY;
        to.PLANHEARDTLKEY = from.PLANHEARDTLKEY;
      }
    }
  }
}
