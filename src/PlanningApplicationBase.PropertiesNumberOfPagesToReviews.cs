/*
 * Exposes planning application columns as properties over the shared record
 * _planningApplicationBaseData, which every accessor reads and writes. Plain value properties run
 * LoadByKey when CanAutoLoad allows it for their column, then store the value, marking it dirty or
 * null and raising InternalOnPropertyChanged. Component properties keep a code or key column in
 * step with a child from GetChild, SetChild and RemoveChild. Collection properties fetch a child
 * collection and, when GetChild reports code 30, give it APPLANKEY. Setting PlanningApplicationKey
 * clears IsValid and IsLoaded and calls NotifyParent, so the key works as the identity the other
 * members hang on.
 */
namespace Welririx.CDR.Planning
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Property;
	
	/// <summary>
	/// This is the base class for the <see cref="Welririx.CDR.Planning.PlanningApplication">PlanningApplication</see> component.
	/// </summary>
	public abstract partial class PlanningApplicationBase : Component, IPlanningApplicationBase
	{
		/// <summary>
		/// Gets or sets the value of the NumberOfPages
		/// </summary>
		public virtual short NumberOfPages
		{
			get
			{
				// LoadByKey runs before the field is read whenever CanAutoLoad allows it for the
				// NOPAGES column, so the returned value comes after any pending load.
				if (CanAutoLoad("NOPAGES")) LoadByKey();
				return _planningApplicationBaseData.NOPAGES;
			}
			set
			{
				// Loading before the comparison below means the dirty check is made against the
				// loaded value rather than whatever the record held before the load.
				if (CanAutoLoad("NOPAGES")) LoadByKey();
				bool changed = false;
				// The column is marked dirty only when the new value differs from the stored one;
				// assigning the same value leaves the dirty flag alone and raises no change event.
				if (_planningApplicationBaseData.NOPAGES != value) 
				{
					_planningApplicationBaseData.SetDirty("NOPAGES");
					changed = true;
				}
				// IsEmptyValue decides null-ness: an empty value marks the column null and stores
				// NullDefault.ShortDefault instead of the value passed in. The change test above
				// used the raw value, so the event then reports the stored default, not the
				// argument.
				if (IsEmptyValue(value)) 
				{
					_planningApplicationBaseData.SetNull("NOPAGES");
					_planningApplicationBaseData.NOPAGES = NullDefault.ShortDefault;
				}
				else 
				{
					_planningApplicationBaseData.SetNotNull("NOPAGES");
					_planningApplicationBaseData.NOPAGES = value;
				}
				// The event fires after the store and only if the value differed, passing the
				// stored field so listeners see what was actually kept.
				if (changed) InternalOnPropertyChanged("NOPAGES", _planningApplicationBaseData.NOPAGES);
			}
		}


		/// <summary>
		/// Gets or sets the value of the NumberOfPlans
		/// </summary>
		public virtual short NumberOfPlans
		{
			get
			{
				// Same lazy-load-then-read pattern as NumberOfPages, keyed on the NOPLANS column.
				if (CanAutoLoad("NOPLANS")) LoadByKey();
				return _planningApplicationBaseData.NOPLANS;
			}
			set
			{
				if (CanAutoLoad("NOPLANS")) LoadByKey();
				bool changed = false;
				// Dirty marking and the null-default substitution below follow the NumberOfPages
				// setter exactly, with NullDefault.ShortDefault standing in for an empty value.
				if (_planningApplicationBaseData.NOPLANS != value) 
				{
					_planningApplicationBaseData.SetDirty("NOPLANS");
					changed = true;
				}
				if (IsEmptyValue(value)) 
				{
					_planningApplicationBaseData.SetNull("NOPLANS");
					_planningApplicationBaseData.NOPLANS = NullDefault.ShortDefault;
				}
				else 
				{
					_planningApplicationBaseData.SetNotNull("NOPLANS");
					_planningApplicationBaseData.NOPLANS = value;
				}
				if (changed) InternalOnPropertyChanged("NOPLANS", _planningApplicationBaseData.NOPLANS);
			}
		}


		/// <summary>
		/// Gets or sets the value of the OccupancyType component
		/// </summary>
		public virtual IOccupancyType OccupancyType
		{
			get
			{
				if (CanAutoLoad("OCCUPANCYTYPE")) LoadByKey();
				// A code still at NullDefault.StringDefault is replaced by a single space and
				// marked not null before the child lookup, so the child never receives the null
				// default as its code.
				if (_planningApplicationBaseData.OCCUPANCYTYPE == NullDefault.StringDefault) 
				{
					_planningApplicationBaseData.OCCUPANCYTYPE = " ";
					_planningApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
				}
				Result result = null;
				IComponent iOccupancyType = null; 
				// The trailing true and the ref argument ask GetChild for the OccupancyType child;
				// only the first entry of the returned Result is inspected.
				result = GetChild("Welririx.CDR.Planning.OccupancyType", "OccupancyType", ref iOccupancyType, true);
				// When that entry has code 30 the child takes the stored code. Otherwise any
				// returned child's code is copied back into the record and a change event is
				// raised without comparing against the previous value.
				if (result[0].Code == 30) 
				{
					((IOccupancyType)iOccupancyType).Code = _planningApplicationBaseData.OCCUPANCYTYPE;
				}
				else if (iOccupancyType != null) 
				{
					_planningApplicationBaseData.OCCUPANCYTYPE = ((IOccupancyType)iOccupancyType).Code;
					InternalOnPropertyChanged("OCCUPANCYTYPE", _planningApplicationBaseData.OCCUPANCYTYPE);
				}
				// The cast may yield null when GetChild supplied no component and the code was not
				// 30.
				return (IOccupancyType)iOccupancyType; 
			}
			set
			{
				if (CanAutoLoad("OCCUPANCYTYPE")) LoadByKey();
				bool changed = false;
				// Dirty when a null value meets a stored code other than the null default, or a
				// non-null value carries a different Code. The non-short-circuit & is harmless
				// because the left operand reads no member of value.
				if ((value == null & _planningApplicationBaseData.OCCUPANCYTYPE != NullDefault.StringDefault) ||
				((value != null) && _planningApplicationBaseData.OCCUPANCYTYPE !=  value.Code)) 
				{
					_planningApplicationBaseData.SetDirty("OCCUPANCYTYPE");
					changed = true;
				}
				// A null value or an empty Code detaches the child and stores a single space.
				// Otherwise the child is attached and its Code copied, so the column and the child
				// stay matched.
				if ((value == null) || value.Code == "") 
				{
					RemoveChild("Welririx.CDR.Planning.OccupancyType", "OccupancyType");
					_planningApplicationBaseData.OCCUPANCYTYPE = " ";
				}
				else 
				{
					SetChild("Welririx.CDR.Planning.OccupancyType", "OccupancyType", value);
					_planningApplicationBaseData.OCCUPANCYTYPE = value.Code;
				}
				// Both branches end not-null, so this setter never leaves the column null;
				// clearing is represented by the single space.
				_planningApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
				if (changed) InternalOnPropertyChanged("OCCUPANCYTYPE", _planningApplicationBaseData.OCCUPANCYTYPE);
			}
		}


		/// <summary>
		/// Gets or sets the value of the Parcel child component
		/// </summary>
		public virtual IParcel Parcel
		{
			get
			{
				if (CanAutoLoad("PRCLKEY")) LoadByKey();
				// For integer keys the null default is replaced by 1 instead of a space, and
				// marked not null, before the Parcel child is looked up.
				if (_planningApplicationBaseData.PRCLKEY == NullDefault.IntDefault) 
				{
					_planningApplicationBaseData.PRCLKEY = 1;
					_planningApplicationBaseData.SetNotNull("PRCLKEY");
				}
				Result result = null;
				IComponent Parcel = null; 
				result = GetChild("Welririx.Property.Parcel", "Parcel", ref Parcel, true);
				// Code 30 pushes the stored PRCLKEY into the child's ParcelKey. Any other returned
				// child overwrites PRCLKEY with its own key and raises an event.
				if (result[0].Code == 30) 
				{
					((IParcelBase)Parcel).ParcelKey = _planningApplicationBaseData.PRCLKEY;
				}
				else if (Parcel != null) 
				{
					_planningApplicationBaseData.PRCLKEY = ((IParcelBase)Parcel).ParcelKey;
					InternalOnPropertyChanged("PRCLKEY", _planningApplicationBaseData.PRCLKEY);
				}
				return (IParcel)Parcel; 
			}
			set
			{
				if (CanAutoLoad("PRCLKEY")) LoadByKey();
				bool changed = false;
				// Same dirty rule as the code-based components, comparing PRCLKEY with
				// value.ParcelKey.
				if ((value == null & _planningApplicationBaseData.PRCLKEY != NullDefault.IntDefault) ||
				((value != null) && _planningApplicationBaseData.PRCLKEY !=  value.ParcelKey)) 
				{
					_planningApplicationBaseData.SetDirty("PRCLKEY");
					changed = true;
				}
				// A ParcelKey of 0 is treated like null: the child is removed and PRCLKEY reset to
				// 1, the same value the getter substitutes for a null key.
				if ((value == null) || value.ParcelKey == 0) 
				{
					RemoveChild("Welririx.Property.Parcel", "Parcel");
					_planningApplicationBaseData.PRCLKEY = 1;
				}
				else 
				{
					SetChild("Welririx.Property.Parcel", "Parcel", value);
					_planningApplicationBaseData.PRCLKEY = value.ParcelKey;
				}
				_planningApplicationBaseData.SetNotNull("PRCLKEY");
				if (changed) InternalOnPropertyChanged("PRCLKEY", _planningApplicationBaseData.PRCLKEY);
			}
		}


		/// <summary>
		/// Gets the value of the ParentRelationships child component
		/// </summary>
		public virtual IParentChildRelationshipCollection ParentRelationships
		{
			get
			{
				IComponent parentRelationships;
				// Collection properties skip CanAutoLoad and use the out overload of GetChild. On
				// code 30 the collection's ChildApplication is set to APPLANKEY; any other result
				// returns the component untouched.
				Result result = GetChild("Welririx.CDR.Planning.ParentChildRelationshipCollection", "ParentRelationships", out parentRelationships); 
				if (result[0].Code == 30) 
				{
					((IParentChildRelationshipCollectionBase)parentRelationships).ChildApplication = _planningApplicationBaseData.APPLANKEY;
				}
				return (IParentChildRelationshipCollection)parentRelationships;
			}
		}


		/// <summary>
		/// Gets or sets the value of the PercentCompleted
		/// </summary>
		public virtual double PercentCompleted
		{
			get
			{
				if (CanAutoLoad("COMPVAL")) LoadByKey();
				return _planningApplicationBaseData.COMPVAL;
			}
			set
			{
				if (CanAutoLoad("COMPVAL")) LoadByKey();
				bool changed = false;
				// Doubles are compared with != directly, so any bit-level difference, however
				// small, counts as a change and marks COMPVAL dirty.
				if (_planningApplicationBaseData.COMPVAL != value) 
				{
					_planningApplicationBaseData.SetDirty("COMPVAL");
					changed = true;
				}
				// An empty double is stored as NullDefault.DoubleDefault with the column marked
				// null, following the same pattern as the short properties.
				if (IsEmptyValue(value)) 
				{
					_planningApplicationBaseData.SetNull("COMPVAL");
					_planningApplicationBaseData.COMPVAL = NullDefault.DoubleDefault;
				}
				else 
				{
					_planningApplicationBaseData.SetNotNull("COMPVAL");
					_planningApplicationBaseData.COMPVAL = value;
				}
				if (changed) InternalOnPropertyChanged("COMPVAL", _planningApplicationBaseData.COMPVAL);
			}
		}


		/// <summary>
		/// Gets or sets the value of the PhaseNumber
		/// </summary>
		public virtual string PhaseNumber
		{
			get
			{
				if (CanAutoLoad("PHASENO")) LoadByKey();
				return _planningApplicationBaseData.PHASENO;
			}
			set
			{
				if (CanAutoLoad("PHASENO")) LoadByKey();
				bool changed = false;
				// String comparison is ordinal equality; whether an empty or blank string counts
				// as null is left to IsEmptyValue below.
				if (_planningApplicationBaseData.PHASENO != value) 
				{
					_planningApplicationBaseData.SetDirty("PHASENO");
					changed = true;
				}
				if (IsEmptyValue(value)) 
				{
					_planningApplicationBaseData.SetNull("PHASENO");
					_planningApplicationBaseData.PHASENO = NullDefault.StringDefault;
				}
				else 
				{
					_planningApplicationBaseData.SetNotNull("PHASENO");
					_planningApplicationBaseData.PHASENO = value;
				}
				if (changed) InternalOnPropertyChanged("PHASENO", _planningApplicationBaseData.PHASENO);
			}
		}


		/// <summary>
		/// Gets or sets the value of the PlanApplicationStatus component
		/// </summary>
		public virtual IStatusCode PlanApplicationStatus
		{
			get
			{
				if (CanAutoLoad("PLANAPPLSTATUS")) LoadByKey();
				// Same code-to-child synchronisation as OccupancyType, using the StatusCode child
				// registered under the name PlanApplicationStatus.
				if (_planningApplicationBaseData.PLANAPPLSTATUS == NullDefault.StringDefault) 
				{
					_planningApplicationBaseData.PLANAPPLSTATUS = " ";
					_planningApplicationBaseData.SetNotNull("PLANAPPLSTATUS");
				}
				Result result = null;
				IComponent iStatusCode = null; 
				result = GetChild("Welririx.CDR.Planning.StatusCode", "PlanApplicationStatus", ref iStatusCode, true);
				if (result[0].Code == 30) 
				{
					((IStatusCode)iStatusCode).Code = _planningApplicationBaseData.PLANAPPLSTATUS;
				}
				else if (iStatusCode != null) 
				{
					_planningApplicationBaseData.PLANAPPLSTATUS = ((IStatusCode)iStatusCode).Code;
					InternalOnPropertyChanged("PLANAPPLSTATUS", _planningApplicationBaseData.PLANAPPLSTATUS);
				}
				return (IStatusCode)iStatusCode; 
			}
			set
			{
				if (CanAutoLoad("PLANAPPLSTATUS")) LoadByKey();
				bool changed = false;
				if ((value == null & _planningApplicationBaseData.PLANAPPLSTATUS != NullDefault.StringDefault) ||
				((value != null) && _planningApplicationBaseData.PLANAPPLSTATUS !=  value.Code)) 
				{
					_planningApplicationBaseData.SetDirty("PLANAPPLSTATUS");
					changed = true;
				}
				// An empty Code clears the status: the child is removed and PLANAPPLSTATUS becomes
				// a single space, still marked not null.
				if ((value == null) || value.Code == "") 
				{
					RemoveChild("Welririx.CDR.Planning.StatusCode", "PlanApplicationStatus");
					_planningApplicationBaseData.PLANAPPLSTATUS = " ";
				}
				else 
				{
					SetChild("Welririx.CDR.Planning.StatusCode", "PlanApplicationStatus", value);
					_planningApplicationBaseData.PLANAPPLSTATUS = value.Code;
				}
				_planningApplicationBaseData.SetNotNull("PLANAPPLSTATUS");
				if (changed) InternalOnPropertyChanged("PLANAPPLSTATUS", _planningApplicationBaseData.PLANAPPLSTATUS);
			}
		}


		/// <summary>
		/// Gets the value of the PlanCopies child component
		/// </summary>
		public virtual IPlanCopyCollection PlanCopies
		{
			get
			{
				IComponent planCopies;
				// On code 30 the plan copy collection's PlanningApplication is set to APPLANKEY.
				Result result = GetChild("Welririx.CDR.Planning.PlanCopyCollection", "PlanCopies", out planCopies); 
				if (result[0].Code == 30) 
				{
					((IPlanCopyCollectionBase)planCopies).PlanningApplication = _planningApplicationBaseData.APPLANKEY;
				}
				return (IPlanCopyCollection)planCopies;
			}
		}


		/// <summary>
		/// Gets or sets the value of the PlanningApplicationKey
		/// </summary>
		public virtual int PlanningApplicationKey
		{
			get
			{
				// Unlike the other getters this one never triggers CanAutoLoad or LoadByKey; it
				// returns the key field exactly as held.
				return _planningApplicationBaseData.APPLANKEY;
			}
			set
			{
				bool parentNotified = false;
				bool changed = false;
				// A different key clears IsValid and IsLoaded, marking the current data as no
				// longer belonging to this key, and arranges for the parent to be notified.
				if (_planningApplicationBaseData.APPLANKEY != value) 
				{
					_planningApplicationBaseData.SetDirty("APPLANKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					parentNotified = true;
				}
				// An empty key is stored as NullDefault.IntDefault and the column marked null; any
				// other value is stored as given.
				if (IsEmptyValue(value)) 
				{
					_planningApplicationBaseData.SetNull("APPLANKEY");
					_planningApplicationBaseData.APPLANKEY = NullDefault.IntDefault;
				}
				else 
				{
					_planningApplicationBaseData.SetNotNull("APPLANKEY");
					_planningApplicationBaseData.APPLANKEY = value;
				}
				// NotifyParent runs only when the key changed, after the new key is stored and
				// before the change event, so the parent sees the updated field.
				if (parentNotified) NotifyParent();
				if (changed) InternalOnPropertyChanged("APPLANKEY", _planningApplicationBaseData.APPLANKEY);
			}
		}


		/// <summary>
		/// Gets the value of the PlanningConditions child component
		/// </summary>
		public virtual IPlanningConditionCollection PlanningConditions
		{
			get
			{
				IComponent planningConditions;
				// On code 30 the condition collection's PlanningApplication is set to APPLANKEY.
				Result result = GetChild("Welririx.CDR.Planning.PlanningConditionCollection", "PlanningConditions", out planningConditions); 
				if (result[0].Code == 30) 
				{
					((IPlanningConditionCollectionBase)planningConditions).PlanningApplication = _planningApplicationBaseData.APPLANKEY;
				}
				return (IPlanningConditionCollection)planningConditions;
			}
		}


		/// <summary>
		/// Gets or sets the value of the Priority component
		/// </summary>
		public virtual IPriority Priority
		{
			get
			{
				if (CanAutoLoad("PRI")) LoadByKey();
				// Same code-to-child synchronisation as OccupancyType, keyed on the PRI column and
				// the Priority child.
				if (_planningApplicationBaseData.PRI == NullDefault.StringDefault) 
				{
					_planningApplicationBaseData.PRI = " ";
					_planningApplicationBaseData.SetNotNull("PRI");
				}
				Result result = null;
				IComponent iPriority = null; 
				result = GetChild("Welririx.CDR.Planning.Priority", "Priority", ref iPriority, true);
				if (result[0].Code == 30) 
				{
					((IPriority)iPriority).Code = _planningApplicationBaseData.PRI;
				}
				else if (iPriority != null) 
				{
					_planningApplicationBaseData.PRI = ((IPriority)iPriority).Code;
					InternalOnPropertyChanged("PRI", _planningApplicationBaseData.PRI);
				}
				return (IPriority)iPriority; 
			}
			set
			{
				if (CanAutoLoad("PRI")) LoadByKey();
				bool changed = false;
				if ((value == null & _planningApplicationBaseData.PRI != NullDefault.StringDefault) ||
				((value != null) && _planningApplicationBaseData.PRI !=  value.Code)) 
				{
					_planningApplicationBaseData.SetDirty("PRI");
					changed = true;
				}
				// A null or empty priority removes the child and leaves a single space in PRI
				// rather than a null column.
				if ((value == null) || value.Code == "") 
				{
					RemoveChild("Welririx.CDR.Planning.Priority", "Priority");
					_planningApplicationBaseData.PRI = " ";
				}
				else 
				{
					SetChild("Welririx.CDR.Planning.Priority", "Priority", value);
					_planningApplicationBaseData.PRI = value.Code;
				}
				_planningApplicationBaseData.SetNotNull("PRI");
				if (changed) InternalOnPropertyChanged("PRI", _planningApplicationBaseData.PRI);
			}
		}


		/// <summary>
		/// Gets or sets the value of the ProcessState component
		/// </summary>
		public virtual IApplicationProcessState ProcessState
		{
			get
			{
				if (CanAutoLoad("APPLANPROCESSSTATEKEY")) LoadByKey();
				// Integer-key variant of the child synchronisation: a null APPLANPROCESSSTATEKEY
				// becomes 1 before the ApplicationProcessState child is fetched.
				if (_planningApplicationBaseData.APPLANPROCESSSTATEKEY == NullDefault.IntDefault) 
				{
					_planningApplicationBaseData.APPLANPROCESSSTATEKEY = 1;
					_planningApplicationBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
				}
				Result result = null;
				IComponent ApplicationProcessState = null; 
				result = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState", ref ApplicationProcessState, true);
				// Code 30 pushes the stored key into ProcessStateKey; otherwise a returned child's
				// ProcessStateKey is copied back and an event raised.
				if (result[0].Code == 30) 
				{
					((IApplicationProcessStateBase)ApplicationProcessState).ProcessStateKey = _planningApplicationBaseData.APPLANPROCESSSTATEKEY;
				}
				else if (ApplicationProcessState != null) 
				{
					_planningApplicationBaseData.APPLANPROCESSSTATEKEY = ((IApplicationProcessStateBase)ApplicationProcessState).ProcessStateKey;
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningApplicationBaseData.APPLANPROCESSSTATEKEY);
				}
				return (IApplicationProcessState)ApplicationProcessState; 
			}
			set
			{
				if (CanAutoLoad("APPLANPROCESSSTATEKEY")) LoadByKey();
				bool changed = false;
				if ((value == null & _planningApplicationBaseData.APPLANPROCESSSTATEKEY != NullDefault.IntDefault) ||
				((value != null) && _planningApplicationBaseData.APPLANPROCESSSTATEKEY !=  value.ProcessStateKey)) 
				{
					_planningApplicationBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					changed = true;
				}
				// A ProcessStateKey of 0 counts as no state: the child is removed and the key
				// reset to 1.
				if ((value == null) || value.ProcessStateKey == 0) 
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState");
					_planningApplicationBaseData.APPLANPROCESSSTATEKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState", value);
					_planningApplicationBaseData.APPLANPROCESSSTATEKEY = value.ProcessStateKey;
				}
				_planningApplicationBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
				if (changed) InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningApplicationBaseData.APPLANPROCESSSTATEKEY);
			}
		}


		/// <summary>
		/// Gets or sets the value of the ProjectPhaseName
		/// </summary>
		public virtual string ProjectPhaseName
		{
			get
			{
				if (CanAutoLoad("PROJNAME")) LoadByKey();
				return _planningApplicationBaseData.PROJNAME;
			}
			set
			{
				if (CanAutoLoad("PROJNAME")) LoadByKey();
				bool changed = false;
				// PROJNAME follows the plain string pattern: dirty on difference,
				// NullDefault.StringDefault stored when IsEmptyValue says the value is empty.
				if (_planningApplicationBaseData.PROJNAME != value) 
				{
					_planningApplicationBaseData.SetDirty("PROJNAME");
					changed = true;
				}
				if (IsEmptyValue(value)) 
				{
					_planningApplicationBaseData.SetNull("PROJNAME");
					_planningApplicationBaseData.PROJNAME = NullDefault.StringDefault;
				}
				else 
				{
					_planningApplicationBaseData.SetNotNull("PROJNAME");
					_planningApplicationBaseData.PROJNAME = value;
				}
				if (changed) InternalOnPropertyChanged("PROJNAME", _planningApplicationBaseData.PROJNAME);
			}
		}


		/// <summary>
		/// Gets or sets the value of the ProjectSizeDescription
		/// </summary>
		public virtual string ProjectSizeDescription
		{
			get
			{
				if (CanAutoLoad("SZDESC")) LoadByKey();
				return _planningApplicationBaseData.SZDESC;
			}
			set
			{
				if (CanAutoLoad("SZDESC")) LoadByKey();
				bool changed = false;
				// SZDESC uses the same string handling as ProjectPhaseName.
				if (_planningApplicationBaseData.SZDESC != value) 
				{
					_planningApplicationBaseData.SetDirty("SZDESC");
					changed = true;
				}
				if (IsEmptyValue(value)) 
				{
					_planningApplicationBaseData.SetNull("SZDESC");
					_planningApplicationBaseData.SZDESC = NullDefault.StringDefault;
				}
				else 
				{
					_planningApplicationBaseData.SetNotNull("SZDESC");
					_planningApplicationBaseData.SZDESC = value;
				}
				if (changed) InternalOnPropertyChanged("SZDESC", _planningApplicationBaseData.SZDESC);
			}
		}


		/// <summary>
		/// Gets or sets the value of the Property component
		/// </summary>
		public virtual IPropertyInformation Property
		{
			get
			{
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				// Same integer-key synchronisation as Parcel, for PROPKEY and the
				// PropertyInformation child.
				if (_planningApplicationBaseData.PROPKEY == NullDefault.IntDefault) 
				{
					_planningApplicationBaseData.PROPKEY = 1;
					_planningApplicationBaseData.SetNotNull("PROPKEY");
				}
				Result result = null;
				IComponent Property = null; 
				result = GetChild("Welririx.Property.PropertyInformation", "Property", ref Property, true);
				if (result[0].Code == 30) 
				{
					((IPropertyInformationBase)Property).PropertyKey = _planningApplicationBaseData.PROPKEY;
				}
				else if (Property != null) 
				{
					_planningApplicationBaseData.PROPKEY = ((IPropertyInformationBase)Property).PropertyKey;
					InternalOnPropertyChanged("PROPKEY", _planningApplicationBaseData.PROPKEY);
				}
				return (IPropertyInformation)Property; 
			}
			set
			{
				if (CanAutoLoad("PROPKEY")) LoadByKey();
				bool changed = false;
				if ((value == null & _planningApplicationBaseData.PROPKEY != NullDefault.IntDefault) ||
				((value != null) && _planningApplicationBaseData.PROPKEY !=  value.PropertyKey)) 
				{
					_planningApplicationBaseData.SetDirty("PROPKEY");
					changed = true;
				}
				// A PropertyKey of 0 is treated as no property: the child is removed and PROPKEY
				// reset to 1.
				if ((value == null) || value.PropertyKey == 0) 
				{
					RemoveChild("Welririx.Property.PropertyInformation", "Property");
					_planningApplicationBaseData.PROPKEY = 1;
				}
				else 
				{
					SetChild("Welririx.Property.PropertyInformation", "Property", value);
					_planningApplicationBaseData.PROPKEY = value.PropertyKey;
				}
				_planningApplicationBaseData.SetNotNull("PROPKEY");
				if (changed) InternalOnPropertyChanged("PROPKEY", _planningApplicationBaseData.PROPKEY);
			}
		}


		/// <summary>
		/// Gets or sets the value of the PropertyOccupancyKey component
		/// </summary>
		public virtual IPropertyOccupancy PropertyOccupancyKey
		{
			get
			{
				if (CanAutoLoad("PROPOCCUPKEY")) LoadByKey();
				// The PropertyOccupancy child is registered under the name PropertyOccupancyKey,
				// and the RemoveChild and SetChild calls below must use the same name to reach it.
				if (_planningApplicationBaseData.PROPOCCUPKEY == NullDefault.IntDefault) 
				{
					_planningApplicationBaseData.PROPOCCUPKEY = 1;
					_planningApplicationBaseData.SetNotNull("PROPOCCUPKEY");
				}
				Result result = null;
				IComponent PropertyOccupancy = null; 
				result = GetChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey", ref PropertyOccupancy, true);
				if (result[0].Code == 30) 
				{
					((IPropertyOccupancyBase)PropertyOccupancy).PropertyOccupancyKey = _planningApplicationBaseData.PROPOCCUPKEY;
				}
				else if (PropertyOccupancy != null) 
				{
					_planningApplicationBaseData.PROPOCCUPKEY = ((IPropertyOccupancyBase)PropertyOccupancy).PropertyOccupancyKey;
					InternalOnPropertyChanged("PROPOCCUPKEY", _planningApplicationBaseData.PROPOCCUPKEY);
				}
				return (IPropertyOccupancy)PropertyOccupancy; 
			}
			set
			{
				if (CanAutoLoad("PROPOCCUPKEY")) LoadByKey();
				bool changed = false;
				if ((value == null & _planningApplicationBaseData.PROPOCCUPKEY != NullDefault.IntDefault) ||
				((value != null) && _planningApplicationBaseData.PROPOCCUPKEY !=  value.PropertyOccupancyKey)) 
				{
					_planningApplicationBaseData.SetDirty("PROPOCCUPKEY");
					changed = true;
				}
				// A PropertyOccupancyKey of 0 clears the link, removing the child and storing 1.
				if ((value == null) || value.PropertyOccupancyKey == 0) 
				{
					RemoveChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey");
					_planningApplicationBaseData.PROPOCCUPKEY = 1;
				}
				else 
				{
					SetChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey", value);
					_planningApplicationBaseData.PROPOCCUPKEY = value.PropertyOccupancyKey;
				}
				_planningApplicationBaseData.SetNotNull("PROPOCCUPKEY");
				if (changed) InternalOnPropertyChanged("PROPOCCUPKEY", _planningApplicationBaseData.PROPOCCUPKEY);
			}
		}


		/// <summary>
		/// Gets or sets the value of the ProposedStartDate
		/// </summary>
		public virtual DateTime ProposedStartDate
		{
			get
			{
				if (CanAutoLoad("PRPSTRTDT")) LoadByKey();
				return _planningApplicationBaseData.PRPSTRTDT;
			}
			set
			{
				if (CanAutoLoad("PRPSTRTDT")) LoadByKey();
				bool changed = false;
				// DateTime values are compared with != before storing; an empty date is stored as
				// NullDefault.DateTimeDefault with the column marked null.
				if (_planningApplicationBaseData.PRPSTRTDT != value) 
				{
					_planningApplicationBaseData.SetDirty("PRPSTRTDT");
					changed = true;
				}
				if (IsEmptyValue(value)) 
				{
					_planningApplicationBaseData.SetNull("PRPSTRTDT");
					_planningApplicationBaseData.PRPSTRTDT = NullDefault.DateTimeDefault;
				}
				else 
				{
					_planningApplicationBaseData.SetNotNull("PRPSTRTDT");
					_planningApplicationBaseData.PRPSTRTDT = value;
				}
				if (changed) InternalOnPropertyChanged("PRPSTRTDT", _planningApplicationBaseData.PRPSTRTDT);
			}
		}


		/// <summary>
		/// Gets or sets the value of the ProposedStopDate
		/// </summary>
		public virtual DateTime ProposedStopDate
		{
			get
			{
				if (CanAutoLoad("PRPSTOPDT")) LoadByKey();
				return _planningApplicationBaseData.PRPSTOPDT;
			}
			set
			{
				if (CanAutoLoad("PRPSTOPDT")) LoadByKey();
				bool changed = false;
				// ProposedStopDate uses the same date handling as ProposedStartDate; nothing here
				// checks that it falls after the start date.
				if (_planningApplicationBaseData.PRPSTOPDT != value) 
				{
					_planningApplicationBaseData.SetDirty("PRPSTOPDT");
					changed = true;
				}
				if (IsEmptyValue(value)) 
				{
					_planningApplicationBaseData.SetNull("PRPSTOPDT");
					_planningApplicationBaseData.PRPSTOPDT = NullDefault.DateTimeDefault;
				}
				else 
				{
					_planningApplicationBaseData.SetNotNull("PRPSTOPDT");
					_planningApplicationBaseData.PRPSTOPDT = value;
				}
				if (changed) InternalOnPropertyChanged("PRPSTOPDT", _planningApplicationBaseData.PRPSTOPDT);
			}
		}


		/// <summary>
		/// Gets the value of the Reviews child component
		/// </summary>
		public virtual IReviewCollection Reviews
		{
			get
			{
				IComponent reviews;
				// On code 30 the review collection's PlanningApplication is set to APPLANKEY; any
				// other result returns the component untouched.
				Result result = GetChild("Welririx.CDR.Planning.ReviewCollection", "Reviews", out reviews); 
				if (result[0].Code == 30) 
				{
					((IReviewCollectionBase)reviews).PlanningApplication = _planningApplicationBaseData.APPLANKEY;
				}
				return (IReviewCollection)reviews;
			}
		}
	}
}
