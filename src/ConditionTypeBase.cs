using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	///The generated wrapper around the database table PLANCONDTYPE.
	/// </summary>    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Vendor Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ConditionTypeBase : Welririx.Core.Business.Component, Welririx.CDR.Planning.IConditionTypeBase
	{
		/// <summary>
		///Constructor for the ConditionTypeBase class
		/// </summary>


		public ConditionTypeBase()
		{
			this.m_sTableName = "PLANCONDTYPE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"APPLANCONDTYPEKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"APPLANDEFNKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"CONDTYPE"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"DESCRIPT"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANDEFNKEY","APPLANDEFNKEY", "PLANAPPLTYPE"));
			this.SetDefaultValues();
		}

		/// <summary>
		///Deserialization constructor
		/// </summary>

		public ConditionTypeBase(SerializationInfo info , StreamingContext context) : base(info,context)
		{
			this.m_sTableName = "PLANCONDTYPE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"APPLANCONDTYPEKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"APPLANDEFNKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"CONDTYPE"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName,"DESCRIPT"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANDEFNKEY","APPLANDEFNKEY", "PLANAPPLTYPE"));
			this.SetDefaultValues();
		}

		private static object m_SchemaTableSync = new object();

		protected static SchemaTable m_SchemaTable;

		/// <summary>
		///The underlying data structure for the data columns. 
		/// </summary>
		#region Underlying data structure
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Vendor Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ConditionTypeBaseData : ComponentData<ConditionTypeBaseData>
		{
			public string ADDBY;
			public int ADDCONDFRMLA;
			public DateTime ADDDTTM;
			public string ALERTFLAG;
			public int APPLANCONDTYPEKEY;
			public int APPLANDEFNKEY;
			public int APPLANPROCESSSTATEKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string CONDTYPE;
			public string DESCRIPT;
			public string DPDESC;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string INTERNALONLYFLAG;
			public string MODBY;
			public DateTime MODDTTM;
			public string PRECHECK;
			public string SUPREQD;

			public ConditionTypeBaseData() : base(19){}

			public override int GetColumnIndex(string name)
			{
				int dataIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDBY" :
						dataIndex = 0;
						break;
					case "ADDCONDFRMLA" :
						dataIndex = 1;
						break;
					case "ADDDTTM" :
						dataIndex = 2;
						break;
					case "ALERTFLAG" :
						dataIndex = 3;
						break;
					case "APPLANCONDTYPEKEY" :
						dataIndex = 4;
						break;
					case "APPLANDEFNKEY" :
						dataIndex = 5;
						break;
					case "APPLANPROCESSSTATEKEY" :
						dataIndex = 6;
						break;
					case "COMMENTS" :
						dataIndex = 7;
						break;
					case "COMMENTS_SEARCH" :
						dataIndex = 8;
						break;
					case "CONDTYPE" :
						dataIndex = 9;
						break;
					case "DESCRIPT" :
						dataIndex = 10;
						break;
					case "DPDESC" :
						dataIndex = 11;
						break;
					case "EFFDATE" :
						dataIndex = 12;
						break;
					case "EXPDATE" :
						dataIndex = 13;
						break;
					case "INTERNALONLYFLAG" :
						dataIndex = 14;
						break;
					case "MODBY" :
						dataIndex = 15;
						break;
					case "MODDTTM" :
						dataIndex = 16;
						break;
					case "PRECHECK" :
						dataIndex = 17;
						break;
					case "SUPREQD" :
						dataIndex = 18;
						break;
				}
				return dataIndex;
			}

			protected override void Copy(ConditionTypeBaseData from, ConditionTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.ALERTFLAG = from.ALERTFLAG;
				to.APPLANCONDTYPEKEY = from.APPLANCONDTYPEKEY;
				to.APPLANDEFNKEY = from.APPLANDEFNKEY;
				to.APPLANPROCESSSTATEKEY = from.APPLANPROCESSSTATEKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.CONDTYPE = from.CONDTYPE;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRECHECK = from.PRECHECK;
				to.SUPREQD = from.SUPREQD;
			}
		}
		#endregion

		private ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBaseData();

		#region Child Handling

		#region AddOnConditionFormula


		///<summary>
		///The foreign key property for the AddOnConditionFormula child 
		///</summary>

		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get			
			{
				if (this.CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent component = null;
				if (this._conditionTypeBaseData.ADDCONDFRMLA == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._conditionTypeBaseData.ADDCONDFRMLA = 1;
					this._conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}

				result = this.GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", out component, true);
				if (result[0].Code == 30)
				{
					((Welririx.Core.IEventHandler)component).HandlerKey = this._conditionTypeBaseData.ADDCONDFRMLA;
				}
				else if (component != null)
				{
					this._conditionTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandler)component).HandlerKey;
					this.InternalOnPropertyChanged("ADDCONDFRMLA", this._conditionTypeBaseData.ADDCONDFRMLA);
				}
				return (component as Welririx.Core.IEventHandler);
			}
			set
			{
				if (this.CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				bool doNotify = false;
				int nNewValue;
				if( value == null)
				{
					nNewValue = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					nNewValue = value.HandlerKey;
				}
				if( this._conditionTypeBaseData.ADDCONDFRMLA != nNewValue)
				{
					this._conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
					doNotify = true;
					
				}
				if (value == null || value.HandlerKey == 0)
				{
					this.RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					this._conditionTypeBaseData.ADDCONDFRMLA = 1 ;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					this._conditionTypeBaseData.ADDCONDFRMLA = value.HandlerKey;

				}
				this._conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				if (doNotify)
				{
					this.InternalOnPropertyChanged("ADDCONDFRMLA", this._conditionTypeBaseData.ADDCONDFRMLA);
				}
			}
		}
		#endregion
		#region AddOnProcessState


		///<summary>
		///The foreign key property for the AddOnProcessState child 
		///</summary>

		public virtual Welririx.CDR.Planning.IApplicationProcessState AddOnProcessState
		{
			get			
			{
				if (this.CanAutoLoad("APPLANPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent component = null;
				if (this._conditionTypeBaseData.APPLANPROCESSSTATEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._conditionTypeBaseData.APPLANPROCESSSTATEKEY = 1;
					this._conditionTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
				}

				result = this.GetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", out component, true);
				if (result[0].Code == 30)
				{
					((Welririx.CDR.Planning.IApplicationProcessState)component).ProcessStateKey = this._conditionTypeBaseData.APPLANPROCESSSTATEKEY;
				}
				else if (component != null)
				{
					this._conditionTypeBaseData.APPLANPROCESSSTATEKEY = ((Welririx.CDR.Planning.IApplicationProcessState)component).ProcessStateKey;
					this.InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", this._conditionTypeBaseData.APPLANPROCESSSTATEKEY);
				}
				return (component as Welririx.CDR.Planning.IApplicationProcessState);
			}
			set
			{
				if (this.CanAutoLoad("APPLANPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool doNotify = false;
				int nNewValue;
				if( value == null)
				{
					nNewValue = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					nNewValue = value.ProcessStateKey;
				}
				if( this._conditionTypeBaseData.APPLANPROCESSSTATEKEY != nNewValue)
				{
					this._conditionTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					doNotify = true;
					
				}
				if (value == null || value.ProcessStateKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState");
					this._conditionTypeBaseData.APPLANPROCESSSTATEKEY = 1 ;
				}
				else
				{
					this.SetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", value);
					this._conditionTypeBaseData.APPLANPROCESSSTATEKEY = value.ProcessStateKey;

				}
				this._conditionTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
				if (doNotify)
				{
					this.InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", this._conditionTypeBaseData.APPLANPROCESSSTATEKEY);
				}
			}
		}
		#endregion
		#region ApplicationType


		///<summary>
		///The foreign key property for the ApplicationType child 
		///</summary>

		public virtual Welririx.CDR.Planning.IApplicationType ApplicationType
		{
			get			
			{
				if (this.CanAutoLoad("APPLANDEFNKEY"))
				{
					LoadByKey();
				}
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent component = null;
				if (this._conditionTypeBaseData.APPLANDEFNKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					this._conditionTypeBaseData.APPLANDEFNKEY = 1;
					this._conditionTypeBaseData.SetNotNull("APPLANDEFNKEY");
				}

				result = this.GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", out component, true);
				if (result[0].Code == 30)
				{
					((Welririx.CDR.Planning.IApplicationType)component).ApplicationTypeKey = this._conditionTypeBaseData.APPLANDEFNKEY;
				}
				else if (component != null)
				{
					this._conditionTypeBaseData.APPLANDEFNKEY = ((Welririx.CDR.Planning.IApplicationType)component).ApplicationTypeKey;
					this.InternalOnPropertyChanged("APPLANDEFNKEY", this._conditionTypeBaseData.APPLANDEFNKEY);
				}
				return (component as Welririx.CDR.Planning.IApplicationType);
			}
			set
			{
				if (this.CanAutoLoad("APPLANDEFNKEY"))
				{
					LoadByKey();
				}
				bool doNotify = false;
				int nNewValue;
				if( value == null)
				{
					nNewValue = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					nNewValue = value.ApplicationTypeKey;
				}
				if( this._conditionTypeBaseData.APPLANDEFNKEY != nNewValue)
				{
					this._conditionTypeBaseData.SetDirty("APPLANDEFNKEY");
					doNotify = true;
					this.IsValid = false;
									if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.ConditionTypeKey = Welririx.Core.Business.NullDefault.IntDefault;
						
					}					
				}
				if (value == null || value.ApplicationTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");
					this._conditionTypeBaseData.APPLANDEFNKEY = 1 ;
				}
				else
				{
					this.SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", value);
					this._conditionTypeBaseData.APPLANDEFNKEY = value.ApplicationTypeKey;

				}
				this._conditionTypeBaseData.SetNotNull("APPLANDEFNKEY");
				if (doNotify)
				{
					this.InternalOnPropertyChanged("APPLANDEFNKEY", this._conditionTypeBaseData.APPLANDEFNKEY);
				}
			}
		}
		#endregion
		#endregion

		/// <summary>
		///Check for all required properties
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			result = base.CheckAllRequired();
			if (this.IsNull("CONDTYPE"))
			{
				result = result.Add(new Welririx.Core.Result(3477003, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "Code", "ConditionType" })));
			}
			if (this.IsNull("DESCRIPT"))
			{
				result = result.Add(new Welririx.Core.Result(3477004, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "Description", "ConditionType" })));
			}
			return result;
		}

		/// <summary>
		///Check child objects that export a form to the database for validity
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result childResult = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();
			if (this.AddOnConditionFormula != null)
			{
				childResult = this.AddOnConditionFormula.CheckInDatabase();
				if (! childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(3477000, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnConditionFormula" })));
					result = result.Add(childResult);
				}
				else if (this.IsDirty("ADDCONDFRMLA") && ! this.AddOnConditionFormula.IsEffective && this.AddOnConditionFormula.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnConditionFormula" })));
				}
				else
				{
					this.AddOnConditionFormula = this.AddOnConditionFormula;
				}


			}
			if (this.AddOnProcessState != null)
			{
				childResult = this.AddOnProcessState.CheckInDatabase();
				if (! childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(3477002, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnProcessState" })));
					result = result.Add(childResult);
				}
				else if (this.IsDirty("APPLANPROCESSSTATEKEY") && ! this.AddOnProcessState.IsEffective && this.AddOnProcessState.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnProcessState" })));
				}
				else
				{
					this.AddOnProcessState = this.AddOnProcessState;
				}


			}
			if (this.ApplicationType != null)
			{
				childResult = this.ApplicationType.CheckInDatabase();
				if (! childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(3477001, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ApplicationType" })));
					result = result.Add(childResult);
				}
				else if (this.IsDirty("APPLANDEFNKEY") && ! this.ApplicationType.IsEffective && this.ApplicationType.IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {"ApplicationType" })));
				}
				else
				{
					this.ApplicationType = this.ApplicationType;
				}


			}
			return result;
		}






		/// <summary>
		/// The data for the columns in PLANCONDTYPE
		/// </summary> 
		 public virtual string Code
		{
			get
			{
				if (this.CanAutoLoad("CONDTYPE"))
				{
					LoadByKey();
				}
				return this._conditionTypeBaseData.CONDTYPE;
			}
			set
			{
				if (this.CanAutoLoad("CONDTYPE"))
				{
					LoadByKey();
				}

				bool doNotify = false;
				if (this._conditionTypeBaseData.CONDTYPE != value)
				{
					this._conditionTypeBaseData.SetDirty("CONDTYPE");
					doNotify = true;
					this.IsValid = false;
									if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.ConditionTypeKey = Welririx.Core.Business.NullDefault.IntDefault;
						
					}					
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("CONDTYPE");
					this._conditionTypeBaseData.CONDTYPE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("CONDTYPE");
					this._conditionTypeBaseData.CONDTYPE = value;
				}
				if (doNotify)
				{
					this.InternalOnPropertyChanged("CONDTYPE", this._conditionTypeBaseData.CONDTYPE);
				}
			}
		}

		 public virtual string Comments
		{
			get
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return this._conditionTypeBaseData.COMMENTS;
			}
			set
			{
				if (this.CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool doNotify = false;
				if (this._conditionTypeBaseData.COMMENTS != value)
				{
					this._conditionTypeBaseData.SetDirty("COMMENTS");
					doNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("COMMENTS");
					this._conditionTypeBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("COMMENTS");
					this._conditionTypeBaseData.COMMENTS = value;
				}
				if (doNotify)
				{
					this.InternalOnPropertyChanged("COMMENTS", this._conditionTypeBaseData.COMMENTS);
				}
			}
		}

		 public virtual int ConditionTypeKey
		{
			get
			{
				return this._conditionTypeBaseData.APPLANCONDTYPEKEY;
			}
			set
			{
				bool doNotify = false;
				bool doInternalOnPropertyChanged = false;
				if (this._conditionTypeBaseData.APPLANCONDTYPEKEY != value)
				{
					this._conditionTypeBaseData.SetDirty("APPLANCONDTYPEKEY");
					doInternalOnPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					doNotify = true;
				}
				
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("APPLANCONDTYPEKEY");
					this._conditionTypeBaseData.APPLANCONDTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("APPLANCONDTYPEKEY");
					this._conditionTypeBaseData.APPLANCONDTYPEKEY = value;
				}
				if (doNotify)
				{
					this.NotifyParent();
				}
				if (doInternalOnPropertyChanged)
				{
					this.InternalOnPropertyChanged("APPLANCONDTYPEKEY", this._conditionTypeBaseData.APPLANCONDTYPEKEY);
				}
			}
		}
		 public virtual string Description
		{
			get
			{
				if (this.CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				return this._conditionTypeBaseData.DESCRIPT;
			}
			set
			{
				if (this.CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}

				bool doNotify = false;
				if (this._conditionTypeBaseData.DESCRIPT != value)
				{
					this._conditionTypeBaseData.SetDirty("DESCRIPT");
					doNotify = true;
					this.IsValid = false;
									if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.ConditionTypeKey = Welririx.Core.Business.NullDefault.IntDefault;
						
					}					
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("DESCRIPT");
					this._conditionTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("DESCRIPT");
					this._conditionTypeBaseData.DESCRIPT = value;
				}
				if (doNotify)
				{
					this.InternalOnPropertyChanged("DESCRIPT", this._conditionTypeBaseData.DESCRIPT);
				}
			}
		}

		 public virtual string DynamicPORTALDescription
		{
			get
			{
				if (this.CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}
				return this._conditionTypeBaseData.DPDESC;
			}
			set
			{
				if (this.CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}

				bool doNotify = false;
				if (this._conditionTypeBaseData.DPDESC != value)
				{
					this._conditionTypeBaseData.SetDirty("DPDESC");
					doNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("DPDESC");
					this._conditionTypeBaseData.DPDESC = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("DPDESC");
					this._conditionTypeBaseData.DPDESC = value;
				}
				if (doNotify)
				{
					this.InternalOnPropertyChanged("DPDESC", this._conditionTypeBaseData.DPDESC);
				}
			}
		}

		 public virtual DateTime EffectiveDate
		{
			get
			{
				if (this.CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return this._conditionTypeBaseData.EFFDATE;
			}
			set
			{
				if (this.CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}

				bool doNotify = false;
				if (this._conditionTypeBaseData.EFFDATE != value)
				{
					this._conditionTypeBaseData.SetDirty("EFFDATE");
					doNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("EFFDATE");
					this._conditionTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("EFFDATE");
					this._conditionTypeBaseData.EFFDATE = value;
				}
				if (doNotify)
				{
					this.InternalOnPropertyChanged("EFFDATE", this._conditionTypeBaseData.EFFDATE);
				}
			}
		}

		 public virtual DateTime ExpireDate
		{
			get
			{
				if (this.CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return this._conditionTypeBaseData.EXPDATE;
			}
			set
			{
				if (this.CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

				bool doNotify = false;
				if (this._conditionTypeBaseData.EXPDATE != value)
				{
					this._conditionTypeBaseData.SetDirty("EXPDATE");
					doNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("EXPDATE");
					this._conditionTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("EXPDATE");
					this._conditionTypeBaseData.EXPDATE = value;
				}
				if (doNotify)
				{
					this.InternalOnPropertyChanged("EXPDATE", this._conditionTypeBaseData.EXPDATE);
				}
			}
		}

		 public virtual bool IsInternalOnly
		{
			get
			{
				if (this.CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}
				return this._conditionTypeBaseData.INTERNALONLYFLAG == "Y";
			}
			set
			{
				if (this.CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}

				bool doNotify = false;
				if (this._conditionTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
					this._conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
					doNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
					this._conditionTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					this._conditionTypeBaseData.INTERNALONLYFLAG = (value) ? "Y" : "N";
				}
				if (doNotify)
				{
					this.InternalOnPropertyChanged("INTERNALONLYFLAG", this._conditionTypeBaseData.INTERNALONLYFLAG);
				}
			}
		}

		 public virtual bool IsPrecheck
		{
			get
			{
				if (this.CanAutoLoad("PRECHECK"))
				{
					LoadByKey();
				}
				return this._conditionTypeBaseData.PRECHECK == "Y";
			}
			set
			{
				if (this.CanAutoLoad("PRECHECK"))
				{
					LoadByKey();
				}

				bool doNotify = false;
				if (this._conditionTypeBaseData.PRECHECK != (value ? "Y" : "N"))
				{
					this._conditionTypeBaseData.SetDirty("PRECHECK");
					doNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("PRECHECK");
					this._conditionTypeBaseData.PRECHECK = "N";
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("PRECHECK");
					this._conditionTypeBaseData.PRECHECK = (value) ? "Y" : "N";
				}
				if (doNotify)
				{
					this.InternalOnPropertyChanged("PRECHECK", this._conditionTypeBaseData.PRECHECK);
				}
			}
		}

		 public virtual bool IsPrecheckAlert
		{
			get
			{
				if (this.CanAutoLoad("ALERTFLAG"))
				{
					LoadByKey();
				}
				return this._conditionTypeBaseData.ALERTFLAG == "Y";
			}
			set
			{
				if (this.CanAutoLoad("ALERTFLAG"))
				{
					LoadByKey();
				}

				bool doNotify = false;
				if (this._conditionTypeBaseData.ALERTFLAG != (value ? "Y" : "N"))
				{
					this._conditionTypeBaseData.SetDirty("ALERTFLAG");
					doNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("ALERTFLAG");
					this._conditionTypeBaseData.ALERTFLAG = "N";
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("ALERTFLAG");
					this._conditionTypeBaseData.ALERTFLAG = (value) ? "Y" : "N";
				}
				if (doNotify)
				{
					this.InternalOnPropertyChanged("ALERTFLAG", this._conditionTypeBaseData.ALERTFLAG);
				}
			}
		}

		 public virtual bool IsSupervisorApprovalRequired
		{
			get
			{
				if (this.CanAutoLoad("SUPREQD"))
				{
					LoadByKey();
				}
				return this._conditionTypeBaseData.SUPREQD == "Y";
			}
			set
			{
				if (this.CanAutoLoad("SUPREQD"))
				{
					LoadByKey();
				}

				bool doNotify = false;
				if (this._conditionTypeBaseData.SUPREQD != (value ? "Y" : "N"))
				{
					this._conditionTypeBaseData.SetDirty("SUPREQD");
					doNotify = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._conditionTypeBaseData.SetNull("SUPREQD");
					this._conditionTypeBaseData.SUPREQD = "N";
				}
				else
				{
					this._conditionTypeBaseData.SetNotNull("SUPREQD");
					this._conditionTypeBaseData.SUPREQD = (value) ? "Y" : "N";
				}
				if (doNotify)
				{
					this.InternalOnPropertyChanged("SUPREQD", this._conditionTypeBaseData.SUPREQD);
				}
			}
		}

		/// <summary>
		/// Returns whether this ConditionType is effective today
		/// </summary> 

		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault && this.ExpireDate.Date < DateTime.Now.Date)
				{
					return false;
				}
				if (this.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
				{
					return this.EffectiveDate.Date <= DateTime.Now.Date;
				}
				return true;
			}
		}

		/// <summary>
		/// Gets the main product license that ConditionType is part of.
		/// </summary> 
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}

		}


		/// <summary>
		/// This component's data store
		/// </summary> 
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Server)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._conditionTypeBaseData;
			}
		}
#region Private FKRelationships
		
		/// <summary>
		/// Populate the FKRelationships collection.  This is a colletcion of all columns in all tables
		/// that have an FK relation to PLANCONDTYPE
		/// <param name="oFKRelationships">The collection to populate.</param>
		/// <remarks>This is not a keyed collection.  The calling routine must ensure that the key does not already exist before calling Add(key).</remarks>
		/// </summary>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			if (! oFKRelationships.ContainsKey("FK_PLANCONDTYPE_ADDCONDFRMLA1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();						  
				relation.Name = "FK_PLANCONDTYPE_ADDCONDFRMLA";
				relation.FromProdFamAndTable = "CDR.Planning.PLANCONDTYPE";
				relation.FromKey = "ADDCONDFRMLA";
				relation.ToProdFamAndTable = "Core.EVENTHANDLER";
				relation.ToKey = "HANDLERKEY";
				relation.CommonID = "PlanningConditionTypes";
				oFKRelationships.Add("FK_PLANCONDTYPE_ADDCONDFRMLA1", relation);
			}
			if (! oFKRelationships.ContainsKey("FK_PLANCONDTYPE_PROCSTATEKEY1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();						  
				relation.Name = "FK_PLANCONDTYPE_PROCSTATEKEY";
				relation.FromProdFamAndTable = "CDR.Planning.PLANCONDTYPE";
				relation.FromKey = "APPLANPROCESSSTATEKEY";
				relation.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				relation.ToKey = "APPLANPROCESSSTATEKEY";
				relation.CommonID = "ConditionTypes";
				oFKRelationships.Add("FK_PLANCONDTYPE_PROCSTATEKEY1", relation);
			}
			if (! oFKRelationships.ContainsKey("FK_PLANCONDTYPE_APPLANDEFNKEY1"))
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();						  
				relation.Name = "FK_PLANCONDTYPE_APPLANDEFNKEY";
				relation.FromProdFamAndTable = "CDR.Planning.PLANCONDTYPE";
				relation.FromKey = "APPLANDEFNKEY";
				relation.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				relation.ToKey = "APPLANDEFNKEY";
				relation.CommonID = "ConditionTypes";
				oFKRelationships.Add("FK_PLANCONDTYPE_APPLANDEFNKEY1", relation);
			}
			return result;

		}
#endregion

		/// <summary>
		/// Create the schema table for this component.
		/// </summary>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "PLANCONDTYPE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "ConditionType";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.ConditionType";
						oTable.TableType = (Welririx.Core.Data.TableType)84;
						Welririx.Core.Data.SchemaColumn sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "ADDBY";
						sc.CommonID = "AddedBy";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = (short)30;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "ADDDTTM";
						sc.CommonID = "AddedDateTime";
						sc.DataType = "T";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "GETDATE()";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "ADDCONDFRMLA";
						sc.CommonID = "AddOnConditionFormula";
						sc.DataType = "I";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "1";
						sc.HasCheckConstraint = false;
						sc.FKey = "Core.EVENTHANDLER";
						sc.FKeyAsCommonID = "Core.EventHandler";
						sc.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "APPLANPROCESSSTATEKEY";
						sc.CommonID = "AddOnProcessState";
						sc.DataType = "I";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "1";
						sc.HasCheckConstraint = false;
						sc.FKey = "CDR.Planning.PLANPROCESSSTATE";
						sc.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
						sc.FKeyColName = "APPLANPROCESSSTATEKEY";
						oTable.Columns.Add("APPLANPROCESSSTATEKEY", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "APPLANDEFNKEY";
						sc.CommonID = "ApplicationType";
						sc.DataType = "I";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "1";
						sc.HasCheckConstraint = false;
						sc.FKey = "CDR.Planning.PLANAPPLTYPE";
						sc.FKeyAsCommonID = "CDR.Planning.ApplicationType";
						sc.FKeyColName = "APPLANDEFNKEY";
						sc.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplicationType");
						oTable.Columns.Add("APPLANDEFNKEY", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "CONDTYPE";
						sc.CommonID = "Code";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = (short)10;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						sc.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("CONDTYPE", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "COMMENTS";
						sc.CommonID = "Comments";
						sc.DataType = "L";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "COMMENTS_SEARCH";
						sc.CommonID = "";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = (short)2000;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "APPLANCONDTYPEKEY";
						sc.CommonID = "ConditionTypeKey";
						sc.DataType = "I";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						sc.Key = "PRIMARY";
						sc.RefTable = "ZEQ_PLANCONDTYPE";
						oTable.PrimaryKeyColl.Add("APPLANCONDTYPEKEY");
						oTable.Columns.Add("APPLANCONDTYPEKEY", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "DESCRIPT";
						sc.CommonID = "Description";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = (short)300;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						sc.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Description");
						oTable.Columns.Add("DESCRIPT", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "DPDESC";
						sc.CommonID = "DynamicPORTALDescription";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = (short)300;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "EFFDATE";
						sc.CommonID = "EffectiveDate";
						sc.DataType = "T";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "EXPDATE";
						sc.CommonID = "ExpireDate";
						sc.DataType = "T";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "INTERNALONLYFLAG";
						sc.CommonID = "IsInternalOnly";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = (short)1;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = true;
						oTable.Columns.Add("INTERNALONLYFLAG", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "PRECHECK";
						sc.CommonID = "IsPrecheck";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = (short)1;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = true;
						oTable.Columns.Add("PRECHECK", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "ALERTFLAG";
						sc.CommonID = "IsPrecheckAlert";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = (short)1;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = true;
						oTable.Columns.Add("ALERTFLAG", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "SUPREQD";
						sc.CommonID = "IsSupervisorApprovalRequired";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = (short)1;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = true;
						oTable.Columns.Add("SUPREQD", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "MODBY";
						sc.CommonID = "LastModifiedBy";
						sc.DataType = "V";
						sc.ParentObject = oTable;
						sc.Length = (short)30;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", sc);
						sc = new Welririx.Core.Data.SchemaColumn();
						sc.Name = "MODDTTM";
						sc.CommonID = "LastModifiedDateTime";
						sc.DataType = "T";
						sc.ParentObject = oTable;
						sc.Length = (short)0;
						sc.UseSearchOrder = (short)0;
						sc.ShowSearchOrder = (short)0;
						sc.DefaultValue = "";
						sc.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", sc);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Get TableName of child collections
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		/// <summary>
		/// Retrieves the schema table from the processing objects, and append
		/// the schema elements for this particular class, if it has not already.

		/// Returns the table in the oTable out parameter
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		/// <summary>
		/// Returns the class var value for a given data member
		/// </summary>
		 public override object GetDataValue( string name )
		{
			object Value = null;
			switch ( name.ToUpper() )
			{

				case "ADDBY" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.ADDBY;
					break;

				case "ADDCONDFRMLA" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.ADDCONDFRMLA;
					break;

				case "ADDDTTM" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.ADDDTTM;
					break;

				case "ALERTFLAG" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.ALERTFLAG;
					break;

				case "APPLANCONDTYPEKEY" :
					Value = this._conditionTypeBaseData.APPLANCONDTYPEKEY;
					break;

				case "APPLANDEFNKEY" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.APPLANDEFNKEY;
					break;

				case "APPLANPROCESSSTATEKEY" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.APPLANPROCESSSTATEKEY;
					break;

				case "COMMENTS" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.COMMENTS;
					break;

				case "COMMENTS_SEARCH" :
					Value = this._conditionTypeBaseData.COMMENTS_SEARCH;
					break;

				case "CONDTYPE" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.CONDTYPE;
					break;

				case "DESCRIPT" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.DESCRIPT;
					break;

				case "DPDESC" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.DPDESC;
					break;

				case "EFFDATE" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.EFFDATE;
					break;

				case "EXPDATE" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.EXPDATE;
					break;

				case "INTERNALONLYFLAG" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.INTERNALONLYFLAG;
					break;

				case "MODBY" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.MODBY;
					break;

				case "MODDTTM" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.MODDTTM;
					break;

				case "PRECHECK" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.PRECHECK;
					break;

				case "SUPREQD" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					Value = this._conditionTypeBaseData.SUPREQD;
					break;

				default :
					 Value = base.GetDataValue(name);
					break;
			}
			return Value;
		}
		/// <summary>
		/// Sets the class var value for a given data member
		/// </summary>
		 public override Welririx.Core.Result SetDataValue( string name, object value )
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			switch ( name.ToUpper() )
			{

				case "ADDBY" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.ADDBY)
						{
							this._conditionTypeBaseData.SetDirty("ADDBY");
							this._conditionTypeBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", this._conditionTypeBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("ADDBY");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "ADDCONDFRMLA" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != this._conditionTypeBaseData.ADDCONDFRMLA)
						{
							this._conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
							this._conditionTypeBaseData.ADDCONDFRMLA = (int)value;
							this.InternalOnPropertyChanged("ADDCONDFRMLA", this._conditionTypeBaseData.ADDCONDFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				case "ADDDTTM" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._conditionTypeBaseData.ADDDTTM)
						{
							this._conditionTypeBaseData.SetDirty("ADDDTTM");
							this._conditionTypeBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", this._conditionTypeBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("ADDDTTM");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					}
					break;

				case "ALERTFLAG" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.ALERTFLAG)
						{
							this._conditionTypeBaseData.SetDirty("ALERTFLAG");
							this._conditionTypeBaseData.ALERTFLAG = (string)value;
							this.InternalOnPropertyChanged("ALERTFLAG", this._conditionTypeBaseData.ALERTFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("ALERTFLAG");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("ALERTFLAG");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "APPLANCONDTYPEKEY" :
					if (value is int)
					{
						if ((int)value != this._conditionTypeBaseData.APPLANCONDTYPEKEY)
						{
							this._conditionTypeBaseData.SetDirty("APPLANCONDTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._conditionTypeBaseData.APPLANCONDTYPEKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APPLANCONDTYPEKEY", this._conditionTypeBaseData.APPLANCONDTYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("APPLANCONDTYPEKEY");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("APPLANCONDTYPEKEY");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				case "APPLANDEFNKEY" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != this._conditionTypeBaseData.APPLANDEFNKEY)
						{
							this._conditionTypeBaseData.SetDirty("APPLANDEFNKEY");
							this.IsValid = false;
							this._conditionTypeBaseData.APPLANDEFNKEY = (int)value;
							this.InternalOnPropertyChanged("APPLANDEFNKEY", this._conditionTypeBaseData.APPLANDEFNKEY);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("APPLANCONDTYPEKEY", Welririx.Core.Business.NullDefault.IntDefault);
								
							}							
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("APPLANDEFNKEY");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("APPLANDEFNKEY");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				case "APPLANPROCESSSTATEKEY" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != this._conditionTypeBaseData.APPLANPROCESSSTATEKEY)
						{
							this._conditionTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
							this._conditionTypeBaseData.APPLANPROCESSSTATEKEY = (int)value;
							this.InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", this._conditionTypeBaseData.APPLANPROCESSSTATEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value) }));
					}
					break;

				case "COMMENTS" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.COMMENTS)
						{
							this._conditionTypeBaseData.SetDirty("COMMENTS");
							this._conditionTypeBaseData.COMMENTS = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", this._conditionTypeBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("COMMENTS");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("COMMENTS");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "COMMENTS_SEARCH" :
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.COMMENTS_SEARCH)
						{
							this._conditionTypeBaseData.SetDirty("COMMENTS_SEARCH");
							this._conditionTypeBaseData.COMMENTS_SEARCH = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", this._conditionTypeBaseData.COMMENTS);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "CONDTYPE" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.CONDTYPE)
						{
							this._conditionTypeBaseData.SetDirty("CONDTYPE");
							this.IsValid = false;
							this._conditionTypeBaseData.CONDTYPE = (string)value;
							this.InternalOnPropertyChanged("CONDTYPE", this._conditionTypeBaseData.CONDTYPE);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("APPLANCONDTYPEKEY", Welririx.Core.Business.NullDefault.IntDefault);
								
							}							
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("CONDTYPE");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("CONDTYPE");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "DESCRIPT" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.DESCRIPT)
						{
							this._conditionTypeBaseData.SetDirty("DESCRIPT");
							this.IsValid = false;
							this._conditionTypeBaseData.DESCRIPT = (string)value;
							this.InternalOnPropertyChanged("DESCRIPT", this._conditionTypeBaseData.DESCRIPT);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("APPLANCONDTYPEKEY", Welririx.Core.Business.NullDefault.IntDefault);
								
							}							
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("DESCRIPT");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "DPDESC" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.DPDESC)
						{
							this._conditionTypeBaseData.SetDirty("DPDESC");
							this._conditionTypeBaseData.DPDESC = (string)value;
							this.InternalOnPropertyChanged("DPDESC", this._conditionTypeBaseData.DPDESC);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("DPDESC");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("DPDESC");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "EFFDATE" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._conditionTypeBaseData.EFFDATE)
						{
							this._conditionTypeBaseData.SetDirty("EFFDATE");
							this._conditionTypeBaseData.EFFDATE = (DateTime)value;
							this.InternalOnPropertyChanged("EFFDATE", this._conditionTypeBaseData.EFFDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("EFFDATE");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					}
					break;

				case "EXPDATE" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._conditionTypeBaseData.EXPDATE)
						{
							this._conditionTypeBaseData.SetDirty("EXPDATE");
							this._conditionTypeBaseData.EXPDATE = (DateTime)value;
							this.InternalOnPropertyChanged("EXPDATE", this._conditionTypeBaseData.EXPDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("EXPDATE");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					}
					break;

				case "INTERNALONLYFLAG" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.INTERNALONLYFLAG)
						{
							this._conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
							this._conditionTypeBaseData.INTERNALONLYFLAG = (string)value;
							this.InternalOnPropertyChanged("INTERNALONLYFLAG", this._conditionTypeBaseData.INTERNALONLYFLAG);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "MODBY" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.MODBY)
						{
							this._conditionTypeBaseData.SetDirty("MODBY");
							this._conditionTypeBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", this._conditionTypeBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("MODBY");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("MODBY");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "MODDTTM" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != this._conditionTypeBaseData.MODDTTM)
						{
							this._conditionTypeBaseData.SetDirty("MODDTTM");
							this._conditionTypeBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", this._conditionTypeBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("MODDTTM");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value) }));
					}
					break;

				case "PRECHECK" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.PRECHECK)
						{
							this._conditionTypeBaseData.SetDirty("PRECHECK");
							this._conditionTypeBaseData.PRECHECK = (string)value;
							this.InternalOnPropertyChanged("PRECHECK", this._conditionTypeBaseData.PRECHECK);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("PRECHECK");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("PRECHECK");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				case "SUPREQD" :
					if (this.CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._conditionTypeBaseData.SUPREQD)
						{
							this._conditionTypeBaseData.SetDirty("SUPREQD");
							this._conditionTypeBaseData.SUPREQD = (string)value;
							this.InternalOnPropertyChanged("SUPREQD", this._conditionTypeBaseData.SUPREQD);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._conditionTypeBaseData.SetNull("SUPREQD");
						}
						else
						{
							this._conditionTypeBaseData.SetNotNull("SUPREQD");
						}

					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value) }));
					}
					break;

				default :
					 result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets the DefaultValues for the data items to the null default. 
		/// </summary>
		public override void SetDefaultValues()
		{
			this._conditionTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			this._conditionTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionTypeBaseData.ALERTFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.APPLANCONDTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._conditionTypeBaseData.APPLANDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._conditionTypeBaseData.APPLANPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._conditionTypeBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.CONDTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.DPDESC = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionTypeBaseData.INTERNALONLYFLAG = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._conditionTypeBaseData.PRECHECK = Welririx.Core.Business.NullDefault.StringDefault;
			this._conditionTypeBaseData.SUPREQD = Welririx.Core.Business.NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#region Methods connecting class ConditionType with Moniker (MonikerMethodHook)
		#endregion
	}
}
