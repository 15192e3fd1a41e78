using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary><para>Process State Case Status Check information. This generated class provides the properties, client interfaces, construction methods, and data members for the   Process State Case Status Check component.</para><para>Process State Case Status Check contains the properties CaseInfoStatus, ProcessStateCaseStatusCheckKey, ProcessStateStatusCheckKey.</para></summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator 8.4.0.0", "8.4.0.0")]
	public abstract class ProcessStateCaseStatusCheckBase : Component, IProcessStateCaseStatusCheckBase
	{
		/// <summary>Data structure holding the persisted state for this class and base classes.</summary><primarykeyfields><para>PlanProcStateChkCaseKey</para></primarykeyfields><foreignkeyfields><para>ApPlanProcStateChkKey</para></foreignkeyfields>
		[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator 8.4.0.0", "8.4.0.0"), Serializable]
		public class ProcessStateCaseStatusCheckBaseData : ComponentData<ProcessStateCaseStatusCheckBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPLANPROCSTATECHKKEY;
			public string CASEINFOSTATUS;
			public string MODBY;
			public DateTime MODDTTM;
			public int PLANPROCSTATECHKCASEKEY;

			/// <summary>Default class constructor.</summary>
			public ProcessStateCaseStatusCheckBaseData() : base(7)
			{
			}

			/// <summary>Given a column name, return its ordinal position.</summary><param name="name">Column name to look up.</param><returns>Ordinal position of column name.</returns>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
				case "ADDBY":
					result = 0;
					break;
				case "ADDDTTM":
					result = 1;
					break;
				case "APPLANPROCSTATECHKKEY":
					result = 2;
					break;
				case "CASEINFOSTATUS":
					result = 3;
					break;
				case "MODBY":
					result = 4;
					break;
				case "MODDTTM":
					result = 5;
					break;
				case "PLANPROCSTATECHKCASEKEY":
					result = 6;
					break;
				default:
					break;
				}
				return result;
			}

			/// <summary>This function should be overridden in deriving data classes with a copy of the to object, if any.<seealso cref="IComponentData.IsDirty"/></summary><param name="to">To.</param>
			protected override void Copy(ProcessStateCaseStatusCheckBaseData from, ProcessStateCaseStatusCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANPROCSTATECHKKEY = from.APPLANPROCSTATECHKKEY;
				to.CASEINFOSTATUS = from.CASEINFOSTATUS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANPROCSTATECHKCASEKEY = from.PLANPROCSTATECHKCASEKEY;
			}
		}

		/// <summary>Cached schema table for this component.</summary>
		protected static SchemaTable m_SchemaTable;

		private ProcessStateCaseStatusCheckBaseData _processStateCaseStatusCheckBaseData = new ProcessStateCaseStatusCheckBaseData();

		/// <summary>Construction initializes data members and adds the class to its parents collection, if any.</summary>
		public ProcessStateCaseStatusCheckBase() : base()
		{
			this.m_sTableName = "PLANPROCSTATECHKCASE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PLANPROCSTATECHKCASEKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));

			this.SetDefaultValues();
		}

		/// <summary>Construction as above and then copies all the data that is passed in.</summary><param name="info">Serialization object where this object is to be copied from.</param><param name="context">The context of the serialization.</param>
		public ProcessStateCaseStatusCheckBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "PLANPROCSTATECHKCASE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PLANPROCSTATECHKCASEKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));

			this.SetDefaultValues();
		}

		/// <summary>This table column provides the ability to store a case status to identify how the planning case is established (linked) in Welririx. Only existing codes are allowed.</summary><primarykeyfields><para>None</para></primarykeyfields><foreignkeyfields><para>None</para></foreignkeyfields><requiredfields><para>None</para></requiredfields><modifiable><para>True</para></modifiable><alwaysnonnull><para>True</para></alwaysnonnull><concurrency><para>Third</para></concurrency>
		/// <example><para>Control Item.Tag Format = Case/Facility.Case/Facility.</para></example>
		/// <value type="System.String"></value>
		public virtual string CaseInfoStatus
		{
			get
			{
				if (this.CanAutoLoad("CASEINFOSTATUS")) {LoadByKey(); }
				return this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS;
			}
			set
			{
				if (this.CanAutoLoad("CASEINFOSTATUS")) {LoadByKey(); }
				bool oldChanged = false;
				if (this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS != value)
				{
					this._processStateCaseStatusCheckBaseData.SetDirty("CASEINFOSTATUS");
					oldChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._processStateCaseStatusCheckBaseData.SetNull("CASEINFOSTATUS");
					this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = NullDefault.StringDefault;
				}
				else
				{
					this._processStateCaseStatusCheckBaseData.SetNotNull("CASEINFOSTATUS");
					this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = value;
				}
				if(oldChanged)
				{
					InternalOnPropertyChanged("CASEINFOSTATUS", this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS);
				}
			}
		}

		/// <summary>Link to a Process State Case Status Check record in the TABLESTATUS IDs group. Identifies the specific process state checks.</summary><primarykeyfields><para>None</para></primarykeyfields><foreignkeyfields><para>None</para></foreignkeyfields><requiredfields><para>None</para></requiredfields><modifiable><para>False</para></modifiable><alwaysnonnull><para>True</para></alwaysnonnull><concurrency><para>Second</para></concurrency>
		/// <value type="System.Int32"></value>
		public virtual int ProcessStateCaseStatusCheckKey
		{
			get
			{
				return this._processStateCaseStatusCheckBaseData.PLANPROCSTATECHKCASEKEY;
			}
			set
			{
				bool oldChanged = false;
				bool keyChanged = false;
				if (this._processStateCaseStatusCheckBaseData.PLANPROCSTATECHKCASEKEY != value)
				{
					this._processStateCaseStatusCheckBaseData.SetDirty("PLANPROCSTATECHKCASEKEY");
					keyChanged = true;
					IsValid = false;
					IsLoaded = false;
					oldChanged = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._processStateCaseStatusCheckBaseData.SetNull("PLANPROCSTATECHKCASEKEY");
					this._processStateCaseStatusCheckBaseData.PLANPROCSTATECHKCASEKEY = NullDefault.IntDefault;
				}
				else
				{
					this._processStateCaseStatusCheckBaseData.SetNotNull("PLANPROCSTATECHKCASEKEY");
					this._processStateCaseStatusCheckBaseData.PLANPROCSTATECHKCASEKEY = value;
				}
				if(oldChanged)
				{
					NotifyParent();
				}
				if(keyChanged)
				{
					InternalOnPropertyChanged("PLANPROCSTATECHKCASEKEY", this._processStateCaseStatusCheckBaseData.PLANPROCSTATECHKCASEKEY);
				}
			}
		}

		/// <summary>Link to a Process State Status Check record in the TABLESTATUS IDs group. Identifies the specific process state checks.</summary><primarykeyfields><para>None</para></primarykeyfields><foreignkeyfields><para>ApPlanProcStateChkKey</para></foreignkeyfields><requiredfields><para>None</para></requiredfields><modifiable><para>False</para></modifiable><alwaysnonnull><para>True</para></alwaysnonnull><concurrency><para>Second</para></concurrency>
		/// <value type="IProcessStateStatusCheck"></value>
		public virtual IProcessStateStatusCheck ProcessStateStatusCheckKey
		{
			get
			{
				if (this.CanAutoLoad("APPLANPROCSTATECHKKEY")) {LoadByKey(); }
				Result result = null;
				IComponent value = null;
				if(this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY == NullDefault.IntDefault) {
					this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY = 1;
					this._processStateCaseStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY"); }
				result = GetChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheckKey", ref value, true);
				if(result[0].Code == 30L) {
					((IProcessStateStatusCheckBase)(IProcessStateStatusCheck) value).ProcessStateStatusCheckKey = this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY;
				}
				else if(value != null) {
					this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck) value).ProcessStateStatusCheckKey;
					InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY);
				}
				return (IProcessStateStatusCheck) value;
			}
			set
			{
				if (this.CanAutoLoad("APPLANPROCSTATECHKKEY")) {LoadByKey(); }
				bool oldChanged = false;
				if (this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY != (value == null ? NullDefault.IntDefault : ((IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey))
				{
					this._processStateCaseStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
					oldChanged = true;
				}
				if(value == null || ((IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheckKey");
					this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheckKey",(IComponent) value);
					this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY = ((IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey;
				}
				this._processStateCaseStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
				if(oldChanged)
				{
					InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY);
				}
			}
		}

		/// <summary>System license granularity required to utilize this class</summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		/// <summary>Get the underlying data store for this Process State Case Status Check component.</summary>
		/// <value type="Welririx.Core.IComponentData">If the component is loaded, the current data store for this component.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Form)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._processStateCaseStatusCheckBaseData;
			}
		}

		/// <summary>Extend the checking data base function to take care of child objects if necessary.<seealso cref="Component.CheckDataIsValid"/></summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		/// <summary>Extend the checking children in database function to take care of child objects if necessary.<seealso cref="Component.CheckDataIsValid"/></summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (this.ProcessStateStatusCheckKey != null)
			{
				childResult = this.ProcessStateStatusCheckKey.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result(7234000L,ResultSeverity.Information, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ProcessStateStatusCheckKey"})));
					result = result.Add(childResult);
				}
				else if(IsDirty("APPLANPROCSTATECHKKEY") && !((IComponent) this.ProcessStateStatusCheckKey).IsEffective && ((IReadOnlyComponent) this.ProcessStateStatusCheckKey).IsLoaded)
				{
					result = result.Add(new Result(2029L,ResultSeverity.Information, LoadLocalString("Component_ErrorNotEffective", new string[] {"ProcessStateStatusCheckKey"})));
				}
				else
				{
					this.ProcessStateStatusCheckKey =  this.ProcessStateStatusCheckKey;
				}
			}
			return result;
		}

		/// <summary>Override of the base function to use the data in this class and all bases.<seealso cref="Component.GetDataValue"/></summary>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				result = this._processStateCaseStatusCheckBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				result = this._processStateCaseStatusCheckBaseData.ADDDTTM;
				break;
			case "APPLANPROCSTATECHKKEY":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				result = this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY;
				break;
			case "CASEINFOSTATUS":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				result = this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS;
				break;
			case "MODBY":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				result = this._processStateCaseStatusCheckBaseData.MODBY;
				break;
			case "MODDTTM":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				result = this._processStateCaseStatusCheckBaseData.MODDTTM;
				break;
			case "PLANPROCSTATECHKCASEKEY":
				result = this._processStateCaseStatusCheckBaseData.PLANPROCSTATECHKCASEKEY;
				break;
			default:
				result = base.GetDataValue(name); 
				break;
			}
			return result;
		}

		/// <summary>This function returns information about each Foreign Key relationship for this component.</summary><param name="oFKRelationships">A reference relation pool is returned containing the information.</param><returns>A successful completion when a valid reference relation pool is returned.<para>Result ID 7228000: Completed with primary success.</para><para>Result ID 28009: Value is not a valid RelationPool.</para><para>Result ID 2027: Completed with warnings: {0}.</para><para>Possibilities include: SqlException: A database error occurred.</para><para>InvalidCastException: No random access to table name.</para><para>Exception: An unexpected error occurred.</para></returns><seealso cref="Result"/>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKCASE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANPROCSTATECHKCASE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKCASE";
				oRelation.FromKey = "APPLANPROCSTATECHKKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPROCSTATECHECK";
				oRelation.ToKey = "APPLANPROCSTATECHKKEY";
				oRelation.CommonID = "ProcessStateCaseStatusChecks";
				oFKRelationships.Add((object)"FK_PLANPROCSTATECHKCASE1", (object) oRelation);
			}

			return result;
		}

		/// <summary>Returns schema information for this component.</summary><param name="oTable">A &lt;SchemaTable&gt; object containing information about this component.</param><returns>A successful completion when schema table built<para>Result ID 7228000: Completed successfully with primary success result.</para><para>Result ID 2027: Completed with warnings: {0}.</para><para>Possibilities include: MissingPrimaryKeyColumns: An attempt is being made to create the primary key from nonexistent columns.</para><para>IndexOutOfRangeException: The index is out of the range of valid columns for the table.</para><para>Exception: An unexpected error occurred.</para></returns><seealso cref="SchemaTable"/>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if(m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANPROCSTATECHKCASE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "ProcessStateCaseStatusCheck";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Planning.ProcessStateCaseStatusCheck";
						oTable.TableType = TableType.Standard;
						SchemaColumn oColumn0 = new SchemaColumn();
						oColumn0.Name = "ADDBY";
						oColumn0.CommonID = "AddedBy";
						oColumn0.DataType = "V";
						oColumn0.ParentObject = oTable;
						oColumn0.Length = 30;
						oColumn0.UseSearchOrder = 0;
						oColumn0.ShowSearchOrder = 0;
						oColumn0.DefaultValue = "";
						oColumn0.HasCheckConstraint = false;
						oTable.Columns.Add((object)"ADDBY", oColumn0);
						SchemaColumn oColumn1 = new SchemaColumn();
						oColumn1.Name = "ADDDTTM";
						oColumn1.CommonID = "AddedDateTime";
						oColumn1.DataType = "T";
						oColumn1.ParentObject = oTable;
						oColumn1.Length = 0;
						oColumn1.UseSearchOrder = 0;
						oColumn1.ShowSearchOrder = 0;
						oColumn1.DefaultValue = "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add((object)"ADDDTTM", oColumn1);
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "CASEINFOSTATUS";
						oColumn2.CommonID = "CaseInfoStatus";
						oColumn2.DataType = "V";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = 10;
						oColumn2.UseSearchOrder = 0;
						oColumn2.ShowSearchOrder = 0;
						oColumn2.DefaultValue = "";
						oColumn2.HasCheckConstraint = false;
						oTable.Columns.Add((object)"CASEINFOSTATUS", oColumn2);
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "MODBY";
						oColumn3.CommonID = "LastModifiedBy";
						oColumn3.DataType = "V";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = 30;
						oColumn3.UseSearchOrder = 0;
						oColumn3.ShowSearchOrder = 0;
						oColumn3.DefaultValue = "";
						oColumn3.HasCheckConstraint = false;
						oTable.Columns.Add((object)"MODBY", oColumn3);
						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "MODDTTM";
						oColumn4.CommonID = "LastModifiedDateTime";
						oColumn4.DataType = "T";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = 0;
						oColumn4.UseSearchOrder = 0;
						oColumn4.ShowSearchOrder = 0;
						oColumn4.DefaultValue = "";
						oColumn4.HasCheckConstraint = false;
						oTable.Columns.Add((object)"MODDTTM", oColumn4);
						SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "PLANPROCSTATECHKCASEKEY";
						oColumn5.CommonID = "ProcessStateCaseStatusCheckKey";
						oColumn5.DataType = "I";
						oColumn5.ParentObject = oTable;
						oColumn5.Length = 0;
						oColumn5.UseSearchOrder = 0;
						oColumn5.ShowSearchOrder = 0;
						oColumn5.DefaultValue = "";
						oColumn5.HasCheckConstraint = false;
						oColumn5.Key = "PRIMARY";
						oColumn5.RefTable = "ZEQ_PLANPROCSTATECHKCASE";
						oTable.PrimaryKeyColl.Add((object)"PLANPROCSTATECHKCASEKEY");
						oTable.Columns.Add((object)"PLANPROCSTATECHKCASEKEY", oColumn5);
						SchemaColumn oColumn6 = new SchemaColumn();
						oColumn6.Name = "APPLANPROCSTATECHKKEY";
						oColumn6.CommonID = "ProcessStateStatusCheckKey";
						oColumn6.DataType = "I";
						oColumn6.ParentObject = oTable;
						oColumn6.Length = 0;
						oColumn6.UseSearchOrder = 0;
						oColumn6.ShowSearchOrder = 0;
						oColumn6.DefaultValue = "1";
						oColumn6.HasCheckConstraint = false;
						oColumn6.FKey = "CDR.Planning.PLANPROCSTATECHECK";
						oColumn6.FKeyAsCommonID = "CDR.Planning.ProcessStateStatusCheck";
						oColumn6.FKeyColName = "APPLANPROCSTATECHKKEY";
						oTable.Columns.Add((object)"APPLANPROCSTATECHKKEY", oColumn6);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>Get collection foreign key component table name.</summary><param name="sFKCommonID">Type of Collection.</param><returns>Plural component table name associated with the Collection type, else NULL if not known.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// No table maps to the specified CommonID
			return null;
		}

		/// <summary>Override for the virtual GetSchemaTable procedure which get the SchemaTable including key columns from the parent's SchemaTable if it has some.<seealso cref="GetSchemaTable"/></summary><param name="oTable">SchemaTable containing the schema for this component.</param><returns>A successful completion when SchemaTable is returned.<para>Result ID 7228000: Completed with primary success.</para><para>Result ID 28000: The SchemaTable object and/or a primary key is null.</para></returns><seealso cref="SchemaTable"/>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		/// <summary>Override of the base function to use the data in this class and all bases.<seealso cref="Component.SetDataValue"/></summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				if (value is string)
				{
					if ((string) value != this._processStateCaseStatusCheckBaseData.ADDBY)
					{
						this._processStateCaseStatusCheckBaseData.SetDirty("ADDBY");
						this._processStateCaseStatusCheckBaseData.ADDBY = (string) value;
						InternalOnPropertyChanged("ADDBY", this._processStateCaseStatusCheckBaseData.ADDBY);
					}
					if(Component.IsEmptyValue(value))
					{
						this._processStateCaseStatusCheckBaseData.SetNull("ADDBY");
					}
					else
					{
						this._processStateCaseStatusCheckBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
				}
				break;
			case "ADDDTTM":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				if (value is DateTime)
				{
					if ((DateTime) value != this._processStateCaseStatusCheckBaseData.ADDDTTM)
					{
						this._processStateCaseStatusCheckBaseData.SetDirty("ADDDTTM");
						this._processStateCaseStatusCheckBaseData.ADDDTTM = (DateTime) value;
						InternalOnPropertyChanged("ADDDTTM", this._processStateCaseStatusCheckBaseData.ADDDTTM);
					}
					if(Component.IsEmptyValue(value))
					{
						this._processStateCaseStatusCheckBaseData.SetNull("ADDDTTM");
					}
					else
					{
						this._processStateCaseStatusCheckBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime",Convert.ToString(value)}));
				}
				break;
			case "APPLANPROCSTATECHKKEY":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				if (value is int)
				{
					if ((int) value != this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY)
					{
						this._processStateCaseStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
						this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY = (int) value;
						InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY);
					}
					if(Component.IsEmptyValue(value))
					{
						this._processStateCaseStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
					}
					else
					{
						this._processStateCaseStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
					}
				}
				else
				{
					result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",Convert.ToString(value)}));
				}
				break;
			case "CASEINFOSTATUS":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				if (value is string)
				{
					if ((string) value != this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS)
					{
						this._processStateCaseStatusCheckBaseData.SetDirty("CASEINFOSTATUS");
						this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = (string) value;
						InternalOnPropertyChanged("CASEINFOSTATUS", this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS);
					}
					if(Component.IsEmptyValue(value))
					{
						this._processStateCaseStatusCheckBaseData.SetNull("CASEINFOSTATUS");
					}
					else
					{
						this._processStateCaseStatusCheckBaseData.SetNotNull("CASEINFOSTATUS");
					}
				}
				else
				{
					result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
				}
				break;
			case "MODBY":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				if (value is string)
				{
					if ((string) value != this._processStateCaseStatusCheckBaseData.MODBY)
					{
						this._processStateCaseStatusCheckBaseData.SetDirty("MODBY");
						this._processStateCaseStatusCheckBaseData.MODBY = (string) value;
						InternalOnPropertyChanged("MODBY", this._processStateCaseStatusCheckBaseData.MODBY);
					}
					if(Component.IsEmptyValue(value))
					{
						this._processStateCaseStatusCheckBaseData.SetNull("MODBY");
					}
					else
					{
						this._processStateCaseStatusCheckBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String",Convert.ToString(value)}));
				}
				break;
			case "MODDTTM":
				if (this.CanAutoLoad(name)) {LoadByKey(); }
				if (value is DateTime)
				{
					if ((DateTime) value != this._processStateCaseStatusCheckBaseData.MODDTTM)
					{
						this._processStateCaseStatusCheckBaseData.SetDirty("MODDTTM");
						this._processStateCaseStatusCheckBaseData.MODDTTM = (DateTime) value;
						InternalOnPropertyChanged("MODDTTM", this._processStateCaseStatusCheckBaseData.MODDTTM);
					}
					if(Component.IsEmptyValue(value))
					{
						this._processStateCaseStatusCheckBaseData.SetNull("MODDTTM");
					}
					else
					{
						this._processStateCaseStatusCheckBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime",Convert.ToString(value)}));
				}
				break;
			case "PLANPROCSTATECHKCASEKEY":
				if (value is int)
				{
					if((int) value != this._processStateCaseStatusCheckBaseData.PLANPROCSTATECHKCASEKEY)
					{
						this._processStateCaseStatusCheckBaseData.SetDirty("PLANPROCSTATECHKCASEKEY");
						IsValid = false;
						IsLoaded = false;
						this._processStateCaseStatusCheckBaseData.PLANPROCSTATECHKCASEKEY = (int) value;
						NotifyParent();
						InternalOnPropertyChanged("PLANPROCSTATECHKCASEKEY", this._processStateCaseStatusCheckBaseData.PLANPROCSTATECHKCASEKEY);
					}
					if(Component.IsEmptyValue(value))
					{
						this._processStateCaseStatusCheckBaseData.SetNull("PLANPROCSTATECHKCASEKEY");
					}
					else
					{
						this._processStateCaseStatusCheckBaseData.SetNotNull("PLANPROCSTATECHKCASEKEY");
					}
				}
				else
				{
					result = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32",Convert.ToString(value)}));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		/// <summary>Sets the data members to their default values.</summary>
		public override void SetDefaultValues()
		{
			this._processStateCaseStatusCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._processStateCaseStatusCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._processStateCaseStatusCheckBaseData.APPLANPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
			this._processStateCaseStatusCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._processStateCaseStatusCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._processStateCaseStatusCheckBaseData.PLANPROCSTATECHKCASEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		/// <summary>Lock object to provide thread safety for the schema table creation.</summary>
		private static object m_SchemaTableSync = new object();
	}
}
