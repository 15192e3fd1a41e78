#region

using Welririx.AssetManagement.Building;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Resources;
using System;
using System.Runtime.CompilerServices;

#endregion
namespace Welririx.CDR.Planning
{
	/// <summary>
	/// 	This class is a partial reflection of 
	/// 	the PlanningApplication table in Welririx and is generated
	/// 	by the Welririx .NET Object Generator.
	/// </summary>
	public abstract partial class PlanningApplicationBase : Welririx.Core.Business.Component, Welririx.CDR.Planning.IPlanningApplicationBase
	{
		#region Public Properties
		/// <summary>
		/// 	This property encapsulates the BLDGFLOOR field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Welririx.AssetManagement.Building.IBuildingFloor type representing the BLDGFLOOR of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}
				// Call GetChild with auto load to true
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childObject = null;
				// An unset floor key is replaced with the placeholder key 1 and flagged not null
				// before the lookup, so GetChild always has a key to resolve. The field is not
				// marked dirty here, so a read alone does not count as an edit.
				if (_planningApplicationBaseData.BLDGFLOOR == ((System.Int32)(Welririx.Core.Business.NullDefault.IntDefault)))
				{
					_planningApplicationBaseData.BLDGFLOOR = 1;
					_planningApplicationBaseData.SetNotNull("BLDGFLOOR");
				}
				// The trailing true lets GetChild load the floor on demand. The first entry of the
				// returned result tells the caller how to reconcile keys afterwards.
				result = GetChild(
					"Welririx.AssetManagement.Building.BuildingFloor",
					"BuildingFloor",
					ref childObject,
					true);
				// If result is an update to key then update the associated property from child object.
				if (result[0].Code == 30L)
				{
					( (Welririx.AssetManagement.Building.IBuildingFloorBase) ( (Welririx.AssetManagement.Building.IBuildingFloor) childObject ) ).FloorDetailKey = _planningApplicationBaseData.BLDGFLOOR;
				}
                else if ((childObject != null))
                {
                    // The parent's key is re-read from the floor on every get that returns one.
                    // The change event below fires even when the key is unchanged, so handlers
                    // must tolerate repeats.
                    _planningApplicationBaseData.BLDGFLOOR = ( (Welririx.AssetManagement.Building.IBuildingFloorBase) ( (Welririx.AssetManagement.Building.IBuildingFloor) childObject ) ).FloorDetailKey;
                    InternalOnPropertyChanged("BLDGFLOOR", _planningApplicationBaseData.BLDGFLOOR);
                }
				return (Welririx.AssetManagement.Building.IBuildingFloor) childObject;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}

				// The dirty test runs before the field is overwritten, so it compares the stored
				// key with the incoming one. For a null value the stored key is compared with the
				// null default, not with the placeholder 1 that is written below.
				bool isChanged = false;
				// If passing null, clear the foreign key value, otherwise check if we need to update the field
				if(( ( value == null ) && ( _planningApplicationBaseData.BLDGFLOOR != Welririx.Core.Business.NullDefault.IntDefault ))
					|| ( ( value != null ) && ( _planningApplicationBaseData.BLDGFLOOR != ( (IBuildingFloorBase)value ).FloorDetailKey )))
				{
					_planningApplicationBaseData.SetDirty("BLDGFLOOR");
					isChanged = true;
				}

				// If passing a null component, remove existing association and set foriegn key to null(empty value), otherwise update our foriegn key value with that from child and set the association.
				if(( value == null ) || ( ( (IBuildingFloorBase)value ).FloorDetailKey == 0 ))
				{
					// A null floor and a floor whose key is 0 are handled the same way. The
					// association is dropped and the placeholder 1 is stored, so the column never
					// holds the null default after a set.
					RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor"); 
					_planningApplicationBaseData.BLDGFLOOR = 1;
				}
				else
				{
					// The association is attached before the key is copied, so the child's key is
					// the value that ends up stored.
					SetChild(
						"Welririx.AssetManagement.Building.BuildingFloor", 
						"BuildingFloor",
						value);
					_planningApplicationBaseData.BLDGFLOOR = ( (Welririx.AssetManagement.Building.IBuildingFloorBase) value ).FloorDetailKey;
				}
				// The field is flagged not null on every path, including clearing, because a
				// placeholder key is stored instead of a database null.
				_planningApplicationBaseData.SetNotNull("BLDGFLOOR");
				if(isChanged)
				{
					InternalOnPropertyChanged("BLDGFLOOR", _planningApplicationBaseData.BLDGFLOOR);
				}
			} // End Set
		} // End BuildingFloor Property
		/// <summary>
		/// 	This property encapsulates the BLDGROOM field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Welririx.AssetManagement.Building.IBuildingRoom type representing the BLDGROOM of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}
				// Call GetChild with auto load to true
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childObject = null;
				// This mirrors the floor getter. An unset room key becomes the placeholder 1 and
				// is flagged not null without being marked dirty.
				if (_planningApplicationBaseData.BLDGROOM == ((System.Int32)(Welririx.Core.Business.NullDefault.IntDefault)))
				{
					_planningApplicationBaseData.BLDGROOM = 1;
					_planningApplicationBaseData.SetNotNull("BLDGROOM");
				}
				// The trailing true lets GetChild load the room on demand, and its first result
				// code decides which side's key wins.
				result = GetChild(
					"Welririx.AssetManagement.Building.BuildingRoom",
					"BuildingRoom",
					ref childObject,
					true);
				// If result is an update to key then update the associated property from child object.
				if (result[0].Code == 30L)
				{
					( (Welririx.AssetManagement.Building.IBuildingRoomBase) ( (Welririx.AssetManagement.Building.IBuildingRoom) childObject ) ).RoomDetailKey = _planningApplicationBaseData.BLDGROOM;
				}
                else if ((childObject != null))
                {
                    // The room's key overwrites the parent's on every read that returns a room,
                    // and the change event fires each time, even when the key did not change.
                    _planningApplicationBaseData.BLDGROOM = ( (Welririx.AssetManagement.Building.IBuildingRoomBase) ( (Welririx.AssetManagement.Building.IBuildingRoom) childObject ) ).RoomDetailKey;
                    InternalOnPropertyChanged("BLDGROOM", _planningApplicationBaseData.BLDGROOM);
                }
				return (Welririx.AssetManagement.Building.IBuildingRoom) childObject;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}

				// The dirty check compares against the old stored key before it is replaced. For
				// null, the comparison is against the null default rather than the placeholder 1.
				bool isChanged = false;
				// If passing null, clear the foreign key value, otherwise check if we need to update the field
				if(( ( value == null ) && ( _planningApplicationBaseData.BLDGROOM != Welririx.Core.Business.NullDefault.IntDefault ))
					|| ( ( value != null ) && ( _planningApplicationBaseData.BLDGROOM != ( (IBuildingRoomBase)value ).RoomDetailKey )))
				{
					_planningApplicationBaseData.SetDirty("BLDGROOM");
					isChanged = true;
				}

				// If passing a null component, remove existing association and set foriegn key to null(empty value), otherwise update our foriegn key value with that from child and set the association.
				if(( value == null ) || ( ( (IBuildingRoomBase)value ).RoomDetailKey == 0 ))
				{
					// A null room and a room with key 0 both clear the association and leave the
					// placeholder key 1 in place.
					RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom"); 
					_planningApplicationBaseData.BLDGROOM = 1;
				}
				else
				{
					SetChild(
						"Welririx.AssetManagement.Building.BuildingRoom", 
						"BuildingRoom",
						value);
					_planningApplicationBaseData.BLDGROOM = ( (Welririx.AssetManagement.Building.IBuildingRoomBase) value ).RoomDetailKey;
				}
				// The field stays not null after any set, since clearing stores the placeholder
				// rather than a database null.
				_planningApplicationBaseData.SetNotNull("BLDGROOM");
				if(isChanged)
				{
					InternalOnPropertyChanged("BLDGROOM", _planningApplicationBaseData.BLDGROOM);
				}
			} // End Set
		} // End BuildingRoom Property
		/// <summary>
		/// 	This property encapsulates the CALCVLTN field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Decimal type representing the CALCVLTN of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.Decimal CalculatedValuation
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("CALCVLTN"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.CALCVLTN;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("CALCVLTN"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				// The comparison uses the unrounded value. Storing 12.34567 keeps 12.3457, so
				// setting 12.34567 again still marks the field dirty and raises the event.
				if( _planningApplicationBaseData.CALCVLTN != value)
				{
					_planningApplicationBaseData.SetDirty("CALCVLTN");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("CALCVLTN");
					_planningApplicationBaseData.CALCVLTN = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("CALCVLTN");
					// Values are kept to four decimal places with the default midpoint-to-even
					// rounding. For example, 12.34567 becomes 12.3457 and 1.00005 becomes 1.0000.
					_planningApplicationBaseData.CALCVLTN = System.Math.Round(value, 4);
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("CALCVLTN", _planningApplicationBaseData.CALCVLTN);
				}
			} // End Set
		} // End CalculatedValuation Property
		/// <summary>
		/// 	This property encapsulates the CAPACITY field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Welririx.CDR.IRelationCapacity type representing the CAPACITY of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual Welririx.CDR.IRelationCapacity Capacity
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				// Call GetChild with auto load to true
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childObject = null;
				// An unset capacity code is replaced with a single space and flagged not null, so
				// the lookup always has a non-empty code. The field is not marked dirty here.
				if (_planningApplicationBaseData.CAPACITY == ((System.String)(Welririx.Core.Business.NullDefault.StringDefault)))
				{
					_planningApplicationBaseData.CAPACITY = " ";
					_planningApplicationBaseData.SetNotNull("CAPACITY");
				}
				// The trailing true lets GetChild load the capacity record on demand, and its
				// first result code selects the direction of the key copy.
				result = GetChild(
					"Welririx.CDR.RelationCapacity",
					"Capacity",
					ref childObject,
					true);
				// If result is an update to key then update the associated property from child object.
				if (result[0].Code == 30L)
				{
					( (Welririx.Core.Business.IComponentCode) ( (Welririx.CDR.IRelationCapacity) childObject ) ).Code = _planningApplicationBaseData.CAPACITY;
				}
                else if ((childObject != null))
                {
                    // The capacity code is copied back from the child on each read that returns
                    // one, and the change event fires even when the code is the same.
                    _planningApplicationBaseData.CAPACITY = ( (Welririx.Core.Business.IComponentCode) ( (Welririx.CDR.IRelationCapacity) childObject ) ).Code;
                    InternalOnPropertyChanged("CAPACITY", _planningApplicationBaseData.CAPACITY);
                }
				return (Welririx.CDR.IRelationCapacity) childObject;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}

				// The dirty test compares the old stored code before it is replaced. For null, the
				// comparison is against the string null default, not against the single space
				// written below.
				bool isChanged = false;
				// If passing null, clear the foreign key value, otherwise check if we need to update the field
				if(( ( value == null ) && ( _planningApplicationBaseData.CAPACITY != Welririx.Core.Business.NullDefault.StringDefault ))
					|| ( ( value != null ) && ( _planningApplicationBaseData.CAPACITY != ( (IComponentCode)value ).Code )))
				{
					_planningApplicationBaseData.SetDirty("CAPACITY");
					isChanged = true;
				}

				// If passing a null component, remove existing association and set foriegn key to null(empty value), otherwise update our foriegn key value with that from child and set the association.
				if(( value == null ) || ( ( (IComponentCode)value).Code == "" ))
				{
					RemoveChild("Welririx.CDR.RelationCapacity", "Capacity"); 
					_planningApplicationBaseData.CAPACITY = " ";
				}
				else
				{
					SetChild(
						"Welririx.CDR.RelationCapacity", 
						"Capacity",
						value);
					_planningApplicationBaseData.CAPACITY = ((Welririx.Core.Business.IComponentCode) value).Code;
				}
				// The field is flagged not null on every path, because a cleared capacity is
				// stored as a single space rather than as null.
				_planningApplicationBaseData.SetNotNull("CAPACITY");
				if(isChanged)
				{
					InternalOnPropertyChanged("CAPACITY", _planningApplicationBaseData.CAPACITY);
				}
			} // End Set
		} // End Capacity Property
		/// <summary>
		/// 	This property does encapsulate the the one-to-many relationship between 
		/// 	the Welririx table PLANAPLN and the Welririx.PARNTCHLD.
		/// 
		/// 	This Property and its associated Property <see cref="Welririx.CDR.Planning.PlanningApplication.ChildRelationships" /> use a collection of 
		/// 	Welririx.CDRPlanning.IParentChildRelationshipCollection) to implemented this one-to-many 
		/// 	relationship.
		/// 
		/// 	The Property <see cref="Welririx.CDR.Planning.PlanningApplication.ChildRelationships" /> will try to auto load against the 
		/// 	database if it is able and the object has not been load by key.
		/// </summary>
		/// <value>
		/// 	The IParentChildRelationshipCollection which represents the PLANAPLN ParentChildRelationship
		/// 	relationship.
		/// </value>
		public virtual Welririx.CDR.Planning.IParentChildRelationshipCollection ChildRelationships
		{
			get
			{
				// Call GetChild with auto load to false
				Welririx.Core.Result result;
				Welririx.Core.Business.IComponent childObject;
				// Unlike the single-object properties, this getter does not call CanAutoLoad
				// first. It calls the GetChild overload that takes no auto-load flag.
				result = GetChild(
					"Welririx.CDR.Planning.ParentChildRelationshipCollection", 
					"ChildRelationships",
					out childObject);
				// If result is an update to key then update the parent property in the the collection since an Add is indicated.
				if (result[0].Code == 30L)
				{
					// When the collection is newly created, each entry must point back to this
					// application, so the application key is pushed into the collection as its
					// parent.
					System.Int32 keyValue = _planningApplicationBaseData.APPLANKEY;
					( (Welririx.CDR.Planning.IParentChildRelationshipCollectionBase) ( (Welririx.CDR.Planning.IParentChildRelationshipCollection) childObject ) ).ParentApplication = keyValue;
				}
				return (IParentChildRelationshipCollection) childObject;
			}
		}
		/// <summary>
		/// 	This property encapsulates the COMMENTS field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.String type representing the COMMENTS of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.String Comments
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.COMMENTS;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				// The string comparison is ordinal, so a change that only differs in case or
				// whitespace still marks the field dirty.
				if( _planningApplicationBaseData.COMMENTS != value)
				{
					_planningApplicationBaseData.SetDirty("COMMENTS");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("COMMENTS");
					_planningApplicationBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("COMMENTS");
					_planningApplicationBaseData.COMMENTS = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _planningApplicationBaseData.COMMENTS);
				}
			} // End Set
		} // End Comments Property
		/// <summary>
		/// 	This property does encapsulate the the one-to-many relationship between 
		/// 	the Welririx table PLANAPLN and the Welririx.PLANSPAC.
		/// 
		/// 	This Property and its associated Property <see cref="Welririx.CDR.Planning.PlanningApplication.Conditions" /> use a collection of 
		/// 	Welririx.CDRPlanning.IConditionCollection) to implemented this one-to-many 
		/// 	relationship.
		/// 
		/// 	The Property <see cref="Welririx.CDR.Planning.PlanningApplication.Conditions" /> will try to auto load against the 
		/// 	database if it is able and the object has not been load by key.
		/// </summary>
		/// <value>
		/// 	The IConditionCollection which represents the PLANAPLN Condition
		/// 	relationship.
		/// </value>
		public virtual Welririx.CDR.Planning.IConditionCollection Conditions
		{
			get
			{
				// Call GetChild with auto load to false
				Welririx.Core.Result result;
				Welririx.Core.Business.IComponent childObject;
				// This follows the same pattern as ChildRelationships. There is no CanAutoLoad
				// step, and a new collection is tied to this application's key.
				result = GetChild(
					"Welririx.CDR.Planning.ConditionCollection", 
					"Conditions",
					out childObject);
				// If result is an update to key then update the parent property in the the collection since an Add is indicated.
				if (result[0].Code == 30L)
				{
					System.Int32 keyValue = _planningApplicationBaseData.APPLANKEY;
					( (Welririx.CDR.Planning.IConditionCollectionBase) ( (Welririx.CDR.Planning.IConditionCollection) childObject ) ).PlanningApplication = keyValue;
				}
				return (IConditionCollection) childObject;
			}
		}
		/// <summary>
		/// 	This property encapsulates the COOBY field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Welririx.Resources.IEmployee type representing the COOBY of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual Welririx.Resources.IEmployee COOIssuedBy
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("COOBY"))
				{
					LoadByKey();
				}
				// Call GetChild with auto load to true
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childObject = null;
				// An unset employee ID is replaced with a single space and flagged not null before
				// the lookup, and it is not marked dirty.
				if (_planningApplicationBaseData.COOBY == ((System.String)(Welririx.Core.Business.NullDefault.StringDefault)))
				{
					_planningApplicationBaseData.COOBY = " ";
					_planningApplicationBaseData.SetNotNull("COOBY");
				}
				// The trailing true lets GetChild load the issuing employee on demand, and its
				// first result code decides whether the child or the parent key is updated.
				result = GetChild(
					"Welririx.Resources.Employee",
					"COOIssuedBy",
					ref childObject,
					true);
				// If result is an update to key then update the associated property from child object.
				if (result[0].Code == 30L)
				{
					( (Welririx.Resources.IEmployeeBase) ( (Welririx.Resources.IEmployee) childObject ) ).EmployeeID = _planningApplicationBaseData.COOBY;
				}
                else if ((childObject != null))
                {
                    // The employee ID is copied back from the child on each read that returns one,
                    // and the change event fires even when the ID is unchanged.
                    _planningApplicationBaseData.COOBY = ( (Welririx.Resources.IEmployeeBase) ( (Welririx.Resources.IEmployee) childObject ) ).EmployeeID;
                    InternalOnPropertyChanged("COOBY", _planningApplicationBaseData.COOBY);
                }
				return (Welririx.Resources.IEmployee) childObject;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("COOBY"))
				{
					LoadByKey();
				}

				// The dirty test compares the old stored ID with the incoming one before it is
				// replaced. For null, the comparison is against the string null default rather
				// than the single space.
				bool isChanged = false;
				// If passing null, clear the foreign key value, otherwise check if we need to update the field
				if(( ( value == null ) && ( _planningApplicationBaseData.COOBY != Welririx.Core.Business.NullDefault.StringDefault ))
					|| ( ( value != null ) && ( _planningApplicationBaseData.COOBY != ( (IEmployeeBase)value ).EmployeeID )))
				{
					_planningApplicationBaseData.SetDirty("COOBY");
					isChanged = true;
				}

				// If passing a null component, remove existing association and set foriegn key to null(empty value), otherwise update our foriegn key value with that from child and set the association.
				if(( value == null ) || ( ( (IEmployeeBase)value ).EmployeeID == "" ))
				{
					RemoveChild("Welririx.Resources.Employee", "COOIssuedBy"); 
					_planningApplicationBaseData.COOBY = " ";
				}
				else
				{
					SetChild(
						"Welririx.Resources.Employee", 
						"COOIssuedBy",
						value);
					_planningApplicationBaseData.COOBY = ( (Welririx.Resources.IEmployeeBase) value ).EmployeeID;
				}
				// The field stays not null after any set, because a cleared employee is stored as
				// a single space.
				_planningApplicationBaseData.SetNotNull("COOBY");
				if(isChanged)
				{
					InternalOnPropertyChanged("COOBY", _planningApplicationBaseData.COOBY);
				}
			} // End Set
		} // End COOIssuedBy Property
		/// <summary>
		/// 	This property encapsulates the COODTTM field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Date type representing the COODTTM of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.DateTime COOIssuedDateTime
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("COODTTM"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.COODTTM;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("COODTTM"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				// DateTime equality compares ticks only, so two values that differ only in Kind
				// count as equal and are not marked dirty.
				if( _planningApplicationBaseData.COODTTM != value)
				{
					_planningApplicationBaseData.SetDirty("COODTTM");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("COODTTM");
					_planningApplicationBaseData.COODTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("COODTTM");
					_planningApplicationBaseData.COODTTM = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("COODTTM", _planningApplicationBaseData.COODTTM);
				}
			} // End Set
		} // End COOIssuedDateTime Property
		/// <summary>
		/// 	This property encapsulates the DECLVLTN field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Decimal type representing the DECLVLTN of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.Decimal DeclaredValuation
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("DECLVLTN"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.DECLVLTN;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("DECLVLTN"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				// As with the calculated valuation, the dirty test uses the unrounded input while
				// four decimal places are stored.
				if( _planningApplicationBaseData.DECLVLTN != value)
				{
					_planningApplicationBaseData.SetDirty("DECLVLTN");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("DECLVLTN");
					_planningApplicationBaseData.DECLVLTN = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("DECLVLTN");
					// For example, 99.999951 is stored as 100.0000.
					_planningApplicationBaseData.DECLVLTN = System.Math.Round(value, 4);
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("DECLVLTN", _planningApplicationBaseData.DECLVLTN);
				}
			} // End Set
		} // End DeclaredValuation Property
		/// <summary>
		/// 	This property encapsulates the EXPDTTM field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Date type representing the EXPDTTM of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.DateTime ExpireDateTime
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("EXPDTTM"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.EXPDTTM;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("EXPDTTM"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				if( _planningApplicationBaseData.EXPDTTM != value)
				{
					_planningApplicationBaseData.SetDirty("EXPDTTM");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("EXPDTTM");
					_planningApplicationBaseData.EXPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("EXPDTTM");
					_planningApplicationBaseData.EXPDTTM = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("EXPDTTM", _planningApplicationBaseData.EXPDTTM);
				}
			} // End Set
		} // End ExpireDateTime Property
		/// <summary>
		/// 	This property encapsulates the FINBY field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Welririx.Resources.IEmployee type representing the FINBY of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual Welririx.Resources.IEmployee FinalizedBy
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("FINBY"))
				{
					LoadByKey();
				}
				// Call GetChild with auto load to true
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childObject = null;
				// This mirrors the issuing-employee getter. An unset finalizer ID becomes a single
				// space and is flagged not null without being marked dirty.
				if (_planningApplicationBaseData.FINBY == ((System.String)(Welririx.Core.Business.NullDefault.StringDefault)))
				{
					_planningApplicationBaseData.FINBY = " ";
					_planningApplicationBaseData.SetNotNull("FINBY");
				}
				result = GetChild(
					"Welririx.Resources.Employee",
					"FinalizedBy",
					ref childObject,
					true);
				// If result is an update to key then update the associated property from child object.
				if (result[0].Code == 30L)
				{
					( (Welririx.Resources.IEmployeeBase) ( (Welririx.Resources.IEmployee) childObject ) ).EmployeeID = _planningApplicationBaseData.FINBY;
				}
                else if ((childObject != null))
                {
                    // The finalizer's ID overwrites the stored one on each read that returns a
                    // child, and the change event fires every time.
                    _planningApplicationBaseData.FINBY = ( (Welririx.Resources.IEmployeeBase) ( (Welririx.Resources.IEmployee) childObject ) ).EmployeeID;
                    InternalOnPropertyChanged("FINBY", _planningApplicationBaseData.FINBY);
                }
				return (Welririx.Resources.IEmployee) childObject;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("FINBY"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				// If passing null, clear the foreign key value, otherwise check if we need to update the field
				if(( ( value == null ) && ( _planningApplicationBaseData.FINBY != Welririx.Core.Business.NullDefault.StringDefault ))
					|| ( ( value != null ) && ( _planningApplicationBaseData.FINBY != ( (IEmployeeBase)value ).EmployeeID )))
				{
					_planningApplicationBaseData.SetDirty("FINBY");
					isChanged = true;
				}

				// If passing a null component, remove existing association and set foriegn key to null(empty value), otherwise update our foriegn key value with that from child and set the association.
				if(( value == null ) || ( ( (IEmployeeBase)value ).EmployeeID == "" ))
				{
					RemoveChild("Welririx.Resources.Employee", "FinalizedBy"); 
					_planningApplicationBaseData.FINBY = " ";
				}
				else
				{
					SetChild(
						"Welririx.Resources.Employee", 
						"FinalizedBy",
						value);
					_planningApplicationBaseData.FINBY = ( (Welririx.Resources.IEmployeeBase) value ).EmployeeID;
				}
				_planningApplicationBaseData.SetNotNull("FINBY");
				if(isChanged)
				{
					InternalOnPropertyChanged("FINBY", _planningApplicationBaseData.FINBY);
				}
			} // End Set
		} // End FinalizedBy Property
		/// <summary>
		/// 	This property encapsulates the FINDTTM field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Date type representing the FINDTTM of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.DateTime FinalizedDateTime
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("FINDTTM"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.FINDTTM;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("FINDTTM"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				if( _planningApplicationBaseData.FINDTTM != value)
				{
					_planningApplicationBaseData.SetDirty("FINDTTM");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("FINDTTM");
					_planningApplicationBaseData.FINDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("FINDTTM");
					_planningApplicationBaseData.FINDTTM = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("FINDTTM", _planningApplicationBaseData.FINDTTM);
				}
			} // End Set
		} // End FinalizedDateTime Property
		/// <summary>
		/// 	This property encapsulates the GROUPKEY field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Welririx.Property.IPropertyGroup type representing the GROUPKEY of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual Welririx.Property.IPropertyGroup GroupKey
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("GROUPKEY"))
				{
					LoadByKey();
				}
				// Call GetChild with auto load to true
				Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent childObject = null;
				// An unset group key is replaced with the placeholder 1 and flagged not null
				// before the lookup. The field is not marked dirty here.
				if (_planningApplicationBaseData.GROUPKEY == ((System.Int32)(Welririx.Core.Business.NullDefault.IntDefault)))
				{
					_planningApplicationBaseData.GROUPKEY = 1;
					_planningApplicationBaseData.SetNotNull("GROUPKEY");
				}
				result = GetChild(
					"Welririx.Property.PropertyGroup",
					"GroupKey",
					ref childObject,
					true);
				// If result is an update to key then update the associated property from child object.
				if (result[0].Code == 30L)
				{
					( (Welririx.Property.IPropertyGroupBase) ( (Welririx.Property.IPropertyGroup) childObject ) ).GroupKey = _planningApplicationBaseData.GROUPKEY;
				}
                else if ((childObject != null))
                {
                    // The group key is copied back from the child on each read that returns one,
                    // and the change event fires even when the key is unchanged.
                    _planningApplicationBaseData.GROUPKEY = ( (Welririx.Property.IPropertyGroupBase) ( (Welririx.Property.IPropertyGroup) childObject ) ).GroupKey;
                    InternalOnPropertyChanged("GROUPKEY", _planningApplicationBaseData.GROUPKEY);
                }
				return (Welririx.Property.IPropertyGroup) childObject;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("GROUPKEY"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				// If passing null, clear the foreign key value, otherwise check if we need to update the field
				if(( ( value == null ) && ( _planningApplicationBaseData.GROUPKEY != Welririx.Core.Business.NullDefault.IntDefault ))
					|| ( ( value != null ) && ( _planningApplicationBaseData.GROUPKEY != ( (IPropertyGroupBase)value ).GroupKey )))
				{
					_planningApplicationBaseData.SetDirty("GROUPKEY");
					isChanged = true;
				}

				// If passing a null component, remove existing association and set foriegn key to null(empty value), otherwise update our foriegn key value with that from child and set the association.
				if(( value == null ) || ( ( (IPropertyGroupBase)value ).GroupKey == 0 ))
				{
					RemoveChild("Welririx.Property.PropertyGroup", "GroupKey"); 
					_planningApplicationBaseData.GROUPKEY = 1;
				}
				else
				{
					SetChild(
						"Welririx.Property.PropertyGroup", 
						"GroupKey",
						value);
					_planningApplicationBaseData.GROUPKEY = ( (Welririx.Property.IPropertyGroupBase) value ).GroupKey;
				}
				_planningApplicationBaseData.SetNotNull("GROUPKEY");
				if(isChanged)
				{
					InternalOnPropertyChanged("GROUPKEY", _planningApplicationBaseData.GROUPKEY);
				}
			} // End Set
		} // End GroupKey Property
		/// <summary>
		/// 	This property does encapsulate the the one-to-many relationship between 
		/// 	the Welririx table PLANAPLN and the Welririx.PLANHRNG.
		/// 
		/// 	This Property and its associated Property <see cref="Welririx.CDR.Planning.PlanningApplication.Hearings" /> use a collection of 
		/// 	Welririx.CDRPlanning.IPlanHearingCollection) to implemented this one-to-many 
		/// 	relationship.
		/// 
		/// 	The Property <see cref="Welririx.CDR.Planning.PlanningApplication.Hearings" /> will try to auto load against the 
		/// 	database if it is able and the object has not been load by key.
		/// </summary>
		/// <value>
		/// 	The IPlanHearingCollection which represents the PLANAPLN PlanHearing
		/// 	relationship.
		/// </value>
		public virtual Welririx.CDR.Planning.IPlanHearingCollection Hearings
		{
			get
			{
				// Call GetChild with auto load to false
				Welririx.Core.Result result;
				Welririx.Core.Business.IComponent childObject;
				// There is no CanAutoLoad step here. A newly created hearing collection is tied to
				// this application through its Application member.
				result = GetChild(
					"Welririx.CDR.Planning.PlanHearingCollection", 
					"Hearings",
					out childObject);
				// If result is an update to key then update the parent property in the the collection since an Add is indicated.
				if (result[0].Code == 30L)
				{
					System.Int32 keyValue = _planningApplicationBaseData.APPLANKEY;
					( (Welririx.CDR.Planning.IPlanHearingCollectionBase) ( (Welririx.CDR.Planning.IPlanHearingCollection) childObject ) ).Application = keyValue;
				}
				return (IPlanHearingCollection) childObject;
			}
		}
		/// <summary>
		/// 	This property does encapsulate the the one-to-many relationship between 
		/// 	the Welririx table PLANAPLN and the Welririx.PLANICLSMTG.
		/// 
		/// 	This Property and its associated Property <see cref="Welririx.CDR.Planning.PlanningApplication.Inspections" /> use a collection of 
		/// 	Welririx.CDRPlanning.IInspectionCollection) to implemented this one-to-many 
		/// 	relationship.
		/// 
		/// 	The Property <see cref="Welririx.CDR.Planning.PlanningApplication.Inspections" /> will try to auto load against the 
		/// 	database if it is able and the object has not been load by key.
		/// </summary>
		/// <value>
		/// 	The IInspectionCollection which represents the PLANAPLN Inspection
		/// 	relationship.
		/// </value>
		public virtual Welririx.CDR.Planning.IInspectionCollection Inspections
		{
			get
			{
				// Call GetChild with auto load to false
				Welririx.Core.Result result;
				Welririx.Core.Business.IComponent childObject;
				// There is no CanAutoLoad step here. A newly created inspection collection
				// receives this application's key.
				result = GetChild(
					"Welririx.CDR.Planning.InspectionCollection", 
					"Inspections",
					out childObject);
				// If result is an update to key then update the parent property in the the collection since an Add is indicated.
				if (result[0].Code == 30L)
				{
					System.Int32 keyValue = _planningApplicationBaseData.APPLANKEY;
					( (Welririx.CDR.Planning.IInspectionCollectionBase) ( (Welririx.CDR.Planning.IInspectionCollection) childObject ) ).PlanningApplication = keyValue;
				}
				return (IInspectionCollection) childObject;
			}
		}
		/// <summary>
		/// 	This property encapsulates the LSTACTDTTM field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Date type representing the LSTACTDTTM of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.DateTime LastActivityDateTime
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LSTACTDTTM"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.LSTACTDTTM;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LSTACTDTTM"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				if( _planningApplicationBaseData.LSTACTDTTM != value)
				{
					_planningApplicationBaseData.SetDirty("LSTACTDTTM");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("LSTACTDTTM");
					_planningApplicationBaseData.LSTACTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("LSTACTDTTM");
					_planningApplicationBaseData.LSTACTDTTM = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("LSTACTDTTM", _planningApplicationBaseData.LSTACTDTTM);
				}
			} // End Set
		} // End LastActivityDateTime Property
		/// <summary>
		/// 	This property encapsulates the LSTPRNDTTM field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The Date type representing the LSTPRNDTTM of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.DateTime LastPrintDateTime
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LSTPRNDTTM"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.LSTPRNDTTM;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LSTPRNDTTM"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				if( _planningApplicationBaseData.LSTPRNDTTM != value)
				{
					_planningApplicationBaseData.SetDirty("LSTPRNDTTM");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("LSTPRNDTTM");
					_planningApplicationBaseData.LSTPRNDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("LSTPRNDTTM");
					_planningApplicationBaseData.LSTPRNDTTM = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("LSTPRNDTTM", _planningApplicationBaseData.LSTPRNDTTM);
				}
			} // End Set
		} // End LastPrintDateTime Property
		/// <summary>
		/// 	This property encapsulates the LINEARFROMFT field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Double type representing the LINEARFROMFT of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.Double LinearFromFeet
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LINEARFROMFT"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.LINEARFROMFT;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LINEARFROMFT"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				// The double comparison is exact. Any change in the last bits marks the field
				// dirty, and NaN never compares equal, so setting NaN always marks it dirty.
				if( _planningApplicationBaseData.LINEARFROMFT != value)
				{
					_planningApplicationBaseData.SetDirty("LINEARFROMFT");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("LINEARFROMFT");
					_planningApplicationBaseData.LINEARFROMFT = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("LINEARFROMFT");
					_planningApplicationBaseData.LINEARFROMFT = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("LINEARFROMFT", _planningApplicationBaseData.LINEARFROMFT);
				}
			} // End Set
		} // End LinearFromFeet Property
		/// <summary>
		/// 	This property encapsulates the LINEARFROMM field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Double type representing the LINEARFROMM of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.Double LinearFromMeters
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LINEARFROMM"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.LINEARFROMM;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LINEARFROMM"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				if( _planningApplicationBaseData.LINEARFROMM != value)
				{
					_planningApplicationBaseData.SetDirty("LINEARFROMM");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("LINEARFROMM");
					_planningApplicationBaseData.LINEARFROMM = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("LINEARFROMM");
					// The metre value is stored exactly as given. It is not derived from, or
					// checked against, the feet value.
					_planningApplicationBaseData.LINEARFROMM = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("LINEARFROMM", _planningApplicationBaseData.LINEARFROMM);
				}
			} // End Set
		} // End LinearFromMeters Property
		/// <summary>
		/// 	This property encapsulates the LINEARTOFT field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Double type representing the LINEARTOFT of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.Double LinearToFeet
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LINEARTOFT"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.LINEARTOFT;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LINEARTOFT"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				if( _planningApplicationBaseData.LINEARTOFT != value)
				{
					_planningApplicationBaseData.SetDirty("LINEARTOFT");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("LINEARTOFT");
					_planningApplicationBaseData.LINEARTOFT = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("LINEARTOFT");
					// The end values are stored independently of the start values. Nothing here
					// checks that the end is at or beyond the start.
					_planningApplicationBaseData.LINEARTOFT = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("LINEARTOFT", _planningApplicationBaseData.LINEARTOFT);
				}
			} // End Set
		} // End LinearToFeet Property
		/// <summary>
		/// 	This property encapsulates the LINEARTOM field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.Double type representing the LINEARTOM of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.Double LinearToMeters
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LINEARTOM"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.LINEARTOM;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LINEARTOM"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				if( _planningApplicationBaseData.LINEARTOM != value)
				{
					_planningApplicationBaseData.SetDirty("LINEARTOM");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("LINEARTOM");
					_planningApplicationBaseData.LINEARTOM = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("LINEARTOM");
					_planningApplicationBaseData.LINEARTOM = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("LINEARTOM", _planningApplicationBaseData.LINEARTOM);
				}
			} // End Set
		} // End LinearToMeters Property
		/// <summary>
		/// 	This property encapsulates the LOC field of the
		/// 	PLANAPLN table in the Welririx database.
		/// 
		/// 	The virtal property will try to auto load against the database if it is able and the object 
		/// 	has not been loaded in by key.
		/// </summary>
		/// <value>
		/// 	The System.String type representing the LOC of a
		/// 	PlanningApplication object.
		/// </value>
		public virtual System.String Location
		{
			get
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}
				return _planningApplicationBaseData.LOC;
			}
			set
			{
				// Ensure that this class is loaded into memory
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}

				bool isChanged = false;
				if( _planningApplicationBaseData.LOC != value)
				{
					_planningApplicationBaseData.SetDirty("LOC");
					isChanged = true;
				}

				// Set the field to EmptyValue if necessary, otherwise set it to the passed value.
				if(Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("LOC");
					_planningApplicationBaseData.LOC = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("LOC");
					_planningApplicationBaseData.LOC = value;
				}
				if(isChanged)
				{
					InternalOnPropertyChanged("LOC", _planningApplicationBaseData.LOC);
				}
			} // End Set
		} // End Location Property
		/// <summary>
		/// 	This property does encapsulate the the one-to-many relationship between 
		/// 	the Welririx table PLANAPLN and the Welririx.PLANLOG.
		/// 
		/// 	This Property and its associated Property <see cref="Welririx.CDR.Planning.PlanningApplication.Log" /> use a collection of 
		/// 	Welririx.CDRPlanning.ILogCollection) to implemented this one-to-many 
		/// 	relationship.
		/// 
		/// 	The Property <see cref="Welririx.CDR.Planning.PlanningApplication.Log" /> will try to auto load against the 
		/// 	database if it is able and the object has not been load by key.
		/// </summary>
		/// <value>
		/// 	The ILogCollection which represents the PLANAPLN Log
		/// 	relationship.
		/// </value>
		public virtual Welririx.CDR.Planning.ILogCollection Log
		{
			get
			{
				// Call GetChild with auto load to false
				Welririx.Core.Result result;
				Welririx.Core.Business.IComponent childObject;
				// There is no CanAutoLoad step here. A newly created log collection is tied to
				// this application's key.
				result = GetChild(
					"Welririx.CDR.Planning.LogCollection", 
					"Log",
					out childObject);
				// If result is an update to key then update the parent property in the the collection since an Add is indicated.
				if (result[0].Code == 30L)
				{
					System.Int32 keyValue = _planningApplicationBaseData.APPLANKEY;
					( (Welririx.CDR.Planning.ILogCollectionBase) ( (Welririx.CDR.Planning.ILogCollection) childObject ) ).PlanningApplication = keyValue;
				}
				return (ILogCollection) childObject;
			}
		}
		#endregion
	}
}
