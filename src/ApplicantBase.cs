#pragma warning disable 1591
#pragma warning disable 0629
namespace Welririx.CDR.Planning
{
  using System;
  using System.Data.SqlTypes;
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  
  
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ApplicantBase : Welririx.Core.Business.Component, IApplicantBase
  {
        protected static SchemaTable m_SchemaTable;

          // Instance data
          ApplicantBaseData _applicantBaseData = new ApplicantBaseData();

    #region ApplicantBasePublicConstructors
    /// <summary>
    /// Class constructor
    /// </summary>
    public ApplicantBase()
    {
      m_sTableName = "PLANAPL";
      KeyColumns.Add(new DBRef(m_sTableName, "APPLANAPLKEY"));      ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
      SetDefaultValues();
    }
    #endregion ApplicantBasePublicConstructors 

    #region ApplicantBaseSerializationConstructor
    /// <summary>
    /// Serialization Constructor
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public ApplicantBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "PLANAPL";
      KeyColumns.Add(new DBRef(m_sTableName, "APPLANAPLKEY"));      ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
      SetDefaultValues();
    }
    #endregion ApplicantBaseSerializationConstructor 

    #region P:Welririx.CDR.Planning.ApplicantBase.ApplicantKey
    public virtual int ApplicantKey
    {
      get
      {
        return _applicantBaseData.APPLANAPLKEY; // Database Oracle Number
      }
      set
      {
        bool bNotifyParent = false;
        bool bFireOnPropertyChanged = false;
        
        if (_applicantBaseData.APPLANAPLKEY != value)
        {
          _applicantBaseData.SetDirty("APPLANAPLKEY");
          bFireOnPropertyChanged = true;
          IsValid = false;
          IsLoaded = false; // Account for PK fields, so that a load will be triggered next time
          bNotifyParent = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          _applicantBaseData.SetNull("APPLANAPLKEY");
          _applicantBaseData.APPLANAPLKEY = NullDefault.IntDefault;
        }
        else
        {
          _applicantBaseData.SetNotNull("APPLANAPLKEY");
          _applicantBaseData.APPLANAPLKEY = value;
        }
        
        if (bNotifyParent)
        {
          NotifyParent();
        }
        if (bFireOnPropertyChanged)
        {
          InternalOnPropertyChanged("APPLANAPLKEY", _applicantBaseData.APPLANAPLKEY);
        }
      }
    }
    #endregion
    #region P:Welririx.CDR.Planning.ApplicantBase.ApplicantType
    public virtual Welririx.CDR.Planning.PlanningApplicantType ApplicantType
    {
      get
      {
        if (CanAutoLoad("APLTY")) { LoadByKey(); }
        return (Welririx.CDR.Planning.PlanningApplicantType)_applicantBaseData.APLTY; // Database Oracle Number
      }
      set
      {
        bool bFireOnPropertyChanged = false;
        
        if (CanAutoLoad("APLTY")) { LoadByKey(); }
        
        if (_applicantBaseData.APLTY != (int)value)
        {
          _applicantBaseData.SetDirty("APLTY");
          bFireOnPropertyChanged = true;
        }
        
        if (value == (Welririx.CDR.Planning.PlanningApplicantType)0)
        {
          _applicantBaseData.SetNull("APLTY");
          _applicantBaseData.APLTY = NullDefault.IntDefault;
        }
        else
        {
          _applicantBaseData.SetNotNull("APLTY");
          _applicantBaseData.APLTY = (int)value;
        }
        
        if (bFireOnPropertyChanged)
        {
          InternalOnPropertyChanged("APLTY", _applicantBaseData.APLTY);
        }
      }
    }
    #endregion
    #region P:Welririx.CDR.Planning.ApplicantBase.Capacity
    public virtual Welririx.CDR.Planning.IApplicantCapacityType Capacity
    {
      get
      {
        if (CanAutoLoad("CAPACITY")) { LoadByKey(); }
        Result oResult = null;
        IComponent oChild = null;
        if (_applicantBaseData.CAPACITY == NullDefault.StringDefault)
        {
          _applicantBaseData.CAPACITY = " ";
          _applicantBaseData.SetNotNull("CAPACITY");
        }
        oResult = GetChild("Welririx.CDR.Planning.ApplicantCapacityType", "Capacity", ref oChild, true);
        if (oResult[0].Code == 30)
        {
          ((Welririx.CDR.Planning.IApplicantCapacityType)oChild).Code = _applicantBaseData.CAPACITY;
        }
        else if (oChild != null)
        {
          _applicantBaseData.CAPACITY = ((Welririx.CDR.Planning.IApplicantCapacityType)oChild).Code;
          InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);
        }
        return (Welririx.CDR.Planning.IApplicantCapacityType)oChild;
      }
      set
      {
        if (CanAutoLoad("CAPACITY")) { LoadByKey(); }
        bool bFireOnPropertyChanged = false;
        
        if ((value == null && _applicantBaseData.CAPACITY != NullDefault.StringDefault) ||
            (value != null && _applicantBaseData.CAPACITY != ((Welririx.CDR.Planning.IApplicantCapacityType)value).Code))
        {
          _applicantBaseData.SetDirty("CAPACITY");
          bFireOnPropertyChanged = true;
        }
        
        if (value == null || ((Welririx.CDR.Planning.IApplicantCapacityType)value).Code == "")
        {
          RemoveChild("Welririx.CDR.Planning.ApplicantCapacityType", "Capacity");
          _applicantBaseData.CAPACITY = (String)" ";
        }
        else
        {
          SetChild("Welririx.CDR.Planning.ApplicantCapacityType", "Capacity", (IComponent)value);
          _applicantBaseData.CAPACITY = ((Welririx.CDR.Planning.IApplicantCapacityType)value).Code;
        }
        
        _applicantBaseData.SetNotNull("CAPACITY");
        
        if (bFireOnPropertyChanged)
        {
          InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);
        }
      }
    }
    #endregion
    #region P:Welririx.CDR.Planning.ApplicantBase.Comments
    public virtual string Comments
    {
      get
      {
        if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
        return _applicantBaseData.COMMENTS; // Database Oracle LongVarChar
      }
      set
      {
        if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
        bool bFireOnPropertyChanged = false;
        
        if (_applicantBaseData.COMMENTS != value)
        {
          _applicantBaseData.SetDirty("COMMENTS");
          bFireOnPropertyChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          _applicantBaseData.SetNull("COMMENTS");
          _applicantBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _applicantBaseData.SetNotNull("COMMENTS");
          _applicantBaseData.COMMENTS = value;
        }
        
        if (bFireOnPropertyChanged)
        {
          InternalOnPropertyChanged("COMMENTS", _applicantBaseData.COMMENTS);
        }
      }
    }
    #endregion
    #region P:Welririx.CDR.Planning.ApplicantBase.Contact
    public virtual Welririx.Resources.IContact Contact
    {
      get
      {
        if (CanAutoLoad("CNTCTKEY")) { LoadByKey(); }
        Result oResult = null;
        IComponent oChild = null;
        if (_applicantBaseData.CNTCTKEY == NullDefault.IntDefault)
        {
          _applicantBaseData.CNTCTKEY = 1;
          _applicantBaseData.SetNotNull("CNTCTKEY");
        }
        oResult = GetChild("Welririx.Resources.Contact", "Contact", ref oChild, true);
        if (oResult[0].Code == 30)
        {
          ((Welririx.Resources.IContact)oChild).ContactKey = _applicantBaseData.CNTCTKEY;
        }
        else if (oChild != null)
        {
          _applicantBaseData.CNTCTKEY = ((Welririx.Resources.IContact)oChild).ContactKey;
          InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);
        }
        return (Welririx.Resources.IContact)oChild;
      }
      set
      {
        if (CanAutoLoad("CNTCTKEY")) { LoadByKey(); }
        bool bFireOnPropertyChanged = false;
        
        if ((value == null && _applicantBaseData.CNTCTKEY != NullDefault.IntDefault) ||
            (value != null && _applicantBaseData.CNTCTKEY != ((Welririx.Resources.IContact)value).ContactKey))
        {
          _applicantBaseData.SetDirty("CNTCTKEY");
          bFireOnPropertyChanged = true;
        }
        
        if (value == null || ((Welririx.Resources.IContact)value).ContactKey == 0)
        {
          RemoveChild("Welririx.Resources.Contact", "Contact");
          _applicantBaseData.CNTCTKEY = (Int32)1;
        }
        else
        {
          SetChild("Welririx.Resources.Contact", "Contact", (IComponent)value);
          _applicantBaseData.CNTCTKEY = ((Welririx.Resources.IContact)value).ContactKey;
        }
        
        _applicantBaseData.SetNotNull("CNTCTKEY");
        
        if (bFireOnPropertyChanged)
        {
          InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);
        }
      }
    }
    #endregion
    #region P:Welririx.CDR.Planning.ApplicantBase.EffectiveDate
    public virtual DateTime EffectiveDate
    {
      get
      {
        if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
        return _applicantBaseData.EFFDATE; // Database Oracle Date
      }
      set
      {
        if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
        bool bFireOnPropertyChanged = false;
        
        if (_applicantBaseData.EFFDATE != value)
        {
          _applicantBaseData.SetDirty("EFFDATE");
          bFireOnPropertyChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          _applicantBaseData.SetNull("EFFDATE");
          _applicantBaseData.EFFDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _applicantBaseData.SetNotNull("EFFDATE");
          _applicantBaseData.EFFDATE = value;
        }
        
        if (bFireOnPropertyChanged)
        {
          InternalOnPropertyChanged("EFFDATE", _applicantBaseData.EFFDATE);
        }
      }
    }
    #endregion
    #region P:Welririx.CDR.Planning.ApplicantBase.ExpireDate
    public virtual DateTime ExpireDate
    {
      get
      {
        if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
        return _applicantBaseData.EXPDATE; // Database Oracle Date
      }
      set
      {
        if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
        bool bFireOnPropertyChanged = false;
        
        if (_applicantBaseData.EXPDATE != value)
        {
          _applicantBaseData.SetDirty("EXPDATE");
          bFireOnPropertyChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          _applicantBaseData.SetNull("EXPDATE");
          _applicantBaseData.EXPDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _applicantBaseData.SetNotNull("EXPDATE");
          _applicantBaseData.EXPDATE = value;
        }
        
        if (bFireOnPropertyChanged)
        {
          InternalOnPropertyChanged("EXPDATE", _applicantBaseData.EXPDATE);
        }
      }
    }
    #endregion
    #region P:Welririx.CDR.Planning.ApplicantBase.IsPrimaryApplicant
    public virtual bool IsPrimaryApplicant
    {
      get
      {
        if (CanAutoLoad("PRIM")) { LoadByKey(); }
        return _applicantBaseData.PRIM == "Y"; // Database Oracle Char
      }
      set
      {
        if (CanAutoLoad("PRIM")) { LoadByKey(); }
        bool bFireOnPropertyChanged = false;
        
        if (_applicantBaseData.PRIM != (value ? "Y":"N"))
        {
          _applicantBaseData.SetDirty("PRIM");
          bFireOnPropertyChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          _applicantBaseData.SetNull("PRIM");
          _applicantBaseData.PRIM = (String)"N";
        }
        else
        {
          _applicantBaseData.SetNotNull("PRIM");
          _applicantBaseData.PRIM = value ? "Y":"N";
        }
        
        if (bFireOnPropertyChanged)
        {
          InternalOnPropertyChanged("PRIM", _applicantBaseData.PRIM);
        }
      }
    }
    #endregion
    #region P:Welririx.CDR.Planning.ApplicantBase.IsRespAccountHolder
    public virtual bool IsRespAccountHolder
    {
      get
      {
        if (CanAutoLoad("RESPACCOUNTHOLDERFLAG")) { LoadByKey(); }
        return _applicantBaseData.RESPACCOUNTHOLDERFLAG == "Y"; // Database Oracle Char
      }
      set
      {
        if (CanAutoLoad("RESPACCOUNTHOLDERFLAG")) { LoadByKey(); }
        bool bFireOnPropertyChanged = false;
        
        if (_applicantBaseData.RESPACCOUNTHOLDERFLAG != (value ? "Y":"N"))
        {
          _applicantBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");
          bFireOnPropertyChanged = true;
        }
        
        if (Component.IsEmptyValue(value))
        {
          _applicantBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
          _applicantBaseData.RESPACCOUNTHOLDERFLAG = (String)"N";
        }
        else
        {
          _applicantBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
          _applicantBaseData.RESPACCOUNTHOLDERFLAG = value ? "Y":"N";
        }
        
        if (bFireOnPropertyChanged)
        {
          InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _applicantBaseData.RESPACCOUNTHOLDERFLAG);
        }
      }
    }
    #endregion
    #region P:Welririx.CDR.Planning.ApplicantBase.PlanningApplication
    public virtual Welririx.CDR.Planning.IPlanningApplication PlanningApplication
    {
      get
      {
        if (CanAutoLoad("APPLANKEY")) { LoadByKey(); }
        Result oResult = null;
        IComponent oChild = null;
        if (_applicantBaseData.APPLANKEY == NullDefault.IntDefault)
        {
          _applicantBaseData.APPLANKEY = 1;
          _applicantBaseData.SetNotNull("APPLANKEY");
        }
        oResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref oChild, true);
        if (oResult[0].Code == 30)
        {
          ((Welririx.CDR.Planning.IPlanningApplication)oChild).PlanningApplicationKey = _applicantBaseData.APPLANKEY;
        }
        else if (oChild != null)
        {
          _applicantBaseData.APPLANKEY = ((Welririx.CDR.Planning.IPlanningApplication)oChild).PlanningApplicationKey;
          InternalOnPropertyChanged("APPLANKEY", _applicantBaseData.APPLANKEY);
        }
        return (Welririx.CDR.Planning.IPlanningApplication)oChild;
      }
      set
      {
        if (CanAutoLoad("APPLANKEY")) { LoadByKey(); }
        bool bFireOnPropertyChanged = false;
        
        if ((value == null && _applicantBaseData.APPLANKEY != NullDefault.IntDefault) ||
            (value != null && _applicantBaseData.APPLANKEY != ((Welririx.CDR.Planning.IPlanningApplication)value).PlanningApplicationKey))
        {
          _applicantBaseData.SetDirty("APPLANKEY");
          bFireOnPropertyChanged = true;
        }
        
        if (value == null || ((Welririx.CDR.Planning.IPlanningApplication)value).PlanningApplicationKey == 0)
        {
          RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
          _applicantBaseData.APPLANKEY = (Int32)1;
        }
        else
        {
          SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", (IComponent)value);
          _applicantBaseData.APPLANKEY = ((Welririx.CDR.Planning.IPlanningApplication)value).PlanningApplicationKey;
        }
        
        _applicantBaseData.SetNotNull("APPLANKEY");
        
        if (bFireOnPropertyChanged)
        {
          InternalOnPropertyChanged("APPLANKEY", _applicantBaseData.APPLANKEY);
        }
      }
    }
    #endregion

    protected override Result CheckAllRequired()
    {
      var oResult = Result.Success;
      var oChildResult = Result.Success;
      oResult = base.CheckAllRequired();
      if (IsNull("APPLANAPLKEY") && ComponentStatus != ComponentProcessStatus.Delete)
      {
        oResult = oResult.Add(new Result(3491000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplicantKey", "Applicant")));
      }
      if (PlanningApplication != null)
      {
        oChildResult = ((IComponent)PlanningApplication).CheckRequiredIDs();
      }
      if (PlanningApplication == null || ((IComponent)PlanningApplication).IsNullRec || IsNull("APPLANKEY") || oChildResult.IsSuccess == false)
      {
        oResult = oResult.Add(oChildResult);
        oResult = oResult.Add(new Result(3491001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "PlanningApplication", "Applicant")));
      }
      return oResult;
    }

    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      Result oChildResult = Result.Success;
      oResult = base.CheckChildrenInDatabase();
      if (Capacity != null)
      {
        oChildResult = (Capacity as IComponent).CheckInDatabase();
        if (oChildResult.IsSuccess == false)
        {
          oResult = oResult.Add(new Result(3491003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Capacity")));
          oResult = oResult.Add(oChildResult);
        }
        else if ((IsDirty("CAPACITY")) && (((IComponent)Capacity).IsEffective == false) && (((IReadOnlyComponent)Capacity).IsLoaded))
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Capacity")));
        }
        else
        {
          Capacity = Capacity;
        }
      }
      if (Contact != null)
      {
        oChildResult = (Contact as IComponent).CheckInDatabase();
        if (oChildResult.IsSuccess == false)
        {
          oResult = oResult.Add(new Result(3491004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Contact")));
          oResult = oResult.Add(oChildResult);
        }
        else if ((IsDirty("CNTCTKEY")) && (((IComponent)Contact).IsEffective == false) && (((IReadOnlyComponent)Contact).IsLoaded))
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Contact")));
        }
        else
        {
          Contact = Contact;
        }
      }
      if (PlanningApplication != null)
      {
        oChildResult = (PlanningApplication as IComponent).CheckInDatabase();
        if (oChildResult.IsSuccess == false)
        {
          oResult = oResult.Add(new Result(3491002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanningApplication")));
          oResult = oResult.Add(oChildResult);
        }
        else if ((IsDirty("APPLANKEY")) && (((IComponent)PlanningApplication).IsEffective == false) && (((IReadOnlyComponent)PlanningApplication).IsLoaded))
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanningApplication")));
        }
        else
        {
          PlanningApplication = PlanningApplication;
        }
      }
      return oResult;
    }
    #region ApplicantBaseInternalMethods
    public override object GetDataValue(string name)
    {
      object oResult = null;

      switch (name.ToUpper())
      {
        case "APPLANAPLKEY":
           oResult = _applicantBaseData.APPLANAPLKEY;
          break;
        case "COMMENTS_SEARCH":
           oResult = _applicantBaseData.COMMENTS_SEARCH;
          break;
        case "ADDBY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.ADDBY; // Database Oracle Varchar2
          }
          break;
        case "ADDDTTM":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.ADDDTTM; // Database Oracle Date
          }
          break;
        case "APLTY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.APLTY; // Database Oracle Number
          }
          break;
        case "APPLANKEY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.APPLANKEY; // Database Oracle Number
          }
          break;
        case "CAPACITY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.CAPACITY; // Database Oracle Varchar2
          }
          break;
        case "CNTCTKEY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.CNTCTKEY; // Database Oracle Number
          }
          break;
        case "COMMENTS":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.COMMENTS; // Database Oracle LongVarChar
          }
          break;
        case "EFFDATE":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.EFFDATE; // Database Oracle Date
          }
          break;
        case "EXPDATE":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.EXPDATE; // Database Oracle Date
          }
          break;
        case "MODBY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.MODBY; // Database Oracle Varchar2
          }
          break;
        case "MODDTTM":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.MODDTTM; // Database Oracle Date
          }
          break;
        case "PRIM":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.PRIM; // Database Oracle Char
          }
          break;
        case "RESPACCOUNTHOLDERFLAG":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          oResult = _applicantBaseData.RESPACCOUNTHOLDERFLAG; // Database Oracle Char
          }
          break;
        default:
          oResult = base.GetDataValue(name);
          break;
      }

      return oResult;

    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result oResult = Result.Success;
      if (oFKRelationships.ContainsKey("FK_PLANAPL_CAPACITY1") == false)
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_PLANAPL_CAPACITY";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPL";
        oRelation.FromKey = "CAPACITY";
        oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPLCAPACITY";
        oRelation.ToKey = "CODE";
        oRelation.CommonID = "Applicants";
        oFKRelationships.Add("FK_PLANAPL_CAPACITY1", oRelation);
      }
      if (oFKRelationships.ContainsKey("FK_PLANAPL_CNTCTKEY1") == false)
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_PLANAPL_CNTCTKEY";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPL";
        oRelation.FromKey = "CNTCTKEY";
        oRelation.ToProdFamAndTable = "Resources.CONTACT";
        oRelation.ToKey = "CNTCTKEY";
        oRelation.CommonID = "Applicants";
        oFKRelationships.Add("FK_PLANAPL_CNTCTKEY1", oRelation);
      }
      if (oFKRelationships.ContainsKey("FK_PLANAPL_APPLANKEY1") == false)
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_PLANAPL_APPLANKEY";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANAPL";
        oRelation.FromKey = "APPLANKEY";
        oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
        oRelation.ToKey = "APPLANKEY";
        oRelation.CommonID = "Applicants";
        oFKRelationships.Add("FK_PLANAPL_APPLANKEY1", oRelation);
      }
      return oResult;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
        Result oResult = Welririx.Core.Result.Success;

        if (m_SchemaTable == null)
        {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          { 
            oTable = new SchemaTable();
            oTable.Name = "PLANAPL";
            oTable.Owner = "CDR_Planning";
            oTable.CommonID = "Applicant";
            oTable.ProductFamily = "CDR.Planning";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Planning.Applicant";
            oTable.TableType = Welririx.Core.Data.TableType.OwnedTable;

            SchemaColumn oColADDBY = new SchemaColumn();
            oColADDBY.Name = "ADDBY";
            oColADDBY.CommonID = "AddedBy";
            oColADDBY.DataType = "V";
            oColADDBY.ParentObject = oTable;
            oColADDBY.Length = 30;
            oColADDBY.UseSearchOrder = 0;
            oColADDBY.ShowSearchOrder = 0;
            oColADDBY.DefaultValue = "";
            oColADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oColADDBY);
            
            SchemaColumn oColADDDTTM = new SchemaColumn();
            oColADDDTTM.Name = "ADDDTTM";
            oColADDDTTM.CommonID = "AddedDateTime";
            oColADDDTTM.DataType = "T";
            oColADDDTTM.ParentObject = oTable;
            oColADDDTTM.Length = 0;
            oColADDDTTM.UseSearchOrder = 0;
            oColADDDTTM.ShowSearchOrder = 0;
            oColADDDTTM.DefaultValue = "GETDATE()";
            oColADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", oColADDDTTM);
            
            SchemaColumn oColAPPLANAPLKEY = new SchemaColumn();
            oColAPPLANAPLKEY.Name = "APPLANAPLKEY";
            oColAPPLANAPLKEY.CommonID = "ApplicantKey";
            oColAPPLANAPLKEY.DataType = "I";
            oColAPPLANAPLKEY.ParentObject = oTable;
            oColAPPLANAPLKEY.Length = 0;
            oColAPPLANAPLKEY.UseSearchOrder = 0;
            oColAPPLANAPLKEY.ShowSearchOrder = 0;
            oColAPPLANAPLKEY.DefaultValue = "";
            oColAPPLANAPLKEY.HasCheckConstraint = false;
            oColAPPLANAPLKEY.Key = "PRIMARY";
            oColAPPLANAPLKEY.RefTable = "ZEQ_PLANAPL";
            oTable.PrimaryKeyColl.Add("APPLANAPLKEY");
            oTable.Columns.Add("APPLANAPLKEY", oColAPPLANAPLKEY);
            
            SchemaColumn oColAPLTY = new SchemaColumn();
            oColAPLTY.Name = "APLTY";
            oColAPLTY.CommonID = "ApplicantType";
            oColAPLTY.DataType = "I";
            oColAPLTY.ParentObject = oTable;
            oColAPLTY.Length = 0;
            oColAPLTY.UseSearchOrder = 0;
            oColAPLTY.ShowSearchOrder = 0;
            oColAPLTY.DefaultValue = "";
            oColAPLTY.HasCheckConstraint = true;
            oTable.Columns.Add("APLTY", oColAPLTY);
            
            SchemaColumn oColCAPACITY = new SchemaColumn();
            oColCAPACITY.Name = "CAPACITY";
            oColCAPACITY.CommonID = "Capacity";
            oColCAPACITY.DataType = "V";
            oColCAPACITY.ParentObject = oTable;
            oColCAPACITY.Length = 10;
            oColCAPACITY.UseSearchOrder = 0;
            oColCAPACITY.ShowSearchOrder = 0;
            oColCAPACITY.DefaultValue = " ";
            oColCAPACITY.HasCheckConstraint = false;
            oColCAPACITY.FKey = "CDR.Planning.PLANAPLCAPACITY";
            oColCAPACITY.FKeyAsCommonID = "CDR.Planning.ApplicantCapacityType";
            oColCAPACITY.FKeyColName = "CODE";
            oTable.Columns.Add("CAPACITY", oColCAPACITY);
            
            SchemaColumn oColCOMMENTS = new SchemaColumn();
            oColCOMMENTS.Name = "COMMENTS";
            oColCOMMENTS.CommonID = "Comments";
            oColCOMMENTS.DataType = "L";
            oColCOMMENTS.ParentObject = oTable;
            oColCOMMENTS.Length = 0;
            oColCOMMENTS.UseSearchOrder = 0;
            oColCOMMENTS.ShowSearchOrder = 0;
            oColCOMMENTS.DefaultValue = "";
            oColCOMMENTS.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", oColCOMMENTS);
            
            SchemaColumn oColCOMMENTS_SEARCH = new SchemaColumn();
            oColCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
            oColCOMMENTS_SEARCH.CommonID = "";
            oColCOMMENTS_SEARCH.DataType = "V";
            oColCOMMENTS_SEARCH.ParentObject = oTable;
            oColCOMMENTS_SEARCH.Length = 2000;
            oColCOMMENTS_SEARCH.UseSearchOrder = 0;
            oColCOMMENTS_SEARCH.ShowSearchOrder = 0;
            oColCOMMENTS_SEARCH.DefaultValue = "";
            oColCOMMENTS_SEARCH.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS_SEARCH", oColCOMMENTS_SEARCH);
            
            SchemaColumn oColCNTCTKEY = new SchemaColumn();
            oColCNTCTKEY.Name = "CNTCTKEY";
            oColCNTCTKEY.CommonID = "Contact";
            oColCNTCTKEY.DataType = "I";
            oColCNTCTKEY.ParentObject = oTable;
            oColCNTCTKEY.Length = 0;
            oColCNTCTKEY.UseSearchOrder = 0;
            oColCNTCTKEY.ShowSearchOrder = 0;
            oColCNTCTKEY.DefaultValue = "1";
            oColCNTCTKEY.HasCheckConstraint = false;
            oColCNTCTKEY.FKey = "Resources.CONTACT";
            oColCNTCTKEY.FKeyAsCommonID = "Resources.Contact";
            oColCNTCTKEY.FKeyColName = "CNTCTKEY";
            oTable.Columns.Add("CNTCTKEY", oColCNTCTKEY);
            
            SchemaColumn oColEFFDATE = new SchemaColumn();
            oColEFFDATE.Name = "EFFDATE";
            oColEFFDATE.CommonID = "EffectiveDate";
            oColEFFDATE.DataType = "T";
            oColEFFDATE.ParentObject = oTable;
            oColEFFDATE.Length = 0;
            oColEFFDATE.UseSearchOrder = 0;
            oColEFFDATE.ShowSearchOrder = 0;
            oColEFFDATE.DefaultValue = "";
            oColEFFDATE.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE", oColEFFDATE);
            
            SchemaColumn oColEXPDATE = new SchemaColumn();
            oColEXPDATE.Name = "EXPDATE";
            oColEXPDATE.CommonID = "ExpireDate";
            oColEXPDATE.DataType = "T";
            oColEXPDATE.ParentObject = oTable;
            oColEXPDATE.Length = 0;
            oColEXPDATE.UseSearchOrder = 0;
            oColEXPDATE.ShowSearchOrder = 0;
            oColEXPDATE.DefaultValue = "";
            oColEXPDATE.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE", oColEXPDATE);
            
            SchemaColumn oColPRIM = new SchemaColumn();
            oColPRIM.Name = "PRIM";
            oColPRIM.CommonID = "IsPrimaryApplicant";
            oColPRIM.DataType = "V";
            oColPRIM.ParentObject = oTable;
            oColPRIM.Length = 1;
            oColPRIM.UseSearchOrder = 0;
            oColPRIM.ShowSearchOrder = 0;
            oColPRIM.DefaultValue = "";
            oColPRIM.HasCheckConstraint = true;
            oTable.Columns.Add("PRIM", oColPRIM);
            
            SchemaColumn oColRESPACCOUNTHOLDERFLAG = new SchemaColumn();
            oColRESPACCOUNTHOLDERFLAG.Name = "RESPACCOUNTHOLDERFLAG";
            oColRESPACCOUNTHOLDERFLAG.CommonID = "IsRespAccountHolder";
            oColRESPACCOUNTHOLDERFLAG.DataType = "V";
            oColRESPACCOUNTHOLDERFLAG.ParentObject = oTable;
            oColRESPACCOUNTHOLDERFLAG.Length = 1;
            oColRESPACCOUNTHOLDERFLAG.UseSearchOrder = 0;
            oColRESPACCOUNTHOLDERFLAG.ShowSearchOrder = 0;
            oColRESPACCOUNTHOLDERFLAG.DefaultValue = "N";
            oColRESPACCOUNTHOLDERFLAG.HasCheckConstraint = true;
            oTable.Columns.Add("RESPACCOUNTHOLDERFLAG", oColRESPACCOUNTHOLDERFLAG);
            
            SchemaColumn oColMODBY = new SchemaColumn();
            oColMODBY.Name = "MODBY";
            oColMODBY.CommonID = "LastModifiedBy";
            oColMODBY.DataType = "V";
            oColMODBY.ParentObject = oTable;
            oColMODBY.Length = 30;
            oColMODBY.UseSearchOrder = 0;
            oColMODBY.ShowSearchOrder = 0;
            oColMODBY.DefaultValue = "";
            oColMODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oColMODBY);
            
            SchemaColumn oColMODDTTM = new SchemaColumn();
            oColMODDTTM.Name = "MODDTTM";
            oColMODDTTM.CommonID = "LastModifiedDateTime";
            oColMODDTTM.DataType = "T";
            oColMODDTTM.ParentObject = oTable;
            oColMODDTTM.Length = 0;
            oColMODDTTM.UseSearchOrder = 0;
            oColMODDTTM.ShowSearchOrder = 0;
            oColMODDTTM.DefaultValue = "";
            oColMODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oColMODDTTM);
            
            SchemaColumn oColAPPLANKEY = new SchemaColumn();
            oColAPPLANKEY.Name = "APPLANKEY";
            oColAPPLANKEY.CommonID = "PlanningApplication";
            oColAPPLANKEY.DataType = "I";
            oColAPPLANKEY.ParentObject = oTable;
            oColAPPLANKEY.Length = 0;
            oColAPPLANKEY.UseSearchOrder = 0;
            oColAPPLANKEY.ShowSearchOrder = 0;
            oColAPPLANKEY.DefaultValue = "1";
            oColAPPLANKEY.HasCheckConstraint = false;
            oColAPPLANKEY.FKey = "CDR.Planning.PLANAPPL";
            oColAPPLANKEY.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
            oColAPPLANKEY.FKeyColName = "APPLANKEY";
            oTable.Columns.Add("APPLANKEY", oColAPPLANKEY);
            
            m_SchemaTable = oTable;
          }
        }
        }
        oTable = m_SchemaTable; 

        return oResult;
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
        return null;
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      oTable = null;

      oResult = GetSchemaTable(out oTable);
      if (oResult.IsSuccess)
      {
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      }
      return oResult;
    }

    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;

      switch (name.ToUpper())
      {
        case "ADDBY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is string)
            {
              if ((string)value != _applicantBaseData.ADDBY)
              {
                _applicantBaseData.SetDirty("ADDBY");
                _applicantBaseData.ADDBY = (string)value;
                InternalOnPropertyChanged("ADDBY", _applicantBaseData.ADDBY);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("ADDBY");
              }
              else
              {
                _applicantBaseData.SetNotNull("ADDBY");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
            }
          }
          break;
        case "ADDDTTM":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _applicantBaseData.ADDDTTM)
              {
                _applicantBaseData.SetDirty("ADDDTTM");
                _applicantBaseData.ADDDTTM = (System.DateTime)value;
                InternalOnPropertyChanged("ADDDTTM", _applicantBaseData.ADDDTTM);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("ADDDTTM");
              }
              else
              {
                _applicantBaseData.SetNotNull("ADDDTTM");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
            }
          }
          break;
        case "APLTY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is Welririx.CDR.Planning.PlanningApplicantType)
          {
            SetProperty("ApplicantType", value);
          }
          else if (value is int)
          {
            if ((int)value != _applicantBaseData.APLTY)
            {
              _applicantBaseData.SetDirty("APLTY");
              _applicantBaseData.APLTY = (int)value;
              InternalOnPropertyChanged("APLTY", _applicantBaseData.APLTY);
            }
            if (Component.IsEmptyValue(value))
            {
              _applicantBaseData.SetNull("APLTY");
            }
            else
            {
              _applicantBaseData.SetNotNull("APLTY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          }
          break;
        case "APPLANAPLKEY":
          {
            if (value is Int32)
          {
            if ((int)value != _applicantBaseData.APPLANAPLKEY)
            {
              _applicantBaseData.SetDirty("APPLANAPLKEY");
              IsValid = false;
              IsLoaded = false; // Account for PK fields, so that a load will be triggered next time
              _applicantBaseData.APPLANAPLKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("APPLANAPLKEY", _applicantBaseData.APPLANAPLKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _applicantBaseData.SetNull("APPLANAPLKEY");
            }
            else
            {
              _applicantBaseData.SetNotNull("APPLANAPLKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          }
          break;
        case "APPLANKEY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
          if (value is int)
          {
            if ((int)value != _applicantBaseData.APPLANKEY)
            {
              _applicantBaseData.SetDirty("APPLANKEY");
              _applicantBaseData.APPLANKEY = (int)value;
              InternalOnPropertyChanged("APPLANKEY", _applicantBaseData.APPLANKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              _applicantBaseData.SetNull("APPLANKEY");
            }
            else
            {
              _applicantBaseData.SetNotNull("APPLANKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          }
          }
          break;
        case "CAPACITY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is string)
            {
              if ((string)value != _applicantBaseData.CAPACITY)
              {
                _applicantBaseData.SetDirty("CAPACITY");
                _applicantBaseData.CAPACITY = (string)value;
                InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("CAPACITY");
              }
              else
              {
                _applicantBaseData.SetNotNull("CAPACITY");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
            }
          }
          break;
        case "CNTCTKEY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is int)
            {
              if ((int)value != _applicantBaseData.CNTCTKEY)
              {
                _applicantBaseData.SetDirty("CNTCTKEY");
                _applicantBaseData.CNTCTKEY = (int)value;
                InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("CNTCTKEY");
              }
              else
              {
                _applicantBaseData.SetNotNull("CNTCTKEY");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
            }
          }
          break;
        case "COMMENTS":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is string)
            {
              if ((string)value != _applicantBaseData.COMMENTS)
              {
                _applicantBaseData.SetDirty("COMMENTS");
                _applicantBaseData.COMMENTS = (string)value;
                InternalOnPropertyChanged("COMMENTS", _applicantBaseData.COMMENTS);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("COMMENTS");
              }
              else
              {
                _applicantBaseData.SetNotNull("COMMENTS");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
            }
          }
          break;
        case "COMMENTS_SEARCH":
          {
            if (value is string)
            {
              if ((string)value != _applicantBaseData.COMMENTS_SEARCH)
              {
                _applicantBaseData.SetDirty("COMMENTS_SEARCH");
                _applicantBaseData.COMMENTS_SEARCH = (string)value;
                InternalOnPropertyChanged("COMMENTS", _applicantBaseData.COMMENTS);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("COMMENTS_SEARCH");
              }
              else
              {
                _applicantBaseData.SetNotNull("COMMENTS_SEARCH");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
            }
          }
          break;
        case "EFFDATE":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _applicantBaseData.EFFDATE)
              {
                _applicantBaseData.SetDirty("EFFDATE");
                _applicantBaseData.EFFDATE = (System.DateTime)value;
                InternalOnPropertyChanged("EFFDATE", _applicantBaseData.EFFDATE);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("EFFDATE");
              }
              else
              {
                _applicantBaseData.SetNotNull("EFFDATE");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
            }
          }
          break;
        case "EXPDATE":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _applicantBaseData.EXPDATE)
              {
                _applicantBaseData.SetDirty("EXPDATE");
                _applicantBaseData.EXPDATE = (System.DateTime)value;
                InternalOnPropertyChanged("EXPDATE", _applicantBaseData.EXPDATE);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("EXPDATE");
              }
              else
              {
                _applicantBaseData.SetNotNull("EXPDATE");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
            }
          }
          break;
        case "MODBY":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is string)
            {
              if ((string)value != _applicantBaseData.MODBY)
              {
                _applicantBaseData.SetDirty("MODBY");
                _applicantBaseData.MODBY = (string)value;
                InternalOnPropertyChanged("MODBY", _applicantBaseData.MODBY);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("MODBY");
              }
              else
              {
                _applicantBaseData.SetNotNull("MODBY");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
            }
          }
          break;
        case "MODDTTM":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _applicantBaseData.MODDTTM)
              {
                _applicantBaseData.SetDirty("MODDTTM");
                _applicantBaseData.MODDTTM = (System.DateTime)value;
                InternalOnPropertyChanged("MODDTTM", _applicantBaseData.MODDTTM);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("MODDTTM");
              }
              else
              {
                _applicantBaseData.SetNotNull("MODDTTM");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
            }
          }
          break;
        case "PRIM":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is string)
            {
              if ((string)value != _applicantBaseData.PRIM)
              {
                _applicantBaseData.SetDirty("PRIM");
                _applicantBaseData.PRIM = (string)value;
                InternalOnPropertyChanged("PRIM", _applicantBaseData.PRIM);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("PRIM");
              }
              else
              {
                _applicantBaseData.SetNotNull("PRIM");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
            }
          }
          break;
        case "RESPACCOUNTHOLDERFLAG":
          {
            if (CanAutoLoad(name)) { LoadByKey(); }
            if (value is string)
            {
              if ((string)value != _applicantBaseData.RESPACCOUNTHOLDERFLAG)
              {
                _applicantBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");
                _applicantBaseData.RESPACCOUNTHOLDERFLAG = (string)value;
                InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG", _applicantBaseData.RESPACCOUNTHOLDERFLAG);
              }
              if (Component.IsEmptyValue(value))
              {
                _applicantBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
              }
              else
              {
                _applicantBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
              }
            }
            else
            {
              oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
            }
          }
          break;
        default:
          oResult = base.SetDataValue(name, value);
          break;
      }

      return oResult;
    }

    public override void SetDefaultValues()
    {
            _applicantBaseData.ADDBY = NullDefault.StringDefault;
            _applicantBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicantBaseData.APLTY = NullDefault.IntDefault;
            _applicantBaseData.APPLANAPLKEY = NullDefault.IntDefault;
            _applicantBaseData.APPLANKEY = NullDefault.IntDefault;
            _applicantBaseData.CAPACITY = NullDefault.StringDefault;
            _applicantBaseData.CNTCTKEY = NullDefault.IntDefault;
            _applicantBaseData.COMMENTS = NullDefault.StringDefault;
            _applicantBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _applicantBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _applicantBaseData.MODBY = NullDefault.StringDefault;
            _applicantBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicantBaseData.PRIM = NullDefault.StringDefault;
            _applicantBaseData.RESPACCOUNTHOLDERFLAG = "N";
            base.SetDefaultValues();
    }
    #endregion ApplicantBaseInternalMethods


		#region P:Welririx.CDR.Planning.ApplicantBase.IsEffective
		public override bool IsEffective
		{
      get
      {
				if (this.ExpireDate == NullDefault.DateTimeDefault ||
					this.ExpireDate.Date >= System.DateTime.Now.Date)
				{
					if (this.EffectiveDate == NullDefault.DateTimeDefault ||
						this.EffectiveDate.Date <= System.DateTime.Now.Date)
					{
						return true;
					}
				}
				return false;
      }
		}
		#endregion

    #region P:Welririx.CDR.Planning.ApplicantBase.SystemLicense
    public override string SystemLicense
    {
      get
      {
        return "CDR Planning";
      }
    }
    #endregion

		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicantBaseData;
			}
		}

    private static object m_SchemaTableSync = new object();

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicantBaseData : Welririx.Core.Business.ComponentData<ApplicantBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APLTY;
            public int APPLANAPLKEY;
            public int APPLANKEY;
            public string CAPACITY;
            public int CNTCTKEY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string PRIM;
            public string RESPACCOUNTHOLDERFLAG;

            public ApplicantBaseData() : base(15) { }

        public override int GetColumnIndex(string name)
        {
            int index = -1;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    {
                        index = 0;
                        break;
                    }
                case "ADDDTTM":
                    {
                        index = 1;
                        break;
                    }
                case "APLTY":
                    {
                        index = 2;
                        break;
                    }
                case "APPLANAPLKEY":
                    {
                        index = 3;
                        break;
                    }
                case "APPLANKEY":
                    {
                        index = 4;
                        break;
                    }
                case "CAPACITY":
                    {
                        index = 5;
                        break;
                    }
                case "CNTCTKEY":
                    {
                        index = 6;
                        break;
                    }
                case "COMMENTS":
                    {
                        index = 7;
                        break;
                    }
                case "COMMENTS_SEARCH":
                    {
                        index = 8;
                        break;
                    }
                case "EFFDATE":
                    {
                        index = 9;
                        break;
                    }
                case "EXPDATE":
                    {
                        index = 10;
                        break;
                    }
                case "MODBY":
                    {
                        index = 11;
                        break;
                    }
                case "MODDTTM":
                    {
                        index = 12;
                        break;
                    }
                case "PRIM":
                    {
                        index = 13;
                        break;
                    }
                case "RESPACCOUNTHOLDERFLAG":
                    {
                        index = 14;
                        break;
                    }
            }
            return index;
        }

        protected override void Copy(ApplicantBaseData from, ApplicantBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.APLTY = from.APLTY;
            to.APPLANAPLKEY = from.APPLANAPLKEY;
            to.APPLANKEY = from.APPLANKEY;
            to.CAPACITY = from.CAPACITY;
            to.CNTCTKEY = from.CNTCTKEY;
            to.COMMENTS = from.COMMENTS;
            to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
            to.EFFDATE = from.EFFDATE;
            to.EXPDATE = from.EXPDATE;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.PRIM = from.PRIM;
            to.RESPACCOUNTHOLDERFLAG = from.RESPACCOUNTHOLDERFLAG;
        }
    }
	}
}
