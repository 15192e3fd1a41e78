// Stand-in for Welririx.CDR.Building's AssociatedProperty and BuildingPlanningApplication (other module): the sites
// of a building application (BLDGASSOCPROP) and the building/planning application links (BLDGPLANAPPL).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR.Building
{
	public interface IAssociatedPropertyBase : IComponent
	{
	}

	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
		int BuildingApplication { get; set; }
		Welririx.Property.ApplicationSiteOption Type { get; set; }
		Welririx.Property.IAddress Address { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		Welririx.Property.IPropertyInformation Property { get; set; }
		Welririx.AssetManagement.IAsset Asset { get; set; }
		Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor { get; set; }
		Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom { get; set; }
		double LinearFromFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToFeet { get; set; }
		double LinearToMeters { get; set; }
		Welririx.CDR.ISiteRelationship SiteRelationship { get; set; }
		Welririx.CDR.ISiteStatus SiteStatus { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime EndDateTime { get; set; }
		string Comments { get; set; }
	}

	[Serializable]
	public partial class AssociatedProperty : ModuleComponent<AssociatedProperty.AssociatedPropertyData>, IAssociatedProperty
	{
		[Serializable]
		public class AssociatedPropertyData : ModuleData<AssociatedPropertyData>
		{
			public int APBLDGASSOCPROPKEY;
			public int APBLDGKEY;
			public int TYPE;
			public int ADDRKEY;
			public int PRCLKEY;
			public int PROPKEY;
			public int COMPKEY;
			public int BLDGFLOOR;
			public int BLDGROOM;
			public double LINEARFROMFT;
			public double LINEARFROMM;
			public double LINEARTOFT;
			public double LINEARTOM;
			public string SITERELATIONSHIP;
			public string SITESTATUS;
			public DateTime STARTDTTM;
			public DateTime ENDDTTM;
			public string COMMENTS;
		}

		private static SchemaTable m_SchemaTable;

		public AssociatedProperty() : base() { InitWithParent("BLDGASSOCPROP", "APBLDGASSOCPROPKEY", "APBLDGKEY", "BLDGAPPL"); }

		public int BuildingApplication { get { return Read("APBLDGKEY", ref _data.APBLDGKEY); } set { Write("APBLDGKEY", ref _data.APBLDGKEY, value); } }

		public Welririx.Property.ApplicationSiteOption Type
		{
			get { return (Welririx.Property.ApplicationSiteOption)Read("TYPE", ref _data.TYPE); }
			set { Write("TYPE", ref _data.TYPE, (int)value); }
		}

		public Welririx.Property.IAddress Address
		{
			get { return Child<Welririx.Property.IAddress, int>("Welririx.Property.Address", "Address", "ADDRKEY", false, ref _data.ADDRKEY, 1, c => c.AddressKey, (c, k) => c.AddressKey = k); }
			set { SetChildKey("Welririx.Property.Address", "Address", "ADDRKEY", false, ref _data.ADDRKEY, 1, value, c => c.AddressKey); }
		}

		public Welririx.Property.IParcel Parcel
		{
			get { return Child<Welririx.Property.IParcel, int>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", false, ref _data.PRCLKEY, 1, c => c.ParcelKey, (c, k) => c.ParcelKey = k); }
			set { SetChildKey("Welririx.Property.Parcel", "Parcel", "PRCLKEY", false, ref _data.PRCLKEY, 1, value, c => c.ParcelKey); }
		}

		public Welririx.Property.IPropertyInformation Property
		{
			get { return Child<Welririx.Property.IPropertyInformation, int>("Welririx.Property.PropertyInformation", "Property", "PROPKEY", false, ref _data.PROPKEY, 1, c => c.PropertyKey, (c, k) => c.PropertyKey = k); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "Property", "PROPKEY", false, ref _data.PROPKEY, 1, value, c => c.PropertyKey); }
		}

		public Welririx.AssetManagement.IAsset Asset
		{
			get { return Child<Welririx.AssetManagement.IAsset, int>("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", false, ref _data.COMPKEY, 1, c => c.AssetKey, (c, k) => c.AssetKey = k); }
			set { SetChildKey("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", false, ref _data.COMPKEY, 1, value, c => c.AssetKey); }
		}

		public Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor
		{
			get { return Child<Welririx.AssetManagement.Building.IBuildingFloor, int>("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", "BLDGFLOOR", false, ref _data.BLDGFLOOR, 1, c => c.FloorDetailKey, (c, k) => c.FloorDetailKey = k); }
			set { SetChildKey("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", "BLDGFLOOR", false, ref _data.BLDGFLOOR, 1, value, c => c.FloorDetailKey); }
		}

		public Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
		{
			get { return Child<Welririx.AssetManagement.Building.IBuildingRoom, int>("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", "BLDGROOM", false, ref _data.BLDGROOM, 1, c => c.RoomDetailKey, (c, k) => c.RoomDetailKey = k); }
			set { SetChildKey("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", "BLDGROOM", false, ref _data.BLDGROOM, 1, value, c => c.RoomDetailKey); }
		}

		public double LinearFromFeet { get { return Read("LINEARFROMFT", ref _data.LINEARFROMFT); } set { Write("LINEARFROMFT", ref _data.LINEARFROMFT, value); } }

		public double LinearFromMeters { get { return Read("LINEARFROMM", ref _data.LINEARFROMM); } set { Write("LINEARFROMM", ref _data.LINEARFROMM, value); } }

		public double LinearToFeet { get { return Read("LINEARTOFT", ref _data.LINEARTOFT); } set { Write("LINEARTOFT", ref _data.LINEARTOFT, value); } }

		public double LinearToMeters { get { return Read("LINEARTOM", ref _data.LINEARTOM); } set { Write("LINEARTOM", ref _data.LINEARTOM, value); } }

		public Welririx.CDR.ISiteRelationship SiteRelationship
		{
			get { return Child<Welririx.CDR.ISiteRelationship, string>("Welririx.CDR.SiteRelationship", "SiteRelationship", "SITERELATIONSHIP", false, ref _data.SITERELATIONSHIP, " ", c => c.Code, (c, k) => c.Code = k); }
			set { SetChildKey("Welririx.CDR.SiteRelationship", "SiteRelationship", "SITERELATIONSHIP", false, ref _data.SITERELATIONSHIP, " ", value, c => c.Code); }
		}

		public Welririx.CDR.ISiteStatus SiteStatus
		{
			get { return Child<Welririx.CDR.ISiteStatus, string>("Welririx.CDR.SiteStatus", "SiteStatus", "SITESTATUS", false, ref _data.SITESTATUS, " ", c => c.Code, (c, k) => c.Code = k); }
			set { SetChildKey("Welririx.CDR.SiteStatus", "SiteStatus", "SITESTATUS", false, ref _data.SITESTATUS, " ", value, c => c.Code); }
		}

		public DateTime StartDateTime { get { return Read("STARTDTTM", ref _data.STARTDTTM); } set { Write("STARTDTTM", ref _data.STARTDTTM, value); } }

		public DateTime EndDateTime { get { return Read("ENDDTTM", ref _data.ENDDTTM); } set { Write("ENDDTTM", ref _data.ENDDTTM, value); } }

		public string Comments { get { return Read("COMMENTS", ref _data.COMMENTS); } set { Write("COMMENTS", ref _data.COMMENTS, value); } }

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kaddrkey = Address;
			object kprclkey = Parcel;
			object kpropkey = Property;
			object kcompkey = Asset;
			object kbldgfloor = BuildingFloor;
			object kbldgroom = BuildingRoom;
			object ksiterelationship = SiteRelationship;
			object ksitestatus = SiteStatus;
		}

		public override void SetDefaultValues()
		{
			_data.APBLDGASSOCPROPKEY = NullDefault.IntDefault;
			_data.APBLDGKEY = 1;
			_data.TYPE = 0;
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.PRCLKEY = NullDefault.IntDefault;
			_data.PROPKEY = NullDefault.IntDefault;
			_data.COMPKEY = NullDefault.IntDefault;
			_data.BLDGFLOOR = NullDefault.IntDefault;
			_data.BLDGROOM = NullDefault.IntDefault;
			_data.LINEARFROMFT = 0d;
			_data.LINEARFROMM = 0d;
			_data.LINEARTOFT = 0d;
			_data.LINEARTOM = 0d;
			_data.SITERELATIONSHIP = NullDefault.StringDefault;
			_data.SITESTATUS = NullDefault.StringDefault;
			_data.STARTDTTM = NullDefault.DateTimeDefault;
			_data.ENDDTTM = NullDefault.DateTimeDefault;
			_data.COMMENTS = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BLDGASSOCPROP", "CDR_Building", "AssociatedProperty", "CDR.Building", "Welririx.CDR.Building.AssociatedProperty", true);
				ModuleSchema.Col(t, "APBLDGASSOCPROPKEY", "AssociatedPropertyKey", "I", true);
				ModuleSchema.Col(t, "APBLDGKEY", "BuildingApplication", "I", false, "CDR.Building.BLDGAPPL", "APBLDGKEY", "CDR.Building.BuildingApplication");
				ModuleSchema.Col(t, "TYPE", "Type", "I");
				ModuleSchema.Col(t, "ADDRKEY", "Address", "I", false, "Property.ADDRESS", "ADDRKEY", "Property.Address");
				ModuleSchema.Col(t, "PRCLKEY", "Parcel", "I", false, "Property.PARCEL", "PRCLKEY", "Property.Parcel");
				ModuleSchema.Col(t, "PROPKEY", "Property", "I", false, "Property.PROPERTYINFORMATION", "PROPKEY", "Property.PropertyInformation");
				ModuleSchema.Col(t, "COMPKEY", "Asset", "I", false, "AssetManagement.COMP", "COMPKEY", "AssetManagement.Asset");
				ModuleSchema.Col(t, "BLDGFLOOR", "BuildingFloor", "I", false, "AssetManagement.Building.BLDGFLOR", "BLDGDTLKEY", "AssetManagement.Building.BuildingFloor");
				ModuleSchema.Col(t, "BLDGROOM", "BuildingRoom", "I", false, "AssetManagement.Building.BLDGROOM", "BLDGDTLKEY", "AssetManagement.Building.BuildingRoom");
				ModuleSchema.Col(t, "LINEARFROMFT", "LinearFromFeet", "F");
				ModuleSchema.Col(t, "LINEARFROMM", "LinearFromMeters", "F");
				ModuleSchema.Col(t, "LINEARTOFT", "LinearToFeet", "F");
				ModuleSchema.Col(t, "LINEARTOM", "LinearToMeters", "F");
				ModuleSchema.Col(t, "SITERELATIONSHIP", "SiteRelationship", "V", false, "CDR.SITERELATIONSHIP", "CODE", "CDR.SiteRelationship");
				ModuleSchema.Col(t, "SITESTATUS", "SiteStatus", "V", false, "CDR.SITESTATUS", "CODE", "CDR.SiteStatus");
				ModuleSchema.Col(t, "STARTDTTM", "StartDateTime", "T");
				ModuleSchema.Col(t, "ENDDTTM", "EndDateTime", "T");
				ModuleSchema.Col(t, "COMMENTS", "Comments", "V");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IAssociatedPropertyCollection : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	[Serializable]
	public partial class AssociatedPropertyCollection : ModuleCollection<AssociatedProperty.AssociatedPropertyData>, IAssociatedPropertyCollection
	{

		public AssociatedPropertyCollection() : base() { InitWithParent("BLDGASSOCPROP", "APBLDGASSOCPROPKEY", "APBLDGKEY", "BLDGAPPL"); }

		protected override string ChildMoniker { get { return "Welririx.CDR.Building.AssociatedProperty"; } }

		public int BuildingApplication { get { return _data.APBLDGKEY; } set { Filter("APBLDGKEY", ref _data.APBLDGKEY, value); } }

		public override void SetDefaultValues()
		{
			_data.APBLDGASSOCPROPKEY = NullDefault.IntDefault;
			_data.APBLDGKEY = NullDefault.IntDefault;
			_data.TYPE = NullDefault.IntDefault;
			_data.ADDRKEY = NullDefault.IntDefault;
			_data.PRCLKEY = NullDefault.IntDefault;
			_data.PROPKEY = NullDefault.IntDefault;
			_data.COMPKEY = NullDefault.IntDefault;
			_data.BLDGFLOOR = NullDefault.IntDefault;
			_data.BLDGROOM = NullDefault.IntDefault;
			_data.LINEARFROMFT = NullDefault.DoubleDefault;
			_data.LINEARFROMM = NullDefault.DoubleDefault;
			_data.LINEARTOFT = NullDefault.DoubleDefault;
			_data.LINEARTOM = NullDefault.DoubleDefault;
			_data.SITERELATIONSHIP = NullDefault.StringDefault;
			_data.SITESTATUS = NullDefault.StringDefault;
			_data.STARTDTTM = NullDefault.DateTimeDefault;
			_data.ENDDTTM = NullDefault.DateTimeDefault;
			_data.COMMENTS = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return AssociatedProperty.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return AssociatedProperty.GetSchemaTable(out oTable); }
	}

	public interface IBuildingPlanningApplication : IComponent
	{
		IBuildingApplication BuildingApplication { get; set; }
	}

	[Serializable]
	public partial class BuildingPlanningApplication : ModuleComponent<BuildingPlanningApplication.BuildingPlanningApplicationData>, IBuildingPlanningApplication
	{
		[Serializable]
		public class BuildingPlanningApplicationData : ModuleData<BuildingPlanningApplicationData>
		{
			public int APBLDGKEY;
			public int APPLANKEY;
		}

		private static SchemaTable m_SchemaTable;

		public BuildingPlanningApplication() : base() { Init("BLDGPLANAPPL", "APBLDGKEY", "APPLANKEY"); }

		public IBuildingApplication BuildingApplication
		{
			get { return Child<IBuildingApplication, int>("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", true, ref _data.APBLDGKEY, 1, c => c.BuildingApplicationKey, (c, k) => c.BuildingApplicationKey = k); }
			set { SetChildKey("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", true, ref _data.APBLDGKEY, 1, value, c => c.BuildingApplicationKey); }
		}

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kapbldgkey = BuildingApplication;
		}

		public override void SetDefaultValues()
		{
			_data.APBLDGKEY = NullDefault.IntDefault;
			_data.APPLANKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BLDGPLANAPPL", "CDR_Building", "BuildingPlanningApplication", "CDR.Building", "Welririx.CDR.Building.BuildingPlanningApplication", false);
				ModuleSchema.Col(t, "APBLDGKEY", "BuildingApplication", "I", true, "CDR.Building.BLDGAPPL", "APBLDGKEY", "CDR.Building.BuildingApplication");
				ModuleSchema.Col(t, "APPLANKEY", "PlanningApplication", "I", true, "CDR.Planning.PLANAPPL", "APPLANKEY", "CDR.Planning.PlanningApplication");
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	public interface IBuildingPlanningApplicationCollectionBase : IComponentCollection
	{
		int PlanningApplication { get; set; }
	}

	public interface IBuildingPlanningApplicationCollection : IBuildingPlanningApplicationCollectionBase
	{

	}

	[Serializable]
	public partial class BuildingPlanningApplicationCollection : ModuleCollection<BuildingPlanningApplication.BuildingPlanningApplicationData>, IBuildingPlanningApplicationCollection
	{

		public BuildingPlanningApplicationCollection() : base() { Init("BLDGPLANAPPL", "APBLDGKEY", "APPLANKEY"); }

		protected override string ChildMoniker { get { return "Welririx.CDR.Building.BuildingPlanningApplication"; } }

		public int PlanningApplication { get { return _data.APPLANKEY; } set { Filter("APPLANKEY", ref _data.APPLANKEY, value); } }

		public override void SetDefaultValues()
		{
			_data.APBLDGKEY = NullDefault.IntDefault;
			_data.APPLANKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { return BuildingPlanningApplication.GetSchemaTable(out oTable); }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { return BuildingPlanningApplication.GetSchemaTable(out oTable); }
	}
}
