using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Planning
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateHearingStatusCheckCollectionBase : ComponentCollection, IProcessStateHearingStatusCheckCollectionBase
	{
		#region LDAttrs
		private ProcessStateHearingStatusCheckBase.ProcessStateHearingStatusCheckBaseData _processStateHearingStatusCheckBaseData = new ProcessStateHearingStatusCheckBase.ProcessStateHearingStatusCheckBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new instance of the ProcessStateHearingStatusCheckCollectionBase class.
		/// </summary>
		public ProcessStateHearingStatusCheckCollectionBase() : base()
		{
			m_sTableName = "PLANPROCSTATECHKHEAR";
			KeyColumns.Add(new DBRef(m_sTableName, "PROCSTATECHKHEARKEY"));
			ParentLinkages.Add(new DBParentLinkage("PROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor that takes a StreamingContext and SerializationInfo for deserialization
		/// </summary>
		public ProcessStateHearingStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			m_sTableName = "PLANPROCSTATECHKHEAR";
			KeyColumns.Add(new DBRef(m_sTableName, "PROCSTATECHKHEARKEY"));
			ParentLinkages.Add(new DBParentLinkage("PROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));
			SetDefaultValues();
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the moniker of the child component type.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.ProcessStateHearingStatusCheck";
			}
		}

		/// <summary>
		/// Gets or sets the value for HEARRESULT
		/// </summary>
		public virtual string HearingResult
		{
			get
			{
				if (CanAutoLoad("HEARRESULT")) LoadByKey();
				return _processStateHearingStatusCheckBaseData.HEARRESULT;
			}
			set
			{
				if (CanAutoLoad("HEARRESULT")) LoadByKey();
				bool lbChanged = false;
				if (_processStateHearingStatusCheckBaseData.HEARRESULT != value)
				{
					_processStateHearingStatusCheckBaseData.SetDirty("HEARRESULT");
					lbChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateHearingStatusCheckBaseData.SetNull("HEARRESULT");
					_processStateHearingStatusCheckBaseData.HEARRESULT = NullDefault.StringDefault;
				}
				else
				{
					_processStateHearingStatusCheckBaseData.SetNotNull("HEARRESULT");
					_processStateHearingStatusCheckBaseData.HEARRESULT = value;
				}
				if (lbChanged) InternalOnPropertyChanged("HEARRESULT", _processStateHearingStatusCheckBaseData.HEARRESULT);
			}
		}

		/// <summary>
		/// Gets or sets the value for HEARINGTYPEKEY
		/// </summary>
		public virtual int HearingType
		{
			get
			{
				if (CanAutoLoad("HEARINGTYPEKEY")) LoadByKey();
				return _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("HEARINGTYPEKEY")) LoadByKey();
				bool lbChanged = false;
				if (_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY != value)
				{
					_processStateHearingStatusCheckBaseData.SetDirty("HEARINGTYPEKEY");
					lbChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateHearingStatusCheckBaseData.SetNull("HEARINGTYPEKEY");
					_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateHearingStatusCheckBaseData.SetNotNull("HEARINGTYPEKEY");
					_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY = value;
				}
				if (lbChanged) InternalOnPropertyChanged("HEARINGTYPEKEY", _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY);
			}
		}

		/// <summary>
		/// Gets or sets the value for PROCSTATECHKHEARKEY
		/// </summary>
		public virtual int ProcessStateHearingStatusCheckKey
		{
			get
			{
				return _processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY;
			}
			set
			{
				bool lbChanged = false;
				bool invalidationCause = false;
				if (_processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY != value)
				{
					_processStateHearingStatusCheckBaseData.SetDirty("PROCSTATECHKHEARKEY");
					invalidationCause = true;
					IsValid = false;
					IsLoaded = false;
					lbChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateHearingStatusCheckBaseData.SetNull("PROCSTATECHKHEARKEY");
					_processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateHearingStatusCheckBaseData.SetNotNull("PROCSTATECHKHEARKEY");
					_processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY = value;
				}
				if (lbChanged) NotifyParent();
				if (invalidationCause) InternalOnPropertyChanged("PROCSTATECHKHEARKEY", _processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY);
			}
		}

		/// <summary>
		/// Gets or sets the value for PROCSTATECHKKEY
		/// </summary>
		public virtual int ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("PROCSTATECHKKEY")) LoadByKey();
				return _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY;
			}
			set
			{
				if (CanAutoLoad("PROCSTATECHKKEY")) LoadByKey();
				bool lbChanged = false;
				if (_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY != value)
				{
					_processStateHearingStatusCheckBaseData.SetDirty("PROCSTATECHKKEY");
					lbChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_processStateHearingStatusCheckBaseData.SetNull("PROCSTATECHKKEY");
					_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateHearingStatusCheckBaseData.SetNotNull("PROCSTATECHKKEY");
					_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY = value;
				}
				if (lbChanged) InternalOnPropertyChanged("PROCSTATECHKKEY", _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY);
			}
		}
		/// <summary>
		/// Gets the value of the SystemLicense property. Indicates if the component is licensed.
		/// </summary>
		public override string SystemLicense { get { return "CDR Planning"; } }

		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibilityReadOnly)]
		public override IComponentData UnderlyingDataStore {get {return _processStateHearingStatusCheckBaseData;}}

		#endregion

		public override object GetDataValue(string name)
		{
			object oDataValue = null;
			switch (name.ToUpper())
			{
				case "HEARINGTYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
					oDataValue = _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY;
					break;
				case "HEARRESULT":
                    if (CanAutoLoad(name)) LoadByKey();
					oDataValue = _processStateHearingStatusCheckBaseData.HEARRESULT;
					break;
				case "PROCSTATECHKHEARKEY":
					oDataValue = _processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY;
					break;
				case "PROCSTATECHKKEY":
                    if (CanAutoLoad(name)) LoadByKey();
					oDataValue = _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY;
					break;
				default:
					oDataValue = base.GetDataValue(name);
					break;
			}
			return oDataValue;
		}

		#region DBSchema
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateHearingStatusCheckBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProcessStateHearingStatusCheckBase.GetSchemaTable(out oTable);
		}
		#endregion

		/// <summary>
		/// Allows a value to be set in the Component by passing the column name and value. The value is cast up to the
		/// current component type ie. in SetDataValue("ID_NUM", "1001"); value is an Int32.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "HEARINGTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("HEARINGTYPEKEY");
							_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("HEARINGTYPEKEY", _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
							_processStateHearingStatusCheckBaseData.SetNull("HEARINGTYPEKEY");
						else
							_processStateHearingStatusCheckBaseData.SetNotNull("HEARINGTYPEKEY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "HEARRESULT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _processStateHearingStatusCheckBaseData.HEARRESULT)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("HEARRESULT");
							_processStateHearingStatusCheckBaseData.HEARRESULT = (string)value;
							InternalOnPropertyChanged("HEARRESULT", _processStateHearingStatusCheckBaseData.HEARRESULT);
						}
						if (Component.IsEmptyValue(value))
							_processStateHearingStatusCheckBaseData.SetNull("HEARRESULT");
						else
							_processStateHearingStatusCheckBaseData.SetNotNull("HEARRESULT");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "PROCSTATECHKHEARKEY":
					if (value is Int32)
					{
						if ((Int32)value != _processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("PROCSTATECHKHEARKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("PROCSTATECHKHEARKEY", _processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY);
						}
						if (Component.IsEmptyValue(value))
							_processStateHearingStatusCheckBaseData.SetNull("PROCSTATECHKHEARKEY");
						else
							_processStateHearingStatusCheckBaseData.SetNotNull("PROCSTATECHKHEARKEY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "PROCSTATECHKKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("PROCSTATECHKKEY");
							_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY = (Int32)value;
							InternalOnPropertyChanged("PROCSTATECHKKEY", _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY);
						}
						if (Component.IsEmptyValue(value))
							_processStateHearingStatusCheckBaseData.SetNull("PROCSTATECHKKEY");
						else
							_processStateHearingStatusCheckBaseData.SetNotNull("PROCSTATECHKKEY");
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3] {name, "System.Int32", Convert.ToString(value)}));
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
			_processStateHearingStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateHearingStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY = NullDefault.IntDefault;
			_processStateHearingStatusCheckBaseData.HEARRESULT = NullDefault.StringDefault;
			_processStateHearingStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateHearingStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY = NullDefault.IntDefault;
			_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
