using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// PlanningConditionLogBase is a auto-generated base class that Business Component PlanningConditionLog inherits from.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	
	public abstract class PlanningConditionLogBase : Component, IPlanningConditionLogBase
	{
		protected   static SchemaTable  m_SchemaTable;

		private PlanningConditionLogBaseData _planningConditionLogBaseData = new PlanningConditionLogBaseData();

	
		#region Methods
		public PlanningConditionLogBase()
		{
			m_sTableName = "PLANPLCONDLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDKEY", "APPLANPLCONDKEY", "PLANPLCOND"));
			SetDefaultValues();
		}

		public PlanningConditionLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANPLCONDLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDKEY", "APPLANPLCONDKEY", "PLANPLCOND"));
			SetDefaultValues();
		}
		#endregion


		#region Properties


		/// <summary>
		/// ChangedBy
		/// </summary>		
		public virtual string ChangedBy
		{
			get
			{
				if (CanAutoLoad("CHANGEBY"))
				{
					LoadByKey();
				}
				return _planningConditionLogBaseData.CHANGEBY;
			}
			set
			{
				if (CanAutoLoad("CHANGEBY"))
				{
					LoadByKey();
				}
				bool changed = false;
								if (_planningConditionLogBaseData.CHANGEBY != value)
				{
					_planningConditionLogBaseData.SetDirty("CHANGEBY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionLogBaseData.SetNull("CHANGEBY");
					_planningConditionLogBaseData.CHANGEBY = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull("CHANGEBY");
					_planningConditionLogBaseData.CHANGEBY = value;
				}
				if(changed)
				{
					InternalOnPropertyChanged("CHANGEBY",  _planningConditionLogBaseData.CHANGEBY);
				}
			}
		}
								
		/// <summary>
		/// ChangedDateTime
		/// </summary>		
		public virtual System.DateTime  ChangedDateTime
		{
			get
			{
				if (CanAutoLoad("CHANGEDTTM"))
				{
					LoadByKey();
				}
				return _planningConditionLogBaseData.CHANGEDTTM;
			}
			set
			{
				if (CanAutoLoad("CHANGEDTTM"))
				{
					LoadByKey();
				}
				bool changed = false;
								if (_planningConditionLogBaseData.CHANGEDTTM != value)
				{
					_planningConditionLogBaseData.SetDirty("CHANGEDTTM");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionLogBaseData.SetNull("CHANGEDTTM");
					_planningConditionLogBaseData.CHANGEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull("CHANGEDTTM");
					_planningConditionLogBaseData.CHANGEDTTM = value;
				}
				if(changed)
				{
					InternalOnPropertyChanged("CHANGEDTTM",  _planningConditionLogBaseData.CHANGEDTTM);
				}
			}
		}
								
		/// <summary>
		/// ChangeType
		/// </summary>		
		public virtual PlanningConditionChangeType ChangeType
		{
			get
			{
				if (CanAutoLoad("CHANGETYPE"))
				{
					LoadByKey();
				}
				return (PlanningConditionChangeType)_planningConditionLogBaseData.CHANGETYPE;
			}
			set
			{
				bool changed = false;
				if (CanAutoLoad("CHANGETYPE"))
				{
					LoadByKey();
				}
												if (_planningConditionLogBaseData.CHANGETYPE != (int)value)
				{
					_planningConditionLogBaseData.SetDirty("CHANGETYPE");
					changed = true;
				}
				if (value == default(PlanningConditionChangeType))
				{
									_planningConditionLogBaseData.SetNull("CHANGETYPE");
					_planningConditionLogBaseData.CHANGETYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull("CHANGETYPE");
					_planningConditionLogBaseData.CHANGETYPE = (int)value;
				}
				if(changed)
				{
					InternalOnPropertyChanged("CHANGETYPE",  _planningConditionLogBaseData.CHANGETYPE);
				}		
			}
		}
		
		/// <summary>
		/// Comments
		/// </summary>		
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _planningConditionLogBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool changed = false;
								if (_planningConditionLogBaseData.COMMENTS != value)
				{
					_planningConditionLogBaseData.SetDirty("COMMENTS");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionLogBaseData.SetNull("COMMENTS");
					_planningConditionLogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull("COMMENTS");
					_planningConditionLogBaseData.COMMENTS = value;
				}
				if(changed)
				{
					InternalOnPropertyChanged("COMMENTS",  _planningConditionLogBaseData.COMMENTS);
				}
			}
		}
								
		/// <summary>
		/// PlanningCondition
		/// </summary>		
		public virtual IPlanningCondition  PlanningCondition
		{
		get
			{
				if (CanAutoLoad("APPLANPLCONDKEY"))
				{
					LoadByKey();
				}
				Result theResult = null;
				IComponent childComponent = null;
				if (_planningConditionLogBaseData.APPLANPLCONDKEY == NullDefault.IntDefault)
				{
					_planningConditionLogBaseData.APPLANPLCONDKEY = (int)1;
					_planningConditionLogBaseData.SetNotNull("APPLANPLCONDKEY");
				}
				theResult = GetChild("Welririx.CDR.Planning.PlanningCondition", "PlanningCondition", ref childComponent, true);
				if (theResult[0].Code == 30)
				{
					((IPlanningConditionBase)(IPlanningCondition)childComponent).PlanningConditionKey = _planningConditionLogBaseData.APPLANPLCONDKEY;
				}
				else if (childComponent != null )
				{
					_planningConditionLogBaseData.APPLANPLCONDKEY = ((IPlanningConditionBase)(IPlanningCondition)childComponent).PlanningConditionKey;
					InternalOnPropertyChanged("APPLANPLCONDKEY",  _planningConditionLogBaseData.APPLANPLCONDKEY);
				}
				return (IPlanningCondition)childComponent;
			}
			set
			{
				if (CanAutoLoad("APPLANPLCONDKEY"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _planningConditionLogBaseData.APPLANPLCONDKEY != NullDefault.IntDefault) || (value != null && _planningConditionLogBaseData.APPLANPLCONDKEY != ((IPlanningConditionBase)value).PlanningConditionKey))
				{
					_planningConditionLogBaseData.SetDirty("APPLANPLCONDKEY");
					changed = true;
				}
			
				if (value == null || ((IPlanningConditionBase)value).PlanningConditionKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningCondition", "PlanningCondition");
					_planningConditionLogBaseData.APPLANPLCONDKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningCondition", "PlanningCondition", (IComponent)value);
					_planningConditionLogBaseData.APPLANPLCONDKEY = ((IPlanningConditionBase)value).PlanningConditionKey;
				}
					_planningConditionLogBaseData.SetNotNull("APPLANPLCONDKEY");
					if(changed)
				{
					InternalOnPropertyChanged("APPLANPLCONDKEY",  _planningConditionLogBaseData.APPLANPLCONDKEY);
				}
				 

			}
		}

								
		/// <summary>
		/// PlanningConditionLogKey
		/// </summary>		
		public virtual int  PlanningConditionLogKey
		{
			get
			{
				// We don't LoadByKey on key properties because it can't be null
				return _planningConditionLogBaseData.APPLANPLCONDLOGKEY;
			}
			set
			{
				bool changed = false;
				bool propertyChanged = false;
								if (_planningConditionLogBaseData.APPLANPLCONDLOGKEY != value)
				{
					_planningConditionLogBaseData.SetDirty("APPLANPLCONDLOGKEY");
					propertyChanged = true;
					//The main business component is holding on to the key, inform it to reload if required
					IsValid = false;
					IsLoaded = false;
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionLogBaseData.SetNull("APPLANPLCONDLOGKEY");
					_planningConditionLogBaseData.APPLANPLCONDLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionLogBaseData.SetNotNull("APPLANPLCONDLOGKEY");
					_planningConditionLogBaseData.APPLANPLCONDLOGKEY = value;
				}
				if(changed)
				{
					NotifyParent();
				}	
				if(propertyChanged)
				{
					InternalOnPropertyChanged("APPLANPLCONDLOGKEY",  _planningConditionLogBaseData.APPLANPLCONDLOGKEY);
				}
			}
		}
								
		/// <summary>
		/// Status
		/// </summary>		
		public virtual IPlanningConditionStatus  Status
		{
		get
			{
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				Result theResult = null;
				IComponent childComponent = null;
				if (_planningConditionLogBaseData.STATUS == NullDefault.IntDefault)
				{
					_planningConditionLogBaseData.STATUS = (int)1;
					_planningConditionLogBaseData.SetNotNull("STATUS");
				}
				theResult = GetChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", ref childComponent, true);
				if (theResult[0].Code == 30)
				{
					((IPlanningConditionStatusBase)(IPlanningConditionStatus)childComponent).PlanningConditionStatusKey = _planningConditionLogBaseData.STATUS;
				}
				else if (childComponent != null )
				{
					_planningConditionLogBaseData.STATUS = ((IPlanningConditionStatusBase)(IPlanningConditionStatus)childComponent).PlanningConditionStatusKey;
					InternalOnPropertyChanged("STATUS",  _planningConditionLogBaseData.STATUS);
				}
				return (IPlanningConditionStatus)childComponent;
			}
			set
			{
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				bool changed = false;
				if ((value == null && _planningConditionLogBaseData.STATUS != NullDefault.IntDefault) || (value != null && _planningConditionLogBaseData.STATUS != ((IPlanningConditionStatusBase)value).PlanningConditionStatusKey))
				{
					_planningConditionLogBaseData.SetDirty("STATUS");
					changed = true;
				}
			
				if (value == null || ((IPlanningConditionStatusBase)value).PlanningConditionStatusKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status");
					_planningConditionLogBaseData.STATUS = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionStatus", "Status", (IComponent)value);
					_planningConditionLogBaseData.STATUS = ((IPlanningConditionStatusBase)value).PlanningConditionStatusKey;
				}
					_planningConditionLogBaseData.SetNotNull("STATUS");
					if(changed)
				{
					InternalOnPropertyChanged("STATUS",  _planningConditionLogBaseData.STATUS);
				}
				 

			}
		}

		public override string SystemLicense {
			get {
				return "CDR Planning";
			}
		}

		#endregion		
			

		#region Internal Methods
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.UserStatus)]
		public override IComponentData UnderlyingDataStore {
			get{
			return _planningConditionLogBaseData;
				}
		}

		/// <summary>
		/// This method checks the fieldsusedinrequired to ensure that they are not set to empty data.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;
			// check base for all required attributes
			result = base.CheckAllRequired();
			
			return result;
		}
		
		/// <summary>
		/// This method checks that each referenced child record exists in the database and, when its key was changed, is effective.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if (this.PlanningCondition != null)
			{
				subResult = this.PlanningCondition.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(4239000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", (string)"PlanningCondition")));
					result = result.Add(subResult);
				}
				else if (IsDirty("APPLANPLCONDKEY") && !this.PlanningCondition.IsEffective && this.PlanningCondition.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", (string)"PlanningCondition")));
				}
				else
				{
					this.PlanningCondition = this.PlanningCondition;
				}
			}
			if (this.Status != null)
			{
				subResult = this.Status.CheckInDatabase();
				if (!subResult.IsSuccess)
				{
					result = result.Add(new Result(4239001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", (string)"Status")));
					result = result.Add(subResult);
				}
				else if (IsDirty("STATUS") && !this.Status.IsEffective && this.Status.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", (string)"Status")));
				}
				else
				{
					this.Status = this.Status;
				}
			}
			return result;
		}

		public override object GetDataValue(string name)
		{
		
			object theRes = null;
			switch (name.ToUpper())
			{
						case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				theRes = _planningConditionLogBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				theRes = _planningConditionLogBaseData.ADDDTTM;
				break;
			case "APPLANPLCONDKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				theRes = _planningConditionLogBaseData.APPLANPLCONDKEY;
				break;
			case "APPLANPLCONDLOGKEY":
                theRes = _planningConditionLogBaseData.APPLANPLCONDLOGKEY;
				break;
			case "CHANGEBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				theRes = _planningConditionLogBaseData.CHANGEBY;
				break;
			case "CHANGEDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				theRes = _planningConditionLogBaseData.CHANGEDTTM;
				break;
			case "CHANGETYPE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				theRes = _planningConditionLogBaseData.CHANGETYPE;
				break;
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				theRes = _planningConditionLogBaseData.COMMENTS;
				break;
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				theRes = _planningConditionLogBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				theRes = _planningConditionLogBaseData.MODDTTM;
				break;
			case "STATUS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				theRes = _planningConditionLogBaseData.STATUS;
				break;
			default:				 theRes = base.GetDataValue(name);
	
				break;
			}
			return theRes;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success; 
			if(!oFKRelationships.ContainsKey("FK_PLANPLCONDLOG_PLANPLCOND1"))
			{
				CRelation fk = new CRelation();
					fk.Name =  "FK_PLANPLCONDLOG_PLANPLCOND";
					fk.FromProdFamAndTable = "CDR.Planning.PLANPLCONDLOG";
					fk.FromKey = "APPLANPLCONDKEY";
					fk.ToProdFamAndTable = "CDR.Planning.PLANPLCOND";
					fk.ToKey = "APPLANPLCONDKEY";
					fk.CommonID = "PlanningConditionLogEntries";
				oFKRelationships.Add("FK_PLANPLCONDLOG_PLANPLCOND1", fk );
			}
			
			if(!oFKRelationships.ContainsKey("FK_PLANPLCONDLOG_STAT1"))
			{
				CRelation fk = new CRelation();
					fk.Name =  "FK_PLANPLCONDLOG_STAT";
					fk.FromProdFamAndTable = "CDR.Planning.PLANPLCONDLOG";
					fk.FromKey = "STATUS";
					fk.ToProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUS";
					fk.ToKey = "APPLANPLCONDSTATUSKEY";
					fk.CommonID = "PlanningConditionLog";
				oFKRelationships.Add("FK_PLANPLCONDLOG_STAT1", fk );
			}
			
			return result;
		}


		#region SchemaTable
		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						//Generating Schema
						oTable = new SchemaTable();
						oTable.Name = "PLANPLCONDLOG";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID="PlanningConditionLog";
						oTable.ProductFamily = "CDR.Planning";
                        oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.PlanningConditionLog";
						oTable.TableType = TableType.Transaction;
						SchemaColumn scol;
						scol = new SchemaColumn();
					scol.Name = "ADDBY";
					scol.CommonID = "AddedBy";
					scol.DataType = "V";
					scol.ParentObject = oTable;
					scol.Length = 30;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", scol); 
					scol = new SchemaColumn();
					scol.Name = "ADDDTTM";
					scol.CommonID = "AddedDateTime";
					scol.DataType = "T";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "GETDATE()";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", scol); 
					scol = new SchemaColumn();
					scol.Name = "CHANGEBY";
					scol.CommonID = "ChangedBy";
					scol.DataType = "V";
					scol.ParentObject = oTable;
					scol.Length = 30;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("CHANGEBY", scol); 
					scol = new SchemaColumn();
					scol.Name = "CHANGEDTTM";
					scol.CommonID = "ChangedDateTime";
					scol.DataType = "T";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("CHANGEDTTM", scol); 
					scol = new SchemaColumn();
					scol.Name = "CHANGETYPE";
					scol.CommonID = "ChangeType";
					scol.DataType = "I";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "0";
					scol.HasCheckConstraint = true;
					oTable.Columns.Add("CHANGETYPE", scol); 
					scol = new SchemaColumn();
					scol.Name = "COMMENTS";
					scol.CommonID = "Comments";
					scol.DataType = "N";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("COMMENTS", scol); 
					scol = new SchemaColumn();
					scol.Name = "MODBY";
					scol.CommonID = "LastModifiedBy";
					scol.DataType = "V";
					scol.ParentObject = oTable;
					scol.Length = 30;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", scol); 
					scol = new SchemaColumn();
					scol.Name = "MODDTTM";
					scol.CommonID = "LastModifiedDateTime";
					scol.DataType = "T";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", scol); 
					scol = new SchemaColumn();
					scol.Name = "APPLANPLCONDKEY";
					scol.CommonID = "PlanningCondition";
					scol.DataType = "I";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "1";
					scol.HasCheckConstraint = false;
					scol.FKey = "CDR.Planning.PLANPLCOND";
					scol.FKeyAsCommonID = "CDR.Planning.PlanningCondition";
					scol.FKeyColName = "APPLANPLCONDKEY";
					oTable.Columns.Add("APPLANPLCONDKEY", scol); 
					scol = new SchemaColumn();
					scol.Name = "APPLANPLCONDLOGKEY";
					scol.CommonID = "PlanningConditionLogKey";
					scol.DataType = "I";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "";
					scol.HasCheckConstraint = false;
					scol.Key = "PRIMARY";
					scol.RefTable = "ZEQ_PLANPLCONDLOG";
					oTable.PrimaryKeyColl.Add("APPLANPLCONDLOGKEY");
					oTable.Columns.Add("APPLANPLCONDLOGKEY", scol); 
					scol = new SchemaColumn();
					scol.Name = "STATUS";
					scol.CommonID = "Status";
					scol.DataType = "I";
					scol.ParentObject = oTable;
					scol.Length = 0;
					scol.UseSearchOrder = 0;
					scol.ShowSearchOrder = 0;
					scol.DefaultValue = "1";
					scol.HasCheckConstraint = false;
					scol.FKey = "CDR.Planning.PLANPLCONDSTATUS";
					scol.FKeyAsCommonID = "CDR.Planning.PlanningConditionStatus";
					scol.FKeyColName = "APPLANPLCONDSTATUSKEY";
					oTable.Columns.Add("STATUS", scol); 
						m_SchemaTable = oTable;
					}
			    }
			}
			oTable = m_SchemaTable;
			return result;
		}


		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
		    return null;
		}


		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null; 
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		#endregion //SchemaTable


		public override Result SetDataValue(string name, object value)
		{ 
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if ((string)value != _planningConditionLogBaseData.ADDBY)
						{
							_planningConditionLogBaseData.SetDirty("ADDBY");
							_planningConditionLogBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",  _planningConditionLogBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("ADDBY");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.String",  System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if ((System.DateTime )value != _planningConditionLogBaseData.ADDDTTM)
						{
							_planningConditionLogBaseData.SetDirty("ADDDTTM");
							_planningConditionLogBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",  _planningConditionLogBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.DateTime",  System.Convert.ToString(value)));
					}
					break;
				case "APPLANPLCONDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if ((int)value != _planningConditionLogBaseData.APPLANPLCONDKEY)
						{
							_planningConditionLogBaseData.SetDirty("APPLANPLCONDKEY");
							_planningConditionLogBaseData.APPLANPLCONDKEY = (int)value;
							InternalOnPropertyChanged("APPLANPLCONDKEY",  _planningConditionLogBaseData.APPLANPLCONDKEY);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("APPLANPLCONDKEY");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("APPLANPLCONDKEY");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.Int32",  System.Convert.ToString(value)));
					}
					break;
				case "APPLANPLCONDLOGKEY":
					if(value is int)
					{
						if ((int)value != _planningConditionLogBaseData.APPLANPLCONDLOGKEY)
						{
							_planningConditionLogBaseData.SetDirty("APPLANPLCONDLOGKEY");
							//The main business component is holding on to the key, inform it to reload if required
							IsValid = false;
							IsLoaded = false;
							_planningConditionLogBaseData.APPLANPLCONDLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANPLCONDLOGKEY",  _planningConditionLogBaseData.APPLANPLCONDLOGKEY);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("APPLANPLCONDLOGKEY");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("APPLANPLCONDLOGKEY");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.Int32",  System.Convert.ToString(value)));
					}
					break;
				case "CHANGEBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if ((string)value != _planningConditionLogBaseData.CHANGEBY)
						{
							_planningConditionLogBaseData.SetDirty("CHANGEBY");
							_planningConditionLogBaseData.CHANGEBY = (string)value;
							InternalOnPropertyChanged("CHANGEBY",  _planningConditionLogBaseData.CHANGEBY);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("CHANGEBY");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("CHANGEBY");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.String",  System.Convert.ToString(value)));
					}
					break;
				case "CHANGEDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if ((System.DateTime )value != _planningConditionLogBaseData.CHANGEDTTM)
						{
							_planningConditionLogBaseData.SetDirty("CHANGEDTTM");
							_planningConditionLogBaseData.CHANGEDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("CHANGEDTTM",  _planningConditionLogBaseData.CHANGEDTTM);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("CHANGEDTTM");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("CHANGEDTTM");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.DateTime",  System.Convert.ToString(value)));
					}
					break;
				case "CHANGETYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is PlanningConditionChangeType)
					{
						this.SetProperty("ChangeType", value);
					}
					else if(value is int)
					{
						if ((int)value != _planningConditionLogBaseData.CHANGETYPE)
						{
							_planningConditionLogBaseData.SetDirty("CHANGETYPE");
							_planningConditionLogBaseData.CHANGETYPE = (int)value;
							InternalOnPropertyChanged("CHANGETYPE",  _planningConditionLogBaseData.CHANGETYPE);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("CHANGETYPE");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("CHANGETYPE");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.Int32",  System.Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if ((string)value != _planningConditionLogBaseData.COMMENTS)
						{
							_planningConditionLogBaseData.SetDirty("COMMENTS");
							_planningConditionLogBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS",  _planningConditionLogBaseData.COMMENTS);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("COMMENTS");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.String",  System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if ((string)value != _planningConditionLogBaseData.MODBY)
						{
							_planningConditionLogBaseData.SetDirty("MODBY");
							_planningConditionLogBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",  _planningConditionLogBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("MODBY");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("MODBY");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.String",  System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if ((System.DateTime )value != _planningConditionLogBaseData.MODDTTM)
						{
							_planningConditionLogBaseData.SetDirty("MODDTTM");
							_planningConditionLogBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM",  _planningConditionLogBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.DateTime",  System.Convert.ToString(value)));
					}
					break;
				case "STATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if ((int)value != _planningConditionLogBaseData.STATUS)
						{
							_planningConditionLogBaseData.SetDirty("STATUS");
							_planningConditionLogBaseData.STATUS = (int)value;
							InternalOnPropertyChanged("STATUS",  _planningConditionLogBaseData.STATUS);
						}
						if(IsEmptyValue(value))
						{
							_planningConditionLogBaseData.SetNull("STATUS");
						}
						else
						{
							_planningConditionLogBaseData.SetNotNull("STATUS");
						}
					}
					else
					{ 
						result = new Result(28011, ResultSeverity.Error, LoadLocalString((string)"Component_ErrorInvalidValue", (string)name, (string)"System.Int32",  System.Convert.ToString(value)));
					}
					break;
				default : 
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// This method sets all appropriate fields to default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningConditionLogBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
			_planningConditionLogBaseData.APPLANPLCONDLOGKEY = NullDefault.IntDefault;
			_planningConditionLogBaseData.CHANGEBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.CHANGEDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.CHANGETYPE = (int)0;
			_planningConditionLogBaseData.COMMENTS = NullDefault.StringDefault;
			_planningConditionLogBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionLogBaseData.STATUS = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

	#endregion Internal Methods


		#region Structures
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionLogBaseData : ComponentData<PlanningConditionLogBaseData>
	{
public string ADDBY;
public System.DateTime ADDDTTM;
public int APPLANPLCONDKEY;
public int APPLANPLCONDLOGKEY;
public string CHANGEBY;
public System.DateTime CHANGEDTTM;
public int CHANGETYPE;
public string COMMENTS;
public string MODBY;
public System.DateTime MODDTTM;
public int STATUS;
		public PlanningConditionLogBaseData() : base(	11	)
		{
		}

		public override int GetColumnIndex(string name)
		{
			int result = -1 ;
			switch (name.ToUpper())
			{
					case "ADDBY":
					result = 0 ;
					break;
					case "ADDDTTM":
					result = 1 ;
					break;
					case "APPLANPLCONDKEY":
					result = 2 ;
					break;
					case "APPLANPLCONDLOGKEY":
					result = 3 ;
					break;
					case "CHANGEBY":
					result = 4 ;
					break;
					case "CHANGEDTTM":
					result = 5 ;
					break;
					case "CHANGETYPE":
					result = 6 ;
					break;
					case "COMMENTS":
					result = 7 ;
					break;
					case "MODBY":
					result = 8 ;
					break;
					case "MODDTTM":
					result = 9 ;
					break;
					case "STATUS":
					result = 10 ;
					break;
			}
			return result;
		}

		protected override void Copy(PlanningConditionLogBaseData from,PlanningConditionLogBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.APPLANPLCONDKEY = from.APPLANPLCONDKEY;
			to.APPLANPLCONDLOGKEY = from.APPLANPLCONDLOGKEY;
			to.CHANGEBY = from.CHANGEBY;
			to.CHANGEDTTM = from.CHANGEDTTM;
			to.CHANGETYPE = from.CHANGETYPE;
			to.COMMENTS = from.COMMENTS;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.STATUS = from.STATUS;
		}


	}

		#endregion //Structures

	}
}
