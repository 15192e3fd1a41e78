using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
namespace Welririx.CDR.Planning
{
  /// -------------------------------------------------
  /// <summary>
  /// Inspection Result Group Link
  /// </summary>
  /// -------------------------------------------------
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class InspectionResultGroupLinkBase : Welririx.Core.Business.LinkComponent, IInspectionResultGroupLinkBase
  {
    
    /// -------------------------------------------------
    /// <summary>
    /// A class representing the underlying data storage
    /// </summary>
    /// -------------------------------------------------
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionResultGroupLinkBaseData : Welririx.Core.Business.ComponentData<InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData>
    {
      public string ADDBY;
      
      public DateTime ADDDTTM;
      
      public int FILTERGRP;
      
      public string INSPRES;
      
      public string MODBY;
      
      public DateTime MODDTTM;
      
      public InspectionResultGroupLinkBaseData() : 
              base(6)
      {
      }
      
      public override int GetColumnIndex(string name)
      {
        int retval = -1;
        switch (name.ToUpper())
        {
          case "ADDBY":
            retval = 0;
            break;
          case "ADDDTTM":
            retval = 1;
            break;
          case "FILTERGRP":
            retval = 2;
            break;
          case "INSPRES":
            retval = 3;
            break;
          case "MODBY":
            retval = 4;
            break;
          case "MODDTTM":
            retval = 5;
            break;
        }
        return retval;
      }
      
      protected override void Copy(InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData from, InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.FILTERGRP = from.FILTERGRP;
        to.INSPRES = from.INSPRES;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
      }
    }
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
    
    private static object m_SchemaTableSync = new object();
    
    private InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData _inspectionResultGroupLinkBaseData = new InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData();
    
    public InspectionResultGroupLinkBase() : 
            base()
    {
      this.m_sTableName = "PLANINSPRESGRPLINK";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "INSPRES"));
      DBParentLinkage FILTERGRP = new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP");
      this.ParentLinkages.Add(FILTERGRP);
      DBParentLinkage INSPRES = new DBParentLinkage("INSPRES", "CODE", "PLANINSPRESULT");
      this.ParentLinkages.Add(INSPRES);
      this.SetDefaultValues();
    }
    
    public InspectionResultGroupLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
            base(info, context)
    {
      this.m_sTableName = "PLANINSPRESGRPLINK";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "INSPRES"));
      DBParentLinkage FILTERGRP = new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP");
      this.ParentLinkages.Add(FILTERGRP);
      DBParentLinkage INSPRES = new DBParentLinkage("INSPRES", "CODE", "PLANINSPRESULT");
      this.ParentLinkages.Add(INSPRES);
      this.SetDefaultValues();
    }
    
    ///-------------------------------------------------
    /// <summary>
    /// Used to store pointer to our UnderlyingDataStore
    /// </summary>
    ///-------------------------------------------------
    [Welririx.Core.Attributes.ClientVisibilityAttribute(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Framework)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get
      {
        return this._inspectionResultGroupLinkBaseData;
      }
    }
    
    ///-------------------------------------------------
    /// <summary>
    /// SystemLicense
    /// </summary>
    ///-------------------------------------------------
    public override string SystemLicense
    {
      get
      {
        return "CDR Planning";
      }
    }
    
    ///-------------------------------------------------
    /// <summary>
    /// FilterGroup
    /// </summary>
    ///-------------------------------------------------
    public virtual Welririx.CDR.Planning.IFilterGroup FilterGroup
    {
      get
      {
        Welririx.Core.Result result = null;
        Welririx.Core.Business.IComponent obj = null;
        if ((this._inspectionResultGroupLinkBaseData.FILTERGRP == Welririx.Core.Business.NullDefault.IntDefault))
        {
          this._inspectionResultGroupLinkBaseData.FILTERGRP = 1;
          _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
        }
        result = this.GetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref obj, true);
        if (result[0].Code == 30)
        {
          ((Welririx.CDR.Planning.IFilterGroupBase)(obj)).FilterGroupKey = this._inspectionResultGroupLinkBaseData.FILTERGRP;
        }
        else if ((obj != null))
        {
          this._inspectionResultGroupLinkBaseData.FILTERGRP = ((Welririx.CDR.Planning.IFilterGroupBase)(obj)).FilterGroupKey;
          this.InternalOnPropertyChanged("FILTERGRP", this._inspectionResultGroupLinkBaseData.FILTERGRP);
        }
        return ((Welririx.CDR.Planning.IFilterGroup)(obj));
      }
      set
      {
        bool bCheckRelationship = false;
        bool bNotify = false;
        if (((((Welririx.CDR.Planning.IFilterGroup)(value)) == null) 
                    && (this._inspectionResultGroupLinkBaseData.FILTERGRP != Welririx.Core.Business.NullDefault.IntDefault)) 
                    || ((((Welririx.CDR.Planning.IFilterGroup)(value)) != null) 
                    && (this._inspectionResultGroupLinkBaseData.FILTERGRP != ((Welririx.CDR.Planning.IFilterGroupBase)(value)).FilterGroupKey)))
        {
          this._inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
          bNotify = true;
          this.IsValid = false;
          this.IsLoaded = false;
          bCheckRelationship = true;
        }
        if (((((Welririx.CDR.Planning.IFilterGroup)(value)) == null) 
                    || (((Welririx.CDR.Planning.IFilterGroupBase)(value)).FilterGroupKey == 0)))
        {
          this.RemoveChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup");
          this._inspectionResultGroupLinkBaseData.FILTERGRP = 1;
        }
        else
        {
          this.SetChild("Welririx.CDR.Planning.FilterGroup", "FilterGroup", value);
          this._inspectionResultGroupLinkBaseData.FILTERGRP = ((Welririx.CDR.Planning.IFilterGroupBase)(value)).FilterGroupKey;
        }
        this._inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
        if (bCheckRelationship)
        {
          this.NotifyParent();
        }
        if (bNotify)
        {
          this.InternalOnPropertyChanged("FILTERGRP", this._inspectionResultGroupLinkBaseData.FILTERGRP);
        }
      }
    }
    
    ///-------------------------------------------------
    /// <summary>
    /// InspectionResult
    /// </summary>
    ///-------------------------------------------------
    public virtual Welririx.CDR.Planning.IInspectionResult InspectionResult
    {
      get
      {
        Welririx.Core.Result result = null;
        Welririx.Core.Business.IComponent obj = null;
        if ((this._inspectionResultGroupLinkBaseData.INSPRES == Welririx.Core.Business.NullDefault.StringDefault))
        {
          this._inspectionResultGroupLinkBaseData.INSPRES = " ";
          _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
        }
        result = this.GetChild("Welririx.CDR.Planning.InspectionResult", "InspectionResult", ref obj, true);
        if (result[0].Code == 30)
        {
          ((Welririx.CDR.Planning.IInspectionResult)(obj)).Code = this._inspectionResultGroupLinkBaseData.INSPRES;
        }
        else if ((obj != null))
        {
          this._inspectionResultGroupLinkBaseData.INSPRES = ((Welririx.CDR.Planning.IInspectionResult)(obj)).Code;
          this.InternalOnPropertyChanged("INSPRES", this._inspectionResultGroupLinkBaseData.INSPRES);
        }
        return ((Welririx.CDR.Planning.IInspectionResult)(obj));
      }
      set
      {
        bool bCheckRelationship = false;
        bool bNotify = false;
        if (((((Welririx.CDR.Planning.IInspectionResult)(value)) == null) 
                    && (this._inspectionResultGroupLinkBaseData.INSPRES != Welririx.Core.Business.NullDefault.StringDefault)) 
                    || ((((Welririx.CDR.Planning.IInspectionResult)(value)) != null) 
                    && (this._inspectionResultGroupLinkBaseData.INSPRES != ((Welririx.Core.Business.IComponentCode)(value)).Code)))
        {
          this._inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
          bNotify = true;
          this.IsValid = false;
          this.IsLoaded = false;
          bCheckRelationship = true;
        }
        if (((((Welririx.CDR.Planning.IInspectionResult)(value)) == null) 
                    || (((Welririx.Core.Business.IComponentCode)(value)).Code == "")))
        {
          this.RemoveChild("Welririx.CDR.Planning.InspectionResult", "InspectionResult");
          this._inspectionResultGroupLinkBaseData.INSPRES = " ";
        }
        else
        {
          this.SetChild("Welririx.CDR.Planning.InspectionResult", "InspectionResult", value);
          this._inspectionResultGroupLinkBaseData.INSPRES = ((Welririx.Core.Business.IComponentCode)(value)).Code;
        }
        this._inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
        if (bCheckRelationship)
        {
          this.NotifyParent();
        }
        if (bNotify)
        {
          this.InternalOnPropertyChanged("INSPRES", this._inspectionResultGroupLinkBaseData.INSPRES);
        }
      }
    }
    
    
    ///-------------------------------------------------
    /// <summary>
    /// Checks all required Fields
    /// </summary>
    /// -------------------------------------------------
    protected override Welririx.Core.Result CheckAllRequired()
    {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      Welririx.Core.Result childResult = Welririx.Core.Result.Success;
      result = base.CheckAllRequired();
      if ((this.FilterGroup != null))
      {
        childResult = this.FilterGroup.CheckRequiredIDs();
      }
      if (((this.FilterGroup == null) || (this.FilterGroup.IsNullRec == true) 
                  || (this.IsNull("FILTERGRP") 
                  || (childResult.IsSuccess == false))))
      {
        result = result.Add(childResult);
        result = result.Add(new Welririx.Core.Result(4737000, ResultSeverity.Fail, this.LoadLocalString("Component_ErrorRequired", new string[] {
                            "FilterGroup",
                            "InspectionResultGroupLink"}), ""));
      }
      if ((this.InspectionResult != null))
      {
        childResult = this.InspectionResult.CheckRequiredIDs();
      }
      if (((this.InspectionResult == null) || (this.InspectionResult.IsNullRec == true) 
                  || (this.IsNull("INSPRES") 
                  || (childResult.IsSuccess == false))))
      {
        result = result.Add(childResult);
        result = result.Add(new Welririx.Core.Result(4737002, ResultSeverity.Fail, this.LoadLocalString("Component_ErrorRequired", new string[] {
                            "InspectionResult",
                            "InspectionResultGroupLink"}), ""));
      }
      return result;
    }
    
    /// -------------------------------------------------
    /// <summary>
    /// Checks if children exist in the database.
    /// </summary>
    /// -------------------------------------------------
    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      Welririx.Core.Result childResult = Welririx.Core.Result.Success;
      result = base.CheckChildrenInDatabase();
      if ((this.FilterGroup != null))
      {
        childResult = this.FilterGroup.CheckInDatabase();
        if ((childResult.IsSuccess == false))
        {
          result = result.Add(new Welririx.Core.Result(4737001, ResultSeverity.Fail, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                              "FilterGroup"}), ""));
          result = result.Add(childResult);
        }
        else if ((this.IsDirty("FILTERGRP") 
                    && ((this.FilterGroup.IsEffective == false) 
                    && (this.FilterGroup.IsLoaded == true))))
        {
          result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Fail, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                              "FilterGroup"}), ""));
        }
        else
        {
          this.FilterGroup = this.FilterGroup;
        }
      }
      if ((this.InspectionResult != null))
      {
        childResult = this.InspectionResult.CheckInDatabase();
        if ((childResult.IsSuccess == false))
        {
          result = result.Add(new Welririx.Core.Result(4737003, ResultSeverity.Fail, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                              "InspectionResult"}), ""));
          result = result.Add(childResult);
        }
        else if ((this.IsDirty("INSPRES") 
                    && ((this.InspectionResult.IsEffective == false) 
                    && (this.InspectionResult.IsLoaded == true))))
        {
          result = result.Add(new Welririx.Core.Result(2029, ResultSeverity.Fail, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                              "InspectionResult"}), ""));
        }
        else
        {
          this.InspectionResult = this.InspectionResult;
        }
      }
      return result;
    }
    
    /// -------------------------------------------------
    /// <summary>
    /// Read the property based on column/property name
    /// </summary>
    /// -------------------------------------------------
    public override object GetDataValue(string name)
    {
      object retval = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          retval = this._inspectionResultGroupLinkBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          retval = this._inspectionResultGroupLinkBaseData.ADDDTTM;
          break;
        case "FILTERGRP":
          retval = this._inspectionResultGroupLinkBaseData.FILTERGRP;
          break;
        case "INSPRES":
          retval = this._inspectionResultGroupLinkBaseData.INSPRES;
          break;
        case "MODBY":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          retval = this._inspectionResultGroupLinkBaseData.MODBY;
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          retval = this._inspectionResultGroupLinkBaseData.MODDTTM;
          break;
        default:
          retval = base.GetDataValue(name);
          break;
      }
      return retval;
    }
    
    /// -------------------------------------------------
    /// <summary>
    /// Returns the Relationships where this table 
    ///     is the child (from).
    /// </summary>
    /// -------------------------------------------------
    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
    {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      if ((oFKRelationships.ContainsKey("FK_INSPRESGRP_FILTERGRP1") == false))
      {
        Welririx.Core.Data.CRelation fkRelation1 = new Welririx.Core.Data.CRelation();
        fkRelation1.Name = "FK_INSPRESGRP_FILTERGRP";
        fkRelation1.FromProdFamAndTable = "CDR.Planning.PLANINSPRESGRPLINK";
        fkRelation1.FromKey = "FILTERGRP";
        fkRelation1.ToProdFamAndTable = "CDR.Planning.PLANFILTERGRP";
        fkRelation1.ToKey = "PLANFILTERGRPKEY";
        fkRelation1.CommonID = "InspectionResultLinks";
        oFKRelationships.Add("FK_INSPRESGRP_FILTERGRP1", fkRelation1);
      }
      if ((oFKRelationships.ContainsKey("FK_INSPRESGRP_INSPRES1") == false))
      {
        Welririx.Core.Data.CRelation fkRelation1 = new Welririx.Core.Data.CRelation();
        fkRelation1.Name = "FK_INSPRESGRP_INSPRES";
        fkRelation1.FromProdFamAndTable = "CDR.Planning.PLANINSPRESGRPLINK";
        fkRelation1.FromKey = "INSPRES";
        fkRelation1.ToProdFamAndTable = "CDR.Planning.PLANINSPRESULT";
        fkRelation1.ToKey = "CODE";
        fkRelation1.CommonID = "FilterGroupLinks";
        oFKRelationships.Add("FK_INSPRESGRP_INSPRES1", fkRelation1);
      }
      return result;
    }
    
    /// -------------------------------------------------
    /// <summary>
    /// Return the SchemaTable for this class
    /// </summary>
    /// -------------------------------------------------
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      bool locked;
      object lockObj = null;
      if ((Welririx.CDR.Planning.InspectionResultGroupLinkBase.m_SchemaTable == null))
      {
        locked = false;
        try
        {
          System.Threading.Monitor.Enter(lockObj = Welririx.CDR.Planning.InspectionResultGroupLinkBase.m_SchemaTableSync, ref locked);
          if ((Welririx.CDR.Planning.InspectionResultGroupLinkBase.m_SchemaTable == null))
          {
            oTable = new Welririx.Core.Data.SchemaTable();
            oTable.Name = "PLANINSPRESGRPLINK";
            oTable.Owner = "CDR_Planning";
            oTable.CommonID = "InspectionResultGroupLink";
            oTable.ProductFamily = "CDR.Planning";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Planning.InspectionResultGroupLink";
            oTable.TableType = Welririx.Core.Data.TableType.KeyTable;
            Welririx.Core.Data.SchemaColumn column1 = new Welririx.Core.Data.SchemaColumn();
            column1.Name = "ADDBY";
            column1.CommonID = "AddedBy";
            column1.DataType = "V";
            column1.ParentObject = oTable;
            column1.Length = 30;
            column1.UseSearchOrder = 0;
            column1.ShowSearchOrder = 0;
            column1.DefaultValue = "";
            column1.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", column1);
            Welririx.Core.Data.SchemaColumn column2 = new Welririx.Core.Data.SchemaColumn();
            column2.Name = "ADDDTTM";
            column2.CommonID = "AddedDateTime";
            column2.DataType = "T";
            column2.ParentObject = oTable;
            column2.Length = 0;
            column2.UseSearchOrder = 0;
            column2.ShowSearchOrder = 0;
            column2.DefaultValue = "GETDATE()";
            column2.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", column2);
            Welririx.Core.Data.SchemaColumn column3 = new Welririx.Core.Data.SchemaColumn();
            column3.Name = "FILTERGRP";
            column3.CommonID = "FilterGroup";
            column3.DataType = "I";
            column3.ParentObject = oTable;
            column3.Length = 0;
            column3.UseSearchOrder = 0;
            column3.ShowSearchOrder = 0;
            column3.DefaultValue = "1";
            column3.HasCheckConstraint = false;
            column3.FKey = "CDR.Planning.PLANFILTERGRP";
            column3.FKeyAsCommonID = "CDR.Planning.FilterGroup";
            column3.FKeyColName = "PLANFILTERGRPKEY";
            column3.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("FILTERGRP");
            oTable.Columns.Add("FILTERGRP", column3);
            Welririx.Core.Data.SchemaColumn column4 = new Welririx.Core.Data.SchemaColumn();
            column4.Name = "INSPRES";
            column4.CommonID = "InspectionResult";
            column4.DataType = "V";
            column4.ParentObject = oTable;
            column4.Length = 10;
            column4.UseSearchOrder = 0;
            column4.ShowSearchOrder = 0;
            column4.DefaultValue = " ";
            column4.HasCheckConstraint = false;
            column4.FKey = "CDR.Planning.PLANINSPRESULT";
            column4.FKeyAsCommonID = "CDR.Planning.InspectionResult";
            column4.FKeyColName = "CODE";
            column4.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("INSPRES");
            oTable.Columns.Add("INSPRES", column4);
            Welririx.Core.Data.SchemaColumn column5 = new Welririx.Core.Data.SchemaColumn();
            column5.Name = "MODBY";
            column5.CommonID = "LastModifiedBy";
            column5.DataType = "V";
            column5.ParentObject = oTable;
            column5.Length = 30;
            column5.UseSearchOrder = 0;
            column5.ShowSearchOrder = 0;
            column5.DefaultValue = "";
            column5.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", column5);
            Welririx.Core.Data.SchemaColumn column6 = new Welririx.Core.Data.SchemaColumn();
            column6.Name = "MODDTTM";
            column6.CommonID = "LastModifiedDateTime";
            column6.DataType = "T";
            column6.ParentObject = oTable;
            column6.Length = 0;
            column6.UseSearchOrder = 0;
            column6.ShowSearchOrder = 0;
            column6.DefaultValue = "";
            column6.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", column6);
            Welririx.CDR.Planning.InspectionResultGroupLinkBase.m_SchemaTable = oTable;
          }
        }
        finally
        {
          if (locked)
          {
            System.Threading.Monitor.Exit(lockObj);
          }
        }
      }
      oTable = Welririx.CDR.Planning.InspectionResultGroupLinkBase.m_SchemaTable;
      return result;
    }
    
    /// -------------------------------------------------
    /// <summary>
    /// Gets the table name of child component of CollectionClass
    /// </summary>
    /// -------------------------------------------------
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }
    
    /// -------------------------------------------------
    /// <summary>
    /// Gets schema definition of table plus definition for parent class columns
    /// </summary>
    /// -------------------------------------------------
    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      oTable = null;
      result = Welririx.CDR.Planning.InspectionResultGroupLinkBase.GetSchemaTable(out oTable);
      if (result.IsSuccess)
      {
        result = this.AppendParentClassColumnsToSchema(ref oTable);
      }
      return result;
    }
    
    /// -------------------------------------------------
    /// <summary>
    /// Set the property based on column/property name
    /// </summary>
    /// -------------------------------------------------
    public override Welririx.Core.Result SetDataValue(string name, object value)
    {
      Welririx.Core.Result retval = Welririx.Core.Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if ((value is string))
          {
            if (((string)(value) != this._inspectionResultGroupLinkBaseData.ADDBY))
            {
              _inspectionResultGroupLinkBaseData.SetDirty("ADDBY");
              this._inspectionResultGroupLinkBaseData.ADDBY = ((string)(value));
              this.InternalOnPropertyChanged("ADDBY", this._inspectionResultGroupLinkBaseData.ADDBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("ADDBY");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            retval = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                        name,
                        "System.String",
                        Convert.ToString(value)}), "");
          }
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if ((value is System.DateTime))
          {
            if (((System.DateTime)(value) != this._inspectionResultGroupLinkBaseData.ADDDTTM))
            {
              _inspectionResultGroupLinkBaseData.SetDirty("ADDDTTM");
              this._inspectionResultGroupLinkBaseData.ADDDTTM = ((System.DateTime)(value));
              this.InternalOnPropertyChanged("ADDDTTM", this._inspectionResultGroupLinkBaseData.ADDDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            retval = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                        name,
                        "System.DateTime",
                        Convert.ToString(value)}), "");
          }
          break;
        case "FILTERGRP":
          if ((value is int))
          {
            if (((int)(value) != this._inspectionResultGroupLinkBaseData.FILTERGRP))
            {
              _inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
              this.IsValid = false;
              this.IsLoaded = false;
              this._inspectionResultGroupLinkBaseData.FILTERGRP = ((int)(value));
              this.NotifyParent();
              this.InternalOnPropertyChanged("FILTERGRP", this._inspectionResultGroupLinkBaseData.FILTERGRP);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
            }
          }
          else
          {
            retval = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                        name,
                        "System.Int32",
                        Convert.ToString(value)}), "");
          }
          break;
        case "INSPRES":
          if ((value is string))
          {
            if (((string)(value) != this._inspectionResultGroupLinkBaseData.INSPRES))
            {
              _inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
              this.IsValid = false;
              this.IsLoaded = false;
              this._inspectionResultGroupLinkBaseData.INSPRES = ((string)(value));
              this.NotifyParent();
              this.InternalOnPropertyChanged("INSPRES", this._inspectionResultGroupLinkBaseData.INSPRES);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("INSPRES");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
            }
          }
          else
          {
            retval = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                        name,
                        "System.String",
                        Convert.ToString(value)}), "");
          }
          break;
        case "MODBY":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if ((value is string))
          {
            if (((string)(value) != this._inspectionResultGroupLinkBaseData.MODBY))
            {
              _inspectionResultGroupLinkBaseData.SetDirty("MODBY");
              this._inspectionResultGroupLinkBaseData.MODBY = ((string)(value));
              this.InternalOnPropertyChanged("MODBY", this._inspectionResultGroupLinkBaseData.MODBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("MODBY");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            retval = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                        name,
                        "System.String",
                        Convert.ToString(value)}), "");
          }
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          if ((value is System.DateTime))
          {
            if (((System.DateTime)(value) != this._inspectionResultGroupLinkBaseData.MODDTTM))
            {
              _inspectionResultGroupLinkBaseData.SetDirty("MODDTTM");
              this._inspectionResultGroupLinkBaseData.MODDTTM = ((System.DateTime)(value));
              this.InternalOnPropertyChanged("MODDTTM", this._inspectionResultGroupLinkBaseData.MODDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              _inspectionResultGroupLinkBaseData.SetNull("MODDTTM");
            }
            else
            {
              _inspectionResultGroupLinkBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            retval = new Welririx.Core.Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                        name,
                        "System.DateTime",
                        Convert.ToString(value)}), "");
          }
          break;
        default:
          retval = base.SetDataValue(name, value);
          break;
      }
      return retval;
    }
    
    /// -------------------------------------------------
    /// <summary>
    /// Sets the Component's default values
    /// </summary>
    /// -------------------------------------------------
    public override void SetDefaultValues()
    {
      this._inspectionResultGroupLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      this._inspectionResultGroupLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      this._inspectionResultGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
      this._inspectionResultGroupLinkBaseData.INSPRES = Welririx.Core.Business.NullDefault.StringDefault;
      this._inspectionResultGroupLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      this._inspectionResultGroupLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
  }
  /// -------------------------------------------------
  /// <summary>
  /// Inspection Result Group Link
  /// </summary>
  /// -------------------------------------------------
  [System.SerializableAttribute()]
  public class InspectionResultGroupLink : Welririx.CDR.Planning.InspectionResultGroupLinkBase, IInspectionResultGroupLink
  {
    private const string AddSavePoint = "A_1028_4737";
    private const string UpdateSavePoint = "U_1028_4737";
    private const string DeleteSavePoint = "D_1028_4737";
    
    public InspectionResultGroupLink() : 
            base()
    {
    }
    
    public InspectionResultGroupLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
            base(info, context)
    {
    }
    
    ///-------------------------------------------------
    /// <summary>
    /// Adds an InspectionResultGroupLink. Does not commit.
    /// </summary>
    /// <returns>Result</returns>
    ///-------------------------------------------------
    public override Welririx.Core.Result Add()
    {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      result = this.BeginTransaction("A_1028_4737");
      if (result.IsSuccess)
      {
        try
        {
          result = this.AddInternal();
          if (result.IsSuccess)
          {
            result = this.CommitTransaction("A_1028_4737");
          }
          else
          {
            result = result.Add(this.RollBackTransaction("A_1028_4737"));
          }
        }
        catch (System.Exception e)
        {
          result = result.Add(this.RollBackTransaction("A_1028_4737"));
          result = result.Add(new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, e));
        }
      }
      return result;
    }
    
    ///-------------------------------------------------
    /// <summary>
    /// Updates an InspectionResultGroupLink
    /// </summary>
    /// <returns>Result</returns>
    ///-------------------------------------------------
    public override Welririx.Core.Result Update()
    {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      result = this.BeginTransaction("U_1028_4737");
      if (result.IsSuccess)
      {
        try
        {
          result = this.UpdateInternal();
          if (result.IsSuccess)
          {
            result = this.CommitTransaction("U_1028_4737");
          }
          else
          {
            result = result.Add(this.RollBackTransaction("U_1028_4737"));
          }
        }
        catch (System.Exception e)
        {
          result = result.Add(this.RollBackTransaction("U_1028_4737"));
          result = result.Add(new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, e));
        }
      }
      return result;
    }
    
    ///-------------------------------------------------
    /// <summary>
    /// Removes the InspectionResultGroupLink
    /// </summary>
    /// <returns>Result</returns>
    ///-------------------------------------------------
    public override Welririx.Core.Result Delete()
    {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      result = this.BeginTransaction("D_1028_4737");
      if (result.IsSuccess)
      {
        try
        {
          result = this.DeleteInternal();
          if (result.IsSuccess)
          {
            result = this.CommitTransaction("D_1028_4737");
          }
          else
          {
            result = result.Add(this.RollBackTransaction("D_1028_4737"));
          }
        }
        catch (System.Exception e)
        {
          result = result.Add(this.RollBackTransaction("D_1028_4737"));
          result = result.Add(new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, e));
        }
      }
      return result;
    }
  }
}
