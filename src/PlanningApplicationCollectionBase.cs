using System;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// The PlanningApplicationBaseCollection component is a object 'collection' of type PlanningApplicationBase.
	/// </summary>
	[GeneratedCode("Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningApplicationCollectionBase : ComponentCollection, IPlanningApplicationCollectionBase
	{
		private PlanningApplicationBase.PlanningApplicationBaseData _planningApplicationBaseData = new PlanningApplicationBase.PlanningApplicationBaseData();

		/// <summary>
		/// This is the PlanningApplicationBaseCollection Constructor
		/// </summary>
		public PlanningApplicationCollectionBase()
		{
			m_sTableName = "PLANAPPL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APNO"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY","CODE","RelationCapacity"));
			SetDefaultValues();
		}

		/// <summary>
		/// This is the PlanningApplicationBaseCollection deserialization constructor.
		/// </summary>
		/// <param name="info">.Net internal. Used for remoting.</param>
		/// <param name="context">.Net internal. Used for remoting.</param>
        public PlanningApplicationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANAPPL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APNO"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY","CODE","RelationCapacity"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.PlanningApplication";
			}
		}

		#region Attributes

		#region Address
		public virtual int Address
		{
		    get
		    {
				if (CanAutoLoad("ADDRKEY"))
					LoadByKey();
				return _planningApplicationBaseData.ADDRKEY;
			}

		    set
		    {
				if (CanAutoLoad("ADDRKEY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.ADDRKEY != value)
				{
					_planningApplicationBaseData.SetDirty("ADDRKEY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("ADDRKEY");
					_planningApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("ADDRKEY");
					_planningApplicationBaseData.ADDRKEY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("ADDRKEY", _planningApplicationBaseData.ADDRKEY);
				}
			}
		}
		#endregion Address

		#region ApplicationAddedBy
		public virtual string ApplicationAddedBy
		{
		    get
		    {
				if (CanAutoLoad("APBY"))
					LoadByKey();
				return _planningApplicationBaseData.APBY;
			}

		    set
		    {
				if (CanAutoLoad("APBY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.APBY != value)
				{
					_planningApplicationBaseData.SetDirty("APBY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("APBY");
					_planningApplicationBaseData.APBY = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("APBY");
					_planningApplicationBaseData.APBY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("APBY", _planningApplicationBaseData.APBY);
				}
			}
		}
		#endregion ApplicationAddedBy

		#region ApplicationType
		public virtual int ApplicationType
		{
		    get
		    {
				if (CanAutoLoad("APPLANDEFNKEY"))
					LoadByKey();
				return _planningApplicationBaseData.APPLANDEFNKEY;
			}

		    set
		    {
				if (CanAutoLoad("APPLANDEFNKEY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.APPLANDEFNKEY != value)
				{
					_planningApplicationBaseData.SetDirty("APPLANDEFNKEY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("APPLANDEFNKEY");
					_planningApplicationBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("APPLANDEFNKEY");
					_planningApplicationBaseData.APPLANDEFNKEY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("APPLANDEFNKEY", _planningApplicationBaseData.APPLANDEFNKEY);
				}
			}
		}
		#endregion ApplicationType

		#region ApprovedBy
		public virtual string ApprovedBy
		{
		    get
		    {
				if (CanAutoLoad("APRVBY"))
					LoadByKey();
				return _planningApplicationBaseData.APRVBY;
			}

		    set
		    {
				if (CanAutoLoad("APRVBY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.APRVBY != value)
				{
					_planningApplicationBaseData.SetDirty("APRVBY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("APRVBY");
					_planningApplicationBaseData.APRVBY = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("APRVBY");
					_planningApplicationBaseData.APRVBY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("APRVBY", _planningApplicationBaseData.APRVBY);
				}
			}
		}
		#endregion ApprovedBy

		#region AreaSizeUnitOfMeasure
		public virtual string AreaSizeUnitOfMeasure
		{
		    get
		    {
				if (CanAutoLoad("AREAUM"))
					LoadByKey();
				return _planningApplicationBaseData.AREAUM;
			}

		    set
		    {
				if (CanAutoLoad("AREAUM"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.AREAUM != value)
				{
					_planningApplicationBaseData.SetDirty("AREAUM");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("AREAUM");
					_planningApplicationBaseData.AREAUM = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("AREAUM");
					_planningApplicationBaseData.AREAUM = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("AREAUM", _planningApplicationBaseData.AREAUM);
				}
			}
		}
		#endregion AreaSizeUnitOfMeasure

		#region Asset
		public virtual int Asset
		{
		    get
		    {
				if (CanAutoLoad("COMPKEY"))
					LoadByKey();
				return _planningApplicationBaseData.COMPKEY;
			}

		    set
		    {
				if (CanAutoLoad("COMPKEY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.COMPKEY != value)
				{
					_planningApplicationBaseData.SetDirty("COMPKEY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("COMPKEY");
					_planningApplicationBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("COMPKEY");
					_planningApplicationBaseData.COMPKEY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("COMPKEY", _planningApplicationBaseData.COMPKEY);
				}
			}
		}
		#endregion Asset

		#region BuildingFloor
		public virtual int BuildingFloor
		{
		    get
		    {
				if (CanAutoLoad("BLDGFLOOR"))
					LoadByKey();
				return _planningApplicationBaseData.BLDGFLOOR;
			}

		    set
		    {
				if (CanAutoLoad("BLDGFLOOR"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.BLDGFLOOR != value)
				{
					_planningApplicationBaseData.SetDirty("BLDGFLOOR");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("BLDGFLOOR");
					_planningApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("BLDGFLOOR");
					_planningApplicationBaseData.BLDGFLOOR = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("BLDGFLOOR", _planningApplicationBaseData.BLDGFLOOR);
				}
			}
		}
		#endregion BuildingFloor

		#region BuildingRoom
		public virtual int BuildingRoom
		{
		    get
		    {
				if (CanAutoLoad("BLDGROOM"))
					LoadByKey();
				return _planningApplicationBaseData.BLDGROOM;
			}

		    set
		    {
				if (CanAutoLoad("BLDGROOM"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.BLDGROOM != value)
				{
					_planningApplicationBaseData.SetDirty("BLDGROOM");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("BLDGROOM");
					_planningApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("BLDGROOM");
					_planningApplicationBaseData.BLDGROOM = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("BLDGROOM", _planningApplicationBaseData.BLDGROOM);
				}
			}
		}
		#endregion BuildingRoom

		#region Capacity
		public virtual string Capacity
		{
		    get
		    {
				if (CanAutoLoad("CAPACITY"))
					LoadByKey();
				return _planningApplicationBaseData.CAPACITY;
			}

		    set
		    {
				if (CanAutoLoad("CAPACITY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.CAPACITY != value)
				{
					_planningApplicationBaseData.SetDirty("CAPACITY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("CAPACITY");
					_planningApplicationBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("CAPACITY");
					_planningApplicationBaseData.CAPACITY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("CAPACITY", _planningApplicationBaseData.CAPACITY);
				}
			}
		}
		#endregion Capacity

		#region COOIssuedBy
		public virtual string COOIssuedBy
		{
		    get
		    {
				if (CanAutoLoad("COOBY"))
					LoadByKey();
				return _planningApplicationBaseData.COOBY;
			}

		    set
		    {
				if (CanAutoLoad("COOBY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.COOBY != value)
				{
					_planningApplicationBaseData.SetDirty("COOBY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("COOBY");
					_planningApplicationBaseData.COOBY = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("COOBY");
					_planningApplicationBaseData.COOBY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("COOBY", _planningApplicationBaseData.COOBY);
				}
			}
		}
		#endregion COOIssuedBy

		#region FinalizedBy
		public virtual string FinalizedBy
		{
		    get
		    {
				if (CanAutoLoad("FINBY"))
					LoadByKey();
				return _planningApplicationBaseData.FINBY;
			}

		    set
		    {
				if (CanAutoLoad("FINBY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.FINBY != value)
				{
					_planningApplicationBaseData.SetDirty("FINBY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("FINBY");
					_planningApplicationBaseData.FINBY = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("FINBY");
					_planningApplicationBaseData.FINBY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("FINBY", _planningApplicationBaseData.FINBY);
				}
			}
		}
		#endregion FinalizedBy

		#region GroupKey
		public virtual int GroupKey
		{
		    get
		    {
				if (CanAutoLoad("GROUPKEY"))
					LoadByKey();
				return _planningApplicationBaseData.GROUPKEY;
			}

		    set
		    {
				if (CanAutoLoad("GROUPKEY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.GROUPKEY != value)
				{
					_planningApplicationBaseData.SetDirty("GROUPKEY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("GROUPKEY");
					_planningApplicationBaseData.GROUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("GROUPKEY");
					_planningApplicationBaseData.GROUPKEY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("GROUPKEY", _planningApplicationBaseData.GROUPKEY);
				}
			}
		}
		#endregion GroupKey

		#region OccupancyType
		public virtual string OccupancyType
		{
		    get
		    {
				if (CanAutoLoad("OCCUPANCYTYPE"))
					LoadByKey();
				return _planningApplicationBaseData.OCCUPANCYTYPE;
			}

		    set
		    {
				if (CanAutoLoad("OCCUPANCYTYPE"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.OCCUPANCYTYPE != value)
				{
					_planningApplicationBaseData.SetDirty("OCCUPANCYTYPE");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("OCCUPANCYTYPE");
					_planningApplicationBaseData.OCCUPANCYTYPE = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
					_planningApplicationBaseData.OCCUPANCYTYPE = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("OCCUPANCYTYPE", _planningApplicationBaseData.OCCUPANCYTYPE);
				}
			}
		}
		#endregion OccupancyType

		#region Parcel
		public virtual int Parcel
		{
		    get
		    {
				if (CanAutoLoad("PRCLKEY"))
					LoadByKey();
				return _planningApplicationBaseData.PRCLKEY;
			}

		    set
		    {
				if (CanAutoLoad("PRCLKEY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.PRCLKEY != value)
				{
					_planningApplicationBaseData.SetDirty("PRCLKEY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("PRCLKEY");
					_planningApplicationBaseData.PRCLKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("PRCLKEY");
					_planningApplicationBaseData.PRCLKEY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("PRCLKEY", _planningApplicationBaseData.PRCLKEY);
				}
			}
		}
		#endregion Parcel

		#region PlanApplicationStatus
		public virtual string PlanApplicationStatus
		{
		    get
		    {
				if (CanAutoLoad("PLANAPPLSTATUS"))
					LoadByKey();
				return _planningApplicationBaseData.PLANAPPLSTATUS;
			}

		    set
		    {
				if (CanAutoLoad("PLANAPPLSTATUS"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.PLANAPPLSTATUS != value)
				{
					_planningApplicationBaseData.SetDirty("PLANAPPLSTATUS");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("PLANAPPLSTATUS");
					_planningApplicationBaseData.PLANAPPLSTATUS = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("PLANAPPLSTATUS");
					_planningApplicationBaseData.PLANAPPLSTATUS = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("PLANAPPLSTATUS", _planningApplicationBaseData.PLANAPPLSTATUS);
				}
			}
		}
		#endregion PlanApplicationStatus

		#region PlanningApplicationKey
		public virtual int PlanningApplicationKey
		{
		    get
		    {
				return _planningApplicationBaseData.APPLANKEY;
			}

		    set
		    {
				bool needsToNotifyParent = false;
				bool hasDataChanged = false;

				if (_planningApplicationBaseData.APPLANKEY != value)
				{
					_planningApplicationBaseData.SetDirty("APPLANKEY");
					hasDataChanged = true;

				    IsValid = false;
				    IsLoaded = false;
					needsToNotifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("APPLANKEY");
					_planningApplicationBaseData.APPLANKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("APPLANKEY");
					_planningApplicationBaseData.APPLANKEY = value;
				}
				if (needsToNotifyParent)
				{
					NotifyParent();
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("APPLANKEY", _planningApplicationBaseData.APPLANKEY);
				}
			}
		}
		#endregion PlanningApplicationKey

		#region Priority
		public virtual string Priority
		{
		    get
		    {
				if (CanAutoLoad("PRI"))
					LoadByKey();
				return _planningApplicationBaseData.PRI;
			}

		    set
		    {
				if (CanAutoLoad("PRI"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.PRI != value)
				{
					_planningApplicationBaseData.SetDirty("PRI");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("PRI");
					_planningApplicationBaseData.PRI = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("PRI");
					_planningApplicationBaseData.PRI = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("PRI", _planningApplicationBaseData.PRI);
				}
			}
		}
		#endregion Priority

		#region ProcessState
		public virtual int ProcessState
		{
		    get
		    {
				if (CanAutoLoad("APPLANPROCESSSTATEKEY"))
					LoadByKey();
				return _planningApplicationBaseData.APPLANPROCESSSTATEKEY;
			}

		    set
		    {
				if (CanAutoLoad("APPLANPROCESSSTATEKEY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.APPLANPROCESSSTATEKEY != value)
				{
					_planningApplicationBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("APPLANPROCESSSTATEKEY");
					_planningApplicationBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
					_planningApplicationBaseData.APPLANPROCESSSTATEKEY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningApplicationBaseData.APPLANPROCESSSTATEKEY);
				}
			}
		}
		#endregion ProcessState

		#region Property
		public virtual int Property
		{
		    get
		    {
				if (CanAutoLoad("PROPKEY"))
					LoadByKey();
				return _planningApplicationBaseData.PROPKEY;
			}

		    set
		    {
				if (CanAutoLoad("PROPKEY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.PROPKEY != value)
				{
					_planningApplicationBaseData.SetDirty("PROPKEY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("PROPKEY");
					_planningApplicationBaseData.PROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("PROPKEY");
					_planningApplicationBaseData.PROPKEY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("PROPKEY", _planningApplicationBaseData.PROPKEY);
				}
			}
		}
		#endregion Property

		#region PropertyOccupancyKey
		public virtual int PropertyOccupancyKey
		{
		    get
		    {
				if (CanAutoLoad("PROPOCCUPKEY"))
					LoadByKey();
				return _planningApplicationBaseData.PROPOCCUPKEY;
			}

		    set
		    {
				if (CanAutoLoad("PROPOCCUPKEY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.PROPOCCUPKEY != value)
				{
					_planningApplicationBaseData.SetDirty("PROPOCCUPKEY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("PROPOCCUPKEY");
					_planningApplicationBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("PROPOCCUPKEY");
					_planningApplicationBaseData.PROPOCCUPKEY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("PROPOCCUPKEY", _planningApplicationBaseData.PROPOCCUPKEY);
				}
			}
		}
		#endregion PropertyOccupancyKey

		#region StatusBy
		public virtual string StatusBy
		{
		    get
		    {
				if (CanAutoLoad("STATBY"))
					LoadByKey();
				return _planningApplicationBaseData.STATBY;
			}

		    set
		    {
				if (CanAutoLoad("STATBY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.STATBY != value)
				{
					_planningApplicationBaseData.SetDirty("STATBY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("STATBY");
					_planningApplicationBaseData.STATBY = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("STATBY");
					_planningApplicationBaseData.STATBY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("STATBY", _planningApplicationBaseData.STATBY);
				}
			}
		}
		#endregion StatusBy

		#region SubDivision
		public virtual string SubDivision
		{
		    get
		    {
				if (CanAutoLoad("SUBDIVCODE"))
					LoadByKey();
				return _planningApplicationBaseData.SUBDIVCODE;
			}

		    set
		    {
				if (CanAutoLoad("SUBDIVCODE"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.SUBDIVCODE != value)
				{
					_planningApplicationBaseData.SetDirty("SUBDIVCODE");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("SUBDIVCODE");
					_planningApplicationBaseData.SUBDIVCODE = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("SUBDIVCODE");
					_planningApplicationBaseData.SUBDIVCODE = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("SUBDIVCODE", _planningApplicationBaseData.SUBDIVCODE);
				}
			}
		}
		#endregion SubDivision

		#region TemporaryCOOIssuedBy
		public virtual string TemporaryCOOIssuedBy
		{
		    get
		    {
				if (CanAutoLoad("TMPCOOBY"))
					LoadByKey();
				return _planningApplicationBaseData.TMPCOOBY;
			}

		    set
		    {
				if (CanAutoLoad("TMPCOOBY"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.TMPCOOBY != value)
				{
					_planningApplicationBaseData.SetDirty("TMPCOOBY");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("TMPCOOBY");
					_planningApplicationBaseData.TMPCOOBY = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("TMPCOOBY");
					_planningApplicationBaseData.TMPCOOBY = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("TMPCOOBY", _planningApplicationBaseData.TMPCOOBY);
				}
			}
		}
		#endregion TemporaryCOOIssuedBy

		#region WorkType
		public virtual string WorkType
		{
		    get
		    {
				if (CanAutoLoad("WORKTYPE"))
					LoadByKey();
				return _planningApplicationBaseData.WORKTYPE;
			}

		    set
		    {
				if (CanAutoLoad("WORKTYPE"))
					LoadByKey();

				bool hasDataChanged = false;

				if (_planningApplicationBaseData.WORKTYPE != value)
				{
					_planningApplicationBaseData.SetDirty("WORKTYPE");
					hasDataChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("WORKTYPE");
					_planningApplicationBaseData.WORKTYPE = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("WORKTYPE");
					_planningApplicationBaseData.WORKTYPE = value;
				}
				if (hasDataChanged)
				{
					InternalOnPropertyChanged("WORKTYPE", _planningApplicationBaseData.WORKTYPE);
				}
			}
		}
		#endregion WorkType

		#endregion Attributes

		#region Overridden

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningApplicationBaseData;
			}
		}

		public override object GetDataValue (string name)
		{
			object returnObj = null;
			switch (name.ToUpper())
		   {
		        case "ADDRKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.ADDRKEY;
					break;
				}
		        case "APBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.APBY;
					break;
				}
		        case "APPLANDEFNKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.APPLANDEFNKEY;
					break;
				}
		        case "APPLANKEY":
				{
					returnObj = _planningApplicationBaseData.APPLANKEY;
					break;
				}
		        case "APPLANPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.APPLANPROCESSSTATEKEY;
					break;
				}
		        case "APRVBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.APRVBY;
					break;
				}
		        case "AREAUM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.AREAUM;
					break;
				}
		        case "BLDGFLOOR":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.BLDGFLOOR;
					break;
				}
		        case "BLDGROOM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.BLDGROOM;
					break;
				}
		        case "CAPACITY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.CAPACITY;
					break;
				}
		        case "COMPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.COMPKEY;
					break;
				}
		        case "COOBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.COOBY;
					break;
				}
		        case "FINBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.FINBY;
					break;
				}
		        case "GROUPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.GROUPKEY;
					break;
				}
		        case "OCCUPANCYTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.OCCUPANCYTYPE;
					break;
				}
		        case "PLANAPPLSTATUS":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.PLANAPPLSTATUS;
					break;
				}
		        case "PRCLKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.PRCLKEY;
					break;
				}
		        case "PRI":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.PRI;
					break;
				}
		        case "PROPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.PROPKEY;
					break;
				}
		        case "PROPOCCUPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.PROPOCCUPKEY;
					break;
				}
		        case "STATBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.STATBY;
					break;
				}
		        case "SUBDIVCODE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.SUBDIVCODE;
					break;
				}
		        case "TMPCOOBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.TMPCOOBY;
					break;
				}
		        case "WORKTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					returnObj = _planningApplicationBaseData.WORKTYPE;
					break;
				}
				default:
					returnObj = base.GetDataValue(name);
					break;
			}
			return returnObj;
		}

		public static Result GetSchemaTable (out SchemaTable oTable)
		{
		    return PlanningApplicationBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
		    oTable = null;
			return PlanningApplicationBase.GetSchemaTable(out oTable);
		}

		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
		  	{
		        case "ADDRKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.ADDRKEY)
						{
							_planningApplicationBaseData.SetDirty("ADDRKEY");
							_planningApplicationBaseData.ADDRKEY = (int)value;

							InternalOnPropertyChanged("ADDRKEY", _planningApplicationBaseData.ADDRKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("ADDRKEY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("ADDRKEY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.ADDRKEY != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("ADDRKEY");
							_planningApplicationBaseData.ADDRKEY = NullDefault.IntDefault;

							InternalOnPropertyChanged("ADDRKEY", _planningApplicationBaseData.ADDRKEY);
						}						
						_planningApplicationBaseData.SetNull("ADDRKEY");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.ADDRKEY)
							{
								_planningApplicationBaseData.SetDirty("ADDRKEY");
								_planningApplicationBaseData.ADDRKEY = intValue;

								InternalOnPropertyChanged("ADDRKEY", _planningApplicationBaseData.ADDRKEY);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "APBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.APBY)
						{
							_planningApplicationBaseData.SetDirty("APBY");
							_planningApplicationBaseData.APBY = (string)value;

							InternalOnPropertyChanged("APBY", _planningApplicationBaseData.APBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("APBY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("APBY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.APBY != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("APBY");
							_planningApplicationBaseData.APBY = NullDefault.StringDefault;

							InternalOnPropertyChanged("APBY", _planningApplicationBaseData.APBY);
						}						
						_planningApplicationBaseData.SetNull("APBY");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "APPLANDEFNKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.APPLANDEFNKEY)
						{
							_planningApplicationBaseData.SetDirty("APPLANDEFNKEY");
							_planningApplicationBaseData.APPLANDEFNKEY = (int)value;

							InternalOnPropertyChanged("APPLANDEFNKEY", _planningApplicationBaseData.APPLANDEFNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("APPLANDEFNKEY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("APPLANDEFNKEY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.APPLANDEFNKEY != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("APPLANDEFNKEY");
							_planningApplicationBaseData.APPLANDEFNKEY = NullDefault.IntDefault;

							InternalOnPropertyChanged("APPLANDEFNKEY", _planningApplicationBaseData.APPLANDEFNKEY);
						}						
						_planningApplicationBaseData.SetNull("APPLANDEFNKEY");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.APPLANDEFNKEY)
							{
								_planningApplicationBaseData.SetDirty("APPLANDEFNKEY");
								_planningApplicationBaseData.APPLANDEFNKEY = intValue;

								InternalOnPropertyChanged("APPLANDEFNKEY", _planningApplicationBaseData.APPLANDEFNKEY);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "APPLANKEY":
				{
				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.APPLANKEY)
						{
							_planningApplicationBaseData.SetDirty("APPLANKEY");
						    IsValid = false;
						    IsLoaded = false;

							_planningApplicationBaseData.APPLANKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANKEY", _planningApplicationBaseData.APPLANKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("APPLANKEY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("APPLANKEY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.APPLANKEY != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("APPLANKEY");
							_planningApplicationBaseData.APPLANKEY = NullDefault.IntDefault;

							InternalOnPropertyChanged("APPLANKEY", _planningApplicationBaseData.APPLANKEY);
						}						
						_planningApplicationBaseData.SetNull("APPLANKEY");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.APPLANKEY)
							{
								_planningApplicationBaseData.SetDirty("APPLANKEY");
							    IsValid = false;
							    IsLoaded = false;

								_planningApplicationBaseData.APPLANKEY = intValue;
								NotifyParent();
								InternalOnPropertyChanged("APPLANKEY", _planningApplicationBaseData.APPLANKEY);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "APPLANPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.APPLANPROCESSSTATEKEY)
						{
							_planningApplicationBaseData.SetDirty("APPLANPROCESSSTATEKEY");
							_planningApplicationBaseData.APPLANPROCESSSTATEKEY = (int)value;

							InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningApplicationBaseData.APPLANPROCESSSTATEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("APPLANPROCESSSTATEKEY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.APPLANPROCESSSTATEKEY != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("APPLANPROCESSSTATEKEY");
							_planningApplicationBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;

							InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningApplicationBaseData.APPLANPROCESSSTATEKEY);
						}						
						_planningApplicationBaseData.SetNull("APPLANPROCESSSTATEKEY");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.APPLANPROCESSSTATEKEY)
							{
								_planningApplicationBaseData.SetDirty("APPLANPROCESSSTATEKEY");
								_planningApplicationBaseData.APPLANPROCESSSTATEKEY = intValue;

								InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningApplicationBaseData.APPLANPROCESSSTATEKEY);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "APRVBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.APRVBY)
						{
							_planningApplicationBaseData.SetDirty("APRVBY");
							_planningApplicationBaseData.APRVBY = (string)value;

							InternalOnPropertyChanged("APRVBY", _planningApplicationBaseData.APRVBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("APRVBY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("APRVBY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.APRVBY != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("APRVBY");
							_planningApplicationBaseData.APRVBY = NullDefault.StringDefault;

							InternalOnPropertyChanged("APRVBY", _planningApplicationBaseData.APRVBY);
						}						
						_planningApplicationBaseData.SetNull("APRVBY");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "AREAUM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.AREAUM)
						{
							_planningApplicationBaseData.SetDirty("AREAUM");
							_planningApplicationBaseData.AREAUM = (string)value;

							InternalOnPropertyChanged("AREAUM", _planningApplicationBaseData.AREAUM);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("AREAUM");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("AREAUM");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.AREAUM != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("AREAUM");
							_planningApplicationBaseData.AREAUM = NullDefault.StringDefault;

							InternalOnPropertyChanged("AREAUM", _planningApplicationBaseData.AREAUM);
						}						
						_planningApplicationBaseData.SetNull("AREAUM");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "BLDGFLOOR":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.BLDGFLOOR)
						{
							_planningApplicationBaseData.SetDirty("BLDGFLOOR");
							_planningApplicationBaseData.BLDGFLOOR = (int)value;

							InternalOnPropertyChanged("BLDGFLOOR", _planningApplicationBaseData.BLDGFLOOR);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("BLDGFLOOR");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("BLDGFLOOR");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.BLDGFLOOR != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("BLDGFLOOR");
							_planningApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;

							InternalOnPropertyChanged("BLDGFLOOR", _planningApplicationBaseData.BLDGFLOOR);
						}						
						_planningApplicationBaseData.SetNull("BLDGFLOOR");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.BLDGFLOOR)
							{
								_planningApplicationBaseData.SetDirty("BLDGFLOOR");
								_planningApplicationBaseData.BLDGFLOOR = intValue;

								InternalOnPropertyChanged("BLDGFLOOR", _planningApplicationBaseData.BLDGFLOOR);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "BLDGROOM":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.BLDGROOM)
						{
							_planningApplicationBaseData.SetDirty("BLDGROOM");
							_planningApplicationBaseData.BLDGROOM = (int)value;

							InternalOnPropertyChanged("BLDGROOM", _planningApplicationBaseData.BLDGROOM);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("BLDGROOM");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("BLDGROOM");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.BLDGROOM != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("BLDGROOM");
							_planningApplicationBaseData.BLDGROOM = NullDefault.IntDefault;

							InternalOnPropertyChanged("BLDGROOM", _planningApplicationBaseData.BLDGROOM);
						}						
						_planningApplicationBaseData.SetNull("BLDGROOM");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.BLDGROOM)
							{
								_planningApplicationBaseData.SetDirty("BLDGROOM");
								_planningApplicationBaseData.BLDGROOM = intValue;

								InternalOnPropertyChanged("BLDGROOM", _planningApplicationBaseData.BLDGROOM);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "CAPACITY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.CAPACITY)
						{
							_planningApplicationBaseData.SetDirty("CAPACITY");
							_planningApplicationBaseData.CAPACITY = (string)value;

							InternalOnPropertyChanged("CAPACITY", _planningApplicationBaseData.CAPACITY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("CAPACITY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("CAPACITY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.CAPACITY != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("CAPACITY");
							_planningApplicationBaseData.CAPACITY = NullDefault.StringDefault;

							InternalOnPropertyChanged("CAPACITY", _planningApplicationBaseData.CAPACITY);
						}						
						_planningApplicationBaseData.SetNull("CAPACITY");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "COMPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.COMPKEY)
						{
							_planningApplicationBaseData.SetDirty("COMPKEY");
							_planningApplicationBaseData.COMPKEY = (int)value;

							InternalOnPropertyChanged("COMPKEY", _planningApplicationBaseData.COMPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("COMPKEY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("COMPKEY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.COMPKEY != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("COMPKEY");
							_planningApplicationBaseData.COMPKEY = NullDefault.IntDefault;

							InternalOnPropertyChanged("COMPKEY", _planningApplicationBaseData.COMPKEY);
						}						
						_planningApplicationBaseData.SetNull("COMPKEY");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.COMPKEY)
							{
								_planningApplicationBaseData.SetDirty("COMPKEY");
								_planningApplicationBaseData.COMPKEY = intValue;

								InternalOnPropertyChanged("COMPKEY", _planningApplicationBaseData.COMPKEY);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "COOBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.COOBY)
						{
							_planningApplicationBaseData.SetDirty("COOBY");
							_planningApplicationBaseData.COOBY = (string)value;

							InternalOnPropertyChanged("COOBY", _planningApplicationBaseData.COOBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("COOBY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("COOBY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.COOBY != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("COOBY");
							_planningApplicationBaseData.COOBY = NullDefault.StringDefault;

							InternalOnPropertyChanged("COOBY", _planningApplicationBaseData.COOBY);
						}						
						_planningApplicationBaseData.SetNull("COOBY");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "FINBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.FINBY)
						{
							_planningApplicationBaseData.SetDirty("FINBY");
							_planningApplicationBaseData.FINBY = (string)value;

							InternalOnPropertyChanged("FINBY", _planningApplicationBaseData.FINBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("FINBY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("FINBY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.FINBY != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("FINBY");
							_planningApplicationBaseData.FINBY = NullDefault.StringDefault;

							InternalOnPropertyChanged("FINBY", _planningApplicationBaseData.FINBY);
						}						
						_planningApplicationBaseData.SetNull("FINBY");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "GROUPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.GROUPKEY)
						{
							_planningApplicationBaseData.SetDirty("GROUPKEY");
							_planningApplicationBaseData.GROUPKEY = (int)value;

							InternalOnPropertyChanged("GROUPKEY", _planningApplicationBaseData.GROUPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("GROUPKEY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("GROUPKEY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.GROUPKEY != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("GROUPKEY");
							_planningApplicationBaseData.GROUPKEY = NullDefault.IntDefault;

							InternalOnPropertyChanged("GROUPKEY", _planningApplicationBaseData.GROUPKEY);
						}						
						_planningApplicationBaseData.SetNull("GROUPKEY");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.GROUPKEY)
							{
								_planningApplicationBaseData.SetDirty("GROUPKEY");
								_planningApplicationBaseData.GROUPKEY = intValue;

								InternalOnPropertyChanged("GROUPKEY", _planningApplicationBaseData.GROUPKEY);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "OCCUPANCYTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.OCCUPANCYTYPE)
						{
							_planningApplicationBaseData.SetDirty("OCCUPANCYTYPE");
							_planningApplicationBaseData.OCCUPANCYTYPE = (string)value;

							InternalOnPropertyChanged("OCCUPANCYTYPE", _planningApplicationBaseData.OCCUPANCYTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("OCCUPANCYTYPE");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.OCCUPANCYTYPE != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("OCCUPANCYTYPE");
							_planningApplicationBaseData.OCCUPANCYTYPE = NullDefault.StringDefault;

							InternalOnPropertyChanged("OCCUPANCYTYPE", _planningApplicationBaseData.OCCUPANCYTYPE);
						}						
						_planningApplicationBaseData.SetNull("OCCUPANCYTYPE");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "PLANAPPLSTATUS":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.PLANAPPLSTATUS)
						{
							_planningApplicationBaseData.SetDirty("PLANAPPLSTATUS");
							_planningApplicationBaseData.PLANAPPLSTATUS = (string)value;

							InternalOnPropertyChanged("PLANAPPLSTATUS", _planningApplicationBaseData.PLANAPPLSTATUS);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("PLANAPPLSTATUS");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("PLANAPPLSTATUS");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.PLANAPPLSTATUS != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("PLANAPPLSTATUS");
							_planningApplicationBaseData.PLANAPPLSTATUS = NullDefault.StringDefault;

							InternalOnPropertyChanged("PLANAPPLSTATUS", _planningApplicationBaseData.PLANAPPLSTATUS);
						}						
						_planningApplicationBaseData.SetNull("PLANAPPLSTATUS");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "PRCLKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.PRCLKEY)
						{
							_planningApplicationBaseData.SetDirty("PRCLKEY");
							_planningApplicationBaseData.PRCLKEY = (int)value;

							InternalOnPropertyChanged("PRCLKEY", _planningApplicationBaseData.PRCLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("PRCLKEY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("PRCLKEY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.PRCLKEY != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("PRCLKEY");
							_planningApplicationBaseData.PRCLKEY = NullDefault.IntDefault;

							InternalOnPropertyChanged("PRCLKEY", _planningApplicationBaseData.PRCLKEY);
						}						
						_planningApplicationBaseData.SetNull("PRCLKEY");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.PRCLKEY)
							{
								_planningApplicationBaseData.SetDirty("PRCLKEY");
								_planningApplicationBaseData.PRCLKEY = intValue;

								InternalOnPropertyChanged("PRCLKEY", _planningApplicationBaseData.PRCLKEY);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "PRI":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.PRI)
						{
							_planningApplicationBaseData.SetDirty("PRI");
							_planningApplicationBaseData.PRI = (string)value;

							InternalOnPropertyChanged("PRI", _planningApplicationBaseData.PRI);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("PRI");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("PRI");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.PRI != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("PRI");
							_planningApplicationBaseData.PRI = NullDefault.StringDefault;

							InternalOnPropertyChanged("PRI", _planningApplicationBaseData.PRI);
						}						
						_planningApplicationBaseData.SetNull("PRI");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "PROPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.PROPKEY)
						{
							_planningApplicationBaseData.SetDirty("PROPKEY");
							_planningApplicationBaseData.PROPKEY = (int)value;

							InternalOnPropertyChanged("PROPKEY", _planningApplicationBaseData.PROPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("PROPKEY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("PROPKEY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.PROPKEY != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("PROPKEY");
							_planningApplicationBaseData.PROPKEY = NullDefault.IntDefault;

							InternalOnPropertyChanged("PROPKEY", _planningApplicationBaseData.PROPKEY);
						}						
						_planningApplicationBaseData.SetNull("PROPKEY");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.PROPKEY)
							{
								_planningApplicationBaseData.SetDirty("PROPKEY");
								_planningApplicationBaseData.PROPKEY = intValue;

								InternalOnPropertyChanged("PROPKEY", _planningApplicationBaseData.PROPKEY);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "PROPOCCUPKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value is int)
				    {
						if ((int)value != _planningApplicationBaseData.PROPOCCUPKEY)
						{
							_planningApplicationBaseData.SetDirty("PROPOCCUPKEY");
							_planningApplicationBaseData.PROPOCCUPKEY = (int)value;

							InternalOnPropertyChanged("PROPOCCUPKEY", _planningApplicationBaseData.PROPOCCUPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("PROPOCCUPKEY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("PROPOCCUPKEY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.PROPOCCUPKEY != NullDefault.IntDefault)
						{
							_planningApplicationBaseData.SetDirty("PROPOCCUPKEY");
							_planningApplicationBaseData.PROPOCCUPKEY = NullDefault.IntDefault;

							InternalOnPropertyChanged("PROPOCCUPKEY", _planningApplicationBaseData.PROPOCCUPKEY);
						}						
						_planningApplicationBaseData.SetNull("PROPOCCUPKEY");								
					}

					else if (value is string)
					{
						int intValue;
						if (int.TryParse((string)value, out intValue))
						{
							if (intValue != _planningApplicationBaseData.PROPOCCUPKEY)
							{
								_planningApplicationBaseData.SetDirty("PROPOCCUPKEY");
								_planningApplicationBaseData.PROPOCCUPKEY = intValue;

								InternalOnPropertyChanged("PROPOCCUPKEY", _planningApplicationBaseData.PROPOCCUPKEY);
							}
						}
						else
						{
							result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
		        case "STATBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.STATBY)
						{
							_planningApplicationBaseData.SetDirty("STATBY");
							_planningApplicationBaseData.STATBY = (string)value;

							InternalOnPropertyChanged("STATBY", _planningApplicationBaseData.STATBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("STATBY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("STATBY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.STATBY != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("STATBY");
							_planningApplicationBaseData.STATBY = NullDefault.StringDefault;

							InternalOnPropertyChanged("STATBY", _planningApplicationBaseData.STATBY);
						}						
						_planningApplicationBaseData.SetNull("STATBY");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "SUBDIVCODE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.SUBDIVCODE)
						{
							_planningApplicationBaseData.SetDirty("SUBDIVCODE");
							_planningApplicationBaseData.SUBDIVCODE = (string)value;

							InternalOnPropertyChanged("SUBDIVCODE", _planningApplicationBaseData.SUBDIVCODE);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("SUBDIVCODE");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("SUBDIVCODE");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.SUBDIVCODE != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("SUBDIVCODE");
							_planningApplicationBaseData.SUBDIVCODE = NullDefault.StringDefault;

							InternalOnPropertyChanged("SUBDIVCODE", _planningApplicationBaseData.SUBDIVCODE);
						}						
						_planningApplicationBaseData.SetNull("SUBDIVCODE");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "TMPCOOBY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.TMPCOOBY)
						{
							_planningApplicationBaseData.SetDirty("TMPCOOBY");
							_planningApplicationBaseData.TMPCOOBY = (string)value;

							InternalOnPropertyChanged("TMPCOOBY", _planningApplicationBaseData.TMPCOOBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("TMPCOOBY");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("TMPCOOBY");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.TMPCOOBY != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("TMPCOOBY");
							_planningApplicationBaseData.TMPCOOBY = NullDefault.StringDefault;

							InternalOnPropertyChanged("TMPCOOBY", _planningApplicationBaseData.TMPCOOBY);
						}						
						_planningApplicationBaseData.SetNull("TMPCOOBY");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
		        case "WORKTYPE":
				{
					if (CanAutoLoad(name))
						LoadByKey();

				    if (value == null || value is string)
				    {
						if ((string)value != _planningApplicationBaseData.WORKTYPE)
						{
							_planningApplicationBaseData.SetDirty("WORKTYPE");
							_planningApplicationBaseData.WORKTYPE = (string)value;

							InternalOnPropertyChanged("WORKTYPE", _planningApplicationBaseData.WORKTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_planningApplicationBaseData.SetNull("WORKTYPE");
						}
						else
						{
							_planningApplicationBaseData.SetNotNull("WORKTYPE");
						}
					}
				    else if (value is DBNull)
				    {
						if (_planningApplicationBaseData.WORKTYPE != NullDefault.StringDefault)
						{
							_planningApplicationBaseData.SetDirty("WORKTYPE");
							_planningApplicationBaseData.WORKTYPE = NullDefault.StringDefault;

							InternalOnPropertyChanged("WORKTYPE", _planningApplicationBaseData.WORKTYPE);
						}						
						_planningApplicationBaseData.SetNull("WORKTYPE");								
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_planningApplicationBaseData.ACTLVLTN = NullDefault.DecimalDefault;
			_planningApplicationBaseData.ADDBY = NullDefault.StringDefault;
			_planningApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.APBY = NullDefault.StringDefault;
			_planningApplicationBaseData.APDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.APKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.APNO = NullDefault.StringDefault;
			_planningApplicationBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.APPLANKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.APRVBY = NullDefault.StringDefault;
			_planningApplicationBaseData.APRVDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.AREAUM = NullDefault.StringDefault;
			_planningApplicationBaseData.BILLGRP = NullDefault.StringDefault;
			_planningApplicationBaseData.BLDGAREA = NullDefault.DoubleDefault;
			_planningApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
			_planningApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
			_planningApplicationBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_planningApplicationBaseData.CAPACITY = NullDefault.StringDefault;
			_planningApplicationBaseData.COMMENTS = NullDefault.StringDefault;
			_planningApplicationBaseData.COMPKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.COMPVAL = NullDefault.DoubleDefault;
			_planningApplicationBaseData.COOBY = NullDefault.StringDefault;
			_planningApplicationBaseData.COODTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.DECLVLTN = NullDefault.DecimalDefault;
			_planningApplicationBaseData.EXPDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.FINBY = NullDefault.StringDefault;
			_planningApplicationBaseData.FINDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.GROUPKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.LINEARFROMFT = 0.0;
			_planningApplicationBaseData.LINEARFROMM = 0.0;
			_planningApplicationBaseData.LINEARTOFT = 0.0;
			_planningApplicationBaseData.LINEARTOM = 0.0;
			_planningApplicationBaseData.LOC = NullDefault.StringDefault;
			_planningApplicationBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.LSTPRNDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.MODBY = NullDefault.StringDefault;
			_planningApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.NOPAGES = NullDefault.ShortDefault;
			_planningApplicationBaseData.NOPLANS = NullDefault.ShortDefault;
			_planningApplicationBaseData.OCCUPANCYTYPE = NullDefault.StringDefault;
			_planningApplicationBaseData.PHASENO = NullDefault.StringDefault;
			_planningApplicationBaseData.PLANAPPLSTATUS = NullDefault.StringDefault;
			_planningApplicationBaseData.PLANREV = NullDefault.StringDefault;
			_planningApplicationBaseData.PRCLKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.PRI = NullDefault.StringDefault;
			_planningApplicationBaseData.PROJNAME = NullDefault.StringDefault;
			_planningApplicationBaseData.PROPKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
			_planningApplicationBaseData.PRPSTOPDT = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.PRPSTRTDT = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.STAT = "O";
			_planningApplicationBaseData.STATBY = NullDefault.StringDefault;
			_planningApplicationBaseData.STATDTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.STATREAS = NullDefault.StringDefault;
			_planningApplicationBaseData.SUBDIVCODE = NullDefault.StringDefault;
			_planningApplicationBaseData.SZDESC = NullDefault.StringDefault;
			_planningApplicationBaseData.TMPCOOBY = NullDefault.StringDefault;
			_planningApplicationBaseData.TMPCOODTTM = NullDefault.DateTimeDefault;
			_planningApplicationBaseData.WORKTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion Overridden
	}
}
