using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Planning
{
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class PlanningConditionTypeCollectionBase : ComponentCollection, IPlanningConditionTypeCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, System.ComponentModel.IListSource
  {
    private PlanningConditionTypeBase.PlanningConditionTypeBaseData _planningConditionTypeBaseData = new PlanningConditionTypeBase.PlanningConditionTypeBaseData();

    #region Constructors
    public PlanningConditionTypeCollectionBase()
    {
      m_sTableName = "PLANPLCONDTYPE";
      KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDTYPEKEY"));
      ParentLinkages.Add(new DBParentLinkage( "APPLANPLCONDINHERITKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE"));
      ParentLinkages.Add(new DBParentLinkage( "APPLANPLCONDMILESTONEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
      ParentLinkages.Add(new DBParentLinkage( "APPLANPLCONDTYPECATKEY", "APPLANPLCONDTYPECATKEY", "PLANPLCONDTYPECAT"));
      ParentLinkages.Add(new DBParentLinkage( "APPLANCONDSTATUSKEY", "APPLANPLCONDSTATUSKEY", "PLANPLCONDSTATUS"));
      SetDefaultValues();
    }

    public PlanningConditionTypeCollectionBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "PLANPLCONDTYPE";
      KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDTYPEKEY"));
      ParentLinkages.Add(new DBParentLinkage( "APPLANPLCONDINHERITKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE"));
      ParentLinkages.Add(new DBParentLinkage( "APPLANPLCONDMILESTONEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
      ParentLinkages.Add(new DBParentLinkage( "APPLANPLCONDTYPECATKEY", "APPLANPLCONDTYPECATKEY", "PLANPLCONDTYPECAT"));
      ParentLinkages.Add(new DBParentLinkage( "APPLANCONDSTATUSKEY", "APPLANPLCONDSTATUSKEY", "PLANPLCONDSTATUS"));
      SetDefaultValues();
    }
    #endregion

    #region Properties

    protected override string ChildMoniker
    {
      get { return "Welririx.CDR.Planning.PlanningConditionType"; }
    }

    public virtual int AutoStatusFormula
    {
      get
      {
        if (CanAutoLoad("AUTOSTATUSFRMLKEY"))
          LoadByKey();

        return _planningConditionTypeBaseData.AUTOSTATUSFRMLKEY;
      }
      set
      {
        if (CanAutoLoad("AUTOSTATUSFRMLKEY"))
          LoadByKey();

        bool propChanged = false;

        if ((_planningConditionTypeBaseData.AUTOSTATUSFRMLKEY != value))
        {
          _planningConditionTypeBaseData.SetDirty("AUTOSTATUSFRMLKEY");
          propChanged = true;
        }

        if ((Component.IsEmptyValue(value)))
        {
          _planningConditionTypeBaseData.SetNull("AUTOSTATUSFRMLKEY");
          _planningConditionTypeBaseData.AUTOSTATUSFRMLKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningConditionTypeBaseData.SetNotNull("AUTOSTATUSFRMLKEY");
          _planningConditionTypeBaseData.AUTOSTATUSFRMLKEY = value;
        }

        if (propChanged)
          InternalOnPropertyChanged("AUTOSTATUSFRMLKEY", _planningConditionTypeBaseData.AUTOSTATUSFRMLKEY);
      }
    }

    public virtual int BuildingAutoStatusFormula
    {
      get
      {
        if (CanAutoLoad("BLDGAUTOSTATUSFRMLKEY"))
          LoadByKey();

        return _planningConditionTypeBaseData.BLDGAUTOSTATUSFRMLKEY;
      }
      set
      {
        if (CanAutoLoad("BLDGAUTOSTATUSFRMLKEY"))
          LoadByKey();

        bool propChanged = false;

        if ((_planningConditionTypeBaseData.BLDGAUTOSTATUSFRMLKEY != value))
        {
          _planningConditionTypeBaseData.SetDirty("BLDGAUTOSTATUSFRMLKEY");
          propChanged = true;
        }

        if ((Component.IsEmptyValue(value)))
        {
          _planningConditionTypeBaseData.SetNull("BLDGAUTOSTATUSFRMLKEY");
          _planningConditionTypeBaseData.BLDGAUTOSTATUSFRMLKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningConditionTypeBaseData.SetNotNull("BLDGAUTOSTATUSFRMLKEY");
          _planningConditionTypeBaseData.BLDGAUTOSTATUSFRMLKEY = value;
        }

        if (propChanged)
          InternalOnPropertyChanged("BLDGAUTOSTATUSFRMLKEY", _planningConditionTypeBaseData.BLDGAUTOSTATUSFRMLKEY);
      }
    }

    public virtual string Department
    {
      get
      {
        if (CanAutoLoad("DEPARTMENT"))
          LoadByKey();

        return _planningConditionTypeBaseData.DEPARTMENT;
      }
      set
      {
        if (CanAutoLoad("DEPARTMENT"))
          LoadByKey();

        bool propChanged = false;

        if ((_planningConditionTypeBaseData.DEPARTMENT != value))
        {
          _planningConditionTypeBaseData.SetDirty("DEPARTMENT");
          propChanged = true;
        }

        if ((Component.IsEmptyValue(value)))
        {
          _planningConditionTypeBaseData.SetNull("DEPARTMENT");
          _planningConditionTypeBaseData.DEPARTMENT = NullDefault.StringDefault;
        }
        else
        {
          _planningConditionTypeBaseData.SetNotNull("DEPARTMENT");
          _planningConditionTypeBaseData.DEPARTMENT = value;
        }

        if (propChanged)
          InternalOnPropertyChanged("DEPARTMENT", _planningConditionTypeBaseData.DEPARTMENT);
      }
    }

    public virtual int Inheritance
    {
      get
      {
        if (CanAutoLoad("APPLANPLCONDINHERITKEY"))
          LoadByKey();

        return _planningConditionTypeBaseData.APPLANPLCONDINHERITKEY;
      }
      set
      {
        if (CanAutoLoad("APPLANPLCONDINHERITKEY"))
          LoadByKey();

        bool propChanged = false;

        if ((_planningConditionTypeBaseData.APPLANPLCONDINHERITKEY != value))
        {
          _planningConditionTypeBaseData.SetDirty("APPLANPLCONDINHERITKEY");
          propChanged = true;
        }

        if ((Component.IsEmptyValue(value)))
        {
          _planningConditionTypeBaseData.SetNull("APPLANPLCONDINHERITKEY");
          _planningConditionTypeBaseData.APPLANPLCONDINHERITKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningConditionTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
          _planningConditionTypeBaseData.APPLANPLCONDINHERITKEY = value;
        }

        if (propChanged)
          InternalOnPropertyChanged("APPLANPLCONDINHERITKEY", _planningConditionTypeBaseData.APPLANPLCONDINHERITKEY);
      }
    }

    public virtual int Milestone
    {
      get
      {
        if (CanAutoLoad("APPLANPLCONDMILESTONEKEY"))
          LoadByKey();

        return _planningConditionTypeBaseData.APPLANPLCONDMILESTONEKEY;
      }
      set
      {
        if (CanAutoLoad("APPLANPLCONDMILESTONEKEY"))
          LoadByKey();

        bool propChanged = false;

        if ((_planningConditionTypeBaseData.APPLANPLCONDMILESTONEKEY != value))
        {
          _planningConditionTypeBaseData.SetDirty("APPLANPLCONDMILESTONEKEY");
          propChanged = true;
        }

        if ((Component.IsEmptyValue(value)))
        {
          _planningConditionTypeBaseData.SetNull("APPLANPLCONDMILESTONEKEY");
          _planningConditionTypeBaseData.APPLANPLCONDMILESTONEKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningConditionTypeBaseData.SetNotNull("APPLANPLCONDMILESTONEKEY");
          _planningConditionTypeBaseData.APPLANPLCONDMILESTONEKEY = value;
        }

        if (propChanged)
          InternalOnPropertyChanged("APPLANPLCONDMILESTONEKEY", _planningConditionTypeBaseData.APPLANPLCONDMILESTONEKEY);
      }
    }

    public virtual int PlanningAutoStatusFormula
    {
      get
      {
        if (CanAutoLoad("PLANAUTOSTATUSFRMLKEY"))
          LoadByKey();

        return _planningConditionTypeBaseData.PLANAUTOSTATUSFRMLKEY;
      }
      set
      {
        if (CanAutoLoad("PLANAUTOSTATUSFRMLKEY"))
          LoadByKey();

        bool propChanged = false;

        if ((_planningConditionTypeBaseData.PLANAUTOSTATUSFRMLKEY != value))
        {
          _planningConditionTypeBaseData.SetDirty("PLANAUTOSTATUSFRMLKEY");
          propChanged = true;
        }

        if ((Component.IsEmptyValue(value)))
        {
          _planningConditionTypeBaseData.SetNull("PLANAUTOSTATUSFRMLKEY");
          _planningConditionTypeBaseData.PLANAUTOSTATUSFRMLKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningConditionTypeBaseData.SetNotNull("PLANAUTOSTATUSFRMLKEY");
          _planningConditionTypeBaseData.PLANAUTOSTATUSFRMLKEY = value;
        }

        if (propChanged)
          InternalOnPropertyChanged("PLANAUTOSTATUSFRMLKEY", _planningConditionTypeBaseData.PLANAUTOSTATUSFRMLKEY);
      }
    }

    public virtual int PlanningConditionTypeCategory
    {
      get
      {
        if (CanAutoLoad("APPLANPLCONDTYPECATKEY"))
          LoadByKey();

        return _planningConditionTypeBaseData.APPLANPLCONDTYPECATKEY;
      }
      set
      {
        if (CanAutoLoad("APPLANPLCONDTYPECATKEY"))
          LoadByKey();

        bool propChanged = false;

        if ((_planningConditionTypeBaseData.APPLANPLCONDTYPECATKEY != value))
        {
          _planningConditionTypeBaseData.SetDirty("APPLANPLCONDTYPECATKEY");
          propChanged = true;
        }

        if ((Component.IsEmptyValue(value)))
        {
          _planningConditionTypeBaseData.SetNull("APPLANPLCONDTYPECATKEY");
          _planningConditionTypeBaseData.APPLANPLCONDTYPECATKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningConditionTypeBaseData.SetNotNull("APPLANPLCONDTYPECATKEY");
          _planningConditionTypeBaseData.APPLANPLCONDTYPECATKEY = value;
        }

        if (propChanged)
          InternalOnPropertyChanged("APPLANPLCONDTYPECATKEY", _planningConditionTypeBaseData.APPLANPLCONDTYPECATKEY);
      }
    }

    public virtual int PlanningConditionTypeKey
    {
      get


      {
        return _planningConditionTypeBaseData.APPLANPLCONDTYPEKEY;
      }
      set
      {
        bool keyValueChanged = false, propChanged = false;

        if ((_planningConditionTypeBaseData.APPLANPLCONDTYPEKEY != value))
        {
          _planningConditionTypeBaseData.SetDirty("APPLANPLCONDTYPEKEY");
          propChanged = true;
          IsValid = IsLoaded = false;
          keyValueChanged = true;
        }

        if ((Component.IsEmptyValue(value)))
        {
          _planningConditionTypeBaseData.SetNull("APPLANPLCONDTYPEKEY");
          _planningConditionTypeBaseData.APPLANPLCONDTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningConditionTypeBaseData.SetNotNull("APPLANPLCONDTYPEKEY");
          _planningConditionTypeBaseData.APPLANPLCONDTYPEKEY = value;
        }

        if (keyValueChanged)
          NotifyParent();

        if (propChanged)
          InternalOnPropertyChanged("APPLANPLCONDTYPEKEY", _planningConditionTypeBaseData.APPLANPLCONDTYPEKEY);
      }
    }

    public virtual int ProjectAutoStatusFormula
    {
      get
      {
        if (CanAutoLoad("PROJAUTOSTATUSFRMLKEY"))
          LoadByKey();

        return _planningConditionTypeBaseData.PROJAUTOSTATUSFRMLKEY;
      }
      set
      {
        if (CanAutoLoad("PROJAUTOSTATUSFRMLKEY"))
          LoadByKey();

        bool propChanged = false;

        if ((_planningConditionTypeBaseData.PROJAUTOSTATUSFRMLKEY != value))
        {
          _planningConditionTypeBaseData.SetDirty("PROJAUTOSTATUSFRMLKEY");
          propChanged = true;
        }

        if ((Component.IsEmptyValue(value)))
        {
          _planningConditionTypeBaseData.SetNull("PROJAUTOSTATUSFRMLKEY");
          _planningConditionTypeBaseData.PROJAUTOSTATUSFRMLKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningConditionTypeBaseData.SetNotNull("PROJAUTOSTATUSFRMLKEY");
          _planningConditionTypeBaseData.PROJAUTOSTATUSFRMLKEY = value;
        }

        if (propChanged)
          InternalOnPropertyChanged("PROJAUTOSTATUSFRMLKEY", _planningConditionTypeBaseData.PROJAUTOSTATUSFRMLKEY);
      }
    }

    public virtual int Status
    {
      get
      {
        if (CanAutoLoad("APPLANCONDSTATUSKEY"))
          LoadByKey();

        return _planningConditionTypeBaseData.APPLANCONDSTATUSKEY;
      }
      set
      {
        if (CanAutoLoad("APPLANCONDSTATUSKEY"))
          LoadByKey();

        bool propChanged = false;

        if ((_planningConditionTypeBaseData.APPLANCONDSTATUSKEY != value))
        {
          _planningConditionTypeBaseData.SetDirty("APPLANCONDSTATUSKEY");
          propChanged = true;
        }

        if ((Component.IsEmptyValue(value)))
        {
          _planningConditionTypeBaseData.SetNull("APPLANCONDSTATUSKEY");
          _planningConditionTypeBaseData.APPLANCONDSTATUSKEY = NullDefault.IntDefault;
        }
        else
        {
          _planningConditionTypeBaseData.SetNotNull("APPLANCONDSTATUSKEY");
          _planningConditionTypeBaseData.APPLANCONDSTATUSKEY = value;
        }

        if (propChanged)
          InternalOnPropertyChanged("APPLANCONDSTATUSKEY", _planningConditionTypeBaseData.APPLANCONDSTATUSKEY);
      }
    }

    public override string SystemLicense
    {
      get { return "CDR Planning"; }
    }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Default)]
    public override IComponentData UnderlyingDataStore
    {
			get { return _planningConditionTypeBaseData; }
    }
    #endregion

    #region Methods

    public override object GetDataValue(string name)
    {
      object retValue = null;

      switch (name.ToUpper())
      {
        case "APPLANCONDSTATUSKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          retValue = _planningConditionTypeBaseData.APPLANCONDSTATUSKEY;
          break;
        case "APPLANPLCONDINHERITKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          retValue = _planningConditionTypeBaseData.APPLANPLCONDINHERITKEY;
          break;
        case "APPLANPLCONDMILESTONEKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          retValue = _planningConditionTypeBaseData.APPLANPLCONDMILESTONEKEY;
          break;
        case "APPLANPLCONDTYPECATKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          retValue = _planningConditionTypeBaseData.APPLANPLCONDTYPECATKEY;
          break;
        case "APPLANPLCONDTYPEKEY":
          retValue = _planningConditionTypeBaseData.APPLANPLCONDTYPEKEY;
          break;
        case "AUTOSTATUSFRMLKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          retValue = _planningConditionTypeBaseData.AUTOSTATUSFRMLKEY;
          break;
        case "BLDGAUTOSTATUSFRMLKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          retValue = _planningConditionTypeBaseData.BLDGAUTOSTATUSFRMLKEY;
          break;
        case "DEPARTMENT":
          if (CanAutoLoad(name))
            LoadByKey();
          retValue = _planningConditionTypeBaseData.DEPARTMENT;
          break;
        case "PLANAUTOSTATUSFRMLKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          retValue = _planningConditionTypeBaseData.PLANAUTOSTATUSFRMLKEY;
          break;
        case "PROJAUTOSTATUSFRMLKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          retValue = _planningConditionTypeBaseData.PROJAUTOSTATUSFRMLKEY;
          break;
        default:
          retValue = base.GetDataValue(name);
          break;
      }

      return retValue;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return PlanningConditionTypeBase.GetSchemaTable(out oTable);
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return PlanningConditionTypeBase.GetSchemaTable(out oTable);
    }

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;

      switch (name.ToUpper())
      {
        case "APPLANCONDSTATUSKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if (((int)value != _planningConditionTypeBaseData.APPLANCONDSTATUSKEY))
            {
              _planningConditionTypeBaseData.SetDirty("APPLANCONDSTATUSKEY");
              _planningConditionTypeBaseData.APPLANCONDSTATUSKEY = (int)value;
              InternalOnPropertyChanged("APPLANCONDSTATUSKEY", _planningConditionTypeBaseData.APPLANCONDSTATUSKEY);
            }

            if (IsEmptyValue(value))
            {
              _planningConditionTypeBaseData.SetNull("APPLANCONDSTATUSKEY");
            }
            else
            {
              _planningConditionTypeBaseData.SetNotNull("APPLANCONDSTATUSKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "APPLANPLCONDINHERITKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if (((int)value != _planningConditionTypeBaseData.APPLANPLCONDINHERITKEY))
            {
              _planningConditionTypeBaseData.SetDirty("APPLANPLCONDINHERITKEY");
              _planningConditionTypeBaseData.APPLANPLCONDINHERITKEY = (int)value;
              InternalOnPropertyChanged("APPLANPLCONDINHERITKEY", _planningConditionTypeBaseData.APPLANPLCONDINHERITKEY);
            }

            if (IsEmptyValue(value))
            {
              _planningConditionTypeBaseData.SetNull("APPLANPLCONDINHERITKEY");
            }
            else
            {
              _planningConditionTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "APPLANPLCONDMILESTONEKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if (((int)value != _planningConditionTypeBaseData.APPLANPLCONDMILESTONEKEY))
            {
              _planningConditionTypeBaseData.SetDirty("APPLANPLCONDMILESTONEKEY");
              _planningConditionTypeBaseData.APPLANPLCONDMILESTONEKEY = (int)value;
              InternalOnPropertyChanged("APPLANPLCONDMILESTONEKEY", _planningConditionTypeBaseData.APPLANPLCONDMILESTONEKEY);
            }

            if (IsEmptyValue(value))
            {
              _planningConditionTypeBaseData.SetNull("APPLANPLCONDMILESTONEKEY");
            }
            else
            {
              _planningConditionTypeBaseData.SetNotNull("APPLANPLCONDMILESTONEKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "APPLANPLCONDTYPECATKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if (((int)value != _planningConditionTypeBaseData.APPLANPLCONDTYPECATKEY))
            {
              _planningConditionTypeBaseData.SetDirty("APPLANPLCONDTYPECATKEY");
              _planningConditionTypeBaseData.APPLANPLCONDTYPECATKEY = (int)value;
              InternalOnPropertyChanged("APPLANPLCONDTYPECATKEY", _planningConditionTypeBaseData.APPLANPLCONDTYPECATKEY);
            }

            if (IsEmptyValue(value))
            {
              _planningConditionTypeBaseData.SetNull("APPLANPLCONDTYPECATKEY");
            }
            else
            {
              _planningConditionTypeBaseData.SetNotNull("APPLANPLCONDTYPECATKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "APPLANPLCONDTYPEKEY":
          if (value is int)
          {
            if (((int)value != _planningConditionTypeBaseData.APPLANPLCONDTYPEKEY))
            {
              _planningConditionTypeBaseData.SetDirty("APPLANPLCONDTYPEKEY");
              IsValid = IsLoaded = false;
              _planningConditionTypeBaseData.APPLANPLCONDTYPEKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("APPLANPLCONDTYPEKEY", _planningConditionTypeBaseData.APPLANPLCONDTYPEKEY);
            }

            if (IsEmptyValue(value))
            {
              _planningConditionTypeBaseData.SetNull("APPLANPLCONDTYPEKEY");
            }
            else
            {
              _planningConditionTypeBaseData.SetNotNull("APPLANPLCONDTYPEKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "AUTOSTATUSFRMLKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if (((int)value != _planningConditionTypeBaseData.AUTOSTATUSFRMLKEY))
            {
              _planningConditionTypeBaseData.SetDirty("AUTOSTATUSFRMLKEY");
              _planningConditionTypeBaseData.AUTOSTATUSFRMLKEY = (int)value;
              InternalOnPropertyChanged("AUTOSTATUSFRMLKEY", _planningConditionTypeBaseData.AUTOSTATUSFRMLKEY);
            }

            if (IsEmptyValue(value))
            {
              _planningConditionTypeBaseData.SetNull("AUTOSTATUSFRMLKEY");
            }
            else
            {
              _planningConditionTypeBaseData.SetNotNull("AUTOSTATUSFRMLKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "BLDGAUTOSTATUSFRMLKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if (((int)value != _planningConditionTypeBaseData.BLDGAUTOSTATUSFRMLKEY))
            {
              _planningConditionTypeBaseData.SetDirty("BLDGAUTOSTATUSFRMLKEY");
              _planningConditionTypeBaseData.BLDGAUTOSTATUSFRMLKEY = (int)value;
              InternalOnPropertyChanged("BLDGAUTOSTATUSFRMLKEY", _planningConditionTypeBaseData.BLDGAUTOSTATUSFRMLKEY);
            }

            if (IsEmptyValue(value))
            {
              _planningConditionTypeBaseData.SetNull("BLDGAUTOSTATUSFRMLKEY");
            }
            else
            {
              _planningConditionTypeBaseData.SetNotNull("BLDGAUTOSTATUSFRMLKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "DEPARTMENT":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is string)
          {
            if (((string)value != _planningConditionTypeBaseData.DEPARTMENT))
            {
              _planningConditionTypeBaseData.SetDirty("DEPARTMENT");
              _planningConditionTypeBaseData.DEPARTMENT = (string)value;
              InternalOnPropertyChanged("DEPARTMENT", _planningConditionTypeBaseData.DEPARTMENT);
            }

            if (IsEmptyValue(value))
            {
              _planningConditionTypeBaseData.SetNull("DEPARTMENT");
            }
            else
            {
              _planningConditionTypeBaseData.SetNotNull("DEPARTMENT");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "PLANAUTOSTATUSFRMLKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if (((int)value != _planningConditionTypeBaseData.PLANAUTOSTATUSFRMLKEY))
            {
              _planningConditionTypeBaseData.SetDirty("PLANAUTOSTATUSFRMLKEY");
              _planningConditionTypeBaseData.PLANAUTOSTATUSFRMLKEY = (int)value;
              InternalOnPropertyChanged("PLANAUTOSTATUSFRMLKEY", _planningConditionTypeBaseData.PLANAUTOSTATUSFRMLKEY);
            }

            if (IsEmptyValue(value))
            {
              _planningConditionTypeBaseData.SetNull("PLANAUTOSTATUSFRMLKEY");
            }
            else
            {
              _planningConditionTypeBaseData.SetNotNull("PLANAUTOSTATUSFRMLKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "PROJAUTOSTATUSFRMLKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is int)
          {
            if (((int)value != _planningConditionTypeBaseData.PROJAUTOSTATUSFRMLKEY))
            {
              _planningConditionTypeBaseData.SetDirty("PROJAUTOSTATUSFRMLKEY");
              _planningConditionTypeBaseData.PROJAUTOSTATUSFRMLKEY = (int)value;
              InternalOnPropertyChanged("PROJAUTOSTATUSFRMLKEY", _planningConditionTypeBaseData.PROJAUTOSTATUSFRMLKEY);
            }

            if (IsEmptyValue(value))
            {
              _planningConditionTypeBaseData.SetNull("PROJAUTOSTATUSFRMLKEY");
            }
            else
            {
              _planningConditionTypeBaseData.SetNotNull("PROJAUTOSTATUSFRMLKEY");
            }
          }
          else
          {
            result = new Result(28011L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }

      return result;
    }

    public override void SetDefaultValues()
    {
      _planningConditionTypeBaseData.ADDBY = NullDefault.StringDefault;
      _planningConditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _planningConditionTypeBaseData.APPLANCONDSTATUSKEY = NullDefault.IntDefault;
      _planningConditionTypeBaseData.APPLANPLCONDINHERITKEY = NullDefault.IntDefault;
      _planningConditionTypeBaseData.APPLANPLCONDMILESTONEKEY = NullDefault.IntDefault;
      _planningConditionTypeBaseData.APPLANPLCONDTYPECATKEY = NullDefault.IntDefault;
      _planningConditionTypeBaseData.APPLANPLCONDTYPEKEY = NullDefault.IntDefault;
      _planningConditionTypeBaseData.AUTOSTATUSFRMLKEY = NullDefault.IntDefault;
      _planningConditionTypeBaseData.BLDGAUTOSTATUSFRMLKEY = NullDefault.IntDefault;
      _planningConditionTypeBaseData.CONDTEXT = NullDefault.StringDefault;
      _planningConditionTypeBaseData.CONDTITLE = NullDefault.StringDefault;
      _planningConditionTypeBaseData.CONDTYPE = 1;
      _planningConditionTypeBaseData.DEPARTMENT = NullDefault.StringDefault;
      _planningConditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _planningConditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _planningConditionTypeBaseData.MODBY = NullDefault.StringDefault;
      _planningConditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _planningConditionTypeBaseData.PLANAUTOSTATUSFRMLKEY = NullDefault.IntDefault;
      _planningConditionTypeBaseData.PROJAUTOSTATUSFRMLKEY = NullDefault.IntDefault;
      base.SetDefaultValues();
    }
    #endregion
  }
}
