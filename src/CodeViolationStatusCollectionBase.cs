using System;
using System.Resources;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
  /// <summary>
  /// <para>This is one of the <b>Object Collection</b> classes that is used to persist
  /// changes in data to and receive data from the data store.</para>
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class CodeViolationStatusCollectionBase : ComponentCodeCollection, ICodeViolationStatusCollectionBase
  {
    #region Variables

    private CodeViolationStatusBase.CodeViolationStatusBaseData _codeViolationStatusBaseData = new CodeViolationStatusBase.CodeViolationStatusBaseData();
    #endregion
    #region Constructors
    public CodeViolationStatusCollectionBase()
    {
      m_sTableName = "PLANCODEVIOLSTATUS";
      KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      this.SetDefaultValues();
    }

    public CodeViolationStatusCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "PLANCODEVIOLSTATUS";
      KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
      this.SetDefaultValues();
    }
    #endregion
    #region Public Overrides

    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.Planning.CodeViolationStatus";
      }
    }

    public virtual string Code
    {
      set
      {
        bool setDirty = false;
        bool invokeOnPropertyChanged = false;
        if (_codeViolationStatusBaseData.CODE != value)
        {
          _codeViolationStatusBaseData.SetDirty("CODE");
          invokeOnPropertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          setDirty = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _codeViolationStatusBaseData.SetNull("CODE");
          _codeViolationStatusBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          _codeViolationStatusBaseData.SetNotNull("CODE");
          _codeViolationStatusBaseData.CODE = value;
        }
        if (setDirty)
        {
          NotifyParent();
        }
        if (invokeOnPropertyChanged)
        {
          InternalOnPropertyChanged("CODE", _codeViolationStatusBaseData.CODE);
        }
      }
      get
      {
        return _codeViolationStatusBaseData.CODE;
      }
    }

    /// <summary>
    /// Gets the name of the license
    /// </summary>
    public override string SystemLicense
    {
        get
        {
            return "CDR Planning";
        }
    }

    /// <summary>
		/// Gets the underlying data store for the component.
		/// </summary>
		[
		ClientVisibility(ClientVisibility.VisibilityLevel.Silverlight)
		]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _codeViolationStatusBaseData;
      }
    }

    /// <summary>
    /// Gets the value of the named property stored in an object of this class.
    /// </summary>
    public override object GetDataValue(string name)
    {
      object ret = null;

      switch (name.ToUpper())
	  {
	    case "CODE":
          ret = _codeViolationStatusBaseData.CODE;
          break;
	    default:
	      ret = base.GetDataValue(name);
	      break;
	  }
      return ret;
    }
    #endregion
    #region Public Static Functions

    /// <summary>
    /// Gets the definition of the table supporting the collection.
    /// </summary>
    /// <param name="oTable">Data structure representing the definition of the table supporting the collection.</param>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return CodeViolationStatusBase.GetSchemaTable(out oTable);
    }
    #endregion
    #region Protected Overrides

    /// <summary>
    /// Gets the definition of the table supporting the collection.
    /// </summary>
    /// <param name="oTable">Data structure representing the definition of the table supporting the collection.</param>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return CodeViolationStatusBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Sets the value of the named property in this collection.  To determine the
    /// valid property names refer to the <b>GetSchemaTable</b> method in this class.
    /// </summary>
    public override Result SetDataValue(string name, object value)
    {
      Result ret = Result.Success;
    
      switch (name.ToUpper())
	  {
	    case "CODE":
          if (value is string)
          {
            if (((string) value) != _codeViolationStatusBaseData.CODE)
            {
              _codeViolationStatusBaseData.SetDirty("CODE");
              IsValid = false;
              IsLoaded = false;
              _codeViolationStatusBaseData.CODE = ((string)(value));
              NotifyParent();
              InternalOnPropertyChanged("CODE", _codeViolationStatusBaseData.CODE);
            }
            if (Component.IsEmptyValue(value))
            {
              _codeViolationStatusBaseData.SetNull("CODE");
            }
            else
            {
              _codeViolationStatusBaseData.SetNotNull("CODE");
            }
          }
          else
          {
            ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
	    default:
	      ret = base.SetDataValue(name, value);
	      break;
	  }         
      return ret;
    }

    /// <summary>
    /// Set the default values for the collection.
    /// </summary>
    public override void SetDefaultValues()
    {
      _codeViolationStatusBaseData.ADDBY = NullDefault.StringDefault;
      _codeViolationStatusBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _codeViolationStatusBaseData.CODE = NullDefault.StringDefault;
      _codeViolationStatusBaseData.DESCRIPT = NullDefault.StringDefault;
      _codeViolationStatusBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _codeViolationStatusBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _codeViolationStatusBaseData.MODBY = NullDefault.StringDefault;
      _codeViolationStatusBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    #endregion
  }

  /// <summary>
  /// <para>This is one of the <b>Object Collection</b> classes that is used to persist
  /// changes in data to and receive data from the data store.</para>
  /// </summary>
  [Serializable]
  public class CodeViolationStatusCollection : CodeViolationStatusCollectionBase, ICodeViolationStatusCollection
  {
    public CodeViolationStatusCollection(SerializationInfo info, StreamingContext context) : base(info, context){}
    public CodeViolationStatusCollection() : base() {}
  }
}
