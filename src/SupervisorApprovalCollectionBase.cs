using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	#region SupervisorApprovalCollectionBase

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class SupervisorApprovalCollectionBase : ComponentCollection, ISupervisorApprovalCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager, Welririx.Core.Data.Paging.IPager, ICollection, IEnumerable, System.ComponentModel.IListSource
	{
		
		#region SupervisorApprovalCollectionBase Constructors
		
		public  SupervisorApprovalCollectionBase()
		{
			this.m_sTableName = "PLANSUPOVR";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANSUPOVRKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			this.SetDefaultValues();
		}
		
		public  SupervisorApprovalCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "PLANSUPOVR";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLANSUPOVRKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			this.SetDefaultValues();
		}
		
		#endregion
		#region SupervisorApprovalCollectionBase Properties
		
		protected override string ChildMoniker {
			get { return "Welririx.CDR.Planning.SupervisorApproval"; }
		}
		
		public virtual int ApplicationType {
			get {
				if (this.CanAutoLoad("APPLANDEFNKEY"))
					this.LoadByKey();
				return this._supervisorApprovalBaseData.APPLANDEFNKEY;
			}
			set {
				if (this.CanAutoLoad("APPLANDEFNKEY"))
					this.LoadByKey();
				bool changed = false;
				if (this._supervisorApprovalBaseData.APPLANDEFNKEY != value)
				{
					this._supervisorApprovalBaseData.SetDirty("APPLANDEFNKEY");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._supervisorApprovalBaseData.SetNull("APPLANDEFNKEY");
					this._supervisorApprovalBaseData.APPLANDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._supervisorApprovalBaseData.SetNotNull("APPLANDEFNKEY");
					this._supervisorApprovalBaseData.APPLANDEFNKEY = value;
				}
				if (changed)	// only notify if the property really changed
					this.InternalOnPropertyChanged("APPLANDEFNKEY", this._supervisorApprovalBaseData.APPLANDEFNKEY);
			}
		}
		
		public virtual int BillingPayment {
			get {
				if (this.CanAutoLoad("BILLPAYKEY"))
					this.LoadByKey();
				return this._supervisorApprovalBaseData.BILLPAYKEY;
			}
			set {
				if (this.CanAutoLoad("BILLPAYKEY"))
					this.LoadByKey();
				bool changed = false;
				if (this._supervisorApprovalBaseData.BILLPAYKEY != value)
				{
					this._supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._supervisorApprovalBaseData.SetNull("BILLPAYKEY");
					this._supervisorApprovalBaseData.BILLPAYKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
					this._supervisorApprovalBaseData.BILLPAYKEY = value;
				}
				if (changed)	// only notify if the property really changed
					this.InternalOnPropertyChanged("BILLPAYKEY", this._supervisorApprovalBaseData.BILLPAYKEY);
			}
		}
		
		public virtual int Condition {
			get {
				if (this.CanAutoLoad("APPLANCONDKEY"))
					this.LoadByKey();
				return this._supervisorApprovalBaseData.APPLANCONDKEY;
			}
			set {
				if (this.CanAutoLoad("APPLANCONDKEY"))
					this.LoadByKey();
				bool changed = false;
				if (this._supervisorApprovalBaseData.APPLANCONDKEY != value)
				{
					this._supervisorApprovalBaseData.SetDirty("APPLANCONDKEY");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._supervisorApprovalBaseData.SetNull("APPLANCONDKEY");
					this._supervisorApprovalBaseData.APPLANCONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._supervisorApprovalBaseData.SetNotNull("APPLANCONDKEY");
					this._supervisorApprovalBaseData.APPLANCONDKEY = value;
				}
				if (changed)	// only notify if the property really changed
					this.InternalOnPropertyChanged("APPLANCONDKEY", this._supervisorApprovalBaseData.APPLANCONDKEY);
			}
		}
		
		public virtual int Fee {
			get {
				if (this.CanAutoLoad("APFEEKEY"))
					this.LoadByKey();
				return this._supervisorApprovalBaseData.APFEEKEY;
			}
			set {
				if (this.CanAutoLoad("APFEEKEY"))
					this.LoadByKey();
				bool changed = false;
				if (this._supervisorApprovalBaseData.APFEEKEY != value)
				{
					this._supervisorApprovalBaseData.SetDirty("APFEEKEY");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._supervisorApprovalBaseData.SetNull("APFEEKEY");
					this._supervisorApprovalBaseData.APFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._supervisorApprovalBaseData.SetNotNull("APFEEKEY");
					this._supervisorApprovalBaseData.APFEEKEY = value;
				}
				if (changed)	// only notify if the property really changed
					this.InternalOnPropertyChanged("APFEEKEY", this._supervisorApprovalBaseData.APFEEKEY);
			}
		}
		
		public virtual int FeePayment {
			get {
				if (this.CanAutoLoad("APPAYKEY"))
					this.LoadByKey();
				return this._supervisorApprovalBaseData.APPAYKEY;
			}
			set {
				if (this.CanAutoLoad("APPAYKEY"))
					this.LoadByKey();
				bool changed = false;
				if (this._supervisorApprovalBaseData.APPAYKEY != value)
				{
					this._supervisorApprovalBaseData.SetDirty("APPAYKEY");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._supervisorApprovalBaseData.SetNull("APPAYKEY");
					this._supervisorApprovalBaseData.APPAYKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._supervisorApprovalBaseData.SetNotNull("APPAYKEY");
					this._supervisorApprovalBaseData.APPAYKEY = value;
				}
				if (changed)	// only notify if the property really changed
					this.InternalOnPropertyChanged("APPAYKEY", this._supervisorApprovalBaseData.APPAYKEY);
			}
		}
		
		public virtual int PlanningApplication {
			get {
				if (this.CanAutoLoad("APPLANKEY"))
					this.LoadByKey();
				return this._supervisorApprovalBaseData.APPLANKEY;
			}
			set {
				if (this.CanAutoLoad("APPLANKEY"))
					this.LoadByKey();
				bool changed = false;
				if (this._supervisorApprovalBaseData.APPLANKEY != value)
				{
					this._supervisorApprovalBaseData.SetDirty("APPLANKEY");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._supervisorApprovalBaseData.SetNull("APPLANKEY");
					this._supervisorApprovalBaseData.APPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._supervisorApprovalBaseData.SetNotNull("APPLANKEY");
					this._supervisorApprovalBaseData.APPLANKEY = value;
				}
				if (changed)	// only notify if the property really changed
					this.InternalOnPropertyChanged("APPLANKEY", this._supervisorApprovalBaseData.APPLANKEY);
			}
		}
		
		public virtual int RefundTransaction {
			get {
				if (this.CanAutoLoad("APRFNDTRNNO"))
					this.LoadByKey();
				return this._supervisorApprovalBaseData.APRFNDTRNNO;
			}
			set {
				if (this.CanAutoLoad("APRFNDTRNNO"))
					this.LoadByKey();
				bool changed = false;
				if (this._supervisorApprovalBaseData.APRFNDTRNNO != value)
				{
					this._supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
					this._supervisorApprovalBaseData.APRFNDTRNNO = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
					this._supervisorApprovalBaseData.APRFNDTRNNO = value;
				}
				if (changed)	// only notify if the property really changed
					this.InternalOnPropertyChanged("APRFNDTRNNO", this._supervisorApprovalBaseData.APRFNDTRNNO);
			}
		}
		
		public virtual int Supervisor {
			get {
				if (this.CanAutoLoad("SUPERVISOR"))
					this.LoadByKey();
				return this._supervisorApprovalBaseData.SUPERVISOR;
			}
			set {
				if (this.CanAutoLoad("SUPERVISOR"))
					this.LoadByKey();
				bool changed = false;
				if (this._supervisorApprovalBaseData.SUPERVISOR != value)
				{
					this._supervisorApprovalBaseData.SetDirty("SUPERVISOR");
					changed = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._supervisorApprovalBaseData.SetNull("SUPERVISOR");
					this._supervisorApprovalBaseData.SUPERVISOR = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
					this._supervisorApprovalBaseData.SUPERVISOR = value;
				}
				if (changed)	// only notify if the property really changed
					this.InternalOnPropertyChanged("SUPERVISOR", this._supervisorApprovalBaseData.SUPERVISOR);
			}
		}
		
		public virtual int SupervisorApprovalKey {
			get {
				return this._supervisorApprovalBaseData.APPLANSUPOVRKEY;
			}
			set {
				bool changedPk = false;
				bool changed = false;
				if (this._supervisorApprovalBaseData.APPLANSUPOVRKEY != value)
				{
					this._supervisorApprovalBaseData.SetDirty("APPLANSUPOVRKEY");
					changed = true;
					this.IsValid = false;
					this.IsLoaded = false;
					changedPk = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._supervisorApprovalBaseData.SetNull("APPLANSUPOVRKEY");
					this._supervisorApprovalBaseData.APPLANSUPOVRKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					this._supervisorApprovalBaseData.SetNotNull("APPLANSUPOVRKEY");
					this._supervisorApprovalBaseData.APPLANSUPOVRKEY = value;
				}
				if (changedPk)	// the primary key has changed, notify parent that their primary key mapping is now incorrect
					this.NotifyParent();
				if (changed)	// only notify if the property really changed
					this.InternalOnPropertyChanged("APPLANSUPOVRKEY", this._supervisorApprovalBaseData.APPLANSUPOVRKEY);
			}
		}
		public override string SystemLicense {
			get { return "CDR Planning"; }
		}
		#endregion
		#region SupervisorApprovalCollectionBase UnderlyingDataStore
		
		/// <summary>
		/// Storage used by the UnderlyingDataStore member
		/// </summary>
		private SupervisorApprovalBase.SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBase.SupervisorApprovalBaseData();
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.OnlyWithinServer)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return this._supervisorApprovalBaseData; }
		}
		#endregion
		#region SupervisorApprovalCollectionBase Methods
		
		#region GetDataValue
		public override object GetDataValue(System.String name)
		{
			System.Object oResult = null;
			switch(name.ToUpper())
			{
				case "APFEEKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._supervisorApprovalBaseData.APFEEKEY;
					break;
				case "APPAYKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._supervisorApprovalBaseData.APPAYKEY;
					break;
				case "APPLANCONDKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._supervisorApprovalBaseData.APPLANCONDKEY;
					break;
				case "APPLANDEFNKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._supervisorApprovalBaseData.APPLANDEFNKEY;
					break;
				case "APPLANKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._supervisorApprovalBaseData.APPLANKEY;
					break;
				case "APPLANSUPOVRKEY":
					oResult = this._supervisorApprovalBaseData.APPLANSUPOVRKEY;
					break;
				case "APRFNDTRNNO":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._supervisorApprovalBaseData.APRFNDTRNNO;
					break;
				case "BILLPAYKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._supervisorApprovalBaseData.BILLPAYKEY;
					break;
				case "SUPERVISOR":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._supervisorApprovalBaseData.SUPERVISOR;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}
		#endregion
		#region GetSchemaTable
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return SupervisorApprovalBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			Result result = SupervisorApprovalBase.GetSchemaTable(out oTable); return result;
		}
		#endregion
		#region SetDataValue
		public override Result SetDataValue(System.String name, System.Object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "APFEEKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._supervisorApprovalBaseData.APFEEKEY)
						{
							this._supervisorApprovalBaseData.SetDirty("APFEEKEY");
							this._supervisorApprovalBaseData.APFEEKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("APFEEKEY", this._supervisorApprovalBaseData.APFEEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._supervisorApprovalBaseData.SetNull("APFEEKEY");
						else
							this._supervisorApprovalBaseData.SetNotNull("APFEEKEY");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "APPAYKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._supervisorApprovalBaseData.APPAYKEY)
						{
							this._supervisorApprovalBaseData.SetDirty("APPAYKEY");
							this._supervisorApprovalBaseData.APPAYKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("APPAYKEY", this._supervisorApprovalBaseData.APPAYKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._supervisorApprovalBaseData.SetNull("APPAYKEY");
						else
							this._supervisorApprovalBaseData.SetNotNull("APPAYKEY");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "APPLANCONDKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._supervisorApprovalBaseData.APPLANCONDKEY)
						{
							this._supervisorApprovalBaseData.SetDirty("APPLANCONDKEY");
							this._supervisorApprovalBaseData.APPLANCONDKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("APPLANCONDKEY", this._supervisorApprovalBaseData.APPLANCONDKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._supervisorApprovalBaseData.SetNull("APPLANCONDKEY");
						else
							this._supervisorApprovalBaseData.SetNotNull("APPLANCONDKEY");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "APPLANDEFNKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._supervisorApprovalBaseData.APPLANDEFNKEY)
						{
							this._supervisorApprovalBaseData.SetDirty("APPLANDEFNKEY");
							this._supervisorApprovalBaseData.APPLANDEFNKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("APPLANDEFNKEY", this._supervisorApprovalBaseData.APPLANDEFNKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._supervisorApprovalBaseData.SetNull("APPLANDEFNKEY");
						else
							this._supervisorApprovalBaseData.SetNotNull("APPLANDEFNKEY");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "APPLANKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._supervisorApprovalBaseData.APPLANKEY)
						{
							this._supervisorApprovalBaseData.SetDirty("APPLANKEY");
							this._supervisorApprovalBaseData.APPLANKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("APPLANKEY", this._supervisorApprovalBaseData.APPLANKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._supervisorApprovalBaseData.SetNull("APPLANKEY");
						else
							this._supervisorApprovalBaseData.SetNotNull("APPLANKEY");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "APPLANSUPOVRKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._supervisorApprovalBaseData.APPLANSUPOVRKEY)
						{
							this._supervisorApprovalBaseData.SetDirty("APPLANSUPOVRKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._supervisorApprovalBaseData.APPLANSUPOVRKEY = (System.Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APPLANSUPOVRKEY", this._supervisorApprovalBaseData.APPLANSUPOVRKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._supervisorApprovalBaseData.SetNull("APPLANSUPOVRKEY");
						else
							this._supervisorApprovalBaseData.SetNotNull("APPLANSUPOVRKEY");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "APRFNDTRNNO":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._supervisorApprovalBaseData.APRFNDTRNNO)
						{
							this._supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
							this._supervisorApprovalBaseData.APRFNDTRNNO = (System.Int32)value;
							this.InternalOnPropertyChanged("APRFNDTRNNO", this._supervisorApprovalBaseData.APRFNDTRNNO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
						else
							this._supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "BILLPAYKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._supervisorApprovalBaseData.BILLPAYKEY)
						{
							this._supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
							this._supervisorApprovalBaseData.BILLPAYKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("BILLPAYKEY", this._supervisorApprovalBaseData.BILLPAYKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._supervisorApprovalBaseData.SetNull("BILLPAYKEY");
						else
							this._supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				case "SUPERVISOR":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != this._supervisorApprovalBaseData.SUPERVISOR)
						{
							this._supervisorApprovalBaseData.SetDirty("SUPERVISOR");
							this._supervisorApprovalBaseData.SUPERVISOR = (System.Int32)value;
							this.InternalOnPropertyChanged("SUPERVISOR", this._supervisorApprovalBaseData.SUPERVISOR);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._supervisorApprovalBaseData.SetNull("SUPERVISOR");
						else
							this._supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
					}
					else
						oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		#endregion
		#region SetDefaultValues
		public override void SetDefaultValues()
		{
			this._supervisorApprovalBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._supervisorApprovalBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.APFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.APPAYKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.APPLANCONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.APPLANDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.APPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.APPLANPLCONDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.APPLANSUPOVRKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.APRFNDTRNNO = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.BILLPAYKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			this._supervisorApprovalBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._supervisorApprovalBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._supervisorApprovalBaseData.MSFROMKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.MSTOKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.SUPERVISOR = Welririx.Core.Business.NullDefault.IntDefault;
			this._supervisorApprovalBaseData.SUPOVRTYPE = 1;
			base.SetDefaultValues();
		}
		#endregion
		
		#endregion
	}
	#endregion

}

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// SupervisorApprovalCollection: 
	/// Inherits from:
	///		SupervisorApprovalCollectionBase, 
	///		ISupervisorApprovalCollection, ISupervisorApprovalCollectionBase
	/// </summary>
	[Serializable()]
	public class SupervisorApprovalCollection : SupervisorApprovalCollectionBase, ISupervisorApprovalCollection
	{
		#region Constructors
		
		public  SupervisorApprovalCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		public  SupervisorApprovalCollection() : base()
		{
		}
		#endregion
	}

}
