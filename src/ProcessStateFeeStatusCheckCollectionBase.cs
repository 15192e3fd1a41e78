using System.Runtime.Serialization;

using Welririx.Core;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Collection for ProcessStateFeeStatusCheck objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateFeeStatusCheckCollectionBase : Welririx.Core.Business.ComponentCollection, IProcessStateFeeStatusCheckCollectionBase
	{
		#region Class Data Members
		#region ComponentData
		/// <summary>
		/// An object representing the underlying business component data.
		/// </summary>
		ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData =
			new ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData();
		#endregion
		#endregion

		#region Constructors / Destructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public ProcessStateFeeStatusCheckCollectionBase() : base()
		{
			m_sTableName = "PLANPROCSTATECHKFEE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPROCSTATECHKFEEKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor to add serialization support.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public ProcessStateFeeStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANPROCSTATECHKFEE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPROCSTATECHKFEEKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));
			SetDefaultValues();
		}
		#endregion
		#region Business Component Properties
		/// <summary>
		/// Indicates the machinery that is responsible for creating and
		/// manipulating this component's children.
		/// </summary>
		/// <value>The child component moniker.</value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.ProcessStateFeeStatusCheck";
			}
		}
		
		/// <summary>
		/// Fee Type
		/// </summary>
		public virtual int FeeType
		{
			get
			{
				if (CanAutoLoad("APPLANFEETYPEKEY"))
					LoadByKey();
				return _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANFEETYPEKEY"))
					LoadByKey();
				bool bDidValueChange = false;
				if (_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APPLANFEETYPEKEY");
					bDidValueChange = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APPLANFEETYPEKEY");
					_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APPLANFEETYPEKEY");
					_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY = value;
				}
				if (bDidValueChange)
				{
					InternalOnPropertyChanged("APPLANFEETYPEKEY",
						_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY);
				}
			}
		}
		
		/// <summary>
		/// Process State Fee Status Check Key
		/// </summary>
		public virtual int ProcessStateFeeStatusCheckKey
		{
			get
			{
				return _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bDidValueChange = false;
				if (_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKFEEKEY");
					bDidValueChange = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APPLANPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bDidValueChange)
				{
					InternalOnPropertyChanged("APPLANPROCSTATECHKFEEKEY",
						_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY);
				}
			}
		}
		
		/// <summary>
		/// Process State Status Check
		/// </summary>
		public virtual int ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("APPLANPROCSTATECHKKEY"))
					LoadByKey();
				return _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANPROCSTATECHKKEY"))
					LoadByKey();
				bool bDidValueChange = false;
				if (_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
					bDidValueChange = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
					_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
					_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY = value;
				}
				if (bDidValueChange)
				{
					InternalOnPropertyChanged("APPLANPROCSTATECHKKEY",
						_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY);
				}
			}
		}
		
		#endregion
		#region General Properties
		/// <summary>
		/// The indicator that this component is a part of a particular Welririx
		/// product.
		/// </summary>
		/// <value>The license name.</value>
		public override string SystemLicense
		{ 
			get
			{
				return "CDR Planning";
			}
		}
		#endregion
		#region IReadOnlyComponent Implementation
		/// <summary>
		/// The business component's underlying data storage object - as defined
		/// by the business tier component physical base class.
		/// </summary>
		/// <value>The underlying data storage object.</value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get { return _processStateFeeStatusCheckBaseData; } }
		#endregion
		#region Property Management
		/// <summary>
		/// See Component.GetDataValue for documentation.
		/// </summary>
		/// <param name="name">See Component.GetDataValue for documentation</param>
		/// <returns>See Component.GetDataValue for documentation</returns>
		public override object GetDataValue(string name) 
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "APPLANFEETYPEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY;
					break;
				}
				case "APPLANPROCSTATECHKFEEKEY":
				{
					oValue = _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY;
					break;
				}
				case "APPLANPROCSTATECHKKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY;
					break;
				}
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}

		/// <summary>
		/// Get a table (Result Set) that describes the schema of the
		/// ProcessStateFeeStatusCheck report.
		/// </summary>
		/// <param name="oTable">A SchemaTable object that contains the schmea of the ProcessStateFeeStatusCheck report.</param>
		/// <returns>A Result object that contains any errors encountered.</returns>
		/// <remarks>
		/// The sytem obtains a ProcessStateFeeStatusCheck schema this way.
		///
		/// <example>
		/// The following code shows how to obtain an instance of this schema.
		/// <code>
		/// Welririx.Core.Data.SchemaTable oSchemaTable;
		/// Result theResult = ProcessStateFeeStatusCheck.GetSchemaTable(out oSchemaTable);
		/// </code>
		/// </example>
		/// .
		/// </remarks>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// See Component.GetTheSchemaTable for documentation.
		/// </summary>
		/// <param name="oTable">See Component.GetTheSchemaTable for documentation</param>
		/// <returns>See Component.GetTheSchemaTable for documentation</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// See Component.SetDataValue for documentation.
		/// </summary>
		/// <param name="name">See Component.SetDataValue for documentation</param>
		/// <param name="value">See Component.SetDataValue for documentation</param>
		/// <returns>See Component.SetDataValue for documentation</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "APPLANFEETYPEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APPLANFEETYPEKEY");
							_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY = (int)value;
							InternalOnPropertyChanged("APPLANFEETYPEKEY",
								_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY);
						}
						if (IsEmptyValue(value))
							_processStateFeeStatusCheckBaseData.SetNull("APPLANFEETYPEKEY");
						else
							_processStateFeeStatusCheckBaseData.SetNotNull("APPLANFEETYPEKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					break;
				}
				case "APPLANPROCSTATECHKFEEKEY":
				{
					if (value is System.Int32)
					{
						if ((int)value != _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKFEEKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANPROCSTATECHKFEEKEY",
								_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY);
						}
						if (IsEmptyValue(value))
							_processStateFeeStatusCheckBaseData.SetNull("APPLANPROCSTATECHKFEEKEY");
						else
							_processStateFeeStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKFEEKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					break;
				}
				case "APPLANPROCSTATECHKKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.Int32)
					{
						if ((int)value != _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
							_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY = (int)value;
							InternalOnPropertyChanged("APPLANPROCSTATECHKKEY",
								_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY);
						}
						if (IsEmptyValue(value))
							_processStateFeeStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
						else
							_processStateFeeStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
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

		/// <summary>
		/// Set column default values for the PLANPROCSTATECHKFEE table.
		/// </summary>
		public override void SetDefaultValues()
		{
			_processStateFeeStatusCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_processStateFeeStatusCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_processStateFeeStatusCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_processStateFeeStatusCheckBaseData.STAT = "U";
			base.SetDefaultValues();
		}
		#endregion
	}
}
