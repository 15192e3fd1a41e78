using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// <para>
	/// Summary description for 'SupervisorApprovalBase'</para>
	/// </summary>
	[GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class SupervisorApprovalBase : Component, ISupervisorApprovalBase
	{
		#region ComponentData
		/// <summary>
		/// Data class for maintaining state of SupervisorApprovalBase class
		/// </summary>
		[GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class SupervisorApprovalBaseData : ComponentData<SupervisorApprovalBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APBILLACCTCHNGLOGKEY;
			public int APFEEKEY;
			public int APPAYKEY;
			public int APPLANCONDKEY;
			public int APPLANDEFNKEY;
			public int APPLANKEY;
			public int APPLANPLCONDKEY;
			public int APPLANSUPOVRKEY;
			public int APRFNDTRNNO;
			public int BILLPAYKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public DateTime MODDTTM;
			public int MSFROMKEY;
			public int MSTOKEY;
			public int SUPERVISOR;
			public short SUPOVRTYPE;

			/// <summary>
			/// Basic constructor
			/// </summary>
			public SupervisorApprovalBaseData() : base(20)
			{
			}

			/// <summary>
			/// Gets column index
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int iResult = -1;

				switch ( name.ToUpper())
				{
					case "ADDBY": 
						iResult = 0;
						break;
					case "ADDDTTM": 
						iResult = 1;
						break;
					case "APBILLACCTCHNGLOGKEY": 
						iResult = 2;
						break;
					case "APFEEKEY": 
						iResult = 3;
						break;
					case "APPAYKEY": 
						iResult = 4;
						break;
					case "APPLANCONDKEY": 
						iResult = 5;
						break;
					case "APPLANDEFNKEY": 
						iResult = 6;
						break;
					case "APPLANKEY": 
						iResult = 7;
						break;
					case "APPLANPLCONDKEY": 
						iResult = 8;
						break;
					case "APPLANSUPOVRKEY": 
						iResult = 9;
						break;
					case "APRFNDTRNNO": 
						iResult = 10;
						break;
					case "BILLPAYKEY": 
						iResult = 11;
						break;
					case "COMMENTS": 
						iResult = 12;
						break;
					case "COMMENTS_SEARCH": 
						iResult = 13;
						break;
					case "MODBY": 
						iResult = 14;
						break;
					case "MODDTTM": 
						iResult = 15;
						break;
					case "MSFROMKEY": 
						iResult = 16;
						break;
					case "MSTOKEY": 
						iResult = 17;
						break;
					case "SUPERVISOR": 
						iResult = 18;
						break;
					case "SUPOVRTYPE": 
						iResult = 19;
						break;
				}

				return iResult;

			}

			/// <summary>
			/// Copies data fom one object to another
			/// </summary>
			protected override void Copy(SupervisorApprovalBaseData from, SupervisorApprovalBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBILLACCTCHNGLOGKEY = from.APBILLACCTCHNGLOGKEY;
				to.APFEEKEY = from.APFEEKEY;
				to.APPAYKEY = from.APPAYKEY;
				to.APPLANCONDKEY = from.APPLANCONDKEY;
				to.APPLANDEFNKEY = from.APPLANDEFNKEY;
				to.APPLANKEY = from.APPLANKEY;
				to.APPLANPLCONDKEY = from.APPLANPLCONDKEY;
				to.APPLANSUPOVRKEY = from.APPLANSUPOVRKEY;
				to.APRFNDTRNNO = from.APRFNDTRNNO;
				to.BILLPAYKEY = from.BILLPAYKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MSFROMKEY = from.MSFROMKEY;
				to.MSTOKEY = from.MSTOKEY;
				to.SUPERVISOR = from.SUPERVISOR;
				to.SUPOVRTYPE = from.SUPOVRTYPE;
			}

		}
		#endregion

		#region Member Variables
		private SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBaseData();
		protected static SchemaTable m_SchemaTable	= null;
		private static object m_SchemaTableSync = new System.Object();
		#endregion

		#region Constructors
		/// <summary>
		/// Basic constructor.
		/// </summary>
		public SupervisorApprovalBase()
		{
			m_sTableName = "PLANSUPOVR";  

			KeyColumns.Add(new DBRef(m_sTableName, "APPLANSUPOVRKEY"));

			ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));

			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used when remoting this object
		/// </summary>
		public SupervisorApprovalBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANSUPOVR";  

			KeyColumns.Add(new DBRef(m_sTableName, "APPLANSUPOVRKEY"));

			ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));

			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the underlying data store of the component
		/// </summary>
		/// <value>The underlying data store of the component</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.DONOT_SHOW)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _supervisorApprovalBaseData; }
		}

		public virtual IApplicationAccountChangeLog ApplicationAccountChangeLog 
		{
			get 
			{ 
				if (CanAutoLoad("APBILLACCTCHNGLOGKEY")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
				}

				oResult = GetChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((IApplicationAccountChangeLogBase)oObject).ApplicationAccountChangeLogKey = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = ((IApplicationAccountChangeLogBase)oObject).ApplicationAccountChangeLogKey;
					InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
				}
				return (IApplicationAccountChangeLog)oObject;
			} 
			set 
			{
				if (CanAutoLoad("APBILLACCTCHNGLOGKEY")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != ((IApplicationAccountChangeLogBase)value).ApplicationAccountChangeLogKey ))
				{
					_supervisorApprovalBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
					bFireChanged = true;
				}

				if (value == null || ((IApplicationAccountChangeLogBase)value).ApplicationAccountChangeLogKey == 0)
				{
					RemoveChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog");
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog", (IComponent)value);
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = ((IApplicationAccountChangeLogBase)value).ApplicationAccountChangeLogKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual IApplicationType ApplicationType 
		{
			get 
			{ 
				if (CanAutoLoad("APPLANDEFNKEY")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.APPLANDEFNKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APPLANDEFNKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APPLANDEFNKEY");
				}

				oResult = GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((IApplicationTypeBase)oObject).ApplicationTypeKey = _supervisorApprovalBaseData.APPLANDEFNKEY;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.APPLANDEFNKEY = ((IApplicationTypeBase)oObject).ApplicationTypeKey;
					InternalOnPropertyChanged("APPLANDEFNKEY", _supervisorApprovalBaseData.APPLANDEFNKEY);
				}
				return (IApplicationType)oObject;
			} 
			set 
			{
				if (CanAutoLoad("APPLANDEFNKEY")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.APPLANDEFNKEY != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.APPLANDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey ))
				{
					_supervisorApprovalBaseData.SetDirty("APPLANDEFNKEY");
					bFireChanged = true;
				}

				if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");
					_supervisorApprovalBaseData.APPLANDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", (IComponent)value);
					_supervisorApprovalBaseData.APPLANDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APPLANDEFNKEY");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("APPLANDEFNKEY", _supervisorApprovalBaseData.APPLANDEFNKEY);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual SupervisorOverType ApprovalType 
		{
			get 
			{ 
				if (CanAutoLoad("SUPOVRTYPE")) 
				{ 
					LoadByKey(); 
				}

				return (SupervisorOverType) _supervisorApprovalBaseData.SUPOVRTYPE; 
			} 
			set 
			{
				bool bFireChanged = false;

				if (CanAutoLoad("SUPOVRTYPE")) 
				{ 
					LoadByKey(); 
				}

				if ( _supervisorApprovalBaseData.SUPOVRTYPE != (short)value )
				{
					_supervisorApprovalBaseData.SetDirty("SUPOVRTYPE");
					bFireChanged = true;
				}
				if ( value == 0 ) 
				{
					_supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
					_supervisorApprovalBaseData.SUPOVRTYPE = NullDefault.ShortDefault;
				}
				else 
				{
					_supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
					_supervisorApprovalBaseData.SUPOVRTYPE = (short)value;
				}
				if (bFireChanged)
				{
					InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual Welririx.Billing.IPayment BillingPayment 
		{
			get 
			{ 
				if (CanAutoLoad("BILLPAYKEY")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.BILLPAYKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.BILLPAYKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
				}

				oResult = GetChild("Welririx.Billing.Payment", "BillingPayment", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((Welririx.Billing.IPaymentBase)oObject).PaymentKey = _supervisorApprovalBaseData.BILLPAYKEY;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.BILLPAYKEY = ((Welririx.Billing.IPaymentBase)oObject).PaymentKey;
					InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
				}
				return (Welririx.Billing.IPayment)oObject;
			} 
			set 
			{
				if (CanAutoLoad("BILLPAYKEY")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.BILLPAYKEY != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.BILLPAYKEY != ((Welririx.Billing.IPaymentBase)value).PaymentKey ))
				{
					_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
					bFireChanged = true;
				}

				if (value == null || ((Welririx.Billing.IPaymentBase)value).PaymentKey == 0)
				{
					RemoveChild("Welririx.Billing.Payment", "BillingPayment");
					_supervisorApprovalBaseData.BILLPAYKEY = 1;
				}
				else
				{
					SetChild("Welririx.Billing.Payment", "BillingPayment", (IComponent)value);
					_supervisorApprovalBaseData.BILLPAYKEY = ((Welririx.Billing.IPaymentBase)value).PaymentKey;
				}
				_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual String Comments 
		{
			get 
			{ 
				if (CanAutoLoad("COMMENTS")) 
				{ 
					LoadByKey(); 
				}

				return (System.String)_supervisorApprovalBaseData.COMMENTS; 
			} 
			set 
			{
				if (CanAutoLoad("COMMENTS")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if ( _supervisorApprovalBaseData.COMMENTS != value )
				{
					_supervisorApprovalBaseData.SetDirty("COMMENTS");
					bFireChanged = true;
				}
				if ( IsEmptyValue(value) ) 
				{
					_supervisorApprovalBaseData.SetNull("COMMENTS");
					_supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else 
				{
					_supervisorApprovalBaseData.SetNotNull("COMMENTS");
					_supervisorApprovalBaseData.COMMENTS = value;
				}
				if (bFireChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual ICondition Condition 
		{
			get 
			{ 
				if (CanAutoLoad("APPLANCONDKEY")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.APPLANCONDKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APPLANCONDKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APPLANCONDKEY");
				}

				oResult = GetChild("Welririx.CDR.Planning.Condition", "Condition", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((IConditionBase)oObject).ConditionKey = _supervisorApprovalBaseData.APPLANCONDKEY;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.APPLANCONDKEY = ((IConditionBase)oObject).ConditionKey;
					InternalOnPropertyChanged("APPLANCONDKEY", _supervisorApprovalBaseData.APPLANCONDKEY);
				}
				return (ICondition)oObject;
			} 
			set 
			{
				if (CanAutoLoad("APPLANCONDKEY")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.APPLANCONDKEY != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.APPLANCONDKEY != ((IConditionBase)value).ConditionKey ))
				{
					_supervisorApprovalBaseData.SetDirty("APPLANCONDKEY");
					bFireChanged = true;
				}

				if (value == null || ((IConditionBase)value).ConditionKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.Condition", "Condition");
					_supervisorApprovalBaseData.APPLANCONDKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.Condition", "Condition", (IComponent)value);
					_supervisorApprovalBaseData.APPLANCONDKEY = ((IConditionBase)value).ConditionKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APPLANCONDKEY");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("APPLANCONDKEY", _supervisorApprovalBaseData.APPLANCONDKEY);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual Welririx.CDR.IFee Fee 
		{
			get 
			{ 
				if (CanAutoLoad("APFEEKEY")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.APFEEKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APFEEKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
				}

				oResult = GetChild("Welririx.CDR.Fee", "Fee", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((IFeeBase)oObject).ApplicationFeeKey = _supervisorApprovalBaseData.APFEEKEY;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.APFEEKEY = ((IFeeBase)oObject).ApplicationFeeKey;
					InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
				}
				return (Welririx.CDR.IFee)oObject;
			} 
			set 
			{
				if (CanAutoLoad("APFEEKEY")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.APFEEKEY != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.APFEEKEY != ((IFeeBase)value).ApplicationFeeKey ))
				{
					_supervisorApprovalBaseData.SetDirty("APFEEKEY");
					bFireChanged = true;
				}

				if (value == null || ((IFeeBase)value).ApplicationFeeKey == 0)
				{
					RemoveChild("Welririx.CDR.Fee", "Fee");
					_supervisorApprovalBaseData.APFEEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Fee", "Fee", (IComponent)value);
					_supervisorApprovalBaseData.APFEEKEY = ((IFeeBase)value).ApplicationFeeKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual Welririx.CDR.IFeePayment FeePayment 
		{
			get 
			{ 
				if (CanAutoLoad("APPAYKEY")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.APPAYKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APPAYKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
				}

				oResult = GetChild("Welririx.CDR.FeePayment", "FeePayment", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((IFeePaymentBase)oObject).PaymentKey = _supervisorApprovalBaseData.APPAYKEY;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.APPAYKEY = ((IFeePaymentBase)oObject).PaymentKey;
					InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
				}
				return (Welririx.CDR.IFeePayment)oObject;
			} 
			set 
			{
				if (CanAutoLoad("APPAYKEY")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.APPAYKEY != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.APPAYKEY != ((IFeePaymentBase)value).PaymentKey ))
				{
					_supervisorApprovalBaseData.SetDirty("APPAYKEY");
					bFireChanged = true;
				}

				if (value == null || ((IFeePaymentBase)value).PaymentKey == 0)
				{
					RemoveChild("Welririx.CDR.FeePayment", "FeePayment");
					_supervisorApprovalBaseData.APPAYKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.FeePayment", "FeePayment", (IComponent)value);
					_supervisorApprovalBaseData.APPAYKEY = ((IFeePaymentBase)value).PaymentKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual IApplicationProcessState MilestoneFrom 
		{
			get 
			{ 
				if (CanAutoLoad("MSFROMKEY")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.MSFROMKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.MSFROMKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
				}

				oResult = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "MilestoneFrom", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((IApplicationProcessStateBase)oObject).ProcessStateKey = _supervisorApprovalBaseData.MSFROMKEY;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.MSFROMKEY = ((IApplicationProcessStateBase)oObject).ProcessStateKey;
					InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
				}
				return (IApplicationProcessState)oObject;
			} 
			set 
			{
				if (CanAutoLoad("MSFROMKEY")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.MSFROMKEY != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.MSFROMKEY != ((IApplicationProcessStateBase)value).ProcessStateKey ))
				{
					_supervisorApprovalBaseData.SetDirty("MSFROMKEY");
					bFireChanged = true;
				}

				if (value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "MilestoneFrom");
					_supervisorApprovalBaseData.MSFROMKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationProcessState", "MilestoneFrom", (IComponent)value);
					_supervisorApprovalBaseData.MSFROMKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual IApplicationProcessState MilestoneTo 
		{
			get 
			{ 
				if (CanAutoLoad("MSTOKEY")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.MSTOKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.MSTOKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
				}

				oResult = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "MilestoneTo", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((IApplicationProcessStateBase)oObject).ProcessStateKey = _supervisorApprovalBaseData.MSTOKEY;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.MSTOKEY = ((IApplicationProcessStateBase)oObject).ProcessStateKey;
					InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
				}
				return (IApplicationProcessState)oObject;
			} 
			set 
			{
				if (CanAutoLoad("MSTOKEY")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.MSTOKEY != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.MSTOKEY != ((IApplicationProcessStateBase)value).ProcessStateKey ))
				{
					_supervisorApprovalBaseData.SetDirty("MSTOKEY");
					bFireChanged = true;
				}

				if (value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "MilestoneTo");
					_supervisorApprovalBaseData.MSTOKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationProcessState", "MilestoneTo", (IComponent)value);
					_supervisorApprovalBaseData.MSTOKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual IPlanningApplication PlanningApplication 
		{
			get 
			{ 
				if (CanAutoLoad("APPLANKEY")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.APPLANKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APPLANKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APPLANKEY");
				}

				oResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((IPlanningApplicationBase)oObject).PlanningApplicationKey = _supervisorApprovalBaseData.APPLANKEY;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.APPLANKEY = ((IPlanningApplicationBase)oObject).PlanningApplicationKey;
					InternalOnPropertyChanged("APPLANKEY", _supervisorApprovalBaseData.APPLANKEY);
				}
				return (IPlanningApplication)oObject;
			} 
			set 
			{
				if (CanAutoLoad("APPLANKEY")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.APPLANKEY != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.APPLANKEY != ((IPlanningApplicationBase)value).PlanningApplicationKey ))
				{
					_supervisorApprovalBaseData.SetDirty("APPLANKEY");
					bFireChanged = true;
				}

				if (value == null || ((IPlanningApplicationBase)value).PlanningApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
					_supervisorApprovalBaseData.APPLANKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", (IComponent)value);
					_supervisorApprovalBaseData.APPLANKEY = ((IPlanningApplicationBase)value).PlanningApplicationKey;
				}
				_supervisorApprovalBaseData.SetNotNull("APPLANKEY");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("APPLANKEY", _supervisorApprovalBaseData.APPLANKEY);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual Int32 PlanningCondition 
		{
			get 
			{ 
				if (CanAutoLoad("APPLANPLCONDKEY")) 
				{ 
					LoadByKey(); 
				}

				return (System.Int32)_supervisorApprovalBaseData.APPLANPLCONDKEY; 
			} 
			set 
			{
				if (CanAutoLoad("APPLANPLCONDKEY")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if ( _supervisorApprovalBaseData.APPLANPLCONDKEY != value )
				{
					_supervisorApprovalBaseData.SetDirty("APPLANPLCONDKEY");
					bFireChanged = true;
				}
				if ( IsEmptyValue(value) ) 
				{
					_supervisorApprovalBaseData.SetNull("APPLANPLCONDKEY");
					_supervisorApprovalBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
				}
				else 
				{
					_supervisorApprovalBaseData.SetNotNull("APPLANPLCONDKEY");
					_supervisorApprovalBaseData.APPLANPLCONDKEY = value;
				}
				if (bFireChanged)
				{
					InternalOnPropertyChanged("APPLANPLCONDKEY", _supervisorApprovalBaseData.APPLANPLCONDKEY);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual Welririx.CDR.IRefundTransaction RefundTransaction 
		{
			get 
			{ 
				if (CanAutoLoad("APRFNDTRNNO")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.APRFNDTRNNO == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APRFNDTRNNO = 1;
					_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
				}

				oResult = GetChild("Welririx.CDR.RefundTransaction", "RefundTransaction", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((IRefundTransactionBase)oObject).RefundTransactionNumber = _supervisorApprovalBaseData.APRFNDTRNNO;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.APRFNDTRNNO = ((IRefundTransactionBase)oObject).RefundTransactionNumber;
					InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
				}
				return (IRefundTransaction)oObject;
			} 
			set 
			{
				if (CanAutoLoad("APRFNDTRNNO")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.APRFNDTRNNO != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.APRFNDTRNNO != ((IRefundTransactionBase)value).RefundTransactionNumber ))
				{
					_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
					bFireChanged = true;
				}

				if (value == null || ((IRefundTransactionBase)value).RefundTransactionNumber == 0)
				{
					RemoveChild("Welririx.CDR.RefundTransaction", "RefundTransaction");
					_supervisorApprovalBaseData.APRFNDTRNNO = 1;
				}
				else
				{
					SetChild("Welririx.CDR.RefundTransaction", "RefundTransaction", (IComponent)value);
					_supervisorApprovalBaseData.APRFNDTRNNO = ((IRefundTransactionBase)value).RefundTransactionNumber;
				}
				_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual Welririx.Core.AccessControl.IAccessUser Supervisor 
		{
			get 
			{ 
				if (CanAutoLoad("SUPERVISOR")) 
				{ 
					LoadByKey(); 
				}

				Result oResult = null;
				IComponent oObject = null;
	
				if (_supervisorApprovalBaseData.SUPERVISOR == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.SUPERVISOR = 1;
					_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
				}

				oResult = GetChild("Welririx.Core.AccessControl.AccessUser", "Supervisor", ref oObject, true);

				if (oResult[0].Code == 30)
				{
					((Welririx.Core.AccessControl.IAccessUserBase)oObject).UserKey = _supervisorApprovalBaseData.SUPERVISOR;
				}
				else if (oObject != null)
				{
					_supervisorApprovalBaseData.SUPERVISOR = ((Welririx.Core.AccessControl.IAccessUserBase)oObject).UserKey;
					InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
				}
				return (Welririx.Core.AccessControl.IAccessUser)oObject;
			} 
			set 
			{
				if (CanAutoLoad("SUPERVISOR")) 
				{ 
					LoadByKey(); 
				}

				bool bFireChanged = false;

				if (( value == null && _supervisorApprovalBaseData.SUPERVISOR != NullDefault.IntDefault ) ||
					( value != null && _supervisorApprovalBaseData.SUPERVISOR != ((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey ))
				{
					_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
					bFireChanged = true;
				}

				if (value == null || ((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey == 0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessUser", "Supervisor");
					_supervisorApprovalBaseData.SUPERVISOR = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessUser", "Supervisor", (IComponent)value);
					_supervisorApprovalBaseData.SUPERVISOR = ((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey;
				}
				_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
	
				if (bFireChanged)
				{
					InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
				}
			}
		}

		//----------------------------------------------------------------
		public virtual Int32 SupervisorApprovalKey 
		{
			get 
			{ 
				return (System.Int32)_supervisorApprovalBaseData.APPLANSUPOVRKEY; 
			} 
			set 
			{
				bool bFireChanged = false;
				bool bNotifyParent = false;

				if ( _supervisorApprovalBaseData.APPLANSUPOVRKEY != value )
				{
					_supervisorApprovalBaseData.SetDirty("APPLANSUPOVRKEY");
					bNotifyParent = true;

					IsValid = false; //if key changes then validity of properties is lost
					IsLoaded = false;
					bFireChanged = true;
				}
				if ( IsEmptyValue(value) ) 
				{
					_supervisorApprovalBaseData.SetNull("APPLANSUPOVRKEY");
					_supervisorApprovalBaseData.APPLANSUPOVRKEY = NullDefault.IntDefault;
				}
				else 
				{
					_supervisorApprovalBaseData.SetNotNull("APPLANSUPOVRKEY");
					_supervisorApprovalBaseData.APPLANSUPOVRKEY = value;
				}

				if (bNotifyParent)
					NotifyParent();
				if (bFireChanged)
				{
					InternalOnPropertyChanged("APPLANSUPOVRKEY", _supervisorApprovalBaseData.APPLANSUPOVRKEY);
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
		#endregion

		#region CheckRequired/CheckInDatabase
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oResultTemp = Result.Success;
	
			oResult = base.CheckAllRequired();
	
			if (IsNull("SUPOVRTYPE"))
			{
				oResult = oResult.Add(new Result(3794011L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", new string[2]{"ApprovalType", "SupervisorApproval"})));
			}
			if (IsNull("APPLANSUPOVRKEY") && ComponentStatus != ComponentProcessStatus.NEW)
			{
				oResult = oResult.Add(new Result(3794006L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", new string[2]{"SupervisorApprovalKey", "SupervisorApproval"})));
			}
			return oResult;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oResultTemp = Result.Success;
	
			oResult = base.CheckChildrenInDatabase();

			if (ApplicationAccountChangeLog != null)
			{
				oResultTemp = ApplicationAccountChangeLog.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794000L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"ApplicationAccountChangeLog"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("APBILLACCTCHNGLOGKEY") && !ApplicationAccountChangeLog.IsEffective && ApplicationAccountChangeLog.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"ApplicationAccountChangeLog"})));
				}
				else
				{
					ApplicationAccountChangeLog = ApplicationAccountChangeLog;
				}
			}
 
			if (ApplicationType != null)
			{
				oResultTemp = ApplicationType.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794004L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"ApplicationType"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("APPLANDEFNKEY") && !ApplicationType.IsEffective && ApplicationType.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"ApplicationType"})));
				}
				else
				{
					ApplicationType = ApplicationType;
				}
			}
 
			if (BillingPayment != null)
			{
				oResultTemp = BillingPayment.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794012L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"BillingPayment"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("BILLPAYKEY") && !BillingPayment.IsEffective && BillingPayment.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"BillingPayment"})));
				}
				else
				{
					BillingPayment = BillingPayment;
				}
			}
 
			if (Condition != null)
			{
				oResultTemp = Condition.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794003L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"Condition"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("APPLANCONDKEY") && !Condition.IsEffective && Condition.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"Condition"})));
				}
				else
				{
					Condition = Condition;
				}
			}
 
			if (Fee != null)
			{
				oResultTemp = Fee.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794001L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"Fee"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("APFEEKEY") && !Fee.IsEffective && Fee.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"Fee"})));
				}
				else
				{
					Fee = Fee;
				}
			}
 
			if (FeePayment != null)
			{
				oResultTemp = FeePayment.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794002L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"FeePayment"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("APPAYKEY") && !FeePayment.IsEffective && FeePayment.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"FeePayment"})));
				}
				else
				{
					FeePayment = FeePayment;
				}
			}
 
			if (MilestoneFrom != null)
			{
				oResultTemp = MilestoneFrom.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794008L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"MilestoneFrom"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("MSFROMKEY") && !MilestoneFrom.IsEffective && MilestoneFrom.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"MilestoneFrom"})));
				}
				else
				{
					MilestoneFrom = MilestoneFrom;
				}
			}
 
			if (MilestoneTo != null)
			{
				oResultTemp = MilestoneTo.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794009L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"MilestoneTo"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("MSTOKEY") && !MilestoneTo.IsEffective && MilestoneTo.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"MilestoneTo"})));
				}
				else
				{
					MilestoneTo = MilestoneTo;
				}
			}
 
			if (PlanningApplication != null)
			{
				oResultTemp = PlanningApplication.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794005L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"PlanningApplication"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("APPLANKEY") && !PlanningApplication.IsEffective && PlanningApplication.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"PlanningApplication"})));
				}
				else
				{
					PlanningApplication = PlanningApplication;
				}
			}
 
			if (RefundTransaction != null)
			{
				oResultTemp = RefundTransaction.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794007L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"RefundTransaction"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("APRFNDTRNNO") && !RefundTransaction.IsEffective && RefundTransaction.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"RefundTransaction"})));
				}
				else
				{
					RefundTransaction = RefundTransaction;
				}
			}
 
			if (Supervisor != null)
			{
				oResultTemp = Supervisor.CheckInDatabase();
				if (!oResultTemp.IsSuccess)
				{
					oResult = oResult.Add(new Result(3794010L,  ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"Supervisor"})));
					oResult = oResult.Add(oResultTemp);
				}
				else if (IsDirty("SUPERVISOR") && !Supervisor.IsEffective && Supervisor.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Severe, LoadLocalString("Component_ErrorNotEffective", new string[1]{"Supervisor"})));
				}
				else
				{
					Supervisor = Supervisor;
				}
			}
 
			return oResult;
		}
		#endregion

		#region Data Access
		public override Welririx.Core.Result SetDataValue(String name, object value)
		{
			Result oResult = Result.Success;
	
			switch(name.ToUpper())
			{
				case "APPLANSUPOVRKEY":
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APPLANSUPOVRKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APPLANSUPOVRKEY");
							IsValid = false; //if key changes then validity of properties is lost
							IsLoaded = false;
							_supervisorApprovalBaseData.APPLANSUPOVRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANSUPOVRKEY", _supervisorApprovalBaseData.APPLANSUPOVRKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("APPLANSUPOVRKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("APPLANSUPOVRKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;

				#region properties that might be autoloadable needs special processing
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is String)
					{
						if ((String)value != _supervisorApprovalBaseData.ADDBY)
						{
							_supervisorApprovalBaseData.SetDirty("ADDBY");
							_supervisorApprovalBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _supervisorApprovalBaseData.ADDBY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("ADDBY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _supervisorApprovalBaseData.ADDDTTM)
						{
							_supervisorApprovalBaseData.SetDirty("ADDDTTM");
							_supervisorApprovalBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _supervisorApprovalBaseData.ADDDTTM);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("ADDDTTM");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "APBILLACCTCHNGLOGKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
							_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = (int)value;
							InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("APBILLACCTCHNGLOGKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APFEEKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APFEEKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APFEEKEY");
							_supervisorApprovalBaseData.APFEEKEY = (int)value;
							InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("APFEEKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APPAYKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APPAYKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APPAYKEY");
							_supervisorApprovalBaseData.APPAYKEY = (int)value;
							InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("APPAYKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APPLANCONDKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APPLANCONDKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APPLANCONDKEY");
							_supervisorApprovalBaseData.APPLANCONDKEY = (int)value;
							InternalOnPropertyChanged("APPLANCONDKEY", _supervisorApprovalBaseData.APPLANCONDKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("APPLANCONDKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("APPLANCONDKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APPLANDEFNKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APPLANDEFNKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APPLANDEFNKEY");
							_supervisorApprovalBaseData.APPLANDEFNKEY = (int)value;
							InternalOnPropertyChanged("APPLANDEFNKEY", _supervisorApprovalBaseData.APPLANDEFNKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("APPLANDEFNKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("APPLANDEFNKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APPLANKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APPLANKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APPLANKEY");
							_supervisorApprovalBaseData.APPLANKEY = (int)value;
							InternalOnPropertyChanged("APPLANKEY", _supervisorApprovalBaseData.APPLANKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("APPLANKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("APPLANKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APPLANPLCONDKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APPLANPLCONDKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APPLANPLCONDKEY");
							_supervisorApprovalBaseData.APPLANPLCONDKEY = (int)value;
							InternalOnPropertyChanged("APPLANPLCONDKEY", _supervisorApprovalBaseData.APPLANPLCONDKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("APPLANPLCONDKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("APPLANPLCONDKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APRFNDTRNNO":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APRFNDTRNNO)
						{
							_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
							_supervisorApprovalBaseData.APRFNDTRNNO = (int)value;
							InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "BILLPAYKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.BILLPAYKEY)
						{
							_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
							_supervisorApprovalBaseData.BILLPAYKEY = (int)value;
							InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("BILLPAYKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is String)
					{
						if ((String)value != _supervisorApprovalBaseData.COMMENTS)
						{
							_supervisorApprovalBaseData.SetDirty("COMMENTS");
							_supervisorApprovalBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("COMMENTS");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("COMMENTS");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					break;
				case "COMMENTS_SEARCH":
					if (value is String)
					{
						if ((String)value != _supervisorApprovalBaseData.COMMENTS_SEARCH)
						{
							_supervisorApprovalBaseData.SetDirty("COMMENTS_SEARCH");
							_supervisorApprovalBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("COMMENTS_SEARCH");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("COMMENTS_SEARCH");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODBY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is String)
					{
						if ((String)value != _supervisorApprovalBaseData.MODBY)
						{
							_supervisorApprovalBaseData.SetDirty("MODBY");
							_supervisorApprovalBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _supervisorApprovalBaseData.MODBY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("MODBY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("MODBY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _supervisorApprovalBaseData.MODDTTM)
						{
							_supervisorApprovalBaseData.SetDirty("MODDTTM");
							_supervisorApprovalBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _supervisorApprovalBaseData.MODDTTM);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("MODDTTM");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "MSFROMKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.MSFROMKEY)
						{
							_supervisorApprovalBaseData.SetDirty("MSFROMKEY");
							_supervisorApprovalBaseData.MSFROMKEY = (int)value;
							InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("MSFROMKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "MSTOKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.MSTOKEY)
						{
							_supervisorApprovalBaseData.SetDirty("MSTOKEY");
							_supervisorApprovalBaseData.MSTOKEY = (int)value;
							InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("MSTOKEY");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "SUPERVISOR":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.SUPERVISOR)
						{
							_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
							_supervisorApprovalBaseData.SUPERVISOR = (int)value;
							InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("SUPERVISOR");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "SUPOVRTYPE":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					if (value is SupervisorOverType)
					{
						SetProperty("ApprovalType", value);
						break;
					}
					if (value is short)
					{
						if ((short)value != _supervisorApprovalBaseData.SUPOVRTYPE)
						{
							_supervisorApprovalBaseData.SetDirty("SUPOVRTYPE");
							_supervisorApprovalBaseData.SUPOVRTYPE = (short)value;
							InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
						}
						if ( IsEmptyValue(value) ) 
						{
							_supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
						}
						else 
						{
							_supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
						}
						break;
					}
					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int16", Convert.ToString(value)}));
					break;
				#endregion
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
	
			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object oReturnValue = null;

			switch(name.ToUpper())
			{
				case "APPLANSUPOVRKEY":
					oReturnValue = _supervisorApprovalBaseData.APPLANSUPOVRKEY;
					break;
				#region properties that might be autoloadable needs special processing
				case "ADDBY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.ADDDTTM;
					break;
				case "APBILLACCTCHNGLOGKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
					break;
				case "APFEEKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.APFEEKEY;
					break;
				case "APPAYKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.APPAYKEY;
					break;
				case "APPLANCONDKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.APPLANCONDKEY;
					break;
				case "APPLANDEFNKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.APPLANDEFNKEY;
					break;
				case "APPLANKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.APPLANKEY;
					break;
				case "APPLANPLCONDKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.APPLANPLCONDKEY;
					break;
				case "APRFNDTRNNO":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.APRFNDTRNNO;
					break;
				case "BILLPAYKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.BILLPAYKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oReturnValue = _supervisorApprovalBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.MODDTTM;
					break;
				case "MSFROMKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.MSFROMKEY;
					break;
				case "MSTOKEY":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.MSTOKEY;
					break;
				case "SUPERVISOR":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.SUPERVISOR;
					break;
				case "SUPOVRTYPE":
					if (CanAutoLoad(name)) 
					{ 
						LoadByKey(); 
					}
					oReturnValue = _supervisorApprovalBaseData.SUPOVRTYPE;
					break;
				#endregion
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}

			return oReturnValue;
		}
		#endregion

		#region FK RELATIONSHIPS
		/// <summary>
		/// Adds the foreign key relationships of this object to the given pool,
		/// skipping those already present.
		/// </summary>
		/// <param name="oFKRelationships">the pool of relationships to add to</param>
		/// <returns>A Result object indicating the exit status of the operation</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_PLANSUPOVR_APBLACCTCHNGKEY1"))
			{
				CRelation oRelation1 = new CRelation();

				oRelation1.Name = "FK_PLANSUPOVR_APBLACCTCHNGKEY";
				oRelation1.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation1.FromKey = "APBILLACCTCHNGLOGKEY";
				oRelation1.ToProdFamAndTable = "CDR.APBILLACCTCHNGLOG";
				oRelation1.ToKey = "APBILLACCTCHNGLOGKEY";
				oRelation1.CommonID = "SupervisorApprovals";

				oFKRelationships.Add("FK_PLANSUPOVR_APBLACCTCHNGKEY1", oRelation1);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANSUPOVR_APDEFNKEY1"))
			{
				CRelation oRelation2 = new CRelation();

				oRelation2.Name = "FK_PLANSUPOVR_APDEFNKEY";
				oRelation2.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation2.FromKey = "APPLANDEFNKEY";
				oRelation2.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				oRelation2.ToKey = "APPLANDEFNKEY";
				oRelation2.CommonID = "SupervisorApprovals";

				oFKRelationships.Add("FK_PLANSUPOVR_APDEFNKEY1", oRelation2);
			}
			if (!oFKRelationships.ContainsKey("CDRPLANNINGSUPERVISORAPPROVALS1"))
			{
				CRelation oRelation3 = new CRelation();

				oRelation3.Name = "CDRPLANNINGSUPERVISORAPPROVALS";
				oRelation3.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation3.FromKey = "BILLPAYKEY";
				oRelation3.ToProdFamAndTable = "Billing.PAYMENT";
				oRelation3.ToKey = "PAYKEY";
				oRelation3.CommonID = "CDRPlanningSupervisorApprovals";

				oFKRelationships.Add("CDRPLANNINGSUPERVISORAPPROVALS1", oRelation3);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANSUPOVR_PLANCONDITION1"))
			{
				CRelation oRelation4 = new CRelation();

				oRelation4.Name = "FK_PLANSUPOVR_PLANCONDITION";
				oRelation4.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation4.FromKey = "APPLANCONDKEY";
				oRelation4.ToProdFamAndTable = "CDR.Planning.PLANCOND";
				oRelation4.ToKey = "APPLANCONDKEY";
				oRelation4.CommonID = "SupervisorApprovalPlanCondition";

				oFKRelationships.Add("FK_PLANSUPOVR_PLANCONDITION1", oRelation4);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANSUPOVR_APFEEKEY1"))
			{
				CRelation oRelation5 = new CRelation();

				oRelation5.Name = "FK_PLANSUPOVR_APFEEKEY";
				oRelation5.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation5.FromKey = "APFEEKEY";
				oRelation5.ToProdFamAndTable = "CDR.APFEE";
				oRelation5.ToKey = "APFEEKEY";
				oRelation5.CommonID = "SupervisorApprovals";

				oFKRelationships.Add("FK_PLANSUPOVR_APFEEKEY1", oRelation5);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANSUPOVR_APPAYKEY1"))
			{
				CRelation oRelation6 = new CRelation();

				oRelation6.Name = "FK_PLANSUPOVR_APPAYKEY";
				oRelation6.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation6.FromKey = "APPAYKEY";
				oRelation6.ToProdFamAndTable = "CDR.APPAYMENT";
				oRelation6.ToKey = "APPAYKEY";
				oRelation6.CommonID = "SupervisorApprovals";

				oFKRelationships.Add("FK_PLANSUPOVR_APPAYKEY1", oRelation6);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANSUPOVR_MSFROM1"))
			{
				CRelation oRelation7 = new CRelation();

				oRelation7.Name = "FK_PLANSUPOVR_MSFROM";
				oRelation7.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation7.FromKey = "MSFROMKEY";
				oRelation7.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				oRelation7.ToKey = "APPLANPROCESSSTATEKEY";
				oRelation7.CommonID = "MilestoneFrom";

				oFKRelationships.Add("FK_PLANSUPOVR_MSFROM1", oRelation7);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANSUPOVR_MSTO1"))
			{
				CRelation oRelation8 = new CRelation();

				oRelation8.Name = "FK_PLANSUPOVR_MSTO";
				oRelation8.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation8.FromKey = "MSTOKEY";
				oRelation8.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				oRelation8.ToKey = "APPLANPROCESSSTATEKEY";
				oRelation8.CommonID = "MilestoneTo";

				oFKRelationships.Add("FK_PLANSUPOVR_MSTO1", oRelation8);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANSUPOVR_APKEY1"))
			{
				CRelation oRelation9 = new CRelation();

				oRelation9.Name = "FK_PLANSUPOVR_APKEY";
				oRelation9.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation9.FromKey = "APPLANKEY";
				oRelation9.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
				oRelation9.ToKey = "APPLANKEY";
				oRelation9.CommonID = "SupervisorApprovals";

				oFKRelationships.Add("FK_PLANSUPOVR_APKEY1", oRelation9);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANSUPOVR_RFNDTRNNO1"))
			{
				CRelation oRelation10 = new CRelation();

				oRelation10.Name = "FK_PLANSUPOVR_RFNDTRNNO";
				oRelation10.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation10.FromKey = "APRFNDTRNNO";
				oRelation10.ToProdFamAndTable = "CDR.APREFUNDTRN";
				oRelation10.ToKey = "APRFNDTRNNO";
				oRelation10.CommonID = "SupervisorApprovals";

				oFKRelationships.Add("FK_PLANSUPOVR_RFNDTRNNO1", oRelation10);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANSUPOVR_USERNAME1"))
			{
				CRelation oRelation11 = new CRelation();

				oRelation11.Name = "FK_PLANSUPOVR_USERNAME";
				oRelation11.FromProdFamAndTable = "CDR.Planning.PLANSUPOVR";
				oRelation11.FromKey = "SUPERVISOR";
				oRelation11.ToProdFamAndTable = "Core.AccessControl.ZACCUSR";
				oRelation11.ToKey = "USRKEY";
				oRelation11.CommonID = "SupervisorApprovalUserName";

				oFKRelationships.Add("FK_PLANSUPOVR_USERNAME1", oRelation11);
			}

			return oResult;
		} // end GetFKRelationships

		#endregion

		#region TableSchema
		/// <summary>
		/// Gets the underlying database schema for this object.
		/// </summary>
		/// <param name="oTable">out parameter for returning the schema table</param>
		/// <returns>A Result object indicating the exit status of the operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			SchemaColumn oColumn = null;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "PLANSUPOVR";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "SupervisorApproval";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Planning.SupervisorApproval";
						oTable.TableType = TableType.CHILD;

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APBILLACCTCHNGLOGKEY";
						oColumn.CommonID = "ApplicationAccountChangeLog";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.APBILLACCTCHNGLOG";
						oColumn.FKeyAsCommonID = "CDR.ApplicationAccountChangeLog";
						oColumn.FKeyColName = "APBILLACCTCHNGLOGKEY";
						oTable.Columns.Add("APBILLACCTCHNGLOGKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APPLANDEFNKEY";
						oColumn.CommonID = "ApplicationType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Planning.PLANAPPLTYPE";
						oColumn.FKeyAsCommonID = "CDR.Planning.ApplicationType";
						oColumn.FKeyColName = "APPLANDEFNKEY";
						oTable.Columns.Add("APPLANDEFNKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "SUPOVRTYPE";
						oColumn.CommonID = "ApprovalType";
						oColumn.DataType = "S";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("SUPOVRTYPE", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "BILLPAYKEY";
						oColumn.CommonID = "BillingPayment";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Billing.PAYMENT";
						oColumn.FKeyAsCommonID = "Billing.Payment";
						oColumn.FKeyColName = "PAYKEY";
						oTable.Columns.Add("BILLPAYKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APPLANCONDKEY";
						oColumn.CommonID = "Condition";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Planning.PLANCOND";
						oColumn.FKeyAsCommonID = "CDR.Planning.Condition";
						oColumn.FKeyColName = "APPLANCONDKEY";
						oTable.Columns.Add("APPLANCONDKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APFEEKEY";
						oColumn.CommonID = "Fee";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.APFEE";
						oColumn.FKeyAsCommonID = "CDR.Fee";
						oColumn.FKeyColName = "APFEEKEY";
						oTable.Columns.Add("APFEEKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APPAYKEY";
						oColumn.CommonID = "FeePayment";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.APPAYMENT";
						oColumn.FKeyAsCommonID = "CDR.FeePayment";
						oColumn.FKeyColName = "APPAYKEY";
						oTable.Columns.Add("APPAYKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MSFROMKEY";
						oColumn.CommonID = "MilestoneFrom";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Planning.PLANPROCESSSTATE";
						oColumn.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
						oColumn.FKeyColName = "APPLANPROCESSSTATEKEY";
						oTable.Columns.Add("MSFROMKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "MSTOKEY";
						oColumn.CommonID = "MilestoneTo";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Planning.PLANPROCESSSTATE";
						oColumn.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
						oColumn.FKeyColName = "APPLANPROCESSSTATEKEY";
						oTable.Columns.Add("MSTOKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APPLANKEY";
						oColumn.CommonID = "PlanningApplication";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Planning.PLANAPPL";
						oColumn.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
						oColumn.FKeyColName = "APPLANKEY";
						oTable.Columns.Add("APPLANKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APPLANPLCONDKEY";
						oColumn.CommonID = "PlanningCondition";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("APPLANPLCONDKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APRFNDTRNNO";
						oColumn.CommonID = "RefundTransaction";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.APREFUNDTRN";
						oColumn.FKeyAsCommonID = "CDR.RefundTransaction";
						oColumn.FKeyColName = "APRFNDTRNNO";
						oTable.Columns.Add("APRFNDTRNNO", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "SUPERVISOR";
						oColumn.CommonID = "Supervisor";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Core.AccessControl.ZACCUSR";
						oColumn.FKeyAsCommonID = "Core.AccessControl.AccessUser";
						oColumn.FKeyColName = "USRKEY";
						oTable.Columns.Add("SUPERVISOR", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name = "APPLANSUPOVRKEY";
						oColumn.CommonID = "SupervisorApprovalKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_PLANSUPOVR";
						oTable.PrimaryKeyColl.Add("APPLANSUPOVRKEY");
						oTable.Columns.Add("APPLANSUPOVRKEY", oColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			
			return oResult;
		} // end GetSchemaTable

		/// <summary>
		/// This method returns a table name that is associated with a child collection.
		/// </summary>
		/// <param name="sFKCommonID">the name of the foreign key(such as 
		/// 'ChildCommonID.ChildPropertyName') which defines the relationship between
		/// a parent and a child collection</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// This method returns the underlying database schema for this object, including
		/// its parent classes if any.
		/// </summary>
		/// <param name="oTable">out parameter for returning the schema table</param>
		/// <returns>A Result object indicating the exit status of the operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
		
			oTable = null;
			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		} // end GetTheSchemaTable

		#endregion

		/// <summary>
		/// Sets all default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_supervisorApprovalBaseData.ADDBY = NullDefault.StringDefault;
			_supervisorApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APFEEKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPAYKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPLANCONDKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPLANKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPLANSUPOVRKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APRFNDTRNNO = NullDefault.IntDefault;
			_supervisorApprovalBaseData.BILLPAYKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
			_supervisorApprovalBaseData.MODBY = NullDefault.StringDefault;
			_supervisorApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_supervisorApprovalBaseData.MSFROMKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.MSTOKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.SUPERVISOR = NullDefault.IntDefault;
			_supervisorApprovalBaseData.SUPOVRTYPE = 1;
		

			base.SetDefaultValues();
		}
	}
}
