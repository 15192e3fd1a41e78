namespace Welririx.CDR.Planning
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.AssetManagement;
    using Welririx.AssetManagement.Building;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Property;

    [GeneratedCode("Contoso Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AssociatedPropertyBase : Component, IAssociatedPropertyBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        // Members
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private AssociatedPropertyBaseData _associatedPropertyBaseData = new AssociatedPropertyBaseData();

        // Auto-generated routines
        public AssociatedPropertyBase()
        {
            m_sTableName = "PLANASSOCPROP";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANASSOCPROPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
            SetDefaultValues();
        }
        
        public AssociatedPropertyBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANASSOCPROP";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANASSOCPROPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
            SetDefaultValues();
        }

        [GeneratedCode("Contoso Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class AssociatedPropertyBaseData : ComponentData<AssociatedPropertyBaseData>
        {
			// Members
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ADDRKEY;
			public int APPLANASSOCPROPKEY;
			public int APPLANKEY;
			public int BLDGFLOOR;
			public int BLDGROOM;
			public string COMMENTS;
			public int COMPKEY;
			public DateTime ENDDTTM;
			public double LINEARFROMFT;
			public double LINEARFROMM;
			public double LINEARTOFT;
			public double LINEARTOM;
			public string LINKEDLOCFLAG;
			public string MODBY;
			public DateTime MODDTTM;
			public int PRCLKEY;
			public int PROPKEY;
			public string SITERELATIONSHIP;
			public string SITESTATUS;
			public DateTime STARTDTTM;
			public int TYPE;

			// Auto-generated routines
            public AssociatedPropertyBaseData() : base(23)
			{
			}
            
            public override int GetColumnIndex(string name)
            {
                int val = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        val = 0;
                        break;
                    case "ADDDTTM":
                        val = 1;
                        break;
                    case "ADDRKEY":
                        val = 2;
                        break;
                    case "APPLANASSOCPROPKEY":
                        val = 3;
                        break;
                    case "APPLANKEY":
                        val = 4;
                        break;
                    case "BLDGFLOOR":
                        val = 5;
                        break;
                    case "BLDGROOM":
                        val = 6;
                        break;
                    case "COMMENTS":
                        val = 7;
                        break;
                    case "COMPKEY":
                        val = 8;
                        break;
                    case "ENDDTTM":
                        val = 9;
                        break;
                    case "LINEARFROMFT":
                        val = 10;
                        break;
                    case "LINEARFROMM":
                        val = 11;
                        break;
                    case "LINEARTOFT":
                        val = 12;
                        break;
                    case "LINEARTOM":
                        val = 13;
                        break;
                    case "LINKEDLOCFLAG":
                        val = 14;
                        break;
                    case "MODBY":
                        val = 15;
                        break;
                    case "MODDTTM":
                        val = 16;
                        break;
                    case "PRCLKEY":
                        val = 17;
                        break;
                    case "PROPKEY":
                        val = 18;
                        break;
                    case "SITERELATIONSHIP":
                        val = 19;
                        break;
                    case "SITESTATUS":
                        val = 20;
                        break;
                    case "STARTDTTM":
                        val = 21;
                        break;
                    case "TYPE":
                        val = 22;
                        break;
                }
                return val;
            }
            
            protected override void Copy(AssociatedPropertyBaseData from, AssociatedPropertyBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.APPLANASSOCPROPKEY = from.APPLANASSOCPROPKEY;
                to.APPLANKEY = from.APPLANKEY;
                to.BLDGFLOOR = from.BLDGFLOOR;
                to.BLDGROOM = from.BLDGROOM;
                to.COMMENTS = from.COMMENTS;
                to.COMPKEY = from.COMPKEY;
                to.ENDDTTM = from.ENDDTTM;
                to.LINEARFROMFT = from.LINEARFROMFT;
                to.LINEARFROMM = from.LINEARFROMM;
                to.LINEARTOFT = from.LINEARTOFT;
                to.LINEARTOM = from.LINEARTOM;
                to.LINKEDLOCFLAG = from.LINKEDLOCFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PRCLKEY = from.PRCLKEY;
                to.PROPKEY = from.PROPKEY;
                to.SITERELATIONSHIP = from.SITERELATIONSHIP;
                to.SITESTATUS = from.SITESTATUS;
                to.STARTDTTM = from.STARTDTTM;
                to.TYPE = from.TYPE;
            }
        }

		public virtual IAddress Address
		{
			get 
			{
                if(CanAutoLoad("ADDRKEY"))
                    LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;

				if(_associatedPropertyBaseData.ADDRKEY == NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.ADDRKEY = 1; _associatedPropertyBaseData.SetNotNull("ADDRKEY");
				}
				oResult = GetChild("Welririx.Property.Address", "Address", ref oComponent, true);  // retrieve a local copy of the component
				if(oResult[0].Code == 30)     // A matching component was not found, 30 = returning empty component(s)
				{	// Initialize the local copy of the component with the key
					((Welririx.Property.IAddress)oComponent).AddressKey = _associatedPropertyBaseData.ADDRKEY;
				}
				else if(oComponent != null)
				{	// Synchronize key data with new component
					_associatedPropertyBaseData.ADDRKEY = ((Welririx.Property.IAddress)oComponent).AddressKey;
                    base.InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
				}
				return (IAddress)oComponent;
			}
			set 
			{
				if(CanAutoLoad("ADDRKEY"))
					LoadByKey();

				bool oValueUnchanged = false;

				if(value == null && _associatedPropertyBaseData.ADDRKEY == NullDefault.IntDefault ||
					value != null && _associatedPropertyBaseData.ADDRKEY == value.AddressKey)
				{	// No real change in value
					oValueUnchanged = true;
				}
				else
				{
					_associatedPropertyBaseData.SetDirty("ADDRKEY");
				}

				if(value == null || value.AddressKey == 0)
				{
					RemoveChild("Welririx.Property.Address", "Address");
					_associatedPropertyBaseData.ADDRKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Address", "Address", value);
					_associatedPropertyBaseData.ADDRKEY = value.AddressKey;
				}
				
				_associatedPropertyBaseData.SetNotNull("ADDRKEY");

				if(!oValueUnchanged)
				{
					base.InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
				}
			}

		}
		public virtual IAsset Asset
		{
			get 
			{
                if(CanAutoLoad("COMPKEY"))
                    LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;

				if(_associatedPropertyBaseData.COMPKEY == NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.COMPKEY = 1; _associatedPropertyBaseData.SetNotNull("COMPKEY");
				}
				oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oComponent, true);  // retrieve a local copy of the component
				if(oResult[0].Code == 30)     // A matching component was not found, 30 = returning empty component(s)
				{	// Initialize the local copy of the component with the key
					((Welririx.AssetManagement.IAssetBase)(Welririx.AssetManagement.IAsset)oComponent).AssetKey = _associatedPropertyBaseData.COMPKEY;
				}
				else if(oComponent != null)
				{	// Synchronize key data with new component
					_associatedPropertyBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)(Welririx.AssetManagement.IAsset)oComponent).AssetKey;
                    base.InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
				}
				return (IAsset)oComponent;
			}
			set 
			{
				if(CanAutoLoad("COMPKEY"))
					LoadByKey();

				bool oValueUnchanged = false;

				if(value == null && _associatedPropertyBaseData.COMPKEY == NullDefault.IntDefault ||
					value != null && _associatedPropertyBaseData.COMPKEY == ((Welririx.AssetManagement.IAssetBase)value).AssetKey)
				{	// No real change in value
					oValueUnchanged = true;
				}
				else
				{
					_associatedPropertyBaseData.SetDirty("COMPKEY");
				}

				if(value == null || ((Welririx.AssetManagement.IAssetBase)value).AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_associatedPropertyBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					_associatedPropertyBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)value).AssetKey;
				}
				
				_associatedPropertyBaseData.SetNotNull("COMPKEY");

				if(!oValueUnchanged)
				{
					base.InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
				}
			}

		}
		public virtual int AssociatedPropertyKey
		{
			get 
			{ 
                return _associatedPropertyBaseData.APPLANASSOCPROPKEY;
			}
			set 
			{
				bool oNotifyParent = false;
				bool oValueChanged = false;

				if(_associatedPropertyBaseData.APPLANASSOCPROPKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("APPLANASSOCPROPKEY");
					oValueChanged = true;
					IsValid = IsLoaded = false;
					oNotifyParent = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("APPLANASSOCPROPKEY");
					_associatedPropertyBaseData.APPLANASSOCPROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("APPLANASSOCPROPKEY");
					_associatedPropertyBaseData.APPLANASSOCPROPKEY = value;
				}

				if(oNotifyParent)
				{
					NotifyParent();
				}

				if(oValueChanged)
				{	// Internal method to notify components contained in me of change and my IsValid/IsLoaded and to raise PropertyChanged as needed.
					base.InternalOnPropertyChanged("APPLANASSOCPROPKEY", _associatedPropertyBaseData.APPLANASSOCPROPKEY);
				}
			}
		}
		public virtual IBuildingFloor BuildingFloor
		{
			get 
			{
                if(CanAutoLoad("BLDGFLOOR"))
                    LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;

				if(_associatedPropertyBaseData.BLDGFLOOR == NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.BLDGFLOOR = 1; _associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
				}
				oResult = GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref oComponent, true);  // retrieve a local copy of the component
				if(oResult[0].Code == 30)     // A matching component was not found, 30 = returning empty component(s)
				{	// Initialize the local copy of the component with the key
					((Welririx.AssetManagement.Building.IBuildingFloorBase)(Welririx.AssetManagement.Building.IBuildingFloor)oComponent).FloorDetailKey = _associatedPropertyBaseData.BLDGFLOOR;
				}
				else if(oComponent != null)
				{	// Synchronize key data with new component
					_associatedPropertyBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloorBase)(Welririx.AssetManagement.Building.IBuildingFloor)oComponent).FloorDetailKey;
                    base.InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
				}
				return (IBuildingFloor)oComponent;
			}
			set 
			{
				if(CanAutoLoad("BLDGFLOOR"))
					LoadByKey();

				bool oValueUnchanged = false;

				if(value == null && _associatedPropertyBaseData.BLDGFLOOR == NullDefault.IntDefault ||
					value != null && _associatedPropertyBaseData.BLDGFLOOR == ((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey)
				{	// No real change in value
					oValueUnchanged = true;
				}
				else
				{
					_associatedPropertyBaseData.SetDirty("BLDGFLOOR");
				}

				if(value == null || ((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
					_associatedPropertyBaseData.BLDGFLOOR = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
					_associatedPropertyBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey;
				}
				
				_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");

				if(!oValueUnchanged)
				{
					base.InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
				}
			}

		}
		public virtual IBuildingRoom BuildingRoom
		{
			get 
			{
                if(CanAutoLoad("BLDGROOM"))
                    LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;

				if(_associatedPropertyBaseData.BLDGROOM == NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.BLDGROOM = 1; _associatedPropertyBaseData.SetNotNull("BLDGROOM");
				}
				oResult = GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref oComponent, true);  // retrieve a local copy of the component
				if(oResult[0].Code == 30)     // A matching component was not found, 30 = returning empty component(s)
				{	// Initialize the local copy of the component with the key
					((Welririx.AssetManagement.Building.IBuildingRoomBase)(Welririx.AssetManagement.Building.IBuildingRoom)oComponent).RoomDetailKey = _associatedPropertyBaseData.BLDGROOM;
				}
				else if(oComponent != null)
				{	// Synchronize key data with new component
					_associatedPropertyBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoomBase)(Welririx.AssetManagement.Building.IBuildingRoom)oComponent).RoomDetailKey;
                    base.InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
				}
				return (IBuildingRoom)oComponent;
			}
			set 
			{
				if(CanAutoLoad("BLDGROOM"))
					LoadByKey();

				bool oValueUnchanged = false;

				if(value == null && _associatedPropertyBaseData.BLDGROOM == NullDefault.IntDefault ||
					value != null && _associatedPropertyBaseData.BLDGROOM == ((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey)
				{	// No real change in value
					oValueUnchanged = true;
				}
				else
				{
					_associatedPropertyBaseData.SetDirty("BLDGROOM");
				}

				if(value == null || ((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
					_associatedPropertyBaseData.BLDGROOM = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
					_associatedPropertyBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey;
				}
				
				_associatedPropertyBaseData.SetNotNull("BLDGROOM");

				if(!oValueUnchanged)
				{
					base.InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
				}
			}

		}
		public virtual string Comments
		{
			get 
			{
                if(CanAutoLoad("COMMENTS"))
                    LoadByKey();
				
                return _associatedPropertyBaseData.COMMENTS;
			}
			set 
			{
				if(CanAutoLoad("COMMENTS"))
					LoadByKey();

				bool oValueChanged = false;

				if(_associatedPropertyBaseData.COMMENTS != value)
				{
                    _associatedPropertyBaseData.SetDirty("COMMENTS");

					oValueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("COMMENTS");
					_associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("COMMENTS");
					_associatedPropertyBaseData.COMMENTS = value;
				}

				if(oValueChanged)
				{	// Internal method to notify components contained in me of change and my IsValid/IsLoaded and to raise PropertyChanged as needed.
					base.InternalOnPropertyChanged("COMMENTS", _associatedPropertyBaseData.COMMENTS);
				}
			}
		}
		public virtual DateTime EndDateTime
		{
			get 
			{
                if(CanAutoLoad("ENDDTTM"))
                    LoadByKey();
				
                return _associatedPropertyBaseData.ENDDTTM;
			}
			set 
			{
				if(CanAutoLoad("ENDDTTM"))
					LoadByKey();

				bool oValueChanged = false;

				if(_associatedPropertyBaseData.ENDDTTM != value)
				{
                    _associatedPropertyBaseData.SetDirty("ENDDTTM");

					oValueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("ENDDTTM");
					_associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("ENDDTTM");
					_associatedPropertyBaseData.ENDDTTM = value;
				}

				if(oValueChanged)
				{	// Internal method to notify components contained in me of change and my IsValid/IsLoaded and to raise PropertyChanged as needed.
					base.InternalOnPropertyChanged("ENDDTTM", _associatedPropertyBaseData.ENDDTTM);
				}
			}
		}
		public virtual bool isLinkedLocation
		{
			get 
			{
                if(CanAutoLoad("LINKEDLOCFLAG"))
                    LoadByKey();
				
                return _associatedPropertyBaseData.LINKEDLOCFLAG == "Y";
			}
			set 
			{
				if(CanAutoLoad("LINKEDLOCFLAG"))
					LoadByKey();

				bool oValueChanged = false;

				if(_associatedPropertyBaseData.LINKEDLOCFLAG != (value ? "Y" : "N"))
				{
                    _associatedPropertyBaseData.SetDirty("LINKEDLOCFLAG");

					oValueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("LINKEDLOCFLAG");
					_associatedPropertyBaseData.LINKEDLOCFLAG = "N";
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("LINKEDLOCFLAG");
					_associatedPropertyBaseData.LINKEDLOCFLAG = value ? "Y" : "N";
				}

				if(oValueChanged)
				{	// Internal method to notify components contained in me of change and my IsValid/IsLoaded and to raise PropertyChanged as needed.
					base.InternalOnPropertyChanged("LINKEDLOCFLAG", _associatedPropertyBaseData.LINKEDLOCFLAG);
				}
			}
		}
		public virtual double LinearFromFeet
		{
			get 
			{
                if(CanAutoLoad("LINEARFROMFT"))
                    LoadByKey();
				
                return _associatedPropertyBaseData.LINEARFROMFT;
			}
			set 
			{
				if(CanAutoLoad("LINEARFROMFT"))
					LoadByKey();

				bool oValueChanged = false;

				if(_associatedPropertyBaseData.LINEARFROMFT != value)
				{
                    _associatedPropertyBaseData.SetDirty("LINEARFROMFT");

					oValueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("LINEARFROMFT");
					_associatedPropertyBaseData.LINEARFROMFT = NullDefault.DoubleDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("LINEARFROMFT");
					_associatedPropertyBaseData.LINEARFROMFT = value;
				}

				if(oValueChanged)
				{	// Internal method to notify components contained in me of change and my IsValid/IsLoaded and to raise PropertyChanged as needed.
					base.InternalOnPropertyChanged("LINEARFROMFT", _associatedPropertyBaseData.LINEARFROMFT);
				}
			}
		}
		public virtual double LinearFromMeters
		{
			get 
			{
                if(CanAutoLoad("LINEARFROMM"))
                    LoadByKey();
				
                return _associatedPropertyBaseData.LINEARFROMM;
			}
			set 
			{
				if(CanAutoLoad("LINEARFROMM"))
					LoadByKey();

				bool oValueChanged = false;

				if(_associatedPropertyBaseData.LINEARFROMM != value)
				{
                    _associatedPropertyBaseData.SetDirty("LINEARFROMM");

					oValueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("LINEARFROMM");
					_associatedPropertyBaseData.LINEARFROMM = NullDefault.DoubleDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("LINEARFROMM");
					_associatedPropertyBaseData.LINEARFROMM = value;
				}

				if(oValueChanged)
				{	// Internal method to notify components contained in me of change and my IsValid/IsLoaded and to raise PropertyChanged as needed.
					base.InternalOnPropertyChanged("LINEARFROMM", _associatedPropertyBaseData.LINEARFROMM);
				}
			}
		}
		public virtual double LinearToFeet
		{
			get 
			{
                if(CanAutoLoad("LINEARTOFT"))
                    LoadByKey();
				
                return _associatedPropertyBaseData.LINEARTOFT;
			}
			set 
			{
				if(CanAutoLoad("LINEARTOFT"))
					LoadByKey();

				bool oValueChanged = false;

				if(_associatedPropertyBaseData.LINEARTOFT != value)
				{
                    _associatedPropertyBaseData.SetDirty("LINEARTOFT");

					oValueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("LINEARTOFT");
					_associatedPropertyBaseData.LINEARTOFT = NullDefault.DoubleDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("LINEARTOFT");
					_associatedPropertyBaseData.LINEARTOFT = value;
				}

				if(oValueChanged)
				{	// Internal method to notify components contained in me of change and my IsValid/IsLoaded and to raise PropertyChanged as needed.
					base.InternalOnPropertyChanged("LINEARTOFT", _associatedPropertyBaseData.LINEARTOFT);
				}
			}
		}
		public virtual double LinearToMeters
		{
			get 
			{
                if(CanAutoLoad("LINEARTOM"))
                    LoadByKey();
				
                return _associatedPropertyBaseData.LINEARTOM;
			}
			set 
			{
				if(CanAutoLoad("LINEARTOM"))
					LoadByKey();

				bool oValueChanged = false;

				if(_associatedPropertyBaseData.LINEARTOM != value)
				{
                    _associatedPropertyBaseData.SetDirty("LINEARTOM");

					oValueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("LINEARTOM");
					_associatedPropertyBaseData.LINEARTOM = NullDefault.DoubleDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("LINEARTOM");
					_associatedPropertyBaseData.LINEARTOM = value;
				}

				if(oValueChanged)
				{	// Internal method to notify components contained in me of change and my IsValid/IsLoaded and to raise PropertyChanged as needed.
					base.InternalOnPropertyChanged("LINEARTOM", _associatedPropertyBaseData.LINEARTOM);
				}
			}
		}
		public virtual IParcel Parcel
		{
			get 
			{
                if(CanAutoLoad("PRCLKEY"))
                    LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;

				if(_associatedPropertyBaseData.PRCLKEY == NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.PRCLKEY = 1; _associatedPropertyBaseData.SetNotNull("PRCLKEY");
				}
				oResult = GetChild("Welririx.Property.Parcel", "Parcel", ref oComponent, true);  // retrieve a local copy of the component
				if(oResult[0].Code == 30)     // A matching component was not found, 30 = returning empty component(s)
				{	// Initialize the local copy of the component with the key
					((Welririx.Property.IParcelBase)(Welririx.Property.IParcel)oComponent).ParcelKey = _associatedPropertyBaseData.PRCLKEY;
				}
				else if(oComponent != null)
				{	// Synchronize key data with new component
					_associatedPropertyBaseData.PRCLKEY = ((Welririx.Property.IParcelBase)(Welririx.Property.IParcel)oComponent).ParcelKey;
                    base.InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
				}
				return (IParcel)oComponent;
			}
			set 
			{
				if(CanAutoLoad("PRCLKEY"))
					LoadByKey();

				bool oValueUnchanged = false;

				if(value == null && _associatedPropertyBaseData.PRCLKEY == NullDefault.IntDefault ||
					value != null && _associatedPropertyBaseData.PRCLKEY == ((Welririx.Property.IParcelBase)value).ParcelKey)
				{	// No real change in value
					oValueUnchanged = true;
				}
				else
				{
					_associatedPropertyBaseData.SetDirty("PRCLKEY");
				}

				if(value == null || ((Welririx.Property.IParcelBase)value).ParcelKey == 0)
				{
					RemoveChild("Welririx.Property.Parcel", "Parcel");
					_associatedPropertyBaseData.PRCLKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Parcel", "Parcel", value);
					_associatedPropertyBaseData.PRCLKEY = ((Welririx.Property.IParcelBase)value).ParcelKey;
				}
				
				_associatedPropertyBaseData.SetNotNull("PRCLKEY");

				if(!oValueUnchanged)
				{
					base.InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
				}
			}

		}
		public virtual IPlanningApplication PlanningApplication
		{
			get 
			{
                if(CanAutoLoad("APPLANKEY"))
                    LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;

				if(_associatedPropertyBaseData.APPLANKEY == NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.APPLANKEY = 1; _associatedPropertyBaseData.SetNotNull("APPLANKEY");
				}
				oResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", ref oComponent, true);  // retrieve a local copy of the component
				if(oResult[0].Code == 30)     // A matching component was not found, 30 = returning empty component(s)
				{	// Initialize the local copy of the component with the key
					((IPlanningApplicationBase)(IPlanningApplication)oComponent).PlanningApplicationKey = _associatedPropertyBaseData.APPLANKEY;
				}
				else if(oComponent != null)
				{	// Synchronize key data with new component
					_associatedPropertyBaseData.APPLANKEY = ((IPlanningApplicationBase)(IPlanningApplication)oComponent).PlanningApplicationKey;
                    base.InternalOnPropertyChanged("APPLANKEY", _associatedPropertyBaseData.APPLANKEY);
				}
				return (IPlanningApplication)oComponent;
			}
			set 
			{
				if(CanAutoLoad("APPLANKEY"))
					LoadByKey();

				bool oValueUnchanged = false;

				if(value == null && _associatedPropertyBaseData.APPLANKEY == NullDefault.IntDefault ||
					value != null && _associatedPropertyBaseData.APPLANKEY == ((IPlanningApplicationBase)value).PlanningApplicationKey)
				{	// No real change in value
					oValueUnchanged = true;
				}
				else
				{
					_associatedPropertyBaseData.SetDirty("APPLANKEY");
				}

				if(value == null || ((IPlanningApplicationBase)value).PlanningApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication");
					_associatedPropertyBaseData.APPLANKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", value);
					_associatedPropertyBaseData.APPLANKEY = ((IPlanningApplicationBase)value).PlanningApplicationKey;
				}
				
				_associatedPropertyBaseData.SetNotNull("APPLANKEY");

				if(!oValueUnchanged)
				{
					base.InternalOnPropertyChanged("APPLANKEY", _associatedPropertyBaseData.APPLANKEY);
				}
			}

		}
		public virtual IPropertyInformation Property
		{
			get 
			{
                if(CanAutoLoad("PROPKEY"))
                    LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;

				if(_associatedPropertyBaseData.PROPKEY == NullDefault.IntDefault)
				{
					_associatedPropertyBaseData.PROPKEY = 1; _associatedPropertyBaseData.SetNotNull("PROPKEY");
				}
				oResult = GetChild("Welririx.Property.PropertyInformation", "Property", ref oComponent, true);  // retrieve a local copy of the component
				if(oResult[0].Code == 30)     // A matching component was not found, 30 = returning empty component(s)
				{	// Initialize the local copy of the component with the key
					((Welririx.Property.IPropertyInformationBase)(Welririx.Property.IPropertyInformation)oComponent).PropertyKey = _associatedPropertyBaseData.PROPKEY;
				}
				else if(oComponent != null)
				{	// Synchronize key data with new component
					_associatedPropertyBaseData.PROPKEY = ((Welririx.Property.IPropertyInformationBase)(Welririx.Property.IPropertyInformation)oComponent).PropertyKey;
                    base.InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
				}
				return (IPropertyInformation)oComponent;
			}
			set 
			{
				if(CanAutoLoad("PROPKEY"))
					LoadByKey();

				bool oValueUnchanged = false;

				if(value == null && _associatedPropertyBaseData.PROPKEY == NullDefault.IntDefault ||
					value != null && _associatedPropertyBaseData.PROPKEY == ((Welririx.Property.IPropertyInformationBase)value).PropertyKey)
				{	// No real change in value
					oValueUnchanged = true;
				}
				else
				{
					_associatedPropertyBaseData.SetDirty("PROPKEY");
				}

				if(value == null || ((Welririx.Property.IPropertyInformationBase)value).PropertyKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyInformation", "Property");
					_associatedPropertyBaseData.PROPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "Property", value);
					_associatedPropertyBaseData.PROPKEY = ((Welririx.Property.IPropertyInformationBase)value).PropertyKey;
				}
				
				_associatedPropertyBaseData.SetNotNull("PROPKEY");

				if(!oValueUnchanged)
				{
					base.InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
				}
			}

		}
		public virtual ISiteRelationship SiteRelationship
		{
			get 
			{
                if(CanAutoLoad("SITERELATIONSHIP"))
                    LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;

				if(_associatedPropertyBaseData.SITERELATIONSHIP == NullDefault.StringDefault)
				{
					_associatedPropertyBaseData.SITERELATIONSHIP = " "; _associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
				}
				oResult = GetChild("Welririx.CDR.SiteRelationship", "SiteRelationship", ref oComponent, true);  // retrieve a local copy of the component
				if(oResult[0].Code == 30)     // A matching component was not found, 30 = returning empty component(s)
				{	// Initialize the local copy of the component with the key
					((Welririx.Core.Business.IComponentCode)(Welririx.CDR.ISiteRelationship)oComponent).Code = _associatedPropertyBaseData.SITERELATIONSHIP;
				}
				else if(oComponent != null)
				{	// Synchronize key data with new component
					_associatedPropertyBaseData.SITERELATIONSHIP = ((Welririx.Core.Business.IComponentCode)(Welririx.CDR.ISiteRelationship)oComponent).Code;
                    base.InternalOnPropertyChanged("SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
				}
				return (ISiteRelationship)oComponent;
			}
			set 
			{
				if(CanAutoLoad("SITERELATIONSHIP"))
					LoadByKey();

				bool oValueUnchanged = false;

				if(value == null && _associatedPropertyBaseData.SITERELATIONSHIP == NullDefault.StringDefault ||
					value != null && _associatedPropertyBaseData.SITERELATIONSHIP == ((Welririx.Core.Business.IComponentCode)value).Code)
				{	// No real change in value
					oValueUnchanged = true;
				}
				else
				{
					_associatedPropertyBaseData.SetDirty("SITERELATIONSHIP");
				}

				if(value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.SiteRelationship", "SiteRelationship");
					_associatedPropertyBaseData.SITERELATIONSHIP = " ";
				}
				else
				{
					SetChild("Welririx.CDR.SiteRelationship", "SiteRelationship", value);
					_associatedPropertyBaseData.SITERELATIONSHIP = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				
				_associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");

				if(!oValueUnchanged)
				{
					base.InternalOnPropertyChanged("SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
				}
			}

		}
		public virtual ISiteStatus SiteStatus
		{
			get 
			{
                if(CanAutoLoad("SITESTATUS"))
                    LoadByKey();
				
				Result oResult = null;
				IComponent oComponent = null;

				if(_associatedPropertyBaseData.SITESTATUS == NullDefault.StringDefault)
				{
					_associatedPropertyBaseData.SITESTATUS = " "; _associatedPropertyBaseData.SetNotNull("SITESTATUS");
				}
				oResult = GetChild("Welririx.CDR.SiteStatus", "SiteStatus", ref oComponent, true);  // retrieve a local copy of the component
				if(oResult[0].Code == 30)     // A matching component was not found, 30 = returning empty component(s)
				{	// Initialize the local copy of the component with the key
					((Welririx.Core.Business.IComponentCode)(Welririx.CDR.ISiteStatus)oComponent).Code = _associatedPropertyBaseData.SITESTATUS;
				}
				else if(oComponent != null)
				{	// Synchronize key data with new component
					_associatedPropertyBaseData.SITESTATUS = ((Welririx.Core.Business.IComponentCode)(Welririx.CDR.ISiteStatus)oComponent).Code;
                    base.InternalOnPropertyChanged("SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
				}
				return (ISiteStatus)oComponent;
			}
			set 
			{
				if(CanAutoLoad("SITESTATUS"))
					LoadByKey();

				bool oValueUnchanged = false;

				if(value == null && _associatedPropertyBaseData.SITESTATUS == NullDefault.StringDefault ||
					value != null && _associatedPropertyBaseData.SITESTATUS == ((Welririx.Core.Business.IComponentCode)value).Code)
				{	// No real change in value
					oValueUnchanged = true;
				}
				else
				{
					_associatedPropertyBaseData.SetDirty("SITESTATUS");
				}

				if(value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.SiteStatus", "SiteStatus");
					_associatedPropertyBaseData.SITESTATUS = " ";
				}
				else
				{
					SetChild("Welririx.CDR.SiteStatus", "SiteStatus", value);
					_associatedPropertyBaseData.SITESTATUS = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				
				_associatedPropertyBaseData.SetNotNull("SITESTATUS");

				if(!oValueUnchanged)
				{
					base.InternalOnPropertyChanged("SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
				}
			}

		}
		public virtual DateTime StartDateTime
		{
			get 
			{
                if(CanAutoLoad("STARTDTTM"))
                    LoadByKey();
				
                return _associatedPropertyBaseData.STARTDTTM;
			}
			set 
			{
				if(CanAutoLoad("STARTDTTM"))
					LoadByKey();

				bool oValueChanged = false;

				if(_associatedPropertyBaseData.STARTDTTM != value)
				{
                    _associatedPropertyBaseData.SetDirty("STARTDTTM");

					oValueChanged = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("STARTDTTM");
					_associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("STARTDTTM");
					_associatedPropertyBaseData.STARTDTTM = value;
				}

				if(oValueChanged)
				{	// Internal method to notify components contained in me of change and my IsValid/IsLoaded and to raise PropertyChanged as needed.
					base.InternalOnPropertyChanged("STARTDTTM", _associatedPropertyBaseData.STARTDTTM);
				}
			}
		}
		public virtual ApplicationSiteOption Type
		{
			get 
			{
                if(CanAutoLoad("TYPE"))
                    LoadByKey();
				
                return (ApplicationSiteOption)_associatedPropertyBaseData.TYPE;
			}
			set 
			{
				bool oValueChanged = false;
				if(CanAutoLoad("TYPE"))
					LoadByKey();

				if(_associatedPropertyBaseData.TYPE != (int)value)
				{
                    _associatedPropertyBaseData.SetDirty("TYPE");

					oValueChanged = true;
				}

				if(value == 0)
				{
					_associatedPropertyBaseData.SetNull("TYPE");
					_associatedPropertyBaseData.TYPE = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("TYPE");
					_associatedPropertyBaseData.TYPE = (int)value;
				}

				if(oValueChanged)
				{	// Internal method to notify components contained in me of change and my IsValid/IsLoaded and to raise PropertyChanged as needed.
					base.InternalOnPropertyChanged("TYPE", _associatedPropertyBaseData.TYPE);
				}
			}
		}
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}
        [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
                return _associatedPropertyBaseData;
			}
		}
       
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oComponentResult = Result.Success;

			
			oResult = base.CheckAllRequired();
			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oComponentResult = Result.Success;

            oResult = base.CheckChildrenInDatabase();
			if(Address != null)
			{
				oComponentResult = Address.CheckInDatabase();
				if(!oComponentResult.IsSuccess)
				{	// The component is definitely invalid as a result of this property being set to it.
                    oResult = oResult.Add(new Result(3789000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Address")));  // A related Address is invalid.
                    oResult = oResult.Add(oComponentResult);
				}
				else if(IsDirty("ADDRKEY") && !Address.IsEffective && Address.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Address")));  // The Address assigned is not effective.
				}
				else
				{
					// Validate new setting of foreign key for consistency - may set component invalid again
					Address = Address;
				}
			}
			if(Asset != null)
			{
				oComponentResult = Asset.CheckInDatabase();
				if(!oComponentResult.IsSuccess)
				{	// The component is definitely invalid as a result of this property being set to it.
                    oResult = oResult.Add(new Result(3789004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Asset")));  // A related Asset is invalid.
                    oResult = oResult.Add(oComponentResult);
				}
				else if(IsDirty("COMPKEY") && !Asset.IsEffective && Asset.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Asset")));  // The Asset assigned is not effective.
				}
				else
				{
					// Validate new setting of foreign key for consistency - may set component invalid again
					Asset = Asset;
				}
			}
			if(BuildingFloor != null)
			{
				oComponentResult = BuildingFloor.CheckInDatabase();
				if(!oComponentResult.IsSuccess)
				{	// The component is definitely invalid as a result of this property being set to it.
                    oResult = oResult.Add(new Result(3789002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingFloor")));  // A related BuildingFloor is invalid.
                    oResult = oResult.Add(oComponentResult);
				}
				else if(IsDirty("BLDGFLOOR") && !BuildingFloor.IsEffective && BuildingFloor.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingFloor")));  // The BuildingFloor assigned is not effective.
				}
				else
				{
					// Validate new setting of foreign key for consistency - may set component invalid again
					BuildingFloor = BuildingFloor;
				}
			}
			if(BuildingRoom != null)
			{
				oComponentResult = BuildingRoom.CheckInDatabase();
				if(!oComponentResult.IsSuccess)
				{	// The component is definitely invalid as a result of this property being set to it.
                    oResult = oResult.Add(new Result(3789003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingRoom")));  // A related BuildingRoom is invalid.
                    oResult = oResult.Add(oComponentResult);
				}
				else if(IsDirty("BLDGROOM") && !BuildingRoom.IsEffective && BuildingRoom.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingRoom")));  // The BuildingRoom assigned is not effective.
				}
				else
				{
					// Validate new setting of foreign key for consistency - may set component invalid again
					BuildingRoom = BuildingRoom;
				}
			}
			if(Parcel != null)
			{
				oComponentResult = Parcel.CheckInDatabase();
				if(!oComponentResult.IsSuccess)
				{	// The component is definitely invalid as a result of this property being set to it.
                    oResult = oResult.Add(new Result(3789005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Parcel")));  // A related Parcel is invalid.
                    oResult = oResult.Add(oComponentResult);
				}
				else if(IsDirty("PRCLKEY") && !Parcel.IsEffective && Parcel.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Parcel")));  // The Parcel assigned is not effective.
				}
				else
				{
					// Validate new setting of foreign key for consistency - may set component invalid again
					Parcel = Parcel;
				}
			}
			if(PlanningApplication != null)
			{
				oComponentResult = PlanningApplication.CheckInDatabase();
				if(!oComponentResult.IsSuccess)
				{	// The component is definitely invalid as a result of this property being set to it.
                    oResult = oResult.Add(new Result(3789001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanningApplication")));  // A related PlanningApplication is invalid.
                    oResult = oResult.Add(oComponentResult);
				}
				else if(IsDirty("APPLANKEY") && !PlanningApplication.IsEffective && PlanningApplication.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanningApplication")));  // The PlanningApplication assigned is not effective.
				}
				else
				{
					// Validate new setting of foreign key for consistency - may set component invalid again
					PlanningApplication = PlanningApplication;
				}
			}
			if(Property != null)
			{
				oComponentResult = Property.CheckInDatabase();
				if(!oComponentResult.IsSuccess)
				{	// The component is definitely invalid as a result of this property being set to it.
                    oResult = oResult.Add(new Result(3789006L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Property")));  // A related Property is invalid.
                    oResult = oResult.Add(oComponentResult);
				}
				else if(IsDirty("PROPKEY") && !Property.IsEffective && Property.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Property")));  // The Property assigned is not effective.
				}
				else
				{
					// Validate new setting of foreign key for consistency - may set component invalid again
					Property = Property;
				}
			}
			if(SiteRelationship != null)
			{
				oComponentResult = SiteRelationship.CheckInDatabase();
				if(!oComponentResult.IsSuccess)
				{	// The component is definitely invalid as a result of this property being set to it.
                    oResult = oResult.Add(new Result(3789007L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SiteRelationship")));  // A related SiteRelationship is invalid.
                    oResult = oResult.Add(oComponentResult);
				}
				else if(IsDirty("SITERELATIONSHIP") && !SiteRelationship.IsEffective && SiteRelationship.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SiteRelationship")));  // The SiteRelationship assigned is not effective.
				}
				else
				{
					// Validate new setting of foreign key for consistency - may set component invalid again
					SiteRelationship = SiteRelationship;
				}
			}
			if(SiteStatus != null)
			{
				oComponentResult = SiteStatus.CheckInDatabase();
				if(!oComponentResult.IsSuccess)
				{	// The component is definitely invalid as a result of this property being set to it.
                    oResult = oResult.Add(new Result(3789008L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "SiteStatus")));  // A related SiteStatus is invalid.
                    oResult = oResult.Add(oComponentResult);
				}
				else if(IsDirty("SITESTATUS") && !SiteStatus.IsEffective && SiteStatus.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "SiteStatus")));  // The SiteStatus assigned is not effective.
				}
				else
				{
					// Validate new setting of foreign key for consistency - may set component invalid again
					SiteStatus = SiteStatus;
				}
			}
			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object oResult = null;

			switch (name.ToUpper())
			{
			    case "ADDBY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.ADDBY;
					break;
			    case "ADDDTTM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.ADDDTTM;
					break;
			    case "ADDRKEY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.ADDRKEY;
					break;
			    case "APPLANASSOCPROPKEY":
					oResult = _associatedPropertyBaseData.APPLANASSOCPROPKEY;
					break;
			    case "APPLANKEY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.APPLANKEY;
					break;
			    case "BLDGFLOOR":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.BLDGFLOOR;
					break;
			    case "BLDGROOM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.BLDGROOM;
					break;
			    case "COMMENTS":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.COMMENTS;
					break;
			    case "COMPKEY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.COMPKEY;
					break;
			    case "ENDDTTM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.ENDDTTM;
					break;
			    case "LINEARFROMFT":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.LINEARFROMFT;
					break;
			    case "LINEARFROMM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.LINEARFROMM;
					break;
			    case "LINEARTOFT":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.LINEARTOFT;
					break;
			    case "LINEARTOM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.LINEARTOM;
					break;
			    case "LINKEDLOCFLAG":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.LINKEDLOCFLAG;
					break;
			    case "MODBY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.MODBY;
					break;
			    case "MODDTTM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.MODDTTM;
					break;
			    case "PRCLKEY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.PRCLKEY;
					break;
			    case "PROPKEY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.PROPKEY;
					break;
			    case "SITERELATIONSHIP":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.SITERELATIONSHIP;
					break;
			    case "SITESTATUS":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.SITESTATUS;
					break;
			    case "STARTDTTM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.STARTDTTM;
					break;
			    case "TYPE":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					oResult = _associatedPropertyBaseData.TYPE;
					break;
			   default :
					oResult = base.GetDataValue(name);
			break;
			}
			return oResult;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{	
			Result oResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_PLANASSOCPROP_ADDRESS1"))
			{
				CRelation oFKRel = new CRelation();

				oFKRel.Name = "FK_PLANASSOCPROP_ADDRESS";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANASSOCPROP";
				oFKRel.FromKey = "ADDRKEY";
				oFKRel.ToProdFamAndTable = "Property.ADDRESS";
				oFKRel.ToKey = "ADDRKEY";
				oFKRel.CommonID = "AssociatedProperty";

				oFKRelationships.Add("FK_PLANASSOCPROP_ADDRESS1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANASSOCPROP_ASSET1"))
			{
				CRelation oFKRel = new CRelation();

				oFKRel.Name = "FK_PLANASSOCPROP_ASSET";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANASSOCPROP";
				oFKRel.FromKey = "COMPKEY";
				oFKRel.ToProdFamAndTable = "AssetManagement.COMP";
				oFKRel.ToKey = "COMPKEY";
				oFKRel.CommonID = "AssociatedProperties";

				oFKRelationships.Add("FK_PLANASSOCPROP_ASSET1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANASSOCPROP_FLOOR1"))
			{
				CRelation oFKRel = new CRelation();

				oFKRel.Name = "FK_PLANASSOCPROP_FLOOR";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANASSOCPROP";
				oFKRel.FromKey = "BLDGFLOOR";
				oFKRel.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
				oFKRel.ToKey = "BLDGDTLKEY";
				oFKRel.CommonID = "AssociatedProperties";

				oFKRelationships.Add("FK_PLANASSOCPROP_FLOOR1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANASSOCPROP_ROOM1"))
			{
				CRelation oFKRel = new CRelation();

				oFKRel.Name = "FK_PLANASSOCPROP_ROOM";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANASSOCPROP";
				oFKRel.FromKey = "BLDGROOM";
				oFKRel.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
				oFKRel.ToKey = "BLDGDTLKEY";
				oFKRel.CommonID = "AssociatedProperties";

				oFKRelationships.Add("FK_PLANASSOCPROP_ROOM1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANASSOCPROP_PARCEL1"))
			{
				CRelation oFKRel = new CRelation();

				oFKRel.Name = "FK_PLANASSOCPROP_PARCEL";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANASSOCPROP";
				oFKRel.FromKey = "PRCLKEY";
				oFKRel.ToProdFamAndTable = "Property.PARCEL";
				oFKRel.ToKey = "PRCLKEY";
				oFKRel.CommonID = "AssociatedProperty";

				oFKRelationships.Add("FK_PLANASSOCPROP_PARCEL1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANASSOCPROP_PLANAPP1"))
			{
				CRelation oFKRel = new CRelation();

				oFKRel.Name = "FK_PLANASSOCPROP_PLANAPP";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANASSOCPROP";
				oFKRel.FromKey = "APPLANKEY";
				oFKRel.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
				oFKRel.ToKey = "APPLANKEY";
				oFKRel.CommonID = "AssociatedProperties";

				oFKRelationships.Add("FK_PLANASSOCPROP_PLANAPP1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_PLANASSOCPROP_PROPERTY1"))
			{
				CRelation oFKRel = new CRelation();

				oFKRel.Name = "FK_PLANASSOCPROP_PROPERTY";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANASSOCPROP";
				oFKRel.FromKey = "PROPKEY";
				oFKRel.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
				oFKRel.ToKey = "PROPKEY";
				oFKRel.CommonID = "AssociatedProperty";

				oFKRelationships.Add("FK_PLANASSOCPROP_PROPERTY1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_PLAN_ASSOC_RELATION1"))
			{
				CRelation oFKRel = new CRelation();

				oFKRel.Name = "FK_PLAN_ASSOC_RELATION";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANASSOCPROP";
				oFKRel.FromKey = "SITERELATIONSHIP";
				oFKRel.ToProdFamAndTable = "CDR.SITERELATIONSHIP";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "SiteRelationship";

				oFKRelationships.Add("FK_PLAN_ASSOC_RELATION1", oFKRel);
			}
			if(!oFKRelationships.ContainsKey("FK_PLAN_ASSOC_STATUS1"))
			{
				CRelation oFKRel = new CRelation();

				oFKRel.Name = "FK_PLAN_ASSOC_STATUS";
				oFKRel.FromProdFamAndTable = "CDR.Planning.PLANASSOCPROP";
				oFKRel.FromKey = "SITESTATUS";
				oFKRel.ToProdFamAndTable = "CDR.SITESTATUS";
				oFKRel.ToKey = "CODE";
				oFKRel.CommonID = "SiteStatus";

				oFKRelationships.Add("FK_PLAN_ASSOC_STATUS1", oFKRel);
			}
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if(m_SchemaTable == null)
			{
                lock(m_SchemaTableSync)
                {
				    if(m_SchemaTable == null)
				    {
					    oTable = new SchemaTable();
					    oTable.Name = "PLANASSOCPROP";
					    oTable.Owner = "CDR_Planning";
					    oTable.CommonID = "AssociatedProperty";
					    oTable.ProductFamily = "CDR.Planning";
					    oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.AssociatedProperty";
						oTable.TableType = TableType.StandardTable;
					    
					    SchemaColumn oColumnADDBY = new SchemaColumn();
                        oColumnADDBY.Name = "ADDBY";
                        oColumnADDBY.CommonID = "AddedBy";
                        oColumnADDBY.DataType = "V";
                        oColumnADDBY.ParentObject = oTable;
                        oColumnADDBY.Length = (short)30;
                        oColumnADDBY.UseSearchOrder = (short)0;
                        oColumnADDBY.ShowSearchOrder = (short)0;
                        oColumnADDBY.DefaultValue = "";
                        oColumnADDBY.HasCheckConstraint = false;
                        					    oTable.Columns.Add("ADDBY", oColumnADDBY);
					    
					    SchemaColumn oColumnADDDTTM = new SchemaColumn();
                        oColumnADDDTTM.Name = "ADDDTTM";
                        oColumnADDDTTM.CommonID = "AddedDateTime";
                        oColumnADDDTTM.DataType = "T";
                        oColumnADDDTTM.ParentObject = oTable;
                        oColumnADDDTTM.Length = (short)0;
                        oColumnADDDTTM.UseSearchOrder = (short)0;
                        oColumnADDDTTM.ShowSearchOrder = (short)0;
                        oColumnADDDTTM.DefaultValue = "GETDATE()";
                        oColumnADDDTTM.HasCheckConstraint = false;
                        					    oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);
					    
					    SchemaColumn oColumnADDRKEY = new SchemaColumn();
                        oColumnADDRKEY.Name = "ADDRKEY";
                        oColumnADDRKEY.CommonID = "Address";
                        oColumnADDRKEY.DataType = "I";
                        oColumnADDRKEY.ParentObject = oTable;
                        oColumnADDRKEY.Length = (short)0;
                        oColumnADDRKEY.UseSearchOrder = (short)0;
                        oColumnADDRKEY.ShowSearchOrder = (short)0;
                        oColumnADDRKEY.DefaultValue = "1";
                        oColumnADDRKEY.HasCheckConstraint = false;
                        oColumnADDRKEY.FKey = "Property.ADDRESS";
                        oColumnADDRKEY.FKeyAsCommonID = "Property.Address";
                        oColumnADDRKEY.FKeyColName = "ADDRKEY";
                        					    oTable.Columns.Add("ADDRKEY", oColumnADDRKEY);
					    
					    SchemaColumn oColumnCOMPKEY = new SchemaColumn();
                        oColumnCOMPKEY.Name = "COMPKEY";
                        oColumnCOMPKEY.CommonID = "Asset";
                        oColumnCOMPKEY.DataType = "I";
                        oColumnCOMPKEY.ParentObject = oTable;
                        oColumnCOMPKEY.Length = (short)0;
                        oColumnCOMPKEY.UseSearchOrder = (short)0;
                        oColumnCOMPKEY.ShowSearchOrder = (short)0;
                        oColumnCOMPKEY.DefaultValue = "1";
                        oColumnCOMPKEY.HasCheckConstraint = false;
                        oColumnCOMPKEY.FKey = "AssetManagement.COMP";
                        oColumnCOMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
                        oColumnCOMPKEY.FKeyColName = "COMPKEY";
                        					    oTable.Columns.Add("COMPKEY", oColumnCOMPKEY);
					    
					    SchemaColumn oColumnAPPLANASSOCPROPKEY = new SchemaColumn();
                        oColumnAPPLANASSOCPROPKEY.Name = "APPLANASSOCPROPKEY";
                        oColumnAPPLANASSOCPROPKEY.CommonID = "AssociatedPropertyKey";
                        oColumnAPPLANASSOCPROPKEY.DataType = "I";
                        oColumnAPPLANASSOCPROPKEY.ParentObject = oTable;
                        oColumnAPPLANASSOCPROPKEY.Length = (short)0;
                        oColumnAPPLANASSOCPROPKEY.UseSearchOrder = (short)0;
                        oColumnAPPLANASSOCPROPKEY.ShowSearchOrder = (short)0;
                        oColumnAPPLANASSOCPROPKEY.DefaultValue = "";
                        oColumnAPPLANASSOCPROPKEY.HasCheckConstraint = false;
                        oColumnAPPLANASSOCPROPKEY.Key = "PRIMARY";
                        oColumnAPPLANASSOCPROPKEY.RefTable = "ZEQ_PLANASSOCPROP";
                        					    oTable.PrimaryKeyColl.Add("APPLANASSOCPROPKEY");	oTable.Columns.Add("APPLANASSOCPROPKEY", oColumnAPPLANASSOCPROPKEY);
					    
					    SchemaColumn oColumnBLDGFLOOR = new SchemaColumn();
                        oColumnBLDGFLOOR.Name = "BLDGFLOOR";
                        oColumnBLDGFLOOR.CommonID = "BuildingFloor";
                        oColumnBLDGFLOOR.DataType = "I";
                        oColumnBLDGFLOOR.ParentObject = oTable;
                        oColumnBLDGFLOOR.Length = (short)0;
                        oColumnBLDGFLOOR.UseSearchOrder = (short)0;
                        oColumnBLDGFLOOR.ShowSearchOrder = (short)0;
                        oColumnBLDGFLOOR.DefaultValue = "1";
                        oColumnBLDGFLOOR.HasCheckConstraint = false;
                        oColumnBLDGFLOOR.FKey = "AssetManagement.Building.BLDGFLOR";
                        oColumnBLDGFLOOR.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
                        oColumnBLDGFLOOR.FKeyColName = "BLDGDTLKEY";
                        					    oTable.Columns.Add("BLDGFLOOR", oColumnBLDGFLOOR);
					    
					    SchemaColumn oColumnBLDGROOM = new SchemaColumn();
                        oColumnBLDGROOM.Name = "BLDGROOM";
                        oColumnBLDGROOM.CommonID = "BuildingRoom";
                        oColumnBLDGROOM.DataType = "I";
                        oColumnBLDGROOM.ParentObject = oTable;
                        oColumnBLDGROOM.Length = (short)0;
                        oColumnBLDGROOM.UseSearchOrder = (short)0;
                        oColumnBLDGROOM.ShowSearchOrder = (short)0;
                        oColumnBLDGROOM.DefaultValue = "1";
                        oColumnBLDGROOM.HasCheckConstraint = false;
                        oColumnBLDGROOM.FKey = "AssetManagement.Building.BLDGROOM";
                        oColumnBLDGROOM.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
                        oColumnBLDGROOM.FKeyColName = "BLDGDTLKEY";
                        					    oTable.Columns.Add("BLDGROOM", oColumnBLDGROOM);
					    
					    SchemaColumn oColumnCOMMENTS = new SchemaColumn();
                        oColumnCOMMENTS.Name = "COMMENTS";
                        oColumnCOMMENTS.CommonID = "Comments";
                        oColumnCOMMENTS.DataType = "N";
                        oColumnCOMMENTS.ParentObject = oTable;
                        oColumnCOMMENTS.Length = (short)0;
                        oColumnCOMMENTS.UseSearchOrder = (short)0;
                        oColumnCOMMENTS.ShowSearchOrder = (short)0;
                        oColumnCOMMENTS.DefaultValue = "";
                        oColumnCOMMENTS.HasCheckConstraint = false;
                        					    oTable.Columns.Add("COMMENTS", oColumnCOMMENTS);
					    
					    SchemaColumn oColumnENDDTTM = new SchemaColumn();
                        oColumnENDDTTM.Name = "ENDDTTM";
                        oColumnENDDTTM.CommonID = "EndDateTime";
                        oColumnENDDTTM.DataType = "T";
                        oColumnENDDTTM.ParentObject = oTable;
                        oColumnENDDTTM.Length = (short)0;
                        oColumnENDDTTM.UseSearchOrder = (short)0;
                        oColumnENDDTTM.ShowSearchOrder = (short)0;
                        oColumnENDDTTM.DefaultValue = "";
                        oColumnENDDTTM.HasCheckConstraint = false;
                        					    oTable.Columns.Add("ENDDTTM", oColumnENDDTTM);
					    
					    SchemaColumn oColumnLINKEDLOCFLAG = new SchemaColumn();
                        oColumnLINKEDLOCFLAG.Name = "LINKEDLOCFLAG";
                        oColumnLINKEDLOCFLAG.CommonID = "isLinkedLocation";
                        oColumnLINKEDLOCFLAG.DataType = "V";
                        oColumnLINKEDLOCFLAG.ParentObject = oTable;
                        oColumnLINKEDLOCFLAG.Length = (short)1;
                        oColumnLINKEDLOCFLAG.UseSearchOrder = (short)0;
                        oColumnLINKEDLOCFLAG.ShowSearchOrder = (short)0;
                        oColumnLINKEDLOCFLAG.DefaultValue = "N";
                        oColumnLINKEDLOCFLAG.HasCheckConstraint = true;
                        					    oTable.Columns.Add("LINKEDLOCFLAG", oColumnLINKEDLOCFLAG);
					    
					    SchemaColumn oColumnMODBY = new SchemaColumn();
                        oColumnMODBY.Name = "MODBY";
                        oColumnMODBY.CommonID = "LastModifiedBy";
                        oColumnMODBY.DataType = "V";
                        oColumnMODBY.ParentObject = oTable;
                        oColumnMODBY.Length = (short)30;
                        oColumnMODBY.UseSearchOrder = (short)0;
                        oColumnMODBY.ShowSearchOrder = (short)0;
                        oColumnMODBY.DefaultValue = "";
                        oColumnMODBY.HasCheckConstraint = false;
                        					    oTable.Columns.Add("MODBY", oColumnMODBY);
					    
					    SchemaColumn oColumnMODDTTM = new SchemaColumn();
                        oColumnMODDTTM.Name = "MODDTTM";
                        oColumnMODDTTM.CommonID = "LastModifiedDateTime";
                        oColumnMODDTTM.DataType = "T";
                        oColumnMODDTTM.ParentObject = oTable;
                        oColumnMODDTTM.Length = (short)0;
                        oColumnMODDTTM.UseSearchOrder = (short)0;
                        oColumnMODDTTM.ShowSearchOrder = (short)0;
                        oColumnMODDTTM.DefaultValue = "";
                        oColumnMODDTTM.HasCheckConstraint = false;
                        					    oTable.Columns.Add("MODDTTM", oColumnMODDTTM);
					    
					    SchemaColumn oColumnLINEARFROMFT = new SchemaColumn();
                        oColumnLINEARFROMFT.Name = "LINEARFROMFT";
                        oColumnLINEARFROMFT.CommonID = "LinearFromFeet";
                        oColumnLINEARFROMFT.DataType = "F";
                        oColumnLINEARFROMFT.ParentObject = oTable;
                        oColumnLINEARFROMFT.Length = (short)0;
                        oColumnLINEARFROMFT.UseSearchOrder = (short)0;
                        oColumnLINEARFROMFT.ShowSearchOrder = (short)0;
                        oColumnLINEARFROMFT.DefaultValue = "0";
                        oColumnLINEARFROMFT.HasCheckConstraint = false;
                        					    oTable.Columns.Add("LINEARFROMFT", oColumnLINEARFROMFT);
					    
					    SchemaColumn oColumnLINEARFROMM = new SchemaColumn();
                        oColumnLINEARFROMM.Name = "LINEARFROMM";
                        oColumnLINEARFROMM.CommonID = "LinearFromMeters";
                        oColumnLINEARFROMM.DataType = "F";
                        oColumnLINEARFROMM.ParentObject = oTable;
                        oColumnLINEARFROMM.Length = (short)0;
                        oColumnLINEARFROMM.UseSearchOrder = (short)0;
                        oColumnLINEARFROMM.ShowSearchOrder = (short)0;
                        oColumnLINEARFROMM.DefaultValue = "0";
                        oColumnLINEARFROMM.HasCheckConstraint = false;
                        					    oTable.Columns.Add("LINEARFROMM", oColumnLINEARFROMM);
					    
					    SchemaColumn oColumnLINEARTOFT = new SchemaColumn();
                        oColumnLINEARTOFT.Name = "LINEARTOFT";
                        oColumnLINEARTOFT.CommonID = "LinearToFeet";
                        oColumnLINEARTOFT.DataType = "F";
                        oColumnLINEARTOFT.ParentObject = oTable;
                        oColumnLINEARTOFT.Length = (short)0;
                        oColumnLINEARTOFT.UseSearchOrder = (short)0;
                        oColumnLINEARTOFT.ShowSearchOrder = (short)0;
                        oColumnLINEARTOFT.DefaultValue = "0";
                        oColumnLINEARTOFT.HasCheckConstraint = false;
                        					    oTable.Columns.Add("LINEARTOFT", oColumnLINEARTOFT);
					    
					    SchemaColumn oColumnLINEARTOM = new SchemaColumn();
                        oColumnLINEARTOM.Name = "LINEARTOM";
                        oColumnLINEARTOM.CommonID = "LinearToMeters";
                        oColumnLINEARTOM.DataType = "F";
                        oColumnLINEARTOM.ParentObject = oTable;
                        oColumnLINEARTOM.Length = (short)0;
                        oColumnLINEARTOM.UseSearchOrder = (short)0;
                        oColumnLINEARTOM.ShowSearchOrder = (short)0;
                        oColumnLINEARTOM.DefaultValue = "0";
                        oColumnLINEARTOM.HasCheckConstraint = false;
                        					    oTable.Columns.Add("LINEARTOM", oColumnLINEARTOM);
					    
					    SchemaColumn oColumnPRCLKEY = new SchemaColumn();
                        oColumnPRCLKEY.Name = "PRCLKEY";
                        oColumnPRCLKEY.CommonID = "Parcel";
                        oColumnPRCLKEY.DataType = "I";
                        oColumnPRCLKEY.ParentObject = oTable;
                        oColumnPRCLKEY.Length = (short)0;
                        oColumnPRCLKEY.UseSearchOrder = (short)0;
                        oColumnPRCLKEY.ShowSearchOrder = (short)0;
                        oColumnPRCLKEY.DefaultValue = "1";
                        oColumnPRCLKEY.HasCheckConstraint = false;
                        oColumnPRCLKEY.FKey = "Property.PARCEL";
                        oColumnPRCLKEY.FKeyAsCommonID = "Property.Parcel";
                        oColumnPRCLKEY.FKeyColName = "PRCLKEY";
                        					    oTable.Columns.Add("PRCLKEY", oColumnPRCLKEY);
					    
					    SchemaColumn oColumnAPPLANKEY = new SchemaColumn();
                        oColumnAPPLANKEY.Name = "APPLANKEY";
                        oColumnAPPLANKEY.CommonID = "PlanningApplication";
                        oColumnAPPLANKEY.DataType = "I";
                        oColumnAPPLANKEY.ParentObject = oTable;
                        oColumnAPPLANKEY.Length = (short)0;
                        oColumnAPPLANKEY.UseSearchOrder = (short)0;
                        oColumnAPPLANKEY.ShowSearchOrder = (short)0;
                        oColumnAPPLANKEY.DefaultValue = "1";
                        oColumnAPPLANKEY.HasCheckConstraint = false;
                        oColumnAPPLANKEY.FKey = "CDR.Planning.PLANAPPL";
                        oColumnAPPLANKEY.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
                        oColumnAPPLANKEY.FKeyColName = "APPLANKEY";
                        					    oTable.Columns.Add("APPLANKEY", oColumnAPPLANKEY);
					    
					    SchemaColumn oColumnPROPKEY = new SchemaColumn();
                        oColumnPROPKEY.Name = "PROPKEY";
                        oColumnPROPKEY.CommonID = "Property";
                        oColumnPROPKEY.DataType = "I";
                        oColumnPROPKEY.ParentObject = oTable;
                        oColumnPROPKEY.Length = (short)0;
                        oColumnPROPKEY.UseSearchOrder = (short)0;
                        oColumnPROPKEY.ShowSearchOrder = (short)0;
                        oColumnPROPKEY.DefaultValue = "1";
                        oColumnPROPKEY.HasCheckConstraint = false;
                        oColumnPROPKEY.FKey = "Property.PROPERTYINFORMATION";
                        oColumnPROPKEY.FKeyAsCommonID = "Property.PropertyInformation";
                        oColumnPROPKEY.FKeyColName = "PROPKEY";
                        					    oTable.Columns.Add("PROPKEY", oColumnPROPKEY);
					    
					    SchemaColumn oColumnSITERELATIONSHIP = new SchemaColumn();
                        oColumnSITERELATIONSHIP.Name = "SITERELATIONSHIP";
                        oColumnSITERELATIONSHIP.CommonID = "SiteRelationship";
                        oColumnSITERELATIONSHIP.DataType = "V";
                        oColumnSITERELATIONSHIP.ParentObject = oTable;
                        oColumnSITERELATIONSHIP.Length = (short)10;
                        oColumnSITERELATIONSHIP.UseSearchOrder = (short)0;
                        oColumnSITERELATIONSHIP.ShowSearchOrder = (short)0;
                        oColumnSITERELATIONSHIP.DefaultValue = " ";
                        oColumnSITERELATIONSHIP.HasCheckConstraint = false;
                        oColumnSITERELATIONSHIP.FKey = "CDR.SITERELATIONSHIP";
                        oColumnSITERELATIONSHIP.FKeyAsCommonID = "CDR.SiteRelationship";
                        oColumnSITERELATIONSHIP.FKeyColName = "CODE";
                        					    oTable.Columns.Add("SITERELATIONSHIP", oColumnSITERELATIONSHIP);
					    
					    SchemaColumn oColumnSITESTATUS = new SchemaColumn();
                        oColumnSITESTATUS.Name = "SITESTATUS";
                        oColumnSITESTATUS.CommonID = "SiteStatus";
                        oColumnSITESTATUS.DataType = "V";
                        oColumnSITESTATUS.ParentObject = oTable;
                        oColumnSITESTATUS.Length = (short)10;
                        oColumnSITESTATUS.UseSearchOrder = (short)0;
                        oColumnSITESTATUS.ShowSearchOrder = (short)0;
                        oColumnSITESTATUS.DefaultValue = " ";
                        oColumnSITESTATUS.HasCheckConstraint = false;
                        oColumnSITESTATUS.FKey = "CDR.SITESTATUS";
                        oColumnSITESTATUS.FKeyAsCommonID = "CDR.SiteStatus";
                        oColumnSITESTATUS.FKeyColName = "CODE";
                        					    oTable.Columns.Add("SITESTATUS", oColumnSITESTATUS);
					    
					    SchemaColumn oColumnSTARTDTTM = new SchemaColumn();
                        oColumnSTARTDTTM.Name = "STARTDTTM";
                        oColumnSTARTDTTM.CommonID = "StartDateTime";
                        oColumnSTARTDTTM.DataType = "T";
                        oColumnSTARTDTTM.ParentObject = oTable;
                        oColumnSTARTDTTM.Length = (short)0;
                        oColumnSTARTDTTM.UseSearchOrder = (short)0;
                        oColumnSTARTDTTM.ShowSearchOrder = (short)0;
                        oColumnSTARTDTTM.DefaultValue = "";
                        oColumnSTARTDTTM.HasCheckConstraint = false;
                        					    oTable.Columns.Add("STARTDTTM", oColumnSTARTDTTM);
					    
					    SchemaColumn oColumnTYPE = new SchemaColumn();
                        oColumnTYPE.Name = "TYPE";
                        oColumnTYPE.CommonID = "Type";
                        oColumnTYPE.DataType = "I";
                        oColumnTYPE.ParentObject = oTable;
                        oColumnTYPE.Length = (short)0;
                        oColumnTYPE.UseSearchOrder = (short)0;
                        oColumnTYPE.ShowSearchOrder = (short)0;
                        oColumnTYPE.DefaultValue = "1";
                        oColumnTYPE.HasCheckConstraint = true;
                        					    oTable.Columns.Add("TYPE", oColumnTYPE);
					    
						    m_SchemaTable = oTable;
				    }
				}              
			}
			oTable = m_SchemaTable;

			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
			    case "ADDBY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is string)
					{
						if((string)value != _associatedPropertyBaseData.ADDBY)
						{
                                                        _associatedPropertyBaseData.SetDirty("ADDBY"); _associatedPropertyBaseData.ADDBY = (string)value;
							base.InternalOnPropertyChanged("ADDBY", _associatedPropertyBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("ADDBY");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
			    case "ADDDTTM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _associatedPropertyBaseData.ADDDTTM)
						{
                                                        _associatedPropertyBaseData.SetDirty("ADDDTTM"); _associatedPropertyBaseData.ADDDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("ADDDTTM", _associatedPropertyBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
			    case "ADDRKEY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is int)
					{
						if((int)value != _associatedPropertyBaseData.ADDRKEY)
						{
                                                        _associatedPropertyBaseData.SetDirty("ADDRKEY"); _associatedPropertyBaseData.ADDRKEY = (int)value;
							base.InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("ADDRKEY");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("ADDRKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			    case "APPLANASSOCPROPKEY":
					if(value is int)
					{
						if((int)value != _associatedPropertyBaseData.APPLANASSOCPROPKEY)
						{
                                                        _associatedPropertyBaseData.SetDirty("APPLANASSOCPROPKEY"); IsValid = IsLoaded = false;
                            _associatedPropertyBaseData.APPLANASSOCPROPKEY = (int)value; NotifyParent();
							base.InternalOnPropertyChanged("APPLANASSOCPROPKEY", _associatedPropertyBaseData.APPLANASSOCPROPKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("APPLANASSOCPROPKEY");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("APPLANASSOCPROPKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			    case "APPLANKEY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is int)
					{
						if((int)value != _associatedPropertyBaseData.APPLANKEY)
						{
                                                        _associatedPropertyBaseData.SetDirty("APPLANKEY");
							_associatedPropertyBaseData.APPLANKEY = (int)value;
							base.InternalOnPropertyChanged("APPLANKEY", _associatedPropertyBaseData.APPLANKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("APPLANKEY");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("APPLANKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			    case "BLDGFLOOR":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is int)
					{
						if((int)value != _associatedPropertyBaseData.BLDGFLOOR)
						{
                                                        _associatedPropertyBaseData.SetDirty("BLDGFLOOR"); _associatedPropertyBaseData.BLDGFLOOR = (int)value;
							base.InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("BLDGFLOOR");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			    case "BLDGROOM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is int)
					{
						if((int)value != _associatedPropertyBaseData.BLDGROOM)
						{
                                                        _associatedPropertyBaseData.SetDirty("BLDGROOM"); _associatedPropertyBaseData.BLDGROOM = (int)value;
							base.InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("BLDGROOM");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("BLDGROOM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			    case "COMMENTS":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is string)
					{
						if((string)value != _associatedPropertyBaseData.COMMENTS)
						{
                                                        _associatedPropertyBaseData.SetDirty("COMMENTS"); _associatedPropertyBaseData.COMMENTS = (string)value;
							base.InternalOnPropertyChanged("COMMENTS", _associatedPropertyBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("COMMENTS");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
			    case "COMPKEY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is int)
					{
						if((int)value != _associatedPropertyBaseData.COMPKEY)
						{
                                                        _associatedPropertyBaseData.SetDirty("COMPKEY"); _associatedPropertyBaseData.COMPKEY = (int)value;
							base.InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("COMPKEY");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			    case "ENDDTTM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _associatedPropertyBaseData.ENDDTTM)
						{
                                                        _associatedPropertyBaseData.SetDirty("ENDDTTM"); _associatedPropertyBaseData.ENDDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("ENDDTTM", _associatedPropertyBaseData.ENDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("ENDDTTM");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("ENDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
			    case "LINEARFROMFT":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is double)
					{
						if((double)value != _associatedPropertyBaseData.LINEARFROMFT)
						{
                                                        _associatedPropertyBaseData.SetDirty("LINEARFROMFT"); _associatedPropertyBaseData.LINEARFROMFT = (double)value;
							base.InternalOnPropertyChanged("LINEARFROMFT", _associatedPropertyBaseData.LINEARFROMFT);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("LINEARFROMFT");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("LINEARFROMFT");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
			    case "LINEARFROMM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is double)
					{
						if((double)value != _associatedPropertyBaseData.LINEARFROMM)
						{
                                                        _associatedPropertyBaseData.SetDirty("LINEARFROMM"); _associatedPropertyBaseData.LINEARFROMM = (double)value;
							base.InternalOnPropertyChanged("LINEARFROMM", _associatedPropertyBaseData.LINEARFROMM);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("LINEARFROMM");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("LINEARFROMM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
			    case "LINEARTOFT":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is double)
					{
						if((double)value != _associatedPropertyBaseData.LINEARTOFT)
						{
                                                        _associatedPropertyBaseData.SetDirty("LINEARTOFT"); _associatedPropertyBaseData.LINEARTOFT = (double)value;
							base.InternalOnPropertyChanged("LINEARTOFT", _associatedPropertyBaseData.LINEARTOFT);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("LINEARTOFT");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("LINEARTOFT");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
			    case "LINEARTOM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is double)
					{
						if((double)value != _associatedPropertyBaseData.LINEARTOM)
						{
                                                        _associatedPropertyBaseData.SetDirty("LINEARTOM"); _associatedPropertyBaseData.LINEARTOM = (double)value;
							base.InternalOnPropertyChanged("LINEARTOM", _associatedPropertyBaseData.LINEARTOM);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("LINEARTOM");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("LINEARTOM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
			    case "LINKEDLOCFLAG":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is string)
					{
						if((string)value != _associatedPropertyBaseData.LINKEDLOCFLAG)
						{
                                                        _associatedPropertyBaseData.SetDirty("LINKEDLOCFLAG"); _associatedPropertyBaseData.LINKEDLOCFLAG = (string)value;
							base.InternalOnPropertyChanged("LINKEDLOCFLAG", _associatedPropertyBaseData.LINKEDLOCFLAG);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("LINKEDLOCFLAG");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("LINKEDLOCFLAG");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
			    case "MODBY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is string)
					{
						if((string)value != _associatedPropertyBaseData.MODBY)
						{
                                                        _associatedPropertyBaseData.SetDirty("MODBY"); _associatedPropertyBaseData.MODBY = (string)value;
							base.InternalOnPropertyChanged("MODBY", _associatedPropertyBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("MODBY");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
			    case "MODDTTM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _associatedPropertyBaseData.MODDTTM)
						{
                                                        _associatedPropertyBaseData.SetDirty("MODDTTM"); _associatedPropertyBaseData.MODDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("MODDTTM", _associatedPropertyBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("MODDTTM");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
			    case "PRCLKEY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is int)
					{
						if((int)value != _associatedPropertyBaseData.PRCLKEY)
						{
                                                        _associatedPropertyBaseData.SetDirty("PRCLKEY"); _associatedPropertyBaseData.PRCLKEY = (int)value;
							base.InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("PRCLKEY");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("PRCLKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			    case "PROPKEY":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is int)
					{
						if((int)value != _associatedPropertyBaseData.PROPKEY)
						{
                                                        _associatedPropertyBaseData.SetDirty("PROPKEY"); _associatedPropertyBaseData.PROPKEY = (int)value;
							base.InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("PROPKEY");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("PROPKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			    case "SITERELATIONSHIP":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is string)
					{
						if((string)value != _associatedPropertyBaseData.SITERELATIONSHIP)
						{
                                                        _associatedPropertyBaseData.SetDirty("SITERELATIONSHIP"); _associatedPropertyBaseData.SITERELATIONSHIP = (string)value;
							base.InternalOnPropertyChanged("SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("SITERELATIONSHIP");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
			    case "SITESTATUS":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is string)
					{
						if((string)value != _associatedPropertyBaseData.SITESTATUS)
						{
                                                        _associatedPropertyBaseData.SetDirty("SITESTATUS"); _associatedPropertyBaseData.SITESTATUS = (string)value;
							base.InternalOnPropertyChanged("SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("SITESTATUS");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("SITESTATUS");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
			    case "STARTDTTM":
                  if(CanAutoLoad(name))
                  	LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _associatedPropertyBaseData.STARTDTTM)
						{
                                                        _associatedPropertyBaseData.SetDirty("STARTDTTM"); _associatedPropertyBaseData.STARTDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("STARTDTTM", _associatedPropertyBaseData.STARTDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("STARTDTTM");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("STARTDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "TYPE":
                    if(CanAutoLoad(name))
                        LoadByKey();
					if(value is ApplicationSiteOption)
					{
						base.SetProperty("Type", value);
						break;
					}
					if(value is int)
					{
						if((int)value != _associatedPropertyBaseData.TYPE)
						{
                                                        _associatedPropertyBaseData.SetDirty("TYPE"); _associatedPropertyBaseData.TYPE = (int)value;
							base.InternalOnPropertyChanged("TYPE", _associatedPropertyBaseData.TYPE);
						}
						if(Component.IsEmptyValue(value))
						{
							_associatedPropertyBaseData.SetNull("TYPE");
						}
						else
						{
							_associatedPropertyBaseData.SetNotNull("TYPE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
			    default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_associatedPropertyBaseData.ADDBY = NullDefault.StringDefault;
			_associatedPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.APPLANASSOCPROPKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.APPLANKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault;
			_associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault;
			_associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault;
			_associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault;
			_associatedPropertyBaseData.LINEARFROMFT = double.Parse("0");
			_associatedPropertyBaseData.LINEARFROMM = double.Parse("0");
			_associatedPropertyBaseData.LINEARTOFT = double.Parse("0");
			_associatedPropertyBaseData.LINEARTOM = double.Parse("0");
			_associatedPropertyBaseData.LINKEDLOCFLAG = "N";
			_associatedPropertyBaseData.MODBY = NullDefault.StringDefault;
			_associatedPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault;
			_associatedPropertyBaseData.SITERELATIONSHIP = NullDefault.StringDefault;
			_associatedPropertyBaseData.SITESTATUS = NullDefault.StringDefault;
			_associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_associatedPropertyBaseData.TYPE = 1;
			base.SetDefaultValues();
		}
    }
}
