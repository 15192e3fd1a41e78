namespace Welririx.CDR.Planning
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;

	/// <summary>
	/// Data helper class for the Planning Log Type component
	/// </summary>
	[GeneratedCode("Sample Code Generator Rev 8.4.0.0","8.4.0.0")]
	public abstract partial class LogTypeBase : ComponentCode, ILogTypeBase
	{			
		protected static SchemaTable m_SchemaTable;

		//Component Data object
		private LogTypeBaseData _logTypeBaseData = new LogTypeBaseData();
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public LogTypeBase() : base()
		{
			Init("PLANLOGTYPE", "LogType", "CODE", "DESCRIPT", "EFFDATE","EXPDATE");
			_componentCodeData = _logTypeBaseData;
			SetDefaultValues();
		}
		
		/// <summary>
		/// Deserialization constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public LogTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("PLANLOGTYPE", "LogType", "CODE", "DESCRIPT", "EFFDATE","EXPDATE");
			_componentCodeData = _logTypeBaseData;
			SetDefaultValues();
		}
		
		public override bool IsEffective
		{ 
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date))
				{
					if(EffectiveDate != NullDefault.DateTimeDefault) 
						return (EffectiveDate.Date <= DateTime.Now.Date);
					else
						return true;
				}
				return false;
			}
		}
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.Primary)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._logTypeBaseData;
			}
		}
		/// <summary>
		/// Verifies if all required properties are set and valid and if the component can be written to the database
		/// </summary>
		/// <returns>A result object indicating Success or Failure</returns>
		protected override Result CheckAllRequired()
		{
			// Initialize the result
			Result result = Result.Success;
			return base.CheckAllRequired();
		}
		protected override Result CheckChildrenInDatabase()
		{
			// Initialize the result
			Result result = Result.Success;
			return base.CheckChildrenInDatabase();
		}
		/// <summary>
		/// Method for retrieving the value of components property
		/// </summary>
		/// <param name="name">Use one of the static properties defined on the implemented product component interface</param>
		/// <returns>Value of the property</returns>
		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _logTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _logTypeBaseData.ADDDTTM;
					break;
					case "CODE":
						value = _logTypeBaseData.CODE;
						break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _logTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _logTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _logTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _logTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					value = _logTypeBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
            }
			return value;
		}

		/// <summary>
		/// Returns the foreign key relationships of the component
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			// Initialize the result
			Result result = Result.Success;
			// This component does not have any children so no relationships returned
			return result;
		}

		private static object  m_SchemaTableSync = new object ();
		/// <summary>
		/// Static method for retrieving the schema for the database table the component is mapping to
		/// </summary>
		/// <param name="oTable">Out parameter for returning the schema</param>
		/// <returns>Boolean value indicating whether a valid schema was returned or not</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Initialize the result
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Create the schema table
						oTable = new SchemaTable();
						// Table properties
						oTable.Name = "PLANLOGTYPE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "LogType";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.LogType";
						oTable.TableType = TableType.BusinessData | TableType.Transaction | TableType.CodeTable;

						// Create the columns
							SchemaColumn tableCol;
						tableCol = new SchemaColumn();
						tableCol.Name = "ADDBY";
						tableCol.CommonID = "AddedBy";
						tableCol.DataType = "V";
						tableCol.ParentObject = oTable;
						tableCol.Length = 30;
						tableCol.UseSearchOrder = 0;
						tableCol.ShowSearchOrder = 0;
						tableCol.DefaultValue = "";
						tableCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", tableCol);
						tableCol = new SchemaColumn();
						tableCol.Name = "ADDDTTM";
						tableCol.CommonID = "AddedDateTime";
						tableCol.DataType = "T";
						tableCol.ParentObject = oTable;
						tableCol.Length = 0;
						tableCol.UseSearchOrder = 0;
						tableCol.ShowSearchOrder = 0;
						tableCol.DefaultValue = "GETDATE()";
						tableCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", tableCol);
						tableCol = new SchemaColumn();
							tableCol.Name = "CODE";
							tableCol.CommonID = "Code";
							tableCol.DataType = "V";
							tableCol.ParentObject = oTable;
							tableCol.Length = 10;
							tableCol.UseSearchOrder = 1;
							tableCol.ShowSearchOrder = 1;
							tableCol.DefaultValue = "";
							tableCol.HasCheckConstraint = false;
							tableCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
							oTable.Columns.Add("CODE", tableCol);
						tableCol = new SchemaColumn();
						tableCol.Name = "DESCRIPT";
						tableCol.CommonID = "Description";
						tableCol.DataType = "V";
						tableCol.ParentObject = oTable;
						tableCol.Length = 300;
						tableCol.UseSearchOrder = 2;
						tableCol.ShowSearchOrder = 2;
						tableCol.DefaultValue = "";
						tableCol.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", tableCol);
						tableCol = new SchemaColumn();
						tableCol.Name = "EFFDATE";
						tableCol.CommonID = "EffectiveDate";
						tableCol.DataType = "T";
						tableCol.ParentObject = oTable;
						tableCol.Length = 0;
						tableCol.UseSearchOrder = 0;
						tableCol.ShowSearchOrder = 3;
						tableCol.DefaultValue = "";
						tableCol.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", tableCol);
						tableCol = new SchemaColumn();
						tableCol.Name = "EXPDATE";
						tableCol.CommonID = "ExpireDate";
						tableCol.DataType = "T";
						tableCol.ParentObject = oTable;
						tableCol.Length = 0;
						tableCol.UseSearchOrder = 0;
						tableCol.ShowSearchOrder = 4;
						tableCol.DefaultValue = "";
						tableCol.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", tableCol);
						tableCol = new SchemaColumn();
						tableCol.Name = "MODBY";
						tableCol.CommonID = "LastModifiedBy";
						tableCol.DataType = "V";
						tableCol.ParentObject = oTable;
						tableCol.Length = 30;
						tableCol.UseSearchOrder = 0;
						tableCol.ShowSearchOrder = 0;
						tableCol.DefaultValue = "";
						tableCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", tableCol);
						tableCol = new SchemaColumn();
						tableCol.Name = "MODDTTM";
						tableCol.CommonID = "LastModifiedDateTime";
						tableCol.DataType = "T";
						tableCol.ParentObject = oTable;
						tableCol.Length = 0;
						tableCol.UseSearchOrder = 0;
						tableCol.ShowSearchOrder = 0;
						tableCol.DefaultValue = "";
						tableCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", tableCol);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Method that returns the Name of the database table/view  the component will use to load it's child components
		/// </summary>
		/// <param name="sFKCommonID">The CommonID of the foreign key relationship for which the table name is needed</param>
		/// <returns>Physical name of the database table the child component is mapping to</returns>
		public static new string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// This component does not have any children
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}
		/// <summary>
		/// Method for updating the value of components property
		/// </summary>
		/// <param name="name">Use one of the static properties defined on the implemented product component interface</param>
		/// <param name="value">Value of the property</param>
		/// <returns>Result.Success if the operation was successful</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if ((string)value != _logTypeBaseData.ADDBY)
						{
							_logTypeBaseData.SetDirty("ADDBY");
							_logTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _logTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("ADDBY");
							break;
						}
						_logTypeBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if ((DateTime)value != _logTypeBaseData.ADDDTTM)
						{
							_logTypeBaseData.SetDirty("ADDDTTM");
							_logTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _logTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("ADDDTTM");
							break;
						}
						_logTypeBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
					break;
				case "CODE":
					if(value is string)
					{
						if ((String)value != _logTypeBaseData.CODE)
						{
							_logTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_logTypeBaseData.CODE = (String)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("CODE");
							break;
						}
						_logTypeBaseData.SetNotNull("CODE");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if ((string)value != _logTypeBaseData.DESCRIPT)
						{
							_logTypeBaseData.SetDirty("DESCRIPT");
							_logTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _logTypeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("DESCRIPT");
							break;
						}
						_logTypeBaseData.SetNotNull("DESCRIPT");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if ((DateTime)value != _logTypeBaseData.EFFDATE)
						{
							_logTypeBaseData.SetDirty("EFFDATE");
							_logTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _logTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("EFFDATE");
							break;
						}
						_logTypeBaseData.SetNotNull("EFFDATE");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if ((DateTime)value != _logTypeBaseData.EXPDATE)
						{
							_logTypeBaseData.SetDirty("EXPDATE");
							_logTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _logTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("EXPDATE");
							break;
						}
						_logTypeBaseData.SetNotNull("EXPDATE");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if ((string)value != _logTypeBaseData.MODBY)
						{
							_logTypeBaseData.SetDirty("MODBY");
							_logTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _logTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("MODBY");
							break;
						}
						_logTypeBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if ((DateTime)value != _logTypeBaseData.MODDTTM)
						{
							_logTypeBaseData.SetDirty("MODDTTM");
							_logTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _logTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("MODDTTM");
							break;
						}
						_logTypeBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Method for setting default values for all properties to null
		/// </summary>
		public override void SetDefaultValues()
		{
			_logTypeBaseData.ADDBY = NullDefault.StringDefault;
			_logTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_logTypeBaseData.CODE = NullDefault.StringDefault;
			_logTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_logTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.MODBY = NullDefault.StringDefault;
			_logTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		
		/// <summary>
		/// Serializable container that stores the data for the LogType component
		/// </summary>
		[Serializable(), GeneratedCode("Sample Code Generator Rev 8.4.0.0","8.4.0.0")]
		public partial class LogTypeBaseData : ComponentCodeData<LogTypeBaseData>, IComponentCodeData
		{
			/// <summary>
			/// Constructor
			/// </summary>
			public LogTypeBaseData():base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "CODE":
						index = 2;
						break;
					case "DESCRIPT":
						index = 3;
						break;
					case "EFFDATE":
						index = 4;
						break;
					case "EXPDATE":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
				}
				return index;
			}
			/// <summary>
			/// Performs a copy of the data from one instance to another.
			/// </summary>
			/// <param name="to">The destination for the copy procedure.</param>
			/// <param name="from">The origin for the copy procedure.</param>
			protected override void Copy(LogTypeBaseData from, LogTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#region IComponentCodeData Members

			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return base.ADDDTTM;
				}
				set
				{
					base.ADDDTTM = value;
				}
			}
			string IComponentCodeData.ADDBY
			{
				get
				{
					return base.ADDBY;
				}
				set
				{
					base.ADDBY = value;
				}
			}
			string IComponentCodeData.MODBY
			{
				get
				{
					return base.MODBY;
				}
				set
				{
					base.MODBY = value;
				}
			}
			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return base.MODDTTM;
				}
				set
				{
					base.MODDTTM = value;
				}
			}
			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return base.EFFDATE;
				}
				set
				{
					base.EFFDATE = value;
				}
			}
			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return base.EXPDATE;
				}
				set
				{
					base.EXPDATE = value;
				}
			}
			string IComponentCodeData.CODE
			{
				get
				{
					return base.CODE;
				}
				set
				{
					base.CODE = value;
				}
			}
			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return base.DESCRIPT;
				}
				set
				{
					base.DESCRIPT = value;
				}
			}
			#endregion IComponentCodeData Members
		}
	}
}
