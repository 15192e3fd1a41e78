using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	#region Class PlanningConditionMilestoneRuleBase

	/// <summary>
	/// 
	///   The PlanningConditionMilestoneRule business component.
	/// 
	/// </summary>
	[GeneratedCode("Component Generator", "8.4.0.0")]
	public abstract class PlanningConditionMilestoneRuleBase:
				Component,
				Welririx.CDR.Planning.IPlanningConditionMilestoneRuleBase
	{
		#region Constructors
	
		/// <summary>
		/// Constructs a new component with default properties and caching enabled.
		/// </summary>
		public PlanningConditionMilestoneRuleBase():
			base()
		{
			m_sTableName = "PLANPLCONDMILESTONERULE";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANCONDMILESTONERULEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "MILESTONETITLE"));
		
			SetDefaultValues();
		}

		/// <summary>
		/// This constructor is used to deserialize in the AppServer Environment and should not be
		/// used to serialize.
		/// </summary>
		public PlanningConditionMilestoneRuleBase(System.Runtime.Serialization.SerializationInfo info,
													System.Runtime.Serialization.StreamingContext context):
			base(info, context)
		{
			m_sTableName = "PLANPLCONDMILESTONERULE";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANCONDMILESTONERULEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "MILESTONETITLE"));
		
			SetDefaultValues();
		}
		#endregion // Constructors
	
		#region Local Data

		protected static SchemaTable	m_SchemaTable = null;

		private static object m_SchemaTableSync = new object();

		[GeneratedCode("Component Generator", "8.4.0.0")]
		public class PlanningConditionMilestoneRuleBaseData : ComponentData<PlanningConditionMilestoneRuleBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APAPTYPE;
			public int BLDGCOUNTFRMLAKEY;
			public int BLDGMILESTONEFRMLAKEY;
			public int COUNTFRMLA;
			public int MILESTONEFRMLA;
			public int MILESTONERULETYPE;
			public string MILESTONETITLE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int PLANCONDMILESTONERULEKEY;
			public int PLANCOUNTFRMLAKEY;
			public int PLANMILESTONEFRMLAKEY;
			public int PROJCOUNTFRMLAKEY;
			public int PROJMILESTONEFRMLAKEY;

			/// <summary>
			///   Constructs the data holder for the 16 columns of this component.
			/// </summary>
			public PlanningConditionMilestoneRuleBaseData():
				base(16)
			{
			}

			/// <summary>
			///   Get the index of the given name
			/// </summary>
			/// <param name="name">name of the column to get the index for</param>
			/// <remarks>
			///   This method gets the index for the given column name. This method is
			///   used to improve the performance of the Get/SetDataValue methods for
			///   this class.
			/// </remarks>
			/// <returns>
			///   the index of the given name
			/// </returns>
			public override int GetColumnIndex(string name)
			{
				int iRet = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iRet = 0;	// String
						break;
					case "ADDDTTM":
						iRet = 1;	// DateTime
						break;
					case "APAPTYPE":
						iRet = 2;	// Int32
						break;
					case "BLDGCOUNTFRMLAKEY":
						iRet = 3;	// Int32
						break;
					case "BLDGMILESTONEFRMLAKEY":
						iRet = 4;	// Int32
						break;
					case "COUNTFRMLA":
						iRet = 5;	// Int32
						break;
					case "MILESTONEFRMLA":
						iRet = 6;	// Int32
						break;
					case "MILESTONERULETYPE":
						iRet = 7;	// Int32
						break;
					case "MILESTONETITLE":
						iRet = 8;	// String
						break;
					case "MODBY":
						iRet = 9;	// String
						break;
					case "MODDTTM":
						iRet = 10;	// DateTime
						break;
					case "PLANCONDMILESTONERULEKEY":
						iRet = 11;	// Int32
						break;
					case "PLANCOUNTFRMLAKEY":
						iRet = 12;	// Int32
						break;
					case "PLANMILESTONEFRMLAKEY":
						iRet = 13;	// Int32
						break;
					case "PROJCOUNTFRMLAKEY":
						iRet = 14;	// Int32
						break;
					case "PROJMILESTONEFRMLAKEY":
						iRet = 15;	// Int32
						break;
				}
				return iRet;
			}

			/// <summary>
			///   Copy the given data into the this object.
			/// </summary>
			/// <param name="from">the data to copy</param>
			/// <param name="to">the data to copy</param>
			protected override void Copy(PlanningConditionMilestoneRuleBaseData from, PlanningConditionMilestoneRuleBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APAPTYPE = from.APAPTYPE;
				to.BLDGCOUNTFRMLAKEY = from.BLDGCOUNTFRMLAKEY;
				to.BLDGMILESTONEFRMLAKEY = from.BLDGMILESTONEFRMLAKEY;
				to.COUNTFRMLA = from.COUNTFRMLA;
				to.MILESTONEFRMLA = from.MILESTONEFRMLA;
				to.MILESTONERULETYPE = from.MILESTONERULETYPE;
				to.MILESTONETITLE = from.MILESTONETITLE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANCONDMILESTONERULEKEY = from.PLANCONDMILESTONERULEKEY;
				to.PLANCOUNTFRMLAKEY = from.PLANCOUNTFRMLAKEY;
				to.PLANMILESTONEFRMLAKEY = from.PLANMILESTONEFRMLAKEY;
				to.PROJCOUNTFRMLAKEY = from.PROJCOUNTFRMLAKEY;
				to.PROJMILESTONEFRMLAKEY = from.PROJMILESTONEFRMLAKEY;
			}
		}

		PlanningConditionMilestoneRuleBaseData _planningConditionMilestoneRuleBaseData = new PlanningConditionMilestoneRuleBaseData();
		#endregion // Local Data
	
		#region Properties

		/// <summary>Formula used in the count query for Building process states.</summary>
		public virtual Welririx.Core.IEventHandler BuildingCountFormula
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler BuildingCountFormula {get;set;]";

				if (this.CanAutoLoad("BLDGCOUNTFRMLAKEY"))
				{
					this.LoadByKey();
				}

				Result oResultRet = null;

				IComponent oValue = null;
				if (_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY == NullDefault.IntDefault)
				{
					_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY = 1;
					_planningConditionMilestoneRuleBaseData.SetNotNull("BLDGCOUNTFRMLAKEY");
				}

				oResultRet = GetChild("Welririx.Core.EventHandler", "BuildingCountFormula", ref oValue, true);

				if (oResultRet[0].Code == 30)
				{
					((IEventHandler)oValue).HandlerKey = _planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY;
				}
				else if (oValue != null)
				{
					_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY = ((IEventHandler)oValue).HandlerKey;
					this.InternalOnPropertyChanged("BLDGCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY);
				}

				return (IEventHandler)oValue;
			}
			set
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler BuildingCountFormula {set;get;]";

				if (this.CanAutoLoad("BLDGCOUNTFRMLAKEY"))
				{
					this.LoadByKey();
				}
				Boolean bChanged = false;
				if ((value == null 
					&& _planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY != NullDefault.IntDefault)
					|| (value != null
					&& _planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY != ((IEventHandler)value).HandlerKey))
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("BLDGCOUNTFRMLAKEY");
					bChanged = true;
				}

				if (value == null || ((IEventHandler)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "BuildingCountFormula");
					_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "BuildingCountFormula", value);
					_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY = ((IEventHandler)value).HandlerKey;
				}
				_planningConditionMilestoneRuleBaseData.SetNotNull("BLDGCOUNTFRMLAKEY");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("BLDGCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY);
				}
			}
		}

		/// <summary>Formula used in the milestone rule for Building process states.</summary>
		public virtual Welririx.Core.IEventHandler BuildingMilestoneRuleFormula
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler BuildingMilestoneRuleFormula {get;set;]";

				if (this.CanAutoLoad("BLDGMILESTONEFRMLAKEY"))
				{
					this.LoadByKey();
				}

				Result oResultRet = null;

				IComponent oValue = null;
				if (_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY == NullDefault.IntDefault)
				{
					_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY = 1;
					_planningConditionMilestoneRuleBaseData.SetNotNull("BLDGMILESTONEFRMLAKEY");
				}

				oResultRet = GetChild("Welririx.Core.EventHandler", "BuildingMilestoneRuleFormula", ref oValue, true);

				if (oResultRet[0].Code == 30)
				{
					((IEventHandler)oValue).HandlerKey = _planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY;
				}
				else if (oValue != null)
				{
					_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY = ((IEventHandler)oValue).HandlerKey;
					this.InternalOnPropertyChanged("BLDGMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY);
				}

				return (IEventHandler)oValue;
			}
			set
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler BuildingMilestoneRuleFormula {set;get;]";

				if (this.CanAutoLoad("BLDGMILESTONEFRMLAKEY"))
				{
					this.LoadByKey();
				}
				Boolean bChanged = false;
				if ((value == null 
					&& _planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY != NullDefault.IntDefault)
					|| (value != null
					&& _planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY != ((IEventHandler)value).HandlerKey))
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("BLDGMILESTONEFRMLAKEY");
					bChanged = true;
				}

				if (value == null || ((IEventHandler)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "BuildingMilestoneRuleFormula");
					_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "BuildingMilestoneRuleFormula", value);
					_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY = ((IEventHandler)value).HandlerKey;
				}
				_planningConditionMilestoneRuleBaseData.SetNotNull("BLDGMILESTONEFRMLAKEY");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("BLDGMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY);
				}
			}
		}

		public virtual Welririx.CDR.Planning.IPlanningConditionMilstoneBuildingProcStateCollection BuildingProcessStates
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.CDR.Planning.IPlanningConditionMilstoneBuildingProcStateCollection BuildingProcessStates";

				IComponent oValue;
				Result oResultRet = GetChild("Welririx.CDR.Planning.PlanningConditionMilstoneBuildingProcStateCollection", "BuildingProcessStates", out oValue);

				if (oResultRet[0].Code == 30)
				{
					((IPlanningConditionMilstoneBuildingProcStateCollectionBase)oValue).PlanningConditionMilestoneRule = _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY;
				}
				return (IPlanningConditionMilstoneBuildingProcStateCollection)oValue;
			}
		}

		/// <summary>Formula used in the count query for Milestone tasks.</summary>
		public virtual Welririx.Core.IEventHandler CountFormula
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler CountFormula {get;set;]";

				if (this.CanAutoLoad("COUNTFRMLA"))
				{
					this.LoadByKey();
				}

				Result oResultRet = null;

				IComponent oValue = null;
				if (_planningConditionMilestoneRuleBaseData.COUNTFRMLA == NullDefault.IntDefault)
				{
					_planningConditionMilestoneRuleBaseData.COUNTFRMLA = 1;
					_planningConditionMilestoneRuleBaseData.SetNotNull("COUNTFRMLA");
				}

				oResultRet = GetChild("Welririx.Core.EventHandler", "CountFormula", ref oValue, true);

				if (oResultRet[0].Code == 30)
				{
					((IEventHandler)oValue).HandlerKey = _planningConditionMilestoneRuleBaseData.COUNTFRMLA;
				}
				else if (oValue != null)
				{
					_planningConditionMilestoneRuleBaseData.COUNTFRMLA = ((IEventHandler)oValue).HandlerKey;
					this.InternalOnPropertyChanged("COUNTFRMLA",_planningConditionMilestoneRuleBaseData.COUNTFRMLA);
				}

				return (IEventHandler)oValue;
			}
			set
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler CountFormula {set;get;]";

				if (this.CanAutoLoad("COUNTFRMLA"))
				{
					this.LoadByKey();
				}
				Boolean bChanged = false;
				if ((value == null 
					&& _planningConditionMilestoneRuleBaseData.COUNTFRMLA != NullDefault.IntDefault)
					|| (value != null
					&& _planningConditionMilestoneRuleBaseData.COUNTFRMLA != ((IEventHandler)value).HandlerKey))
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("COUNTFRMLA");
					bChanged = true;
				}

				if (value == null || ((IEventHandler)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "CountFormula");
					_planningConditionMilestoneRuleBaseData.COUNTFRMLA = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "CountFormula", value);
					_planningConditionMilestoneRuleBaseData.COUNTFRMLA = ((IEventHandler)value).HandlerKey;
				}
				_planningConditionMilestoneRuleBaseData.SetNotNull("COUNTFRMLA");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("COUNTFRMLA",_planningConditionMilestoneRuleBaseData.COUNTFRMLA);
				}
			}
		}

		/// <summary>Formula used in the milestone rule for Milestone tasks.</summary>
		public virtual Welririx.Core.IEventHandler MilestoneRuleFormula
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler MilestoneRuleFormula {get;set;]";

				if (this.CanAutoLoad("MILESTONEFRMLA"))
				{
					this.LoadByKey();
				}

				Result oResultRet = null;

				IComponent oValue = null;
				if (_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA == NullDefault.IntDefault)
				{
					_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA = 1;
					_planningConditionMilestoneRuleBaseData.SetNotNull("MILESTONEFRMLA");
				}

				oResultRet = GetChild("Welririx.Core.EventHandler", "MilestoneRuleFormula", ref oValue, true);

				if (oResultRet[0].Code == 30)
				{
					((IEventHandler)oValue).HandlerKey = _planningConditionMilestoneRuleBaseData.MILESTONEFRMLA;
				}
				else if (oValue != null)
				{
					_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA = ((IEventHandler)oValue).HandlerKey;
					this.InternalOnPropertyChanged("MILESTONEFRMLA",_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA);
				}

				return (IEventHandler)oValue;
			}
			set
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler MilestoneRuleFormula {set;get;]";

				if (this.CanAutoLoad("MILESTONEFRMLA"))
				{
					this.LoadByKey();
				}
				Boolean bChanged = false;
				if ((value == null 
					&& _planningConditionMilestoneRuleBaseData.MILESTONEFRMLA != NullDefault.IntDefault)
					|| (value != null
					&& _planningConditionMilestoneRuleBaseData.MILESTONEFRMLA != ((IEventHandler)value).HandlerKey))
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("MILESTONEFRMLA");
					bChanged = true;
				}

				if (value == null || ((IEventHandler)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "MilestoneRuleFormula");
					_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "MilestoneRuleFormula", value);
					_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA = ((IEventHandler)value).HandlerKey;
				}
				_planningConditionMilestoneRuleBaseData.SetNotNull("MILESTONEFRMLA");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("MILESTONEFRMLA",_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA);
				}
			}
		}

		/// <summary>Unique name of the milestone rule.</summary>
		public virtual System.String MilestoneRuleTitle
		{
			get
			{
				const string ksMETHOD = "public virtual System.String MilestoneRuleTitle {get;set;]";

				if (this.CanAutoLoad("MILESTONETITLE"))
				{
					this.LoadByKey();
				}
				return _planningConditionMilestoneRuleBaseData.MILESTONETITLE;
			}
			set
			{
				const string ksMETHOD = "public virtual System.String MilestoneRuleTitle {set;get;]";

				if (this.CanAutoLoad("MILESTONETITLE"))
				{
					this.LoadByKey();
				}
				Boolean bChanged = false;
				if (_planningConditionMilestoneRuleBaseData.MILESTONETITLE != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("MILESTONETITLE");
					bChanged = true;
					this.IsValid = false;
					if (Component.IsEmptyValue(value))
						PlanningConditionMilestoneRuleKey = NullDefault.IntDefault;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningConditionMilestoneRuleBaseData.SetNull("MILESTONETITLE");
					_planningConditionMilestoneRuleBaseData.MILESTONETITLE = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionMilestoneRuleBaseData.SetNotNull("MILESTONETITLE");
					_planningConditionMilestoneRuleBaseData.MILESTONETITLE = value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("MILESTONETITLE",_planningConditionMilestoneRuleBaseData.MILESTONETITLE);
				}
			}
		}

		/// <summary>Type of milestone rule.</summary>
		public virtual Welririx.CDR.Planning.MilestoneTypeEnum MilestoneRuleType
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.CDR.Planning.MilestoneTypeEnum MilestoneRuleType {get;set;]";

				if (this.CanAutoLoad("MILESTONERULETYPE"))
				{
					this.LoadByKey();
				}
				return (Welririx.CDR.Planning.MilestoneTypeEnum)_planningConditionMilestoneRuleBaseData.MILESTONERULETYPE;
			}
			set
			{
				const string ksMETHOD = "public virtual Welririx.CDR.Planning.MilestoneTypeEnum MilestoneRuleType {set;get;]";
				Boolean bChanged = false;
				if (this.CanAutoLoad("MILESTONERULETYPE"))
				{
					this.LoadByKey();
				}
				if (_planningConditionMilestoneRuleBaseData.MILESTONERULETYPE != (int)value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("MILESTONERULETYPE");
					bChanged = true;
				}
				if (value == (MilestoneTypeEnum)0)
				{
					_planningConditionMilestoneRuleBaseData.SetNull("MILESTONERULETYPE");
					_planningConditionMilestoneRuleBaseData.MILESTONERULETYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionMilestoneRuleBaseData.SetNotNull("MILESTONERULETYPE");
					_planningConditionMilestoneRuleBaseData.MILESTONERULETYPE = (int)value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("MILESTONERULETYPE",_planningConditionMilestoneRuleBaseData.MILESTONERULETYPE);
				}
			}
		}

		/// <summary>Unique identifier of Planning Condition Milestone Rule.</summary>
		public virtual System.Int32 PlanningConditionMilestoneRuleKey
		{
			get
			{
				const string ksMETHOD = "public virtual System.Int32 PlanningConditionMilestoneRuleKey {get;set;]";
				return _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY;
			}
			set
			{
				const string ksMETHOD = "public virtual System.Int32 PlanningConditionMilestoneRuleKey {set;get;]";
				Boolean bUnloadChild = false;
				Boolean bChanged = false;
				if (_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY != value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("PLANCONDMILESTONERULEKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bUnloadChild = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningConditionMilestoneRuleBaseData.SetNull("PLANCONDMILESTONERULEKEY");
					_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionMilestoneRuleBaseData.SetNotNull("PLANCONDMILESTONERULEKEY");
					_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY = value;
				}
				if (bUnloadChild)
				{
					this.NotifyParent();
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("PLANCONDMILESTONERULEKEY",_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY);
				}
			}
		}

		public virtual Welririx.CDR.Planning.IPlanningConditionTypeCollection PlanningConditionTypes
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.CDR.Planning.IPlanningConditionTypeCollection PlanningConditionTypes";

				IComponent oValue;
				Result oResultRet = GetChild("Welririx.CDR.Planning.PlanningConditionTypeCollection", "PlanningConditionTypes", out oValue);

				if (oResultRet[0].Code == 30)
				{
					((IPlanningConditionTypeCollectionBase)oValue).Milestone = _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY;
				}
				return (IPlanningConditionTypeCollection)oValue;
			}
		}

		/// <summary>Formula used in the count query for Planning task.</summary>
		public virtual Welririx.Core.IEventHandler PlanningCountFormula
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler PlanningCountFormula {get;set;]";

				if (this.CanAutoLoad("PLANCOUNTFRMLAKEY"))
				{
					this.LoadByKey();
				}

				Result oResultRet = null;

				IComponent oValue = null;
				if (_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY == NullDefault.IntDefault)
				{
					_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY = 1;
					_planningConditionMilestoneRuleBaseData.SetNotNull("PLANCOUNTFRMLAKEY");
				}

				oResultRet = GetChild("Welririx.Core.EventHandler", "PlanningCountFormula", ref oValue, true);

				if (oResultRet[0].Code == 30)
				{
					((IEventHandler)oValue).HandlerKey = _planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY;
				}
				else if (oValue != null)
				{
					_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY = ((IEventHandler)oValue).HandlerKey;
					this.InternalOnPropertyChanged("PLANCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY);
				}

				return (IEventHandler)oValue;
			}
			set
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler PlanningCountFormula {set;get;]";

				if (this.CanAutoLoad("PLANCOUNTFRMLAKEY"))
				{
					this.LoadByKey();
				}
				Boolean bChanged = false;
				if ((value == null 
					&& _planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY != NullDefault.IntDefault)
					|| (value != null
					&& _planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY != ((IEventHandler)value).HandlerKey))
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("PLANCOUNTFRMLAKEY");
					bChanged = true;
				}

				if (value == null || ((IEventHandler)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "PlanningCountFormula");
					_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "PlanningCountFormula", value);
					_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY = ((IEventHandler)value).HandlerKey;
				}
				_planningConditionMilestoneRuleBaseData.SetNotNull("PLANCOUNTFRMLAKEY");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("PLANCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY);
				}
			}
		}

		/// <summary>Formula used in the milestone rule for Planning task.</summary>
		public virtual Welririx.Core.IEventHandler PlanningMilestoneRuleFormula
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler PlanningMilestoneRuleFormula {get;set;]";

				if (this.CanAutoLoad("PLANMILESTONEFRMLAKEY"))
				{
					this.LoadByKey();
				}

				Result oResultRet = null;

				IComponent oValue = null;
				if (_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY == NullDefault.IntDefault)
				{
					_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY = 1;
					_planningConditionMilestoneRuleBaseData.SetNotNull("PLANMILESTONEFRMLAKEY");
				}

				oResultRet = GetChild("Welririx.Core.EventHandler", "PlanningMilestoneRuleFormula", ref oValue, true);

				if (oResultRet[0].Code == 30)
				{
					((IEventHandler)oValue).HandlerKey = _planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY;
				}
				else if (oValue != null)
				{
					_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY = ((IEventHandler)oValue).HandlerKey;
					this.InternalOnPropertyChanged("PLANMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY);
				}

				return (IEventHandler)oValue;
			}
			set
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler PlanningMilestoneRuleFormula {set;get;]";

				if (this.CanAutoLoad("PLANMILESTONEFRMLAKEY"))
				{
					this.LoadByKey();
				}
				Boolean bChanged = false;
				if ((value == null 
					&& _planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY != NullDefault.IntDefault)
					|| (value != null
					&& _planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY != ((IEventHandler)value).HandlerKey))
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("PLANMILESTONEFRMLAKEY");
					bChanged = true;
				}

				if (value == null || ((IEventHandler)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "PlanningMilestoneRuleFormula");
					_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "PlanningMilestoneRuleFormula", value);
					_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY = ((IEventHandler)value).HandlerKey;
				}
				_planningConditionMilestoneRuleBaseData.SetNotNull("PLANMILESTONEFRMLAKEY");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("PLANMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY);
				}
			}
		}

		public virtual Welririx.CDR.Planning.IPlanningConditionMilstonePlanningProcStateCollection PlanningProcessStates
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.CDR.Planning.IPlanningConditionMilstonePlanningProcStateCollection PlanningProcessStates";

				IComponent oValue;
				Result oResultRet = GetChild("Welririx.CDR.Planning.PlanningConditionMilstonePlanningProcStateCollection", "PlanningProcessStates", out oValue);

				if (oResultRet[0].Code == 30)
				{
					((IPlanningConditionMilstonePlanningProcStateCollectionBase)oValue).PlanningConditionMilestoneRule = _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY;
				}
				return (IPlanningConditionMilstonePlanningProcStateCollection)oValue;
			}
		}

		/// <summary>The application subtype for which this record is applicable.</summary>
		public virtual Welririx.CDR.CDRProductFamily ProductFamily
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.CDR.CDRProductFamily ProductFamily {get;set;]";

				if (this.CanAutoLoad("APAPTYPE"))
				{
					this.LoadByKey();
				}
				return (Welririx.CDR.CDRProductFamily)_planningConditionMilestoneRuleBaseData.APAPTYPE;
			}
			set
			{
				const string ksMETHOD = "public virtual Welririx.CDR.CDRProductFamily ProductFamily {set;get;]";
				Boolean bChanged = false;
				if (this.CanAutoLoad("APAPTYPE"))
				{
					this.LoadByKey();
				}
				if (_planningConditionMilestoneRuleBaseData.APAPTYPE != (int)value)
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("APAPTYPE");
					bChanged = true;
				}
				if (value == (CDRProductFamily)0)
				{
					_planningConditionMilestoneRuleBaseData.SetNull("APAPTYPE");
					_planningConditionMilestoneRuleBaseData.APAPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionMilestoneRuleBaseData.SetNotNull("APAPTYPE");
					_planningConditionMilestoneRuleBaseData.APAPTYPE = (int)value;
				}
				if (bChanged)
				{
					this.InternalOnPropertyChanged("APAPTYPE",_planningConditionMilestoneRuleBaseData.APAPTYPE);
				}
			}
		}

		/// <summary>Formula used in the count query for Project task.</summary>
		public virtual Welririx.Core.IEventHandler ProjectCountFormula
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler ProjectCountFormula {get;set;]";

				if (this.CanAutoLoad("PROJCOUNTFRMLAKEY"))
				{
					this.LoadByKey();
				}

				Result oResultRet = null;

				IComponent oValue = null;
				if (_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY == NullDefault.IntDefault)
				{
					_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY = 1;
					_planningConditionMilestoneRuleBaseData.SetNotNull("PROJCOUNTFRMLAKEY");
				}

				oResultRet = GetChild("Welririx.Core.EventHandler", "ProjectCountFormula", ref oValue, true);

				if (oResultRet[0].Code == 30)
				{
					((IEventHandler)oValue).HandlerKey = _planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY;
				}
				else if (oValue != null)
				{
					_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY = ((IEventHandler)oValue).HandlerKey;
					this.InternalOnPropertyChanged("PROJCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY);
				}

				return (IEventHandler)oValue;
			}
			set
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler ProjectCountFormula {set;get;]";

				if (this.CanAutoLoad("PROJCOUNTFRMLAKEY"))
				{
					this.LoadByKey();
				}
				Boolean bChanged = false;
				if ((value == null 
					&& _planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY != NullDefault.IntDefault)
					|| (value != null
					&& _planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY != ((IEventHandler)value).HandlerKey))
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("PROJCOUNTFRMLAKEY");
					bChanged = true;
				}

				if (value == null || ((IEventHandler)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "ProjectCountFormula");
					_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "ProjectCountFormula", value);
					_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY = ((IEventHandler)value).HandlerKey;
				}
				_planningConditionMilestoneRuleBaseData.SetNotNull("PROJCOUNTFRMLAKEY");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("PROJCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY);
				}
			}
		}

		/// <summary>Formula used in the milestone rule for Project task.</summary>
		public virtual Welririx.Core.IEventHandler ProjectMilestoneRuleFormula
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler ProjectMilestoneRuleFormula {get;set;]";

				if (this.CanAutoLoad("PROJMILESTONEFRMLAKEY"))
				{
					this.LoadByKey();
				}

				Result oResultRet = null;

				IComponent oValue = null;
				if (_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY == NullDefault.IntDefault)
				{
					_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY = 1;
					_planningConditionMilestoneRuleBaseData.SetNotNull("PROJMILESTONEFRMLAKEY");
				}

				oResultRet = GetChild("Welririx.Core.EventHandler", "ProjectMilestoneRuleFormula", ref oValue, true);

				if (oResultRet[0].Code == 30)
				{
					((IEventHandler)oValue).HandlerKey = _planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY;
				}
				else if (oValue != null)
				{
					_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY = ((IEventHandler)oValue).HandlerKey;
					this.InternalOnPropertyChanged("PROJMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY);
				}

				return (IEventHandler)oValue;
			}
			set
			{
				const string ksMETHOD = "public virtual Welririx.Core.IEventHandler ProjectMilestoneRuleFormula {set;get;]";

				if (this.CanAutoLoad("PROJMILESTONEFRMLAKEY"))
				{
					this.LoadByKey();
				}
				Boolean bChanged = false;
				if ((value == null 
					&& _planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY != NullDefault.IntDefault)
					|| (value != null
					&& _planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY != ((IEventHandler)value).HandlerKey))
				{
					_planningConditionMilestoneRuleBaseData.SetDirty("PROJMILESTONEFRMLAKEY");
					bChanged = true;
				}

				if (value == null || ((IEventHandler)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "ProjectMilestoneRuleFormula");
					_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "ProjectMilestoneRuleFormula", value);
					_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY = ((IEventHandler)value).HandlerKey;
				}
				_planningConditionMilestoneRuleBaseData.SetNotNull("PROJMILESTONEFRMLAKEY");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("PROJMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY);
				}
			}
		}

		public virtual Welririx.CDR.Planning.IPlanningConditionMilstoneProjectProcStateCollection ProjectProcessStates
		{
			get
			{
				const string ksMETHOD = "public virtual Welririx.CDR.Planning.IPlanningConditionMilstoneProjectProcStateCollection ProjectProcessStates";

				IComponent oValue;
				Result oResultRet = GetChild("Welririx.CDR.Planning.PlanningConditionMilstoneProjectProcStateCollection", "ProjectProcessStates", out oValue);

				if (oResultRet[0].Code == 30)
				{
					((IPlanningConditionMilstoneProjectProcStateCollectionBase)oValue).PlanningConditionMilestoneRule = _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY;
				}
				return (IPlanningConditionMilstoneProjectProcStateCollection)oValue;
			}
		}

		/// <summary> Returns the license required to modify a record of this type. </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		/// <summary>
		/// The underlying data.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToApplicationOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._planningConditionMilestoneRuleBaseData;
			}
		}
		#endregion // Properties
	
		#region Overriden Methods
		/// <summary> Checks to make sure all required fields are set, and the component can be valid. </summary>
		/// <returns>Result is Success.Add(super.CheckAllRequired())</returns>
		protected override Result CheckAllRequired()
		{
			const string ksMETHOD = "protected virtual Result CheckAllRequired()";
			Result oResults = Result.Success;
			Result oCurResult = Result.Success;

			oResults = base.CheckAllRequired();
			return oResults;
		}

		/// <summary> Checks the components children in the database to validate that the component can be valid.</summary>
		/// <remarks>
		///    * Calls CheckInDatabase() on the child components
		///    * For FK, NotItem children, if they are dirty and not effective and the child is loaded then return
		///		Component_ErrorNotEffective
		///    * Otherwise for each of these FK, Item children, does a set back onto its key to make sure the key is still applicable
		/// </remarks>
		/// <returns>
		/// Success
		/// Component_ErrorNotEffective
		/// Component_ErrorInvalidRecord + child result
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			const string ksMETHOD = "protected virtual Result CheckChildrenInDatabase()";
			Result oRetResult = Result.Success;
			Result oCurResult = Result.Success;
	
			oRetResult = base.CheckChildrenInDatabase();

			if (this.BuildingCountFormula != null)
			{
				oCurResult = ((IComponent)this.BuildingCountFormula).CheckInDatabase();

				if (!oCurResult.IsSuccess)
				{
					oRetResult = oRetResult.Add(new Result(3785000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "BuildingCountFormula")));
					oRetResult = oRetResult.Add(oCurResult);
				}
				else if (this.IsDirty("BLDGCOUNTFRMLAKEY") && !((IComponent)this.BuildingCountFormula).IsEffective && ((IReadOnlyComponent)this.BuildingCountFormula).IsLoaded)
				{
					oRetResult = oRetResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "BuildingCountFormula")));
				}
				else
				{
					this.BuildingCountFormula = this.BuildingCountFormula;
				}
			}
			if (this.BuildingMilestoneRuleFormula != null)
			{
				oCurResult = ((IComponent)this.BuildingMilestoneRuleFormula).CheckInDatabase();

				if (!oCurResult.IsSuccess)
				{
					oRetResult = oRetResult.Add(new Result(3785001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "BuildingMilestoneRuleFormula")));
					oRetResult = oRetResult.Add(oCurResult);
				}
				else if (this.IsDirty("BLDGMILESTONEFRMLAKEY") && !((IComponent)this.BuildingMilestoneRuleFormula).IsEffective && ((IReadOnlyComponent)this.BuildingMilestoneRuleFormula).IsLoaded)
				{
					oRetResult = oRetResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "BuildingMilestoneRuleFormula")));
				}
				else
				{
					this.BuildingMilestoneRuleFormula = this.BuildingMilestoneRuleFormula;
				}
			}
			if (this.CountFormula != null)
			{
				oCurResult = ((IComponent)this.CountFormula).CheckInDatabase();

				if (!oCurResult.IsSuccess)
				{
					oRetResult = oRetResult.Add(new Result(3785002, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "CountFormula")));
					oRetResult = oRetResult.Add(oCurResult);
				}
				else if (this.IsDirty("COUNTFRMLA") && !((IComponent)this.CountFormula).IsEffective && ((IReadOnlyComponent)this.CountFormula).IsLoaded)
				{
					oRetResult = oRetResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "CountFormula")));
				}
				else
				{
					this.CountFormula = this.CountFormula;
				}
			}
			if (this.MilestoneRuleFormula != null)
			{
				oCurResult = ((IComponent)this.MilestoneRuleFormula).CheckInDatabase();

				if (!oCurResult.IsSuccess)
				{
					oRetResult = oRetResult.Add(new Result(3785003, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "MilestoneRuleFormula")));
					oRetResult = oRetResult.Add(oCurResult);
				}
				else if (this.IsDirty("MILESTONEFRMLA") && !((IComponent)this.MilestoneRuleFormula).IsEffective && ((IReadOnlyComponent)this.MilestoneRuleFormula).IsLoaded)
				{
					oRetResult = oRetResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "MilestoneRuleFormula")));
				}
				else
				{
					this.MilestoneRuleFormula = this.MilestoneRuleFormula;
				}
			}
			if (this.PlanningCountFormula != null)
			{
				oCurResult = ((IComponent)this.PlanningCountFormula).CheckInDatabase();

				if (!oCurResult.IsSuccess)
				{
					oRetResult = oRetResult.Add(new Result(3785004, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "PlanningCountFormula")));
					oRetResult = oRetResult.Add(oCurResult);
				}
				else if (this.IsDirty("PLANCOUNTFRMLAKEY") && !((IComponent)this.PlanningCountFormula).IsEffective && ((IReadOnlyComponent)this.PlanningCountFormula).IsLoaded)
				{
					oRetResult = oRetResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "PlanningCountFormula")));
				}
				else
				{
					this.PlanningCountFormula = this.PlanningCountFormula;
				}
			}
			if (this.PlanningMilestoneRuleFormula != null)
			{
				oCurResult = ((IComponent)this.PlanningMilestoneRuleFormula).CheckInDatabase();

				if (!oCurResult.IsSuccess)
				{
					oRetResult = oRetResult.Add(new Result(3785005, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "PlanningMilestoneRuleFormula")));
					oRetResult = oRetResult.Add(oCurResult);
				}
				else if (this.IsDirty("PLANMILESTONEFRMLAKEY") && !((IComponent)this.PlanningMilestoneRuleFormula).IsEffective && ((IReadOnlyComponent)this.PlanningMilestoneRuleFormula).IsLoaded)
				{
					oRetResult = oRetResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "PlanningMilestoneRuleFormula")));
				}
				else
				{
					this.PlanningMilestoneRuleFormula = this.PlanningMilestoneRuleFormula;
				}
			}
			if (this.ProjectCountFormula != null)
			{
				oCurResult = ((IComponent)this.ProjectCountFormula).CheckInDatabase();

				if (!oCurResult.IsSuccess)
				{
					oRetResult = oRetResult.Add(new Result(3785006, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "ProjectCountFormula")));
					oRetResult = oRetResult.Add(oCurResult);
				}
				else if (this.IsDirty("PROJCOUNTFRMLAKEY") && !((IComponent)this.ProjectCountFormula).IsEffective && ((IReadOnlyComponent)this.ProjectCountFormula).IsLoaded)
				{
					oRetResult = oRetResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "ProjectCountFormula")));
				}
				else
				{
					this.ProjectCountFormula = this.ProjectCountFormula;
				}
			}
			if (this.ProjectMilestoneRuleFormula != null)
			{
				oCurResult = ((IComponent)this.ProjectMilestoneRuleFormula).CheckInDatabase();

				if (!oCurResult.IsSuccess)
				{
					oRetResult = oRetResult.Add(new Result(3785007, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "ProjectMilestoneRuleFormula")));
					oRetResult = oRetResult.Add(oCurResult);
				}
				else if (this.IsDirty("PROJMILESTONEFRMLAKEY") && !((IComponent)this.ProjectMilestoneRuleFormula).IsEffective && ((IReadOnlyComponent)this.ProjectMilestoneRuleFormula).IsLoaded)
				{
					oRetResult = oRetResult.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "ProjectMilestoneRuleFormula")));
				}
				else
				{
					this.ProjectMilestoneRuleFormula = this.ProjectMilestoneRuleFormula;
				}
			}
			return oRetResult;
		}
		#endregion // Overriden Methods
	
		#region Generic Access Overrides

		/// <summary> Returns the value of column with the given name. </summary>
		/// <param name="name">Name of column to retrieve from PlanningConditionMilestoneRuleBaseData.</param>
		/// <returns>Returns the value of the given column or null if column does not exist in PlanningConditionMilestoneRuleBaseData.</returns>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.ADDBY;
				case "ADDDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.ADDDTTM;
				case "APAPTYPE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.APAPTYPE;
				case "BLDGCOUNTFRMLAKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY;
				case "BLDGMILESTONEFRMLAKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY;
				case "COUNTFRMLA":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.COUNTFRMLA;
				case "MILESTONEFRMLA":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.MILESTONEFRMLA;
				case "MILESTONERULETYPE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.MILESTONERULETYPE;
				case "MILESTONETITLE":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.MILESTONETITLE;
				case "MODBY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.MODBY;
				case "MODDTTM":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.MODDTTM;
				case "PLANCONDMILESTONERULEKEY":
					return _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY;
				case "PLANCOUNTFRMLAKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY;
				case "PLANMILESTONEFRMLAKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY;
				case "PROJCOUNTFRMLAKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY;
				case "PROJMILESTONEFRMLAKEY":
					if (this.CanAutoLoad(name)) this.LoadByKey();
					return _planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY;
				default:
					return base.GetDataValue(name);
			}
		}
		/// <summary>
		///  Get foreign-key relationships between objects -
		/// </summary>
		/// <param name="oFKRelationships">
		///  the table to append table definition metadata to.
		/// </param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResults = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANPLCNDMLSTNRL_BLDGCNT1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PLANPLCNDMLSTNRL_BLDGCNT";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRel.FromKey = "BLDGCOUNTFRMLAKEY";
				oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRel.ToKey = "HANDLERKEY";
				oRel.CommonID = "PlanningConditionMilestoneRules";
				oFKRelationships.Add("FK_PLANPLCNDMLSTNRL_BLDGCNT1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCNDMLSTNRL_BLDGFRMLA1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PLANPLCNDMLSTNRL_BLDGFRMLA";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRel.FromKey = "BLDGMILESTONEFRMLAKEY";
				oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRel.ToKey = "HANDLERKEY";
				oRel.CommonID = "PlanningConditionMilestoneRule";
				oFKRelationships.Add("FK_PLANPLCNDMLSTNRL_BLDGFRMLA1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_MILESTONERULE_CNTFRMLA1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_MILESTONERULE_CNTFRMLA";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRel.FromKey = "COUNTFRMLA";
				oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRel.ToKey = "HANDLERKEY";
				oRel.CommonID = "PlanningConditionMilestoneRule";
				oFKRelationships.Add("FK_MILESTONERULE_CNTFRMLA1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDMILESTONERULE_FRM1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PLANPLCONDMILESTONERULE_FRM";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRel.FromKey = "MILESTONEFRMLA";
				oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRel.ToKey = "HANDLERKEY";
				oRel.CommonID = "PlanningConditionMilestoneRuleFormula";
				oFKRelationships.Add("FK_PLANPLCONDMILESTONERULE_FRM1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCNDMLSTNRL_PLANCNT1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PLANPLCNDMLSTNRL_PLANCNT";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRel.FromKey = "PLANCOUNTFRMLAKEY";
				oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRel.ToKey = "HANDLERKEY";
				oRel.CommonID = "PlanningConditionMilestoneRules";
				oFKRelationships.Add("FK_PLANPLCNDMLSTNRL_PLANCNT1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCNDMLSTNRL_PLANFRMLA1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PLANPLCNDMLSTNRL_PLANFRMLA";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRel.FromKey = "PLANMILESTONEFRMLAKEY";
				oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRel.ToKey = "HANDLERKEY";
				oRel.CommonID = "PlanningConditionMilestoneRules";
				oFKRelationships.Add("FK_PLANPLCNDMLSTNRL_PLANFRMLA1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCNDMLSTNRL_PROJCNT1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PLANPLCNDMLSTNRL_PROJCNT";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRel.FromKey = "PROJCOUNTFRMLAKEY";
				oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRel.ToKey = "HANDLERKEY";
				oRel.CommonID = "PlanningConditionMilestoneRules";
				oFKRelationships.Add("FK_PLANPLCNDMLSTNRL_PROJCNT1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCNDMLSTNRL_PROJFRMLA1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PLANPLCNDMLSTNRL_PROJFRMLA";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRel.FromKey = "PROJMILESTONEFRMLAKEY";
				oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRel.ToKey = "HANDLERKEY";
				oRel.CommonID = "PlanningConditionMilestoneRules";
				oFKRelationships.Add("FK_PLANPLCNDMLSTNRL_PROJFRMLA1", oRel);
			}
			return oResults;
		}

		/// <summary>
		/// Build the schema table for use with the internal schema.
		///
		/// WARNING: This method is not to be used to modify the table, it
		///          is for informational display purposes only.
		///
		/// NOTE: it is the responsibility of the caller to set the value of
		///       the component property null indicator.
		/// </summary>
		/// <param name="oTable">
		///  the table to build.
		/// </param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "PLANPLCONDMILESTONERULE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanningConditionMilestoneRule";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.PlanningConditionMilestoneRule";
						oTable.TableType = TableType.Table;

						SchemaColumn oColumnADDBY = new SchemaColumn();
						oColumnADDBY.Name = "ADDBY";
						oColumnADDBY.CommonID = "AddedBy";
						oColumnADDBY.DataType = "V";
						oColumnADDBY.ParentObject = oTable;
						oColumnADDBY.Length = 30;
						oColumnADDBY.UseSearchOrder = 0;
						oColumnADDBY.ShowSearchOrder = 0;
						oColumnADDBY.DefaultValue = "";
						oColumnADDBY.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", oColumnADDBY);

						SchemaColumn oColumnADDDTTM = new SchemaColumn();
						oColumnADDDTTM.Name = "ADDDTTM";
						oColumnADDDTTM.CommonID = "AddedDateTime";
						oColumnADDDTTM.DataType = "T";
						oColumnADDDTTM.ParentObject = oTable;
						oColumnADDDTTM.Length = 0;
						oColumnADDDTTM.UseSearchOrder = 0;
						oColumnADDDTTM.ShowSearchOrder = 0;
						oColumnADDDTTM.DefaultValue = "GETDATE()";
						oColumnADDDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);

						SchemaColumn oColumnBLDGCOUNTFRMLAKEY = new SchemaColumn();
						oColumnBLDGCOUNTFRMLAKEY.Name = "BLDGCOUNTFRMLAKEY";
						oColumnBLDGCOUNTFRMLAKEY.CommonID = "BuildingCountFormula";
						oColumnBLDGCOUNTFRMLAKEY.DataType = "I";
						oColumnBLDGCOUNTFRMLAKEY.ParentObject = oTable;
						oColumnBLDGCOUNTFRMLAKEY.Length = 0;
						oColumnBLDGCOUNTFRMLAKEY.UseSearchOrder = 0;
						oColumnBLDGCOUNTFRMLAKEY.ShowSearchOrder = 0;
						oColumnBLDGCOUNTFRMLAKEY.DefaultValue = "1";
						oColumnBLDGCOUNTFRMLAKEY.HasCheckConstraint = false;
						oColumnBLDGCOUNTFRMLAKEY.FKey = "Core.EVENTHANDLER";
						oColumnBLDGCOUNTFRMLAKEY.FKeyAsCommonID = "Core.EventHandler";
						oColumnBLDGCOUNTFRMLAKEY.FKeyColName = "HANDLERKEY";

						oTable.Columns.Add("BLDGCOUNTFRMLAKEY", oColumnBLDGCOUNTFRMLAKEY);

						SchemaColumn oColumnBLDGMILESTONEFRMLAKEY = new SchemaColumn();
						oColumnBLDGMILESTONEFRMLAKEY.Name = "BLDGMILESTONEFRMLAKEY";
						oColumnBLDGMILESTONEFRMLAKEY.CommonID = "BuildingMilestoneRuleFormula";
						oColumnBLDGMILESTONEFRMLAKEY.DataType = "I";
						oColumnBLDGMILESTONEFRMLAKEY.ParentObject = oTable;
						oColumnBLDGMILESTONEFRMLAKEY.Length = 0;
						oColumnBLDGMILESTONEFRMLAKEY.UseSearchOrder = 0;
						oColumnBLDGMILESTONEFRMLAKEY.ShowSearchOrder = 0;
						oColumnBLDGMILESTONEFRMLAKEY.DefaultValue = "1";
						oColumnBLDGMILESTONEFRMLAKEY.HasCheckConstraint = false;
						oColumnBLDGMILESTONEFRMLAKEY.FKey = "Core.EVENTHANDLER";
						oColumnBLDGMILESTONEFRMLAKEY.FKeyAsCommonID = "Core.EventHandler";
						oColumnBLDGMILESTONEFRMLAKEY.FKeyColName = "HANDLERKEY";

						oTable.Columns.Add("BLDGMILESTONEFRMLAKEY", oColumnBLDGMILESTONEFRMLAKEY);

						SchemaColumn oColumnCOUNTFRMLA = new SchemaColumn();
						oColumnCOUNTFRMLA.Name = "COUNTFRMLA";
						oColumnCOUNTFRMLA.CommonID = "CountFormula";
						oColumnCOUNTFRMLA.DataType = "I";
						oColumnCOUNTFRMLA.ParentObject = oTable;
						oColumnCOUNTFRMLA.Length = 0;
						oColumnCOUNTFRMLA.UseSearchOrder = 0;
						oColumnCOUNTFRMLA.ShowSearchOrder = 0;
						oColumnCOUNTFRMLA.DefaultValue = "1";
						oColumnCOUNTFRMLA.HasCheckConstraint = false;
						oColumnCOUNTFRMLA.FKey = "Core.EVENTHANDLER";
						oColumnCOUNTFRMLA.FKeyAsCommonID = "Core.EventHandler";
						oColumnCOUNTFRMLA.FKeyColName = "HANDLERKEY";

						oTable.Columns.Add("COUNTFRMLA", oColumnCOUNTFRMLA);

						SchemaColumn oColumnMODBY = new SchemaColumn();
						oColumnMODBY.Name = "MODBY";
						oColumnMODBY.CommonID = "LastModifiedBy";
						oColumnMODBY.DataType = "V";
						oColumnMODBY.ParentObject = oTable;
						oColumnMODBY.Length = 30;
						oColumnMODBY.UseSearchOrder = 0;
						oColumnMODBY.ShowSearchOrder = 0;
						oColumnMODBY.DefaultValue = "";
						oColumnMODBY.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", oColumnMODBY);

						SchemaColumn oColumnMODDTTM = new SchemaColumn();
						oColumnMODDTTM.Name = "MODDTTM";
						oColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oColumnMODDTTM.DataType = "T";
						oColumnMODDTTM.ParentObject = oTable;
						oColumnMODDTTM.Length = 0;
						oColumnMODDTTM.UseSearchOrder = 0;
						oColumnMODDTTM.ShowSearchOrder = 0;
						oColumnMODDTTM.DefaultValue = "";
						oColumnMODDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", oColumnMODDTTM);

						SchemaColumn oColumnMILESTONEFRMLA = new SchemaColumn();
						oColumnMILESTONEFRMLA.Name = "MILESTONEFRMLA";
						oColumnMILESTONEFRMLA.CommonID = "MilestoneRuleFormula";
						oColumnMILESTONEFRMLA.DataType = "I";
						oColumnMILESTONEFRMLA.ParentObject = oTable;
						oColumnMILESTONEFRMLA.Length = 0;
						oColumnMILESTONEFRMLA.UseSearchOrder = 0;
						oColumnMILESTONEFRMLA.ShowSearchOrder = 0;
						oColumnMILESTONEFRMLA.DefaultValue = "1";
						oColumnMILESTONEFRMLA.HasCheckConstraint = false;
						oColumnMILESTONEFRMLA.FKey = "Core.EVENTHANDLER";
						oColumnMILESTONEFRMLA.FKeyAsCommonID = "Core.EventHandler";
						oColumnMILESTONEFRMLA.FKeyColName = "HANDLERKEY";

						oTable.Columns.Add("MILESTONEFRMLA", oColumnMILESTONEFRMLA);

						SchemaColumn oColumnMILESTONETITLE = new SchemaColumn();
						oColumnMILESTONETITLE.Name = "MILESTONETITLE";
						oColumnMILESTONETITLE.CommonID = "MilestoneRuleTitle";
						oColumnMILESTONETITLE.DataType = "V";
						oColumnMILESTONETITLE.ParentObject = oTable;
						oColumnMILESTONETITLE.Length = 300;
						oColumnMILESTONETITLE.UseSearchOrder = 0;
						oColumnMILESTONETITLE.ShowSearchOrder = 0;
						oColumnMILESTONETITLE.DefaultValue = "";
						oColumnMILESTONETITLE.HasCheckConstraint = false;
						oColumnMILESTONETITLE.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("MilestoneRuleTitle");

						oTable.Columns.Add("MILESTONETITLE", oColumnMILESTONETITLE);

						SchemaColumn oColumnMILESTONERULETYPE = new SchemaColumn();
						oColumnMILESTONERULETYPE.Name = "MILESTONERULETYPE";
						oColumnMILESTONERULETYPE.CommonID = "MilestoneRuleType";
						oColumnMILESTONERULETYPE.DataType = "I";
						oColumnMILESTONERULETYPE.ParentObject = oTable;
						oColumnMILESTONERULETYPE.Length = 0;
						oColumnMILESTONERULETYPE.UseSearchOrder = 0;
						oColumnMILESTONERULETYPE.ShowSearchOrder = 0;
						oColumnMILESTONERULETYPE.DefaultValue = "1";
						oColumnMILESTONERULETYPE.HasCheckConstraint = true;
						oTable.Columns.Add("MILESTONERULETYPE", oColumnMILESTONERULETYPE);

						SchemaColumn oColumnPLANCONDMILESTONERULEKEY = new SchemaColumn();
						oColumnPLANCONDMILESTONERULEKEY.Name = "PLANCONDMILESTONERULEKEY";
						oColumnPLANCONDMILESTONERULEKEY.CommonID = "PlanningConditionMilestoneRuleKey";
						oColumnPLANCONDMILESTONERULEKEY.DataType = "I";
						oColumnPLANCONDMILESTONERULEKEY.ParentObject = oTable;
						oColumnPLANCONDMILESTONERULEKEY.Length = 0;
						oColumnPLANCONDMILESTONERULEKEY.UseSearchOrder = 0;
						oColumnPLANCONDMILESTONERULEKEY.ShowSearchOrder = 0;
						oColumnPLANCONDMILESTONERULEKEY.DefaultValue = "";
						oColumnPLANCONDMILESTONERULEKEY.HasCheckConstraint = false;
						oColumnPLANCONDMILESTONERULEKEY.Key = "PRIMARY";
						oColumnPLANCONDMILESTONERULEKEY.RefTable = "ZEQ_PLANPLCONDMILESTONERULE";

						oTable.PrimaryKeyColl.Add("PLANCONDMILESTONERULEKEY");
						oTable.Columns.Add("PLANCONDMILESTONERULEKEY", oColumnPLANCONDMILESTONERULEKEY);

						SchemaColumn oColumnPLANCOUNTFRMLAKEY = new SchemaColumn();
						oColumnPLANCOUNTFRMLAKEY.Name = "PLANCOUNTFRMLAKEY";
						oColumnPLANCOUNTFRMLAKEY.CommonID = "PlanningCountFormula";
						oColumnPLANCOUNTFRMLAKEY.DataType = "I";
						oColumnPLANCOUNTFRMLAKEY.ParentObject = oTable;
						oColumnPLANCOUNTFRMLAKEY.Length = 0;
						oColumnPLANCOUNTFRMLAKEY.UseSearchOrder = 0;
						oColumnPLANCOUNTFRMLAKEY.ShowSearchOrder = 0;
						oColumnPLANCOUNTFRMLAKEY.DefaultValue = "1";
						oColumnPLANCOUNTFRMLAKEY.HasCheckConstraint = false;
						oColumnPLANCOUNTFRMLAKEY.FKey = "Core.EVENTHANDLER";
						oColumnPLANCOUNTFRMLAKEY.FKeyAsCommonID = "Core.EventHandler";
						oColumnPLANCOUNTFRMLAKEY.FKeyColName = "HANDLERKEY";

						oTable.Columns.Add("PLANCOUNTFRMLAKEY", oColumnPLANCOUNTFRMLAKEY);

						SchemaColumn oColumnPLANMILESTONEFRMLAKEY = new SchemaColumn();
						oColumnPLANMILESTONEFRMLAKEY.Name = "PLANMILESTONEFRMLAKEY";
						oColumnPLANMILESTONEFRMLAKEY.CommonID = "PlanningMilestoneRuleFormula";
						oColumnPLANMILESTONEFRMLAKEY.DataType = "I";
						oColumnPLANMILESTONEFRMLAKEY.ParentObject = oTable;
						oColumnPLANMILESTONEFRMLAKEY.Length = 0;
						oColumnPLANMILESTONEFRMLAKEY.UseSearchOrder = 0;
						oColumnPLANMILESTONEFRMLAKEY.ShowSearchOrder = 0;
						oColumnPLANMILESTONEFRMLAKEY.DefaultValue = "1";
						oColumnPLANMILESTONEFRMLAKEY.HasCheckConstraint = false;
						oColumnPLANMILESTONEFRMLAKEY.FKey = "Core.EVENTHANDLER";
						oColumnPLANMILESTONEFRMLAKEY.FKeyAsCommonID = "Core.EventHandler";
						oColumnPLANMILESTONEFRMLAKEY.FKeyColName = "HANDLERKEY";

						oTable.Columns.Add("PLANMILESTONEFRMLAKEY", oColumnPLANMILESTONEFRMLAKEY);

						SchemaColumn oColumnAPAPTYPE = new SchemaColumn();
						oColumnAPAPTYPE.Name = "APAPTYPE";
						oColumnAPAPTYPE.CommonID = "ProductFamily";
						oColumnAPAPTYPE.DataType = "I";
						oColumnAPAPTYPE.ParentObject = oTable;
						oColumnAPAPTYPE.Length = 0;
						oColumnAPAPTYPE.UseSearchOrder = 0;
						oColumnAPAPTYPE.ShowSearchOrder = 0;
						oColumnAPAPTYPE.DefaultValue = "";
						oColumnAPAPTYPE.HasCheckConstraint = true;
						oTable.Columns.Add("APAPTYPE", oColumnAPAPTYPE);

						SchemaColumn oColumnPROJCOUNTFRMLAKEY = new SchemaColumn();
						oColumnPROJCOUNTFRMLAKEY.Name = "PROJCOUNTFRMLAKEY";
						oColumnPROJCOUNTFRMLAKEY.CommonID = "ProjectCountFormula";
						oColumnPROJCOUNTFRMLAKEY.DataType = "I";
						oColumnPROJCOUNTFRMLAKEY.ParentObject = oTable;
						oColumnPROJCOUNTFRMLAKEY.Length = 0;
						oColumnPROJCOUNTFRMLAKEY.UseSearchOrder = 0;
						oColumnPROJCOUNTFRMLAKEY.ShowSearchOrder = 0;
						oColumnPROJCOUNTFRMLAKEY.DefaultValue = "1";
						oColumnPROJCOUNTFRMLAKEY.HasCheckConstraint = false;
						oColumnPROJCOUNTFRMLAKEY.FKey = "Core.EVENTHANDLER";
						oColumnPROJCOUNTFRMLAKEY.FKeyAsCommonID = "Core.EventHandler";
						oColumnPROJCOUNTFRMLAKEY.FKeyColName = "HANDLERKEY";

						oTable.Columns.Add("PROJCOUNTFRMLAKEY", oColumnPROJCOUNTFRMLAKEY);

						SchemaColumn oColumnPROJMILESTONEFRMLAKEY = new SchemaColumn();
						oColumnPROJMILESTONEFRMLAKEY.Name = "PROJMILESTONEFRMLAKEY";
						oColumnPROJMILESTONEFRMLAKEY.CommonID = "ProjectMilestoneRuleFormula";
						oColumnPROJMILESTONEFRMLAKEY.DataType = "I";
						oColumnPROJMILESTONEFRMLAKEY.ParentObject = oTable;
						oColumnPROJMILESTONEFRMLAKEY.Length = 0;
						oColumnPROJMILESTONEFRMLAKEY.UseSearchOrder = 0;
						oColumnPROJMILESTONEFRMLAKEY.ShowSearchOrder = 0;
						oColumnPROJMILESTONEFRMLAKEY.DefaultValue = "1";
						oColumnPROJMILESTONEFRMLAKEY.HasCheckConstraint = false;
						oColumnPROJMILESTONEFRMLAKEY.FKey = "Core.EVENTHANDLER";
						oColumnPROJMILESTONEFRMLAKEY.FKeyAsCommonID = "Core.EventHandler";
						oColumnPROJMILESTONEFRMLAKEY.FKeyColName = "HANDLERKEY";

						oTable.Columns.Add("PROJMILESTONEFRMLAKEY", oColumnPROJMILESTONEFRMLAKEY);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Gets the underlying PlanningConditionMilestoneRuleBase table name given a collection child
		/// object's FK CommonID.
		/// </summary>
		/// <param name="sFKCommonID">FK CommonID to collection child object.</param>
		/// <returns>
		/// Null if sFKCommonID does not match any collection child object's FK CommonID.
		/// CDR.Planning.PlanningConditionMilstoneBuildingProcState if sFKCommonID is "BuildingProcessStates".
		/// CDR.Planning.PlanningConditionMilstonePlanningProcState if sFKCommonID is "PlanningProcessStates".
		/// CDR.Planning.PlanningConditionMilstoneProjectProcState if sFKCommonID is "ProjectProcessStates".
		/// CDR.Planning.PlanningConditionType if sFKCommonID is "PlanningConditionTypes".
		/// </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("BuildingProcessStates") == 0)
			{
				return "CDR.Planning.PlanningConditionMilstoneBuildingProcState";
			}
			if (sFKCommonID.CompareTo("PlanningProcessStates") == 0)
			{
				return "CDR.Planning.PlanningConditionMilstonePlanningProcState";
			}
			if (sFKCommonID.CompareTo("ProjectProcessStates") == 0)
			{
				return "CDR.Planning.PlanningConditionMilstoneProjectProcState";
			}
			if (sFKCommonID.CompareTo("PlanningConditionTypes") == 0)
			{
				return "CDR.Planning.PlanningConditionType";
			}
			return null;
		}

		/// <summary>
		///  Return the schema table for this object.
		/// </summary>
		/// <param name="oTable">
		///  the schema table for this object.
		/// </param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess) oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}

		/// <summary>
		/// Set the value of a property with the given name.
		/// </summary>
		/// <param name="name">Name of column to set in PlanningConditionMilestoneRuleBaseData.</param>
		/// <returns>
		/// Result.Success if all arguments are valid.
		/// Component_ErrorInvalidValue if invalid value type for given column MILESTONERULETYPE.
		/// or if invalid value type for given column ADDDTTM.
		/// or if invalid value type for given column MODDTTM.
		/// or if invalid value type for given column APAPTYPE.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result results = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _planningConditionMilestoneRuleBaseData.ADDBY)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("ADDBY");
							_planningConditionMilestoneRuleBaseData.ADDBY = (System.String)value;
							this.InternalOnPropertyChanged("ADDBY",_planningConditionMilestoneRuleBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("ADDBY");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("ADDBY");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planningConditionMilestoneRuleBaseData.ADDDTTM)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("ADDDTTM");
							_planningConditionMilestoneRuleBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM",_planningConditionMilestoneRuleBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("ADDDTTM");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "APAPTYPE":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is CDRProductFamily)
					{
						this.SetProperty("ProductFamily",value);
					}
					else if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.APAPTYPE)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("APAPTYPE");
							_planningConditionMilestoneRuleBaseData.APAPTYPE = (System.Int32)value;
							this.InternalOnPropertyChanged("APAPTYPE",_planningConditionMilestoneRuleBaseData.APAPTYPE);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("APAPTYPE");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("APAPTYPE");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "BLDGCOUNTFRMLAKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("BLDGCOUNTFRMLAKEY");
							_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("BLDGCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("BLDGCOUNTFRMLAKEY");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("BLDGCOUNTFRMLAKEY");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "BLDGMILESTONEFRMLAKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("BLDGMILESTONEFRMLAKEY");
							_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("BLDGMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("BLDGMILESTONEFRMLAKEY");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("BLDGMILESTONEFRMLAKEY");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "COUNTFRMLA":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.COUNTFRMLA)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("COUNTFRMLA");
							_planningConditionMilestoneRuleBaseData.COUNTFRMLA = (System.Int32)value;
							this.InternalOnPropertyChanged("COUNTFRMLA",_planningConditionMilestoneRuleBaseData.COUNTFRMLA);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("COUNTFRMLA");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("COUNTFRMLA");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MILESTONEFRMLA":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.MILESTONEFRMLA)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("MILESTONEFRMLA");
							_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA = (System.Int32)value;
							this.InternalOnPropertyChanged("MILESTONEFRMLA",_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("MILESTONEFRMLA");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("MILESTONEFRMLA");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MILESTONERULETYPE":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is MilestoneTypeEnum)
					{
						this.SetProperty("MilestoneRuleType",value);
					}
					else if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.MILESTONERULETYPE)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("MILESTONERULETYPE");
							_planningConditionMilestoneRuleBaseData.MILESTONERULETYPE = (System.Int32)value;
							this.InternalOnPropertyChanged("MILESTONERULETYPE",_planningConditionMilestoneRuleBaseData.MILESTONERULETYPE);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("MILESTONERULETYPE");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("MILESTONERULETYPE");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MILESTONETITLE":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _planningConditionMilestoneRuleBaseData.MILESTONETITLE)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("MILESTONETITLE");
							this.IsValid = false;
							_planningConditionMilestoneRuleBaseData.MILESTONETITLE = (System.String)value;
							this.InternalOnPropertyChanged("MILESTONETITLE",_planningConditionMilestoneRuleBaseData.MILESTONETITLE);
							if (Component.IsEmptyValue(value))
								this.SetDataValue("PLANCONDMILESTONERULEKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("MILESTONETITLE");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("MILESTONETITLE");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != _planningConditionMilestoneRuleBaseData.MODBY)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("MODBY");
							_planningConditionMilestoneRuleBaseData.MODBY = (System.String)value;
							this.InternalOnPropertyChanged("MODBY",_planningConditionMilestoneRuleBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("MODBY");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("MODBY");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _planningConditionMilestoneRuleBaseData.MODDTTM)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("MODDTTM");
							_planningConditionMilestoneRuleBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM",_planningConditionMilestoneRuleBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("MODDTTM");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "PLANCONDMILESTONERULEKEY":
				{
					if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("PLANCONDMILESTONERULEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY = (System.Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("PLANCONDMILESTONERULEKEY",_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("PLANCONDMILESTONERULEKEY");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("PLANCONDMILESTONERULEKEY");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PLANCOUNTFRMLAKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("PLANCOUNTFRMLAKEY");
							_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("PLANCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("PLANCOUNTFRMLAKEY");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("PLANCOUNTFRMLAKEY");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PLANMILESTONEFRMLAKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("PLANMILESTONEFRMLAKEY");
							_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("PLANMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("PLANMILESTONEFRMLAKEY");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("PLANMILESTONEFRMLAKEY");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PROJCOUNTFRMLAKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("PROJCOUNTFRMLAKEY");
							_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("PROJCOUNTFRMLAKEY",_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("PROJCOUNTFRMLAKEY");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("PROJCOUNTFRMLAKEY");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PROJMILESTONEFRMLAKEY":
				{
					if (this.CanAutoLoad(name)) this.LoadByKey();
					if (value is System.Int32)
					{
						if ((System.Int32)value != _planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY)
						{
							_planningConditionMilestoneRuleBaseData.SetDirty("PROJMILESTONEFRMLAKEY");
							_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY = (System.Int32)value;
							this.InternalOnPropertyChanged("PROJMILESTONEFRMLAKEY",_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY);
						}
						if (Component.IsEmptyValue(value))
							_planningConditionMilestoneRuleBaseData.SetNull("PROJMILESTONEFRMLAKEY");
						else
							_planningConditionMilestoneRuleBaseData.SetNotNull("PROJMILESTONEFRMLAKEY");
					}
					else
					{
						results = new Result(28011, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
					results = base.SetDataValue(name, value);
					break;
			}
			return results;
		}

		/// <summary>
		/// Method to set initial default values for this object.  Also sets default values for the UnderlyingDataStore.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningConditionMilestoneRuleBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionMilestoneRuleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionMilestoneRuleBaseData.APAPTYPE = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.BLDGCOUNTFRMLAKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.BLDGMILESTONEFRMLAKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.COUNTFRMLA = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.MILESTONEFRMLA = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.MILESTONERULETYPE = 1;
			_planningConditionMilestoneRuleBaseData.MILESTONETITLE = NullDefault.StringDefault;
			_planningConditionMilestoneRuleBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionMilestoneRuleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionMilestoneRuleBaseData.PLANCONDMILESTONERULEKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.PLANCOUNTFRMLAKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.PLANMILESTONEFRMLAKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.PROJCOUNTFRMLAKEY = NullDefault.IntDefault;
			_planningConditionMilestoneRuleBaseData.PROJMILESTONEFRMLAKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion // Generic Access Overrides
	}
	#endregion // Class PlanningConditionMilestoneRuleBase
}
