using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationDetailTypeCollectionBase : ComponentCollection, IApplicationDetailTypeCollectionBase
	{
    	private ApplicationDetailTypeBase.ApplicationDetailTypeBaseData _applicationDetailTypeBaseData = new ApplicationDetailTypeBase.ApplicationDetailTypeBaseData();
		
		public ApplicationDetailTypeCollectionBase()
		{
            m_sTableName = "PLANAPPLDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANAPPLDETAILTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			SetDefaultValues();

    	} 
		
		public ApplicationDetailTypeCollectionBase(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
            m_sTableName = "PLANAPPLDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANAPPLDETAILTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Returns the child moniker of the underlying collection.
		/// </summary>
		protected override string ChildMoniker 
		{
			get
			{
				return "Welririx.CDR.Planning.ApplicationDetailType";
			}
		}
		/// <summary>
		/// Represents the DB column [PLANAPPLDETAILTYPE].[ACCESSID] of the underlying collection.
		/// </summary>
		public virtual int AccessItem
		{
			get
			{
				if (CanAutoLoad("ACCESSID") )
					LoadByKey();
				return _applicationDetailTypeBaseData.ACCESSID;
			}
			set
			{
				if (CanAutoLoad("ACCESSID") )
					LoadByKey();
				bool bChanged = false;
				if (_applicationDetailTypeBaseData.ACCESSID != value)
				{
					_applicationDetailTypeBaseData.SetDirty("ACCESSID");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("ACCESSID");
					_applicationDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("ACCESSID");
					_applicationDetailTypeBaseData.ACCESSID = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
			}
		}

		/// <summary>
		/// Represents the DB column [PLANAPPLDETAILTYPE].[ADDCONDFRMLA] of the underlying collection.
		/// </summary>
		public virtual int AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA") )
					LoadByKey();
				return _applicationDetailTypeBaseData.ADDCONDFRMLA;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA") )
					LoadByKey();
				bool bChanged = false;
				if (_applicationDetailTypeBaseData.ADDCONDFRMLA != value)
				{
					_applicationDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("ADDCONDFRMLA");
					_applicationDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_applicationDetailTypeBaseData.ADDCONDFRMLA = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
			}
		}

		/// <summary>
		/// Represents the DB column [PLANAPPLDETAILTYPE].[APPLANPROCESSSTATEKEY] of the underlying collection.
		/// </summary>
		public virtual int AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APPLANPROCESSSTATEKEY") )
					LoadByKey();
				return _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANPROCESSSTATEKEY") )
					LoadByKey();
				bool bChanged = false;
				if (_applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY != value)
				{
					_applicationDetailTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
					_applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
					_applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY);
			}
		}

		/// <summary>
		/// Represents the DB column [PLANAPPLDETAILTYPE].[PLANAPPLDETAILTYPEKEY] of the underlying collection.
		/// </summary>
		public virtual int ApplicationDetailTypeKey
		{
			get
			{
				return _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY;
			}
			set
			{
				bool bChanged = false;
				bool bNotify = false;
				if (_applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY != value)
				{
					_applicationDetailTypeBaseData.SetDirty("PLANAPPLDETAILTYPEKEY");
					bNotify = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("PLANAPPLDETAILTYPEKEY");
					_applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("PLANAPPLDETAILTYPEKEY");
					_applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY = value;
				}
				if (bChanged)
					NotifyParent();
				if (bNotify)
					InternalOnPropertyChanged("PLANAPPLDETAILTYPEKEY", _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY);
			}
		}

		/// <summary>
		/// Represents the DB column [PLANAPPLDETAILTYPE].[APPLANDEFNKEY] of the underlying collection.
		/// </summary>
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPLANDEFNKEY") )
					LoadByKey();
				return _applicationDetailTypeBaseData.APPLANDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANDEFNKEY") )
					LoadByKey();
				bool bChanged = false;
				if (_applicationDetailTypeBaseData.APPLANDEFNKEY != value)
				{
					_applicationDetailTypeBaseData.SetDirty("APPLANDEFNKEY");
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_applicationDetailTypeBaseData.SetNull("APPLANDEFNKEY");
					_applicationDetailTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("APPLANDEFNKEY");
					_applicationDetailTypeBaseData.APPLANDEFNKEY = value;
				}
				if (bChanged)
					InternalOnPropertyChanged("APPLANDEFNKEY", _applicationDetailTypeBaseData.APPLANDEFNKEY);
			}
		}
		
		/// <summary>
		/// Indicates the SystemLicense for the object
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
        /// <summary>
        /// Underlying persistent state
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicationDetailTypeBaseData;
            }
        }
		
		/// <summary>
		/// Returns the value of a given name, dynamically.
		/// </summary>
		/// <param name="name">A string</param>
		/// <returns>An object</returns>
		public override object GetDataValue(string name)
		{		
			object oReturnValue = null;
			switch(name.ToUpper())
			{
				case "ACCESSID":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = _applicationDetailTypeBaseData.ACCESSID;
					break;
				}
				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = _applicationDetailTypeBaseData.ADDCONDFRMLA;
					break;
				}
				case "APPLANDEFNKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = _applicationDetailTypeBaseData.APPLANDEFNKEY;
					break;
				}
				case "APPLANPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oReturnValue = _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY;
					break;
				}
				case "PLANAPPLDETAILTYPEKEY":
				{
					oReturnValue = _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY;
					break;
				}
				default:
				{
					oReturnValue = base.GetDataValue(name);
					break;
				}
			}
			return oReturnValue;
		}
			
        /// <summary>
        /// Returns the schema for this collection's data table.
        /// </summary>
        /// <param name="oTable">A SchemaTable object</param>
        /// <returns>A Result object.</returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{	
		    return ApplicationDetailTypeBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Returns the schema for this collection's underlying data table.
		/// </summary>
		/// <param name="oTable">A SchemaTable object</param>
		/// <returns>A Result object.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationDetailTypeBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Assigns a value to a particular data item of this component, dynamically.
		/// </summary>
		/// <param name="name">A string</param>
		/// <param name="value">An object</param>
		/// <returns>A Result object indicating the operation's outcome.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ACCESSID":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.ACCESSID)
						{
							_applicationDetailTypeBaseData.SetDirty("ACCESSID");
							_applicationDetailTypeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
						}
						if (Component.IsEmptyValue(value))
							_applicationDetailTypeBaseData.SetNull("ACCESSID");
						else
							_applicationDetailTypeBaseData.SetNotNull("ACCESSID");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				}
				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.ADDCONDFRMLA)
						{
							_applicationDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
							_applicationDetailTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
						}
						if (Component.IsEmptyValue(value))
							_applicationDetailTypeBaseData.SetNull("ADDCONDFRMLA");
						else
							_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				}
				case "APPLANDEFNKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.APPLANDEFNKEY)
						{
							_applicationDetailTypeBaseData.SetDirty("APPLANDEFNKEY");
							_applicationDetailTypeBaseData.APPLANDEFNKEY = (int)value;
							InternalOnPropertyChanged("APPLANDEFNKEY", _applicationDetailTypeBaseData.APPLANDEFNKEY);
						}
						if (Component.IsEmptyValue(value))
							_applicationDetailTypeBaseData.SetNull("APPLANDEFNKEY");
						else
							_applicationDetailTypeBaseData.SetNotNull("APPLANDEFNKEY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				}
				case "APPLANPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY)
						{
							_applicationDetailTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
							_applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY);
						}
						if (Component.IsEmptyValue(value))
							_applicationDetailTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
						else
							_applicationDetailTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					break;
				}
				case "PLANAPPLDETAILTYPEKEY":
				{
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY)
						{
							_applicationDetailTypeBaseData.SetDirty("PLANAPPLDETAILTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANAPPLDETAILTYPEKEY", _applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
							_applicationDetailTypeBaseData.SetNull("PLANAPPLDETAILTYPEKEY");
						else
							_applicationDetailTypeBaseData.SetNotNull("PLANAPPLDETAILTYPEKEY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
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
		/// Sets default values for columns that do not allow null.
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicationDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.PLANAPPLDETAILTYPEKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.STARTAPPLFLAG = NullDefault.StringDefault;
			base.SetDefaultValues(); 
		} 
    }
}
