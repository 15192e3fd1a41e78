using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{	/// <summary>
	/// Stores a collection of PlanHearings 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PlanHearingCollectionBase : ComponentCollection, IPlanHearingCollectionBase
	{
		private PlanHearingBase.PlanHearingBaseData _planHearingBaseData = new PlanHearingBase.PlanHearingBaseData();

        #region Constructors
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public PlanHearingCollectionBase()
		{
			m_sTableName = "PLANHEARING";
			KeyColumns.Add(new DBRef(m_sTableName ,"PLANHEARKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLICATIONKEY","APPLANKEY", "PLANAPPL"));

            SetDefaultValues();
		}

        /// <summary>
        /// This class is used internally by the Business Component Framework.
        /// Applications should not call SerializationInfo.GetValue(PlanHearingBase) to instantiate an instance of the class.  
        /// Use PlanHearingBase.Copy() method instead.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public PlanHearingCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANHEARING";
			KeyColumns.Add(new DBRef(m_sTableName ,"PLANHEARKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLICATIONKEY","APPLANKEY", "PLANAPPL"));
            SetDefaultValues();
		}
		#endregion

		#region Properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.PlanHearing";
			}
		}
		#region Application
		/// <summary>
		/// Foreign key to ApplicationKey
		/// </summary>
		public virtual int Application
		{
			get
			{
				// For data binding to work, this should return the value of the Application type.
				if (CanAutoLoad("APPLICATIONKEY")){LoadByKey();}
				return _planHearingBaseData.APPLICATIONKEY;
			}
			set
			{
				if(CanAutoLoad("APPLICATIONKEY")){LoadByKey();}
				bool bOnPropertyChanged = false;
				if (_planHearingBaseData.APPLICATIONKEY != value)
				{
					_planHearingBaseData.SetDirty("APPLICATIONKEY");
					bOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planHearingBaseData.SetNull("APPLICATIONKEY");
					_planHearingBaseData.APPLICATIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_planHearingBaseData.SetNotNull("APPLICATIONKEY");
					_planHearingBaseData.APPLICATIONKEY = value;
				}
				if (bOnPropertyChanged)
				{
					InternalOnPropertyChanged("APPLICATIONKEY", _planHearingBaseData.APPLICATIONKEY);
				}
			}
		}
		#endregion

		#region 
		/// <summary>
		/// Result of the Hearing, select from code table PLNHEARRES 
		/// </summary>
		public virtual string HearingResult
		{
			get
			{
				// For data binding to work, this should return the value of the  type.
				if (CanAutoLoad("RESULT")){LoadByKey();}
				return _planHearingBaseData.RESULT;
			}
			set
			{
				if(CanAutoLoad("RESULT")){LoadByKey();}
				bool bOnPropertyChanged = false;
				if (_planHearingBaseData.RESULT != value)
				{
					_planHearingBaseData.SetDirty("RESULT");
					bOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planHearingBaseData.SetNull("RESULT");
					_planHearingBaseData.RESULT = NullDefault.StringDefault;
				}
				else
				{
					_planHearingBaseData.SetNotNull("RESULT");
					_planHearingBaseData.RESULT = value;
				}
				if (bOnPropertyChanged)
				{
					InternalOnPropertyChanged("RESULT", _planHearingBaseData.RESULT);
				}
			}
		}
		#endregion

		#region HearingType
		/// <summary>
		/// Type of Hearing, a value from the code table PLNHEARTYP 
		/// </summary>
		public virtual int HearingType
		{
			get
			{
				// For data binding to work, this should return the value of the HearingType type.
				if (CanAutoLoad("HEARTYPEKEY")){LoadByKey();}
				return _planHearingBaseData.HEARTYPEKEY;
			}
			set
			{
				if(CanAutoLoad("HEARTYPEKEY")){LoadByKey();}
				bool bOnPropertyChanged = false;
				if (_planHearingBaseData.HEARTYPEKEY != value)
				{
					_planHearingBaseData.SetDirty("HEARTYPEKEY");
					bOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planHearingBaseData.SetNull("HEARTYPEKEY");
					_planHearingBaseData.HEARTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_planHearingBaseData.SetNotNull("HEARTYPEKEY");
					_planHearingBaseData.HEARTYPEKEY = value;
				}
				if (bOnPropertyChanged)
				{
					InternalOnPropertyChanged("HEARTYPEKEY", _planHearingBaseData.HEARTYPEKEY);
				}
			}
		}
		#endregion

		#region PlanHearingKey
		/// <summary>
		/// Key Value for the defined type(s) on this componet used to create a database link for component
		/// </summary>
		public virtual int PlanHearingKey
		{
			get
			{
				// For data binding to work, this should return the value of the PlanHearingKey type.
				return _planHearingBaseData.PLANHEARKEY;
			}
			set
			{
				bool bOnPropertyChanged = false;
				bool bOnKeyChanged = false;
				if (_planHearingBaseData.PLANHEARKEY != value)
				{
					_planHearingBaseData.SetDirty("PLANHEARKEY");
					bOnKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planHearingBaseData.SetNull("PLANHEARKEY");
					_planHearingBaseData.PLANHEARKEY = NullDefault.IntDefault;
				}
				else
				{
					_planHearingBaseData.SetNotNull("PLANHEARKEY");
					_planHearingBaseData.PLANHEARKEY = value;
				}
				if (bOnPropertyChanged)
				{
					NotifyParent();
				}
				if (bOnKeyChanged)
				{
					InternalOnPropertyChanged("PLANHEARKEY", _planHearingBaseData.PLANHEARKEY);
				}
			}
		}
		#endregion

		#region RecordedBy
		/// <summary>
		/// User who created this hearing and added it 
		/// </summary>
		public virtual string RecordedBy
		{
			get
			{
				// For data binding to work, this should return the value of the RecordedBy type.
				if (CanAutoLoad("RECORDBY")){LoadByKey();}
				return _planHearingBaseData.RECORDBY;
			}
			set
			{
				if(CanAutoLoad("RECORDBY")){LoadByKey();}
				bool bOnPropertyChanged = false;
				if (_planHearingBaseData.RECORDBY != value)
				{
					_planHearingBaseData.SetDirty("RECORDBY");
					bOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planHearingBaseData.SetNull("RECORDBY");
					_planHearingBaseData.RECORDBY = NullDefault.StringDefault;
				}
				else
				{
					_planHearingBaseData.SetNotNull("RECORDBY");
					_planHearingBaseData.RECORDBY = value;
				}
				if (bOnPropertyChanged)
				{
					InternalOnPropertyChanged("RECORDBY", _planHearingBaseData.RECORDBY);
				}
			}
		}
		#endregion

		#region ScheduledBy
		/// <summary>
		/// User Scheduling someone to work with this hearing here upon 
		/// </summary>
		public virtual string ScheduledBy
		{
			get
			{
				// For data binding to work, this should return the value of the ScheduledBy type.
				if (CanAutoLoad("SCHEDBY")){LoadByKey();}
				return _planHearingBaseData.SCHEDBY;
			}
			set
			{
				if(CanAutoLoad("SCHEDBY")){LoadByKey();}
				bool bOnPropertyChanged = false;
				if (_planHearingBaseData.SCHEDBY != value)
				{
					_planHearingBaseData.SetDirty("SCHEDBY");
					bOnPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_planHearingBaseData.SetNull("SCHEDBY");
					_planHearingBaseData.SCHEDBY = NullDefault.StringDefault;
				}
				else
				{
					_planHearingBaseData.SetNotNull("SCHEDBY");
					_planHearingBaseData.SCHEDBY = value;
				}
				if (bOnPropertyChanged)
				{
					InternalOnPropertyChanged("SCHEDBY", _planHearingBaseData.SCHEDBY);
				}
			}
		}
		#endregion
		public override string SystemLicense 
		{ 
			get 
			{ 
				return "CDR Planning"; 
			} 
		}
		/// <summary>
		/// This property contains the underlying data. It is useful for Entity Spaces.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planHearingBaseData;
			}
		}
		#endregion

		/// <summary>
		/// Get the data value of a property based on it's name
		/// </summary>
		/// <param name="name">The property to get</param>
		/// <returns>An object with property value or null</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "APPLICATIONKEY":
				{
					if (CanAutoLoad(name)){LoadByKey();}
					value = _planHearingBaseData.APPLICATIONKEY;
					break;
				}
				case "RESULT":
				{
					if (CanAutoLoad(name)){LoadByKey();}
					value = _planHearingBaseData.RESULT;
					break;
				}
				case "HEARTYPEKEY":
				{
					if (CanAutoLoad(name)){LoadByKey();}
					value = _planHearingBaseData.HEARTYPEKEY;
					break;
				}
				case "PLANHEARKEY":
				{
					value = _planHearingBaseData.PLANHEARKEY;
					break;
				}
				case "RECORDBY":
				{
					if (CanAutoLoad(name)){LoadByKey();}
					value = _planHearingBaseData.RECORDBY;
					break;
				}
				case "SCHEDBY":
				{
					if (CanAutoLoad(name)){LoadByKey();}
					value = _planHearingBaseData.SCHEDBY;
					break;
				}
				default :
				{
					value = base.GetDataValue(name);
					break;
				}
			}
			return value;
		}
		/// <summary>
		/// This function returns the Table Schema information for the component; including table name, field names, data types, length and required flags.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanHearingBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanHearingBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Set the data value of a property based on it's name
		/// </summary>
		/// <param name="name">The property to set</param>
		/// <param name="value">An object with property value or null</param>
		/// <returns>A Result object or null</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
				case "APPLICATIONKEY":
				{
					if(CanAutoLoad(name)){LoadByKey();}
					if(value is int)
					{
						if ((int) value != _planHearingBaseData.APPLICATIONKEY)
						{
							_planHearingBaseData.SetDirty("APPLICATIONKEY");
							_planHearingBaseData.APPLICATIONKEY = (int) value;
							InternalOnPropertyChanged("APPLICATIONKEY", _planHearingBaseData.APPLICATIONKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planHearingBaseData.SetNull("APPLICATIONKEY");
						}
						else
						{
							_planHearingBaseData.SetNotNull("APPLICATIONKEY");
						}
					}
					else
					{
						res = new Result(28011,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				}
				case "RESULT":
				{
					if(CanAutoLoad(name)){LoadByKey();}
					if(value is string)
					{
						if ((string) value != _planHearingBaseData.RESULT)
						{
							_planHearingBaseData.SetDirty("RESULT");
							_planHearingBaseData.RESULT = (string) value;
							InternalOnPropertyChanged("RESULT", _planHearingBaseData.RESULT);
						}
						if (Component.IsEmptyValue(value))
						{
							_planHearingBaseData.SetNull("RESULT");
						}
						else
						{
							_planHearingBaseData.SetNotNull("RESULT");
						}
					}
					else
					{
						res = new Result(28011,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				}
				case "HEARTYPEKEY":
				{
					if(CanAutoLoad(name)){LoadByKey();}
					if(value is int)
					{
						if ((int) value != _planHearingBaseData.HEARTYPEKEY)
						{
							_planHearingBaseData.SetDirty("HEARTYPEKEY");
							_planHearingBaseData.HEARTYPEKEY = (int) value;
							InternalOnPropertyChanged("HEARTYPEKEY", _planHearingBaseData.HEARTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planHearingBaseData.SetNull("HEARTYPEKEY");
						}
						else
						{
							_planHearingBaseData.SetNotNull("HEARTYPEKEY");
						}
					}
					else
					{
						res = new Result(28011,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				}
				case "PLANHEARKEY":
				{
					if(value is int)
					{
						if ((int) value != _planHearingBaseData.PLANHEARKEY)
						{
							_planHearingBaseData.SetDirty("PLANHEARKEY");
							IsValid = false;
							IsLoaded = false;
							_planHearingBaseData.PLANHEARKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("PLANHEARKEY", _planHearingBaseData.PLANHEARKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planHearingBaseData.SetNull("PLANHEARKEY");
						}
						else
						{
							_planHearingBaseData.SetNotNull("PLANHEARKEY");
						}
					}
					else
					{
						res = new Result(28011,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				}
				case "RECORDBY":
				{
					if(CanAutoLoad(name)){LoadByKey();}
					if(value is string)
					{
						if ((string) value != _planHearingBaseData.RECORDBY)
						{
							_planHearingBaseData.SetDirty("RECORDBY");
							_planHearingBaseData.RECORDBY = (string) value;
							InternalOnPropertyChanged("RECORDBY", _planHearingBaseData.RECORDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planHearingBaseData.SetNull("RECORDBY");
						}
						else
						{
							_planHearingBaseData.SetNotNull("RECORDBY");
						}
					}
					else
					{
						res = new Result(28011,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				}
				case "SCHEDBY":
				{
					if(CanAutoLoad(name)){LoadByKey();}
					if(value is string)
					{
						if ((string) value != _planHearingBaseData.SCHEDBY)
						{
							_planHearingBaseData.SetDirty("SCHEDBY");
							_planHearingBaseData.SCHEDBY = (string) value;
							InternalOnPropertyChanged("SCHEDBY", _planHearingBaseData.SCHEDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planHearingBaseData.SetNull("SCHEDBY");
						}
						else
						{
							_planHearingBaseData.SetNotNull("SCHEDBY");
						}
					}
					else
					{
						res = new Result(28011,ResultSeverity.Fatal,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					res = base.SetDataValue(name, value);
					break;
				}
			}
			return res;
		}
		
		/// <summary>
		/// Set the default value of all properties.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planHearingBaseData.ADDBY = NullDefault.StringDefault;
			_planHearingBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planHearingBaseData.APPLICATIONKEY = NullDefault.IntDefault;
			_planHearingBaseData.COMMENTS = NullDefault.StringDefault;
			_planHearingBaseData.COMPDTTM = NullDefault.DateTimeDefault;
            _planHearingBaseData.COMPFLAG = "N";
			_planHearingBaseData.DOCKETNUM = NullDefault.StringDefault;
			_planHearingBaseData.HEARTYPEKEY = NullDefault.IntDefault;
			_planHearingBaseData.LOCATION = NullDefault.StringDefault;
			_planHearingBaseData.MODBY = NullDefault.StringDefault;
			_planHearingBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planHearingBaseData.NAME = NullDefault.StringDefault;
			_planHearingBaseData.PLANHEARKEY = NullDefault.IntDefault;
			_planHearingBaseData.RECORDBY = NullDefault.StringDefault;
			_planHearingBaseData.RESULT = NullDefault.StringDefault;
			_planHearingBaseData.RESULTNOTES = NullDefault.StringDefault;
			_planHearingBaseData.SCHEDBY = NullDefault.StringDefault;
			_planHearingBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
            _planHearingBaseData.SCHEDFLAG = "N";
			_planHearingBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
