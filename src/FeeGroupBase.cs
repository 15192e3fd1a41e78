using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;



namespace Welririx.CDR.Planning
{
	///	<summary>
	/// Business logic for FeeGroup support.
	/// </summary>
	/// 
	/// <remarks> 
	///  <para>
  /// Hold for Fee Group records used when assigning a fee to specific fee groups.
	///  </para>
	/// </remarks>
  /// 
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeGroupBase : ComponentCode, IFeeGroupBase
	{
		protected static SchemaTable m_SchemaTable;
		private FeeGroupBaseData _feeGroupBaseData = new FeeGroupBaseData();
		private static object m_SchemaTableSync = new object();

		///	<summary>
		///constructor
		///</summary>
		public FeeGroupBase()
		{
			base.Init("PLANFEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _feeGroupBaseData;
			this.SetDefaultValues();
		}

		///	<summary>
		///constructor
		///</summary>
		public FeeGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.Init("PLANFEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _feeGroupBaseData;
			this.SetDefaultValues();
		}
		#region Overrides
		///	<summary>
		/// Returns true if the record is effective now.
		///</summary>
		public override bool IsEffective
		{
			get
			{
      	return ((this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)  && 
                (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date ));
      }
		}
		///	<summary>
		/// Licensing
		///</summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		
		///	<summary>
		/// Used in custom code to access data
		///</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return(_feeGroupBaseData);
			}
		}

		///	<summary>
		/// Checks if all required fields for the object are supplied before saving.
		///</summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}

		///	<summary>
		/// Checks if all child relationships are valid for the object being saved.
		///</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

		///	<summary>
		/// Retrieves DataValues by string name.
		///</summary>
		public override object GetDataValue(string name)
		{
			object oRetVal = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					oRetVal = _feeGroupBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					oRetVal = _feeGroupBaseData.ADDDTTM;
					break;
				}
				case "CODE":
				{
					oRetVal = _feeGroupBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					oRetVal = _feeGroupBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					oRetVal = _feeGroupBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					oRetVal = _feeGroupBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					oRetVal = _feeGroupBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					oRetVal = _feeGroupBaseData.MODDTTM;
					break;
				}
				default:
				{
					oRetVal = base.GetDataValue(name);
					break;
				}
			}
			return oRetVal;
		}
		#endregion
		#region Statics
		///	<summary>
		/// Retrieve an array of RelationProperty objects describing the FK relationships
		///</summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;


			return result;
		}

		///	<summary>
		/// Defines the underlying table schema for use by the LLBL.
		///</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			#region Create a new table
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANFEEGROUP";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "FeeGroup";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.FeeGroup";
						oTable.TableType = TableType.Code;
						#region ADDBY
						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name = "ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType = "V";
						ADDBY.ParentObject = oTable;
						ADDBY.Length = Convert.ToInt16(30);
						ADDBY.UseSearchOrder = Convert.ToInt16(0);
						ADDBY.ShowSearchOrder = Convert.ToInt16(0);
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);
						#endregion
						#region ADDDTTM
						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name = "ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType = "T";
						ADDDTTM.ParentObject = oTable;
						ADDDTTM.Length = Convert.ToInt16(0);
						ADDDTTM.UseSearchOrder = Convert.ToInt16(0);
						ADDDTTM.ShowSearchOrder = Convert.ToInt16(0);
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);
						#endregion
						#region CODE
						SchemaColumn CODE = new SchemaColumn();
						CODE.Name = "CODE";
						CODE.CommonID = "Code";
						CODE.DataType = "V";
						CODE.ParentObject = oTable;
						CODE.Length = Convert.ToInt16(6);
						CODE.UseSearchOrder = Convert.ToInt16(1);
						CODE.ShowSearchOrder = Convert.ToInt16(1);
						CODE.DefaultValue = "";
						CODE.HasCheckConstraint = false;
						CODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", CODE);
						#endregion
						#region DESCRIPT
						SchemaColumn DESCRIPT = new SchemaColumn();
						DESCRIPT.Name = "DESCRIPT";
						DESCRIPT.CommonID = "Description";
						DESCRIPT.DataType = "V";
						DESCRIPT.ParentObject = oTable;
						DESCRIPT.Length = Convert.ToInt16(300);
						DESCRIPT.UseSearchOrder = Convert.ToInt16(2);
						DESCRIPT.ShowSearchOrder = Convert.ToInt16(2);
						DESCRIPT.DefaultValue = "";
						DESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", DESCRIPT);
						#endregion
						#region EFFDATE
						SchemaColumn EFFDATE = new SchemaColumn();
						EFFDATE.Name = "EFFDATE";
						EFFDATE.CommonID = "EffectiveDate";
						EFFDATE.DataType = "T";
						EFFDATE.ParentObject = oTable;
						EFFDATE.Length = Convert.ToInt16(0);
						EFFDATE.UseSearchOrder = Convert.ToInt16(0);
						EFFDATE.ShowSearchOrder = Convert.ToInt16(3);
						EFFDATE.DefaultValue = "";
						EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", EFFDATE);
						#endregion
						#region EXPDATE
						SchemaColumn EXPDATE = new SchemaColumn();
						EXPDATE.Name = "EXPDATE";
						EXPDATE.CommonID = "ExpireDate";
						EXPDATE.DataType = "T";
						EXPDATE.ParentObject = oTable;
						EXPDATE.Length = Convert.ToInt16(0);
						EXPDATE.UseSearchOrder = Convert.ToInt16(0);
						EXPDATE.ShowSearchOrder = Convert.ToInt16(4);
						EXPDATE.DefaultValue = "";
						EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", EXPDATE);
						#endregion
						#region MODBY
						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name = "MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType = "V";
						MODBY.ParentObject = oTable;
						MODBY.Length = Convert.ToInt16(30);
						MODBY.UseSearchOrder = Convert.ToInt16(0);
						MODBY.ShowSearchOrder = Convert.ToInt16(0);
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);
						#endregion
						#region MODDTTM
						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name = "MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType = "T";
						MODDTTM.ParentObject = oTable;
						MODDTTM.Length = Convert.ToInt16(0);
						MODDTTM.UseSearchOrder = Convert.ToInt16(0);
						MODDTTM.ShowSearchOrder = Convert.ToInt16(0);
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);
						#endregion
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			#endregion

			return result;
		}


	
		///	<summary>
		///Returns the name of the underlying database table that this collection maps to.  Given an FK Common ID.
		///</summary>
		///<param> name="sFKCommonID">The Common ID of the FK to retreive data for.</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
				return null;
		}

		///	<summary>
		/// Defines the underlying table schema for use by the LLBL.
		///</summary>
		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = FeeGroupBase.GetSchemaTable(out oTable);
			if(result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}

		#endregion
		#region Setter Operations
		
		///	<summary>
		/// Sets DataValues by string name.
		///</summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oRetVal = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeGroupBaseData.ADDBY)
						{
							_feeGroupBaseData.SetDirty("ADDBY");
							_feeGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _feeGroupBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
							_feeGroupBaseData.SetNull("ADDBY");
						else
							_feeGroupBaseData.SetNotNull("ADDBY");
					}
					else if(IsEmptyValue(value, typeof(string)))
					{
						if (null != _feeGroupBaseData.ADDBY)
						{
							_feeGroupBaseData.SetDirty("ADDBY");
							_feeGroupBaseData.ADDBY = null;
							InternalOnPropertyChanged("ADDBY", _feeGroupBaseData.ADDBY);
						}
						_feeGroupBaseData.SetNull("ADDBY");
					}
					else
						oRetVal = new Result((long)-1121, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _feeGroupBaseData.ADDDTTM)
						{
							_feeGroupBaseData.SetDirty("ADDDTTM");
							_feeGroupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _feeGroupBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
							_feeGroupBaseData.SetNull("ADDDTTM");
						else
							_feeGroupBaseData.SetNotNull("ADDDTTM");
					}
					else if(IsEmptyValue(value, typeof(DateTime)))
					{
						if (DateTime.MinValue != _feeGroupBaseData.ADDDTTM)
						{
							_feeGroupBaseData.SetDirty("ADDDTTM");
							_feeGroupBaseData.ADDDTTM = DateTime.MinValue;
							InternalOnPropertyChanged("ADDDTTM", _feeGroupBaseData.ADDDTTM);
						}
						_feeGroupBaseData.SetNull("ADDDTTM");
					}
					else
						oRetVal = new Result((long)-1121, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				}
				case "CODE":
				{
					if (value is string)
					{
						if ((string)value != _feeGroupBaseData.CODE)
						{
							_feeGroupBaseData.SetDirty("CODE");
							IsValid = false;
	    	      IsLoaded = false;
							_feeGroupBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
						}
						if(IsEmptyValue(value))
							_feeGroupBaseData.SetNull("CODE");
						else
							_feeGroupBaseData.SetNotNull("CODE");
					}
					else if(IsEmptyValue(value, typeof(string)))
					{
						if (null != _feeGroupBaseData.CODE)
						{
							_feeGroupBaseData.SetDirty("CODE");
							IsValid = false;
		          IsLoaded = false;
							_feeGroupBaseData.CODE = null;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
						}
						_feeGroupBaseData.SetNull("CODE");
					}
					else
						oRetVal = new Result((long)-1121, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "DESCRIPT":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeGroupBaseData.DESCRIPT)
						{
							_feeGroupBaseData.SetDirty("DESCRIPT");
							_feeGroupBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _feeGroupBaseData.DESCRIPT);
						}
						if(IsEmptyValue(value))
							_feeGroupBaseData.SetNull("DESCRIPT");
						else
							_feeGroupBaseData.SetNotNull("DESCRIPT");
					}
					else if(IsEmptyValue(value, typeof(string)))
					{
						if (null != _feeGroupBaseData.DESCRIPT)
						{
							_feeGroupBaseData.SetDirty("DESCRIPT");
							_feeGroupBaseData.DESCRIPT = null;
							InternalOnPropertyChanged("DESCRIPT", _feeGroupBaseData.DESCRIPT);
						}
						_feeGroupBaseData.SetNull("DESCRIPT");
					}
					else
						oRetVal = new Result((long)-1121, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "EFFDATE":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _feeGroupBaseData.EFFDATE)
						{
							_feeGroupBaseData.SetDirty("EFFDATE");
							_feeGroupBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _feeGroupBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
							_feeGroupBaseData.SetNull("EFFDATE");
						else
							_feeGroupBaseData.SetNotNull("EFFDATE");
					}
					else if(IsEmptyValue(value, typeof(DateTime)))
					{
						if (DateTime.MinValue != _feeGroupBaseData.EFFDATE)
						{
							_feeGroupBaseData.SetDirty("EFFDATE");
							_feeGroupBaseData.EFFDATE = DateTime.MinValue;
							InternalOnPropertyChanged("EFFDATE", _feeGroupBaseData.EFFDATE);
						}
						_feeGroupBaseData.SetNull("EFFDATE");
					}
					else
						oRetVal = new Result((long)-1121, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				}
				case "EXPDATE":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _feeGroupBaseData.EXPDATE)
						{
							_feeGroupBaseData.SetDirty("EXPDATE");
							_feeGroupBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _feeGroupBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
							_feeGroupBaseData.SetNull("EXPDATE");
						else
							_feeGroupBaseData.SetNotNull("EXPDATE");
					}
					else if(IsEmptyValue(value, typeof(DateTime)))
					{
						if (DateTime.MinValue != _feeGroupBaseData.EXPDATE)
						{
							_feeGroupBaseData.SetDirty("EXPDATE");
							_feeGroupBaseData.EXPDATE = DateTime.MinValue;
							InternalOnPropertyChanged("EXPDATE", _feeGroupBaseData.EXPDATE);
						}
						_feeGroupBaseData.SetNull("EXPDATE");
					}
					else
						oRetVal = new Result((long)-1121, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				}
				case "MODBY":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _feeGroupBaseData.MODBY)
						{
							_feeGroupBaseData.SetDirty("MODBY");
							_feeGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _feeGroupBaseData.MODBY);
						}
						if(IsEmptyValue(value))
							_feeGroupBaseData.SetNull("MODBY");
						else
							_feeGroupBaseData.SetNotNull("MODBY");
					}
					else if(IsEmptyValue(value, typeof(string)))
					{
						if (null != _feeGroupBaseData.MODBY)
						{
							_feeGroupBaseData.SetDirty("MODBY");
							_feeGroupBaseData.MODBY = null;
							InternalOnPropertyChanged("MODBY", _feeGroupBaseData.MODBY);
						}
						_feeGroupBaseData.SetNull("MODBY");
					}
					else
						oRetVal = new Result((long)-1121, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				}
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _feeGroupBaseData.MODDTTM)
						{
							_feeGroupBaseData.SetDirty("MODDTTM");
							_feeGroupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _feeGroupBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
							_feeGroupBaseData.SetNull("MODDTTM");
						else
							_feeGroupBaseData.SetNotNull("MODDTTM");
					}
					else if(IsEmptyValue(value, typeof(DateTime)))
					{
						if (DateTime.MinValue != _feeGroupBaseData.MODDTTM)
						{
							_feeGroupBaseData.SetDirty("MODDTTM");
							_feeGroupBaseData.MODDTTM = DateTime.MinValue;
							InternalOnPropertyChanged("MODDTTM", _feeGroupBaseData.MODDTTM);
						}
						_feeGroupBaseData.SetNull("MODDTTM");
					}
					else
						oRetVal = new Result((long)-1121, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				}
				default:
				{
					oRetVal = base.SetDataValue(name, value);
					break;
				}
			}
			return oRetVal;
		}

		///	<summary>
		/// Sets default values on the underlying data object.
		///</summary>
		public override void SetDefaultValues()
		{
			_feeGroupBaseData.ADDBY = NullDefault.StringDefault;
			_feeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeGroupBaseData.CODE = NullDefault.StringDefault;
			_feeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_feeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_feeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_feeGroupBaseData.MODBY = NullDefault.StringDefault;
			_feeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion
		[Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FeeGroupBaseData : ComponentCodeData<FeeGroupBaseData>, IComponentCodeData
    {
     /// <summary>
			/// Constructor
      /// </summary>
      public FeeGroupBaseData() : base(8){}

		  /// <summary>
		  /// Returns the column index.  Used for non-DataSet lookups.
		  /// </summary> 
      public override int GetColumnIndex(string name)
      {
          int iRetVal = (int)-1;
        switch(name.ToUpper())
        {
          case "ADDBY": iRetVal = 0; break;
          case "ADDDTTM": iRetVal = 1; break;
          case "CODE": iRetVal = 2; break;
          case "DESCRIPT": iRetVal = 3; break;
          case "EFFDATE": iRetVal = 4; break;
          case "EXPDATE": iRetVal = 5; break;
          case "MODBY": iRetVal = 6; break;
          case "MODDTTM": iRetVal = 7; break;
          default: break;
        }
        return iRetVal;
      }

		  /// <summary>
		  /// Copies the internal data from one object to another.
		  /// </summary> 
			protected override void Copy(FeeGroupBaseData from, FeeGroupBaseData to)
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

			#region ComponentCodeData
			DateTime IComponentCodeData.ADDDTTM
			{get{return base.ADDDTTM;}set{base.ADDDTTM = value;}}
			String IComponentCodeData.ADDBY
			{get{return base.ADDBY;}set{base.ADDBY = value;}}
			String IComponentCodeData.MODBY
			{get{return base.MODBY;}set{base.MODBY = value;}}
			DateTime IComponentCodeData.MODDTTM
			{get{return base.MODDTTM;}set{base.MODDTTM = value;}}
			DateTime IComponentCodeData.EFFDATE
			{get{return base.EFFDATE;}set{base.EFFDATE = value;}}
			DateTime IComponentCodeData.EXPDATE
			{get{return base.EXPDATE;}set{base.EXPDATE = value;}}
			String IComponentCodeData.CODE
			{get{return base.CODE;}set{base.CODE = value;}}
			String IComponentCodeData.DESCRIPT
			{get{return base.DESCRIPT;}set{base.DESCRIPT = value;}}
			#endregion
		}
	}
}
