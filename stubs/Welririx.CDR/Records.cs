// Stand-in for smaller records of the shared CDR module (Welririx.CDR): RefundTransaction (CDR.REFUNDTRN, a refund
// paid out of an application's fees, deposits or credit), ApplicationAccountChangeLog (CDR.APACCTCHGLOG, a billing
// account change of an application), ApplicationRelatedLink (CDR.APRELLINK, a link between two application records)
// and TemplateSetup (CDR.TEMPLATESETUP, per-product settings keyed by the product family).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR
{
	[Serializable]
	public class RefundTransaction : CDRComponent<RefundTransaction.RefundTransactionData>, IRefundTransaction
	{
		[Serializable]
		public class RefundTransactionData : ModuleData<RefundTransactionData>
		{
			public int REFUNDTRNNO;
			public int APKEY;
			public decimal REFUNDAMT;
			public DateTime REFUNDDTTM;
			public string COMMENTS;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public RefundTransaction() : base() { Init("REFUNDTRN", "REFUNDTRNNO"); }

		public int RefundTransactionNumber { get { return _data.REFUNDTRNNO; } set { Write("REFUNDTRNNO", ref _data.REFUNDTRNNO, value, true); } }

		public IApplication Application
		{
			get { return Child<IApplication, int>("Welririx.CDR.Application", "Application", "APKEY", ref _data.APKEY, 1, a => a.ApplicationKey, (a, k) => a.ApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Application", "Application", "APKEY", ref _data.APKEY, 1, value, a => a.ApplicationKey); }
		}

		public decimal RefundAmount { get { return ReadAmount("REFUNDAMT", ref _data.REFUNDAMT); } set { Write("REFUNDAMT", ref _data.REFUNDAMT, value); } }
		public DateTime RefundDateTime { get { return Read("REFUNDDTTM", ref _data.REFUNDDTTM); } set { Write("REFUNDDTTM", ref _data.REFUNDDTTM, value); } }
		public string Comments { get { return Read("COMMENTS", ref _data.COMMENTS); } set { Write("COMMENTS", ref _data.COMMENTS, value); } }

		protected override Result AddInternal()
		{
			if (_data.REFUNDDTTM == NullDefault.DateTimeDefault)
				RefundDateTime = ServerApplication.GetDateNow();
			return base.AddInternal();
		}

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			_data.REFUNDAMT = 0m;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("REFUNDTRN", "RefundTransaction", "Welririx.CDR.RefundTransaction", true);
				CDRSchema.Col(t, "REFUNDTRNNO", "RefundTransactionNumber", "I", true);
				CDRSchema.Col(t, "APKEY", "Application", "I", false, "CDR.AP", "APKEY", "CDR.Application");
				CDRSchema.Col(t, "REFUNDAMT", "RefundAmount", "C");
				CDRSchema.Col(t, "REFUNDDTTM", "RefundDateTime", "T");
				CDRSchema.Col(t, "COMMENTS", "Comments", "V");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	[Serializable]
	public class ApplicationAccountChangeLog : CDRComponent<ApplicationAccountChangeLog.ApplicationAccountChangeLogData>, IApplicationAccountChangeLog
	{
		[Serializable]
		public class ApplicationAccountChangeLogData : ModuleData<ApplicationAccountChangeLogData>
		{
			public int APACCTCHGLOGKEY;
			public int APKEY;
			public int TRANSFERTYPE;
			public int FROMACCTKEY;
			public int TOACCTKEY;
			public string TRNSFERRED;
			public string COMMENTS;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public ApplicationAccountChangeLog() : base() { Init("APACCTCHGLOG", "APACCTCHGLOGKEY"); }

		public int ApplicationAccountChangeLogKey { get { return _data.APACCTCHGLOGKEY; } set { Write("APACCTCHGLOGKEY", ref _data.APACCTCHGLOGKEY, value, true); } }

		public IApplication Application
		{
			get { return Child<IApplication, int>("Welririx.CDR.Application", "Application", "APKEY", ref _data.APKEY, 1, a => a.ApplicationKey, (a, k) => a.ApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Application", "Application", "APKEY", ref _data.APKEY, 1, value, a => a.ApplicationKey); }
		}

		public BillingAccountChangeTransferType AccountChangeTransferType
		{
			get { return (BillingAccountChangeTransferType)ReadInt("TRANSFERTYPE", ref _data.TRANSFERTYPE); }
			set { Write("TRANSFERTYPE", ref _data.TRANSFERTYPE, (int)value); }
		}

		public int FromBillingAccountKey { get { return ReadInt("FROMACCTKEY", ref _data.FROMACCTKEY); } set { Write("FROMACCTKEY", ref _data.FROMACCTKEY, value); } }
		public int ToBillingAccountKey { get { return ReadInt("TOACCTKEY", ref _data.TOACCTKEY); } set { Write("TOACCTKEY", ref _data.TOACCTKEY, value); } }
		public bool WereTransactionsTransferred { get { return ReadFlag("TRNSFERRED", ref _data.TRNSFERRED); } set { WriteFlag("TRNSFERRED", ref _data.TRNSFERRED, value); } }
		public string Comments { get { return Read("COMMENTS", ref _data.COMMENTS); } set { Write("COMMENTS", ref _data.COMMENTS, value); } }

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("APACCTCHGLOG", "ApplicationAccountChangeLog", "Welririx.CDR.ApplicationAccountChangeLog", true);
				CDRSchema.Col(t, "APACCTCHGLOGKEY", "ApplicationAccountChangeLogKey", "I", true);
				CDRSchema.Col(t, "APKEY", "Application", "I", false, "CDR.AP", "APKEY", "CDR.Application");
				CDRSchema.Col(t, "TRANSFERTYPE", "AccountChangeTransferType", "I");
				CDRSchema.Col(t, "FROMACCTKEY", "FromBillingAccountKey", "I");
				CDRSchema.Col(t, "TOACCTKEY", "ToBillingAccountKey", "I");
				CDRSchema.Col(t, "TRNSFERRED", "WereTransactionsTransferred", "V");
				CDRSchema.Col(t, "COMMENTS", "Comments", "V");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	/// <summary>Link of two application records; Load() finds the link of the pair (Application1, Application2).</summary>
	[Serializable]
	public class ApplicationRelatedLink : CDRComponent<ApplicationRelatedLink.ApplicationRelatedLinkData>, IApplicationRelatedLink
	{
		[Serializable]
		public class ApplicationRelatedLinkData : ModuleData<ApplicationRelatedLinkData>
		{
			public int APRELLINKKEY;
			public int APKEY1;
			public int APKEY2;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public ApplicationRelatedLink() : base() { InitWithID("APRELLINK", "APRELLINKKEY", "APKEY1", "APKEY2"); }

		public IApplication Application1
		{
			get { return Child<IApplication, int>("Welririx.CDR.Application", "Application1", "APKEY1", ref _data.APKEY1, 1, a => a.ApplicationKey, (a, k) => a.ApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Application", "Application1", "APKEY1", ref _data.APKEY1, 1, value, a => a.ApplicationKey); }
		}

		public IApplication Application2
		{
			get { return Child<IApplication, int>("Welririx.CDR.Application", "Application2", "APKEY2", ref _data.APKEY2, 1, a => a.ApplicationKey, (a, k) => a.ApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Application", "Application2", "APKEY2", ref _data.APKEY2, 1, value, a => a.ApplicationKey); }
		}

		/// <summary>Marks the next link change as made on behalf of the related record: this stand-in never passes a
		/// link change back to the related record, so there is nothing to record.</summary>
		public void SetRelatedRecord()
		{
		}

		/// <summary>Loads the link of the pair set in Application1/Application2 (by key when the key is set).</summary>
		public override Result Load()
		{
			if (_data.APRELLINKKEY > 1)
				return LoadByKey();
			return LoadByID();
		}

		public Result AddLink()
		{
			return Add();
		}

		public Result UpdateLink()
		{
			return Update();
		}

		public Result DeleteLink()
		{
			return Delete();
		}

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("APRELLINK", "ApplicationRelatedLink", "Welririx.CDR.ApplicationRelatedLink", true);
				CDRSchema.Col(t, "APRELLINKKEY", "ApplicationRelatedLinkKey", "I", true);
				CDRSchema.Col(t, "APKEY1", "Application1", "I", false, "CDR.AP", "APKEY", "CDR.Application");
				CDRSchema.Col(t, "APKEY2", "Application2", "I", false, "CDR.AP", "APKEY", "CDR.Application");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	/// <summary>Settings of one CDR product (key: the product family).</summary>
	[Serializable]
	public class TemplateSetup : CDRComponent<TemplateSetup.TemplateSetupData>, ITemplateSetup
	{
		[Serializable]
		public class TemplateSetupData : ModuleData<TemplateSetupData>
		{
			public int CDRPRODFAM;
			public int CASHBUDGETNUMKEY;
			public string AUTOCONFIRM;
			public string SHOWASSET;
			public string PLANIRAAFLOGTYPE;
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
		}

		private static SchemaTable m_SchemaTable;

		public TemplateSetup() : base() { Init("TEMPLATESETUP", "CDRPRODFAM"); }

		public CDRProductFamily CDRProductFamily
		{
			get { return _data.CDRPRODFAM == NullDefault.IntDefault ? CDRProductFamily.NONE : (CDRProductFamily)_data.CDRPRODFAM; }
			set { Write("CDRPRODFAM", ref _data.CDRPRODFAM, (int)value, true); }
		}

		/// <summary>The key is the product family (callers assign e.g. CDRProductFamily.Planning).</summary>
		object ITemplateSetup.PrimaryKey
		{
			get { return CDRProductFamily; }
			set { CDRProductFamily = (CDRProductFamily)Convert.ToInt32(value); }
		}

		public IBudgetNumber CashBudgetNumber
		{
			get { return Child<IBudgetNumber, int>("Welririx.CDR.BudgetNumber", "CashBudgetNumber", "CASHBUDGETNUMKEY", ref _data.CASHBUDGETNUMKEY, 1, b => b.BudgetNumberKey, (b, k) => b.BudgetNumberKey = k); }
			set { SetChildKey("Welririx.CDR.BudgetNumber", "CashBudgetNumber", "CASHBUDGETNUMKEY", ref _data.CASHBUDGETNUMKEY, 1, value, b => b.BudgetNumberKey); }
		}

		protected override Result AddInternal()
		{
			ResolveBudget("CashBudgetNumber", "CASHBUDGETNUMKEY", ref _data.CASHBUDGETNUMKEY);
			return base.AddInternal();
		}

		protected override Result UpdateInternal()
		{
			ResolveBudget("CashBudgetNumber", "CASHBUDGETNUMKEY", ref _data.CASHBUDGETNUMKEY);
			return base.UpdateInternal();
		}

		public bool IsAutomaticConfirmationOn { get { return ReadFlag("AUTOCONFIRM", ref _data.AUTOCONFIRM); } set { WriteFlag("AUTOCONFIRM", ref _data.AUTOCONFIRM, value); } }
		public bool ShowAsset { get { return ReadFlag("SHOWASSET", ref _data.SHOWASSET); } set { WriteFlag("SHOWASSET", ref _data.SHOWASSET, value); } }

		/// <summary>Log type code used when automatic inspector/reviewer assignment fails.</summary>
		public string PlanIRAutoAssignFailedLogTypeCode { get { return Read("PLANIRAAFLOGTYPE", ref _data.PLANIRAAFLOGTYPE); } set { Write("PLANIRAAFLOGTYPE", ref _data.PLANIRAAFLOGTYPE, value); } }

		/// <summary>The planning log type (code table "Welririx.CDR.Planning.LogType") of PlanIRAutoAssignFailedLogTypeCode.</summary>
		public IComponentCode PlanIRAutoAssignFailedLogType
		{
			get
			{
				string code = PlanIRAutoAssignFailedLogTypeCode ?? "";
				IComponent child = null;
				GetChild("Welririx.CDR.Planning.LogType", "PlanIRAutoAssignFailedLogType", ref child, true);
				IComponentCode logType = child as IComponentCode;
				if (logType != null && logType.Code != code)
					logType.Code = code;
				return logType;
			}
		}

		public override void SetDefaultValues()
		{
			CDRSchema.ResetFields(_data);
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = CDRSchema.Table("TEMPLATESETUP", "TemplateSetup", "Welririx.CDR.TemplateSetup", false);
				CDRSchema.Col(t, "CDRPRODFAM", "CDRProductFamily", "I", true).RefTable = null;
				CDRSchema.Col(t, "CASHBUDGETNUMKEY", "CashBudgetNumber", "I", false, "CDR.BUDGETNUM", "BUDGETNUMKEY", "CDR.BudgetNumber");
				CDRSchema.Col(t, "AUTOCONFIRM", "IsAutomaticConfirmationOn", "V");
				CDRSchema.Col(t, "SHOWASSET", "ShowAsset", "V");
				CDRSchema.Col(t, "PLANIRAAFLOGTYPE", "PlanIRAutoAssignFailedLogTypeCode", "V");
				CDRSchema.Audit(t);
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
