using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Stores a Collection of AssociatedPropertyBase objects
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AssociatedPropertyCollectionBase : ComponentCollection, IAssociatedPropertyCollectionBase
	{
		///<summary>
		/// Initializes an AssociatedPropertyCollectionBase object
		///</summary>
		public AssociatedPropertyCollectionBase() : base()
		{
			m_sTableName = "PLANASSOCPROP";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANASSOCPROPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			SetDefaultValues();
		}
		///<summary>
		/// Initializes an AssociatedPropertyCollectionBase object from serialization
		///</summary>
		public AssociatedPropertyCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANASSOCPROP";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANASSOCPROPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			SetDefaultValues();
		}

		///<summary>
		///Gets or sets the data as the AssociatedPropertyBaseData
		///</summary>
		private AssociatedPropertyBase.AssociatedPropertyBaseData _associatedPropertyBaseData = new AssociatedPropertyBase.AssociatedPropertyBaseData();

		/// <summary>
		/// Gets the Moniker of the type of objects the collection will hold
		/// </summary>
		/// <returns>System.String</returns>
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.AssociatedProperty";} }

		/// <summary>
		/// Gets or sets the (Nullable) Address database column
		/// </summary>
		/// <returns>System.Int32</returns>
		public virtual System.Int32 Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.ADDRKEY;
			}
			set
			{
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				bool blnOnPropertyChangedEvent = false;
				if (_associatedPropertyBaseData.ADDRKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("ADDRKEY");
					blnOnPropertyChangedEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("ADDRKEY");
					_associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("ADDRKEY");
					_associatedPropertyBaseData.ADDRKEY = value;
				}
				if (blnOnPropertyChangedEvent)
				{
					InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the (Nullable) Asset database column
		/// </summary>
		/// <returns>System.Int32</returns>
		public virtual System.Int32 Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.COMPKEY;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				bool blnOnPropertyChangedEvent = false;
				if (_associatedPropertyBaseData.COMPKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("COMPKEY");
					blnOnPropertyChangedEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("COMPKEY");
					_associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("COMPKEY");
					_associatedPropertyBaseData.COMPKEY = value;
				}
				if (blnOnPropertyChangedEvent)
				{
					InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the (PK) AssociatedPropertyKey database column
		/// </summary>
		/// <returns>System.Int32</returns>
		public virtual System.Int32 AssociatedPropertyKey
		{
			get
			{
				return _associatedPropertyBaseData.APPLANASSOCPROPKEY;
			}
			set
			{
				bool blnOnKeyChangedEvent = false;
				bool blnOnPropertyChangedEvent = false;
				if (_associatedPropertyBaseData.APPLANASSOCPROPKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("APPLANASSOCPROPKEY");
					blnOnPropertyChangedEvent = true;
					IsValid = false;
					IsLoaded = false;
					blnOnKeyChangedEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("APPLANASSOCPROPKEY");
					_associatedPropertyBaseData.APPLANASSOCPROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("APPLANASSOCPROPKEY");
					_associatedPropertyBaseData.APPLANASSOCPROPKEY = value;
				}
				if (blnOnKeyChangedEvent)
				{
					NotifyParent();
				}
				if (blnOnPropertyChangedEvent)
				{
					InternalOnPropertyChanged("APPLANASSOCPROPKEY", _associatedPropertyBaseData.APPLANASSOCPROPKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the (Nullable) BuildingFloor database column
		/// </summary>
		/// <returns>System.Int32</returns>
		public virtual System.Int32 BuildingFloor
		{
			get
			{
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.BLDGFLOOR;
			}
			set
			{
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}
				bool blnOnPropertyChangedEvent = false;
				if (_associatedPropertyBaseData.BLDGFLOOR != value)
				{
					_associatedPropertyBaseData.SetDirty("BLDGFLOOR");
					blnOnPropertyChangedEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("BLDGFLOOR");
					_associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
					_associatedPropertyBaseData.BLDGFLOOR = value;
				}
				if (blnOnPropertyChangedEvent)
				{
					InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
				}
			}
		}

		/// <summary>
		/// Gets or sets the (Nullable) BuildingRoom database column
		/// </summary>
		/// <returns>System.Int32</returns>
		public virtual System.Int32 BuildingRoom
		{
			get
			{
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.BLDGROOM;
			}
			set
			{
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}
				bool blnOnPropertyChangedEvent = false;
				if (_associatedPropertyBaseData.BLDGROOM != value)
				{
					_associatedPropertyBaseData.SetDirty("BLDGROOM");
					blnOnPropertyChangedEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("BLDGROOM");
					_associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("BLDGROOM");
					_associatedPropertyBaseData.BLDGROOM = value;
				}
				if (blnOnPropertyChangedEvent)
				{
					InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
				}
			}
		}

		/// <summary>
		/// Gets or sets the (Nullable) Parcel database column
		/// </summary>
		/// <returns>System.Int32</returns>
		public virtual System.Int32 Parcel
		{
			get
			{
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.PRCLKEY;
			}
			set
			{
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}
				bool blnOnPropertyChangedEvent = false;
				if (_associatedPropertyBaseData.PRCLKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("PRCLKEY");
					blnOnPropertyChangedEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("PRCLKEY");
					_associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("PRCLKEY");
					_associatedPropertyBaseData.PRCLKEY = value;
				}
				if (blnOnPropertyChangedEvent)
				{
					InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the (FK)(Nullable) PlanningApplicationKey database column
		/// </summary>
		/// <returns>System.Int32</returns>
		public virtual System.Int32 PlanningApplication
		{
			get
			{
				if (CanAutoLoad("APPLANKEY"))
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.APPLANKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANKEY"))
				{
					LoadByKey();
				}
				bool blnOnPropertyChangedEvent = false;
				if (_associatedPropertyBaseData.APPLANKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("APPLANKEY");
					blnOnPropertyChangedEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("APPLANKEY");
					_associatedPropertyBaseData.APPLANKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("APPLANKEY");
					_associatedPropertyBaseData.APPLANKEY = value;
				}
				if (blnOnPropertyChangedEvent)
				{
					InternalOnPropertyChanged("APPLANKEY", _associatedPropertyBaseData.APPLANKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the (Nullable) Property database column
		/// </summary>
		/// <returns>System.Int32</returns>
		public virtual System.Int32 Property
		{
			get
			{
				if (CanAutoLoad("PROPKEY"))
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.PROPKEY;
			}
			set
			{
				if (CanAutoLoad("PROPKEY"))
				{
					LoadByKey();
				}
				bool blnOnPropertyChangedEvent = false;
				if (_associatedPropertyBaseData.PROPKEY != value)
				{
					_associatedPropertyBaseData.SetDirty("PROPKEY");
					blnOnPropertyChangedEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("PROPKEY");
					_associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("PROPKEY");
					_associatedPropertyBaseData.PROPKEY = value;
				}
				if (blnOnPropertyChangedEvent)
				{
					InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
				}
			}
		}

		/// <summary>
		/// Gets the product/License being used
		/// </summary>
		/// <returns>System.String</returns>
		public override System.String SystemLicense { get { return "CDR Planning"; } }

		///<summary>
		/// Retrieves a copy of the data as a AssociatedPropertyBaseData representation
		///</summary>
		[ClientVisibility(Level = ClientVisibility.VisibilityLevel.VctClientOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _associatedPropertyBaseData;
			}
		}

		///<summary>
		/// Gets a value based on the specified column name
		///</summary>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "ADDRKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _associatedPropertyBaseData.ADDRKEY;
					break;
				case "APPLANASSOCPROPKEY":
					returnValue = _associatedPropertyBaseData.APPLANASSOCPROPKEY;
					break;
				case "APPLANKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _associatedPropertyBaseData.APPLANKEY;
					break;
				case "BLDGFLOOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _associatedPropertyBaseData.BLDGFLOOR;
					break;
				case "BLDGROOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _associatedPropertyBaseData.BLDGROOM;
					break;
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _associatedPropertyBaseData.COMPKEY;
					break;
				case "PRCLKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _associatedPropertyBaseData.PRCLKEY;
					break;
				case "PROPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _associatedPropertyBaseData.PROPKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Gets access to the schematable information for this control independent of the collection definition
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssociatedPropertyBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets access to the schematable information for this object
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AssociatedPropertyBase.GetSchemaTable(out oTable);
		}

		///<summary>
		/// Sets a value based on the specified column name
		///</summary>
		public override Result SetDataValue(string name, object value)
		{
			Result returnResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDRKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _associatedPropertyBaseData.ADDRKEY)
						{
							_associatedPropertyBaseData.SetDirty("ADDRKEY");
							_associatedPropertyBaseData.ADDRKEY = (System.Int32)value;
							InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
						}
						if (IsEmptyValue(value))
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
						returnResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APPLANASSOCPROPKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _associatedPropertyBaseData.APPLANASSOCPROPKEY)
						{
							_associatedPropertyBaseData.SetDirty("APPLANASSOCPROPKEY");
							IsValid = false;
							IsLoaded = false;
							_associatedPropertyBaseData.APPLANASSOCPROPKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANASSOCPROPKEY", _associatedPropertyBaseData.APPLANASSOCPROPKEY);
						}
						if (IsEmptyValue(value))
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
						returnResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APPLANKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _associatedPropertyBaseData.APPLANKEY)
						{
							_associatedPropertyBaseData.SetDirty("APPLANKEY");
							_associatedPropertyBaseData.APPLANKEY = (System.Int32)value;
							InternalOnPropertyChanged("APPLANKEY", _associatedPropertyBaseData.APPLANKEY);
						}
						if (IsEmptyValue(value))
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
						returnResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "BLDGFLOOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _associatedPropertyBaseData.BLDGFLOOR)
						{
							_associatedPropertyBaseData.SetDirty("BLDGFLOOR");
							_associatedPropertyBaseData.BLDGFLOOR = (System.Int32)value;
							InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
						}
						if (IsEmptyValue(value))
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
						returnResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "BLDGROOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _associatedPropertyBaseData.BLDGROOM)
						{
							_associatedPropertyBaseData.SetDirty("BLDGROOM");
							_associatedPropertyBaseData.BLDGROOM = (System.Int32)value;
							InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
						}
						if (IsEmptyValue(value))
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
						returnResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _associatedPropertyBaseData.COMPKEY)
						{
							_associatedPropertyBaseData.SetDirty("COMPKEY");
							_associatedPropertyBaseData.COMPKEY = (System.Int32)value;
							InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
						}
						if (IsEmptyValue(value))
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
						returnResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "PRCLKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _associatedPropertyBaseData.PRCLKEY)
						{
							_associatedPropertyBaseData.SetDirty("PRCLKEY");
							_associatedPropertyBaseData.PRCLKEY = (System.Int32)value;
							InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
						}
						if (IsEmptyValue(value))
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
						returnResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "PROPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _associatedPropertyBaseData.PROPKEY)
						{
							_associatedPropertyBaseData.SetDirty("PROPKEY");
							_associatedPropertyBaseData.PROPKEY = (System.Int32)value;
							InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
						}
						if (IsEmptyValue(value))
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
						returnResult = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					returnResult = base.SetDataValue(name, value);
					break;
			}
			return returnResult;
		}

		///<summary>
		/// Sets the column values to their defaults
		///</summary>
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
			_associatedPropertyBaseData.LINEARFROMFT = 0;
			_associatedPropertyBaseData.LINEARFROMM = 0;
			_associatedPropertyBaseData.LINEARTOFT = 0;
			_associatedPropertyBaseData.LINEARTOM = 0;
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
