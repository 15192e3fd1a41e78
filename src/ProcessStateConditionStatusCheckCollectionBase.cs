using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Represents the ProcessStateConditionStatusCheckCollection collection of ProcessStateConditionStatusChecks
	/// </summary>
	/// <remarks>
	/// This class contains UI independent logic for the ProcessStateConditionStatusCheckCollection collection.
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0",
	               "8.4.0.0")]
	public class ProcessStateConditionStatusCheckCollectionBase : ComponentCollection,
	                                                              IProcessStateConditionStatusCheckCollectionBase
	{
		private ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData
			_processStateConditionStatusCheckBaseData =
				new ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData();

		/// <summary>
		/// Note - this constructor should not be used
		/// </summary>
		public ProcessStateConditionStatusCheckCollectionBase() : base()
		{
			m_sTableName = "PLANPROCSTATECHKCOND";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPROCSTATECHKCONDKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));

			SetDefaultValues();
		}

		/// <summary>
		/// Note - this constructor should not be used
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContect</param>
		public ProcessStateConditionStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANPROCSTATECHKCOND";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPROCSTATECHKCONDKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));

			SetDefaultValues();
		}

 		///<summary>
		/// Returns the type name of the child component
		/// </summary>
		protected override string ChildMoniker
		{
		    get
			{
				return "Welririx.CDR.Planning.ProcessStateConditionStatusCheck";
			}
		}

		#region BusinessProperties
				
		public virtual string ApprovalCode
		{
			get
			{
				if (CanAutoLoad("APRV"))
				{
					LoadByKey();
				}

				return _processStateConditionStatusCheckBaseData.APRV;
			}
			set
			{
				if (CanAutoLoad("APRV"))
				{
					LoadByKey();
				}

				bool valueSet = false;
				
				if (_processStateConditionStatusCheckBaseData.APRV != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APRV");
					valueSet = true;
				}

				if(IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APRV");
					_processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
					
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
					_processStateConditionStatusCheckBaseData.APRV = value;
				}
			
				if(valueSet)
				{
				InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
				}
			}
		}
		public virtual int ConditionType
		{
			get
			{
				if (CanAutoLoad("APPLANCONDTYPEKEY"))
				{
					LoadByKey();
				}

				return _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANCONDTYPEKEY"))
				{
					LoadByKey();
				}

				bool valueSet = false;
				
				if (_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APPLANCONDTYPEKEY");
					valueSet = true;
				}

				if(IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APPLANCONDTYPEKEY");
					_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APPLANCONDTYPEKEY");
					_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY = value;
				}
			
				if(valueSet)
				{
				InternalOnPropertyChanged("APPLANCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY);
				}
			}
		}
		public virtual int ProcessStateConditionStatusCheckKey
		{
			get
			{
				return _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY;
			}
			set
			{
				bool valueSet = false;
				bool keyChanged = false;
				
				if (_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKCONDKEY");
					keyChanged = true;
					IsValid = false;
					IsLoaded = false;
					valueSet = true;
				}

				if(IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKCONDKEY");
					_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKCONDKEY");
					_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY = value;
				}
			
				if (valueSet)
				{
					NotifyParent();
				}
				if(keyChanged)
				{
				InternalOnPropertyChanged("APPLANPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY);
				}
			}
		}
		public virtual int ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("APPLANPROCSTATECHKKEY"))
				{
					LoadByKey();
				}

				return _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANPROCSTATECHKKEY"))
				{
					LoadByKey();
				}

				bool valueSet = false;
				
				if (_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY != value)
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
					valueSet = true;
				}

				if(IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
					_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
					_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY = value;
				}
			
				if(valueSet)
				{
				InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY);
				}
			}
		}
		#endregion

		#region Business Methods

		///<summary>
		///Get the system license.
		///</summary>
		///<remarks>This method returns the system license associated with a specific component implementation.</remarks>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.QueryOnly)]
		public override IComponentData UnderlyingDataStore
		{			
			get
			{
				return _processStateConditionStatusCheckBaseData;
			}
		}



		/// <summary>
		/// Returns a single data value
		/// </summary>
		/// <param name="name">Name of the value to return.  It is denoted by the database field name.</param>
		/// <returns>Date value placed in an object.</returns>
		public override object GetDataValue(string name)
		{		
			object ret = null;
			
			switch (name.ToUpper())
			{	
				case "APRV" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					ret = _processStateConditionStatusCheckBaseData.APRV;	
					break;

				case "APPLANCONDTYPEKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					ret = _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY;	
					break;

				case "APPLANPROCSTATECHKCONDKEY" :
					ret = _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY;	
					break;

				case "APPLANPROCSTATECHKKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					ret = _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY;	
					break;

				default :
					ret = base.GetDataValue(name);
					break;
			}

			return ret;
		}

		/// <summary>
		/// Returns schema metadata for the fields in this component
		/// </summary>
		/// <param name="oTable">Out parameter holding the schema table</param>
		/// <returns>Result status of operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			
			return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);	

		}
		/// <summary>
		/// Returns schema metadata for the component's fields
		/// </summary>
		/// <param name="oTable">Out parameter holding the schema table</param>
		/// <returns>Result status of operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);

		}

		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			
			switch (name.ToUpper())
			{
				case "APRV" :
					if (CanAutoLoad("APRV"))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _processStateConditionStatusCheckBaseData.APRV)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APRV");
							_processStateConditionStatusCheckBaseData.APRV = (string)value;
							InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
						}
						if(IsEmptyValue(value))
						{
							_processStateConditionStatusCheckBaseData.SetNull("APRV");
						}
						else
						{
							_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
						}
					}
					else
					{
						res = !IsEnumInvalid ? new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})) : new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidEnumValue", new string[]{name, value.ToString(), "Welririx.CDR.Planning.ProcessStateConditionStatusCheck.PSCondSCData"}));
					}
					break;

				case "APPLANCONDTYPEKEY" :
					if (CanAutoLoad("APPLANCONDTYPEKEY"))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APPLANCONDTYPEKEY");
							_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPLANCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY);
						}
						if(IsEmptyValue(value))
						{
							_processStateConditionStatusCheckBaseData.SetNull("APPLANCONDTYPEKEY");
						}
						else
						{
							_processStateConditionStatusCheckBaseData.SetNotNull("APPLANCONDTYPEKEY");
						}
					}
					else
					{
						res = !IsEnumInvalid ? new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})) : new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidEnumValue", new string[]{name, value.ToString(), "Welririx.CDR.Planning.ProcessStateConditionStatusCheck.PSCondSCData"}));
					}
					break;

				case "APPLANPROCSTATECHKCONDKEY" :
					if (value is int)
					{
						if ((int)value != _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKCONDKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY);
						}
						if(IsEmptyValue(value))
						{
							_processStateConditionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKCONDKEY");
						}
						else
						{
							_processStateConditionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKCONDKEY");
						}
					}
					else
					{
						res = !IsEnumInvalid ? new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})) : new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidEnumValue", new string[]{name, value.ToString(), "Welririx.CDR.Planning.ProcessStateConditionStatusCheck.PSCondSCData"}));
					}
					break;

				case "APPLANPROCSTATECHKKEY" :
					if (CanAutoLoad("APPLANPROCSTATECHKKEY"))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY)
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
							_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY = (int)value;
							InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY);
						}
						if(IsEmptyValue(value))
						{
							_processStateConditionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
						}
						else
						{
							_processStateConditionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
						}
					}
					else
					{
						res = !IsEnumInvalid ? new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})) : new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidEnumValue", new string[]{name, value.ToString(), "Welririx.CDR.Planning.ProcessStateConditionStatusCheck.PSCondSCData"}));
					}
					break;

				default :
					res = base.SetDataValue(name, value);
					break;

			}
				return res;
		}
		
		

		///<summary>
		///Initializes the class attributes to default values
		///</summary>
		///<remarks>This method is used when creating a new component before setting any property values.</remarks>
		public override void SetDefaultValues()
		{
			_processStateConditionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateConditionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}	
		#endregion

	}
}
