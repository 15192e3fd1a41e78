using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class represents a row for FeeType records
	///
	/// It is highly recommended that any application not directly call
	/// methods or properties of this class, if at all possible - as it is more likely that
	/// this class will change in a future release than the Component Class used for inheritance.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeTypeBase : Component, IFeeTypeBase
	{
		protected static SchemaTable m_SchemaTable;
		private FeeTypeBaseData m_FeeTypeBaseData = new FeeTypeBaseData();

		#region Constructors
		public FeeTypeBase()
		{
			m_sTableName = "PLANFEETYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANFEETYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			SetDefaultValues();
		}

		public FeeTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANFEETYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANFEETYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
			SetDefaultValues();
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// This property is a pass through to the: AdditionalDepositMilestone
		/// </summary>
		public virtual IApplicationProcessState AdditionalDepositMilestone
		{
			get
			{
				if (CanAutoLoad("ADDDEPPROCESSSTATEKEY")) LoadByKey();

				IApplicationProcessState component = null;

				if (m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY = 1; // default, null record
					m_FeeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
				}

				Welririx.Core.Result result = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "AdditionalDepositMilestone", out component);

				if (result[0].Code == 30)
				{
					component.ProcessStateKey = m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY;
				}
				else
					if (component != null)
				{
					m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY = component.ProcessStateKey;
					InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY);
				}
				return component;
			}
			set
			{
				if (CanAutoLoad("ADDDEPPROCESSSTATEKEY")) LoadByKey();

				bool valueHasChanged = false;
				if ((value == null && m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY != NullDefault.IntDefault) ||
					(value != null && m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY != value.ProcessStateKey))
				{
					m_FeeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
					valueHasChanged = true;
				}

				if (value == null || value.ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "AdditionalDepositMilestone");
					m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationProcessState", "AdditionalDepositMilestone", value);

					m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY = value.ProcessStateKey;
				}
				m_FeeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");

				if (valueHasChanged)
				{
					InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// This property is a pass through to the: AddOnConditionFormula
		/// </summary>
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();

				IEventHandler component = null;

				if (m_FeeTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					m_FeeTypeBaseData.ADDCONDFRMLA = 1; // default, null record
					m_FeeTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}

				Welririx.Core.Result result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", out component);

				if (result[0].Code == 30)
				{
					component.HandlerKey = m_FeeTypeBaseData.ADDCONDFRMLA;
				}
				else
					if (component != null)
				{
					m_FeeTypeBaseData.ADDCONDFRMLA = component.HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", m_FeeTypeBaseData.ADDCONDFRMLA);
				}
				return component;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();

				bool valueHasChanged = false;
				if ((value == null && m_FeeTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) ||
					(value != null && m_FeeTypeBaseData.ADDCONDFRMLA != value.HandlerKey))
				{
					m_FeeTypeBaseData.SetDirty("ADDCONDFRMLA");
					valueHasChanged = true;
				}

				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					m_FeeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);

					m_FeeTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
				}
				m_FeeTypeBaseData.SetNotNull("ADDCONDFRMLA");

				if (valueHasChanged)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", m_FeeTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// This property is a pass through to the: AddOnProcessState
		/// </summary>
		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APPLANPROCESSSTATEKEY")) LoadByKey();

				IApplicationProcessState component = null;

				if (m_FeeTypeBaseData.APPLANPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					m_FeeTypeBaseData.APPLANPROCESSSTATEKEY = 1; // default, null record
					m_FeeTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
				}

				Welririx.Core.Result result = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", out component);

				if (result[0].Code == 30)
				{
					component.ProcessStateKey = m_FeeTypeBaseData.APPLANPROCESSSTATEKEY;
				}
				else
					if (component != null)
				{
					m_FeeTypeBaseData.APPLANPROCESSSTATEKEY = component.ProcessStateKey;
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", m_FeeTypeBaseData.APPLANPROCESSSTATEKEY);
				}
				return component;
			}
			set
			{
				if (CanAutoLoad("APPLANPROCESSSTATEKEY")) LoadByKey();

				bool valueHasChanged = false;
				if ((value == null && m_FeeTypeBaseData.APPLANPROCESSSTATEKEY != NullDefault.IntDefault) ||
					(value != null && m_FeeTypeBaseData.APPLANPROCESSSTATEKEY != value.ProcessStateKey))
				{
					m_FeeTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					valueHasChanged = true;
				}

				if (value == null || value.ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState");
					m_FeeTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationProcessState", "AddOnProcessState", value);

					m_FeeTypeBaseData.APPLANPROCESSSTATEKEY = value.ProcessStateKey;
				}
				m_FeeTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");

				if (valueHasChanged)
				{
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", m_FeeTypeBaseData.APPLANPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// This property is a pass through to the: ApplicationType
		/// </summary>
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPLANDEFNKEY")) LoadByKey();

				IApplicationType component = null;

				if (m_FeeTypeBaseData.APPLANDEFNKEY == NullDefault.IntDefault)
				{
					m_FeeTypeBaseData.APPLANDEFNKEY = 1; // default, null record
					m_FeeTypeBaseData.SetNotNull("APPLANDEFNKEY");
				}

				Welririx.Core.Result result = GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", out component);

				if (result[0].Code == 30)
				{
					component.ApplicationTypeKey = m_FeeTypeBaseData.APPLANDEFNKEY;
				}
				else
					if (component != null)
				{
					m_FeeTypeBaseData.APPLANDEFNKEY = component.ApplicationTypeKey;
					InternalOnPropertyChanged("APPLANDEFNKEY", m_FeeTypeBaseData.APPLANDEFNKEY);
				}
				return component;
			}
			set
			{
				if (CanAutoLoad("APPLANDEFNKEY")) LoadByKey();

				bool valueHasChanged = false;
				if ((value == null && m_FeeTypeBaseData.APPLANDEFNKEY != NullDefault.IntDefault) ||
					(value != null && m_FeeTypeBaseData.APPLANDEFNKEY != value.ApplicationTypeKey))
				{
					m_FeeTypeBaseData.SetDirty("APPLANDEFNKEY");
					valueHasChanged = true;

					// setting parent to be invalid
					IsValid = false;

					// cascading null down the tree
					if (IsEmptyValue(value))
					{
						FeeTypeKey = NullDefault.IntDefault;
					}
				}

				if (value == null || value.ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");
					m_FeeTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", value);

					m_FeeTypeBaseData.APPLANDEFNKEY = value.ApplicationTypeKey;
				}
				m_FeeTypeBaseData.SetNotNull("APPLANDEFNKEY");

				if (valueHasChanged)
				{
					InternalOnPropertyChanged("APPLANDEFNKEY", m_FeeTypeBaseData.APPLANDEFNKEY);
				}
			}
		}

		/// <summary>
		/// This property is a pass through to the: FeeLibraryType
		/// </summary>
		public virtual Welririx.CDR.IFeeType FeeLibraryType
		{
			get
			{
				if (CanAutoLoad("FEETYPEKEY")) LoadByKey();

				Welririx.CDR.IFeeType component = null;

				if (m_FeeTypeBaseData.FEETYPEKEY == NullDefault.IntDefault)
				{
					m_FeeTypeBaseData.FEETYPEKEY = 1; // default, null record
					m_FeeTypeBaseData.SetNotNull("FEETYPEKEY");
				}

				Welririx.Core.Result result = GetChild("Welririx.CDR.FeeType", "FeeLibraryType", out component);

				if (result[0].Code == 30)
				{
					component.FeeTypeKey = m_FeeTypeBaseData.FEETYPEKEY;
				}
				else
					if (component != null)
				{
					m_FeeTypeBaseData.FEETYPEKEY = component.FeeTypeKey;
					InternalOnPropertyChanged("FEETYPEKEY", m_FeeTypeBaseData.FEETYPEKEY);
				}
				return component;
			}
			set
			{
				if (CanAutoLoad("FEETYPEKEY")) LoadByKey();

				bool valueHasChanged = false;
				if ((value == null && m_FeeTypeBaseData.FEETYPEKEY != NullDefault.IntDefault) ||
					(value != null && m_FeeTypeBaseData.FEETYPEKEY != value.FeeTypeKey))
				{
					m_FeeTypeBaseData.SetDirty("FEETYPEKEY");
					valueHasChanged = true;

					// setting parent to be invalid
					IsValid = false;

					// cascading null down the tree
					if (IsEmptyValue(value))
					{
						FeeTypeKey = NullDefault.IntDefault;
					}
				}

				if (value == null || value.FeeTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.FeeType", "FeeLibraryType");
					m_FeeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					SetChild("Welririx.CDR.FeeType", "FeeLibraryType", value);

					m_FeeTypeBaseData.FEETYPEKEY = value.FeeTypeKey;
				}
				m_FeeTypeBaseData.SetNotNull("FEETYPEKEY");

				if (valueHasChanged)
				{
					InternalOnPropertyChanged("FEETYPEKEY", m_FeeTypeBaseData.FEETYPEKEY);
				}
			}
		}

		/// <summary>
		/// This property represents the underlying database column: FEELIBTYPEUSEDFROMDT
		/// </summary>
		public virtual DateTime FeeLibraryTypeUsedFromDate
		{
			get
			{
				if (CanAutoLoad("FEELIBTYPEUSEDFROMDT")) LoadByKey();
				return m_FeeTypeBaseData.FEELIBTYPEUSEDFROMDT;
			}
			set
			{
				if (CanAutoLoad("FEELIBTYPEUSEDFROMDT")) LoadByKey();

				bool valueHasChanged = false;
				if (m_FeeTypeBaseData.FEELIBTYPEUSEDFROMDT != value)
				{
					m_FeeTypeBaseData.SetDirty("FEELIBTYPEUSEDFROMDT");
					valueHasChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_FeeTypeBaseData.SetNull("FEELIBTYPEUSEDFROMDT");
					m_FeeTypeBaseData.FEELIBTYPEUSEDFROMDT = NullDefault.DateTimeDefault;
				}
				else
				{
					m_FeeTypeBaseData.SetNotNull("FEELIBTYPEUSEDFROMDT");
					m_FeeTypeBaseData.FEELIBTYPEUSEDFROMDT = value;
				}

				if (valueHasChanged)
				{
					InternalOnPropertyChanged("FEELIBTYPEUSEDFROMDT", m_FeeTypeBaseData.FEELIBTYPEUSEDFROMDT);
				}
			}
		}

		/// <summary>
		/// This property represents the underlying database column: FEELIBTYPEUSEDTODT
		/// </summary>
		public virtual DateTime FeeLibraryTypeUsedToDate
		{
			get
			{
				if (CanAutoLoad("FEELIBTYPEUSEDTODT")) LoadByKey();
				return m_FeeTypeBaseData.FEELIBTYPEUSEDTODT;
			}
			set
			{
				if (CanAutoLoad("FEELIBTYPEUSEDTODT")) LoadByKey();

				bool valueHasChanged = false;
				if (m_FeeTypeBaseData.FEELIBTYPEUSEDTODT != value)
				{
					m_FeeTypeBaseData.SetDirty("FEELIBTYPEUSEDTODT");
					valueHasChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_FeeTypeBaseData.SetNull("FEELIBTYPEUSEDTODT");
					m_FeeTypeBaseData.FEELIBTYPEUSEDTODT = NullDefault.DateTimeDefault;
				}
				else
				{
					m_FeeTypeBaseData.SetNotNull("FEELIBTYPEUSEDTODT");
					m_FeeTypeBaseData.FEELIBTYPEUSEDTODT = value;
				}

				if (valueHasChanged)
				{
					InternalOnPropertyChanged("FEELIBTYPEUSEDTODT", m_FeeTypeBaseData.FEELIBTYPEUSEDTODT);
				}
			}
		}

		/// <summary>
		/// This property represents the underlying database column: APPLANFEETYPEKEY
		/// </summary>
		public virtual int FeeTypeKey
		{
			get
			{
				return m_FeeTypeBaseData.APPLANFEETYPEKEY;
			}
			set
			{
				bool notifyParent = false;
				bool valueHasChanged = false;
				if (m_FeeTypeBaseData.APPLANFEETYPEKEY != value)
				{
					m_FeeTypeBaseData.SetDirty("APPLANFEETYPEKEY");
					valueHasChanged = true;

					// setting parent to be invalid
					IsValid = false;

					// setting self to be invalid
					IsLoaded = false;
					notifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					m_FeeTypeBaseData.SetNull("APPLANFEETYPEKEY");
					m_FeeTypeBaseData.APPLANFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					m_FeeTypeBaseData.SetNotNull("APPLANFEETYPEKEY");
					m_FeeTypeBaseData.APPLANFEETYPEKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}

				if (valueHasChanged)
				{
					InternalOnPropertyChanged("APPLANFEETYPEKEY", m_FeeTypeBaseData.APPLANFEETYPEKEY);
				}
			}
		}

		/// <summary>
		/// This property is a pass through to the: InspectionTypes
		/// </summary>
		public virtual IFeeInspectionTypeLinkCollection InspectionTypes
		{
			get
			{
				IComponent component;
				Welririx.Core.Result result = GetChild("Welririx.CDR.Planning.FeeInspectionTypeLinkCollection", "InspectionTypes", out component);

				if (result[0].Code == 30)
				{
					((IFeeInspectionTypeLinkCollection)component).FeeType = m_FeeTypeBaseData.APPLANFEETYPEKEY;
				}
				return (IFeeInspectionTypeLinkCollection)component;
			}
		}

		/// <summary>
		/// This property represents the underlying database column: INTERNALONLYFLAG
		/// </summary>
		public virtual bool IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG")) LoadByKey();
				return m_FeeTypeBaseData.INTERNALONLYFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG")) LoadByKey();

				bool valueHasChanged = false;
				if (m_FeeTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
				{
					m_FeeTypeBaseData.SetDirty("INTERNALONLYFLAG");
					valueHasChanged = true;
				}

				if (IsEmptyValue(value))
				{
					m_FeeTypeBaseData.SetNull("INTERNALONLYFLAG");
					m_FeeTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					m_FeeTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					m_FeeTypeBaseData.INTERNALONLYFLAG = (value ? "Y" : "N");
				}

				if (valueHasChanged)
				{
					InternalOnPropertyChanged("INTERNALONLYFLAG", m_FeeTypeBaseData.INTERNALONLYFLAG);
				}
			}
		}

		/// <summary>
		/// This property is a pass through to the: PayFeeMilestone
		/// </summary>
		public virtual IApplicationProcessState PayFeeMilestone
		{
			get
			{
				if (CanAutoLoad("PAYFEEPROCESSSTATEKEY")) LoadByKey();

				IApplicationProcessState component = null;

				if (m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY = 1; // default, null record
					m_FeeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
				}

				Welririx.Core.Result result = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "PayFeeMilestone", out component);

				if (result[0].Code == 30)
				{
					component.ProcessStateKey = m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY;
				}
				else
					if (component != null)
				{
					m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY = component.ProcessStateKey;
					InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY);
				}
				return component;
			}
			set
			{
				if (CanAutoLoad("PAYFEEPROCESSSTATEKEY")) LoadByKey();

				bool valueHasChanged = false;
				if ((value == null && m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY != NullDefault.IntDefault) ||
					(value != null && m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY != value.ProcessStateKey))
				{
					m_FeeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
					valueHasChanged = true;
				}

				if (value == null || value.ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "PayFeeMilestone");
					m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationProcessState", "PayFeeMilestone", value);

					m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY = value.ProcessStateKey;
				}
				m_FeeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");

				if (valueHasChanged)
				{
					InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// This property is a pass through to the: ReviewTypes
		/// </summary>
		public virtual IFeeReviewTypeLinkCollection ReviewTypes
		{
			get
			{
				IComponent component;
				Welririx.Core.Result result = GetChild("Welririx.CDR.Planning.FeeReviewTypeLinkCollection", "ReviewTypes", out component);

				if (result[0].Code == 30)
				{
					((IFeeReviewTypeLinkCollection)component).FeeType = m_FeeTypeBaseData.APPLANFEETYPEKEY;
				}
				return (IFeeReviewTypeLinkCollection)component;
			}
		}

		/// <summary>
		/// This property provides access to the name of the server license required to use this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		/// <summary>
		/// This property provides direct access to the underlying Data Store, however, it
		/// is highly recommended that you do not use this property unless absolutely required.
		/// It is possible that a future implemenation could use a data store other than a
		/// SQL data table, and this property would need to be removed to support this functionality.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_FeeTypeBaseData;
			}
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// This method checks all parent relationships that are required
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tempRes = Result.Success;

			result = base.CheckAllRequired();
			if (ApplicationType != null)
			{
				tempRes = ApplicationType.CheckRequiredIDs();
			}
			if (ApplicationType == null || ApplicationType.IsNullRec || IsNull("APPLANDEFNKEY") || !tempRes.IsSuccess)
			{
				result = result.Add(tempRes);
				result = result.Add(new Result(3767002, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorRequired", "ApplicationType", "FeeType")));
			}

			if (FeeLibraryType != null)
			{
				tempRes = FeeLibraryType.CheckRequiredIDs();
			}
			if (FeeLibraryType == null || FeeLibraryType.IsNullRec || IsNull("FEETYPEKEY") || !tempRes.IsSuccess)
			{
				result = result.Add(tempRes);
				result = result.Add(new Result(3767006, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorRequired", "FeeLibraryType", "FeeType")));
			}

			if (IsNull("APPLANFEETYPEKEY") && ComponentStatus != ComponentProcessStatus.CreatingNew)
			{
				result = result.Add(new Result(3767004, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorRequired", "FeeTypeKey", "FeeType")));
			}

			return result;
		}


		/// <summary>
		/// This method checks all children to ensure they validate in the database per the defined relationships.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tempRes = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (AdditionalDepositMilestone != null)
			{
				tempRes = AdditionalDepositMilestone.CheckInDatabase();

				if (!tempRes.IsSuccess)
				{
					result = result.Add(new Result(3767001, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorInvalidRecord", "AdditionalDepositMilestone")));
					result = result.Add(tempRes);
				}
				else
					if (IsDirty("ADDDEPPROCESSSTATEKEY") && (!AdditionalDepositMilestone.IsEffective) && AdditionalDepositMilestone.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorNotEffective", "AdditionalDepositMilestone")));
				}
				else
				{
					AdditionalDepositMilestone = AdditionalDepositMilestone; // refresh the parent set, key may have changed when checking children in database
				}
			}

			if (AddOnConditionFormula != null)
			{
				tempRes = AddOnConditionFormula.CheckInDatabase();

				if (!tempRes.IsSuccess)
				{
					result = result.Add(new Result(3767000, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorInvalidRecord", "AddOnConditionFormula")));
					result = result.Add(tempRes);
				}
				else
					if (IsDirty("ADDCONDFRMLA") && (!AddOnConditionFormula.IsEffective) && AddOnConditionFormula.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorNotEffective", "AddOnConditionFormula")));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula; // refresh the parent set, key may have changed when checking children in database
				}
			}

			if (AddOnProcessState != null)
			{
				tempRes = AddOnProcessState.CheckInDatabase();

				if (!tempRes.IsSuccess)
				{
					result = result.Add(new Result(3767005, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorInvalidRecord", "AddOnProcessState")));
					result = result.Add(tempRes);
				}
				else
					if (IsDirty("APPLANPROCESSSTATEKEY") && (!AddOnProcessState.IsEffective) && AddOnProcessState.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorNotEffective", "AddOnProcessState")));
				}
				else
				{
					AddOnProcessState = AddOnProcessState; // refresh the parent set, key may have changed when checking children in database
				}
			}

			if (ApplicationType != null)
			{
				tempRes = ApplicationType.CheckInDatabase();

				if (!tempRes.IsSuccess)
				{
					result = result.Add(new Result(3767003, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
					result = result.Add(tempRes);
				}
				else
					if (IsDirty("APPLANDEFNKEY") && (!ApplicationType.IsEffective) && ApplicationType.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
				}
				else
				{
					ApplicationType = ApplicationType; // refresh the parent set, key may have changed when checking children in database
				}
			}

			if (FeeLibraryType != null)
			{
				tempRes = FeeLibraryType.CheckInDatabase();

				if (!tempRes.IsSuccess)
				{
					result = result.Add(new Result(3767007, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorInvalidRecord", "FeeLibraryType")));
					result = result.Add(tempRes);
				}
				else
					if (IsDirty("FEETYPEKEY") && (!FeeLibraryType.IsEffective) && FeeLibraryType.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorNotEffective", "FeeLibraryType")));
				}
				else
				{
					FeeLibraryType = FeeLibraryType; // refresh the parent set, key may have changed when checking children in database
				}
			}

			if (PayFeeMilestone != null)
			{
				tempRes = PayFeeMilestone.CheckInDatabase();

				if (!tempRes.IsSuccess)
				{
					result = result.Add(new Result(3767008, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorInvalidRecord", "PayFeeMilestone")));
					result = result.Add(tempRes);
				}
				else
					if (IsDirty("PAYFEEPROCESSSTATEKEY") && (!PayFeeMilestone.IsEffective) && PayFeeMilestone.IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, new Localizer(LanguageCode, "Controls", "Messages", "Welririx.CDR.Planning"), LoadLocalString("Component_ErrorNotEffective", "PayFeeMilestone")));
				}
				else
				{
					PayFeeMilestone = PayFeeMilestone; // refresh the parent set, key may have changed when checking children in database
				}
			}

			return result;
		}


		/// <summary>
		/// This method provides direct access to the underlying data store through an non-typed API,
		/// provided the calling application can provide the name of the property to retrieve.
		/// This is generally only used when creating highly dynamic applications.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object returnVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.ADDBY;
					break;
				}
				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.ADDCONDFRMLA;
					break;
				}
				case "ADDDEPPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.ADDDTTM;
					break;
				}
				case "APPLANDEFNKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.APPLANDEFNKEY;
					break;
				}
				case "APPLANFEETYPEKEY":
				{
					returnVal = m_FeeTypeBaseData.APPLANFEETYPEKEY;
					break;
				}
				case "APPLANPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.APPLANPROCESSSTATEKEY;
					break;
				}
				case "FEELIBTYPEUSEDFROMDT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.FEELIBTYPEUSEDFROMDT;
					break;
				}
				case "FEELIBTYPEUSEDTODT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.FEELIBTYPEUSEDTODT;
					break;
				}
				case "FEETYPEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.FEETYPEKEY;
					break;
				}
				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.INTERNALONLYFLAG;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.MODDTTM;
					break;
				}
				case "PAYFEEPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnVal = m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY;
					break;
				}
				default:
					{
						returnVal = base.GetDataValue(name);
						break;
					}
			}
			return returnVal;
		}

		/// <summary>
		/// This method returns FK relationships where this table is the TO table
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns></returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANFEETYPE_ADDDEPPROCSTATE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANFEETYPE_ADDDEPPROCSTATE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANFEETYPE";
				oRelation.FromKey = "ADDDEPPROCESSSTATEKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				oRelation.ToKey = "APPLANPROCESSSTATEKEY";
				oRelation.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_PLANFEETYPE_ADDDEPPROCSTATE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANFEETYPE_ADDCONDFRMLA1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANFEETYPE_ADDCONDFRMLA";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANFEETYPE";
				oRelation.FromKey = "ADDCONDFRMLA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_PLANFEETYPE_ADDCONDFRMLA1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANFEETYPE_PROCESSSTATEKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANFEETYPE_PROCESSSTATEKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANFEETYPE";
				oRelation.FromKey = "APPLANPROCESSSTATEKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				oRelation.ToKey = "APPLANPROCESSSTATEKEY";
				oRelation.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_PLANFEETYPE_PROCESSSTATEKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANFEETYPE_APPLANDEFNKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANFEETYPE_APPLANDEFNKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANFEETYPE";
				oRelation.FromKey = "APPLANDEFNKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE";
				oRelation.ToKey = "APPLANDEFNKEY";
				oRelation.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_PLANFEETYPE_APPLANDEFNKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANFEETYPE_FEELIBTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANFEETYPE_FEELIBTYPE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANFEETYPE";
				oRelation.FromKey = "FEETYPEKEY";
				oRelation.ToProdFamAndTable = "CDR.FEETYPE";
				oRelation.ToKey = "FEETYPEKEY";
				oRelation.CommonID = "PlanningFeeTypes";
				oFKRelationships.Add("FK_PLANFEETYPE_FEELIBTYPE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANFEETYPE_PAYFEEPROCSTATE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANFEETYPE_PAYFEEPROCSTATE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANFEETYPE";
				oRelation.FromKey = "PAYFEEPROCESSSTATEKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				oRelation.ToKey = "APPLANPROCESSSTATEKEY";
				oRelation.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_PLANFEETYPE_PAYFEEPROCSTATE1", oRelation);
			}
			return result;
		}
		/// <summary>
		/// This method retrieves a SchemaTable structure that defines the table
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANFEETYPE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "FeeType";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.FeeType";
						oTable.TableType = TableType.UserTransaction;

						// Now the schema columns
						SchemaColumn col;
						{
							col = new SchemaColumn();
							col.Name = "ADDBY";
							col.CommonID = "AddedBy";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 30;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "ADDDTTM";
							col.CommonID = "AddedDateTime";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "GETDATE()";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "ADDDEPPROCESSSTATEKEY";
							col.CommonID = "AdditionalDepositMilestone";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "CDR.Planning.PLANPROCESSSTATE";
							col.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
							col.FKeyColName = "APPLANPROCESSSTATEKEY";
							oTable.Columns.Add("ADDDEPPROCESSSTATEKEY", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "ADDCONDFRMLA";
							col.CommonID = "AddOnConditionFormula";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "Core.EVENTHANDLER";
							col.FKeyAsCommonID = "Core.EventHandler";
							col.FKeyColName = "HANDLERKEY";
							oTable.Columns.Add("ADDCONDFRMLA", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "APPLANPROCESSSTATEKEY";
							col.CommonID = "AddOnProcessState";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "CDR.Planning.PLANPROCESSSTATE";
							col.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
							col.FKeyColName = "APPLANPROCESSSTATEKEY";
							oTable.Columns.Add("APPLANPROCESSSTATEKEY", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "APPLANDEFNKEY";
							col.CommonID = "ApplicationType";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "CDR.Planning.PLANAPPLTYPE";
							col.FKeyAsCommonID = "CDR.Planning.ApplicationType";
							col.FKeyColName = "APPLANDEFNKEY";
							col.Key = "UNIQUE";
							oTable.UniqueConstraintColl.Add("ApplicationType");
							oTable.Columns.Add("APPLANDEFNKEY", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "FEETYPEKEY";
							col.CommonID = "FeeLibraryType";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "CDR.FEETYPE";
							col.FKeyAsCommonID = "CDR.FeeType";
							col.FKeyColName = "FEETYPEKEY";
							col.Key = "UNIQUE";
							oTable.UniqueConstraintColl.Add("FeeLibraryType");
							oTable.Columns.Add("FEETYPEKEY", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "FEELIBTYPEUSEDFROMDT";
							col.CommonID = "FeeLibraryTypeUsedFromDate";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("FEELIBTYPEUSEDFROMDT", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "FEELIBTYPEUSEDTODT";
							col.CommonID = "FeeLibraryTypeUsedToDate";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("FEELIBTYPEUSEDTODT", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "APPLANFEETYPEKEY";
							col.CommonID = "FeeTypeKey";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							col.Key = "PRIMARY";
							col.RefTable = "ZEQ_PLANFEETYPE";
							oTable.PrimaryKeyColl.Add("APPLANFEETYPEKEY");
							oTable.Columns.Add("APPLANFEETYPEKEY", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "INTERNALONLYFLAG";
							col.CommonID = "IsInternalOnly";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 1;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = true;
							oTable.Columns.Add("INTERNALONLYFLAG", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "MODBY";
							col.CommonID = "LastModifiedBy";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 30;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "MODDTTM";
							col.CommonID = "LastModifiedDateTime";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", col);
						}

						{
							col = new SchemaColumn();
							col.Name = "PAYFEEPROCESSSTATEKEY";
							col.CommonID = "PayFeeMilestone";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "1";
							col.HasCheckConstraint = false;
							col.FKey = "CDR.Planning.PLANPROCESSSTATE";
							col.FKeyAsCommonID = "CDR.Planning.ApplicationProcessState";
							col.FKeyColName = "APPLANPROCESSSTATEKEY";
							oTable.Columns.Add("PAYFEEPROCESSSTATEKEY", col);
						}

						m_SchemaTable = oTable;
					}
				} // lock
			}

			oTable = m_SchemaTable;
			return result;
		}
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// This method returns the table name of the collection
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("InspectionTypes") == 0)
			{
				return "CDR.Planning.FeeInspectionTypeLink";
			}
			if (sFKCommonID.CompareTo("ReviewTypes") == 0)
			{
				return "CDR.Planning.FeeReviewTypeLink";
			}
			return null;
		}

		/// <summary>
		/// This method retrieves a SchemaTable structure that defines the table
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}
		/// <summary>
		/// This method provides direct access to the underlying data value setting through
		/// an non-typed API, provided the calling application can provide the name of the
		/// property to set. This is generally only used when creating highly dynamic applications.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string)value != m_FeeTypeBaseData.ADDBY)
						{
							m_FeeTypeBaseData.SetDirty("ADDBY");
							m_FeeTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", m_FeeTypeBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((int)value != m_FeeTypeBaseData.ADDCONDFRMLA)
						{
							m_FeeTypeBaseData.SetDirty("ADDCONDFRMLA");
							m_FeeTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", m_FeeTypeBaseData.ADDCONDFRMLA);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDEPPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((int)value != m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY)
						{
							m_FeeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
							m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is DateTime)
					{
						if ((System.DateTime)value != m_FeeTypeBaseData.ADDDTTM)
						{
							m_FeeTypeBaseData.SetDirty("ADDDTTM");
							m_FeeTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", m_FeeTypeBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "APPLANDEFNKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((int)value != m_FeeTypeBaseData.APPLANDEFNKEY)
						{
							m_FeeTypeBaseData.SetDirty("APPLANDEFNKEY");

							// setting parent to be invalid
							IsValid = false;
							m_FeeTypeBaseData.APPLANDEFNKEY = (int)value;
							InternalOnPropertyChanged("APPLANDEFNKEY", m_FeeTypeBaseData.APPLANDEFNKEY);

							// cascading null down the tree
							if (IsEmptyValue(value))
							{
								SetDataValue("APPLANFEETYPEKEY", NullDefault.IntDefault);
							}
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("APPLANDEFNKEY");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("APPLANDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APPLANFEETYPEKEY":
				{
					if (value is int)
					{
						if ((int)value != m_FeeTypeBaseData.APPLANFEETYPEKEY)
						{
							m_FeeTypeBaseData.SetDirty("APPLANFEETYPEKEY");

							// setting parent to be invalid
							IsValid = false;

							// setting self to be invalid
							IsLoaded = false;
							m_FeeTypeBaseData.APPLANFEETYPEKEY = (int)value;

							// always notify parent key has changed
							NotifyParent();
							InternalOnPropertyChanged("APPLANFEETYPEKEY", m_FeeTypeBaseData.APPLANFEETYPEKEY);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("APPLANFEETYPEKEY");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("APPLANFEETYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APPLANPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((int)value != m_FeeTypeBaseData.APPLANPROCESSSTATEKEY)
						{
							m_FeeTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
							m_FeeTypeBaseData.APPLANPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", m_FeeTypeBaseData.APPLANPROCESSSTATEKEY);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "FEELIBTYPEUSEDFROMDT":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is DateTime)
					{
						if ((System.DateTime)value != m_FeeTypeBaseData.FEELIBTYPEUSEDFROMDT)
						{
							m_FeeTypeBaseData.SetDirty("FEELIBTYPEUSEDFROMDT");
							m_FeeTypeBaseData.FEELIBTYPEUSEDFROMDT = (System.DateTime)value;
							InternalOnPropertyChanged("FEELIBTYPEUSEDFROMDT", m_FeeTypeBaseData.FEELIBTYPEUSEDFROMDT);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("FEELIBTYPEUSEDFROMDT");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("FEELIBTYPEUSEDFROMDT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "FEELIBTYPEUSEDTODT":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is DateTime)
					{
						if ((System.DateTime)value != m_FeeTypeBaseData.FEELIBTYPEUSEDTODT)
						{
							m_FeeTypeBaseData.SetDirty("FEELIBTYPEUSEDTODT");
							m_FeeTypeBaseData.FEELIBTYPEUSEDTODT = (System.DateTime)value;
							InternalOnPropertyChanged("FEELIBTYPEUSEDTODT", m_FeeTypeBaseData.FEELIBTYPEUSEDTODT);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("FEELIBTYPEUSEDTODT");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("FEELIBTYPEUSEDTODT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "FEETYPEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((int)value != m_FeeTypeBaseData.FEETYPEKEY)
						{
							m_FeeTypeBaseData.SetDirty("FEETYPEKEY");

							// setting parent to be invalid
							IsValid = false;
							m_FeeTypeBaseData.FEETYPEKEY = (int)value;
							InternalOnPropertyChanged("FEETYPEKEY", m_FeeTypeBaseData.FEETYPEKEY);

							// cascading null down the tree
							if (IsEmptyValue(value))
							{
								SetDataValue("APPLANFEETYPEKEY", NullDefault.IntDefault);
							}
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("FEETYPEKEY");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("FEETYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string)value != m_FeeTypeBaseData.INTERNALONLYFLAG)
						{
							m_FeeTypeBaseData.SetDirty("INTERNALONLYFLAG");
							m_FeeTypeBaseData.INTERNALONLYFLAG = (string)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", m_FeeTypeBaseData.INTERNALONLYFLAG);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("INTERNALONLYFLAG");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("INTERNALONLYFLAG");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string)value != m_FeeTypeBaseData.MODBY)
						{
							m_FeeTypeBaseData.SetDirty("MODBY");
							m_FeeTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", m_FeeTypeBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("MODBY");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is DateTime)
					{
						if ((System.DateTime)value != m_FeeTypeBaseData.MODDTTM)
						{
							m_FeeTypeBaseData.SetDirty("MODDTTM");
							m_FeeTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", m_FeeTypeBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "PAYFEEPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((int)value != m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY)
						{
							m_FeeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
							m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY);
						}

						if (IsEmptyValue(value))
						{
							m_FeeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
						}
						else
						{
							m_FeeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
					{
						result = base.SetDataValue(name, value);
						break;
					}
			}
			return result;
		}

		/// <summary>
		/// This method sets all values to their defaults, as defined in the database.
		/// </summary>
		public override void SetDefaultValues()
		{
			m_FeeTypeBaseData.ADDBY = NullDefault.StringDefault;
			m_FeeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			m_FeeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
			m_FeeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			m_FeeTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			m_FeeTypeBaseData.APPLANFEETYPEKEY = NullDefault.IntDefault;
			m_FeeTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
			m_FeeTypeBaseData.FEELIBTYPEUSEDFROMDT = NullDefault.DateTimeDefault;
			m_FeeTypeBaseData.FEELIBTYPEUSEDTODT = NullDefault.DateTimeDefault;
			m_FeeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
			m_FeeTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			m_FeeTypeBaseData.MODBY = NullDefault.StringDefault;
			m_FeeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			m_FeeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
		base.SetDefaultValues();
		}
		#endregion

		#region Data Storage
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class FeeTypeBaseData : ComponentData<FeeTypeBaseData>
		{
			public string ADDBY;
			public int ADDCONDFRMLA;
			public int ADDDEPPROCESSSTATEKEY;
			public DateTime ADDDTTM;
			public int APPLANDEFNKEY;
			public int APPLANFEETYPEKEY;
			public int APPLANPROCESSSTATEKEY;
			public DateTime FEELIBTYPEUSEDFROMDT;
			public DateTime FEELIBTYPEUSEDTODT;
			public int FEETYPEKEY;
			public string INTERNALONLYFLAG;
			public string MODBY;
			public DateTime MODDTTM;
			public int PAYFEEPROCESSSTATEKEY;
			public FeeTypeBaseData() : base(14) { }

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						index = 0;
						break;
					}
					case "ADDCONDFRMLA":
					{
						index = 1;
						break;
					}
					case "ADDDEPPROCESSSTATEKEY":
					{
						index = 2;
						break;
					}
					case "ADDDTTM":
					{
						index = 3;
						break;
					}
					case "APPLANDEFNKEY":
					{
						index = 4;
						break;
					}
					case "APPLANFEETYPEKEY":
					{
						index = 5;
						break;
					}
					case "APPLANPROCESSSTATEKEY":
					{
						index = 6;
						break;
					}
					case "FEELIBTYPEUSEDFROMDT":
					{
						index = 7;
						break;
					}
					case "FEELIBTYPEUSEDTODT":
					{
						index = 8;
						break;
					}
					case "FEETYPEKEY":
					{
						index = 9;
						break;
					}
					case "INTERNALONLYFLAG":
					{
						index = 10;
						break;
					}
					case "MODBY":
					{
						index = 11;
						break;
					}
					case "MODDTTM":
					{
						index = 12;
						break;
					}
					case "PAYFEEPROCESSSTATEKEY":
					{
						index = 13;
						break;
					}
					default: break;
				}
				return index;
			}


			protected override void Copy(FeeTypeBaseData from, FeeTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDEPPROCESSSTATEKEY = from.ADDDEPPROCESSSTATEKEY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANDEFNKEY = from.APPLANDEFNKEY;
				to.APPLANFEETYPEKEY = from.APPLANFEETYPEKEY;
				to.APPLANPROCESSSTATEKEY = from.APPLANPROCESSSTATEKEY;
				to.FEELIBTYPEUSEDFROMDT = from.FEELIBTYPEUSEDFROMDT;
				to.FEELIBTYPEUSEDTODT = from.FEELIBTYPEUSEDTODT;
				to.FEETYPEKEY = from.FEETYPEKEY;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAYFEEPROCESSSTATEKEY = from.PAYFEEPROCESSSTATEKEY;
			}
		} // end class FeeTypeBaseData
		#endregion
	} // end class FeeTypeBase
} // end namespace Welririx.CDR.Planning
