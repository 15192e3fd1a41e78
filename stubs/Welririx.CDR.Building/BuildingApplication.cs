// Stand-in for Welririx.CDR.Building's BuildingApplication (other module): a building application (CDR_Building.BLDGAPPL,
// key APBLDGKEY) with number, type, process state, primary site, associated sites and the planning conditions it
// holds; it reports and deletes its inherited planning conditions the way the planning application does.
// Its number and planning-condition jobs are shared with the other module's copy in ModuleApplication
// (Welririx.ModuleStandIns/CDRModuleStandIn.cs).
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.ModuleStandIns;

namespace Welririx.CDR.Building
{
	public interface IBuildingApplicationBase : IComponent
	{
		int BuildingApplicationKey { get; set; }
	}

	public interface IBuildingApplication : IBuildingApplicationBase
	{
		string ApplicationNumber { get; set; }
		IApplicationType ApplicationType { get; set; }
		IApplicationProcessState ProcessState { get; set; }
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
		IAssociatedPropertyCollection AssociatedProperties { get; }
		IPlanningConditionCollection PlanningConditions { get; }
		new object PrimaryKey { get; set; }
		Result GetPlanningConditionTypeChildApplications(ref Hashtable applicationsToProcess);
		Result GetInheritedPlanningConditionCount(Hashtable planCondTypesToDelete, ref Hashtable processedApplications, ref int conditionCount);
		Result DeleteInheritedPlanningConditions(Hashtable planCondTypesToDelete, Welririx.CDR.CDRProductFamily parentCDRType, int parentApplicationKey);
		int CountChildrenForPlanningConditions(string apType, string procState, Welririx.CDR.CDRProductFamily prodFam);
		Result FillLinkedProperties();
		Result isAssocPropADuplicate(IAssociatedProperty site);
	}

	[Serializable]
	public partial class BuildingApplication : ModuleApplication<BuildingApplication.BuildingApplicationData>, IBuildingApplication
	{
		public const string ClassName = "Welririx.CDR.Building.BuildingApplication";

		[Serializable]
		public class BuildingApplicationData : ModuleApplicationData<BuildingApplicationData>
		{
			public int APBLDGKEY;
			public int APBLDGDEFNKEY;
			public int APBLDGPROCESSSTATEKEY;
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
		}

		private static SchemaTable m_SchemaTable;

		public BuildingApplication() : base() { InitWithID("BLDGAPPL", "APBLDGKEY", "APNO"); }

		public int BuildingApplicationKey { get { return _data.APBLDGKEY; } set { Write("APBLDGKEY", ref _data.APBLDGKEY, value, true); } }

		protected override int ApplicationKeyValue { get { return BuildingApplicationKey; } set { BuildingApplicationKey = value; } }

		protected override string ApplicationTag { get { return "BLDG"; } }

		protected override IComponentCollection PlanningConditionList { get { return PlanningConditions; } }

		public IApplicationType ApplicationType
		{
			get { return Child<IApplicationType, int>("Welririx.CDR.Building.ApplicationType", "ApplicationType", "APBLDGDEFNKEY", false, ref _data.APBLDGDEFNKEY, 1, c => c.ApplicationTypeKey, (c, k) => c.ApplicationTypeKey = k); }
			set { SetChildKey("Welririx.CDR.Building.ApplicationType", "ApplicationType", "APBLDGDEFNKEY", false, ref _data.APBLDGDEFNKEY, 1, value, c => c.ApplicationTypeKey); }
		}

		public IApplicationProcessState ProcessState
		{
			get { return Child<IApplicationProcessState, int>("Welririx.CDR.Building.ApplicationProcessState", "ProcessState", "APBLDGPROCESSSTATEKEY", false, ref _data.APBLDGPROCESSSTATEKEY, 1, c => c.ProcessStateKey, (c, k) => c.ProcessStateKey = k); }
			set { SetChildKey("Welririx.CDR.Building.ApplicationProcessState", "ProcessState", "APBLDGPROCESSSTATEKEY", false, ref _data.APBLDGPROCESSSTATEKEY, 1, value, c => c.ProcessStateKey); }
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

		public IAssociatedPropertyCollection AssociatedProperties
		{
			get { return ChildCollection<IAssociatedPropertyCollection>("Welririx.CDR.Building.AssociatedPropertyCollection", "AssociatedProperties", () => BuildingApplicationKey, c => c.BuildingApplication, (c, k) => c.BuildingApplication = k); }
		}

		public IPlanningConditionCollection PlanningConditions
		{
			get { return ChildCollection<IPlanningConditionCollection>("Welririx.CDR.Building.PlanningConditionCollection", "PlanningConditions", () => BuildingApplicationKey, c => c.BuildingApplication, (c, k) => c.BuildingApplication = k); }
		}

		/// <summary>Success when an associated site of the same kind and key is already on the application, NoDataFound otherwise.</summary>
		public Result isAssocPropADuplicate(IAssociatedProperty site)
		{
			if (site == null)
				return Result.NoDataFound;
			foreach (IAssociatedProperty existing in AssociatedProperties)
			{
				if (existing.Type != site.Type)
					continue;
				bool same = false;
				switch (site.Type)
				{
					case Welririx.Property.ApplicationSiteOption.Address:
						same = existing.Address.AddressKey == site.Address.AddressKey;
						break;
					case Welririx.Property.ApplicationSiteOption.Parcel:
						same = existing.Parcel.ParcelKey == site.Parcel.ParcelKey;
						break;
					case Welririx.Property.ApplicationSiteOption.Property:
						same = existing.Property.PropertyKey == site.Property.PropertyKey;
						break;
					case Welririx.Property.ApplicationSiteOption.Asset:
						same = existing.Asset.AssetKey == site.Asset.AssetKey
							&& existing.BuildingFloor.FloorDetailKey == site.BuildingFloor.FloorDetailKey
							&& existing.BuildingRoom.RoomDetailKey == site.BuildingRoom.RoomDetailKey
							&& Math.Round(existing.LinearFromFeet, 4) == Math.Round(site.LinearFromFeet, 4)
							&& Math.Round(existing.LinearToFeet, 4) == Math.Round(site.LinearToFeet, 4);
						break;
				}
				if (same)
					return Result.Success;
			}
			return Result.NoDataFound;
		}

		/// <summary>
		/// Adds as associated sites the current parcels, addresses and properties linked to the primary site (address,
		/// else parcel, else property), skipping those already on the application.
		/// </summary>
		public Result FillLinkedProperties()
		{
			Result result = Result.Success;
			if (Address.AddressKey > 1)
			{
				foreach (Welririx.Property.IAddressParcelLink link in Address.AddressParcelLinks)
					result.Add(AddLinkedSite(Welririx.Property.ApplicationSiteOption.Parcel, link.Parcel.ParcelKey, link.Parcel.IsCurrent));
				foreach (Welririx.Property.IPropertyAddressLink link in Address.PropertyAddressLinks)
					result.Add(AddLinkedSite(Welririx.Property.ApplicationSiteOption.Property, link.PropertyKey.PropertyKey, link.PropertyKey.IsCurrent));
			}
			else if (Parcel.ParcelKey > 1)
			{
				foreach (Welririx.Property.IAddressParcelLink link in Parcel.AddressParcelLinks)
					result.Add(AddLinkedSite(Welririx.Property.ApplicationSiteOption.Address, link.Address.AddressKey, link.Address.IsCurrent));
				foreach (Welririx.Property.IProperty_Parcel link in Parcel.Property_Parcels)
					result.Add(AddLinkedSite(Welririx.Property.ApplicationSiteOption.Property, link.PropertyKey.PropertyKey, link.PropertyKey.IsCurrent));
			}
			else if (Property.PropertyKey > 1)
			{
				foreach (Welririx.Property.IProperty_Parcel link in Property.Property_Parcels)
					result.Add(AddLinkedSite(Welririx.Property.ApplicationSiteOption.Parcel, link.ParcelKey.ParcelKey, link.ParcelKey.IsCurrent));
				foreach (Welririx.Property.IPropertyAddressLink link in Property.PropertyAddressLinks)
					result.Add(AddLinkedSite(Welririx.Property.ApplicationSiteOption.Address, link.AddressKey.AddressKey, link.AddressKey.IsCurrent));
			}
			return result;
		}

		private Result AddLinkedSite(Welririx.Property.ApplicationSiteOption type, int key, bool isCurrent)
		{
			if (key <= 1 || !isCurrent)
				return Result.Success;
			IAssociatedProperty site = (IAssociatedProperty)ServerApplication.NewComponent(NS_ASSOCIATEDPROPERTY, this, UserInfo);
			site.Type = type;
			if (type == Welririx.Property.ApplicationSiteOption.Address)
				site.Address.AddressKey = key;
			else if (type == Welririx.Property.ApplicationSiteOption.Parcel)
				site.Parcel.ParcelKey = key;
			else
				site.Property.PropertyKey = key;
			if (!isAssocPropADuplicate(site).IsNoDataFound)
				return Result.Success;
			site.BuildingApplication = BuildingApplicationKey;
			return AssociatedProperties.Add(site);
		}

		private const string NS_ASSOCIATEDPROPERTY = "Welririx.CDR.Building.AssociatedProperty";

		/// <summary>Copies the keys of the children into the foreign key columns before a save.</summary>
		protected override void SyncChildKeys()
		{
			object kapbldgdefnkey = ApplicationType;
			object kapbldgprocessstatekey = ProcessState;
			object kaddrkey = Address;
			object kprclkey = Parcel;
			object kpropkey = Property;
			object kcompkey = Asset;
			object kbldgfloor = BuildingFloor;
			object kbldgroom = BuildingRoom;
		}

		public override void SetDefaultValues()
		{
			_data.APBLDGKEY = NullDefault.IntDefault;
			_data.APBLDGDEFNKEY = NullDefault.IntDefault;
			_data.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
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
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable t = ModuleSchema.Table("BLDGAPPL", "CDR_Building", "BuildingApplication", "CDR.Building", "Welririx.CDR.Building.BuildingApplication", true);
				ModuleSchema.Col(t, "APBLDGKEY", "BuildingApplicationKey", "I", true);
				ModuleSchema.Col(t, "APNO", "ApplicationNumber", "V");
				ModuleSchema.Col(t, "APBLDGDEFNKEY", "ApplicationType", "I", false, "CDR.Building.BLDGAPPLTYPE", "APBLDGDEFNKEY", "CDR.Building.ApplicationType");
				ModuleSchema.Col(t, "APBLDGPROCESSSTATEKEY", "ProcessState", "I", false, "CDR.Building.BLDGPROCESSSTATE", "APBLDGPROCESSSTATEKEY", "CDR.Building.ApplicationProcessState");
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
				m_SchemaTable = t;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}
