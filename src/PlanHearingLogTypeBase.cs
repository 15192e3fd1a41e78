using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Core=Welririx.Core;


namespace Welririx.CDR.Planning
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanHearingLogTypeBase : ComponentCode, IPlanHearingLogTypeBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private PlanHearingLogTypeBaseData _planHearingLogTypeBaseData = new PlanHearingLogTypeBaseData();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		[Serializable]
		public class PlanHearingLogTypeBaseData : ComponentCodeData<PlanHearingLogTypeBaseData>, IComponentCodeData
		{
			public PlanHearingLogTypeBaseData(): base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int returnIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						returnIndex = 0;
						break;
					case "ADDDTTM":
						returnIndex = 1;
						break;
					case "CODE":
						returnIndex = 2;
						break;
					case "DESCRIPT":
						returnIndex = 3;
						break;
					case "EFFDATE":
						returnIndex = 4;
						break;
					case "EXPDATE":
						returnIndex = 5;
						break;
					case "MODBY":
						returnIndex = 6;
						break;
					case "MODDTTM":
						returnIndex = 7;
						break;
				}
				return returnIndex;
			}

			protected override void Copy(PlanHearingLogTypeBaseData from, PlanHearingLogTypeBaseData to)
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

			DateTime IComponentCodeData.ADDDTTM
			{
				get { return ADDDTTM; }
				set { ADDDTTM = value; }
			}

			String IComponentCodeData.ADDBY
			{
				get { return ADDBY; }
				set { ADDBY = value; }
			}

			String IComponentCodeData.MODBY
			{
				get { return MODBY; }
				set { MODBY = value; }
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get { return MODDTTM; }
				set { MODDTTM = value; }
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get { return EFFDATE; }
				set { EFFDATE = value; }
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get { return EXPDATE; }
				set { EXPDATE = value; }
			}

			String IComponentCodeData.CODE
			{
				get { return CODE; }
				set { CODE = value; }
			}

			String IComponentCodeData.DESCRIPT
			{
				get { return DESCRIPT; }
				set { DESCRIPT = value; }
			}
		}

		public PlanHearingLogTypeBase()
			: base()
		{
			Init(
				"PLANHEARLOGTYPE",
				"PlanHearingLogType",
				"CODE",
				"DESCRIPT",
				"EFFDATE",
				"EXPDATE");

			_componentCodeData = _planHearingLogTypeBaseData;
			SetDefaultValues();
		}

		public PlanHearingLogTypeBase(SerializationInfo info, StreamingContext context)
		   : base(info, context)
		{
			Init(
				"PLANHEARLOGTYPE",
				"PlanHearingLogType",
				"CODE",
				"DESCRIPT",
				"EFFDATE",
				"EXPDATE");

			_componentCodeData = _planHearingLogTypeBaseData;
			SetDefaultValues();
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hide)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planHearingLogTypeBaseData; }
		}

		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
				{
					if (this.EffectiveDate != NullDefault.DateTimeDefault)
					{
						return this.EffectiveDate.Date <= DateTime.Now.Date;
					}
					else
					{
						return true;
					}
				}
				else
				{
					return false;
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		public static Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Core.Result result = Core.Result.Success;
			if (m_SchemaTable is null)
			{
				lock(m_SchemaTableSync)
				{
				if (m_SchemaTable is null)
				{
					oTable = new SchemaTable();
					oTable.Name = "PLANHEARLOGTYPE";
					oTable.Owner = "CDR_Planning";
					oTable.CommonID = "PlanHearingLogType";
					oTable.ProductFamily = "CDR.Planning";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.CDR.Planning.PlanHearingLogType";
					oTable.TableType = TableType.USER;

					SchemaColumn ADDBYColumn = new SchemaColumn();
					ADDBYColumn.Name = "ADDBY";
					ADDBYColumn.CommonID = "AddedBy";
					ADDBYColumn.DataType = "V";
					ADDBYColumn.ParentObject = oTable;
					ADDBYColumn.Length = 30;
					ADDBYColumn.UseSearchOrder = 0;
					ADDBYColumn.ShowSearchOrder = 0;
					ADDBYColumn.DefaultValue = "";
					ADDBYColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", ADDBYColumn);
					SchemaColumn ADDDTTMColumn = new SchemaColumn();
					ADDDTTMColumn.Name = "ADDDTTM";
					ADDDTTMColumn.CommonID = "AddedDateTime";
					ADDDTTMColumn.DataType = "T";
					ADDDTTMColumn.ParentObject = oTable;
					ADDDTTMColumn.Length = 0;
					ADDDTTMColumn.UseSearchOrder = 0;
					ADDDTTMColumn.ShowSearchOrder = 0;
					ADDDTTMColumn.DefaultValue = "GETDATE()";
					ADDDTTMColumn.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", ADDDTTMColumn);
					SchemaColumn CODEColumn = new SchemaColumn();
					CODEColumn.Name = "CODE";
					CODEColumn.CommonID = "Code";
					CODEColumn.DataType = "V";
					CODEColumn.ParentObject = oTable;
					CODEColumn.Length = 10;
					CODEColumn.UseSearchOrder = 1;
					CODEColumn.ShowSearchOrder = 1;
					CODEColumn.DefaultValue = "";
					CODEColumn.HasCheckConstraint = false;
					CODEColumn.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("CODE");
					oTable.Columns.Add("CODE", CODEColumn);
					SchemaColumn DESCRIPTColumn = new SchemaColumn();
					DESCRIPTColumn.Name = "DESCRIPT";
					DESCRIPTColumn.CommonID = "Description";
					DESCRIPTColumn.DataType = "V";
					DESCRIPTColumn.ParentObject = oTable;
					DESCRIPTColumn.Length = 300;
					DESCRIPTColumn.UseSearchOrder = 2;
					DESCRIPTColumn.ShowSearchOrder = 2;
					DESCRIPTColumn.DefaultValue = "";
					DESCRIPTColumn.HasCheckConstraint = false;
					oTable.Columns.Add("DESCRIPT", DESCRIPTColumn);
					SchemaColumn EFFDATEColumn = new SchemaColumn();
					EFFDATEColumn.Name = "EFFDATE";
					EFFDATEColumn.CommonID = "EffectiveDate";
					EFFDATEColumn.DataType = "T";
					EFFDATEColumn.ParentObject = oTable;
					EFFDATEColumn.Length = 0;
					EFFDATEColumn.UseSearchOrder = 0;
					EFFDATEColumn.ShowSearchOrder = 3;
					EFFDATEColumn.DefaultValue = "";
					EFFDATEColumn.HasCheckConstraint = false;
					oTable.Columns.Add("EFFDATE", EFFDATEColumn);
					SchemaColumn EXPDATEColumn = new SchemaColumn();
					EXPDATEColumn.Name = "EXPDATE";
					EXPDATEColumn.CommonID = "ExpireDate";
					EXPDATEColumn.DataType = "T";
					EXPDATEColumn.ParentObject = oTable;
					EXPDATEColumn.Length = 0;
					EXPDATEColumn.UseSearchOrder = 0;
					EXPDATEColumn.ShowSearchOrder = 4;
					EXPDATEColumn.DefaultValue = "";
					EXPDATEColumn.HasCheckConstraint = false;
					oTable.Columns.Add("EXPDATE", EXPDATEColumn);
					SchemaColumn MODBYColumn = new SchemaColumn();
					MODBYColumn.Name = "MODBY";
					MODBYColumn.CommonID = "LastModifiedBy";
					MODBYColumn.DataType = "V";
					MODBYColumn.ParentObject = oTable;
					MODBYColumn.Length = 30;
					MODBYColumn.UseSearchOrder = 0;
					MODBYColumn.ShowSearchOrder = 0;
					MODBYColumn.DefaultValue = "";
					MODBYColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", MODBYColumn);
					SchemaColumn MODDTTMColumn = new SchemaColumn();
					MODDTTMColumn.Name = "MODDTTM";
					MODDTTMColumn.CommonID = "LastModifiedDateTime";
					MODDTTMColumn.DataType = "T";
					MODDTTMColumn.ParentObject = oTable;
					MODDTTMColumn.Length = 0;
					MODDTTMColumn.UseSearchOrder = 0;
					MODDTTMColumn.ShowSearchOrder = 0;
					MODDTTMColumn.DefaultValue = "";
					MODDTTMColumn.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", MODDTTMColumn);
					m_SchemaTable = oTable;
				}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		protected override Core.Result CheckAllRequired()
		{
			Core.Result result = Core.Result.Success;
			Core.Result localResult = Core.Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		protected override Core.Result CheckChildrenInDatabase()
		{
			Core.Result result = Core.Result.Success;
			Core.Result localResult = Core.Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}

		protected override Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Core.Result result = Core.Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess) result = this.AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		/// <summary>
		/// This routine will return an object containing the value of the data requested.
		/// Names not handled here are passed to the base class.
		/// </summary>
		/// <param name="name">Name of the property contained in the object.</param>
		/// <returns>object</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _planHearingLogTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _planHearingLogTypeBaseData.ADDDTTM;
					break;
				case "CODE":
					returnValue = _planHearingLogTypeBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _planHearingLogTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _planHearingLogTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _planHearingLogTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _planHearingLogTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _planHearingLogTypeBaseData.MODDTTM;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// This routine will set a value in the data store.
		/// </summary>
		/// <param name="name">Name of the property the contained in the object.</param>
		/// <param name="value">Value to be stored.</param>
		/// <returns type="Core.Result">Result</returns>
		public override Core.Result SetDataValue(string name, object value)
		{
			Core.Result result = Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is String)
					{
						if((String)value != _planHearingLogTypeBaseData.ADDBY)
						{
						  _planHearingLogTypeBaseData.SetDirty("ADDBY");
							_planHearingLogTypeBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _planHearingLogTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) 
						   _planHearingLogTypeBaseData.SetNull("ADDBY");
						else
						   _planHearingLogTypeBaseData.SetNotNull("ADDBY");
					}
					else
					   result = new Core.Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is DateTime)
					{
						if((DateTime)value != _planHearingLogTypeBaseData.ADDDTTM)
						{
						  _planHearingLogTypeBaseData.SetDirty("ADDDTTM");
							_planHearingLogTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _planHearingLogTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) 
						   _planHearingLogTypeBaseData.SetNull("ADDDTTM");
						else
						   _planHearingLogTypeBaseData.SetNotNull("ADDDTTM");
					}
					else
					   result = new Core.Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "CODE":
					if(value is String)
					{
						if((String)value != _planHearingLogTypeBaseData.CODE)
						{
						  _planHearingLogTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_planHearingLogTypeBaseData.CODE = (String)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _planHearingLogTypeBaseData.CODE);
						}
						if (IsEmptyValue(value)) 
						   _planHearingLogTypeBaseData.SetNull("CODE");
						else
						   _planHearingLogTypeBaseData.SetNotNull("CODE");
					}
					else
					   result = new Core.Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is String)
					{
						if((String)value != _planHearingLogTypeBaseData.DESCRIPT)
						{
						  _planHearingLogTypeBaseData.SetDirty("DESCRIPT");
							_planHearingLogTypeBaseData.DESCRIPT = (String)value;
							InternalOnPropertyChanged("DESCRIPT", _planHearingLogTypeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value)) 
						   _planHearingLogTypeBaseData.SetNull("DESCRIPT");
						else
						   _planHearingLogTypeBaseData.SetNotNull("DESCRIPT");
					}
					else
					   result = new Core.Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is DateTime)
					{
						if((DateTime)value != _planHearingLogTypeBaseData.EFFDATE)
						{
						  _planHearingLogTypeBaseData.SetDirty("EFFDATE");
							_planHearingLogTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _planHearingLogTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value)) 
						   _planHearingLogTypeBaseData.SetNull("EFFDATE");
						else
						   _planHearingLogTypeBaseData.SetNotNull("EFFDATE");
					}
					else
					   result = new Core.Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is DateTime)
					{
						if((DateTime)value != _planHearingLogTypeBaseData.EXPDATE)
						{
						  _planHearingLogTypeBaseData.SetDirty("EXPDATE");
							_planHearingLogTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _planHearingLogTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) 
						   _planHearingLogTypeBaseData.SetNull("EXPDATE");
						else
						   _planHearingLogTypeBaseData.SetNotNull("EXPDATE");
					}
					else
					   result = new Core.Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is String)
					{
						if((String)value != _planHearingLogTypeBaseData.MODBY)
						{
						  _planHearingLogTypeBaseData.SetDirty("MODBY");
							_planHearingLogTypeBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _planHearingLogTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value)) 
						   _planHearingLogTypeBaseData.SetNull("MODBY");
						else
						   _planHearingLogTypeBaseData.SetNotNull("MODBY");
					}
					else
					   result = new Core.Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if(value is DateTime)
					{
						if((DateTime)value != _planHearingLogTypeBaseData.MODDTTM)
						{
						  _planHearingLogTypeBaseData.SetDirty("MODDTTM");
							_planHearingLogTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _planHearingLogTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) 
						   _planHearingLogTypeBaseData.SetNull("MODDTTM");
						else
						   _planHearingLogTypeBaseData.SetNotNull("MODDTTM");
					}
					else
					   result = new Core.Result(28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_planHearingLogTypeBaseData.ADDBY = NullDefault.StringDefault;
			_planHearingLogTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planHearingLogTypeBaseData.CODE = NullDefault.StringDefault;
			_planHearingLogTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_planHearingLogTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_planHearingLogTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_planHearingLogTypeBaseData.MODBY = NullDefault.StringDefault;
			_planHearingLogTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#region Relationship Methods
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}
		#endregion
	}
}
