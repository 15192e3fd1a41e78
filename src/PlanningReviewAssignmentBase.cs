namespace Welririx.CDR.Planning {

//using directives
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

/// <summary>
/// C# class for:     CDR.Planning.PlanningReviewAssignment
/// Database Object:  CDR_Planning.PLANRVWASSIGNMENT
/// 
/// Description: Used for determining who to assign a planning case to when submitted.
/// </summary>
[GeneratedCodeAttribute("Contoso Tools - Contoso Civic Suite Rev 8.4.0.0", "8.4.0.0")]
public abstract class PlanningReviewAssignmentBase : Component, IPlanningReviewAssignmentBase
{
    //Class constructor
    public PlanningReviewAssignmentBase()
        : base()
    {
        m_sTableName = "PLANRVWASSIGNMENT";
        KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
        IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
        IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
        IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));
        IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));
        SetDefaultValues();
    }
    //Class constructor for serialization
    public PlanningReviewAssignmentBase(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        m_sTableName = "PLANRVWASSIGNMENT";
        KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
        IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
        IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
        IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));
        IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPEKEY"));
        SetDefaultValues();
    }
    
    
    #region "Attributes"
    //internal strongly typed component data item
    private PlanningReviewAssignmentBaseData _planningReviewAssignmentBaseData = new PlanningReviewAssignmentBaseData();

    //static schema table storage variable
    protected static SchemaTable m_SchemaTable;

    public virtual string AssignmentArea 
    {
        get
        {
            if (CanAutoLoad("ASSGNAREA")) LoadByKey();
            return _planningReviewAssignmentBaseData.ASSGNAREA;
        }
        set
        {
            if (CanAutoLoad("ASSGNAREA")) LoadByKey();
            
            bool Dirty;

            Dirty = false;
            if (_planningReviewAssignmentBaseData.ASSGNAREA != value)
            {
                _planningReviewAssignmentBaseData.SetDirty("ASSGNAREA");
                Dirty = true;
                IsValid = false;

                if (IsEmptyValue(value))
                    AssignmentKey = NullDefault.IntDefault;
            }

            if (IsEmptyValue(value))
            {
                _planningReviewAssignmentBaseData.SetNull("ASSGNAREA");
                _planningReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
            }
            else
            {
                _planningReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
                _planningReviewAssignmentBaseData.ASSGNAREA = value;
            }

            if (Dirty)
            {
                InternalOnPropertyChanged("ASSGNAREA", _planningReviewAssignmentBaseData.ASSGNAREA);
            }

        }
    }

    public virtual IPlanningReviewAssignmentGroup AssignmentGroup
    {
        get
        {
            if (CanAutoLoad("ASSGNGROUP")) LoadByKey();

            Result _result = null;
            IComponent childInstance = null;

if (_planningReviewAssignmentBaseData.ASSGNGROUP == NullDefault.IntDefault)
            {
                _planningReviewAssignmentBaseData.ASSGNGROUP = 1;
                _planningReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
            }
            _result = GetChild("Welririx.CDR.Planning.PlanningReviewAssignmentGroup", "AssignmentGroup", out childInstance, true);
            IPlanningReviewAssignmentGroup obj = childInstance as IPlanningReviewAssignmentGroup;

            if (_result[0].Code == 30)//no children so just set the local value
            {
                ((IPlanningReviewAssignmentGroupBase)obj).AssignmentGroupKey = _planningReviewAssignmentBaseData.ASSGNGROUP;
            }
            else if (childInstance != null)
            {
                _planningReviewAssignmentBaseData.ASSGNGROUP = ((IPlanningReviewAssignmentGroupBase)obj).AssignmentGroupKey;
                InternalOnPropertyChanged("ASSGNGROUP", _planningReviewAssignmentBaseData.ASSGNGROUP);
            }
            return obj;
        }
        set
        {
            if (CanAutoLoad("ASSGNGROUP")) LoadByKey();

            bool Dirty = false;

            if (((value == null) && (_planningReviewAssignmentBaseData.ASSGNGROUP != NullDefault.IntDefault)) || ((value != null) && (_planningReviewAssignmentBaseData.ASSGNGROUP != ((IPlanningReviewAssignmentGroupBase)value).AssignmentGroupKey)))
            {
                _planningReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
                Dirty = true;
                IsValid = false;

                if (IsEmptyValue(value))
                    AssignmentKey = NullDefault.IntDefault;
            }
            
            if ((value == null) || (((IPlanningReviewAssignmentGroupBase)value).AssignmentGroupKey == 0))
            {
                this.RemoveChild("Welririx.CDR.Planning.PlanningReviewAssignmentGroup", "AssignmentGroup");
                _planningReviewAssignmentBaseData.ASSGNGROUP = 1;
            }
            else
            {
                this.SetChild("Welririx.CDR.Planning.PlanningReviewAssignmentGroup", "AssignmentGroup", value);
                _planningReviewAssignmentBaseData.ASSGNGROUP = ((IPlanningReviewAssignmentGroupBase)value).AssignmentGroupKey;
            }

            _planningReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
            
            if (Dirty)
            {
                InternalOnPropertyChanged("ASSGNGROUP", _planningReviewAssignmentBaseData.ASSGNGROUP);
            }

        }
    }

    public virtual int AssignmentKey 
    {
        get
        {
            return _planningReviewAssignmentBaseData.ASSGNKEY;
        }
        set
        {            
            bool NotityParentRequired = false;
            bool Dirty = false;

            if (_planningReviewAssignmentBaseData.ASSGNKEY != value)
            {
                _planningReviewAssignmentBaseData.SetDirty("ASSGNKEY");
                Dirty = true;
                IsValid = false;
                IsLoaded = false;
                NotityParentRequired = true;
            }

            if (IsEmptyValue(value))
            {
                _planningReviewAssignmentBaseData.SetNull("ASSGNKEY");
                _planningReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
            }
            else
            {
                _planningReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
                _planningReviewAssignmentBaseData.ASSGNKEY = value;
            }

            if (NotityParentRequired)
            {
                NotifyParent();
            }
            if (Dirty)
            {
                InternalOnPropertyChanged("ASSGNKEY", _planningReviewAssignmentBaseData.ASSGNKEY);
            }

        }
    }

    public virtual IApplicationType PlanningType
    {
        get
        {
            if (CanAutoLoad("PLANTYPEKEY")) LoadByKey();

            Result _result = null;
            IComponent childInstance = null;

if (_planningReviewAssignmentBaseData.PLANTYPEKEY == NullDefault.IntDefault)
            {
                _planningReviewAssignmentBaseData.PLANTYPEKEY = 1;
                _planningReviewAssignmentBaseData.SetNotNull("PLANTYPEKEY");
            }
            _result = GetChild("Welririx.CDR.Planning.ApplicationType", "PlanningType", out childInstance, true);
            IApplicationType obj = childInstance as IApplicationType;

            if (_result[0].Code == 30)//no children so just set the local value
            {
                ((IApplicationTypeBase)obj).ApplicationTypeKey = _planningReviewAssignmentBaseData.PLANTYPEKEY;
            }
            else if (childInstance != null)
            {
                _planningReviewAssignmentBaseData.PLANTYPEKEY = ((IApplicationTypeBase)obj).ApplicationTypeKey;
                InternalOnPropertyChanged("PLANTYPEKEY", _planningReviewAssignmentBaseData.PLANTYPEKEY);
            }
            return obj;
        }
        set
        {
            if (CanAutoLoad("PLANTYPEKEY")) LoadByKey();

            bool Dirty = false;

            if (((value == null) && (_planningReviewAssignmentBaseData.PLANTYPEKEY != NullDefault.IntDefault)) || ((value != null) && (_planningReviewAssignmentBaseData.PLANTYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey)))
            {
                _planningReviewAssignmentBaseData.SetDirty("PLANTYPEKEY");
                Dirty = true;
                IsValid = false;

                if (IsEmptyValue(value))
                    AssignmentKey = NullDefault.IntDefault;
            }
            
            if ((value == null) || (((IApplicationTypeBase)value).ApplicationTypeKey == 0))
            {
                this.RemoveChild("Welririx.CDR.Planning.ApplicationType", "PlanningType");
                _planningReviewAssignmentBaseData.PLANTYPEKEY = 1;
            }
            else
            {
                this.SetChild("Welririx.CDR.Planning.ApplicationType", "PlanningType", value);
                _planningReviewAssignmentBaseData.PLANTYPEKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
            }

            _planningReviewAssignmentBaseData.SetNotNull("PLANTYPEKEY");
            
            if (Dirty)
            {
                InternalOnPropertyChanged("PLANTYPEKEY", _planningReviewAssignmentBaseData.PLANTYPEKEY);
            }

        }
    }

    public virtual Welririx.Resources.IEmployee Reviewer
    {
        get
        {
            if (CanAutoLoad("REVIEWER")) LoadByKey();

            Result _result = null;
            IComponent childInstance = null;

if (_planningReviewAssignmentBaseData.REVIEWER == NullDefault.StringDefault)
            {
                _planningReviewAssignmentBaseData.REVIEWER = " ";
                _planningReviewAssignmentBaseData.SetNotNull("REVIEWER");
            }
            _result = GetChild("Welririx.Resources.Employee", "Reviewer", out childInstance, true);
            Welririx.Resources.IEmployee obj = childInstance as Welririx.Resources.IEmployee;

            if (_result[0].Code == 30)//no children so just set the local value
            {
                ((Welririx.Resources.IEmployeeBase)obj).EmployeeID = _planningReviewAssignmentBaseData.REVIEWER;
            }
            else if (childInstance != null)
            {
                _planningReviewAssignmentBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)obj).EmployeeID;
                InternalOnPropertyChanged("REVIEWER", _planningReviewAssignmentBaseData.REVIEWER);
            }
            return obj;
        }
        set
        {
            if (CanAutoLoad("REVIEWER")) LoadByKey();

            bool Dirty = false;

            if (((value == null) && (_planningReviewAssignmentBaseData.REVIEWER != NullDefault.StringDefault)) || ((value != null) && (_planningReviewAssignmentBaseData.REVIEWER != ((Welririx.Resources.IEmployeeBase)value).EmployeeID)))
            {
                _planningReviewAssignmentBaseData.SetDirty("REVIEWER");
                Dirty = true;
            }
            
            if ((value == null) || (((Welririx.Resources.IEmployeeBase)value).EmployeeID == ""))
            {
                this.RemoveChild("Welririx.Resources.Employee", "Reviewer");
                _planningReviewAssignmentBaseData.REVIEWER = " ";
            }
            else
            {
                this.SetChild("Welririx.Resources.Employee", "Reviewer", value);
                _planningReviewAssignmentBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
            }

            _planningReviewAssignmentBaseData.SetNotNull("REVIEWER");
            
            if (Dirty)
            {
                InternalOnPropertyChanged("REVIEWER", _planningReviewAssignmentBaseData.REVIEWER);
            }

        }
    }

    public virtual IReviewType ReviewType
    {
        get
        {
            if (CanAutoLoad("REVIEWTYPEKEY")) LoadByKey();

            Result _result = null;
            IComponent childInstance = null;

if (_planningReviewAssignmentBaseData.REVIEWTYPEKEY == NullDefault.IntDefault)
            {
                _planningReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
                _planningReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
            }
            _result = GetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", out childInstance, true);
            IReviewType obj = childInstance as IReviewType;

            if (_result[0].Code == 30)//no children so just set the local value
            {
                ((IReviewTypeBase)obj).ReviewTypeKey = _planningReviewAssignmentBaseData.REVIEWTYPEKEY;
            }
            else if (childInstance != null)
            {
                _planningReviewAssignmentBaseData.REVIEWTYPEKEY = ((IReviewTypeBase)obj).ReviewTypeKey;
                InternalOnPropertyChanged("REVIEWTYPEKEY", _planningReviewAssignmentBaseData.REVIEWTYPEKEY);
            }
            return obj;
        }
        set
        {
            if (CanAutoLoad("REVIEWTYPEKEY")) LoadByKey();

            bool Dirty = false;

            if (((value == null) && (_planningReviewAssignmentBaseData.REVIEWTYPEKEY != NullDefault.IntDefault)) || ((value != null) && (_planningReviewAssignmentBaseData.REVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey)))
            {
                _planningReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
                Dirty = true;
                IsValid = false;

                if (IsEmptyValue(value))
                    AssignmentKey = NullDefault.IntDefault;
            }
            
            if ((value == null) || (((IReviewTypeBase)value).ReviewTypeKey == 0))
            {
                this.RemoveChild("Welririx.CDR.Planning.ReviewType", "ReviewType");
                _planningReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
            }
            else
            {
                this.SetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", value);
                _planningReviewAssignmentBaseData.REVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
            }

            _planningReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
            
            if (Dirty)
            {
                InternalOnPropertyChanged("REVIEWTYPEKEY", _planningReviewAssignmentBaseData.REVIEWTYPEKEY);
            }

        }
    }

    override public string SystemLicense
    {
        get
        {
            return "CDR Planning";
        }
    }
    
    [ClientVisibility(ClientVisibility.VisibilityLevel.Default)]
    public override IComponentData UnderlyingDataStore
    {
        get
        {
            return _planningReviewAssignmentBaseData;
        }
    }
    #endregion

    #region "Validations"

    protected override Result CheckAllRequired()
    {
        Result _result = Result.Success;
        Result _childResult = Result.Success;
        _result = base.CheckAllRequired();
if (IsNull("ASSGNAREA"))
            _result = _result.Add(new Result(3989000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"AssignmentArea", "PlanningReviewAssignment"})));
        if (AssignmentGroup != null)
            _childResult = AssignmentGroup.CheckRequiredIDs();
        if ((AssignmentGroup == null) || (AssignmentGroup.IsNullRec) || (IsNull("ASSGNGROUP")) || (!(_childResult.IsSuccess)))
        {
            _result = _result.Add(_childResult);
            _result = _result.Add(new Result(3989001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"AssignmentGroup", "PlanningReviewAssignment"})));
        }
if ((IsNull("ASSGNKEY")) && (ComponentStatus != ComponentProcessStatus.Delete))
            _result = _result.Add(new Result(3989003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"AssignmentKey", "PlanningReviewAssignment"})));
        if (PlanningType != null)
            _childResult = PlanningType.CheckRequiredIDs();
        if ((PlanningType == null) || (PlanningType.IsNullRec) || (IsNull("PLANTYPEKEY")) || (!(_childResult.IsSuccess)))
        {
            _result = _result.Add(_childResult);
            _result = _result.Add(new Result(3989004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"PlanningType", "PlanningReviewAssignment"})));
        }
        if (Reviewer != null)
            _childResult = Reviewer.CheckRequiredIDs();
        if ((Reviewer == null) || (Reviewer.IsNullRec) || (IsNull("REVIEWER")) || (!(_childResult.IsSuccess)))
        {
            _result = _result.Add(_childResult);
            _result = _result.Add(new Result(3989006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Reviewer", "PlanningReviewAssignment"})));
        }
        if (ReviewType != null)
            _childResult = ReviewType.CheckRequiredIDs();
        if ((ReviewType == null) || (ReviewType.IsNullRec) || (IsNull("REVIEWTYPEKEY")) || (!(_childResult.IsSuccess)))
        {
            _result = _result.Add(_childResult);
            _result = _result.Add(new Result(3989008, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ReviewType", "PlanningReviewAssignment"})));
        }
        return _result;
    }
    
    protected override Result CheckChildrenInDatabase()
    {
        Result _result = Result.Success;
        Result _childResult = Result.Success;

        _result = base.CheckChildrenInDatabase();
        if (AssignmentGroup != null)
        {
            _childResult = AssignmentGroup.CheckInDatabase();
            if (!(_childResult.IsSuccess))
            {
                _result = _result.Add(new Result(3989002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AssignmentGroup"})));
                _result = _result.Add(_childResult);
            }
            else if ((IsDirty("ASSGNGROUP")) && (!(AssignmentGroup.IsEffective)) && (AssignmentGroup.IsLoaded))
            {
                _result = _result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AssignmentGroup"})));
            }
            else
            {
                AssignmentGroup = AssignmentGroup;
            }
        }
        if (PlanningType != null)
        {
            _childResult = PlanningType.CheckInDatabase();
            if (!(_childResult.IsSuccess))
            {
                _result = _result.Add(new Result(3989005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PlanningType"})));
                _result = _result.Add(_childResult);
            }
            else if ((IsDirty("PLANTYPEKEY")) && (!(PlanningType.IsEffective)) && (PlanningType.IsLoaded))
            {
                _result = _result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"PlanningType"})));
            }
            else
            {
                PlanningType = PlanningType;
            }
        }
        if (Reviewer != null)
        {
            _childResult = Reviewer.CheckInDatabase();
            if (!(_childResult.IsSuccess))
            {
                _result = _result.Add(new Result(3989007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Reviewer"})));
                _result = _result.Add(_childResult);
            }
            else if ((IsDirty("REVIEWER")) && (!(Reviewer.IsEffective)) && (Reviewer.IsLoaded))
            {
                _result = _result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"Reviewer"})));
            }
            else
            {
                Reviewer = Reviewer;
            }
        }
        if (ReviewType != null)
        {
            _childResult = ReviewType.CheckInDatabase();
            if (!(_childResult.IsSuccess))
            {
                _result = _result.Add(new Result(3989009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ReviewType"})));
                _result = _result.Add(_childResult);
            }
            else if ((IsDirty("REVIEWTYPEKEY")) && (!(ReviewType.IsEffective)) && (ReviewType.IsLoaded))
            {
                _result = _result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ReviewType"})));
            }
            else
            {
                ReviewType = ReviewType;
            }
        }
        return _result;
    }
    #endregion

    #region "Data table properties"
    public override object GetDataValue(string name)
    {
        object value = null;
switch (name.ToUpper())
        {
            case "ADDBY":
            {
                if (CanAutoLoad(name)) LoadByKey();
                value = _planningReviewAssignmentBaseData.ADDBY;
                break;
            }
            case "ADDDTTM":
            {
                if (CanAutoLoad(name)) LoadByKey();
                value = _planningReviewAssignmentBaseData.ADDDTTM;
                break;
            }
            case "ASSGNAREA":
            {
                if (CanAutoLoad(name)) LoadByKey();
                value = _planningReviewAssignmentBaseData.ASSGNAREA;
                break;
            }
            case "ASSGNGROUP":
            {
                if (CanAutoLoad(name)) LoadByKey();
                value = _planningReviewAssignmentBaseData.ASSGNGROUP;
                break;
            }
            case "ASSGNKEY":
            {
                value = _planningReviewAssignmentBaseData.ASSGNKEY;
                break;
            }
            case "MODBY":
            {
                if (CanAutoLoad(name)) LoadByKey();
                value = _planningReviewAssignmentBaseData.MODBY;
                break;
            }
            case "MODDTTM":
            {
                if (CanAutoLoad(name)) LoadByKey();
                value = _planningReviewAssignmentBaseData.MODDTTM;
                break;
            }
            case "PLANTYPEKEY":
            {
                if (CanAutoLoad(name)) LoadByKey();
                value = _planningReviewAssignmentBaseData.PLANTYPEKEY;
                break;
            }
            case "REVIEWER":
            {
                if (CanAutoLoad(name)) LoadByKey();
                value = _planningReviewAssignmentBaseData.REVIEWER;
                break;
            }
            case "REVIEWTYPEKEY":
            {
                if (CanAutoLoad(name)) LoadByKey();
                value = _planningReviewAssignmentBaseData.REVIEWTYPEKEY;
                break;
            }
            default:
            {
                value = base.GetDataValue(name);
                break;
            }
        }
        return value;
    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
        Result _result = Result.Success;
    if (!(oFKRelationships.ContainsKey("FK_PLANRVWASSIGNMENT_ASSGNGROU1")))
        {
            CRelation pFKRelation = new CRelation();
            pFKRelation.Name = "FK_PLANRVWASSIGNMENT_ASSGNGROU";
            pFKRelation.FromProdFamAndTable = "CDR.Planning.PLANRVWASSIGNMENT";
            pFKRelation.FromKey = "ASSGNGROUP";
            pFKRelation.ToProdFamAndTable = "CDR.Planning.PLANRVWASSGNGRP";
            pFKRelation.ToKey = "ASSGNGRPKEY";
            pFKRelation.CommonID = "PlanAssignmentAssgnGroup";
            oFKRelationships.Add("FK_PLANRVWASSIGNMENT_ASSGNGROU1", pFKRelation);
        }
    if (!(oFKRelationships.ContainsKey("FK_PLANRVWASSIGNMENT_PLANTYPEK1")))
        {
            CRelation pFKRelation = new CRelation();
            pFKRelation.Name = "FK_PLANRVWASSIGNMENT_PLANTYPEK";
            pFKRelation.FromProdFamAndTable = "CDR.Planning.PLANRVWASSIGNMENT";
            pFKRelation.FromKey = "PLANTYPEKEY";
            pFKRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
            pFKRelation.ToKey = "APPLANDEFNKEY";
            pFKRelation.CommonID = "PlanAssignmentCaseType";
            oFKRelationships.Add("FK_PLANRVWASSIGNMENT_PLANTYPEK1", pFKRelation);
        }
    if (!(oFKRelationships.ContainsKey("FK_PLANRVWASSIGNMENT_REVIEWER1")))
        {
            CRelation pFKRelation = new CRelation();
            pFKRelation.Name = "FK_PLANRVWASSIGNMENT_REVIEWER";
            pFKRelation.FromProdFamAndTable = "CDR.Planning.PLANRVWASSIGNMENT";
            pFKRelation.FromKey = "REVIEWER";
            pFKRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
            pFKRelation.ToKey = "EMPID";
            pFKRelation.CommonID = "PlanAssignmentReviewer";
            oFKRelationships.Add("FK_PLANRVWASSIGNMENT_REVIEWER1", pFKRelation);
        }
    if (!(oFKRelationships.ContainsKey("FK_PLANRVWASSIGNMENT_RVWTYPEK1")))
        {
            CRelation pFKRelation = new CRelation();
            pFKRelation.Name = "FK_PLANRVWASSIGNMENT_RVWTYPEK";
            pFKRelation.FromProdFamAndTable = "CDR.Planning.PLANRVWASSIGNMENT";
            pFKRelation.FromKey = "REVIEWTYPEKEY";
            pFKRelation.ToProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
            pFKRelation.ToKey = "APPLANREVIEWTYPEKEY";
            pFKRelation.CommonID = "PlanAssignmentInspType";
            oFKRelationships.Add("FK_PLANRVWASSIGNMENT_RVWTYPEK1", pFKRelation);
        }
        return _result;
    }
    static public Result GetSchemaTable(out SchemaTable oTable)
    {
        Result _result = Result.Success;

        if (m_SchemaTable == null)
        {
            lock(m_SchemaTableSync)
            {
                if (m_SchemaTable == null)
                {
        SchemaTable _oTable = new SchemaTable();
        _oTable.Name = "PLANRVWASSIGNMENT";
        _oTable.Owner = "CDR_Planning";
        _oTable.CommonID = "PlanningReviewAssignment";
        _oTable.ProductFamily = "CDR.Planning";
        _oTable.HasNullRec = true;
        _oTable.Moniker = "Welririx.CDR.Planning.PlanningReviewAssignment";
        _oTable.TableType = TableType.Master;
        
        SchemaColumn _oADDBY = new SchemaColumn();
        _oADDBY.Name = "ADDBY";
        _oADDBY.CommonID = "AddedBy";
        _oADDBY.DataType = "V";
        _oADDBY.ParentObject = _oTable;
        _oADDBY.Length = 30;
        _oADDBY.UseSearchOrder = 0;
        _oADDBY.ShowSearchOrder = 0;
        _oADDBY.DefaultValue = "";
        _oADDBY.HasCheckConstraint = false;
        _oTable.Columns.Add("ADDBY", _oADDBY);

        SchemaColumn _oADDDTTM = new SchemaColumn();
        _oADDDTTM.Name = "ADDDTTM";
        _oADDDTTM.CommonID = "AddedDateTime";
        _oADDDTTM.DataType = "T";
        _oADDDTTM.ParentObject = _oTable;
        _oADDDTTM.Length = 0;
        _oADDDTTM.UseSearchOrder = 0;
        _oADDDTTM.ShowSearchOrder = 0;
        _oADDDTTM.DefaultValue = "GETDATE()";
        _oADDDTTM.HasCheckConstraint = false;
        _oTable.Columns.Add("ADDDTTM", _oADDDTTM);

        SchemaColumn _oASSGNAREA = new SchemaColumn();
        _oASSGNAREA.Name = "ASSGNAREA";
        _oASSGNAREA.CommonID = "AssignmentArea";
        _oASSGNAREA.DataType = "V";
        _oASSGNAREA.ParentObject = _oTable;
        _oASSGNAREA.Length = 30;
        _oASSGNAREA.UseSearchOrder = 0;
        _oASSGNAREA.ShowSearchOrder = 0;
        _oASSGNAREA.DefaultValue = "";
        _oASSGNAREA.HasCheckConstraint = false;
        _oASSGNAREA.Key = "UNIQUE";
        _oTable.UniqueConstraintColl.Add("AssignmentArea");
        _oTable.Columns.Add("ASSGNAREA", _oASSGNAREA);

        SchemaColumn _oASSGNGROUP = new SchemaColumn();
        _oASSGNGROUP.Name = "ASSGNGROUP";
        _oASSGNGROUP.CommonID = "AssignmentGroup";
        _oASSGNGROUP.DataType = "I";
        _oASSGNGROUP.ParentObject = _oTable;
        _oASSGNGROUP.Length = 0;
        _oASSGNGROUP.UseSearchOrder = 0;
        _oASSGNGROUP.ShowSearchOrder = 0;
        _oASSGNGROUP.DefaultValue = "1";
        _oASSGNGROUP.HasCheckConstraint = false;
        _oASSGNGROUP.FKey = "CDR.Planning.PLANRVWASSGNGRP";
        _oASSGNGROUP.FKeyAsCommonID = "CDR.Planning.PlanningReviewAssignmentGroup";
        _oASSGNGROUP.FKeyColName = "ASSGNGRPKEY";
        _oASSGNGROUP.Key = "UNIQUE";
        _oTable.UniqueConstraintColl.Add("AssignmentGroup");
        _oTable.Columns.Add("ASSGNGROUP", _oASSGNGROUP);

        SchemaColumn _oASSGNKEY = new SchemaColumn();
        _oASSGNKEY.Name = "ASSGNKEY";
        _oASSGNKEY.CommonID = "AssignmentKey";
        _oASSGNKEY.DataType = "I";
        _oASSGNKEY.ParentObject = _oTable;
        _oASSGNKEY.Length = 0;
        _oASSGNKEY.UseSearchOrder = 0;
        _oASSGNKEY.ShowSearchOrder = 0;
        _oASSGNKEY.DefaultValue = "";
        _oASSGNKEY.HasCheckConstraint = false;
        _oASSGNKEY.Key = "PRIMARY";
        _oASSGNKEY.RefTable = "ZEQ_PLANRVWASSIGNMENT";
        _oTable.PrimaryKeyColl.Add("ASSGNKEY");
        _oTable.Columns.Add("ASSGNKEY", _oASSGNKEY);

        SchemaColumn _oMODBY = new SchemaColumn();
        _oMODBY.Name = "MODBY";
        _oMODBY.CommonID = "LastModifiedBy";
        _oMODBY.DataType = "V";
        _oMODBY.ParentObject = _oTable;
        _oMODBY.Length = 30;
        _oMODBY.UseSearchOrder = 0;
        _oMODBY.ShowSearchOrder = 0;
        _oMODBY.DefaultValue = "";
        _oMODBY.HasCheckConstraint = false;
        _oTable.Columns.Add("MODBY", _oMODBY);

        SchemaColumn _oMODDTTM = new SchemaColumn();
        _oMODDTTM.Name = "MODDTTM";
        _oMODDTTM.CommonID = "LastModifiedDateTime";
        _oMODDTTM.DataType = "T";
        _oMODDTTM.ParentObject = _oTable;
        _oMODDTTM.Length = 0;
        _oMODDTTM.UseSearchOrder = 0;
        _oMODDTTM.ShowSearchOrder = 0;
        _oMODDTTM.DefaultValue = "";
        _oMODDTTM.HasCheckConstraint = false;
        _oTable.Columns.Add("MODDTTM", _oMODDTTM);

        SchemaColumn _oPLANTYPEKEY = new SchemaColumn();
        _oPLANTYPEKEY.Name = "PLANTYPEKEY";
        _oPLANTYPEKEY.CommonID = "PlanningType";
        _oPLANTYPEKEY.DataType = "I";
        _oPLANTYPEKEY.ParentObject = _oTable;
        _oPLANTYPEKEY.Length = 0;
        _oPLANTYPEKEY.UseSearchOrder = 0;
        _oPLANTYPEKEY.ShowSearchOrder = 0;
        _oPLANTYPEKEY.DefaultValue = "1";
        _oPLANTYPEKEY.HasCheckConstraint = false;
        _oPLANTYPEKEY.FKey = "CDR.Planning.PLANAPPLTYPE";
        _oPLANTYPEKEY.FKeyAsCommonID = "CDR.Planning.ApplicationType";
        _oPLANTYPEKEY.FKeyColName = "APPLANDEFNKEY";
        _oPLANTYPEKEY.Key = "UNIQUE";
        _oTable.UniqueConstraintColl.Add("PlanningType");
        _oTable.Columns.Add("PLANTYPEKEY", _oPLANTYPEKEY);

        SchemaColumn _oREVIEWER = new SchemaColumn();
        _oREVIEWER.Name = "REVIEWER";
        _oREVIEWER.CommonID = "Reviewer";
        _oREVIEWER.DataType = "V";
        _oREVIEWER.ParentObject = _oTable;
        _oREVIEWER.Length = 12;
        _oREVIEWER.UseSearchOrder = 0;
        _oREVIEWER.ShowSearchOrder = 0;
        _oREVIEWER.DefaultValue = " ";
        _oREVIEWER.HasCheckConstraint = false;
        _oREVIEWER.FKey = "Resources.EMPLOYEE";
        _oREVIEWER.FKeyAsCommonID = "Resources.Employee";
        _oREVIEWER.FKeyColName = "EMPID";
        _oTable.Columns.Add("REVIEWER", _oREVIEWER);

        SchemaColumn _oREVIEWTYPEKEY = new SchemaColumn();
        _oREVIEWTYPEKEY.Name = "REVIEWTYPEKEY";
        _oREVIEWTYPEKEY.CommonID = "ReviewType";
        _oREVIEWTYPEKEY.DataType = "I";
        _oREVIEWTYPEKEY.ParentObject = _oTable;
        _oREVIEWTYPEKEY.Length = 0;
        _oREVIEWTYPEKEY.UseSearchOrder = 0;
        _oREVIEWTYPEKEY.ShowSearchOrder = 0;
        _oREVIEWTYPEKEY.DefaultValue = "1";
        _oREVIEWTYPEKEY.HasCheckConstraint = false;
        _oREVIEWTYPEKEY.FKey = "CDR.Planning.PLANREVIEWTYPE";
        _oREVIEWTYPEKEY.FKeyAsCommonID = "CDR.Planning.ReviewType";
        _oREVIEWTYPEKEY.FKeyColName = "APPLANREVIEWTYPEKEY";
        _oREVIEWTYPEKEY.Key = "UNIQUE";
        _oTable.UniqueConstraintColl.Add("ReviewType");
        _oTable.Columns.Add("REVIEWTYPEKEY", _oREVIEWTYPEKEY);

                    m_SchemaTable = _oTable;
                }
            }
        }

        oTable = m_SchemaTable;

        return _result;
    }
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
        return null;
    }
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
        Result _result = Result.Success;
        oTable = null;

        _result = GetSchemaTable(out oTable);

        if (_result.IsSuccess)
        {
            _result = AppendParentClassColumnsToSchema(ref oTable);
        }

        return _result;
    }
    public override Result SetDataValue(string name, object value)
    {
        Result result = Result.Success;
switch (name.ToUpper())
        {
            case "ADDBY":
            {
                if (CanAutoLoad(name)) LoadByKey();
                if (value is string)
                {
                    if ((string)value != _planningReviewAssignmentBaseData.ADDBY)
                    {
                        _planningReviewAssignmentBaseData.SetDirty("ADDBY");
                        _planningReviewAssignmentBaseData.ADDBY = (string)value;
                        InternalOnPropertyChanged("ADDBY", _planningReviewAssignmentBaseData.ADDBY);
                    }
                    if (IsEmptyValue(value))
                    {
                        _planningReviewAssignmentBaseData.SetNull("ADDBY");
                    }
                    else
                    {
                        _planningReviewAssignmentBaseData.SetNotNull("ADDBY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                }
                break;
            }
            case "ADDDTTM":
            {
                if (CanAutoLoad(name)) LoadByKey();
                if (value is DateTime)
                {
                    if ((DateTime)value != _planningReviewAssignmentBaseData.ADDDTTM)
                    {
                        _planningReviewAssignmentBaseData.SetDirty("ADDDTTM");
                        _planningReviewAssignmentBaseData.ADDDTTM = (DateTime)value;
                        InternalOnPropertyChanged("ADDDTTM", _planningReviewAssignmentBaseData.ADDDTTM);
                    }
                    if (IsEmptyValue(value))
                    {
                        _planningReviewAssignmentBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
                        _planningReviewAssignmentBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
                }
                break;
            }
            case "ASSGNAREA":
            {
                if (CanAutoLoad(name)) LoadByKey();
                if (value is string)
                {
                    if ((string)value != _planningReviewAssignmentBaseData.ASSGNAREA)
                    {
                        _planningReviewAssignmentBaseData.SetDirty("ASSGNAREA");
                        IsValid = false;
                        _planningReviewAssignmentBaseData.ASSGNAREA = (string)value;
                        InternalOnPropertyChanged("ASSGNAREA", _planningReviewAssignmentBaseData.ASSGNAREA);
                        if (IsEmptyValue(value))
                            SetDataValue("ASSGNKEY", NullDefault.IntDefault);

                    }
                    if (IsEmptyValue(value))
                    {
                        _planningReviewAssignmentBaseData.SetNull("ASSGNAREA");
                    }
                    else
                    {
                        _planningReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                }
                break;
            }
            case "ASSGNGROUP":
            {
                if (CanAutoLoad(name)) LoadByKey();
                if (value is int)
                {
                    if ((int)value != _planningReviewAssignmentBaseData.ASSGNGROUP)
                    {
                        _planningReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
                        IsValid = false;
                        _planningReviewAssignmentBaseData.ASSGNGROUP = (int)value;
                        InternalOnPropertyChanged("ASSGNGROUP", _planningReviewAssignmentBaseData.ASSGNGROUP);
                        if (IsEmptyValue(value))
                            SetDataValue("ASSGNKEY", NullDefault.IntDefault);

                    }
                    if (IsEmptyValue(value))
                    {
                        _planningReviewAssignmentBaseData.SetNull("ASSGNGROUP");
                    }
                    else
                    {
                        _planningReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
                }
                break;
            }
            case "ASSGNKEY":
            {
                if (value is int)
                {
                    if ((int)value != _planningReviewAssignmentBaseData.ASSGNKEY)
                    {
                        _planningReviewAssignmentBaseData.SetDirty("ASSGNKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _planningReviewAssignmentBaseData.ASSGNKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("ASSGNKEY", _planningReviewAssignmentBaseData.ASSGNKEY);
                    }
                    if (IsEmptyValue(value))
                    {
                        _planningReviewAssignmentBaseData.SetNull("ASSGNKEY");
                    }
                    else
                    {
                        _planningReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
                }
                break;
            }
            case "MODBY":
            {
                if (CanAutoLoad(name)) LoadByKey();
                if (value is string)
                {
                    if ((string)value != _planningReviewAssignmentBaseData.MODBY)
                    {
                        _planningReviewAssignmentBaseData.SetDirty("MODBY");
                        _planningReviewAssignmentBaseData.MODBY = (string)value;
                        InternalOnPropertyChanged("MODBY", _planningReviewAssignmentBaseData.MODBY);
                    }
                    if (IsEmptyValue(value))
                    {
                        _planningReviewAssignmentBaseData.SetNull("MODBY");
                    }
                    else
                    {
                        _planningReviewAssignmentBaseData.SetNotNull("MODBY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                }
                break;
            }
            case "MODDTTM":
            {
                if (CanAutoLoad(name)) LoadByKey();
                if (value is DateTime)
                {
                    if ((DateTime)value != _planningReviewAssignmentBaseData.MODDTTM)
                    {
                        _planningReviewAssignmentBaseData.SetDirty("MODDTTM");
                        _planningReviewAssignmentBaseData.MODDTTM = (DateTime)value;
                        InternalOnPropertyChanged("MODDTTM", _planningReviewAssignmentBaseData.MODDTTM);
                    }
                    if (IsEmptyValue(value))
                    {
                        _planningReviewAssignmentBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
                        _planningReviewAssignmentBaseData.SetNotNull("MODDTTM");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
                }
                break;
            }
            case "PLANTYPEKEY":
            {
                if (CanAutoLoad(name)) LoadByKey();
                if (value is int)
                {
                    if ((int)value != _planningReviewAssignmentBaseData.PLANTYPEKEY)
                    {
                        _planningReviewAssignmentBaseData.SetDirty("PLANTYPEKEY");
                        IsValid = false;
                        _planningReviewAssignmentBaseData.PLANTYPEKEY = (int)value;
                        InternalOnPropertyChanged("PLANTYPEKEY", _planningReviewAssignmentBaseData.PLANTYPEKEY);
                        if (IsEmptyValue(value))
                            SetDataValue("ASSGNKEY", NullDefault.IntDefault);

                    }
                    if (IsEmptyValue(value))
                    {
                        _planningReviewAssignmentBaseData.SetNull("PLANTYPEKEY");
                    }
                    else
                    {
                        _planningReviewAssignmentBaseData.SetNotNull("PLANTYPEKEY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
                }
                break;
            }
            case "REVIEWER":
            {
                if (CanAutoLoad(name)) LoadByKey();
                if (value is string)
                {
                    if ((string)value != _planningReviewAssignmentBaseData.REVIEWER)
                    {
                        _planningReviewAssignmentBaseData.SetDirty("REVIEWER");
                        _planningReviewAssignmentBaseData.REVIEWER = (string)value;
                        InternalOnPropertyChanged("REVIEWER", _planningReviewAssignmentBaseData.REVIEWER);
                    }
                    if (IsEmptyValue(value))
                    {
                        _planningReviewAssignmentBaseData.SetNull("REVIEWER");
                    }
                    else
                    {
                        _planningReviewAssignmentBaseData.SetNotNull("REVIEWER");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                }
                break;
            }
            case "REVIEWTYPEKEY":
            {
                if (CanAutoLoad(name)) LoadByKey();
                if (value is int)
                {
                    if ((int)value != _planningReviewAssignmentBaseData.REVIEWTYPEKEY)
                    {
                        _planningReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
                        IsValid = false;
                        _planningReviewAssignmentBaseData.REVIEWTYPEKEY = (int)value;
                        InternalOnPropertyChanged("REVIEWTYPEKEY", _planningReviewAssignmentBaseData.REVIEWTYPEKEY);
                        if (IsEmptyValue(value))
                            SetDataValue("ASSGNKEY", NullDefault.IntDefault);

                    }
                    if (IsEmptyValue(value))
                    {
                        _planningReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
                    }
                    else
                    {
                        _planningReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
                    }
                }
                else
                {
                    result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
                }
                break;
            }
            default:
            {
                result = base.SetDataValue(name, value);
                break;
            }
        }
        return result;
    }
    public override void SetDefaultValues()
    {
        _planningReviewAssignmentBaseData.ADDBY = NullDefault.StringDefault;
        _planningReviewAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _planningReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
        _planningReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
        _planningReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
        _planningReviewAssignmentBaseData.MODBY = NullDefault.StringDefault;
        _planningReviewAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _planningReviewAssignmentBaseData.PLANTYPEKEY = NullDefault.IntDefault;
        _planningReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
        _planningReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
        base.SetDefaultValues();
    }

    #endregion

    static object m_SchemaTableSync = new object();

    //Inner class definition for component data storage
    [GeneratedCodeAttribute("Contoso Tools - Contoso Civic Suite Rev 8.4.0.0", "8.4.0.0")]
    public class PlanningReviewAssignmentBaseData : ComponentData<PlanningReviewAssignmentBaseData>
    {
public string ADDBY;
        public DateTime ADDDTTM;
        public string ASSGNAREA;
        public int ASSGNGROUP;
        public int ASSGNKEY;
        public string MODBY;
        public DateTime MODDTTM;
        public int PLANTYPEKEY;
        public string REVIEWER;
        public int REVIEWTYPEKEY;
    
        public PlanningReviewAssignmentBaseData()
            : base(10)
        {
        }
    
        public override int GetColumnIndex(string colName)
        {
            int colIndex = -1;
            switch (colName.ToUpper())
            {
                case "ADDBY":
                {
                    colIndex = 0;
                    break;
                }
                case "ADDDTTM":
                {
                    colIndex = 1;
                    break;
                }
                case "ASSGNAREA":
                {
                    colIndex = 2;
                    break;
                }
                case "ASSGNGROUP":
                {
                    colIndex = 3;
                    break;
                }
                case "ASSGNKEY":
                {
                    colIndex = 4;
                    break;
                }
                case "MODBY":
                {
                    colIndex = 5;
                    break;
                }
                case "MODDTTM":
                {
                    colIndex = 6;
                    break;
                }
                case "PLANTYPEKEY":
                {
                    colIndex = 7;
                    break;
                }
                case "REVIEWER":
                {
                    colIndex = 8;
                    break;
                }
                case "REVIEWTYPEKEY":
                {
                    colIndex = 9;
                    break;
                }
            }
            return colIndex;
        }
    
        protected override void Copy(PlanningReviewAssignmentBaseData from, PlanningReviewAssignmentBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.ASSGNAREA = from.ASSGNAREA;
            to.ASSGNGROUP = from.ASSGNGROUP;
            to.ASSGNKEY = from.ASSGNKEY;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.PLANTYPEKEY = from.PLANTYPEKEY;
            to.REVIEWER = from.REVIEWER;
            to.REVIEWTYPEKEY = from.REVIEWTYPEKEY;
        }
    }
}
}
