using System;
using System.CodeDom.Compiler;
using System.Security;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Auto generated business collection base class for StatusLog located in the Welririx.CDR.Planning namespace.
    /// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class StatusLogCollectionBase : ComponentCollection, IStatusLogCollectionBase
	{
		StatusLogBase.StatusLogBaseData _statusLogBaseData = new StatusLogBase.StatusLogBaseData();
	
        /// <summary>
        /// Default constructor.
        /// </summary>
		public StatusLogCollectionBase()
        {
			this.m_sTableName = "PLANSTATUSLOG";
			this.KeyColumns.Add(new DBRef(m_sTableName,"APPLANSTATLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			SetDefaultValues();
        }
        
		#region constructors

		/// <summary>
		/// Deserialization constructor
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		public StatusLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "PLANSTATUSLOG";
			this.KeyColumns.Add(new DBRef(m_sTableName,"APPLANSTATLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			SetDefaultValues();
		}

		#endregion

		#region PublicProperties

		/// <summary>
        /// Gets the child moniker.
        /// </summary>
        protected override string ChildMoniker
        {
		    get
		    { 
				return "Welririx.CDR.Planning.StatusLog";
            }
        }
        
        /// <summary>
        /// Property for PLANAPPLSTATUS in the PLANSTATUSLOG table.
        /// </summary>
	    public virtual string PlanApplicationStatus
	    {
	        get
	        {
			    if(CanAutoLoad("PLANAPPLSTATUS"))
			    {
					LoadByKey();
			    }

				return _statusLogBaseData.PLANAPPLSTATUS;
	        }
	        
	        set
	        {
			    if(CanAutoLoad("PLANAPPLSTATUS"))
			    {
					LoadByKey();
			    }
				bool bFireOnChanged = false;
				if(_statusLogBaseData.PLANAPPLSTATUS != value)
				{
					_statusLogBaseData.SetDirty("PLANAPPLSTATUS");
					bFireOnChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("PLANAPPLSTATUS");
					_statusLogBaseData.PLANAPPLSTATUS = NullDefault.StringDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull("PLANAPPLSTATUS");
					_statusLogBaseData.PLANAPPLSTATUS = value;
				}

				if(bFireOnChanged)
					InternalOnPropertyChanged("PLANAPPLSTATUS", _statusLogBaseData.PLANAPPLSTATUS);
	        }
		}

	    /// <summary>
        /// Property for PlanningApplication in the PLANSTATUSLOG table.
        /// </summary>
	    public virtual int PlanningApplication
	    {
	        get
	        {
			    if(CanAutoLoad("APPLANKEY"))
			    {
					LoadByKey();
			    }

				return _statusLogBaseData.APPLANKEY;
	        }
	        
	        set
	        {
			    if(CanAutoLoad("APPLANKEY"))
			    {
					LoadByKey();
			    }
				bool bFireOnChanged = false;
				if(_statusLogBaseData.APPLANKEY != value)
				{
					_statusLogBaseData.SetDirty("APPLANKEY");
					bFireOnChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("APPLANKEY");
					_statusLogBaseData.APPLANKEY = NullDefault.IntDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull("APPLANKEY");
					_statusLogBaseData.APPLANKEY = value;
				}

				if(bFireOnChanged)
					InternalOnPropertyChanged("APPLANKEY", _statusLogBaseData.APPLANKEY);
	        }
		}

	    /// <summary>
        /// Property for ProcessState in the PLANSTATUSLOG table.
        /// </summary>
	    public virtual int ProcessState
	    {
	        get
	        {
			    if(CanAutoLoad("APPLANPROCESSSTATEKEY"))
			    {
					LoadByKey();
			    }

				return _statusLogBaseData.APPLANPROCESSSTATEKEY;
	        }
	        
	        set
	        {
			    if(CanAutoLoad("APPLANPROCESSSTATEKEY"))
			    {
					LoadByKey();
			    }
				bool bFireOnChanged = false;
				if(_statusLogBaseData.APPLANPROCESSSTATEKEY != value)
				{
					_statusLogBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					bFireOnChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("APPLANPROCESSSTATEKEY");
					_statusLogBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
					_statusLogBaseData.APPLANPROCESSSTATEKEY = value;
				}

				if(bFireOnChanged)
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _statusLogBaseData.APPLANPROCESSSTATEKEY);
	        }
		}

	    /// <summary>
        /// Property for StatusBy in the PLANSTATUSLOG table.
        /// </summary>
	    public virtual string StatusBy
	    {
	        get
	        {
			    if(CanAutoLoad("STATUSBY"))
			    {
					LoadByKey();
			    }

				return _statusLogBaseData.STATUSBY;
	        }
	        
	        set
	        {
			    if(CanAutoLoad("STATUSBY"))
			    {
					LoadByKey();
			    }
				bool bFireOnChanged = false;
				if(_statusLogBaseData.STATUSBY != value)
				{
					_statusLogBaseData.SetDirty("STATUSBY");
					bFireOnChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("STATUSBY");
					_statusLogBaseData.STATUSBY = NullDefault.StringDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull("STATUSBY");
					_statusLogBaseData.STATUSBY = value;
				}

				if(bFireOnChanged)
					InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
	        }
		}

	    /// <summary>
        /// Property for StatusLogKey in the PLANSTATUSLOG table.
        /// </summary>
	    public virtual int StatusLogKey
	    {
	        get
	        {
				return _statusLogBaseData.APPLANSTATLOGKEY;
	        }
	        
	        set
	        {
				bool bFireOnChanged = false;
				bool bFireOnPrimaryKeyChanged = false;
				if(_statusLogBaseData.APPLANSTATLOGKEY != value)
				{
					_statusLogBaseData.SetDirty("APPLANSTATLOGKEY");
					bFireOnPrimaryKeyChanged = true;
				IsValid = false;
				IsLoaded = false;
					bFireOnChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("APPLANSTATLOGKEY");
					_statusLogBaseData.APPLANSTATLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull("APPLANSTATLOGKEY");
					_statusLogBaseData.APPLANSTATLOGKEY = value;
				}

				if(bFireOnChanged)
					NotifyParent();

				if(bFireOnPrimaryKeyChanged)
					InternalOnPropertyChanged("APPLANSTATLOGKEY", _statusLogBaseData.APPLANSTATLOGKEY);
	        }
		}

	    /// <summary>
        /// Gets the system license this component belongs to.
        /// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

        #endregion

		#region ProtectedProperties

		/// <summary>
		/// Provides access to the data storage that is shared amongst instances of the same underlying type.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _statusLogBaseData;
			}
		}

		#endregion

		#region ProtectedMethods

		#region GetDataValue

		/// <summary>
		/// Provide data access via a string
		/// </summary>
		/// <param name="name">Data element to get</param>
		/// <returns>Data value for the given element</returns>
		public override object GetDataValue(string name)
		{
            object val = null;
            switch(name.ToUpper())
            {
				case "PLANAPPLSTATUS":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _statusLogBaseData.PLANAPPLSTATUS;
					break;
				case "APPLANKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _statusLogBaseData.APPLANKEY;
					break;
				case "APPLANPROCESSSTATEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _statusLogBaseData.APPLANPROCESSSTATEKEY;
					break;
				case "STATUSBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _statusLogBaseData.STATUSBY;
					break;
				case "APPLANSTATLOGKEY":
                    val = _statusLogBaseData.APPLANSTATLOGKEY;
					break;
                default:
                    val = base.GetDataValue(name);
					break;
            }
            return val;
		}

		#endregion GetDataValue

		#region GetSchemaTable

        /// <summary>
        /// Get the SchemaTable that this Component is based upon.
        /// </summary>
        /// <param name="oTable">The generated SchemaTable.</param>
        /// <returns>A successful Result if the call was successful, otherwise a valid Result object indicating the problem.</returns>
		/// <example>Basic usage: <code>
        /// SchemaTable oTable;
        /// [ClassName] oComponent = new [ClassName]();
		/// Result oResult = oComponent.GetTheSchemaTable(out oTable);<br></br>
        /// if (oResult.IsSuccessOrHasWarnings)
        /// {
        ///     // Do something with SchemaTable here
        /// }
        /// else
        /// {
        ///     throw new ApplicationException("PROBLEM_MESSAGE_NAME");
		/// 
        /// }</code></example>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return StatusLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Instance access to the Schema for this Component
		/// </summary>
		/// <param name="oTable">Out param for the SchemaTable</param>
		/// <seealso cref="GetSchemaTable"/>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return StatusLogBase.GetSchemaTable(out oTable);
		}

		#endregion GetSchemaTable

		#region SetDataValue

		/// <summary>
		/// Set the value of the data element with the given name.
		/// This function, in general, should not be used; please use the property get/set.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "PLANAPPLSTATUS":
					if(CanAutoLoad(name))
					{
	                    LoadByKey();
					}
	                if (value is string)
	                {
                        if ((string)value != _statusLogBaseData.PLANAPPLSTATUS)
                        {
                            _statusLogBaseData.SetDirty("PLANAPPLSTATUS");
                            _statusLogBaseData.PLANAPPLSTATUS = (string)value;
		                    InternalOnPropertyChanged("PLANAPPLSTATUS", _statusLogBaseData.PLANAPPLSTATUS);
                        }
		                
		                if (IsEmptyValue(value))
		                {
		                    _statusLogBaseData.SetNull("PLANAPPLSTATUS");
		                }
		                else
		                {
		                    _statusLogBaseData.SetNotNull("PLANAPPLSTATUS");
		                }
	                }
	                else
	                {
		                oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
	                }
					break;
				case "APPLANKEY":
					if(CanAutoLoad(name))
					{
	                    LoadByKey();
					}
	                if (value is int)
	                {
                        if ((int)value != _statusLogBaseData.APPLANKEY)
                        {
                            _statusLogBaseData.SetDirty("APPLANKEY");
                            _statusLogBaseData.APPLANKEY = (int)value;
		                    InternalOnPropertyChanged("APPLANKEY", _statusLogBaseData.APPLANKEY);
                        }
		                
		                if (IsEmptyValue(value))
		                {
		                    _statusLogBaseData.SetNull("APPLANKEY");
		                }
		                else
		                {
		                    _statusLogBaseData.SetNotNull("APPLANKEY");
		                }
	                }
	                else
	                {
		                oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
	                }
					break;
				case "APPLANPROCESSSTATEKEY":
					if(CanAutoLoad(name))
					{
	                    LoadByKey();
					}
	                if (value is int)
	                {
                        if ((int)value != _statusLogBaseData.APPLANPROCESSSTATEKEY)
                        {
                            _statusLogBaseData.SetDirty("APPLANPROCESSSTATEKEY");
                            _statusLogBaseData.APPLANPROCESSSTATEKEY = (int)value;
		                    InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _statusLogBaseData.APPLANPROCESSSTATEKEY);
                        }
		                
		                if (IsEmptyValue(value))
		                {
		                    _statusLogBaseData.SetNull("APPLANPROCESSSTATEKEY");
		                }
		                else
		                {
		                    _statusLogBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
		                }
	                }
	                else
	                {
		                oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
	                }
					break;
				case "STATUSBY":
					if(CanAutoLoad(name))
					{
	                    LoadByKey();
					}
	                if (value is string)
	                {
                        if ((string)value != _statusLogBaseData.STATUSBY)
                        {
                            _statusLogBaseData.SetDirty("STATUSBY");
                            _statusLogBaseData.STATUSBY = (string)value;
		                    InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
                        }
		                
		                if (IsEmptyValue(value))
		                {
		                    _statusLogBaseData.SetNull("STATUSBY");
		                }
		                else
		                {
		                    _statusLogBaseData.SetNotNull("STATUSBY");
		                }
	                }
	                else
	                {
		                oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
	                }
					break;
				case "APPLANSTATLOGKEY":
	                if (value is int)
	                {
                        if ((int)value != _statusLogBaseData.APPLANSTATLOGKEY)
                        {
                            _statusLogBaseData.SetDirty("APPLANSTATLOGKEY");
                            _statusLogBaseData.APPLANSTATLOGKEY = (int)value;
							base.IsValid = false;
							base.IsLoaded = false;
							NotifyParent();
		                    InternalOnPropertyChanged("APPLANSTATLOGKEY", _statusLogBaseData.APPLANSTATLOGKEY);
                        }
		                
		                if (IsEmptyValue(value))
		                {
		                    _statusLogBaseData.SetNull("APPLANSTATLOGKEY");
		                }
		                else
		                {
		                    _statusLogBaseData.SetNotNull("APPLANSTATLOGKEY");
		                }
	                }
	                else
	                {
		                oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
	                }
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		#endregion SetDataValue

		#region SetDefaultValues

		/// <summary>
		/// Set the variables inside this object to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_statusLogBaseData.ADDBY = NullDefault.StringDefault;
			_statusLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.APPLANKEY = NullDefault.IntDefault;
			_statusLogBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
			_statusLogBaseData.APPLANSTATLOGKEY = NullDefault.IntDefault;
			_statusLogBaseData.CMPTRGEN = NullDefault.StringDefault;
			_statusLogBaseData.COMMENTS = NullDefault.StringDefault;
			_statusLogBaseData.MODBY = NullDefault.StringDefault;
			_statusLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.PLANAPPLSTATUS = NullDefault.StringDefault;
			_statusLogBaseData.STAT = NullDefault.StringDefault;
			_statusLogBaseData.STATUSBY = NullDefault.StringDefault;
			_statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		#endregion SetDefaultValues

		#endregion ProtectedMethods
	}
}
