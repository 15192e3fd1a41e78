using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateReviewStatusCheckCollectionBase: Welririx.Core.Business.ComponentCollection, IProcessStateReviewStatusCheckCollectionBase
	{
		private ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData=new ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData();
		
		public ProcessStateReviewStatusCheckCollectionBase() : base()
		{
			m_sTableName = "PLANPROCSTATECHKREVIEW";
			KeyColumns.Add(new DBRef(m_sTableName,"APPLANPROCSTATECHKREVKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPROCSTATECHKKEY","APPLANPROCSTATECHKKEY","PLANPROCSTATECHECK"));
		
			SetDefaultValues();
			
		}
		
		public ProcessStateReviewStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = "PLANPROCSTATECHKREVIEW";
			KeyColumns.Add(new DBRef(m_sTableName,"APPLANPROCSTATECHKREVKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPROCSTATECHKKEY","APPLANPROCSTATECHKKEY","PLANPROCSTATECHECK"));
		
			SetDefaultValues();
			
		}
		
		protected override string ChildMoniker
		{
			get{
				   return "Welririx.CDR.Planning.ProcessStateReviewStatusCheck";
			   }
		}
		public virtual int ProcessStateReviewStatusCheckKey
		{
			get{
				return _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY;
			}
			set{
				bool bNotify=false;	
				bool bChanged=false;
				if (_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKREVKEY");
					bChanged = true;
					// invalidate object
					IsValid = false;
					IsLoaded = false;
					bNotify=true;
				}
	
	
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APPLANPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY = value;
				}
				if(bNotify)
				{
					NotifyParent();
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("APPLANPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY);
				}
			}
		}
		public virtual int ProcessStateStatusCheck
		{
			get{
				if (CanAutoLoad("APPLANPROCSTATECHKKEY"))
				{
					LoadByKey();
				}
				return _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY;
			}
			set{
				if (CanAutoLoad("APPLANPROCSTATECHKKEY"))
				{
					LoadByKey();
				}
				bool bChanged=false;
				if (_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
					bChanged = true;
				}
	
	
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
					_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
					_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY);
				}
			}
		}
		public virtual string ReviewResult
		{
			get{
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
				return _processStateReviewStatusCheckBaseData.RESULT;
			}
			set{
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
				bool bChanged=false;
				if (_processStateReviewStatusCheckBaseData.RESULT != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
					bChanged = true;
				}
	
	
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("RESULT");
					_processStateReviewStatusCheckBaseData.RESULT = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
					_processStateReviewStatusCheckBaseData.RESULT = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
				}
			}
		}
		public virtual int ReviewType
		{
			get{
				if (CanAutoLoad("APPLANREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				return _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY;
			}
			set{
				if (CanAutoLoad("APPLANREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				bool bChanged=false;
				if (_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APPLANREVIEWTYPEKEY");
					bChanged = true;
				}
	
	
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APPLANREVIEWTYPEKEY");
					_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
					_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY);
				}
			}
		}
		
		// This component is in the "CDR Planning" module
		public override string SystemLicense
		{
			get{ return "CDR Planning"; }
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get{
			   return _processStateReviewStatusCheckBaseData;
			   }
		}
		
		/// <summary>
		/// Returns the value of the specified property
		/// </summary>
		/// <param name="name">The name of the property whose value is required.</param>	
		/// <returns>The current value of the specified property.</returns>	
		/// <exception cref="Welririx.Core.Exceptions.ApplicationException">
		/// Thrown if the name is invalid.
		/// </exception>
		public override object GetDataValue(string name)
		{
			object oResult=null;
			switch(name.ToUpper())
			{
				case "APPLANPROCSTATECHKKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY;
					break;
				case "APPLANPROCSTATECHKREVKEY" :
					oResult = _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY;
					break;
				case "APPLANREVIEWTYPEKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY;
					break;
				case "RESULT" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _processStateReviewStatusCheckBaseData.RESULT;
					break;
				default:
					oResult=base.GetDataValue(name);
					break;
			}
			return oResult;
		}
		/// <summary>
		/// Static method to return a table definition for this component type. This is used
		/// by the Component Filter Panel to build a dynamic filter page - it is not intended for
		/// general use.
		/// </summary>
		/// <param name="oTable">Returned filled with table definition</param>
		public static new Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateReviewStatusCheckBase.GetSchemaTable(out oTable);
		}
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable=null;
			return ProcessStateReviewStatusCheckBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Sets the value of the specified property
		/// </summary>
		/// <param name="name">The name of the property whose value is to be set.</param>	
		/// <param name="value">The new value of the property.</param>
		/// <exception cref="Welririx.Core.Exceptions.ApplicationException">
		/// Thrown if the name is invalid.  Setting the value may also fail if the 
		/// value is invalid and a local value is used.
		/// </exception>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult=Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "APPLANPROCSTATECHKKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
							_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY = (int)value;
							InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY);
						}
	
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
	
				case "APPLANPROCSTATECHKREVKEY" :
					if (value is int)
					{
						if ((int)value != _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKREVKEY");
							// invalidate object
							IsValid = false;
							IsLoaded = false;
							_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY);
						}
	
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APPLANPROCSTATECHKREVKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKREVKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
	
				case "APPLANREVIEWTYPEKEY" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APPLANREVIEWTYPEKEY");
							_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY);
						}
	
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APPLANREVIEWTYPEKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
	
				case "RESULT" :
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _processStateReviewStatusCheckBaseData.RESULT)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
							_processStateReviewStatusCheckBaseData.RESULT = (string)value;
							InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
						}
	
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("RESULT");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
	
				default:
					oResult=base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		public override void SetDefaultValues()
		{
			_processStateReviewStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
