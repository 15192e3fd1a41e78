using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Summary description for PlanHearingTypeCollection.
	/// </summary>
	[GeneratedCode("Component Builder Rev 8.4.0.0", "8.4.0.0")]
	public class PlanHearingTypeCollectionBase : ComponentCollection, 
	IPlanHearingTypeCollectionBase
	{
		private PlanHearingTypeBase.PlanHearingTypeBaseData _planHearingTypeBaseData = new PlanHearingTypeBase.PlanHearingTypeBaseData();
	

		/// <summary>
		/// 
		/// </summary>
		public  PlanHearingTypeCollectionBase() : base()
		{
			m_sTableName = "PLANHEARINGTYPE";
			
			KeyColumns.Add(new DBRef(m_sTableName, "HEARINGTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			IDColumns.Add(new DBRef(m_sTableName, "HEARINGTYPE"));
			
			ParentLinkages.Add(new DBParentLinkage("PROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("PLANTYPEKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PlanHearingTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANHEARINGTYPE";
			
			KeyColumns.Add(new DBRef(m_sTableName, "HEARINGTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			IDColumns.Add(new DBRef(m_sTableName, "HEARINGTYPE"));
			
			ParentLinkages.Add(new DBParentLinkage("PROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("PLANTYPEKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// 
		/// </summary>
		protected override string ChildMoniker
		{
			get { return ("Welririx.CDR.Planning.PlanHearingType"); }
		}
	

		
		/// <summary>
		/// Database table property: ADDCONDFRMLA (int)
		/// </summary>
		public virtual int AddOnConditionFormula
		{

			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				return(_planHearingTypeBaseData.ADDCONDFRMLA);
			}


			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if (_planHearingTypeBaseData.ADDCONDFRMLA != value)
				{
					_planHearingTypeBaseData.SetDirty("ADDCONDFRMLA");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("ADDCONDFRMLA");
					_planHearingTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;					
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_planHearingTypeBaseData.ADDCONDFRMLA = value;

				}
				if (changed)
					InternalOnPropertyChanged("ADDCONDFRMLA", _planHearingTypeBaseData.ADDCONDFRMLA);
			}
		}
	
		/// <summary>
		/// Database table property: PROCESSSTATEKEY (int)
		/// </summary>
		public virtual int AddOnProcessState
		{

			get
			{
				if (CanAutoLoad("PROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				return(_planHearingTypeBaseData.PROCESSSTATEKEY);
			}


			set
			{
				if (CanAutoLoad("PROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if (_planHearingTypeBaseData.PROCESSSTATEKEY != value)
				{
					_planHearingTypeBaseData.SetDirty("PROCESSSTATEKEY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("PROCESSSTATEKEY");
					_planHearingTypeBaseData.PROCESSSTATEKEY = NullDefault.IntDefault;					
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("PROCESSSTATEKEY");
					_planHearingTypeBaseData.PROCESSSTATEKEY = value;

				}
				if (changed)
					InternalOnPropertyChanged("PROCESSSTATEKEY", _planHearingTypeBaseData.PROCESSSTATEKEY);
			}
		}
	
		/// <summary>
		/// Database table property: PLANTYPEKEY (int)
		/// </summary>
		public virtual int ApplicationType
		{

			get
			{
				if (CanAutoLoad("PLANTYPEKEY"))
				{
					LoadByKey();
				}
				return(_planHearingTypeBaseData.PLANTYPEKEY);
			}


			set
			{
				if (CanAutoLoad("PLANTYPEKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if (_planHearingTypeBaseData.PLANTYPEKEY != value)
				{
					_planHearingTypeBaseData.SetDirty("PLANTYPEKEY");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						HearingTypeKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("PLANTYPEKEY");
					_planHearingTypeBaseData.PLANTYPEKEY = NullDefault.IntDefault;					
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("PLANTYPEKEY");
					_planHearingTypeBaseData.PLANTYPEKEY = value;

				}
				if (changed)
					InternalOnPropertyChanged("PLANTYPEKEY", _planHearingTypeBaseData.PLANTYPEKEY);
			}
		}
	
		/// <summary>
		/// Database table property: HEARINGTYPEKEY (int)
		/// </summary>
		public virtual int HearingTypeKey
		{

			get
			{
				return (_planHearingTypeBaseData.HEARINGTYPEKEY);
			}


		
			set
			{
				bool bReloadDone = false;
				bool changed = false;
				
				if (_planHearingTypeBaseData.HEARINGTYPEKEY != value)
				{
					_planHearingTypeBaseData.SetDirty("HEARINGTYPEKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					
					bReloadDone = true;

				}

				if (IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("HEARINGTYPEKEY");
					_planHearingTypeBaseData.HEARINGTYPEKEY = NullDefault.IntDefault;					
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("HEARINGTYPEKEY");
					_planHearingTypeBaseData.HEARINGTYPEKEY = value;

				}
				if (bReloadDone)
					NotifyParent();
				if (changed)
					InternalOnPropertyChanged("HEARINGTYPEKEY", _planHearingTypeBaseData.HEARINGTYPEKEY);
			}


		}
	
		/// <summary>
		/// Database table property: TIMESCHEDKEY (int)
		/// </summary>
		public virtual int TimeSchedule
		{

			get
			{
				if (CanAutoLoad("TIMESCHEDKEY"))
				{
					LoadByKey();
				}
				return(_planHearingTypeBaseData.TIMESCHEDKEY);
			}


			set
			{
				if (CanAutoLoad("TIMESCHEDKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				
				if (_planHearingTypeBaseData.TIMESCHEDKEY != value)
				{
					_planHearingTypeBaseData.SetDirty("TIMESCHEDKEY");
					changed = true;
				}

				if (IsEmptyValue(value))
				{
					_planHearingTypeBaseData.SetNull("TIMESCHEDKEY");
					_planHearingTypeBaseData.TIMESCHEDKEY = NullDefault.IntDefault;					
				}
				else
				{
					_planHearingTypeBaseData.SetNotNull("TIMESCHEDKEY");
					_planHearingTypeBaseData.TIMESCHEDKEY = value;

				}
				if (changed)
					InternalOnPropertyChanged("TIMESCHEDKEY", _planHearingTypeBaseData.TIMESCHEDKEY);
			}
		}
	
	
		/// <summary>
		/// Licensed application
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}

		/// <summary>
		/// 
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planHearingTypeBaseData; }
		}
	

		/// <summary>
		/// 
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;

			switch(name.ToUpper())
			{
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _planHearingTypeBaseData.ADDCONDFRMLA;
					break;
				case "HEARINGTYPEKEY":
					oReturn = _planHearingTypeBaseData.HEARINGTYPEKEY;
					break;
				case "PLANTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _planHearingTypeBaseData.PLANTYPEKEY;
					break;
				case "PROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _planHearingTypeBaseData.PROCESSSTATEKEY;
					break;
				case "TIMESCHEDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _planHearingTypeBaseData.TIMESCHEDKEY;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}

			return oReturn;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanHearingTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanHearingTypeBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// 
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{

						if ((int) value != _planHearingTypeBaseData.ADDCONDFRMLA)
						{
							_planHearingTypeBaseData.SetDirty("ADDCONDFRMLA");
							_planHearingTypeBaseData.ADDCONDFRMLA = (int) value;
							
							InternalOnPropertyChanged("ADDCONDFRMLA", _planHearingTypeBaseData.ADDCONDFRMLA);					
						}

						if (IsEmptyValue(value))
						{
							_planHearingTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_planHearingTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "HEARINGTYPEKEY":
					if (value is int)
					{
						if ((int) value != _planHearingTypeBaseData.HEARINGTYPEKEY)
						{
							_planHearingTypeBaseData.SetDirty("HEARINGTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_planHearingTypeBaseData.HEARINGTYPEKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("HEARINGTYPEKEY", _planHearingTypeBaseData.HEARINGTYPEKEY);
						}

						if (IsEmptyValue(value))
						{
							_planHearingTypeBaseData.SetNull("HEARINGTYPEKEY");
						}
						else
						{
							_planHearingTypeBaseData.SetNotNull("HEARINGTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PLANTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{

						if ((int) value != _planHearingTypeBaseData.PLANTYPEKEY)
						{
							_planHearingTypeBaseData.SetDirty("PLANTYPEKEY");
							IsValid = false;
							_planHearingTypeBaseData.PLANTYPEKEY = (int) value;
							
							InternalOnPropertyChanged("PLANTYPEKEY", _planHearingTypeBaseData.PLANTYPEKEY);					
							
							if (IsEmptyValue(value))
							{
								SetDataValue("HEARINGTYPEKEY", NullDefault.IntDefault);

							}
						}

						if (IsEmptyValue(value))
						{
							_planHearingTypeBaseData.SetNull("PLANTYPEKEY");
						}
						else
						{
							_planHearingTypeBaseData.SetNotNull("PLANTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{

						if ((int) value != _planHearingTypeBaseData.PROCESSSTATEKEY)
						{
							_planHearingTypeBaseData.SetDirty("PROCESSSTATEKEY");
							_planHearingTypeBaseData.PROCESSSTATEKEY = (int) value;
							
							InternalOnPropertyChanged("PROCESSSTATEKEY", _planHearingTypeBaseData.PROCESSSTATEKEY);					
						}

						if (IsEmptyValue(value))
						{
							_planHearingTypeBaseData.SetNull("PROCESSSTATEKEY");
						}
						else
						{
							_planHearingTypeBaseData.SetNotNull("PROCESSSTATEKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "TIMESCHEDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{

						if ((int) value != _planHearingTypeBaseData.TIMESCHEDKEY)
						{
							_planHearingTypeBaseData.SetDirty("TIMESCHEDKEY");
							_planHearingTypeBaseData.TIMESCHEDKEY = (int) value;
							
							InternalOnPropertyChanged("TIMESCHEDKEY", _planHearingTypeBaseData.TIMESCHEDKEY);					
						}

						if (IsEmptyValue(value))
						{
							_planHearingTypeBaseData.SetNull("TIMESCHEDKEY");
						}
						else
						{
							_planHearingTypeBaseData.SetNotNull("TIMESCHEDKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.COMPONENT_ERROR_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;

			}
			return oResult;
		}
	
		/// <summary>
		/// 
		/// </summary>
		public override void SetDefaultValues()
		{
			_planHearingTypeBaseData.ADDBY = NullDefault.StringDefault;
			_planHearingTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_planHearingTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planHearingTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_planHearingTypeBaseData.DPDESC = NullDefault.StringDefault;
			_planHearingTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planHearingTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planHearingTypeBaseData.HEARINGTYPE = NullDefault.StringDefault;
			_planHearingTypeBaseData.HEARINGTYPEKEY = NullDefault.IntDefault;
			_planHearingTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_planHearingTypeBaseData.LOCATION = NullDefault.StringDefault;
			_planHearingTypeBaseData.MAXLOAD = NullDefault.IntDefault;
			_planHearingTypeBaseData.MODBY = NullDefault.StringDefault;
			_planHearingTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planHearingTypeBaseData.PLANTYPEKEY = NullDefault.IntDefault;
			_planHearingTypeBaseData.PROCESSSTATEKEY = NullDefault.IntDefault;
			_planHearingTypeBaseData.SOP = NullDefault.StringDefault;
			_planHearingTypeBaseData.TIMESCHEDKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	
	}
}
