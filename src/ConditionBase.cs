using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
 
namespace Welririx.CDR.Planning
{
	/// <summary>This class is the base or the generated part of Condition class. </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ConditionBase : 
		Component, IConditionBase
	{
		#region Persistent Properties

    ///<summary>Returns a Welririx.Resources.IEmployee that represents the value of AppliedBy.</summary>
    public virtual Welririx.Resources.IEmployee AppliedBy
    {
      get
      {
        if (this.CanAutoLoad("APPLDBY"))
        {
          
          this.LoadByKey();
        }
        Result oResult = null;
        IComponent oComponent = null;

        if (_conditionBaseData.APPLDBY == NullDefault.StringDefault)
        {
          _conditionBaseData.APPLDBY = " ";
          _conditionBaseData.SetNotNull("APPLDBY");
        }
        
        oResult = GetChild("Welririx.Resources.Employee", "AppliedBy", ref oComponent);

        if (oResult[0].Code == 30)
          ((Welririx.Resources.IEmployeeBase)(IEmployee)oComponent).EmployeeID = _conditionBaseData.APPLDBY;
        else if (oComponent != null)
        {
          _conditionBaseData.APPLDBY = ((Welririx.Resources.IEmployeeBase)(IEmployee)oComponent).EmployeeID;
          InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
        }

        return (Welririx.Resources.IEmployee)oComponent;
      }
		  set
		  {
        if (this.CanAutoLoad("APPLDBY"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if ((value == null && _conditionBaseData.APPLDBY != NullDefault.StringDefault) ||
            (value != null && _conditionBaseData.APPLDBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
        {
          _conditionBaseData.SetDirty("APPLDBY");
          bChanged = true;
        }

        if ((value == null) || (((Welririx.Resources.IEmployeeBase)value).EmployeeID == ""))
        {
          RemoveChild("Welririx.Resources.Employee", "AppliedBy");
          _conditionBaseData.APPLDBY = " ";
        }
        else
        {
          SetChild("Welririx.Resources.Employee", "AppliedBy", value);
          _conditionBaseData.APPLDBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
        }
        _conditionBaseData.SetNotNull("APPLDBY");

        if (bChanged)
          InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
      }
		}

    ///<summary>Gets or sets the value of AppliedDateTime.</summary>
    public virtual System.DateTime AppliedDateTime
    {
      get
      {
        if (this.CanAutoLoad("APPLDDTTM"))
        {
          
          this.LoadByKey();
        }
        
        return _conditionBaseData.APPLDDTTM;
      }
		  set
		  {
        if (this.CanAutoLoad("APPLDDTTM"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if (_conditionBaseData.APPLDDTTM != value)
        {
          _conditionBaseData.SetDirty("APPLDDTTM");
          bChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _conditionBaseData.SetNull("APPLDDTTM");
          _conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _conditionBaseData.SetNotNull("APPLDDTTM");
          _conditionBaseData.APPLDDTTM = value;
        }

        if (bChanged)
          InternalOnPropertyChanged("APPLDDTTM", _conditionBaseData.APPLDDTTM);
      }
		}

    ///<summary>Returns a IConditionApproval that represents the value of ApprovalCode.</summary>
    public virtual IConditionApproval ApprovalCode
    {
      get
      {
        if (this.CanAutoLoad("APRV"))
        {
          
          this.LoadByKey();
        }
        Result oResult = null;
        IComponent oComponent = null;

        if (_conditionBaseData.APRV == NullDefault.StringDefault)
        {
          _conditionBaseData.APRV = " ";
          _conditionBaseData.SetNotNull("APRV");
        }
        
        oResult = GetChild("Welririx.CDR.Planning.ConditionApproval", "ApprovalCode", ref oComponent);

        if (oResult[0].Code == 30)
          ((Welririx.Core.Business.IComponentCode)(IConditionApproval)oComponent).Code = _conditionBaseData.APRV;
        else if (oComponent != null)
        {
          _conditionBaseData.APRV = ((Welririx.Core.Business.IComponentCode)(IConditionApproval)oComponent).Code;
          InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
        }

        return (IConditionApproval)oComponent;
      }
		  set
		  {
        if (this.CanAutoLoad("APRV"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if ((value == null && _conditionBaseData.APRV != NullDefault.StringDefault) ||
            (value != null && _conditionBaseData.APRV != ((Welririx.Core.Business.IComponentCode)value).Code))
        {
          _conditionBaseData.SetDirty("APRV");
          bChanged = true;
        }

        if ((value == null) || (((Welririx.Core.Business.IComponentCode)value).Code == ""))
        {
          RemoveChild("Welririx.CDR.Planning.ConditionApproval", "ApprovalCode");
          _conditionBaseData.APRV = " ";
        }
        else
        {
          SetChild("Welririx.CDR.Planning.ConditionApproval", "ApprovalCode", value);
          _conditionBaseData.APRV = ((Welririx.Core.Business.IComponentCode)value).Code;
        }
        _conditionBaseData.SetNotNull("APRV");

        if (bChanged)
          InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
      }
		}

    ///<summary>Returns a Welririx.Resources.IEmployee that represents the value of ApprovedBy.</summary>
    public virtual Welririx.Resources.IEmployee ApprovedBy
    {
      get
      {
        if (this.CanAutoLoad("APRVBY"))
        {
          
          this.LoadByKey();
        }
        Result oResult = null;
        IComponent oComponent = null;

        if (_conditionBaseData.APRVBY == NullDefault.StringDefault)
        {
          _conditionBaseData.APRVBY = " ";
          _conditionBaseData.SetNotNull("APRVBY");
        }
        
        oResult = GetChild("Welririx.Resources.Employee", "ApprovedBy", ref oComponent);

        if (oResult[0].Code == 30)
          ((Welririx.Resources.IEmployeeBase)(IEmployee)oComponent).EmployeeID = _conditionBaseData.APRVBY;
        else if (oComponent != null)
        {
          _conditionBaseData.APRVBY = ((Welririx.Resources.IEmployeeBase)(IEmployee)oComponent).EmployeeID;
          InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
        }

        return (Welririx.Resources.IEmployee)oComponent;
      }
		  set
		  {
        if (this.CanAutoLoad("APRVBY"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if ((value == null && _conditionBaseData.APRVBY != NullDefault.StringDefault) ||
            (value != null && _conditionBaseData.APRVBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
        {
          _conditionBaseData.SetDirty("APRVBY");
          bChanged = true;
        }

        if ((value == null) || (((Welririx.Resources.IEmployeeBase)value).EmployeeID == ""))
        {
          RemoveChild("Welririx.Resources.Employee", "ApprovedBy");
          _conditionBaseData.APRVBY = " ";
        }
        else
        {
          SetChild("Welririx.Resources.Employee", "ApprovedBy", value);
          _conditionBaseData.APRVBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
        }
        _conditionBaseData.SetNotNull("APRVBY");

        if (bChanged)
          InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
      }
		}

    ///<summary>Gets or sets the value of ApprovedDateTime.</summary>
    public virtual System.DateTime ApprovedDateTime
    {
      get
      {
        if (this.CanAutoLoad("APRVDTTM"))
        {
          
          this.LoadByKey();
        }
        
        return _conditionBaseData.APRVDTTM;
      }
		  set
		  {
        if (this.CanAutoLoad("APRVDTTM"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if (_conditionBaseData.APRVDTTM != value)
        {
          _conditionBaseData.SetDirty("APRVDTTM");
          bChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _conditionBaseData.SetNull("APRVDTTM");
          _conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _conditionBaseData.SetNotNull("APRVDTTM");
          _conditionBaseData.APRVDTTM = value;
        }

        if (bChanged)
          InternalOnPropertyChanged("APRVDTTM", _conditionBaseData.APRVDTTM);
      }
		}

    ///<summary>Returns a Welririx.Resources.IEmployee that represents the value of AssignedTo.</summary>
    public virtual Welririx.Resources.IEmployee AssignedTo
    {
      get
      {
        if (this.CanAutoLoad("ASSIGNED"))
        {
          
          this.LoadByKey();
        }
        Result oResult = null;
        IComponent oComponent = null;

        if (_conditionBaseData.ASSIGNED == NullDefault.StringDefault)
        {
          _conditionBaseData.ASSIGNED = " ";
          _conditionBaseData.SetNotNull("ASSIGNED");
        }
        
        oResult = GetChild("Welririx.Resources.Employee", "AssignedTo", ref oComponent);

        if (oResult[0].Code == 30)
          ((Welririx.Resources.IEmployeeBase)(IEmployee)oComponent).EmployeeID = _conditionBaseData.ASSIGNED;
        else if (oComponent != null)
        {
          _conditionBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)(IEmployee)oComponent).EmployeeID;
          InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
        }

        return (Welririx.Resources.IEmployee)oComponent;
      }
		  set
		  {
        if (this.CanAutoLoad("ASSIGNED"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if ((value == null && _conditionBaseData.ASSIGNED != NullDefault.StringDefault) ||
            (value != null && _conditionBaseData.ASSIGNED != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
        {
          _conditionBaseData.SetDirty("ASSIGNED");
          bChanged = true;
        }

        if ((value == null) || (((Welririx.Resources.IEmployeeBase)value).EmployeeID == ""))
        {
          RemoveChild("Welririx.Resources.Employee", "AssignedTo");
          _conditionBaseData.ASSIGNED = " ";
        }
        else
        {
          SetChild("Welririx.Resources.Employee", "AssignedTo", value);
          _conditionBaseData.ASSIGNED = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
        }
        _conditionBaseData.SetNotNull("ASSIGNED");

        if (bChanged)
          InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
      }
		}

    ///<summary>Gets or sets the value of Comments.</summary>
    public virtual System.String Comments
    {
      get
      {
        if (this.CanAutoLoad("COMMENTS"))
        {
          
          this.LoadByKey();
        }
        
        return _conditionBaseData.COMMENTS;
      }
		  set
		  {
        if (this.CanAutoLoad("COMMENTS"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if (_conditionBaseData.COMMENTS != value)
        {
          _conditionBaseData.SetDirty("COMMENTS");
          bChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _conditionBaseData.SetNull("COMMENTS");
          _conditionBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _conditionBaseData.SetNotNull("COMMENTS");
          _conditionBaseData.COMMENTS = value;
        }

        if (bChanged)
          InternalOnPropertyChanged("COMMENTS", _conditionBaseData.COMMENTS);
      }
		}

    ///<summary>Gets or sets the value of ConditionKey.</summary>
    public virtual System.Int32 ConditionKey
    {
      get
      {
        
        return _conditionBaseData.APPLANCONDKEY;
      }
		  set
		  {
        
        bool bInvalidate = false;
        bool bChanged = false;

        if (_conditionBaseData.APPLANCONDKEY != value)
        {
          _conditionBaseData.SetDirty("APPLANCONDKEY");
          bChanged = true;
          IsValid = false;
          IsLoaded = false;
          bInvalidate = true;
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

        if (bInvalidate)
          NotifyParent();

        if (bChanged)
          InternalOnPropertyChanged("APPLANCONDKEY", _conditionBaseData.APPLANCONDKEY);
      }
		}

    ///<summary>Returns a IConditionType that represents the value of ConditionType.</summary>
    public virtual IConditionType ConditionType
    {
      get
      {
        if (this.CanAutoLoad("APPLANCONDTYPEKEY"))
        {
          
          this.LoadByKey();
        }
        Result oResult = null;
        IComponent oComponent = null;

        if (_conditionBaseData.APPLANCONDTYPEKEY == NullDefault.IntDefault)
        {
          _conditionBaseData.APPLANCONDTYPEKEY = 1;
          _conditionBaseData.SetNotNull("APPLANCONDTYPEKEY");
        }
        
        oResult = GetChild("Welririx.CDR.Planning.ConditionType", "ConditionType", ref oComponent);

        if (oResult[0].Code == 30)
          ((IConditionTypeBase)(IConditionType)oComponent).ConditionTypeKey = _conditionBaseData.APPLANCONDTYPEKEY;
        else if (oComponent != null)
        {
          _conditionBaseData.APPLANCONDTYPEKEY = ((IConditionTypeBase)(IConditionType)oComponent).ConditionTypeKey;
          InternalOnPropertyChanged("APPLANCONDTYPEKEY", _conditionBaseData.APPLANCONDTYPEKEY);
        }

        return (IConditionType)oComponent;
      }
		  set
		  {
        if (this.CanAutoLoad("APPLANCONDTYPEKEY"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if ((value == null && _conditionBaseData.APPLANCONDTYPEKEY != NullDefault.IntDefault) ||
            (value != null && _conditionBaseData.APPLANCONDTYPEKEY != ((IConditionTypeBase)value).ConditionTypeKey))
        {
          _conditionBaseData.SetDirty("APPLANCONDTYPEKEY");
          bChanged = true;
        }

        if ((value == null) || (((IConditionTypeBase)value).ConditionTypeKey == 0))
        {
          RemoveChild("Welririx.CDR.Planning.ConditionType", "ConditionType");
          _conditionBaseData.APPLANCONDTYPEKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Planning.ConditionType", "ConditionType", value);
          _conditionBaseData.APPLANCONDTYPEKEY = ((IConditionTypeBase)value).ConditionTypeKey;
        }
        _conditionBaseData.SetNotNull("APPLANCONDTYPEKEY");

        if (bChanged)
          InternalOnPropertyChanged("APPLANCONDTYPEKEY", _conditionBaseData.APPLANCONDTYPEKEY);
      }
		}

    ///<summary>Gets or sets the value of IsApproved.</summary>
    public virtual System.Boolean IsApproved
    {
      get
      {
        if (this.CanAutoLoad("APRVED"))
        {
          
          this.LoadByKey();
        }
        
        return _conditionBaseData.APRVED == "Y";
      }
		  set
		  {
        if (this.CanAutoLoad("APRVED"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if (_conditionBaseData.APRVED != (value ? "Y" : "N"))
        {
          _conditionBaseData.SetDirty("APRVED");
          bChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _conditionBaseData.SetNull("APRVED");
          _conditionBaseData.APRVED = "N";
        }
        else
        {
          _conditionBaseData.SetNotNull("APRVED");
          _conditionBaseData.APRVED = value ? "Y" : "N";
        }

        if (bChanged)
          InternalOnPropertyChanged("APRVED", _conditionBaseData.APRVED);
      }
		}

    ///<summary>Gets or sets the value of IsComputerGenerated.</summary>
    public virtual System.Boolean IsComputerGenerated
    {
      get
      {
        if (this.CanAutoLoad("CMPTRGEN"))
        {
          
          this.LoadByKey();
        }
        
        return _conditionBaseData.CMPTRGEN == "Y";
      }
		  set
		  {
        if (this.CanAutoLoad("CMPTRGEN"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if (_conditionBaseData.CMPTRGEN != (value ? "Y" : "N"))
        {
          _conditionBaseData.SetDirty("CMPTRGEN");
          bChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _conditionBaseData.SetNull("CMPTRGEN");
          _conditionBaseData.CMPTRGEN = "N";
        }
        else
        {
          _conditionBaseData.SetNotNull("CMPTRGEN");
          _conditionBaseData.CMPTRGEN = value ? "Y" : "N";
        }

        if (bChanged)
          InternalOnPropertyChanged("CMPTRGEN", _conditionBaseData.CMPTRGEN);
      }
		}

    ///<summary>Gets or sets the value of IsSupervisorRequired.</summary>
    public virtual System.Boolean IsSupervisorRequired
    {
      get
      {
        if (this.CanAutoLoad("SUPREQD"))
        {
          
          this.LoadByKey();
        }
        
        return _conditionBaseData.SUPREQD == "Y";
      }
		  set
		  {
        if (this.CanAutoLoad("SUPREQD"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if (_conditionBaseData.SUPREQD != (value ? "Y" : "N"))
        {
          _conditionBaseData.SetDirty("SUPREQD");
          bChanged = true;
        }

        if (Component.IsEmptyValue(value))
        {
          _conditionBaseData.SetNull("SUPREQD");
          _conditionBaseData.SUPREQD = "N";
        }
        else
        {
          _conditionBaseData.SetNotNull("SUPREQD");
          _conditionBaseData.SUPREQD = value ? "Y" : "N";
        }

        if (bChanged)
          InternalOnPropertyChanged("SUPREQD", _conditionBaseData.SUPREQD);
      }
		}

    ///<summary>Returns a IPlanningApplication that represents the value of PlanningApplication.</summary>
    public virtual IPlanningApplication PlanningApplication
    {
      get
      {
        if (this.CanAutoLoad("APPLANKEY"))
        {
          
          this.LoadByKey();
        }
        Result oResult = null;
        IComponent oComponent = null;

        if (_conditionBaseData.APPLANKEY == NullDefault.IntDefault)
        {
          _conditionBaseData.APPLANKEY = 1;
          _conditionBaseData.SetNotNull("APPLANKEY");
        }
        
        oResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref oComponent);

        if (oResult[0].Code == 30)
          ((IPlanningApplicationBase)(IPlanningApplication)oComponent).PlanningApplicationKey = _conditionBaseData.APPLANKEY;
        else if (oComponent != null)
        {
          _conditionBaseData.APPLANKEY = ((IPlanningApplicationBase)(IPlanningApplication)oComponent).PlanningApplicationKey;
          InternalOnPropertyChanged("APPLANKEY", _conditionBaseData.APPLANKEY);
        }

        return (IPlanningApplication)oComponent;
      }
		  set
		  {
        if (this.CanAutoLoad("APPLANKEY"))
        {
          
          this.LoadByKey();
        }
        bool bChanged = false;

        if ((value == null && _conditionBaseData.APPLANKEY != NullDefault.IntDefault) ||
            (value != null && _conditionBaseData.APPLANKEY != ((IPlanningApplicationBase)value).PlanningApplicationKey))
        {
          _conditionBaseData.SetDirty("APPLANKEY");
          bChanged = true;
        }

        if ((value == null) || (((IPlanningApplicationBase)value).PlanningApplicationKey == 0))
        {
          RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
          _conditionBaseData.APPLANKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", value);
          _conditionBaseData.APPLANKEY = ((IPlanningApplicationBase)value).PlanningApplicationKey;
        }
        _conditionBaseData.SetNotNull("APPLANKEY");

        if (bChanged)
          InternalOnPropertyChanged("APPLANKEY", _conditionBaseData.APPLANKEY);
      }
		}

    ///<summary>Gets the moniker of the license that will be checked wrt permissions for this component.</summary>
    public override string SystemLicense
    {
      get
      {
				
        return "CDR Planning";
      }
    }
		#endregion
    #region Business Logic

    ///<summary>Check whether all AR properties that were supposed to be loaded actually got loaded.</summary>
    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      Result propertyResult = Result.Success;

      result = base.CheckAllRequired();

      if (IsNull("APPLANCONDKEY") && ComponentStatus != ComponentProcessStatus.Delete)
      {
        result = result.Add(new Result(3475000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ConditionKey", "Condition" })));
      }

      if (PlanningApplication != null)
        propertyResult = PlanningApplication.CheckRequiredIDs();

      if (PlanningApplication == null || PlanningApplication.IsNullRec || IsNull("APPLANKEY") || !propertyResult.IsSuccess)
      {
        result = result.Add(propertyResult);
        result = result.Add(new Result(3475002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "PlanningApplication", "Condition" })));
      }

      return result;
    }

    ///<summary>Check whether the child AR objects of this component actually exist in the database.</summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result propertyResult = Result.Success;

      result = base.CheckChildrenInDatabase();

      if (this.AppliedBy != null)
      {
        propertyResult = this.AppliedBy.CheckInDatabase();
        if (!propertyResult.IsSuccess)
        {
          result = result.Add(new Result(3475004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AppliedBy" })));
          result = result.Add(propertyResult);
        }
        else if (IsDirty("APPLDBY")
          && !this.AppliedBy.IsEffective && ((IReadOnlyComponent)this.AppliedBy).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
            new string[] { "AppliedBy" })));
        }
  			else
          AppliedBy = AppliedBy; // DEV NOTE: Force a relationship
      }

      if (this.ApprovalCode != null)
      {
        propertyResult = this.ApprovalCode.CheckInDatabase();
        if (!propertyResult.IsSuccess)
        {
          result = result.Add(new Result(3475005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApprovalCode" })));
          result = result.Add(propertyResult);
        }
        else if (IsDirty("APRV")
          && !this.ApprovalCode.IsEffective && ((IReadOnlyComponent)this.ApprovalCode).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
            new string[] { "ApprovalCode" })));
        }
  			else
          ApprovalCode = ApprovalCode; // DEV NOTE: Force a relationship
      }

      if (this.ApprovedBy != null)
      {
        propertyResult = this.ApprovedBy.CheckInDatabase();
        if (!propertyResult.IsSuccess)
        {
          result = result.Add(new Result(3475006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApprovedBy" })));
          result = result.Add(propertyResult);
        }
        else if (IsDirty("APRVBY")
          && !this.ApprovedBy.IsEffective && ((IReadOnlyComponent)this.ApprovedBy).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
            new string[] { "ApprovedBy" })));
        }
  			else
          ApprovedBy = ApprovedBy; // DEV NOTE: Force a relationship
      }

      if (this.AssignedTo != null)
      {
        propertyResult = this.AssignedTo.CheckInDatabase();
        if (!propertyResult.IsSuccess)
        {
          result = result.Add(new Result(3475007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AssignedTo" })));
          result = result.Add(propertyResult);
        }
        else if (IsDirty("ASSIGNED")
          && !this.AssignedTo.IsEffective && ((IReadOnlyComponent)this.AssignedTo).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
            new string[] { "AssignedTo" })));
        }
  			else
          AssignedTo = AssignedTo; // DEV NOTE: Force a relationship
      }

      if (this.ConditionType != null)
      {
        propertyResult = this.ConditionType.CheckInDatabase();
        if (!propertyResult.IsSuccess)
        {
          result = result.Add(new Result(3475001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ConditionType" })));
          result = result.Add(propertyResult);
        }
        else if (IsDirty("APPLANCONDTYPEKEY")
          && !this.ConditionType.IsEffective && ((IReadOnlyComponent)this.ConditionType).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
            new string[] { "ConditionType" })));
        }
  			else
          ConditionType = ConditionType; // DEV NOTE: Force a relationship
      }

      if (this.PlanningApplication != null)
      {
        propertyResult = this.PlanningApplication.CheckInDatabase();
        if (!propertyResult.IsSuccess)
        {
          result = result.Add(new Result(3475003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PlanningApplication" })));
          result = result.Add(propertyResult);
        }
        else if (IsDirty("APPLANKEY")
          && !this.PlanningApplication.IsEffective && ((IReadOnlyComponent)this.PlanningApplication).IsLoaded)
        {
          result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",
            new string[] { "PlanningApplication" })));
        }
  			else
          PlanningApplication = PlanningApplication; // DEV NOTE: Force a relationship
      }
		  return result;
    }

    ///<summary>Gets the value of a property given its name.</summary>
		///<param name="name">The name of the property</param>
		///<returns>The value of the property as an object</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.ADDBY;
				  break;
				case "ADDDTTM":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.ADDDTTM;
				  break;
				case "APPLANCONDKEY":
          
          oValue = _conditionBaseData.APPLANCONDKEY;
				  break;
				case "APPLANCONDTYPEKEY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.APPLANCONDTYPEKEY;
				  break;
				case "APPLANKEY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.APPLANKEY;
				  break;
				case "APPLDBY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.APPLDBY;
				  break;
				case "APPLDDTTM":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.APPLDDTTM;
				  break;
				case "APRV":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.APRV;
				  break;
				case "APRVBY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.APRVBY;
				  break;
				case "APRVDTTM":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.APRVDTTM;
				  break;
				case "APRVED":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.APRVED;
				  break;
				case "ASSIGNED":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.ASSIGNED;
				  break;
				case "CMPTRGEN":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.CMPTRGEN;
				  break;
				case "COMMENTS":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.COMMENTS;
				  break;
				case "COMMENTS_SEARCH":
          
          oValue = _conditionBaseData.COMMENTS_SEARCH;
				  break;
				case "MODBY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.MODBY;
				  break;
				case "MODDTTM":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.MODDTTM;
				  break;
				case "SUPREQD":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
          oValue = _conditionBaseData.SUPREQD;
				  break;
				default:
          oValue = base.GetDataValue(name);
				  break;
			}
			return oValue;
		}

		#endregion
		#region FK Relations

		/// <summary>Returns all possible FK relationships for a table</summary>
		/// <param name="oFKRelationships">A RelationPool that will be filled with all the relationships (or new ones will be added to it if it already has relationships entered in it)</param>
		/// <returns>A Result indicating success/failure</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_PLANCOND_APPLDBY1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_PLANCOND_APPLDBY";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANCOND";
        oRelation.FromKey = "APPLDBY";
        oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
        oRelation.ToKey = "EMPID";
        oRelation.CommonID = "Conditions";
        
        oFKRelationships.Add("FK_PLANCOND_APPLDBY1", oRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_PLANCOND_APRV1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_PLANCOND_APRV";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANCOND";
        oRelation.FromKey = "APRV";
        oRelation.ToProdFamAndTable = "CDR.Planning.PLANCONDAPPROVAL";
        oRelation.ToKey = "CODE";
        oRelation.CommonID = "Conditions";
        
        oFKRelationships.Add("FK_PLANCOND_APRV1", oRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_PLANCOND_APRVBY1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_PLANCOND_APRVBY";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANCOND";
        oRelation.FromKey = "APRVBY";
        oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
        oRelation.ToKey = "EMPID";
        oRelation.CommonID = "Conditions";
        
        oFKRelationships.Add("FK_PLANCOND_APRVBY1", oRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_PLANCOND_ASSIGNED1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_PLANCOND_ASSIGNED";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANCOND";
        oRelation.FromKey = "ASSIGNED";
        oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
        oRelation.ToKey = "EMPID";
        oRelation.CommonID = "Conditions";
        
        oFKRelationships.Add("FK_PLANCOND_ASSIGNED1", oRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_PLANCOND_APPLANCONDTYPEKEY1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_PLANCOND_APPLANCONDTYPEKEY";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANCOND";
        oRelation.FromKey = "APPLANCONDTYPEKEY";
        oRelation.ToProdFamAndTable = "CDR.Planning.PLANCONDTYPE";
        oRelation.ToKey = "APPLANCONDTYPEKEY";
        oRelation.CommonID = "Conditions";
        
        oFKRelationships.Add("FK_PLANCOND_APPLANCONDTYPEKEY1", oRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_PLANCOND_APPLANKEY1"))
      {
        CRelation oRelation = new CRelation();
        oRelation.Name = "FK_PLANCOND_APPLANKEY";
        oRelation.FromProdFamAndTable = "CDR.Planning.PLANCOND";
        oRelation.FromKey = "APPLANKEY";
        oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
        oRelation.ToKey = "APPLANKEY";
        oRelation.CommonID = "Conditions";
        
        oFKRelationships.Add("FK_PLANCOND_APPLANKEY1", oRelation);
      }
			return result;
		}
		#endregion	
		#region SchemaTable
    protected static SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new object();

    ///<summary>Returns the schema table for this class.</summary>
		///<param name="oTable">The schema table.</param>
    ///<returns>A Result object indicating success/failure.</returns>
	  public static Result GetSchemaTable(out SchemaTable oTable)
	  {
    	Result result = Result.Success;

      if (m_SchemaTable == null)
      {
        // Do check again with lock engaged, as another thread could have created it
        // by now.
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "PLANCOND";
            oTable.Owner = "CDR_Planning";
            oTable.CommonID = "Condition";
            oTable.ProductFamily = "CDR.Planning";
            oTable.HasNullRec = true;
            oTable.Moniker = @"Welririx.CDR.Planning.Condition";
            oTable.TableType = TableType.Table;

            SchemaColumn schemaColumn;


            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "ADDBY";
            schemaColumn.CommonID = "AddedBy";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 30;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "ADDDTTM";
            schemaColumn.CommonID = "AddedDateTime";
            schemaColumn.DataType = "T";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "GETDATE()";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "APPLDBY";
            schemaColumn.CommonID = "AppliedBy";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 12;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = " ";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.FKey = "Resources.EMPLOYEE";
            schemaColumn.FKeyAsCommonID = "Resources.Employee";
            schemaColumn.FKeyColName = "EMPID";
            oTable.Columns.Add("APPLDBY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "APPLDDTTM";
            schemaColumn.CommonID = "AppliedDateTime";
            schemaColumn.DataType = "T";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("APPLDDTTM", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "APRV";
            schemaColumn.CommonID = "ApprovalCode";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 10;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = " ";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.FKey = "CDR.Planning.PLANCONDAPPROVAL";
            schemaColumn.FKeyAsCommonID = "CDR.Planning.ConditionApproval";
            schemaColumn.FKeyColName = "CODE";
            oTable.Columns.Add("APRV", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "APRVBY";
            schemaColumn.CommonID = "ApprovedBy";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 12;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = " ";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.FKey = "Resources.EMPLOYEE";
            schemaColumn.FKeyAsCommonID = "Resources.Employee";
            schemaColumn.FKeyColName = "EMPID";
            oTable.Columns.Add("APRVBY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "APRVDTTM";
            schemaColumn.CommonID = "ApprovedDateTime";
            schemaColumn.DataType = "T";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("APRVDTTM", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "ASSIGNED";
            schemaColumn.CommonID = "AssignedTo";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 12;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = " ";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.FKey = "Resources.EMPLOYEE";
            schemaColumn.FKeyAsCommonID = "Resources.Employee";
            schemaColumn.FKeyColName = "EMPID";
            oTable.Columns.Add("ASSIGNED", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "COMMENTS";
            schemaColumn.CommonID = "Comments";
            schemaColumn.DataType = "L";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "COMMENTS_SEARCH";
            schemaColumn.CommonID = "";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 2000;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS_SEARCH", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "APPLANCONDKEY";
            schemaColumn.CommonID = "ConditionKey";
            schemaColumn.DataType = "I";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.Key = "PRIMARY";
            schemaColumn.RefTable  = "ZEQ_PLANCOND";
            oTable.PrimaryKeyColl.Add("APPLANCONDKEY");
            oTable.Columns.Add("APPLANCONDKEY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "APPLANCONDTYPEKEY";
            schemaColumn.CommonID = "ConditionType";
            schemaColumn.DataType = "I";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "1";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.FKey = "CDR.Planning.PLANCONDTYPE";
            schemaColumn.FKeyAsCommonID = "CDR.Planning.ConditionType";
            schemaColumn.FKeyColName = "APPLANCONDTYPEKEY";
            oTable.Columns.Add("APPLANCONDTYPEKEY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "APRVED";
            schemaColumn.CommonID = "IsApproved";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 1;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = true;
            oTable.Columns.Add("APRVED", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "CMPTRGEN";
            schemaColumn.CommonID = "IsComputerGenerated";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 1;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = true;
            oTable.Columns.Add("CMPTRGEN", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "SUPREQD";
            schemaColumn.CommonID = "IsSupervisorRequired";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 1;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = true;
            oTable.Columns.Add("SUPREQD", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "MODBY";
            schemaColumn.CommonID = "LastModifiedBy";
            schemaColumn.DataType = "V";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 30;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "MODDTTM";
            schemaColumn.CommonID = "LastModifiedDateTime";
            schemaColumn.DataType = "T";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "";
            schemaColumn.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", schemaColumn);

            schemaColumn = new SchemaColumn();
            schemaColumn.Name = "APPLANKEY";
            schemaColumn.CommonID = "PlanningApplication";
            schemaColumn.DataType = "I";
            schemaColumn.ParentObject = oTable;
            schemaColumn.Length = 0;
            schemaColumn.UseSearchOrder = 0;
            schemaColumn.ShowSearchOrder =0;
            schemaColumn.DefaultValue = "1";
            schemaColumn.HasCheckConstraint = false;
            schemaColumn.FKey = "CDR.Planning.PLANAPPL";
            schemaColumn.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
            schemaColumn.FKeyColName = "APPLANKEY";
            oTable.Columns.Add("APPLANKEY", schemaColumn);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;

      return result;
    }
	  
		///<summary>Gets the table name that these BusObj parses given the name of the sub-(sub)collection.</summary>
	  ///<param name="sFKCommonID">The name of the sub-(sub)collection</param>
		///<returns>The table name of these BusObj parses</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
	  {
			string sReturn = null;

			return sReturn;
		}
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
			Result result = Result.Success;
      oTable = null;
      result = ConditionBase.GetSchemaTable(out oTable);
      if (result.IsSuccess)
        result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		#endregion
		#region Properties and Methods
		#region {+ Generated +} [Generated] - CAN BE MODIFIED
		

  //{+ GENERATED +} [Generated] - CAN BE MODIFIED

  /// <summary>The data used to represent the component in memory.</summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class ConditionBaseData:
		ComponentData<ConditionBase.ConditionBaseData>
  {
    public ConditionBaseData() : base(18)
    {
    }
    public string ADDBY;
    public System.DateTime ADDDTTM;
    public System.Int32 APPLANCONDKEY;
    public System.Int32 APPLANCONDTYPEKEY;
    public System.Int32 APPLANKEY;
    public string APPLDBY;
    public System.DateTime APPLDDTTM;
    public string APRV;
    public string APRVBY;
    public System.DateTime APRVDTTM;
    public string APRVED;
    public string ASSIGNED;
    public string CMPTRGEN;
    public string COMMENTS;
    public string COMMENTS_SEARCH;
    public string MODBY;
    public System.DateTime MODDTTM;
    public string SUPREQD;
    public override int GetColumnIndex(string name)
    {
      int oValue = -1;
      switch(name.ToUpper())
      {
        case "ADDBY":
          oValue = 0;
          break;
        case "ADDDTTM":
          oValue = 1;
          break;
        case "APPLANCONDKEY":
          oValue = 2;
          break;
        case "APPLANCONDTYPEKEY":
          oValue = 3;
          break;
        case "APPLANKEY":
          oValue = 4;
          break;
        case "APPLDBY":
          oValue = 5;
          break;
        case "APPLDDTTM":
          oValue = 6;
          break;
        case "APRV":
          oValue = 7;
          break;
        case "APRVBY":
          oValue = 8;
          break;
        case "APRVDTTM":
          oValue = 9;
          break;
        case "APRVED":
          oValue = 10;
          break;
        case "ASSIGNED":
          oValue = 11;
          break;
        case "CMPTRGEN":
          oValue = 12;
          break;
        case "COMMENTS":
          oValue = 13;
          break;
        case "COMMENTS_SEARCH":
          oValue = 14;
          break;
        case "MODBY":
          oValue = 15;
          break;
        case "MODDTTM":
          oValue = 16;
          break;
        case "SUPREQD":
          oValue = 17;
          break;
      }
      return oValue;
    }
    protected override void Copy(ConditionBase.ConditionBaseData from, ConditionBase.ConditionBaseData to)
    {
      
      to.ADDBY = from.ADDBY;
      to.ADDDTTM = from.ADDDTTM;
      to.APPLANCONDKEY = from.APPLANCONDKEY;
      to.APPLANCONDTYPEKEY = from.APPLANCONDTYPEKEY;
      to.APPLANKEY = from.APPLANKEY;
      to.APPLDBY = from.APPLDBY;
      to.APPLDDTTM = from.APPLDDTTM;
      to.APRV = from.APRV;
      to.APRVBY = from.APRVBY;
      to.APRVDTTM = from.APRVDTTM;
      to.APRVED = from.APRVED;
      to.ASSIGNED = from.ASSIGNED;
      to.CMPTRGEN = from.CMPTRGEN;
      to.COMMENTS = from.COMMENTS;
      to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
      to.MODBY = from.MODBY;
      to.MODDTTM = from.MODDTTM;
      to.SUPREQD = from.SUPREQD;
    }
  }
		//{+ GENERATED END +} [Generated] - CAN BE MODIFIED

    private ConditionBaseData _conditionBaseData = new ConditionBaseData();
    #endregion // {+ Generated +} [Generated] - CAN BE MODIFIED

    #region Class Construction
    /// <summary>Default construction</summary>
    public ConditionBase() : base()
    {
      m_sTableName = "PLANCOND";
      KeyColumns.Add(new DBRef(m_sTableName, "APPLANCONDKEY"));
      ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
      SetDefaultValues();
    } // public ConditionBase()

    /// <summary>Deserialization constructor for Condition.</summary>
    /// <param name="info">the added information</param>
    /// <param name="context">the context of the deserialization</param>
    public ConditionBase(SerializationInfo info, StreamingContext context) : base (info, context)
    {
      m_sTableName = "PLANCOND";
      KeyColumns.Add(new DBRef(m_sTableName, "APPLANCONDKEY"));
      ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
      SetDefaultValues();
	  }

    /// <summary>Set all the attributes to their default values.</summary>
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
      base.SetDefaultValues();
    }

    /// <summary>Set the attribute to their default value.</summary>
    /// <param name="name">the name of the single attribute</param>
    /// <param name="value">the new value</param>
    /// <returns>A Result object indicating success/failure.</returns>
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch(name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.ADDBY)
            {
              _conditionBaseData.SetDirty("ADDBY");
              _conditionBaseData.ADDBY = (System.String)value;
              InternalOnPropertyChanged("ADDBY", _conditionBaseData.ADDBY);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("ADDBY");
            }
            else
            {
              _conditionBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.DateTime)
          {
            if ((DateTime)value != _conditionBaseData.ADDDTTM)
            {
              _conditionBaseData.SetDirty("ADDDTTM");
              _conditionBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _conditionBaseData.ADDDTTM);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _conditionBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
          }
          break;
        case "APPLANCONDKEY":
          if (value is System.Int32)
          {
            if ((int)value != _conditionBaseData.APPLANCONDKEY)
            {
              _conditionBaseData.SetDirty("APPLANCONDKEY");
              IsValid = false;
              IsLoaded = false;
                _conditionBaseData.APPLANCONDKEY = (System.Int32)value;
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
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "APPLANCONDTYPEKEY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.Int32)
          {
            if ((int)value != _conditionBaseData.APPLANCONDTYPEKEY)
            {
              _conditionBaseData.SetDirty("APPLANCONDTYPEKEY");
              _conditionBaseData.APPLANCONDTYPEKEY = (System.Int32)value;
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
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "APPLANKEY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.Int32)
          {
            if ((int)value != _conditionBaseData.APPLANKEY)
            {
              _conditionBaseData.SetDirty("APPLANKEY");
              _conditionBaseData.APPLANKEY = (System.Int32)value;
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
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "APPLDBY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.APPLDBY)
            {
              _conditionBaseData.SetDirty("APPLDBY");
              _conditionBaseData.APPLDBY = (System.String)value;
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
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "APPLDDTTM":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.DateTime)
          {
            if ((DateTime)value != _conditionBaseData.APPLDDTTM)
            {
              _conditionBaseData.SetDirty("APPLDDTTM");
              _conditionBaseData.APPLDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("APPLDDTTM", _conditionBaseData.APPLDDTTM);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("APPLDDTTM");
            }
            else
            {
              _conditionBaseData.SetNotNull("APPLDDTTM");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
          }
          break;
        case "APRV":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.APRV)
            {
              _conditionBaseData.SetDirty("APRV");
              _conditionBaseData.APRV = (System.String)value;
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
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "APRVBY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.APRVBY)
            {
              _conditionBaseData.SetDirty("APRVBY");
              _conditionBaseData.APRVBY = (System.String)value;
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
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "APRVDTTM":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.DateTime)
          {
            if ((DateTime)value != _conditionBaseData.APRVDTTM)
            {
              _conditionBaseData.SetDirty("APRVDTTM");
              _conditionBaseData.APRVDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("APRVDTTM", _conditionBaseData.APRVDTTM);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("APRVDTTM");
            }
            else
            {
              _conditionBaseData.SetNotNull("APRVDTTM");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
          }
          break;
        case "APRVED":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.APRVED)
            {
              _conditionBaseData.SetDirty("APRVED");
              _conditionBaseData.APRVED = (System.String)value;
              InternalOnPropertyChanged("APRVED", _conditionBaseData.APRVED);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("APRVED");
            }
            else
            {
              _conditionBaseData.SetNotNull("APRVED");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "ASSIGNED":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.ASSIGNED)
            {
              _conditionBaseData.SetDirty("ASSIGNED");
              _conditionBaseData.ASSIGNED = (System.String)value;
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
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "CMPTRGEN":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.CMPTRGEN)
            {
              _conditionBaseData.SetDirty("CMPTRGEN");
              _conditionBaseData.CMPTRGEN = (System.String)value;
              InternalOnPropertyChanged("CMPTRGEN", _conditionBaseData.CMPTRGEN);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("CMPTRGEN");
            }
            else
            {
              _conditionBaseData.SetNotNull("CMPTRGEN");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "COMMENTS":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.COMMENTS)
            {
              _conditionBaseData.SetDirty("COMMENTS");
              _conditionBaseData.COMMENTS = (System.String)value;
              InternalOnPropertyChanged("COMMENTS", _conditionBaseData.COMMENTS);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("COMMENTS");
            }
            else
            {
              _conditionBaseData.SetNotNull("COMMENTS");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "COMMENTS_SEARCH":
    
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.COMMENTS_SEARCH)
            {
              _conditionBaseData.SetDirty("COMMENTS_SEARCH");
              _conditionBaseData.COMMENTS_SEARCH = (System.String)value;
              InternalOnPropertyChanged("COMMENTS", _conditionBaseData.COMMENTS);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("COMMENTS_SEARCH");
            }
            else
            {
              _conditionBaseData.SetNotNull("COMMENTS_SEARCH");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "MODBY":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.MODBY)
            {
              _conditionBaseData.SetDirty("MODBY");
              _conditionBaseData.MODBY = (System.String)value;
              InternalOnPropertyChanged("MODBY", _conditionBaseData.MODBY);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("MODBY");
            }
            else
            {
              _conditionBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.DateTime)
          {
            if ((DateTime)value != _conditionBaseData.MODDTTM)
            {
              _conditionBaseData.SetDirty("MODDTTM");
              _conditionBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _conditionBaseData.MODDTTM);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("MODDTTM");
            }
            else
            {
              _conditionBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
          }
          break;
        case "SUPREQD":
          if (this.CanAutoLoad(name))
          {
            
            this.LoadByKey();
          }
      
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.SUPREQD)
            {
              _conditionBaseData.SetDirty("SUPREQD");
              _conditionBaseData.SUPREQD = (System.String)value;
              InternalOnPropertyChanged("SUPREQD", _conditionBaseData.SUPREQD);
            }
    
            if (Component.IsEmptyValue(value))
            {
              _conditionBaseData.SetNull("SUPREQD");
            }
            else
            {
              _conditionBaseData.SetNotNull("SUPREQD");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
				default:
          result = base.SetDataValue(name, value);
					break;
			}
			return result;
		} // public override Result SetDataValue(string name, object value)

		#endregion
		#endregion

    /// <summary>The Data used to represent the component in memory.</summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _conditionBaseData; }
    }
  }
}
