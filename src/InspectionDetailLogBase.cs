using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
  /// <summary>
  /// TypeName: Inspection Detail Log<br></br>
  /// TypeLabel: Inspection Detail Log<br></br>
  ///<br></br>
  ///This table is part of the Planning Product Family<br></br>
  ///<br></br>
  ///This table is a Primary Table<br></br>
  ///<br></br>
  ///The key(s) for this table are:<br></br>
  ///<UL>
  ///<LI>PlanInspDetailLogKey</LI>
  ///</UL><br></br>
  ///</summary>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class InspectionDetailLogBase : Component, IInspectionDetailLogBase
  {

    protected static SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new object();

    #region Constructors
    /// <summary>
    /// Constructor
    /// </summary>
    public InspectionDetailLogBase()
      : base()
    {
      m_sTableName = "PLANINSPDETAILLOG";
      KeyColumns.Add(new DBRef(m_sTableName, "PLANINSPDETAILLOGKEY"));
      ParentLinkages.Add(new DBParentLinkage("APPLANINSPDTLKEY", "APPLANINSPDTLKEY", "PLANINSPDETAIL"));
      SetDefaultValues();
    }
    /// <summary>
    /// Deserialization Constructor
    /// </summary>
    public InspectionDetailLogBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "PLANINSPDETAILLOG";
      KeyColumns.Add(new DBRef(m_sTableName, "PLANINSPDETAILLOGKEY"));
      ParentLinkages.Add(new DBParentLinkage("APPLANINSPDTLKEY", "APPLANINSPDTLKEY", "PLANINSPDETAIL"));
      SetDefaultValues();
    }
    #endregion

    #region Properties and Methods

    private InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBaseData();
    public virtual string DetailLastModifiedBy
    {
      get
      {
        if (CanAutoLoad("DTLMODBY"))
        {
          LoadByKey();	// Don't check results because we ignore them in property gets
        }
        return _inspectionDetailLogBaseData.DTLMODBY;
      }
      set
      {
        if (CanAutoLoad("DTLMODBY"))
          LoadByKey();	// Don't check results because we ignore them in property gets
        bool dirtyChanged = false;
        if (_inspectionDetailLogBaseData.DTLMODBY != value)
        {
          _inspectionDetailLogBaseData.SetDirty("DTLMODBY");
          dirtyChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _inspectionDetailLogBaseData.SetNull("DTLMODBY");
          _inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
        }
        else
        {
          _inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
          _inspectionDetailLogBaseData.DTLMODBY = value;
        }
        if (dirtyChanged)
        {
          this.InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY);
        }
      }
    }
    public virtual System.DateTime DetailLastModifiedDateTime
    {
      get
      {
        if (CanAutoLoad("DTLMODDTTM"))
        {
          LoadByKey();	// Don't check results because we ignore them in property gets
        }
        return _inspectionDetailLogBaseData.DTLMODDTTM;
      }
      set
      {
        if (CanAutoLoad("DTLMODDTTM"))
          LoadByKey();	// Don't check results because we ignore them in property gets
        bool dirtyChanged = false;
        if (_inspectionDetailLogBaseData.DTLMODDTTM != value)
        {
          _inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
          dirtyChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
          _inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
          _inspectionDetailLogBaseData.DTLMODDTTM = value;
        }
        if (dirtyChanged)
        {
          this.InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM);
        }
      }
    }
    /// <summary>
    /// TypeName: Inspection Detail
    /// <br></br>Accesses property <c>InspectionDetail</c> on :<br></br>
    /// <list type="bullet">
    /// <item><see cref="InspectionDetailLogBase"/></item>
    /// </list><br></br>
    /// <br></br>Description : <br></br>
    /// </summary>
    public virtual IInspectionDetail InspectionDetail
    {
      get
      {
        if (CanAutoLoad("APPLANINSPDTLKEY"))
        {
          LoadByKey();	// Don't check results because we ignore them in property gets
        }

        Result myResult = null;
        IComponent comp = null;
        if (_inspectionDetailLogBaseData.APPLANINSPDTLKEY == NullDefault.IntDefault)
        {
          _inspectionDetailLogBaseData.APPLANINSPDTLKEY = 1;
          _inspectionDetailLogBaseData.SetNotNull("APPLANINSPDTLKEY");
        }
        myResult = GetChild("Welririx.CDR.Planning.InspectionDetail", "InspectionDetail", ref comp, true);
        if (myResult[0].Code == 30L)
        {
          ((IInspectionDetailBase)(IInspectionDetail)comp).InspectionDetailKey = _inspectionDetailLogBaseData.APPLANINSPDTLKEY;
        }
        else if (comp != null)
        {
          _inspectionDetailLogBaseData.APPLANINSPDTLKEY = ((IInspectionDetailBase)(IInspectionDetail)comp).InspectionDetailKey;
          this.InternalOnPropertyChanged("APPLANINSPDTLKEY", _inspectionDetailLogBaseData.APPLANINSPDTLKEY);
        }
        return (IInspectionDetail)comp;
      }
      set
      {
        if (CanAutoLoad("APPLANINSPDTLKEY"))
          LoadByKey();
        // Don't check results because we ignore them in property gets
        bool dirtyChanged = false;
        if (((value == null) && (_inspectionDetailLogBaseData.APPLANINSPDTLKEY != NullDefault.IntDefault)) || ((value != null) && (_inspectionDetailLogBaseData.APPLANINSPDTLKEY != ((IInspectionDetailBase)value).InspectionDetailKey)))
        {
          _inspectionDetailLogBaseData.SetDirty("APPLANINSPDTLKEY");
          dirtyChanged = true;
        }
        if (value == null || ((IInspectionDetailBase)value).InspectionDetailKey == 0)
        {
          RemoveChild("Welririx.CDR.Planning.InspectionDetail", "InspectionDetail");
          _inspectionDetailLogBaseData.APPLANINSPDTLKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Planning.InspectionDetail", "InspectionDetail", (IComponent)value);
          _inspectionDetailLogBaseData.APPLANINSPDTLKEY = ((IInspectionDetailBase)value).InspectionDetailKey;
        }
        _inspectionDetailLogBaseData.SetNotNull("APPLANINSPDTLKEY");
        if (dirtyChanged)
        {
          this.InternalOnPropertyChanged("APPLANINSPDTLKEY", _inspectionDetailLogBaseData.APPLANINSPDTLKEY);
        }
      }
    }

    public virtual int InspectionDetailLogKey
    {
      get
      {
        return _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY;
      }
      set
      {
        bool doNotification = false;
        bool doPropertyChanged = false;
        if (_inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY != value)
        {
          _inspectionDetailLogBaseData.SetDirty("PLANINSPDETAILLOGKEY");
          doPropertyChanged = true;
          this.IsValid = false;
          this.IsLoaded = false;
          doNotification = true;
        }
        if (IsEmptyValue(value))
        {
          _inspectionDetailLogBaseData.SetNull("PLANINSPDETAILLOGKEY");
          _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY = NullDefault.IntDefault;
        }
        else
        {
          _inspectionDetailLogBaseData.SetNotNull("PLANINSPDETAILLOGKEY");
          _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY = value;
        }
        if (doNotification)
        {
          NotifyParent();
        }
        if (doPropertyChanged)
        {
          this.InternalOnPropertyChanged("PLANINSPDETAILLOGKEY", _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY);
        }
      }
    }
    #endregion

    #region Overrides For Object Specific Component Implementations
    public override string SystemLicense
    {
      get { return "CDR Planning"; }
    }
    [ClientVisibility(ClientVisibility.VisibilityLevel.WebOnly)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _inspectionDetailLogBaseData; }
    }
    /// <summary>
    /// perform required checks in addition to base
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result myResult = Result.Success;
      Result child_Result = Result.Success;

      myResult = base.CheckAllRequired();
      if (IsNull("PLANINSPDETAILLOGKEY") && ComponentStatus != ComponentProcessStatus.Unloaded)
      {
        myResult = myResult.Add(new Result(4734001L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", "InspectionDetailLogKey", "InspectionDetailLog")));
      }

      return myResult;
    }

    /// <summary>
    /// check various children are valid
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result myResult = Result.Success;
      Result child_Result = Result.Success;

      myResult = base.CheckChildrenInDatabase();
      if (this.InspectionDetail != null)
      {
        child_Result = ((IComponent)this.InspectionDetail).CheckInDatabase();
        if (child_Result.IsSuccess == false)
        {
          myResult = myResult.Add(new Result(4734000L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", "InspectionDetail")));
          myResult = myResult.Add(child_Result);
        }
        else if (IsDirty("APPLANINSPDTLKEY") && this.InspectionDetail.IsEffective == false && this.InspectionDetail.IsLoaded == true)
        {
          myResult = myResult.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", "InspectionDetail")));
        }
        else
        {
          this.InspectionDetail = this.InspectionDetail;
        }
      }

      return myResult;
    }
    public override object GetDataValue(string name)
    {
      object __value = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
            LoadByKey();
          __value = _inspectionDetailLogBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
            LoadByKey();
          __value = _inspectionDetailLogBaseData.ADDDTTM;
          break;
        case "APPLANINSPDTLKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          __value = _inspectionDetailLogBaseData.APPLANINSPDTLKEY;
          break;
        case "DTLMODBY":
          if (CanAutoLoad(name))
            LoadByKey();
          __value = _inspectionDetailLogBaseData.DTLMODBY;
          break;
        case "DTLMODDTTM":
          if (CanAutoLoad(name))
            LoadByKey();
          __value = _inspectionDetailLogBaseData.DTLMODDTTM;
          break;
        case "MODBY":
          if (CanAutoLoad(name))
            LoadByKey();
          __value = _inspectionDetailLogBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
            LoadByKey();
          __value = _inspectionDetailLogBaseData.MODDTTM;
          break;
        case "PLANINSPDETAILLOGKEY":
          __value = _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY;
          break;
        default:
          __value = base.GetDataValue(name);
          break;
      }
      return __value;
    }
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result myResult = Result.Success;
      if (!oFKRelationships.ContainsKey("FK_PLANINSPDETAILLOG_DTLKEY1"))
      {
        CRelation myRelationship = new CRelation();
        myRelationship.Name               = "FK_PLANINSPDETAILLOG_DTLKEY";
        myRelationship.FromProdFamAndTable= "CDR.Planning.PLANINSPDETAILLOG";
        myRelationship.FromKey            = "APPLANINSPDTLKEY";
        myRelationship.ToProdFamAndTable  = "CDR.Planning.PLANINSPDETAIL";
        myRelationship.ToKey              = "APPLANINSPDTLKEY";
        myRelationship.CommonID           = "InspectionDetail";
        oFKRelationships.Add("FK_PLANINSPDETAILLOG_DTLKEY1", myRelationship);
      }
      return myResult;
    }
    /// <summary>
    /// Callback method that retrieves the schema table definition bases on the object's current settings
    /// </summary>
    /// <param name="oTable">this objects schema table, contains the table and column definitions of this object</param>
    /// <returns>base.Result object containing return code and severity</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result myResult = Result.Success;
      SchemaColumn __sc;
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "PLANINSPDETAILLOG";
            oTable.Owner = "CDR_Planning";
            oTable.CommonID = "InspectionDetailLog";
            oTable.ProductFamily = "CDR.Planning";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Planning.InspectionDetailLog";
            oTable.TableType = TableType.Transaction;

            __sc = new SchemaColumn();
            __sc.Name = "ADDBY";
            __sc.CommonID = "AddedBy";
            __sc.DataType = "V";
            __sc.ParentObject = oTable;
            __sc.Length = 30;
            __sc.UseSearchOrder = 0;
            __sc.ShowSearchOrder = 0;
            __sc.DefaultValue = "";
            __sc.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", __sc);

            __sc = new SchemaColumn();
            __sc.Name = "ADDDTTM";
            __sc.CommonID = "AddedDateTime";
            __sc.DataType = "T";
            __sc.ParentObject = oTable;
            __sc.Length = 0;
            __sc.UseSearchOrder = 0;
            __sc.ShowSearchOrder = 0;
            __sc.DefaultValue = "GETDATE()";
            __sc.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", __sc);

            __sc = new SchemaColumn();
            __sc.Name = "DTLMODBY";
            __sc.CommonID = "DetailLastModifiedBy";
            __sc.DataType = "V";
            __sc.ParentObject = oTable;
            __sc.Length = 30;
            __sc.UseSearchOrder = 0;
            __sc.ShowSearchOrder = 0;
            __sc.DefaultValue = "";
            __sc.HasCheckConstraint = false;
            oTable.Columns.Add("DTLMODBY", __sc);

            __sc = new SchemaColumn();
            __sc.Name = "DTLMODDTTM";
            __sc.CommonID = "DetailLastModifiedDateTime";
            __sc.DataType = "T";
            __sc.ParentObject = oTable;
            __sc.Length = 0;
            __sc.UseSearchOrder = 0;
            __sc.ShowSearchOrder = 0;
            __sc.DefaultValue = "";
            __sc.HasCheckConstraint = false;
            oTable.Columns.Add("DTLMODDTTM", __sc);

            __sc = new SchemaColumn();
            __sc.Name = "APPLANINSPDTLKEY";
            __sc.CommonID = "InspectionDetail";
            __sc.DataType = "I";
            __sc.ParentObject = oTable;
            __sc.Length = 0;
            __sc.UseSearchOrder = 0;
            __sc.ShowSearchOrder = 0;
            __sc.DefaultValue = "1";
            __sc.HasCheckConstraint = false;
            __sc.FKey = "CDR.Planning.PLANINSPDETAIL";
            __sc.FKeyAsCommonID = "CDR.Planning.InspectionDetail";
            __sc.FKeyColName = "APPLANINSPDTLKEY";
            oTable.Columns.Add("APPLANINSPDTLKEY", __sc);

            __sc = new SchemaColumn();
            __sc.Name = "PLANINSPDETAILLOGKEY";
            __sc.CommonID = "InspectionDetailLogKey";
            __sc.DataType = "I";
            __sc.ParentObject = oTable;
            __sc.Length = 0;
            __sc.UseSearchOrder = 0;
            __sc.ShowSearchOrder = 0;
            __sc.DefaultValue = "";
            __sc.HasCheckConstraint = false;
            __sc.Key = "PRIMARY";
            __sc.RefTable = "ZEQ_PLANINSPDETAILLOG";
            oTable.PrimaryKeyColl.Add("PLANINSPDETAILLOGKEY");
            oTable.Columns.Add("PLANINSPDETAILLOGKEY", __sc);

            __sc = new SchemaColumn();
            __sc.Name = "MODBY";
            __sc.CommonID = "LastModifiedBy";
            __sc.DataType = "V";
            __sc.ParentObject = oTable;
            __sc.Length = 30;
            __sc.UseSearchOrder = 0;
            __sc.ShowSearchOrder = 0;
            __sc.DefaultValue = "";
            __sc.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", __sc);

            __sc = new SchemaColumn();
            __sc.Name = "MODDTTM";
            __sc.CommonID = "LastModifiedDateTime";
            __sc.DataType = "T";
            __sc.ParentObject = oTable;
            __sc.Length = 0;
            __sc.UseSearchOrder = 0;
            __sc.ShowSearchOrder = 0;
            __sc.DefaultValue = "";
            __sc.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", __sc);

            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return myResult;
    }
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result myResult = Result.Success;
      oTable = null;
      myResult = GetSchemaTable(out oTable);
      if (myResult.IsSuccess)
      {
        myResult = AppendParentClassColumnsToSchema(ref oTable);
      }
      return myResult;
    }
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      switch (sFKCommonID)
      {

        default:
          return null;
      }
    }
    public override Result SetDataValue(string name, object value)
    {
      Result myResult = Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _inspectionDetailLogBaseData.ADDBY)
            {
              _inspectionDetailLogBaseData.SetDirty("ADDBY");
              _inspectionDetailLogBaseData.ADDBY = (string)value;
              this.InternalOnPropertyChanged("ADDBY", _inspectionDetailLogBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _inspectionDetailLogBaseData.SetNull("ADDBY");
            }
            else
            {
              _inspectionDetailLogBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _inspectionDetailLogBaseData.ADDDTTM)
            {
              _inspectionDetailLogBaseData.SetDirty("ADDDTTM");
              _inspectionDetailLogBaseData.ADDDTTM = (System.DateTime)value;
              this.InternalOnPropertyChanged("ADDDTTM", _inspectionDetailLogBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _inspectionDetailLogBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _inspectionDetailLogBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "APPLANINSPDTLKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.Int32)
          {
            if ((int)value != _inspectionDetailLogBaseData.APPLANINSPDTLKEY)
            {
              _inspectionDetailLogBaseData.SetDirty("APPLANINSPDTLKEY");
              _inspectionDetailLogBaseData.APPLANINSPDTLKEY = (int)value;
              this.InternalOnPropertyChanged("APPLANINSPDTLKEY", _inspectionDetailLogBaseData.APPLANINSPDTLKEY);
            }
            if (IsEmptyValue(value))
            {
              _inspectionDetailLogBaseData.SetNull("APPLANINSPDTLKEY");
            }
            else
            {
              _inspectionDetailLogBaseData.SetNotNull("APPLANINSPDTLKEY");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "DTLMODBY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _inspectionDetailLogBaseData.DTLMODBY)
            {
              _inspectionDetailLogBaseData.SetDirty("DTLMODBY");
              _inspectionDetailLogBaseData.DTLMODBY = (string)value;
              this.InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY);
            }
            if (IsEmptyValue(value))
            {
              _inspectionDetailLogBaseData.SetNull("DTLMODBY");
            }
            else
            {
              _inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "DTLMODDTTM":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _inspectionDetailLogBaseData.DTLMODDTTM)
            {
              _inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
              _inspectionDetailLogBaseData.DTLMODDTTM = (System.DateTime)value;
              this.InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
            }
            else
            {
              _inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "MODBY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _inspectionDetailLogBaseData.MODBY)
            {
              _inspectionDetailLogBaseData.SetDirty("MODBY");
              _inspectionDetailLogBaseData.MODBY = (string)value;
              this.InternalOnPropertyChanged("MODBY", _inspectionDetailLogBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _inspectionDetailLogBaseData.SetNull("MODBY");
            }
            else
            {
              _inspectionDetailLogBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _inspectionDetailLogBaseData.MODDTTM)
            {
              _inspectionDetailLogBaseData.SetDirty("MODDTTM");
              _inspectionDetailLogBaseData.MODDTTM = (System.DateTime)value;
              this.InternalOnPropertyChanged("MODDTTM", _inspectionDetailLogBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _inspectionDetailLogBaseData.SetNull("MODDTTM");
            }
            else
            {
              _inspectionDetailLogBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "PLANINSPDETAILLOGKEY":
          if ((value is System.Int32))
          {
            if ((int)value != _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY)
            {
              _inspectionDetailLogBaseData.SetDirty("PLANINSPDETAILLOGKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY = (int)value;
              NotifyParent();
              this.InternalOnPropertyChanged("PLANINSPDETAILLOGKEY", _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY);
            }
            if (IsEmptyValue(value))
            {
              _inspectionDetailLogBaseData.SetNull("PLANINSPDETAILLOGKEY");
            }
            else
            {
              _inspectionDetailLogBaseData.SetNotNull("PLANINSPDETAILLOGKEY");
            }
          }
          else
          {
            myResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
          default:
            myResult = base.SetDataValue(name, value);
            break;
      }

      return myResult;
    }
    public override void SetDefaultValues()
    {
      _inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
      _inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _inspectionDetailLogBaseData.APPLANINSPDTLKEY = NullDefault.IntDefault;
      _inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
      _inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
      _inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
      _inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY = NullDefault.IntDefault;
      base.SetDefaultValues();
    }
    #endregion

    #region Component Data accessor Object
    /// <summary>
    /// Manage updateable properties underlying datastore
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionDetailLogBaseData : ComponentData<InspectionDetailLogBaseData>
    {
      public string ADDBY;
      public System.DateTime ADDDTTM;
      public int APPLANINSPDTLKEY;
      public string DTLMODBY;
      public System.DateTime DTLMODDTTM;
      public string MODBY;
      public System.DateTime MODDTTM;
      public int PLANINSPDETAILLOGKEY;
      public InspectionDetailLogBaseData()
          : base(8)
      {
      }
      /// <summary>
      /// used to add columns to the info.addvalue method for serialization
      /// </summary>
      /// <param name="name">name of the column</param>
      public override int GetColumnIndex(string name)
      {        int index = -1;
        switch (name.ToUpper())
        {
          case "ADDBY":
            index = 0;
            break;
          case "ADDDTTM":
            index = 1;
            break;
          case "APPLANINSPDTLKEY":
            index = 2;
            break;
          case "DTLMODBY":
            index = 3;
            break;
          case "DTLMODDTTM":
            index = 4;
            break;
          case "MODBY":
            index = 5;
            break;
          case "MODDTTM":
            index = 6;
            break;
          case "PLANINSPDETAILLOGKEY":
            index = 7;
            break;
        }
        return index;
      }
      /// <summary>
      /// used to copy columns for serialization
      /// </summary>
      /// <param name="from"></param>
      /// <param name="to"></param>
      protected override void Copy(InspectionDetailLogBaseData from, InspectionDetailLogBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APPLANINSPDTLKEY = from.APPLANINSPDTLKEY;
        to.DTLMODBY = from.DTLMODBY;
        to.DTLMODDTTM = from.DTLMODDTTM;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.PLANINSPDETAILLOGKEY = from.PLANINSPDETAILLOGKEY;
      }
    }
    #endregion
  }
}
