using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	///  Links which statuses are allowable for each application type
	/// </summary>
	/// <table>PLANSTATUSLINK</table>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class StatusCodeLinkBase : Welririx.Core.Business.LinkComponent, IStatusCodeLinkBase
	{
		private static object m_SchemaTableSync = new object(); 
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable; 
 		/// <summary>
		/// Common Data Store for Class member variables 
 		/// </summary>
		private StatusCodeLinkBaseData _statusCodeLinkBaseData = new StatusCodeLinkBaseData();

		#region Attribute Definitions

		/// <summary>
		///  Contains the underlying data variables for <see cref="StatusCodeLink"/>
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0") ]
		public class StatusCodeLinkBaseData : Welririx.Core.Business.ComponentData<StatusCodeLinkBaseData>
		{
			public StatusCodeLinkBaseData():base(6)
			{
			}

			/// <summary>
			///  Contains Member Variable value for  ADDBY
			/// </summary>
			public System.String ADDBY;

			/// <summary>
			///  Contains Member Variable value for  ADDDTTM
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			///  Contains Member Variable value for  APPLANDEFNKEY
			/// </summary>
			public System.Int32 APPLANDEFNKEY;

			/// <summary>
			///  Contains Member Variable value for  MODBY
			/// </summary>
			public System.String MODBY;

			/// <summary>
			///  Contains Member Variable value for  MODDTTM
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			///  Contains Member Variable value for  STATUSCODE
			/// </summary>
			public System.String STATUSCODE;

			/// <summary>
			///  Returns the positional index for a given column name
			/// </summary>
			/// <param name="name">Column name to return the index for</param>
			/// <returns>Index of column</returns>
			public override int GetColumnIndex(System.String name)
			{
				int iResult = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":   iResult = 0;   break;
					case "ADDDTTM":   iResult = 1;   break;
					case "APPLANDEFNKEY":   iResult = 2;   break;
					case "MODBY":   iResult = 3;   break;
					case "MODDTTM":   iResult = 4;   break;
					case "STATUSCODE":   iResult = 5;   break;
				default: break;
				}
				return iResult;
			}

			/// <summary>
			///  Copies the values of one StatusCodeLinkBaseData into another
			/// </summary>
			/// <param name="from">StatusCodeLinkBaseData to be copied</param>
			/// <param name="to">StatusCodeLinkBaseData to copy into</param>
			override protected void Copy(StatusCodeLinkBaseData from, StatusCodeLinkBaseData to)
			{
			 	to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANDEFNKEY = from.APPLANDEFNKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STATUSCODE = from.STATUSCODE;

			}
		}
		#endregion

 			
		#region Constructors

		/// <summary>
		///  Creates a new instance of StatusCodeLinkBase
		/// </summary>
		public StatusCodeLinkBase():base()
		{
			m_sTableName = "PLANSTATUSLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));

			this.ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		///  Creates a new instance of StatusCodeLinkBase with a given serialization information and streaming context
		/// </summary>
		public StatusCodeLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANSTATUSLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));

			this.ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));

			SetDefaultValues();
		}
		#endregion

		#region Child access

 			 				
		/// <summary>
		///  Interface to retrieve and set the Child ApplicationType
		/// </summary>
		/// <value>Represents the Child ApplicationType in the database</value>
		[ChildLinkage("CDR.Planning.PLANAPPLTYPE", "APPLANDEFNKEY")]
		public virtual IApplicationType PlanTypeKey
		{
			get
			{
				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChild = null;

				if (_statusCodeLinkBaseData.APPLANDEFNKEY == NullDefault.IntDefault)
				{
					_statusCodeLinkBaseData.APPLANDEFNKEY = 1;
					_statusCodeLinkBaseData.SetNotNull("APPLANDEFNKEY");
				}
				oResult = GetChild("Welririx.CDR.Planning.ApplicationType", "PlanTypeKey", ref oChild, true);
				if(oResult[0].Code == 30)
				{
					// Component is in the midst of LoadFromXml, let's initialize the key columns.
					((IApplicationTypeBase)((IApplicationType)oChild)).ApplicationTypeKey = _statusCodeLinkBaseData.APPLANDEFNKEY;
				}
				else if (oChild != null)
				{
					// Component was found -- notify if key has been changed
					_statusCodeLinkBaseData.APPLANDEFNKEY = ((IApplicationTypeBase)((IApplicationType)oChild)).ApplicationTypeKey;
					InternalOnPropertyChanged("APPLANDEFNKEY", _statusCodeLinkBaseData.APPLANDEFNKEY);
				}
				return (IApplicationType)oChild;
			}
			set
			{
				bool bNeedToNotify = false;
				bool bPropertyChanged = false;
				if (
					(value == null && _statusCodeLinkBaseData.APPLANDEFNKEY != NullDefault.IntDefault) ||
					(value != null && _statusCodeLinkBaseData.APPLANDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey)
				)
				{
					_statusCodeLinkBaseData.SetDirty("APPLANDEFNKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNeedToNotify = true;
				}

				if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationType", "PlanTypeKey");
					_statusCodeLinkBaseData.APPLANDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationType", "PlanTypeKey", (Welririx.Core.Business.IComponent)value);
					_statusCodeLinkBaseData.APPLANDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_statusCodeLinkBaseData.SetNotNull("APPLANDEFNKEY");
				if (bNeedToNotify)
				{
					NotifyParent();
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APPLANDEFNKEY", _statusCodeLinkBaseData.APPLANDEFNKEY);
				}
			}
		}
 		 				
		/// <summary>
		///  Interface to retrieve and set the Child StatusCode
		/// </summary>
		/// <value>Represents the Child StatusCode in the database</value>
		[ChildLinkage("CDR.Planning.PLANNINGSTATUSCODE", "STATUSCODE")]
		public virtual IStatusCode StatusCode
		{
			get
			{
				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChild = null;

				if (_statusCodeLinkBaseData.STATUSCODE == NullDefault.StringDefault)
				{
					_statusCodeLinkBaseData.STATUSCODE = " ";
					_statusCodeLinkBaseData.SetNotNull("STATUSCODE");
				}
				oResult = GetChild("Welririx.CDR.Planning.StatusCode", "StatusCode", ref oChild, true);
				if(oResult[0].Code == 30)
				{
					// Component is in the midst of LoadFromXml, let's initialize the key columns.
					((IComponentCode)((IStatusCode)oChild)).Code = _statusCodeLinkBaseData.STATUSCODE;
				}
				else if (oChild != null)
				{
					// Component was found -- notify if key has been changed
					_statusCodeLinkBaseData.STATUSCODE = ((IComponentCode)((IStatusCode)oChild)).Code;
					InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
				}
				return (IStatusCode)oChild;
			}
			set
			{
				bool bNeedToNotify = false;
				bool bPropertyChanged = false;
				if (
					(value == null && _statusCodeLinkBaseData.STATUSCODE != NullDefault.StringDefault) ||
					(value != null && _statusCodeLinkBaseData.STATUSCODE != ((IComponentCode)value).Code)
				)
				{
					_statusCodeLinkBaseData.SetDirty("STATUSCODE");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNeedToNotify = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Planning.StatusCode", "StatusCode");
					_statusCodeLinkBaseData.STATUSCODE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Planning.StatusCode", "StatusCode", (Welririx.Core.Business.IComponent)value);
					_statusCodeLinkBaseData.STATUSCODE = ((IComponentCode)value).Code;
				}
				_statusCodeLinkBaseData.SetNotNull("STATUSCODE");
				if (bNeedToNotify)
				{
					NotifyParent();
				}
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
				}
			}
		}
		#endregion
		#region Product Family accessor
		/// <summary>
		///  Gets the product family that this component is a part of.
		/// </summary>
		override public string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		#endregion

		#region Underlying data storage - DO NOT CHANGE ACCESSIBILITY
		
		/// <summary>
		///  Gets the underlying data store for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		override public IComponentData UnderlyingDataStore
		{
			get
			{ 
				return _statusCodeLinkBaseData; 
			}
		}
		#endregion

		#region Validation and Check methods
		/// <summary>
		/// Check Field relations
		/// </summary>
		override protected Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oIDResult = Result.Success;

			oResult = base.CheckAllRequired();
			if (PlanTypeKey != null)
			{
				oIDResult = ((IComponent)PlanTypeKey).CheckRequiredIDs();
			}
			if (this.PlanTypeKey == null || ((Welririx.Core.Business.IComponent)this.PlanTypeKey).IsNullRec || IsNull("APPLANDEFNKEY") || !oIDResult.IsSuccess)
			{
				oResult = oResult.Add(oIDResult);
				oResult = oResult.Add(new Result(7112000,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired",  new string[] { "PlanTypeKey", "StatusCodeLink" })));
			}
			if (StatusCode != null)
			{
				oIDResult = ((IComponent)StatusCode).CheckRequiredIDs();
			}
			if (this.StatusCode == null || ((Welririx.Core.Business.IComponent)this.StatusCode).IsNullRec || IsNull("STATUSCODE") || !oIDResult.IsSuccess)
			{
				oResult = oResult.Add(oIDResult);
				oResult = oResult.Add(new Result(7112002,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired",  new string[] { "StatusCode", "StatusCodeLink" })));
			}

			return oResult;
		}


		/// <summary>
		/// Check in Database relations
		/// </summary>
		override protected Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oIDResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();
			if (PlanTypeKey != null)
			{
				oIDResult = ((IComponent)PlanTypeKey).CheckInDatabase();
				if (!oIDResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(7112001,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord",  new string[] { "PlanTypeKey" })));
					oResult = oResult.Add(oIDResult);
				}
				else if (IsDirty("APPLANDEFNKEY") && !((IComponent)PlanTypeKey).IsEffective && ((IReadOnlyComponent)PlanTypeKey).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective",  new string[] { "PlanTypeKey" })));
				}
				else
				{
					PlanTypeKey = PlanTypeKey;
				}
			}
			if (StatusCode != null)
			{
				oIDResult = ((IComponent)StatusCode).CheckInDatabase();
				if (!oIDResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(7112003,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord",  new string[] { "StatusCode" })));
					oResult = oResult.Add(oIDResult);
				}
				else if (IsDirty("STATUSCODE") && !((IComponent)this.StatusCode).IsEffective && ((IReadOnlyComponent)StatusCode).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029,ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective",  new string[] { "StatusCode" })));
				}
				else
				{
					this.StatusCode = this.StatusCode;
				}
			}

			return oResult;
		}
		#endregion

		#region DataItem Access methods
		/// <summary>
		/// Gets the value of the item of specified data column storage when given the name of the column.
		/// </summary>
		/// <param name="name">Name of the data column storage to get</param>
		/// <returns>The value you retrieved.</returns>
		override public object GetDataValue(System.String name)
		{
			object oReturnValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
 					oReturnValue = _statusCodeLinkBaseData.ADDBY;   	
				break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
 					oReturnValue = _statusCodeLinkBaseData.ADDDTTM;   	
				break;
				case "APPLANDEFNKEY":
 					oReturnValue = _statusCodeLinkBaseData.APPLANDEFNKEY;   	
				break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
 					oReturnValue = _statusCodeLinkBaseData.MODBY;   	
				break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
 					oReturnValue = _statusCodeLinkBaseData.MODDTTM;   	
				break;
				case "STATUSCODE":
 					oReturnValue = _statusCodeLinkBaseData.STATUSCODE;   	
				break;
				default:
					oReturnValue = base.GetDataValue(name);  
				break;
			}
			return oReturnValue;
		}
		#endregion
 		#region SchemaTable definition
		/// <summary>
		///  Defines the RelationTableColl (FK Relationships) for StatusCodeLinkBase and then adds them to the TableRelationshipPool.
		/// </summary>
		/// <param name="oFKRelationships">RelationshipTable in which to add the table's FK relationships onto.</param>
		/// <returns>A status code indicating success or failure.</returns>
		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_PLANSTATUSLINK_PLANAPPLTYPE1"))
			{
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_PLANSTATUSLINK_PLANAPPLTYPE";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANSTATUSLINK";
				oFKRel.FromKey = "APPLANDEFNKEY";
				oFKRel.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				oFKRel.ToKey = "APPLANDEFNKEY";
				oFKRel.CommonID = "StatusCodes";
				oFKRelationships.Add("FK_PLANSTATUSLINK_PLANAPPLTYPE1", oFKRel);
			}			if (!oFKRelationships.ContainsKey("FK_PLANSTATUSLINK_STATUS1"))
			{
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_PLANSTATUSLINK_STATUS";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANSTATUSLINK";
				oFKRel.FromKey = "STATUSCODE";
				oFKRel.ToProdFamAndTable = "CDR.Planning.PLANNINGSTATUSCODE";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "StatusCode";
				oFKRelationships.Add("FK_PLANSTATUSLINK_STATUS1", oFKRel);
			}
			return oResult;
		}

		///<summary>
		/// Gets static schema definition for this table
		///</summary>
		///<returns>Result Return Code which says if Schema is generated properly</returns>
		///<param name="oTable">SchemaTable object that defines this Component's table</param>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
				//Building Table Schema ... 
				
				oTable = new Welririx.Core.Data.SchemaTable();
				oTable.Name = "PLANSTATUSLINK";
				oTable.Owner = "CDR_Planning";
				oTable.CommonID = "StatusCodeLink";
				//Table property ...
				oTable.ProductFamily = "CDR.Planning";
				//Table property ...
				oTable.HasNullRec = false;
				//Table property ...
				oTable.Moniker = "Welririx.CDR.Planning.StatusCodeLink";
				//Table property ...
				oTable.TableType = TableType.CaseManagement;
				//Building SchemaColumn ...
				SchemaColumn oCol1 = new SchemaColumn();
				oCol1.Name = "ADDBY";
				oCol1.CommonID = "AddedBy";
				oCol1.DataType = "V";
				oCol1.ParentObject = oTable;
				oCol1.Length = 30;
				oCol1.UseSearchOrder = 0;
				oCol1.ShowSearchOrder = 0;
				oCol1.DefaultValue = "";
				oCol1.HasCheckConstraint = false;
				
				oTable.Columns.Add("ADDBY", oCol1);
				//Building SchemaColumn ...
				SchemaColumn oCol2 = new SchemaColumn();
				oCol2.Name = "ADDDTTM";
				oCol2.CommonID = "AddedDateTime";
				oCol2.DataType = "T";
				oCol2.ParentObject = oTable;
				oCol2.Length = 0;
				oCol2.UseSearchOrder = 0;
				oCol2.ShowSearchOrder = 0;
				oCol2.DefaultValue = "GETDATE()";
				oCol2.HasCheckConstraint = false;
				
				oTable.Columns.Add("ADDDTTM", oCol2);
				//Building SchemaColumn ...
				SchemaColumn oCol3 = new SchemaColumn();
				oCol3.Name = "MODBY";
				oCol3.CommonID = "LastModifiedBy";
				oCol3.DataType = "V";
				oCol3.ParentObject = oTable;
				oCol3.Length = 30;
				oCol3.UseSearchOrder = 0;
				oCol3.ShowSearchOrder = 0;
				oCol3.DefaultValue = "";
				oCol3.HasCheckConstraint = false;
				
				oTable.Columns.Add("MODBY", oCol3);
				//Building SchemaColumn ...
				SchemaColumn oCol4 = new SchemaColumn();
				oCol4.Name = "MODDTTM";
				oCol4.CommonID = "LastModifiedDateTime";
				oCol4.DataType = "T";
				oCol4.ParentObject = oTable;
				oCol4.Length = 0;
				oCol4.UseSearchOrder = 0;
				oCol4.ShowSearchOrder = 0;
				oCol4.DefaultValue = "";
				oCol4.HasCheckConstraint = false;
				
				oTable.Columns.Add("MODDTTM", oCol4);
				//Building SchemaColumn ...
				SchemaColumn oCol5 = new SchemaColumn();
				oCol5.Name = "APPLANDEFNKEY";
				oCol5.CommonID = "PlanTypeKey";
				oCol5.DataType = "I";
				oCol5.ParentObject = oTable;
				oCol5.Length = 0;
				oCol5.UseSearchOrder = 0;
				oCol5.ShowSearchOrder = 0;
				oCol5.DefaultValue = "";
				oCol5.HasCheckConstraint = false;
				//Column FK property ...
				oCol5.FKey = "CDR.Planning.PLANAPPLTYPE";
				oCol5.FKeyAsCommonID = "CDR.Planning.ApplicationType";
				oCol5.FKeyColName = "APPLANDEFNKEY";
				//Column Key property ...
				oCol5.Key = "PRIMARY";
				
				oTable.PrimaryKeyColl.Add("APPLANDEFNKEY");
				
				oTable.Columns.Add("APPLANDEFNKEY", oCol5);
				//Building SchemaColumn ...
				SchemaColumn oCol6 = new SchemaColumn();
				oCol6.Name = "STATUSCODE";
				oCol6.CommonID = "StatusCode";
				oCol6.DataType = "V";
				oCol6.ParentObject = oTable;
				oCol6.Length = 10;
				oCol6.UseSearchOrder = 0;
				oCol6.ShowSearchOrder = 0;
				oCol6.DefaultValue = "";
				oCol6.HasCheckConstraint = false;
				//Column FK property ...
				oCol6.FKey = "CDR.Planning.PLANNINGSTATUSCODE";
				oCol6.FKeyAsCommonID = "CDR.Planning.StatusCode";
				oCol6.FKeyColName = "CODE";
				//Column Key property ...
				oCol6.Key = "PRIMARY";
				
				oTable.PrimaryKeyColl.Add("STATUSCODE");
				
				oTable.Columns.Add("STATUSCODE", oCol6);
				//return generated Schema ...
				
				m_SchemaTable = oTable;
					}
				}
			}
				oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Gets the Table name for the collection for a given FK comonID. This FK is the collection table side FK.
		/// </summary>
		/// <returns>The Table name for collection if the FK is part of this collection</returns>
		///<param name="sFKCommonID">sFKCommonID identifies the FK to return table name for</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		/// <summary>
		/// TheSchema property definition for StatusCodeLink
		/// </summary>
		/// <returns>Result object</returns>
		/// <param name="oTable">Generated output SchemaTable object</param>
		override protected Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}
		#endregion
 		#region DataItem Modification methods
		/// <summary>
		/// Sets the value of the item of specific data column storage when given the name of the column
		/// to assign the value to and the value to assign.
		/// </summary>
		/// <param name="name">Name of the data column storage attribute to set</param>
		/// <param name="value">The value to set into the attribute</param>
		override public Welririx.Core.Result SetDataValue(System.String name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _statusCodeLinkBaseData.ADDBY)
						{
							_statusCodeLinkBaseData.SetDirty("ADDBY");
							_statusCodeLinkBaseData.ADDBY = (System.String) value;
							InternalOnPropertyChanged("ADDBY", _statusCodeLinkBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_statusCodeLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_statusCodeLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				}
				break;
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((System.DateTime) value != _statusCodeLinkBaseData.ADDDTTM)
						{
							_statusCodeLinkBaseData.SetDirty("ADDDTTM");
							_statusCodeLinkBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _statusCodeLinkBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_statusCodeLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_statusCodeLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
				}
				break;
				case "APPLANDEFNKEY":
				{
					if (value is int)
					{
						if ((System.Int32) value != _statusCodeLinkBaseData.APPLANDEFNKEY)
						{
							_statusCodeLinkBaseData.SetDirty("APPLANDEFNKEY");
							IsValid = false;
							IsLoaded = false;
							_statusCodeLinkBaseData.APPLANDEFNKEY = (System.Int32) value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANDEFNKEY", _statusCodeLinkBaseData.APPLANDEFNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_statusCodeLinkBaseData.SetNull("APPLANDEFNKEY");
						}
						else
						{
							_statusCodeLinkBaseData.SetNotNull("APPLANDEFNKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
				}
				break;
				case "MODBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _statusCodeLinkBaseData.MODBY)
						{
							_statusCodeLinkBaseData.SetDirty("MODBY");
							_statusCodeLinkBaseData.MODBY = (System.String) value;
							InternalOnPropertyChanged("MODBY", _statusCodeLinkBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_statusCodeLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_statusCodeLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				}
				break;
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((System.DateTime) value != _statusCodeLinkBaseData.MODDTTM)
						{
							_statusCodeLinkBaseData.SetDirty("MODDTTM");
							_statusCodeLinkBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _statusCodeLinkBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_statusCodeLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_statusCodeLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
				}
				break;
				case "STATUSCODE":
				{
					if (value is string)
					{
						if ((string) value != _statusCodeLinkBaseData.STATUSCODE)
						{
							_statusCodeLinkBaseData.SetDirty("STATUSCODE");
							IsValid = false;
							IsLoaded = false;
							_statusCodeLinkBaseData.STATUSCODE = (System.String) value;
							NotifyParent();
							InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
						}
						if (Component.IsEmptyValue(value))
						{
							_statusCodeLinkBaseData.SetNull("STATUSCODE");
						}
						else
						{
							_statusCodeLinkBaseData.SetNotNull("STATUSCODE");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				}
				break;
				default:
				{
					oResult = base.SetDataValue(name, value);
				}
				break;
			}


			return oResult;
		}
	
		/// <summary>
		/// Sets all data store variables for current component to their default values.
		/// </summary>
		override public void SetDefaultValues()
		{
			// Set Default Value for the ADDBY  
			_statusCodeLinkBaseData.ADDBY = NullDefault.StringDefault;
			// Set Default Value for the ADDDTTM  
			_statusCodeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			// Set Default Value for the APPLANDEFNKEY  
			_statusCodeLinkBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			// Set Default Value for the MODBY  
			_statusCodeLinkBaseData.MODBY = NullDefault.StringDefault;
			// Set Default Value for the MODDTTM  
			_statusCodeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// Set Default Value for the STATUSCODE  
			_statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
		#endregion

	} // end of StatusCodeLinkBase
} // end of namespace Welririx.CDR.Planning
