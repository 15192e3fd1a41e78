using System;
using System.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Generated class. DO NOT CHANGE THIS CODE MANUALLY!
	/// </summary>		
	[GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class ReviewCollectionBase : ComponentCollection, IReviewCollectionBase
    {
        #region Constructors

		public ReviewCollectionBase() 
		{
            m_sTableName = "PLANREVIEW";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
            SetDefaultValues();
		}

        public ReviewCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PLANREVIEW";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANREVIEWKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
            SetDefaultValues();
        }
        #endregion
		
		#region Component implementation
        
        /// <summary>
        /// This method returns the moniker of the child objects of the current collection. 
        /// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Planning.Review"; }
		}

		private ReviewBase.ReviewBaseData _reviewBaseData = new ReviewBase.ReviewBaseData();

		#endregion
		
		#region Public Properties

        public virtual string AssignedTo
        {
			get { if (CanAutoLoad("ASSIGNTO")) LoadByKey();
				return _reviewBaseData.ASSIGNTO;
			}
			set	{
				if (CanAutoLoad("ASSIGNTO")) LoadByKey();
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.ASSIGNTO != value)
				{
					_reviewBaseData.SetDirty("ASSIGNTO");
					isNotifyPropertyChanged = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("ASSIGNTO");
					_reviewBaseData.ASSIGNTO = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("ASSIGNTO");
					_reviewBaseData.ASSIGNTO = value;
				}
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
			}
        }

        public virtual string CompletedBy
        {
			get { if (CanAutoLoad("COMPBY")) LoadByKey();
				return _reviewBaseData.COMPBY;
			}
			set	{
				if (CanAutoLoad("COMPBY")) LoadByKey();
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.COMPBY != value)
				{
					_reviewBaseData.SetDirty("COMPBY");
					isNotifyPropertyChanged = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("COMPBY");
					_reviewBaseData.COMPBY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("COMPBY");
					_reviewBaseData.COMPBY = value;
				}
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
			}
        }

        public virtual string Department
        {
			get { if (CanAutoLoad("DEPT")) LoadByKey();
				return _reviewBaseData.DEPT;
			}
			set	{
				if (CanAutoLoad("DEPT")) LoadByKey();
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.DEPT != value)
				{
					_reviewBaseData.SetDirty("DEPT");
					isNotifyPropertyChanged = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("DEPT");
					_reviewBaseData.DEPT = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("DEPT");
					_reviewBaseData.DEPT = value;
				}
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
			}
        }

        public virtual string IssuedBy
        {
			get { if (CanAutoLoad("ISSBY")) LoadByKey();
				return _reviewBaseData.ISSBY;
			}
			set	{
				if (CanAutoLoad("ISSBY")) LoadByKey();
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.ISSBY != value)
				{
					_reviewBaseData.SetDirty("ISSBY");
					isNotifyPropertyChanged = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("ISSBY");
					_reviewBaseData.ISSBY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("ISSBY");
					_reviewBaseData.ISSBY = value;
				}
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
			}
        }

        public virtual int PlanningApplication
        {
			get { if (CanAutoLoad("APPLANKEY")) LoadByKey();
				return _reviewBaseData.APPLANKEY;
			}
			set	{
				if (CanAutoLoad("APPLANKEY")) LoadByKey();
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.APPLANKEY != value)
				{
					_reviewBaseData.SetDirty("APPLANKEY");
					isNotifyPropertyChanged = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("APPLANKEY");
					_reviewBaseData.APPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("APPLANKEY");
					_reviewBaseData.APPLANKEY = value;
				}
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("APPLANKEY", _reviewBaseData.APPLANKEY);
			}
        }

        public virtual string ResultBy
        {
			get { if (CanAutoLoad("RESULTBY")) LoadByKey();
				return _reviewBaseData.RESULTBY;
			}
			set	{
				if (CanAutoLoad("RESULTBY")) LoadByKey();
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.RESULTBY != value)
				{
					_reviewBaseData.SetDirty("RESULTBY");
					isNotifyPropertyChanged = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("RESULTBY");
					_reviewBaseData.RESULTBY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("RESULTBY");
					_reviewBaseData.RESULTBY = value;
				}
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
			}
        }

        public virtual int ReviewKey
        {
			get { return _reviewBaseData.APPLANREVIEWKEY;
			}
			set	{
				bool isLoaded = false;
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.APPLANREVIEWKEY != value)
				{
					_reviewBaseData.SetDirty("APPLANREVIEWKEY");
					isNotifyPropertyChanged = true;
                	IsValid = false;
					IsLoaded = false;
					isLoaded = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("APPLANREVIEWKEY");
					_reviewBaseData.APPLANREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("APPLANREVIEWKEY");
					_reviewBaseData.APPLANREVIEWKEY = value;
				}
                
				if (isLoaded)
                	NotifyParent();
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewBaseData.APPLANREVIEWKEY);
			}
        }

        public virtual string ReviewResult
        {
			get { if (CanAutoLoad("RESULT")) LoadByKey();
				return _reviewBaseData.RESULT;
			}
			set	{
				if (CanAutoLoad("RESULT")) LoadByKey();
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.RESULT != value)
				{
					_reviewBaseData.SetDirty("RESULT");
					isNotifyPropertyChanged = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("RESULT");
					_reviewBaseData.RESULT = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("RESULT");
					_reviewBaseData.RESULT = value;
				}
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
			}
        }

        public virtual int ReviewType
        {
			get { if (CanAutoLoad("APPLANREVIEWTYPEKEY")) LoadByKey();
				return _reviewBaseData.APPLANREVIEWTYPEKEY;
			}
			set	{
				if (CanAutoLoad("APPLANREVIEWTYPEKEY")) LoadByKey();
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.APPLANREVIEWTYPEKEY != value)
				{
					_reviewBaseData.SetDirty("APPLANREVIEWTYPEKEY");
					isNotifyPropertyChanged = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("APPLANREVIEWTYPEKEY");
					_reviewBaseData.APPLANREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
					_reviewBaseData.APPLANREVIEWTYPEKEY = value;
				}
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewBaseData.APPLANREVIEWTYPEKEY);
			}
        }

        public virtual string ScheduledBy
        {
			get { if (CanAutoLoad("SCHEDBY")) LoadByKey();
				return _reviewBaseData.SCHEDBY;
			}
			set	{
				if (CanAutoLoad("SCHEDBY")) LoadByKey();
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.SCHEDBY != value)
				{
					_reviewBaseData.SetDirty("SCHEDBY");
					isNotifyPropertyChanged = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("SCHEDBY");
					_reviewBaseData.SCHEDBY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("SCHEDBY");
					_reviewBaseData.SCHEDBY = value;
				}
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
			}
        }

        public virtual string StartedBy
        {
			get { if (CanAutoLoad("STARTBY")) LoadByKey();
				return _reviewBaseData.STARTBY;
			}
			set	{
				if (CanAutoLoad("STARTBY")) LoadByKey();
				bool isNotifyPropertyChanged = false;
                
				if (_reviewBaseData.STARTBY != value)
				{
					_reviewBaseData.SetDirty("STARTBY");
					isNotifyPropertyChanged = true;
				}
                
				if (IsEmptyValue(value))
				{
					_reviewBaseData.SetNull("STARTBY");
					_reviewBaseData.STARTBY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewBaseData.SetNotNull("STARTBY");
					_reviewBaseData.STARTBY = value;
				}
                
				if (isNotifyPropertyChanged)
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
			}
        }

		public override string SystemLicense
		{
           get { return "CDR Planning"; }
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Silverlight)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewBaseData; }
		}

		#endregion
		#region Class Methods
		public override object GetDataValue(string name)
		{
			object result = null;
			switch(name.ToUpper())
			{
				case "APPLANKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					result = _reviewBaseData.APPLANKEY;
					break;
				}
				case "APPLANREVIEWKEY":
				{
					result = _reviewBaseData.APPLANREVIEWKEY;
					break;
				}
				case "APPLANREVIEWTYPEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					result = _reviewBaseData.APPLANREVIEWTYPEKEY;
					break;
				}
				case "ASSIGNTO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					result = _reviewBaseData.ASSIGNTO;
					break;
				}
				case "COMPBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					result = _reviewBaseData.COMPBY;
					break;
				}
				case "DEPT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					result = _reviewBaseData.DEPT;
					break;
				}
				case "ISSBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					result = _reviewBaseData.ISSBY;
					break;
				}
				case "RESULT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					result = _reviewBaseData.RESULT;
					break;
				}
				case "RESULTBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					result = _reviewBaseData.RESULTBY;
					break;
				}
				case "SCHEDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					result = _reviewBaseData.SCHEDBY;
					break;
				}
				case "STARTBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					result = _reviewBaseData.STARTBY;
					break;
				}
				default:
				{
					result = base.GetDataValue(name);
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns a schema table for this collection. This can then be used to create 
		///	a schema datastructure for easy component binding. 
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Returns a schema table for this collection. This can then be used to create 
        ///	a schema datastructure for easy component binding. 
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReviewBase.GetSchemaTable(out oTable);
        }

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "APPLANKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewBaseData.APPLANKEY)
						{
							_reviewBaseData.SetDirty("APPLANKEY");
							_reviewBaseData.APPLANKEY = (int)value;
							InternalOnPropertyChanged("APPLANKEY", _reviewBaseData.APPLANKEY);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("APPLANKEY");
						else
							_reviewBaseData.SetNotNull("APPLANKEY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APPLANREVIEWKEY":
				{
					if (value is int)
					{
						if ((int)value != _reviewBaseData.APPLANREVIEWKEY)
						{
							_reviewBaseData.SetDirty("APPLANREVIEWKEY");
                        	IsValid = false;
							IsLoaded = false;
							_reviewBaseData.APPLANREVIEWKEY = (int)value;
                            NotifyParent();
							InternalOnPropertyChanged("APPLANREVIEWKEY", _reviewBaseData.APPLANREVIEWKEY);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("APPLANREVIEWKEY");
						else
							_reviewBaseData.SetNotNull("APPLANREVIEWKEY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APPLANREVIEWTYPEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewBaseData.APPLANREVIEWTYPEKEY)
						{
							_reviewBaseData.SetDirty("APPLANREVIEWTYPEKEY");
							_reviewBaseData.APPLANREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _reviewBaseData.APPLANREVIEWTYPEKEY);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("APPLANREVIEWTYPEKEY");
						else
							_reviewBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "ASSIGNTO":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewBaseData.ASSIGNTO)
						{
							_reviewBaseData.SetDirty("ASSIGNTO");
							_reviewBaseData.ASSIGNTO = (string)value;
							InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("ASSIGNTO");
						else
							_reviewBaseData.SetNotNull("ASSIGNTO");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "COMPBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewBaseData.COMPBY)
						{
							_reviewBaseData.SetDirty("COMPBY");
							_reviewBaseData.COMPBY = (string)value;
							InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("COMPBY");
						else
							_reviewBaseData.SetNotNull("COMPBY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "DEPT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewBaseData.DEPT)
						{
							_reviewBaseData.SetDirty("DEPT");
							_reviewBaseData.DEPT = (string)value;
							InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("DEPT");
						else
							_reviewBaseData.SetNotNull("DEPT");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ISSBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewBaseData.ISSBY)
						{
							_reviewBaseData.SetDirty("ISSBY");
							_reviewBaseData.ISSBY = (string)value;
							InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("ISSBY");
						else
							_reviewBaseData.SetNotNull("ISSBY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "RESULT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewBaseData.RESULT)
						{
							_reviewBaseData.SetDirty("RESULT");
							_reviewBaseData.RESULT = (string)value;
							InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("RESULT");
						else
							_reviewBaseData.SetNotNull("RESULT");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "RESULTBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewBaseData.RESULTBY)
						{
							_reviewBaseData.SetDirty("RESULTBY");
							_reviewBaseData.RESULTBY = (string)value;
							InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("RESULTBY");
						else
							_reviewBaseData.SetNotNull("RESULTBY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "SCHEDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewBaseData.SCHEDBY)
						{
							_reviewBaseData.SetDirty("SCHEDBY");
							_reviewBaseData.SCHEDBY = (string)value;
							InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("SCHEDBY");
						else
							_reviewBaseData.SetNotNull("SCHEDBY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "STARTBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewBaseData.STARTBY)
						{
							_reviewBaseData.SetDirty("STARTBY");
							_reviewBaseData.STARTBY = (string)value;
							InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
						}
						if (IsEmptyValue(value))
							_reviewBaseData.SetNull("STARTBY");
						else
							_reviewBaseData.SetNotNull("STARTBY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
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
			_reviewBaseData.ACTLTM = Welririx.Core.Business.NullDefault.DoubleDefault;
			_reviewBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.APPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewBaseData.APPLANREVIEWKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewBaseData.APPLANREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewBaseData.ASSIGNED = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.ASSIGNTO = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.CMPTRGEN = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.COMP = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.COMPBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.COMPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.DEPT = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.ISSBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.ISSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.RELEVANTREVIEW = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.RESULT = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.RESULTBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.RESULTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.RESULTGEN = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.SCHEDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.SCHEDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.STARTBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.STARTED = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewBaseData.SUSPDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewBaseData.TYPENO = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
