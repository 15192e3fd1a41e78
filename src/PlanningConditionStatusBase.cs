using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;


namespace Welririx.CDR.Planning
{
        /// <summary>
        /// Component Type PlanningConditionStatusBase.
        /// </summary>
        [GeneratedCode("Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public abstract class PlanningConditionStatusBase : Component, 
			IPlanningConditionStatusBase 
		{

                #region Auto Generated data

                /// <summary>
                /// Class to hold the data that gets loaded into this component.
                /// </summary>
                [GeneratedCode("Code Generator Rev 8.4.0.0", "8.4.0.0")]
                public class PlanningConditionStatusBaseData : ComponentData<PlanningConditionStatusBaseData>
                {
                        /// <summary>
                        /// Field ACCESSID
                        /// </summary>
                        public int ACCESSID;
                        /// <summary>
                        /// Field ACTIVE
                        /// </summary>
                        public string ACTIVE;
                        /// <summary>
                        /// Field ADDBY
                        /// </summary>
                        public string ADDBY;
                        /// <summary>
                        /// Field ADDDTTM
                        /// </summary>
                        public System.DateTime ADDDTTM;
                        /// <summary>
                        /// Field APPLANPLCONDSTATUSKEY
                        /// </summary>
                        public int APPLANPLCONDSTATUSKEY;
                        /// <summary>
                        /// Field CODE
                        /// </summary>
                        public string CODE;
                        /// <summary>
                        /// Field COMMENTS
                        /// </summary>
                        public string COMMENTS;
                        /// <summary>
                        /// Field CONDMET
                        /// </summary>
                        public string CONDMET;
                        /// <summary>
                        /// Field CONDTEXTEDITABLE
                        /// </summary>
                        public string CONDTEXTEDITABLE;
                        /// <summary>
                        /// Field DEFERREDMILESTONE
                        /// </summary>
                        public string DEFERREDMILESTONE;
                        /// <summary>
                        /// Field EFFDATE
                        /// </summary>
                        public System.DateTime EFFDATE;
                        /// <summary>
                        /// Field EXCLUDEFROMINHERITANCE
                        /// </summary>
                        public string EXCLUDEFROMINHERITANCE;
                        /// <summary>
                        /// Field EXPDATE
                        /// </summary>
                        public System.DateTime EXPDATE;
                        /// <summary>
                        /// Field IGNOREORDERONBLDG
                        /// </summary>
                        public string IGNOREORDERONBLDG;
                        /// <summary>
                        /// Field MARKASDELETED
                        /// </summary>
                        public string MARKASDELETED;
                        /// <summary>
                        /// Field MODBY
                        /// </summary>
                        public string MODBY;
                        /// <summary>
                        /// Field MODDTTM
                        /// </summary>
                        public System.DateTime MODDTTM;

                        /// <summary>
                        /// Initializes a new instance of the <see cref="PlanningConditionStatusBase.PlanningConditionStatusBaseData"/> class.
                        /// </summary>
                        public PlanningConditionStatusBaseData() : base(17)
                        {
                        }

                        /// <summary>
                        /// Gets the index of the column.
                        /// </summary>
                        /// <param name="name">The name.</param>
                        /// <returns></returns>
                        public override int GetColumnIndex(string name)
                        {
                                int retCode = -1;
                                switch (name.ToUpper())
                                {
                                    case "ACCESSID":
                                        retCode = 0;
                                        break;
                                    case "ACTIVE":
                                        retCode = 1;
                                        break;
                                    case "ADDBY":
                                        retCode = 2;
                                        break;
                                    case "ADDDTTM":
                                        retCode = 3;
                                        break;
                                    case "APPLANPLCONDSTATUSKEY":
                                        retCode = 4;
                                        break;
                                    case "CODE":
                                        retCode = 5;
                                        break;
                                    case "COMMENTS":
                                        retCode = 6;
                                        break;
                                    case "CONDMET":
                                        retCode = 7;
                                        break;
                                    case "CONDTEXTEDITABLE":
                                        retCode = 8;
                                        break;
                                    case "DEFERREDMILESTONE":
                                        retCode = 9;
                                        break;
                                    case "EFFDATE":
                                        retCode = 10;
                                        break;
                                    case "EXCLUDEFROMINHERITANCE":
                                        retCode = 11;
                                        break;
                                    case "EXPDATE":
                                        retCode = 12;
                                        break;
                                    case "IGNOREORDERONBLDG":
                                        retCode = 13;
                                        break;
                                    case "MARKASDELETED":
                                        retCode = 14;
                                        break;
                                    case "MODBY":
                                        retCode = 15;
                                        break;
                                    case "MODDTTM":
                                        retCode = 16;
                                        break;
                                    default:
                                        break;
                                }
                                return retCode;
                        }
			/// <summary>
			/// This method copies all the data from one PlanningConditionStatusBaseData object to another.
			/// </summary>
                        protected override void Copy(PlanningConditionStatusBaseData from, PlanningConditionStatusBaseData to)
                        {
                                to.ACCESSID = from.ACCESSID;
                                to.ACTIVE = from.ACTIVE;
                                to.ADDBY = from.ADDBY;
                                to.ADDDTTM = from.ADDDTTM;
                                to.APPLANPLCONDSTATUSKEY = from.APPLANPLCONDSTATUSKEY;
                                to.CODE = from.CODE;
                                to.COMMENTS = from.COMMENTS;
                                to.CONDMET = from.CONDMET;
                                to.CONDTEXTEDITABLE = from.CONDTEXTEDITABLE;
                                to.DEFERREDMILESTONE = from.DEFERREDMILESTONE;
                                to.EFFDATE = from.EFFDATE;
                                to.EXCLUDEFROMINHERITANCE = from.EXCLUDEFROMINHERITANCE;
                                to.EXPDATE = from.EXPDATE;
                                to.IGNOREORDERONBLDG = from.IGNOREORDERONBLDG;
                                to.MARKASDELETED = from.MARKASDELETED;
                                to.MODBY = from.MODBY;
                                to.MODDTTM = from.MODDTTM;
                        }

                }

                /// <summary>
                /// The in memory data store of this component.
                /// </summary>
                private PlanningConditionStatusBaseData _planningConditionStatusBaseData = new PlanningConditionStatusBaseData();

                #endregion

                #region Constructors

                /// <summary>
		/// Initializes a new instance of the PlanningConditionStatusBase class.
		/// </summary>
		public PlanningConditionStatusBase() 
		{	
                        m_sTableName = "PLANPLCONDSTATUS";

                        KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDSTATUSKEY"));

                        IDColumns.Add(new DBRef(m_sTableName, "CODE"));

                        SetDefaultValues();

                }


		/// <summary>
		/// Initializes a new instance of the PlanningConditionStatusBase class.
		/// </summary>
                public PlanningConditionStatusBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
                        m_sTableName = "PLANPLCONDSTATUS";

                        KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDSTATUSKEY"));

                        IDColumns.Add(new DBRef(m_sTableName, "CODE"));

                        SetDefaultValues();
		}

	          #endregion

                #region Property Setters and Getters

                /// <summary>
                /// This property represents the Child Component that is stored in the AccessItem field (column). 
                /// </summary>
                public virtual IAccessItem AccessItem
                {
                        get
                        {
				if (CanAutoLoad("ACCESSID")) { LoadByKey(); }

				Result result = null;

				IComponent obj = null;

                                if (this._planningConditionStatusBaseData.ACCESSID == NullDefault.IntDefault)
                                {
                                        this._planningConditionStatusBaseData.ACCESSID = 1;
                                        this._planningConditionStatusBaseData.SetNotNull("ACCESSID");
                                }

                                result = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref obj, true);
				
				if (result[0].Code == 30L)
				{
                                        ((IAccessItemBase)(IAccessItem)obj).AccessId = this._planningConditionStatusBaseData.ACCESSID;
				}
				else
				{
                                        if (obj != null)
                                        {
                                                this._planningConditionStatusBaseData.ACCESSID = ((IAccessItemBase)(IAccessItem)obj).AccessId;
                                                this.InternalOnPropertyChanged("ACCESSID", this._planningConditionStatusBaseData.ACCESSID);
                                        }
				}						

				return (IAccessItem)obj;
                        }
                        set
                        {

				if (CanAutoLoad("ACCESSID")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ((value == null && this._planningConditionStatusBaseData.ACCESSID != NullDefault.IntDefault)
                                        || (value != null && this._planningConditionStatusBaseData.ACCESSID != ((IAccessItemBase)value).AccessId))
                                {
                                        this._planningConditionStatusBaseData.SetDirty("ACCESSID");
                                        blnChanged = true;
                                }
				if (value == null || ((IAccessItemBase)value).AccessId == 0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem" );
                                        _planningConditionStatusBaseData.ACCESSID = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", (IComponent)value );
                                        _planningConditionStatusBaseData.ACCESSID = ((IAccessItemBase)value).AccessId;
				}
                                this._planningConditionStatusBaseData.SetNotNull("ACCESSID");
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("ACCESSID", this._planningConditionStatusBaseData.ACCESSID);
                                }
                        }
                }


                /// <summary>
                /// The Code.
                /// </summary>
                public virtual string Code
                {
                        get
                        {
				if (CanAutoLoad("CODE")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.CODE;
                        }
                        set
                        {

				if (CanAutoLoad("CODE")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.CODE != value)
                                {
                                        this._planningConditionStatusBaseData.SetDirty("CODE");
                                        blnChanged = true;
                                        IsValid = false;
                                        if (IsEmptyValue(value)) 
                                        {
                                                this.PlanningConditionStatusKey = NullDefault.IntDefault;
                                        }
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("CODE");
                                        this._planningConditionStatusBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("CODE");
                                        this._planningConditionStatusBaseData.CODE = value;
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("CODE", this._planningConditionStatusBaseData.CODE);
                                }
                        }
                }


                /// <summary>
                /// The Comments.
                /// </summary>
                public virtual string Comments
                {
                        get
                        {
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.COMMENTS;
                        }
                        set
                        {

				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.COMMENTS != value)
                                {
                                        this._planningConditionStatusBaseData.SetDirty("COMMENTS");
                                        blnChanged = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("COMMENTS");
                                        this._planningConditionStatusBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("COMMENTS");
                                        this._planningConditionStatusBaseData.COMMENTS = value;
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("COMMENTS", this._planningConditionStatusBaseData.COMMENTS);
                                }
                        }
                }


                /// <summary>
                /// The EffectiveDate.
                /// </summary>
                public virtual System.DateTime EffectiveDate
                {
                        get
                        {
				if (CanAutoLoad("EFFDATE")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.EFFDATE;
                        }
                        set
                        {

				if (CanAutoLoad("EFFDATE")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.EFFDATE != value)
                                {
                                        this._planningConditionStatusBaseData.SetDirty("EFFDATE");
                                        blnChanged = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("EFFDATE");
                                        this._planningConditionStatusBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("EFFDATE");
                                        this._planningConditionStatusBaseData.EFFDATE = value;
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("EFFDATE", this._planningConditionStatusBaseData.EFFDATE);
                                }
                        }
                }


                /// <summary>
                /// The ExpireDate.
                /// </summary>
                public virtual System.DateTime ExpireDate
                {
                        get
                        {
				if (CanAutoLoad("EXPDATE")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.EXPDATE;
                        }
                        set
                        {

				if (CanAutoLoad("EXPDATE")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.EXPDATE != value)
                                {
                                        this._planningConditionStatusBaseData.SetDirty("EXPDATE");
                                        blnChanged = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("EXPDATE");
                                        this._planningConditionStatusBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("EXPDATE");
                                        this._planningConditionStatusBaseData.EXPDATE = value;
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("EXPDATE", this._planningConditionStatusBaseData.EXPDATE);
                                }
                        }
                }


                /// <summary>
                /// The IsConditionActive.
                /// </summary>
                public virtual bool IsConditionActive
                {
                        get
                        {
				if (CanAutoLoad("ACTIVE")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.ACTIVE == "Y";
                        }
                        set
                        {

				if (CanAutoLoad("ACTIVE")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.ACTIVE != (value ? "Y" : "N"))
                                {
                                        this._planningConditionStatusBaseData.SetDirty("ACTIVE");
                                        blnChanged = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("ACTIVE");
                                        this._planningConditionStatusBaseData.ACTIVE = "N";
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("ACTIVE");
                                        this._planningConditionStatusBaseData.ACTIVE = value ? "Y" : "N";
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("ACTIVE", this._planningConditionStatusBaseData.ACTIVE);
                                }
                        }
                }


                /// <summary>
                /// The IsConditionDeferredMilestoneEnabled.
                /// </summary>
                public virtual bool IsConditionDeferredMilestoneEnabled
                {
                        get
                        {
				if (CanAutoLoad("DEFERREDMILESTONE")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.DEFERREDMILESTONE == "Y";
                        }
                        set
                        {

				if (CanAutoLoad("DEFERREDMILESTONE")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.DEFERREDMILESTONE != (value ? "Y" : "N"))
                                {
                                        this._planningConditionStatusBaseData.SetDirty("DEFERREDMILESTONE");
                                        blnChanged = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("DEFERREDMILESTONE");
                                        this._planningConditionStatusBaseData.DEFERREDMILESTONE = "N";
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("DEFERREDMILESTONE");
                                        this._planningConditionStatusBaseData.DEFERREDMILESTONE = value ? "Y" : "N";
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("DEFERREDMILESTONE", this._planningConditionStatusBaseData.DEFERREDMILESTONE);
                                }
                        }
                }


                /// <summary>
                /// The IsConditionExcludedFromInheritance.
                /// </summary>
                public virtual bool IsConditionExcludedFromInheritance
                {
                        get
                        {
				if (CanAutoLoad("EXCLUDEFROMINHERITANCE")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.EXCLUDEFROMINHERITANCE == "Y";
                        }
                        set
                        {

				if (CanAutoLoad("EXCLUDEFROMINHERITANCE")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.EXCLUDEFROMINHERITANCE != (value ? "Y" : "N"))
                                {
                                        this._planningConditionStatusBaseData.SetDirty("EXCLUDEFROMINHERITANCE");
                                        blnChanged = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("EXCLUDEFROMINHERITANCE");
                                        this._planningConditionStatusBaseData.EXCLUDEFROMINHERITANCE = "N";
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("EXCLUDEFROMINHERITANCE");
                                        this._planningConditionStatusBaseData.EXCLUDEFROMINHERITANCE = value ? "Y" : "N";
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("EXCLUDEFROMINHERITANCE", this._planningConditionStatusBaseData.EXCLUDEFROMINHERITANCE);
                                }
                        }
                }


                /// <summary>
                /// The IsConditionMarkedAsDeleted.
                /// </summary>
                public virtual bool IsConditionMarkedAsDeleted
                {
                        get
                        {
				if (CanAutoLoad("MARKASDELETED")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.MARKASDELETED == "Y";
                        }
                        set
                        {

				if (CanAutoLoad("MARKASDELETED")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.MARKASDELETED != (value ? "Y" : "N"))
                                {
                                        this._planningConditionStatusBaseData.SetDirty("MARKASDELETED");
                                        blnChanged = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("MARKASDELETED");
                                        this._planningConditionStatusBaseData.MARKASDELETED = "N";
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("MARKASDELETED");
                                        this._planningConditionStatusBaseData.MARKASDELETED = value ? "Y" : "N";
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("MARKASDELETED", this._planningConditionStatusBaseData.MARKASDELETED);
                                }
                        }
                }


                /// <summary>
                /// The IsConditionMet.
                /// </summary>
                public virtual bool IsConditionMet
                {
                        get
                        {
				if (CanAutoLoad("CONDMET")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.CONDMET == "Y";
                        }
                        set
                        {

				if (CanAutoLoad("CONDMET")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.CONDMET != (value ? "Y" : "N"))
                                {
                                        this._planningConditionStatusBaseData.SetDirty("CONDMET");
                                        blnChanged = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("CONDMET");
                                        this._planningConditionStatusBaseData.CONDMET = "N";
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("CONDMET");
                                        this._planningConditionStatusBaseData.CONDMET = value ? "Y" : "N";
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("CONDMET", this._planningConditionStatusBaseData.CONDMET);
                                }
                        }
                }


                /// <summary>
                /// The IsConditionTextEditable.
                /// </summary>
                public virtual bool IsConditionTextEditable
                {
                        get
                        {
				if (CanAutoLoad("CONDTEXTEDITABLE")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.CONDTEXTEDITABLE == "Y";
                        }
                        set
                        {

				if (CanAutoLoad("CONDTEXTEDITABLE")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.CONDTEXTEDITABLE != (value ? "Y" : "N"))
                                {
                                        this._planningConditionStatusBaseData.SetDirty("CONDTEXTEDITABLE");
                                        blnChanged = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("CONDTEXTEDITABLE");
                                        this._planningConditionStatusBaseData.CONDTEXTEDITABLE = "N";
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("CONDTEXTEDITABLE");
                                        this._planningConditionStatusBaseData.CONDTEXTEDITABLE = value ? "Y" : "N";
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("CONDTEXTEDITABLE", this._planningConditionStatusBaseData.CONDTEXTEDITABLE);
                                }
                        }
                }


                /// <summary>
                /// The IsOrderIgnoredOnBuildingPermitConditions.
                /// </summary>
                public virtual bool IsOrderIgnoredOnBuildingPermitConditions
                {
                        get
                        {
				if (CanAutoLoad("IGNOREORDERONBLDG")) { LoadByKey(); }

				return this._planningConditionStatusBaseData.IGNOREORDERONBLDG == "Y";
                        }
                        set
                        {

				if (CanAutoLoad("IGNOREORDERONBLDG")) { LoadByKey(); }

                                bool blnChanged = false;
                                if ( this._planningConditionStatusBaseData.IGNOREORDERONBLDG != (value ? "Y" : "N"))
                                {
                                        this._planningConditionStatusBaseData.SetDirty("IGNOREORDERONBLDG");
                                        blnChanged = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("IGNOREORDERONBLDG");
                                        this._planningConditionStatusBaseData.IGNOREORDERONBLDG = "N";
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("IGNOREORDERONBLDG");
                                        this._planningConditionStatusBaseData.IGNOREORDERONBLDG = value ? "Y" : "N";
				}
				
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("IGNOREORDERONBLDG", this._planningConditionStatusBaseData.IGNOREORDERONBLDG);
                                }
                        }
                }


                /// <summary>
                /// The Primary Key.
                /// </summary>
                public virtual int PlanningConditionStatusKey
                {
                        get
                        {
				return this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY;
                        }
                        set
                        {

                                bool blnNotifyParent = false;
                                bool blnChanged = false;
                                if (this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY != value)
                                {
                                        this._planningConditionStatusBaseData.SetDirty("APPLANPLCONDSTATUSKEY");
                                        blnChanged = true;
                                        this.IsValid = false;
                                        this.IsLoaded = false;
                                        blnNotifyParent = true;
                                }
				if (IsEmptyValue(value))
				{
                                        this._planningConditionStatusBaseData.SetNull("APPLANPLCONDSTATUSKEY");
                                        this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY = NullDefault.IntDefault;
				}
				else
				{
                                        this._planningConditionStatusBaseData.SetNotNull("APPLANPLCONDSTATUSKEY");
                                        this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY = value;
				}
				
                                if (blnNotifyParent)
                                {
                                        this.NotifyParent();
                                }
                                if (blnChanged)
                                {
                                        this.InternalOnPropertyChanged("APPLANPLCONDSTATUSKEY", this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY);
                                }
                        }
                }


                /// <summary>
                /// This property represents the IPlanningConditionStatusOrder obtained through the PlanningConditionStatusKey.
                /// </summary>
                public virtual IPlanningConditionStatusOrderCollection PlanningConditionStatusOrder
                {
                        get
                        {

				Result result;
				IComponent obj;

				result = GetChild("Welririx.CDR.Planning.PlanningConditionStatusOrderCollection", "PlanningConditionStatusOrder", out obj);

				if (result[0].Code == 30L)
				{
					((IPlanningConditionStatusOrderCollectionBase)(IPlanningConditionStatusOrderCollection)obj).PlanningConditionStatus = this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY;
				}
					
				return (IPlanningConditionStatusOrderCollection)obj;


                        }
                }


                /// <summary>
                /// This property represents the IPlanningConditionType obtained through the PlanningConditionStatusKey.
                /// </summary>
                public virtual IPlanningConditionTypeCollection PlanningConditionTypes
                {
                        get
                        {

				Result result;
				IComponent obj;

				result = GetChild("Welririx.CDR.Planning.PlanningConditionTypeCollection", "PlanningConditionTypes", out obj);

				if (result[0].Code == 30L)
				{
					((IPlanningConditionTypeCollectionBase)(IPlanningConditionTypeCollection)obj).Status = this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY;
				}
					
				return (IPlanningConditionTypeCollection)obj;


                        }
                }

		/// <summary>
		/// Determines whether this instance is effective.
		/// </summary>
		/// <returns></returns>
                public override bool IsEffective
                {
                        get
                        {									
                                if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date) 
                                        return false;
                                else if (EffectiveDate != NullDefault.DateTimeDefault && EffectiveDate.Date > DateTime.Now.Date) 
                                        return false;
                                else 
                                        return true;

                        }
                }



		/// <summary>
		/// Gets the Licensed Sections functionality required.
		/// </summary>
		/// <value></value>
                public override string SystemLicense
                {
                        get
                        {
                                return "CDR Planning";
                        }
                }

                #endregion

                #region Protected and Public interface methods for getting and setting data

		/// <summary>
		/// This property returns the Component Data class that the Component uses 
		/// as a in memory data store.
		/// </summary>
                [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientVisible)]
                public override IComponentData UnderlyingDataStore
                {
                        get
                        {
                                return _planningConditionStatusBaseData;
                        }
                }


                /// <summary>
                /// Checks that any required values for the table are not null.
                /// </summary>
                /// <returns></returns>
                protected override Result CheckAllRequired()
                {
                        Result result = Result.Success;

                        result = base.CheckAllRequired();						

                        return result;
                }

		/// <summary>
		/// Checks the child objects to see if they are a valid child in the database.
		/// </summary>
                protected override Result CheckChildrenInDatabase()
                {
                        Result result = Result.Success;
                        Result res = Result.Success;

                        result = base.CheckChildrenInDatabase();
                        if (AccessItem != null)
                        {
                                res = ((IComponent)AccessItem).CheckInDatabase();
                                if (!res.IsSuccess)
                                {
                                        result = result.Add(new Result(ResultConst.COMPONENT_ERRORINVALIDRECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AccessItem")));
                                        result = result.Add(res);
                                }
                                else if (IsDirty("ACCESSID") && !((IComponent)AccessItem).IsEffective && ((IReadOnlyComponent)AccessItem).IsLoaded)
                                {
                                        result = result.Add(new Result(ResultConst.COMPONENT_ERRORNOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AccessItem")));
                                }
                                else
                                {
                                        // ensure the child object connection remains intact
                                        this.AccessItem = this.AccessItem;
                                }
                        }

			return result;
                }					
			

		/// <summary>
		/// This method returns the data requested in the parameter. The data is
		/// retrieved based upon the public property names and not the underlying
		/// field names of the data store.
		/// </summary>
                public override object GetDataValue(string name)
                {

                        object val = null;
                        switch (name.ToUpper())
                        {
                                case "ACCESSID":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.ACCESSID;
                                        break;
                                case "ACTIVE":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.ACTIVE;
                                        break;
                                case "ADDBY":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.ADDBY;
                                        break;
                                case "ADDDTTM":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.ADDDTTM;
                                        break;
                                case "APPLANPLCONDSTATUSKEY":
					val = this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY;
                                        break;
                                case "CODE":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.CODE;
                                        break;
                                case "COMMENTS":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.COMMENTS;
                                        break;
                                case "CONDMET":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.CONDMET;
                                        break;
                                case "CONDTEXTEDITABLE":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.CONDTEXTEDITABLE;
                                        break;
                                case "DEFERREDMILESTONE":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.DEFERREDMILESTONE;
                                        break;
                                case "EFFDATE":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.EFFDATE;
                                        break;
                                case "EXCLUDEFROMINHERITANCE":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.EXCLUDEFROMINHERITANCE;
                                        break;
                                case "EXPDATE":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.EXPDATE;
                                        break;
                                case "IGNOREORDERONBLDG":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.IGNOREORDERONBLDG;
                                        break;
                                case "MARKASDELETED":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.MARKASDELETED;
                                        break;
                                case "MODBY":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.MODBY;
                                        break;
                                case "MODDTTM":
                                        if (CanAutoLoad(name)) { LoadByKey(); }
					val = this._planningConditionStatusBaseData.MODDTTM;
                                        break;
                                default:
                                        val = base.GetDataValue(name);
                                        break;
                        }
                        return val;
                }

		/// <summary>
		/// This method is responsible for returning the foreign key relationships that the
		/// component has with other components.
		/// </summary>
		/// <returns></returns>
                static public Result GetFKRelationships(ref RelationPool oFKRelationships)
                {
                        Result retCode = Result.Success;
                        CRelation oFKRelation;

                        if (!oFKRelationships.ContainsKey("FK_PLANPLCONDSTATUS_ACCESSID1"))
                        {
                                oFKRelation = new CRelation();
                                oFKRelation.Name = "FK_PLANPLCONDSTATUS_ACCESSID";
                                oFKRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCONDSTATUS";
                                oFKRelation.FromKey  = "ACCESSID";
                                oFKRelation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
                                oFKRelation.ToKey  = "ACCESSID";
                                oFKRelation.CommonID = "PlanningConditionStatusAccessItem";
                                oFKRelationships.Add("FK_PLANPLCONDSTATUS_ACCESSID1", oFKRelation);
                        }
                        return retCode;
                }

		/// <summary>
		/// This method is responsible for returning the schema table definition.
		/// </summary>
		/// <returns></returns>
                static public Result GetSchemaTable(out SchemaTable oTable)
                {

                        Result retCode = Result.Success;
                        SchemaColumn oColumn;

                        if (m_SchemaTable == null)
                        {
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
                                                oTable = new SchemaTable();
                                                oTable.Name = "PLANPLCONDSTATUS";
                                                oTable.Owner = "CDR_Planning";
                                                oTable.CommonID = "PlanningConditionStatus";
                                                oTable.ProductFamily = "CDR.Planning";
                                                oTable.HasNullRec = true;
                                                oTable.Moniker = "Welririx.CDR.Planning.PlanningConditionStatus";
                                                oTable.TableType = TableType.ApplicationMultipleKey;

                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "ACCESSID";
                                                oColumn.CommonID = "AccessItem";
                                                oColumn.DataType = "I";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)0;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "1";
                                                oColumn.HasCheckConstraint = false ;
                                                oColumn.FKey = "Core.AccessControl.ACCESSITEMS";
                                                oColumn.FKeyAsCommonID = "Core.AccessControl.AccessItem";
                                                oColumn.FKeyColName = "ACCESSID";
                                                oTable.Columns.Add("ACCESSID", oColumn);

                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "ADDBY";
                                                oColumn.CommonID = "AddedBy";
                                                oColumn.DataType = "V";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)30;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "";
                                                oColumn.HasCheckConstraint = false ;
                                                oTable.Columns.Add("ADDBY", oColumn);
                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "ADDDTTM";
                                                oColumn.CommonID = "AddedDateTime";
                                                oColumn.DataType = "T";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)0;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "GETDATE()";
                                                oColumn.HasCheckConstraint = false ;
                                                oTable.Columns.Add("ADDDTTM", oColumn);

                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "CODE";
                                                oColumn.CommonID = "Code";
                                                oColumn.DataType = "V";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)10;
                                                oColumn.UseSearchOrder = 1;
                                                oColumn.ShowSearchOrder = 1;
                                                oColumn.DefaultValue = "";
                                                oColumn.HasCheckConstraint = false ;
                                                oColumn.Key = "UNIQUE";
                                                oTable.UniqueConstraintColl.Add("Code");
                                                oTable.Columns.Add("CODE", oColumn);

                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "COMMENTS";
                                                oColumn.CommonID = "Comments";
                                                oColumn.DataType = "N";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)0;
                                                oColumn.UseSearchOrder = 2;
                                                oColumn.ShowSearchOrder = 2;
                                                oColumn.DefaultValue = "";
                                                oColumn.HasCheckConstraint = false ;
                                                oTable.Columns.Add("COMMENTS", oColumn);

                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "EFFDATE";
                                                oColumn.CommonID = "EffectiveDate";
                                                oColumn.DataType = "T";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)0;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 3;
                                                oColumn.DefaultValue = "";
                                                oColumn.HasCheckConstraint = false ;
                                                oTable.Columns.Add("EFFDATE", oColumn);
                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "EXPDATE";
                                                oColumn.CommonID = "ExpireDate";
                                                oColumn.DataType = "T";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)0;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 4;
                                                oColumn.DefaultValue = "";
                                                oColumn.HasCheckConstraint = false ;
                                                oTable.Columns.Add("EXPDATE", oColumn);

                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "ACTIVE";
                                                oColumn.CommonID = "IsConditionActive";
                                                oColumn.DataType = "V";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)1;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "N";
                                                oColumn.HasCheckConstraint = true ;
                                                oTable.Columns.Add("ACTIVE", oColumn);
                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "DEFERREDMILESTONE";
                                                oColumn.CommonID = "IsConditionDeferredMilestoneEnabled";
                                                oColumn.DataType = "V";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)1;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "N";
                                                oColumn.HasCheckConstraint = true ;
                                                oTable.Columns.Add("DEFERREDMILESTONE", oColumn);
                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "EXCLUDEFROMINHERITANCE";
                                                oColumn.CommonID = "IsConditionExcludedFromInheritance";
                                                oColumn.DataType = "V";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)1;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "N";
                                                oColumn.HasCheckConstraint = true ;
                                                oTable.Columns.Add("EXCLUDEFROMINHERITANCE", oColumn);
                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "MARKASDELETED";
                                                oColumn.CommonID = "IsConditionMarkedAsDeleted";
                                                oColumn.DataType = "V";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)1;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "N";
                                                oColumn.HasCheckConstraint = true ;
                                                oTable.Columns.Add("MARKASDELETED", oColumn);
                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "CONDMET";
                                                oColumn.CommonID = "IsConditionMet";
                                                oColumn.DataType = "V";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)1;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "N";
                                                oColumn.HasCheckConstraint = true ;
                                                oTable.Columns.Add("CONDMET", oColumn);
                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "CONDTEXTEDITABLE";
                                                oColumn.CommonID = "IsConditionTextEditable";
                                                oColumn.DataType = "V";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)1;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "N";
                                                oColumn.HasCheckConstraint = true ;
                                                oTable.Columns.Add("CONDTEXTEDITABLE", oColumn);
                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "IGNOREORDERONBLDG";
                                                oColumn.CommonID = "IsOrderIgnoredOnBuildingPermitConditions";
                                                oColumn.DataType = "V";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)1;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "N";
                                                oColumn.HasCheckConstraint = true ;
                                                oTable.Columns.Add("IGNOREORDERONBLDG", oColumn);

                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "MODBY";
                                                oColumn.CommonID = "LastModifiedBy";
                                                oColumn.DataType = "V";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)30;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "";
                                                oColumn.HasCheckConstraint = false ;
                                                oTable.Columns.Add("MODBY", oColumn);
                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "MODDTTM";
                                                oColumn.CommonID = "LastModifiedDateTime";
                                                oColumn.DataType = "T";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)0;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "";
                                                oColumn.HasCheckConstraint = false ;
                                                oTable.Columns.Add("MODDTTM", oColumn);

                                                oColumn = new SchemaColumn();
                                                oColumn.Name = "APPLANPLCONDSTATUSKEY";
                                                oColumn.CommonID = "PlanningConditionStatusKey";
                                                oColumn.DataType = "I";
                                                oColumn.ParentObject = oTable;
                                                oColumn.Length = (Int16)0;
                                                oColumn.UseSearchOrder = 0;
                                                oColumn.ShowSearchOrder = 0;
                                                oColumn.DefaultValue = "";
                                                oColumn.HasCheckConstraint = false ;
                                                oColumn.Key = "PRIMARY";
                                                oColumn.RefTable = "ZEQ_PLANPLCONDSTATUS";
                                                oTable.PrimaryKeyColl.Add("APPLANPLCONDSTATUSKEY");
                                                oTable.Columns.Add("APPLANPLCONDSTATUSKEY", oColumn);
                                                m_SchemaTable = oTable;
                                        }
                                }
                        }
                        oTable = m_SchemaTable;
                        return retCode;
                }		

	
		/// <summary>
		/// This method returns a Table Name given a string that represents the FKCommonID.
		/// </summary>
		/// <returns></returns>
                static public string GetTableNameOfChildCollection(string  sFKCommonID)
                {
			if (sFKCommonID.CompareTo("PlanningConditionStatusOrder") == 0)
				return "CDR.Planning.PlanningConditionStatusOrder";
			else if (sFKCommonID.CompareTo("PlanningConditionTypes") == 0)
				return "CDR.Planning.PlanningConditionType";
                        return null;
                }

                /// <summary>
                /// Obtain component schema from cache, or create the component schema.
                /// </summary>
                protected override Result GetTheSchemaTable(out SchemaTable oTable)
                {
                        Result result = Result.Success;
                        
                        oTable = null;
                        result = GetSchemaTable(out oTable);

                        if (result.IsSuccess)
                        {
                                result = AppendParentClassColumnsToSchema(ref oTable);
                        }

                        return result;
                }

		/// <summary>
		/// This method sets the data provided and is identified with the name parameter.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
                public override Result SetDataValue(string name, object value)
                {
                        Result result = Result.Success;
                        switch (name.ToUpper())
                        {
					case "ACCESSID":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is int)
                                                {
                                                        if ((int)value != this._planningConditionStatusBaseData.ACCESSID)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("ACCESSID");
                                                                this._planningConditionStatusBaseData.ACCESSID = (int)value;
                                                                this.InternalOnPropertyChanged("ACCESSID", this._planningConditionStatusBaseData.ACCESSID);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("ACCESSID");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("ACCESSID");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                                                }
                                        break;
					case "ACTIVE":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.ACTIVE)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("ACTIVE");
                                                                this._planningConditionStatusBaseData.ACTIVE = (string)value;
                                                                this.InternalOnPropertyChanged("ACTIVE", this._planningConditionStatusBaseData.ACTIVE);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("ACTIVE");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("ACTIVE");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "ADDBY":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.ADDBY)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("ADDBY");
                                                                this._planningConditionStatusBaseData.ADDBY = (string)value;
                                                                this.InternalOnPropertyChanged("ADDBY", this._planningConditionStatusBaseData.ADDBY);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("ADDBY");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("ADDBY");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "ADDDTTM":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is DateTime)
                                                {
                                                        if ((DateTime)value != this._planningConditionStatusBaseData.ADDDTTM)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("ADDDTTM");
                                                                this._planningConditionStatusBaseData.ADDDTTM = (DateTime)value;
                                                                this.InternalOnPropertyChanged("ADDDTTM", this._planningConditionStatusBaseData.ADDDTTM);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("ADDDTTM");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("ADDDTTM");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                                                }
                                        break;
					case "APPLANPLCONDSTATUSKEY":
                                                if (value is int)
                                                {
                                                        if ((int)value != this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("APPLANPLCONDSTATUSKEY");
                                                                this.IsValid = false;
                                                                this.IsLoaded = false;
                                                                this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY = (int)value;
                                                                this.NotifyParent();
                                                                this.InternalOnPropertyChanged("APPLANPLCONDSTATUSKEY", this._planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("APPLANPLCONDSTATUSKEY");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("APPLANPLCONDSTATUSKEY");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                                                }
                                        break;
					case "CODE":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.CODE)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("CODE");
                                                                this.IsValid = false;
                                                                this._planningConditionStatusBaseData.CODE = (string)value;
                                                                this.InternalOnPropertyChanged("CODE", this._planningConditionStatusBaseData.CODE);
                                                                if (IsEmptyValue(value))
                                                                {
                                                                        SetDataValue("APPLANPLCONDSTATUSKEY", NullDefault.IntDefault);
                                                                }
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("CODE");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("CODE");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "COMMENTS":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.COMMENTS)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("COMMENTS");
                                                                this._planningConditionStatusBaseData.COMMENTS = (string)value;
                                                                this.InternalOnPropertyChanged("COMMENTS", this._planningConditionStatusBaseData.COMMENTS);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("COMMENTS");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("COMMENTS");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "CONDMET":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.CONDMET)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("CONDMET");
                                                                this._planningConditionStatusBaseData.CONDMET = (string)value;
                                                                this.InternalOnPropertyChanged("CONDMET", this._planningConditionStatusBaseData.CONDMET);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("CONDMET");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("CONDMET");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "CONDTEXTEDITABLE":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.CONDTEXTEDITABLE)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("CONDTEXTEDITABLE");
                                                                this._planningConditionStatusBaseData.CONDTEXTEDITABLE = (string)value;
                                                                this.InternalOnPropertyChanged("CONDTEXTEDITABLE", this._planningConditionStatusBaseData.CONDTEXTEDITABLE);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("CONDTEXTEDITABLE");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("CONDTEXTEDITABLE");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "DEFERREDMILESTONE":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.DEFERREDMILESTONE)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("DEFERREDMILESTONE");
                                                                this._planningConditionStatusBaseData.DEFERREDMILESTONE = (string)value;
                                                                this.InternalOnPropertyChanged("DEFERREDMILESTONE", this._planningConditionStatusBaseData.DEFERREDMILESTONE);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("DEFERREDMILESTONE");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("DEFERREDMILESTONE");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "EFFDATE":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is DateTime)
                                                {
                                                        if ((DateTime)value != this._planningConditionStatusBaseData.EFFDATE)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("EFFDATE");
                                                                this._planningConditionStatusBaseData.EFFDATE = (DateTime)value;
                                                                this.InternalOnPropertyChanged("EFFDATE", this._planningConditionStatusBaseData.EFFDATE);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("EFFDATE");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("EFFDATE");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                                                }
                                        break;
					case "EXCLUDEFROMINHERITANCE":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.EXCLUDEFROMINHERITANCE)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("EXCLUDEFROMINHERITANCE");
                                                                this._planningConditionStatusBaseData.EXCLUDEFROMINHERITANCE = (string)value;
                                                                this.InternalOnPropertyChanged("EXCLUDEFROMINHERITANCE", this._planningConditionStatusBaseData.EXCLUDEFROMINHERITANCE);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("EXCLUDEFROMINHERITANCE");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("EXCLUDEFROMINHERITANCE");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "EXPDATE":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is DateTime)
                                                {
                                                        if ((DateTime)value != this._planningConditionStatusBaseData.EXPDATE)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("EXPDATE");
                                                                this._planningConditionStatusBaseData.EXPDATE = (DateTime)value;
                                                                this.InternalOnPropertyChanged("EXPDATE", this._planningConditionStatusBaseData.EXPDATE);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("EXPDATE");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("EXPDATE");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                                                }
                                        break;
					case "IGNOREORDERONBLDG":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.IGNOREORDERONBLDG)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("IGNOREORDERONBLDG");
                                                                this._planningConditionStatusBaseData.IGNOREORDERONBLDG = (string)value;
                                                                this.InternalOnPropertyChanged("IGNOREORDERONBLDG", this._planningConditionStatusBaseData.IGNOREORDERONBLDG);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("IGNOREORDERONBLDG");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("IGNOREORDERONBLDG");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "MARKASDELETED":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.MARKASDELETED)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("MARKASDELETED");
                                                                this._planningConditionStatusBaseData.MARKASDELETED = (string)value;
                                                                this.InternalOnPropertyChanged("MARKASDELETED", this._planningConditionStatusBaseData.MARKASDELETED);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("MARKASDELETED");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("MARKASDELETED");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "MODBY":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is string)
                                                {
                                                        if ((string)value != this._planningConditionStatusBaseData.MODBY)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("MODBY");
                                                                this._planningConditionStatusBaseData.MODBY = (string)value;
                                                                this.InternalOnPropertyChanged("MODBY", this._planningConditionStatusBaseData.MODBY);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("MODBY");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("MODBY");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                                                }
                                        break;
					case "MODDTTM":
                                                if (CanAutoLoad(name)) { LoadByKey(); }
                                                if (value is DateTime)
                                                {
                                                        if ((DateTime)value != this._planningConditionStatusBaseData.MODDTTM)
                                                        {
                                                                this._planningConditionStatusBaseData.SetDirty("MODDTTM");
                                                                this._planningConditionStatusBaseData.MODDTTM = (DateTime)value;
                                                                this.InternalOnPropertyChanged("MODDTTM", this._planningConditionStatusBaseData.MODDTTM);
                                                        }
                                                        if (IsEmptyValue(value))
                                                        {
                                                                this._planningConditionStatusBaseData.SetNull("MODDTTM");
                                                        }
                                                        else
                                                        {
                                                                this._planningConditionStatusBaseData.SetNotNull("MODDTTM");
                                                        }
                                                }
                                                else
                                                {
                                                        result = new Result(ResultConst.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                                                }
                                        break;
                                default:
                                        result = base.SetDataValue(name, value);
                                        break;
                        }
                        return result;
                }

		/// <summary>
		/// Set all data to its default value.
		/// </summary>
                public override void SetDefaultValues()
                {
                    _planningConditionStatusBaseData.ACCESSID = NullDefault.IntDefault;
                    _planningConditionStatusBaseData.ACTIVE = "N";
                    _planningConditionStatusBaseData.ADDBY = NullDefault.StringDefault;
                    _planningConditionStatusBaseData.ADDDTTM = NullDefault.DateTimeDefault;
                    _planningConditionStatusBaseData.APPLANPLCONDSTATUSKEY = NullDefault.IntDefault;
                    _planningConditionStatusBaseData.CODE = NullDefault.StringDefault;
                    _planningConditionStatusBaseData.COMMENTS = NullDefault.StringDefault;
                    _planningConditionStatusBaseData.CONDMET = "N";
                    _planningConditionStatusBaseData.CONDTEXTEDITABLE = "N";
                    _planningConditionStatusBaseData.DEFERREDMILESTONE = "N";
                    _planningConditionStatusBaseData.EFFDATE = NullDefault.DateTimeDefault;
                    _planningConditionStatusBaseData.EXCLUDEFROMINHERITANCE = "N";
                    _planningConditionStatusBaseData.EXPDATE = NullDefault.DateTimeDefault;
                    _planningConditionStatusBaseData.IGNOREORDERONBLDG = "N";
                    _planningConditionStatusBaseData.MARKASDELETED = "N";
                    _planningConditionStatusBaseData.MODBY = NullDefault.StringDefault;
                    _planningConditionStatusBaseData.MODDTTM = NullDefault.DateTimeDefault;
                    base.SetDefaultValues();
                }

                #endregion
		/// <summary>
		/// The Schema Table cache
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Synchronizes the creation of the Schema Table cache
		/// </summary>
		private static object m_SchemaTableSync = new object();

	}
}
