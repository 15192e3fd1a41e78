/*
 * Validates that a planning application has its required identifiers, and maps the application's
 * status, subdivision, temporary COO and work-type fields to typed properties. All of this state
 * lives in the shared _planningApplicationBaseData record. The scalar and reference accessors
 * first call LoadByKey when CanAutoLoad allows it, so the record is filled lazily before it is
 * read or written. Setters mark a field dirty and raise InternalOnPropertyChanged only when the
 * incoming value differs from the stored one. Reference properties keep a stored code or employee
 * ID in step with a child component through GetChild, SetChild and RemoveChild. Collection
 * properties hand their child collection this record's APPLANKEY.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// <para>Base representation of a Planning Application object.</para>
    /// </summary>
    public abstract partial class PlanningApplicationBase: Component, IPlanningApplicationBase
    {
        #region Required ID checks

        /// <summary>
        /// <para>Runs the base field/table requirement checks, then checks that the Application,
        /// ApplicationNumber and ApplicationType are present and, for components that are not new,
        /// that the PlanningApplicationKey is set.</para>
        /// </summary>
        /// <returns>Success or failure <see cref="Welririx.Core.Result"/> status containing the failure detail.</returns>
        protected override Result CheckAllRequired()
        {
            // returnValue is replaced by the base check below. result holds the outcome of the
            // latest child CheckRequiredIDs call, and is merged into returnValue only when that
            // child's error branch is taken.
            Result returnValue = Result.Success;
            Result result = Result.Success;

            // Check field/table requirements only
            returnValue = base.CheckAllRequired(); 
            
            // Check the Application child's required IDs
            if (this.Application != null)
            { result = ((IComponent)this.Application).CheckRequiredIDs(); }

            // If Application is deemed null then confirmed by null primary key check and
            // its required; or, if required foreign key requirements failed above; or, the
            // primary key requirement failed above, then combine results and append custom error
            if (this.Application == null || ((IComponent)this.Application).IsNullRec || this.IsNull("APKEY") || !result.IsSuccess)
            {
                // When Application is null no child check ran, so result is still the initial
                // Success here. When the child check did run, its detail is merged ahead of the
                // generic required-field error.
                returnValue = returnValue.Add(result);
                // Each required-field failure in this method uses its own numeric code, so callers
                // can tell which requirement failed without parsing the localized text.
                returnValue = returnValue.Add(new Result(337674182288340L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",
                    "Application", "PlanningApplication")));
            }
            // ApplicationNumber is checked only through the APNO null flag, independent of any
            // child component's result.
            if (this.IsNull("APNO"))
                returnValue = returnValue.Add(new Result(337674182288341L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",
                    "ApplicationNumber", "PlanningApplication")));



            // Check the ApplicationType child's required IDs
            if (this.ApplicationType != null)
            { result = ((IComponent)this.ApplicationType).CheckRequiredIDs(); }

            // If ApplicationType is deemed null then confirmed by null primary key check and
            // its required; or, if required foreign key requirements failed above; or, the
            // primary key requirement failed above, then combine results and append custom error
            if (this.ApplicationType == null || ((IComponent)this.ApplicationType).IsNullRec || this.IsNull("APPLANDEFNKEY") || !result.IsSuccess)
            {
                // result now reflects ApplicationType's check if that child exists. If
                // ApplicationType is null, result still carries whatever the Application check
                // produced.
                returnValue = returnValue.Add(result);
                returnValue = returnValue.Add(new Result(337674182288342L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",
                    "ApplicationType", "PlanningApplication")));
            }
            // A component whose status is New is exempt, so a record can pass validation before
            // its APPLANKEY has been filled in.
            if (this.IsNull("APPLANKEY") &&
                this.ComponentStatus != ComponentProcessStatus.New)
                returnValue = returnValue.Add(new Result(337674182288343L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",
                    "PlanningApplicationKey", "PlanningApplication")));


            // Failures accumulate instead of returning early, so one call reports every missing
            // requirement together.
            return returnValue;
        }

        #endregion


        /// <summary>
        /// <para>Property maps to the following underlying data source field: APPLAN.STATBY</para>
        /// </summary>
        public virtual Welririx.Resources.IEmployee StatusBy
        {
            // Resolves the Employee child from the STATBY employee ID, or pulls the ID back from
            // an already-attached child.
            get
            {
                if (CanAutoLoad("STATBY"))
                    LoadByKey();
                IComponent item = null;
                Result r = null;

                // A null-default STATBY is normalized to a single space and flagged not-null
                // before the lookup. Simply reading this property can therefore change the
                // record's null state.
                if (_planningApplicationBaseData.STATBY == NullDefault.StringDefault)
                {
                    _planningApplicationBaseData.STATBY = " ";
                    _planningApplicationBaseData.SetNotNull("STATBY");
                }
    
                r = GetChild("Welririx.Resources.Employee", "StatusBy", ref item, true);
                // On result code 30 the child's EmployeeID is seeded from STATBY. On any other
                // code, with a child present, the data flows the other way, from child to record.
                if (r[0].Code == 30)
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)item).EmployeeID = this._planningApplicationBaseData.STATBY;
                }
                else if (item != null)
                {
					// The change notification here fires whenever this branch runs, even if the
					// copied ID equals the stored one.
					_planningApplicationBaseData.STATBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)item).EmployeeID;
					InternalOnPropertyChanged("STATBY", this._planningApplicationBaseData.STATBY);
                }
                return (Welririx.Resources.IEmployee)item;
            }
            set
            {
				if (CanAutoLoad("STATBY"))
                    LoadByKey();
				bool fireEvent = false;
				// Dirty state and the event are decided before anything is written. For example,
				// if STATBY is "E1" and the value's EmployeeID is "E1", neither is set, but
				// SetChild below still runs. A null value counts as a change unless STATBY still
				// holds the null default.
				if ((value == null && _planningApplicationBaseData.STATBY != NullDefault.StringDefault) || (value != null && _planningApplicationBaseData.STATBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_planningApplicationBaseData.SetDirty("STATBY");
		            fireEvent = true;
		        }
                // A null value and an employee with an empty ID are treated alike: the child is
                // detached and the field becomes a single space rather than the null default.
                if ((value == null) || (((Welririx.Resources.IEmployeeBase)value).EmployeeID == ""))
                {
                    RemoveChild("Welririx.Resources.Employee", "StatusBy");
                    _planningApplicationBaseData.STATBY = " ";
                }
                else
                {
					
                    SetChild("Welririx.Resources.Employee", "StatusBy", value);
                    _planningApplicationBaseData.STATBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                // The field ends up flagged not-null on both paths, including the cleared one.
                _planningApplicationBaseData.SetNotNull("STATBY");
				if (fireEvent) 
	                InternalOnPropertyChanged("STATBY", this._planningApplicationBaseData.STATBY);
            }
        }


        /// <summary>
        /// <para>Property maps to the following underlying data source field: APPLAN.STATDTTM</para>
        /// </summary>
        public virtual DateTime StatusDateTime
        {
            get
            {
                if (CanAutoLoad("STATDTTM"))
                    LoadByKey();
                // Returns the stored value as-is. After an empty value was assigned, this is
                // NullDefault.DateTimeDefault.
                return _planningApplicationBaseData.STATDTTM;
             }
            set
            {
				if (CanAutoLoad("STATDTTM"))
                    LoadByKey();
				bool fireEvent = false;				
				// The comparison uses the raw incoming value, before empty values are normalized
				// below.
				if (this._planningApplicationBaseData.STATDTTM != value)
				{
		            _planningApplicationBaseData.SetDirty("STATDTTM");
		            fireEvent = true;
				}
                // An empty date is stored as the null default and flagged null, so the record
                // distinguishes "no date" from a real value.
                if (IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("STATDTTM");
                    _planningApplicationBaseData.STATDTTM = NullDefault.DateTimeDefault;
				}
                else
				{
					_planningApplicationBaseData.SetNotNull("STATDTTM");
                    _planningApplicationBaseData.STATDTTM = value;
				}
                if (fireEvent)
		            InternalOnPropertyChanged("STATDTTM", this._planningApplicationBaseData.STATDTTM);
            }
        }


        /// <summary>
        /// <para>Property maps to the following underlying data source field: APPLAN.StatusLog</para>
        /// </summary>
        public virtual IStatusLogCollection StatusLog
        {
			get
			{
		        IComponent item; 
		        // Unlike the scalar and reference accessors, this getter does not call CanAutoLoad
		        // or LoadByKey first.
		        Result r = GetChild("Welririx.CDR.Planning.StatusLogCollection", "StatusLog", out item);
				// On result code 30 the collection is given this record's APPLANKEY, which ties
				// its entries to this application.
				if (r[0].Code == 30)
				{
					((IStatusLogCollectionBase)(IStatusLogCollection)item).PlanningApplication = this._planningApplicationBaseData.APPLANKEY;
				}
				return (IStatusLogCollection)item;
			}
           
        }

        /// <summary>
        /// <para>Property maps to the following underlying data source field: APPLAN.STATREAS</para>
        /// </summary>
        public virtual string StatusReason
        {
			get
			{
				if (CanAutoLoad("STATREAS"))
					LoadByKey();
				// Returns NullDefault.StringDefault after an empty reason was assigned, because
				// the setter stores empties that way.
				return this._planningApplicationBaseData.STATREAS;  
			}
			set
			{
				if (CanAutoLoad("STATREAS"))
					LoadByKey();
				bool fireEvent = false;	
				// Any difference from the stored text marks STATREAS dirty, including a change
				// from the null default to an empty value.
				if (this._planningApplicationBaseData.STATREAS != value)
				{
					_planningApplicationBaseData.SetDirty("STATREAS");
		            fireEvent = true;
		        }
				// Empty text is stored as the null default with the null flag set, unlike the
				// reference properties, which store a single space.
				if (IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("STATREAS");
					_planningApplicationBaseData.STATREAS = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("STATREAS");
					_planningApplicationBaseData.STATREAS = value;
				}
                if (fireEvent)
					InternalOnPropertyChanged("STATREAS", this._planningApplicationBaseData.STATREAS);
			}
        }

        /// <summary>
        /// <para>Property maps to the following underlying data source field: APPLAN.SUBDIVCODE</para>
        /// </summary>
        public virtual ISubDivision SubDivision
        {
            // Follows the same child-synchronizing pattern as StatusBy, keyed by the SUBDIVCODE
            // code through IComponentCode.
            get
            {
                if (CanAutoLoad("SUBDIVCODE"))
                    LoadByKey();
                IComponent item = null;
                Result r = null;

                if (_planningApplicationBaseData.SUBDIVCODE == NullDefault.StringDefault)
                {
                    _planningApplicationBaseData.SUBDIVCODE = " ";
                    _planningApplicationBaseData.SetNotNull("SUBDIVCODE");
                }
    
                r = GetChild("Welririx.CDR.Planning.SubDivision", "SubDivision", ref item, true);
                // Code 30 seeds the child's Code from SUBDIVCODE. Otherwise an attached child's
                // Code overwrites SUBDIVCODE and raises a notification.
                if (r[0].Code == 30)
                {
                    ((Welririx.Core.Business.IComponentCode)(ISubDivision)item).Code = this._planningApplicationBaseData.SUBDIVCODE;
                }
                else if (item != null)
                {
					_planningApplicationBaseData.SUBDIVCODE = ((Welririx.Core.Business.IComponentCode)(ISubDivision)item).Code;
					InternalOnPropertyChanged("SUBDIVCODE", this._planningApplicationBaseData.SUBDIVCODE);
                }
                return (ISubDivision)item;
            }
            set
            {
				if (CanAutoLoad("SUBDIVCODE"))
                    LoadByKey();
				bool fireEvent = false;
				// Compares the stored code with the incoming Code before writing, so assigning a
				// subdivision with the same code neither dirties the field nor fires the event.
				if ((value == null && _planningApplicationBaseData.SUBDIVCODE != NullDefault.StringDefault) || (value != null && _planningApplicationBaseData.SUBDIVCODE != ((Welririx.Core.Business.IComponentCode)value).Code))
				{
					_planningApplicationBaseData.SetDirty("SUBDIVCODE");
		            fireEvent = true;
		        }
                // A null value or an empty Code detaches the child and stores a single space.
                if ((value == null) || (((Welririx.Core.Business.IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.CDR.Planning.SubDivision", "SubDivision");
                    _planningApplicationBaseData.SUBDIVCODE = " ";
                }
                else
                {
					
                    SetChild("Welririx.CDR.Planning.SubDivision", "SubDivision", value);
                    _planningApplicationBaseData.SUBDIVCODE = ((Welririx.Core.Business.IComponentCode)value).Code;
                }
                _planningApplicationBaseData.SetNotNull("SUBDIVCODE");
				if (fireEvent) 
	                InternalOnPropertyChanged("SUBDIVCODE", this._planningApplicationBaseData.SUBDIVCODE);
            }
        }


        /// <summary>
        /// <para>Property maps to the following underlying data source field: APPLAN.SupervisorApprovals</para>
        /// </summary>
        public virtual ISupervisorApprovalCollection SupervisorApprovals
        {
			get
			{
		        IComponent item; 
		        // Like StatusLog, this collection is fetched without auto-loading and is scoped by
		        // APPLANKEY only on result code 30.
		        Result r = GetChild("Welririx.CDR.Planning.SupervisorApprovalCollection", "SupervisorApprovals", out item);
				if (r[0].Code == 30)
				{
					((ISupervisorApprovalCollectionBase)(ISupervisorApprovalCollection)item).PlanningApplication = this._planningApplicationBaseData.APPLANKEY;
				}
				return (ISupervisorApprovalCollection)item;
			}
           
        }


        /// <summary>
        /// <para>Property maps to the following underlying data source field: APPLAN.TMPCOOBY</para>
        /// </summary>
        public virtual Welririx.Resources.IEmployee TemporaryCOOIssuedBy
        {
            // Mirrors StatusBy for the TMPCOOBY employee ID, including normalizing a null-default
            // ID to a single space on read.
            get
            {
                if (CanAutoLoad("TMPCOOBY"))
                    LoadByKey();
                IComponent item = null;
                Result r = null;

                if (_planningApplicationBaseData.TMPCOOBY == NullDefault.StringDefault)
                {
                    _planningApplicationBaseData.TMPCOOBY = " ";
                    _planningApplicationBaseData.SetNotNull("TMPCOOBY");
                }
    
                r = GetChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy", ref item, true);
                // Code 30 pushes TMPCOOBY into the child. Any other code with a child present
                // copies the child's EmployeeID back and raises a notification.
                if (r[0].Code == 30)
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)item).EmployeeID = this._planningApplicationBaseData.TMPCOOBY;
                }
                else if (item != null)
                {
					_planningApplicationBaseData.TMPCOOBY = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)item).EmployeeID;
					InternalOnPropertyChanged("TMPCOOBY", this._planningApplicationBaseData.TMPCOOBY);
                }
                return (Welririx.Resources.IEmployee)item;
            }
            set
            {
				if (CanAutoLoad("TMPCOOBY"))
                    LoadByKey();
				bool fireEvent = false;
				// Change detection runs before the write. For example, if TMPCOOBY is " " and the
				// value is null, the stored ID is not the null default, so the field is still
				// marked dirty.
				if ((value == null && _planningApplicationBaseData.TMPCOOBY != NullDefault.StringDefault) || (value != null && _planningApplicationBaseData.TMPCOOBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_planningApplicationBaseData.SetDirty("TMPCOOBY");
		            fireEvent = true;
		        }
                // Clearing detaches the Employee child and leaves a single space in TMPCOOBY.
                if ((value == null) || (((Welririx.Resources.IEmployeeBase)value).EmployeeID == ""))
                {
                    RemoveChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy");
                    _planningApplicationBaseData.TMPCOOBY = " ";
                }
                else
                {
					
                    SetChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy", value);
                    _planningApplicationBaseData.TMPCOOBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                // The field is marked not-null whether an employee was set or cleared.
                _planningApplicationBaseData.SetNotNull("TMPCOOBY");
				if (fireEvent) 
	                InternalOnPropertyChanged("TMPCOOBY", this._planningApplicationBaseData.TMPCOOBY);
            }
        }


        /// <summary>
        /// <para>Property maps to the following underlying data source field: APPLAN.TMPCOODTTM</para>
        /// </summary>
        public virtual DateTime TemporaryCOOIssuedDateTime
        {
            get
            {
                if (CanAutoLoad("TMPCOODTTM"))
                    LoadByKey();
                return _planningApplicationBaseData.TMPCOODTTM;
             }
            set
            {
				if (CanAutoLoad("TMPCOODTTM"))
                    LoadByKey();
				bool fireEvent = false;				
				// The raw value is compared, so assigning the same date leaves the field clean and
				// raises no event.
				if (this._planningApplicationBaseData.TMPCOODTTM != value)
				{
		            _planningApplicationBaseData.SetDirty("TMPCOODTTM");
		            fireEvent = true;
				}
                // Empty dates become the null default with the null flag set; other values are
                // stored unchanged.
                if (IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("TMPCOODTTM");
                    _planningApplicationBaseData.TMPCOODTTM = NullDefault.DateTimeDefault;
				}
                else
				{
					_planningApplicationBaseData.SetNotNull("TMPCOODTTM");
                    _planningApplicationBaseData.TMPCOODTTM = value;
				}
                if (fireEvent)
		            InternalOnPropertyChanged("TMPCOODTTM", this._planningApplicationBaseData.TMPCOODTTM);
            }
        }


        /// <summary>
        /// <para>Property maps to the following underlying data source field: APPLAN.WORKTYPE</para>
        /// </summary>
        public virtual Welririx.CDR.Planning.IWorkType WorkType
        {
            get
            {
                // Work type uses the same code-based child pattern as SubDivision, keyed by
                // WORKTYPE.
                if (CanAutoLoad("WORKTYPE"))
                    LoadByKey();
                IComponent item = null;
                Result r = null;

                if (_planningApplicationBaseData.WORKTYPE == NullDefault.StringDefault)
                {
                    _planningApplicationBaseData.WORKTYPE = " ";
                    _planningApplicationBaseData.SetNotNull("WORKTYPE");
                }
    
                r = GetChild("Welririx.CDR.Planning.WorkType", "WorkType", ref item, true);
                // Code 30 seeds the new child's Code from WORKTYPE. Otherwise an attached child's
                // Code is written back and a notification is raised.
                if (r[0].Code == 30)
                {
                    ((Welririx.Core.Business.IComponentCode)(IWorkType)item).Code = this._planningApplicationBaseData.WORKTYPE;
                }
                else if (item != null)
                {
					_planningApplicationBaseData.WORKTYPE = ((Welririx.Core.Business.IComponentCode)(IWorkType)item).Code;
					InternalOnPropertyChanged("WORKTYPE", this._planningApplicationBaseData.WORKTYPE);
                }
                return (IWorkType)item;
            }
            set
            {
				if (CanAutoLoad("WORKTYPE"))
                    LoadByKey();
				bool fireEvent = false;
				// Dirty state and the event depend only on whether the stored code differs from
				// the incoming Code, or on null being assigned while a code is stored.
				if ((value == null && _planningApplicationBaseData.WORKTYPE != NullDefault.StringDefault) || (value != null && _planningApplicationBaseData.WORKTYPE != ((Welririx.Core.Business.IComponentCode)value).Code))
				{
					_planningApplicationBaseData.SetDirty("WORKTYPE");
		            fireEvent = true;
		        }
                // A null value or an empty Code detaches the child and stores a single space in
                // WORKTYPE.
                if ((value == null) || (((Welririx.Core.Business.IComponentCode)value).Code == ""))
                {
                    RemoveChild("Welririx.CDR.Planning.WorkType", "WorkType");
                    _planningApplicationBaseData.WORKTYPE = " ";
                }
                else
                {
					
                    SetChild("Welririx.CDR.Planning.WorkType", "WorkType", value);
                    _planningApplicationBaseData.WORKTYPE = ((Welririx.Core.Business.IComponentCode)value).Code;
                }
                _planningApplicationBaseData.SetNotNull("WORKTYPE");
				if (fireEvent) 
	                InternalOnPropertyChanged("WORKTYPE", this._planningApplicationBaseData.WORKTYPE);
            }
        }

        
        /// <summary>
        /// <para>Returns the Planning product license name, by overriding the inherited SystemLicense
        /// property defined in Welririx.Core.Business.Component.</para>
        /// </summary>
        public override string SystemLicense
        {
            // Returns a fixed license name for every instance, whatever the record's contents.
            get { return "CDR Planning"; }
        }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                // Exposes the same backing record that every property and requirement check in
                // this class reads and writes.
                return _planningApplicationBaseData;
            }
        }

    }
}
