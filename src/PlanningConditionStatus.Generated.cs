using System ;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionStatusCollectionBase : ComponentCollection, IPlanningConditionStatusCollectionBase
	{
		#region Data Members
		PlanningConditionStatusBase.PlanningConditionStatusBaseData _planningconditionstatusbaseData = new PlanningConditionStatusBase.PlanningConditionStatusBaseData();
		#endregion

		#region Constructors
		public PlanningConditionStatusCollectionBase() : base()
		{
			m_sTableName = "PLANPLCONDSTATUS"; //<DataObjectName
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDSTATUSKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

		public PlanningConditionStatusCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANPLCONDSTATUS"; //<DataObjectName
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDSTATUSKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}
		#endregion

		#region Public Functions
		protected override string ChildMoniker
		{
				get
				{
				    return "Welririx.CDR.Planning.PlanningConditionStatus";
				}
		}
		#endregion
		#region properties
		public virtual int PlanningConditionStatusKey
		{
			get
			{
				return this._planningconditionstatusbaseData.APPLANPLCONDSTATUSKEY;
			}
			set
			{
				bool nb_NotifyKeyChanged = false;
				bool nb_LocalPropertyChanged = false;

				// other datastore values may trigger PlanningConditionStatusKey to be dirty thru component logic
				if ( this._planningconditionstatusbaseData.APPLANPLCONDSTATUSKEY != value )
				{
					this._planningconditionstatusbaseData.SetDirty( "APPLANPLCONDSTATUSKEY");
					nb_LocalPropertyChanged		= true;
					this.IsValid				= false;		// force a revalidation
					this.IsLoaded				= false;		// not quite loaded
					nb_NotifyKeyChanged			= true;  // notify parent that key changed value
				}

				// the 'null' check should be after the dirty datacheck
				if ( Component.IsEmptyValue(value) )
				{
					this._planningconditionstatusbaseData.SetNull( "APPLANPLCONDSTATUSKEY");
					this._planningconditionstatusbaseData.APPLANPLCONDSTATUSKEY = NullDefault.IntDefault;
				}
				else 
				{
					this._planningconditionstatusbaseData.SetNotNull( "APPLANPLCONDSTATUSKEY");  // this must happen before the set to avoid trigger of NULL logic
					this._planningconditionstatusbaseData.APPLANPLCONDSTATUSKEY = value;
				}

				// we notify the plan/task after we've made sure that we are really in a dirty state.
				if (nb_NotifyKeyChanged)
				{
					NotifyParent();		// we notify our parent that our key changed
				}

				// this should only be set if it's a different value.
				// the OnPropertyChanged will only appear for get/setDataValue not for properties
				if (nb_LocalPropertyChanged)
				{
					InternalOnPropertyChanged("APPLANPLCONDSTATUSKEY", this._planningconditionstatusbaseData.APPLANPLCONDSTATUSKEY);
				}
			}
		}
		public override string  SystemLicense 
		{
		get
			{
				return "CDR Planning";
			}
		}

		#region Unspeakables
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]public override IComponentData UnderlyingDataStore
		{
			get { return _planningconditionstatusbaseData; }
		}
		#endregion
		#endregion
		#region GetDataValue/SetDataValue/WriteToXml
		public override object GetDataValue(string name)
		{
			object oValue = null;
			string sUpperName = name.ToUpper();
			switch(sUpperName)
			{
				case "APPLANPLCONDSTATUSKEY":
					oValue = this._planningconditionstatusbaseData.APPLANPLCONDSTATUSKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			} //end switch
			return oValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionStatusBase.GetSchemaTable(out oTable); 
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null ;
			return PlanningConditionStatusBase.GetSchemaTable(out oTable); 
		}
		#endregion
		#region Read/Write Xml
		public override Result SetDataValue(string name, Object value)
		{
			Result lr_Result = Result.Success;

			string sUpperName = name.ToUpper();
			switch(sUpperName)
			{
				case "APPLANPLCONDSTATUSKEY":
					if (value is System.Int32)
					{
						// the 'null' check should be after the dirty datacheck.
						if (((int)value) != this._planningconditionstatusbaseData.APPLANPLCONDSTATUSKEY)
						{
							this._planningconditionstatusbaseData.SetDirty( "APPLANPLCONDSTATUSKEY");
							this.IsValid		= false;		// force a revalidation
							this.IsLoaded		= false;		// not quite loaded
							this._planningconditionstatusbaseData.APPLANPLCONDSTATUSKEY	=  (System.Int32)value;
							this.NotifyParent();	// we notify our parent that our key changed

							// this should only be set if it's a different value.
							// the OnPropertyChanged will only appear for get/setDataValue not for properties
							this.InternalOnPropertyChanged("APPLANPLCONDSTATUSKEY", this._planningconditionstatusbaseData.APPLANPLCONDSTATUSKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							this._planningconditionstatusbaseData.SetNull( "APPLANPLCONDSTATUSKEY");
						}
						else
						{
							this._planningconditionstatusbaseData.SetNotNull( "APPLANPLCONDSTATUSKEY");
						}
					}
					else
					{
						lr_Result = new Result(MessageCodes.COMPONENT_INVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					lr_Result = base.SetDataValue(name, value);
					break;
			} //end switch

			return lr_Result;
		}
		#region Setting Default values
		/// <summary>
		/// Set the value of each member column to be some predefined default. Typically this is a 
		/// NullDefault value but in some cases the creator of the class may want a different default.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._planningconditionstatusbaseData.ACCESSID = NullDefault.IntDefault;
			this._planningconditionstatusbaseData.ACTIVE = "N";
			this._planningconditionstatusbaseData.ADDBY = NullDefault.StringDefault;
			this._planningconditionstatusbaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._planningconditionstatusbaseData.APPLANPLCONDSTATUSKEY = NullDefault.IntDefault;
			this._planningconditionstatusbaseData.CODE = NullDefault.StringDefault;
			this._planningconditionstatusbaseData.COMMENTS = NullDefault.StringDefault;
			this._planningconditionstatusbaseData.CONDMET = "N";
			this._planningconditionstatusbaseData.CONDTEXTEDITABLE = "N";
			this._planningconditionstatusbaseData.DEFERREDMILESTONE = "N";
			this._planningconditionstatusbaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._planningconditionstatusbaseData.EXCLUDEFROMINHERITANCE = "N";
			this._planningconditionstatusbaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._planningconditionstatusbaseData.IGNOREORDERONBLDG = "N";
			this._planningconditionstatusbaseData.MARKASDELETED = "N";
			this._planningconditionstatusbaseData.MODBY = NullDefault.StringDefault;
			this._planningconditionstatusbaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
		#endregion
	}//endOfClass

}//endOfNamespace
