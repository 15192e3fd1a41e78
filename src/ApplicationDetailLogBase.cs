using Welririx.Core.Attributes;
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{
  //!!!!!!!!!! Generated Class !!!!!!!!!!


  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
  public abstract class ApplicationDetailLogBase : Welririx.Core.Business.Component,
    IApplicationDetailLogBase
  {

    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
    #region "Constructors"
    public ApplicationDetailLogBase()
    {
      this.m_sTableName = "PLANAPPLDETAILLOG";
      #region "Key Columns"
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PLANAPPLDETAILLOGKEY"));
      #endregion "Key Columns"


      #region "Parent Linkages"
      this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANAPPLDTLKEY", "PLANAPPLDETAILKEY", "PLANAPPLDETAIL"));
      #endregion "Parent Linkages"


      this.SetDefaultValues();
    }
    //serialization constructor
    public ApplicationDetailLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      this.m_sTableName = "PLANAPPLDETAILLOG";
      #region "Key Columns"
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PLANAPPLDETAILLOGKEY"));
      #endregion "Key Columns"


      #region "Parent Linkages"
      this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANAPPLDTLKEY", "PLANAPPLDETAILKEY", "PLANAPPLDETAIL"));
      #endregion "Parent Linkages"


      this.SetDefaultValues();
    }
    #endregion "Constructors"


    #region "Data Manipulation"
    private static object m_SchemaTableSync = new object();
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public class ApplicationDetailLogBaseData : Welririx.Core.Business.ComponentData<ApplicationDetailLogBaseData>
    {
      public ApplicationDetailLogBaseData():base(8) {  }
      public string ADDBY;
      public DateTime ADDDTTM;
      public int APPLANAPPLDTLKEY;
      public string DTLMODBY;
      public DateTime DTLMODDTTM;
      public string MODBY;
      public DateTime MODDTTM;
      public int PLANAPPLDETAILLOGKEY;


      public override int GetColumnIndex(string name)
      {
        var index = -1;

        switch (name.ToUpper())
        {
          case "ADDBY": index = 0; break; 
          case "ADDDTTM": index = 1; break; 
          case "APPLANAPPLDTLKEY": index = 2; break; 
          case "DTLMODBY": index = 3; break; 
          case "DTLMODDTTM": index = 4; break; 
          case "MODBY": index = 5; break; 
          case "MODDTTM": index = 6; break; 
          case "PLANAPPLDETAILLOGKEY": index = 7; break; 
          default: break;
        }

        return index;
      }
      
      protected override void Copy( ApplicationDetailLogBaseData from, ApplicationDetailLogBaseData to)
      {
          to.ADDBY = from.ADDBY;
          to.ADDDTTM = from.ADDDTTM;
          to.APPLANAPPLDTLKEY = from.APPLANAPPLDTLKEY;
          to.DTLMODBY = from.DTLMODBY;
          to.DTLMODDTTM = from.DTLMODDTTM;
          to.MODBY = from.MODBY;
          to.MODDTTM = from.MODDTTM;
          to.PLANAPPLDETAILLOGKEY = from.PLANAPPLDETAILLOGKEY;
      }
    }
    private ApplicationDetailLogBaseData _applicationDetailLogBaseData = new ApplicationDetailLogBaseData();

    #region "Public Properties"
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return _applicationDetailLogBaseData;
      }
    }
    public override string SystemLicense
    {
      get
      {
        return "CDR Planning";
      }
    }
    #region ApplicationDetail
    public virtual Welririx.CDR.Planning.IApplicationDetail ApplicationDetail
    {
      get
      {
        if (CanAutoLoad("APPLANAPPLDTLKEY"))
          LoadByKey();

        Welririx.Core.Result oResult = null;
        Welririx.Core.Business.IComponent tempComponent = null;

        if (_applicationDetailLogBaseData.APPLANAPPLDTLKEY == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _applicationDetailLogBaseData.APPLANAPPLDTLKEY = 1;
          this._applicationDetailLogBaseData.SetNotNull("APPLANAPPLDTLKEY");
        }

        oResult = GetChild("Welririx.CDR.Planning.ApplicationDetail", "ApplicationDetail", ref tempComponent, true);

        if (oResult[0].Code == 30)
          ((Welririx.CDR.Planning.IApplicationDetailBase)tempComponent).ApplicationDetailKey = _applicationDetailLogBaseData.APPLANAPPLDTLKEY;
        else
          if (tempComponent != null)
          {
            _applicationDetailLogBaseData.APPLANAPPLDTLKEY = ((Welririx.CDR.Planning.IApplicationDetailBase)tempComponent).ApplicationDetailKey;
            InternalOnPropertyChanged("APPLANAPPLDTLKEY", _applicationDetailLogBaseData.APPLANAPPLDTLKEY);
          }

        return (Welririx.CDR.Planning.IApplicationDetail)tempComponent;
      }
      set
      {
        if (CanAutoLoad("APPLANAPPLDTLKEY"))
          LoadByKey();

        bool fire = false;

        if (value == null && _applicationDetailLogBaseData.APPLANAPPLDTLKEY != Welririx.Core.Business.NullDefault.IntDefault ||
          value != null && _applicationDetailLogBaseData.APPLANAPPLDTLKEY != ((Welririx.CDR.Planning.IApplicationDetailBase)value).ApplicationDetailKey)
        {
          _applicationDetailLogBaseData.SetDirty("APPLANAPPLDTLKEY");
          fire = true;
        }

        if (value == null || ((Welririx.CDR.Planning.IApplicationDetailBase)value).ApplicationDetailKey == 0)
        {
          RemoveChild("Welririx.CDR.Planning.ApplicationDetail", "ApplicationDetail");
          _applicationDetailLogBaseData.APPLANAPPLDTLKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Planning.ApplicationDetail", "ApplicationDetail", (Welririx.Core.Business.IComponent)value);
          _applicationDetailLogBaseData.APPLANAPPLDTLKEY = ((Welririx.CDR.Planning.IApplicationDetailBase)value).ApplicationDetailKey;
        }

        this._applicationDetailLogBaseData.SetNotNull("APPLANAPPLDTLKEY");

        if (fire)
        {
          InternalOnPropertyChanged("APPLANAPPLDTLKEY", _applicationDetailLogBaseData.APPLANAPPLDTLKEY);
        }
      }
    }
    #endregion ApplicationDetail
    #region ApplicationDetailLogKey
    public virtual int ApplicationDetailLogKey
    {
      get
      {
        return _applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY;
      }
      set
      {
        bool notifyParent = false;
        bool fire = false;

        if (_applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY != value)
        {
          _applicationDetailLogBaseData.SetDirty("PLANAPPLDETAILLOGKEY");
          fire = true;
          IsValid = false;
          IsLoaded = false;
          notifyParent = true;
        }

        if (IsEmptyValue(value))
        {
          this._applicationDetailLogBaseData.SetNull("PLANAPPLDETAILLOGKEY");
          _applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          this._applicationDetailLogBaseData.SetNotNull("PLANAPPLDETAILLOGKEY");
          _applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY = value;
        }

        if (notifyParent)
          NotifyParent();

        if (fire)
        {
          InternalOnPropertyChanged("PLANAPPLDETAILLOGKEY", _applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY);
        }
      }
    }
    #endregion ApplicationDetailLogKey
    #region DetailLastModifiedBy
    public virtual string DetailLastModifiedBy
    {
      get
      {
        if (CanAutoLoad("DTLMODBY"))
          LoadByKey();

        return _applicationDetailLogBaseData.DTLMODBY;
      }
      set
      {
        if (CanAutoLoad("DTLMODBY"))
          LoadByKey();

        bool fire = false;

        if (_applicationDetailLogBaseData.DTLMODBY != value)
        {
          _applicationDetailLogBaseData.SetDirty("DTLMODBY");
          fire = true;
        }

        if (IsEmptyValue(value))
        {
          this._applicationDetailLogBaseData.SetNull("DTLMODBY");
          _applicationDetailLogBaseData.DTLMODBY = Welririx.Core.Business.NullDefault.StringDefault;
        }
        else
        {
          this._applicationDetailLogBaseData.SetNotNull("DTLMODBY");
          _applicationDetailLogBaseData.DTLMODBY = value;
        }

        if (fire)
        {
          InternalOnPropertyChanged("DTLMODBY", _applicationDetailLogBaseData.DTLMODBY);
        }
      }
    }
    #endregion DetailLastModifiedBy
    #region DetailLastModifiedDateTime
    public virtual System.DateTime DetailLastModifiedDateTime
    {
      get
      {
        if (CanAutoLoad("DTLMODDTTM"))
          LoadByKey();

        return _applicationDetailLogBaseData.DTLMODDTTM;
      }
      set
      {
        if (CanAutoLoad("DTLMODDTTM"))
          LoadByKey();

        bool fire = false;

        if (_applicationDetailLogBaseData.DTLMODDTTM != value)
        {
          _applicationDetailLogBaseData.SetDirty("DTLMODDTTM");
          fire = true;
        }

        if (IsEmptyValue(value))
        {
          this._applicationDetailLogBaseData.SetNull("DTLMODDTTM");
          _applicationDetailLogBaseData.DTLMODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
        }
        else
        {
          this._applicationDetailLogBaseData.SetNotNull("DTLMODDTTM");
          _applicationDetailLogBaseData.DTLMODDTTM = value;
        }

        if (fire)
        {
          InternalOnPropertyChanged("DTLMODDTTM", _applicationDetailLogBaseData.DTLMODDTTM);
        }
      }
    }
    #endregion DetailLastModifiedDateTime
    #endregion "Public Properties"
    #region "Table Structure"
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      var oResult = Welririx.Core.Result.Success;
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new Welririx.Core.Data.SchemaTable();
            oTable.Name = "PLANAPPLDETAILLOG";
            oTable.Owner = "CDR_Planning";
            oTable.CommonID = "ApplicationDetailLog";
            oTable.ProductFamily = "CDR.Planning";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Planning.ApplicationDetailLog";
            oTable.TableType = Welririx.Core.Data.TableType.Data;
            // Column: ADDBY
            Welririx.Core.Data.SchemaColumn oColADDBY = new Welririx.Core.Data.SchemaColumn();
            oColADDBY.Name = "ADDBY";
            oColADDBY.CommonID = "AddedBy";
            oColADDBY.DataType = "V";
            oColADDBY.ParentObject = oTable;
            oColADDBY.Length = Convert.ToInt16("30");
            oColADDBY.UseSearchOrder = Convert.ToInt16("0");
            oColADDBY.ShowSearchOrder = Convert.ToInt16("0");
            oColADDBY.DefaultValue = "";
            oColADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oColADDBY);


            // Column: ADDDTTM
            Welririx.Core.Data.SchemaColumn oColADDDTTM = new Welririx.Core.Data.SchemaColumn();
            oColADDDTTM.Name = "ADDDTTM";
            oColADDDTTM.CommonID = "AddedDateTime";
            oColADDDTTM.DataType = "T";
            oColADDDTTM.ParentObject = oTable;
            oColADDDTTM.Length = Convert.ToInt16("0");
            oColADDDTTM.UseSearchOrder = Convert.ToInt16("0");
            oColADDDTTM.ShowSearchOrder = Convert.ToInt16("0");
            oColADDDTTM.DefaultValue = "GETDATE()";
            oColADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", oColADDDTTM);


            // Column: APPLANAPPLDTLKEY
            Welririx.Core.Data.SchemaColumn oColAPPLANAPPLDTLKEY = new Welririx.Core.Data.SchemaColumn();
            oColAPPLANAPPLDTLKEY.Name = "APPLANAPPLDTLKEY";
            oColAPPLANAPPLDTLKEY.CommonID = "ApplicationDetail";
            oColAPPLANAPPLDTLKEY.DataType = "I";
            oColAPPLANAPPLDTLKEY.ParentObject = oTable;
            oColAPPLANAPPLDTLKEY.Length = Convert.ToInt16("0");
            oColAPPLANAPPLDTLKEY.UseSearchOrder = Convert.ToInt16("0");
            oColAPPLANAPPLDTLKEY.ShowSearchOrder = Convert.ToInt16("0");
            oColAPPLANAPPLDTLKEY.DefaultValue = "1";
            oColAPPLANAPPLDTLKEY.HasCheckConstraint = false;
            oColAPPLANAPPLDTLKEY.FKey = "CDR.Planning.PLANAPPLDETAIL";
            oColAPPLANAPPLDTLKEY.FKeyAsCommonID = "CDR.Planning.ApplicationDetail";
            oColAPPLANAPPLDTLKEY.FKeyColName = "PLANAPPLDETAILKEY";
            oTable.Columns.Add("APPLANAPPLDTLKEY", oColAPPLANAPPLDTLKEY);


            // Column: PLANAPPLDETAILLOGKEY
            Welririx.Core.Data.SchemaColumn oColPLANAPPLDETAILLOGKEY = new Welririx.Core.Data.SchemaColumn();
            oColPLANAPPLDETAILLOGKEY.Name = "PLANAPPLDETAILLOGKEY";
            oColPLANAPPLDETAILLOGKEY.CommonID = "ApplicationDetailLogKey";
            oColPLANAPPLDETAILLOGKEY.DataType = "I";
            oColPLANAPPLDETAILLOGKEY.ParentObject = oTable;
            oColPLANAPPLDETAILLOGKEY.Length = Convert.ToInt16("0");
            oColPLANAPPLDETAILLOGKEY.UseSearchOrder = Convert.ToInt16("0");
            oColPLANAPPLDETAILLOGKEY.ShowSearchOrder = Convert.ToInt16("0");
            oColPLANAPPLDETAILLOGKEY.DefaultValue = "";
            oColPLANAPPLDETAILLOGKEY.HasCheckConstraint = false;
            oColPLANAPPLDETAILLOGKEY.Key = "PRIMARY";
            oColPLANAPPLDETAILLOGKEY.RefTable = "ZEQ_PLANAPPLDETAILLOG";
            oTable.PrimaryKeyColl.Add("PLANAPPLDETAILLOGKEY");
            oTable.Columns.Add("PLANAPPLDETAILLOGKEY", oColPLANAPPLDETAILLOGKEY);


            // Column: DTLMODBY
            Welririx.Core.Data.SchemaColumn oColDTLMODBY = new Welririx.Core.Data.SchemaColumn();
            oColDTLMODBY.Name = "DTLMODBY";
            oColDTLMODBY.CommonID = "DetailLastModifiedBy";
            oColDTLMODBY.DataType = "V";
            oColDTLMODBY.ParentObject = oTable;
            oColDTLMODBY.Length = Convert.ToInt16("30");
            oColDTLMODBY.UseSearchOrder = Convert.ToInt16("0");
            oColDTLMODBY.ShowSearchOrder = Convert.ToInt16("0");
            oColDTLMODBY.DefaultValue = "";
            oColDTLMODBY.HasCheckConstraint = false;
            oTable.Columns.Add("DTLMODBY", oColDTLMODBY);


            // Column: DTLMODDTTM
            Welririx.Core.Data.SchemaColumn oColDTLMODDTTM = new Welririx.Core.Data.SchemaColumn();
            oColDTLMODDTTM.Name = "DTLMODDTTM";
            oColDTLMODDTTM.CommonID = "DetailLastModifiedDateTime";
            oColDTLMODDTTM.DataType = "T";
            oColDTLMODDTTM.ParentObject = oTable;
            oColDTLMODDTTM.Length = Convert.ToInt16("0");
            oColDTLMODDTTM.UseSearchOrder = Convert.ToInt16("0");
            oColDTLMODDTTM.ShowSearchOrder = Convert.ToInt16("0");
            oColDTLMODDTTM.DefaultValue = "";
            oColDTLMODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("DTLMODDTTM", oColDTLMODDTTM);


            // Column: MODBY
            Welririx.Core.Data.SchemaColumn oColMODBY = new Welririx.Core.Data.SchemaColumn();
            oColMODBY.Name = "MODBY";
            oColMODBY.CommonID = "LastModifiedBy";
            oColMODBY.DataType = "V";
            oColMODBY.ParentObject = oTable;
            oColMODBY.Length = Convert.ToInt16("30");
            oColMODBY.UseSearchOrder = Convert.ToInt16("0");
            oColMODBY.ShowSearchOrder = Convert.ToInt16("0");
            oColMODBY.DefaultValue = "";
            oColMODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oColMODBY);


            // Column: MODDTTM
            Welririx.Core.Data.SchemaColumn oColMODDTTM = new Welririx.Core.Data.SchemaColumn();
            oColMODDTTM.Name = "MODDTTM";
            oColMODDTTM.CommonID = "LastModifiedDateTime";
            oColMODDTTM.DataType = "T";
            oColMODDTTM.ParentObject = oTable;
            oColMODDTTM.Length = Convert.ToInt16("0");
            oColMODDTTM.UseSearchOrder = Convert.ToInt16("0");
            oColMODDTTM.ShowSearchOrder = Convert.ToInt16("0");
            oColMODDTTM.DefaultValue = "";
            oColMODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oColMODDTTM);


            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return oResult;
    }
    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      var oResult = Welririx.Core.Result.Success;
      oTable = null;
      oResult = GetSchemaTable(out oTable);
      if (oResult.IsSuccess)
        {
        oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
      return oResult;
    }
    #endregion  "Table Structure"
    
    #region foreign Relationships
    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
    {
      var oResult = Welririx.Core.Result.Success;

      if (oFKRelationships.ContainsKey("FK_PLANAPPLDETAILLOG_DTLKEY1") == false)
        {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_PLANAPPLDETAILLOG_DTLKEY";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPPLDETAILLOG";
        oRelation.FromKey = "APPLANAPPLDTLKEY";
        oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPLDETAIL";
        oRelation.ToKey = "PLANAPPLDETAILKEY";
        oRelation.CommonID = "ApplicationDetail";
        oFKRelationships.Add("FK_PLANAPPLDETAILLOG_DTLKEY1", oRelation);
        }
      return oResult;
    }
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }
    #endregion  // foreign Relationships
    public override Welririx.Core.Result SetDataValue(string name, object value)
    {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      switch (name.ToUpper())
      {
      case "ADDBY":
      if (CanAutoLoad(name))
        LoadByKey();

      if (value is System.String)
        {
        if ((System.String)value != _applicationDetailLogBaseData.ADDBY)
        {
          _applicationDetailLogBaseData.SetDirty("ADDBY");
          _applicationDetailLogBaseData.ADDBY = (System.String)value;
          InternalOnPropertyChanged("ADDBY", _applicationDetailLogBaseData.ADDBY);
        }
        if ( IsEmptyValue(value) ) 
		{	
          this._applicationDetailLogBaseData.SetNull("ADDBY");
		} 
        else 
		{ 
          this._applicationDetailLogBaseData.SetNotNull("ADDBY");
		} 
        
      }
      else
          result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));

      break;
      case "ADDDTTM":
      if (CanAutoLoad(name))
        LoadByKey();

      if (value is System.DateTime)
        {
        if ((System.DateTime)value != _applicationDetailLogBaseData.ADDDTTM)
        {
          _applicationDetailLogBaseData.SetDirty("ADDDTTM");
          _applicationDetailLogBaseData.ADDDTTM = (System.DateTime)value;
          InternalOnPropertyChanged("ADDDTTM", _applicationDetailLogBaseData.ADDDTTM);
        }
        if ( IsEmptyValue(value) ) 
		{	
          this._applicationDetailLogBaseData.SetNull("ADDDTTM");
		} 
        else 
		{ 
          this._applicationDetailLogBaseData.SetNotNull("ADDDTTM");
		} 
        
      }
      else
          result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));

      break;
      case "APPLANAPPLDTLKEY":
      if (CanAutoLoad(name))
        LoadByKey();

      if (value is System.Int32)
        {
        if ((System.Int32)value != _applicationDetailLogBaseData.APPLANAPPLDTLKEY)
        {
          _applicationDetailLogBaseData.SetDirty("APPLANAPPLDTLKEY");
          _applicationDetailLogBaseData.APPLANAPPLDTLKEY = (System.Int32)value;
          InternalOnPropertyChanged("APPLANAPPLDTLKEY", _applicationDetailLogBaseData.APPLANAPPLDTLKEY);
        }
        if ( IsEmptyValue(value) ) 
		{	
          this._applicationDetailLogBaseData.SetNull("APPLANAPPLDTLKEY");
		} 
        else 
		{ 
          this._applicationDetailLogBaseData.SetNotNull("APPLANAPPLDTLKEY");
		} 
        
      }
      else
          result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));

      break;
      case "DTLMODBY":
      if (CanAutoLoad(name))
        LoadByKey();

      if (value is System.String)
        {
        if ((System.String)value != _applicationDetailLogBaseData.DTLMODBY)
        {
          _applicationDetailLogBaseData.SetDirty("DTLMODBY");
          _applicationDetailLogBaseData.DTLMODBY = (System.String)value;
          InternalOnPropertyChanged("DTLMODBY", _applicationDetailLogBaseData.DTLMODBY);
        }
        if ( IsEmptyValue(value) ) 
		{	
          this._applicationDetailLogBaseData.SetNull("DTLMODBY");
		} 
        else 
		{ 
          this._applicationDetailLogBaseData.SetNotNull("DTLMODBY");
		} 
        
      }
      else
          result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));

      break;
      case "DTLMODDTTM":
      if (CanAutoLoad(name))
        LoadByKey();

      if (value is System.DateTime)
        {
        if ((System.DateTime)value != _applicationDetailLogBaseData.DTLMODDTTM)
        {
          _applicationDetailLogBaseData.SetDirty("DTLMODDTTM");
          _applicationDetailLogBaseData.DTLMODDTTM = (System.DateTime)value;
          InternalOnPropertyChanged("DTLMODDTTM", _applicationDetailLogBaseData.DTLMODDTTM);
        }
        if ( IsEmptyValue(value) ) 
		{	
          this._applicationDetailLogBaseData.SetNull("DTLMODDTTM");
		} 
        else 
		{ 
          this._applicationDetailLogBaseData.SetNotNull("DTLMODDTTM");
		} 
        
      }
      else
          result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));

      break;
      case "MODBY":
      if (CanAutoLoad(name))
        LoadByKey();

      if (value is System.String)
        {
        if ((System.String)value != _applicationDetailLogBaseData.MODBY)
        {
          _applicationDetailLogBaseData.SetDirty("MODBY");
          _applicationDetailLogBaseData.MODBY = (System.String)value;
          InternalOnPropertyChanged("MODBY", _applicationDetailLogBaseData.MODBY);
        }
        if ( IsEmptyValue(value) ) 
		{	
          this._applicationDetailLogBaseData.SetNull("MODBY");
		} 
        else 
		{ 
          this._applicationDetailLogBaseData.SetNotNull("MODBY");
		} 
        
      }
      else
          result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));

      break;
      case "MODDTTM":
      if (CanAutoLoad(name))
        LoadByKey();

      if (value is System.DateTime)
        {
        if ((System.DateTime)value != _applicationDetailLogBaseData.MODDTTM)
        {
          _applicationDetailLogBaseData.SetDirty("MODDTTM");
          _applicationDetailLogBaseData.MODDTTM = (System.DateTime)value;
          InternalOnPropertyChanged("MODDTTM", _applicationDetailLogBaseData.MODDTTM);
        }
        if ( IsEmptyValue(value) ) 
		{	
          this._applicationDetailLogBaseData.SetNull("MODDTTM");
		} 
        else 
		{ 
          this._applicationDetailLogBaseData.SetNotNull("MODDTTM");
		} 
        
      }
      else
          result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));

      break;
      case "PLANAPPLDETAILLOGKEY":
      if (value is System.Int32)
        {
        if ((System.Int32)value != _applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY)
        {
          _applicationDetailLogBaseData.SetDirty("PLANAPPLDETAILLOGKEY");
          IsValid = false;
          IsLoaded = false;
          _applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY = (System.Int32)value;
          NotifyParent();
          InternalOnPropertyChanged("PLANAPPLDETAILLOGKEY", _applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY);
        }
        if ( IsEmptyValue(value) ) 
		{	
          this._applicationDetailLogBaseData.SetNull("PLANAPPLDETAILLOGKEY");
		} 
        else 
		{ 
          this._applicationDetailLogBaseData.SetNotNull("PLANAPPLDETAILLOGKEY");
		} 
        
      }
      else
          result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));

      break;
      default:
      result = base.SetDataValue(name, value);
      break;
      }

      return result;
    }
    public override object GetDataValue(string name)
    {
      object result = null;
      switch (name.ToUpper())
      {
      case "ADDBY":
      if (CanAutoLoad(name))
        LoadByKey();

      result = _applicationDetailLogBaseData.ADDBY;
      break;
      case "ADDDTTM":
      if (CanAutoLoad(name))
        LoadByKey();

      result = _applicationDetailLogBaseData.ADDDTTM;
      break;
      case "APPLANAPPLDTLKEY":
      if (CanAutoLoad(name))
        LoadByKey();

      result = _applicationDetailLogBaseData.APPLANAPPLDTLKEY;
      break;
      case "DTLMODBY":
      if (CanAutoLoad(name))
        LoadByKey();

      result = _applicationDetailLogBaseData.DTLMODBY;
      break;
      case "DTLMODDTTM":
      if (CanAutoLoad(name))
        LoadByKey();

      result = _applicationDetailLogBaseData.DTLMODDTTM;
      break;
      case "MODBY":
      if (CanAutoLoad(name))
        LoadByKey();

      result = _applicationDetailLogBaseData.MODBY;
      break;
      case "MODDTTM":
      if (CanAutoLoad(name))
        LoadByKey();

      result = _applicationDetailLogBaseData.MODDTTM;
      break;
      case "PLANAPPLDETAILLOGKEY":
      result = _applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY;
      break;
      default:
      result = base.GetDataValue(name);
      break;
      }

      return result;
    }
    #endregion "Data Manipulation"


    #region "Defaults, notnulls"
    public override void SetDefaultValues()
    {
      _applicationDetailLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      _applicationDetailLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _applicationDetailLogBaseData.APPLANAPPLDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _applicationDetailLogBaseData.DTLMODBY = Welririx.Core.Business.NullDefault.StringDefault;
      _applicationDetailLogBaseData.DTLMODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _applicationDetailLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      _applicationDetailLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _applicationDetailLogBaseData.PLANAPPLDETAILLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
      base.SetDefaultValues();
    }


    #region "CheckRequired"
    protected override Welririx.Core.Result CheckAllRequired()
    {
      Welririx.Core.Result requiredResult = Welririx.Core.Result.Success;
      requiredResult = base.CheckAllRequired();
      return requiredResult;
    }
    #endregion //CheckRequired
    #region "CheckChildrenInDB"
    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
      var oResult = base.CheckChildrenInDatabase();

      if (this.ApplicationDetail != null)
      {
        var result = this.ApplicationDetail.CheckInDatabase();
        if (!result.IsSuccess)
        {
          oResult = oResult.Add(new Welririx.Core.Result(3833001, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationDetail" })));
          oResult = oResult.Add(result);
        }
        else if (this.IsDirty("APPLANAPPLDTLKEY") && this.ApplicationDetail.IsEffective == false && this.ApplicationDetail.IsLoaded)
          oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationDetail" })));
        else
          this.ApplicationDetail = this.ApplicationDetail;
      }

      return oResult;
    }
    #endregion
    #endregion


  }
  //!!!!!!!!!! End Generated Class !!!!!!!!!!
}
