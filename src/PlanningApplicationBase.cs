#pragma warning disable 1591

namespace Welririx.CDR.Planning
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Data component of PlanningApplication component.
	/// <example>
	/// <para>The following example instantiates a Planning Application component:</para>
	/// <code>
	/// IPlanningApplication planningApplication = (IPlanningApplication)
	///     oDataSpace.CreateComponent("Welririx.CDR.Planning.PlanningApplication");
	/// </code>
	/// </example>
	/// </summary>
	public abstract partial class PlanningApplicationBase : Welririx.Core.Business.Component, IPlanningApplicationBase
	{
		#region Constructors

		/// <summary>
		/// The constructor of base data component to initialize data-member, creating a list of key columns
		/// and values that are used to uniquely identify the database value. Use this as a base for the constructor
		/// to your derived component.
		/// </summary>
		public PlanningApplicationBase()
		    : base()
		{
			this.m_sTableName = "PLANAPPL";

			KeyColumns.Add(new DBRef(m_sTableName, "APPLANKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APNO"));

			// ParentLinkages.
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));

			SetDefaultValues();
		}


		public PlanningApplicationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		    : base(info, context)
		{
			this.m_sTableName = "PLANAPPL";

			KeyColumns.Add(new DBRef(m_sTableName, "APPLANKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APNO"));

			// ParentLinkages.
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));

			SetDefaultValues();
		}

		#endregion Constructors

		#region Class Properties

		/// <summary>
		/// The data-member class that holds the data for this component.
		/// </summary>
		private Welririx.CDR.Planning.PlanningApplicationBase.PlanningApplicationBaseData _planningApplicationBaseData = new global::Welririx.CDR.Planning.PlanningApplicationBase.PlanningApplicationBaseData();
	
		#endregion Class Properties

		#region Public Properties


		/// <summary>
		/// Gets or sets the Actual Valuation.
		/// </summary>
		public virtual System.Decimal ActualValuation
		{
			get
			{
				if(this.CanAutoLoad("ACTLVLTN")) 
					this.LoadByKey();

				return _planningApplicationBaseData.ACTLVLTN;
			}

			set
			{
				if(this.CanAutoLoad("ACTLVLTN"))
					this.LoadByKey();

				bool propertyChanged = false;

				// Check to see if value has changed.
				if(_planningApplicationBaseData.ACTLVLTN != value)
				{
					_planningApplicationBaseData.SetDirty("ACTLVLTN");
					propertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("ACTLVLTN");
					// Set explicit NULL-value.
					_planningApplicationBaseData.ACTLVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("ACTLVLTN");
					_planningApplicationBaseData.ACTLVLTN = Math.Round(value, 4);
				}

				if (propertyChanged)
				{
					// Notify delegate of the property change.
					this.InternalOnPropertyChanged("ACTLVLTN", _planningApplicationBaseData.ACTLVLTN);
				}
			}
		}

		/// <summary>
		/// Gets or sets the associated Address objects.
		/// <para>
		/// The property may be null if there is no Address associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association 
		/// for the associated component is also removed. The setter contains 
		/// code to determine if there was an association previously and function 
		/// accordingly.</remarks>
		public virtual global::Welririx.Property.IAddress Address
		{
			get
			{
				if(this.CanAutoLoad("ADDRKEY")) 
					this.LoadByKey();

				Result result = null;
				IComponent component = null;
				if (this._planningApplicationBaseData.ADDRKEY == NullDefault.IntDefault)
				{
					this._planningApplicationBaseData.ADDRKEY = 1;
					this._planningApplicationBaseData.SetNotNull("ADDRKEY");
				}

				result = this.GetChild("Welririx.Property.Address", "Address", ref component, true);
				if (result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((Welririx.Property.IAddress)component).AddressKey = _planningApplicationBaseData.ADDRKEY;
				}
				else
				{
					if (component != null)
					{
						this._planningApplicationBaseData.ADDRKEY = ((Welririx.Property.IAddress)component).AddressKey;
						this.InternalOnPropertyChanged("ADDRKEY", this._planningApplicationBaseData.ADDRKEY);
					}
				}

				return (Welririx.Property.IAddress)component;
			}

			set
			{
				if(this.CanAutoLoad("ADDRKEY"))
					this.LoadByKey();

				bool propertyChanged = false;
				if((value == null && _planningApplicationBaseData.ADDRKEY != NullDefault.IntDefault) || (value != null && this._planningApplicationBaseData.ADDRKEY != value.AddressKey))
				{
					this._planningApplicationBaseData.SetDirty("ADDRKEY");
					propertyChanged = true;
				}

				if(value == null || value.AddressKey == 0)
				{
					this.RemoveChild("Welririx.Property.Address", "Address");

					//Set this property to not-null default value, eliminating NullReferenceException.
					this._planningApplicationBaseData.ADDRKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.Property.Address", "Address", value);
					this._planningApplicationBaseData.ADDRKEY = value.AddressKey;
				}

				this._planningApplicationBaseData.SetNotNull("ADDRKEY");
				// Notify delegate of the property change.
				if (propertyChanged)
					this.InternalOnPropertyChanged("ADDRKEY", this._planningApplicationBaseData.ADDRKEY);
			}
		}

		/// <summary>
		/// The collection of associated Applicant components.
		/// </summary>
		public virtual IApplicantCollection Applicants
		{
			get
			{
				IComponent component;
				Result result = this.GetChild("Welririx.CDR.Planning.ApplicantCollection", "Applicants", out component);
				if(result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((IApplicantCollectionBase)component).PlanningApplication = _planningApplicationBaseData.APPLANKEY;
				}
				return (IApplicantCollection)component;
			}
		}

		/// <summary>
		/// Gets or sets the associated Application objects.
		/// <para>
		/// The property may be null if there is no Application associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association 
		/// for the associated component is also removed. The setter contains 
		/// code to determine if there was an association previously and function 
		/// accordingly.</remarks>
		public virtual global::Welririx.CDR.IApplication Application
		{
			get
			{
				if(this.CanAutoLoad("APKEY")) 
					this.LoadByKey();

				Result result = null;
				IComponent component = null;
				if (this._planningApplicationBaseData.APKEY == NullDefault.IntDefault)
				{
					this._planningApplicationBaseData.APKEY = 1;
					this._planningApplicationBaseData.SetNotNull("APKEY");
				}

				result = this.GetChild("Welririx.CDR.Application", "Application", ref component, true);
				if (result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((Welririx.CDR.IApplicationBase)component).ApplicationKey = _planningApplicationBaseData.APKEY;
				}
				else
				{
					if (component != null)
					{
						this._planningApplicationBaseData.APKEY = ((Welririx.CDR.IApplicationBase)component).ApplicationKey;
						this.InternalOnPropertyChanged("APKEY", this._planningApplicationBaseData.APKEY);
					}
				}

				return (Welririx.CDR.IApplication)component;
			}

			set
			{
				if(this.CanAutoLoad("APKEY"))
					this.LoadByKey();

				bool propertyChanged = false;
				if((value == null && _planningApplicationBaseData.APKEY != NullDefault.IntDefault) || (value != null && this._planningApplicationBaseData.APKEY != value.ApplicationKey))
				{
					this._planningApplicationBaseData.SetDirty("APKEY");
					propertyChanged = true;
				}

				if(value == null || value.ApplicationKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Application", "Application");

					//Set this property to not-null default value, eliminating NullReferenceException.
					this._planningApplicationBaseData.APKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Application", "Application", value);
					this._planningApplicationBaseData.APKEY = value.ApplicationKey;
				}

				this._planningApplicationBaseData.SetNotNull("APKEY");
				// Notify delegate of the property change.
				if (propertyChanged)
					this.InternalOnPropertyChanged("APKEY", this._planningApplicationBaseData.APKEY);
			}
		}

		/// <summary>
		/// Gets or sets the associated Employee objects.
		/// <para>
		/// The property may be null if there is no Employee associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association 
		/// for the associated component is also removed. The setter contains 
		/// code to determine if there was an association previously and function 
		/// accordingly.</remarks>
		public virtual global::Welririx.Resources.IEmployee ApplicationAddedBy
		{
			get
			{
				if(this.CanAutoLoad("APBY")) 
					this.LoadByKey();

				Result result = null;
				IComponent component = null;
				if (this._planningApplicationBaseData.APBY == NullDefault.StringDefault)
				{
					this._planningApplicationBaseData.APBY = " ";
					this._planningApplicationBaseData.SetNotNull("APBY");
				}

				result = this.GetChild("Welririx.Resources.Employee", "ApplicationAddedBy", ref component, true);
				if (result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((Welririx.Resources.IEmployeeBase)component).EmployeeID = _planningApplicationBaseData.APBY;
				}
				else
				{
					if (component != null)
					{
						this._planningApplicationBaseData.APBY = ((Welririx.Resources.IEmployeeBase)component).EmployeeID;
						this.InternalOnPropertyChanged("APBY", this._planningApplicationBaseData.APBY);
					}
				}

				return (Welririx.Resources.IEmployee)component;
			}

			set
			{
				if(this.CanAutoLoad("APBY"))
					this.LoadByKey();

				bool propertyChanged = false;
				if((value == null && _planningApplicationBaseData.APBY != NullDefault.StringDefault) || (value != null && this._planningApplicationBaseData.APBY != value.EmployeeID))
				{
					this._planningApplicationBaseData.SetDirty("APBY");
					propertyChanged = true;
				}

				if(value == null || value.EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "ApplicationAddedBy");

					//Set this property to not-null default value, eliminating NullReferenceException.
					this._planningApplicationBaseData.APBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "ApplicationAddedBy", value);
					this._planningApplicationBaseData.APBY = value.EmployeeID;
				}

				this._planningApplicationBaseData.SetNotNull("APBY");
				// Notify delegate of the property change.
				if (propertyChanged)
					this.InternalOnPropertyChanged("APBY", this._planningApplicationBaseData.APBY);
			}
		}

		/// <summary>
		/// Gets or sets the Application Date Time.
		/// </summary>
		public virtual System.DateTime ApplicationDateTime
		{
			get
			{
				if(this.CanAutoLoad("APDTTM")) 
					this.LoadByKey();

				return _planningApplicationBaseData.APDTTM;
			}

			set
			{
				if(this.CanAutoLoad("APDTTM"))
					this.LoadByKey();

				bool propertyChanged = false;

				// Check to see if value has changed.
				if(_planningApplicationBaseData.APDTTM != value)
				{
					_planningApplicationBaseData.SetDirty("APDTTM");
					propertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("APDTTM");
					// Set explicit NULL-value.
					_planningApplicationBaseData.APDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("APDTTM");
					_planningApplicationBaseData.APDTTM = value;
				}

				if (propertyChanged)
				{
					// Notify delegate of the property change.
					this.InternalOnPropertyChanged("APDTTM", _planningApplicationBaseData.APDTTM);
				}
			}
		}

		/// <summary>
		/// The collection of associated ApplicationDetail components.
		/// </summary>
		public virtual IApplicationDetailCollection ApplicationDetails
		{
			get
			{
				IComponent component;
				Result result = this.GetChild("Welririx.CDR.Planning.ApplicationDetailCollection", "ApplicationDetails", out component);
				if(result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((IApplicationDetailCollectionBase)component).PlanningApplication = _planningApplicationBaseData.APPLANKEY;
				}
				return (IApplicationDetailCollection)component;
			}
		}

		/// <summary>
		/// The collection of associated ApplicationEmployee components.
		/// </summary>
		public virtual IApplicationEmployeeCollection ApplicationEmployees
		{
			get
			{
				IComponent component;
				Result result = this.GetChild("Welririx.CDR.Planning.ApplicationEmployeeCollection", "ApplicationEmployees", out component);
				if(result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((IApplicationEmployeeCollectionBase)component).PlanningApplication = _planningApplicationBaseData.APPLANKEY;
				}
				return (IApplicationEmployeeCollection)component;
			}
		}

		/// <summary>
		/// Gets or sets the Application Number.
		/// </summary>
		public virtual System.String ApplicationNumber
		{
			get
			{
				if(this.CanAutoLoad("APNO")) 
					this.LoadByKey();

				return _planningApplicationBaseData.APNO;
			}

			set
			{
				if(this.CanAutoLoad("APNO"))
					this.LoadByKey();

				bool propertyChanged = false;

				if(_planningApplicationBaseData.APNO != value)
				{
					_planningApplicationBaseData.SetDirty("APNO");
					propertyChanged = true;
					this.IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.PlanningApplicationKey = NullDefault.IntDefault;
					}
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("APNO");
					// Set explicit NULL-value.
					_planningApplicationBaseData.APNO = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("APNO");
					_planningApplicationBaseData.APNO = value;
				}

				if (propertyChanged)
				{
					// Notify delegate of the property change.
					this.InternalOnPropertyChanged("APNO", _planningApplicationBaseData.APNO);
				}
			}
		}

		/// <summary>
		/// Gets or sets the Application status.
		/// <para>
		/// Possible values.
		///		<br />
		///		 ' '	No Attribute exists
		///		<br />
		///		'A'	Approved Application
		///		<br />
		///		'I'	Incomplete Application
		///		<br />
		///		'N'	Not Approved Application
		///		<br />
		///		'O'	On Hold Application
		///	</para>
	    /// </summary>
    	public virtual ApplicationStatus ApplicationStatus
		{
			get
			{
				if(this.CanAutoLoad("STAT")) 
					this.LoadByKey();

				string strValue = _planningApplicationBaseData.STAT;
				if(strValue.Length == 0)
				{
					return (Welririx.CDR.Planning.ApplicationStatus)' ';
				}
				else
				{
					return (Welririx.CDR.Planning.ApplicationStatus)strValue[0];
				}
			}

			set
			{
				bool propertyChanged = false;
				if(this.CanAutoLoad("STAT"))
					this.LoadByKey();

				if( _planningApplicationBaseData.STAT != ((char)value).ToString())
				{
					_planningApplicationBaseData.SetDirty("STAT");
					propertyChanged = true;
				}

				if(value == (Welririx.CDR.Planning.ApplicationStatus)' ')
				{
					_planningApplicationBaseData.SetNull("STAT");
					// Set explicit NULL-value.
					_planningApplicationBaseData.STAT = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("STAT");
					_planningApplicationBaseData.STAT = ((char)value).ToString();
				}

				// Notify delegate of the property change.
				if (propertyChanged)
					this.InternalOnPropertyChanged("STAT", _planningApplicationBaseData.STAT);
			}
		}

		/// <summary>
		/// Gets or sets the associated Application Type objects.
		/// <para>
		/// The property may be null if there is no Application Type associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association 
		/// for the associated component is also removed. The setter contains 
		/// code to determine if there was an association previously and function 
		/// accordingly.</remarks>
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if(this.CanAutoLoad("APPLANDEFNKEY")) 
					this.LoadByKey();

				Result result = null;
				IComponent component = null;
				if (this._planningApplicationBaseData.APPLANDEFNKEY == NullDefault.IntDefault)
				{
					this._planningApplicationBaseData.APPLANDEFNKEY = 1;
					this._planningApplicationBaseData.SetNotNull("APPLANDEFNKEY");
				}

				result = this.GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", ref component, true);
				if (result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((IApplicationTypeBase)component).ApplicationTypeKey = _planningApplicationBaseData.APPLANDEFNKEY;
				}
				else
				{
					if (component != null)
					{
						this._planningApplicationBaseData.APPLANDEFNKEY = ((IApplicationTypeBase)component).ApplicationTypeKey;
						this.InternalOnPropertyChanged("APPLANDEFNKEY", this._planningApplicationBaseData.APPLANDEFNKEY);
					}
				}

				return (IApplicationType)component;
			}

			set
			{
				if(this.CanAutoLoad("APPLANDEFNKEY"))
					this.LoadByKey();

				bool propertyChanged = false;
				if((value == null && _planningApplicationBaseData.APPLANDEFNKEY != NullDefault.IntDefault) || (value != null && this._planningApplicationBaseData.APPLANDEFNKEY != value.ApplicationTypeKey))
				{
					this._planningApplicationBaseData.SetDirty("APPLANDEFNKEY");
					propertyChanged = true;
				}

				if(value == null || value.ApplicationTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");

					//Set this property to not-null default value, eliminating NullReferenceException.
					this._planningApplicationBaseData.APPLANDEFNKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", value);
					this._planningApplicationBaseData.APPLANDEFNKEY = value.ApplicationTypeKey;
				}

				this._planningApplicationBaseData.SetNotNull("APPLANDEFNKEY");
				// Notify delegate of the property change.
				if (propertyChanged)
					this.InternalOnPropertyChanged("APPLANDEFNKEY", this._planningApplicationBaseData.APPLANDEFNKEY);
			}
		}

		/// <summary>
		/// Gets or sets the associated Employee objects.
		/// <para>
		/// The property may be null if there is no Employee associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association 
		/// for the associated component is also removed. The setter contains 
		/// code to determine if there was an association previously and function 
		/// accordingly.</remarks>
		public virtual global::Welririx.Resources.IEmployee ApprovedBy
		{
			get
			{
				if(this.CanAutoLoad("APRVBY")) 
					this.LoadByKey();

				Result result = null;
				IComponent component = null;
				if (this._planningApplicationBaseData.APRVBY == NullDefault.StringDefault)
				{
					this._planningApplicationBaseData.APRVBY = " ";
					this._planningApplicationBaseData.SetNotNull("APRVBY");
				}

				result = this.GetChild("Welririx.Resources.Employee", "ApprovedBy", ref component, true);
				if (result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((Welririx.Resources.IEmployeeBase)component).EmployeeID = _planningApplicationBaseData.APRVBY;
				}
				else
				{
					if (component != null)
					{
						this._planningApplicationBaseData.APRVBY = ((Welririx.Resources.IEmployeeBase)component).EmployeeID;
						this.InternalOnPropertyChanged("APRVBY", this._planningApplicationBaseData.APRVBY);
					}
				}

				return (Welririx.Resources.IEmployee)component;
			}

			set
			{
				if(this.CanAutoLoad("APRVBY"))
					this.LoadByKey();

				bool propertyChanged = false;
				if((value == null && _planningApplicationBaseData.APRVBY != NullDefault.StringDefault) || (value != null && this._planningApplicationBaseData.APRVBY != value.EmployeeID))
				{
					this._planningApplicationBaseData.SetDirty("APRVBY");
					propertyChanged = true;
				}

				if(value == null || value.EmployeeID == "")
				{
					this.RemoveChild("Welririx.Resources.Employee", "ApprovedBy");

					//Set this property to not-null default value, eliminating NullReferenceException.
					this._planningApplicationBaseData.APRVBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "ApprovedBy", value);
					this._planningApplicationBaseData.APRVBY = value.EmployeeID;
				}

				this._planningApplicationBaseData.SetNotNull("APRVBY");
				// Notify delegate of the property change.
				if (propertyChanged)
					this.InternalOnPropertyChanged("APRVBY", this._planningApplicationBaseData.APRVBY);
			}
		}

		/// <summary>
		/// Gets or sets the Approved Date Time.
		/// </summary>
		public virtual System.DateTime ApprovedDateTime
		{
			get
			{
				if(this.CanAutoLoad("APRVDTTM")) 
					this.LoadByKey();

				return _planningApplicationBaseData.APRVDTTM;
			}

			set
			{
				if(this.CanAutoLoad("APRVDTTM"))
					this.LoadByKey();

				bool propertyChanged = false;

				// Check to see if value has changed.
				if(_planningApplicationBaseData.APRVDTTM != value)
				{
					_planningApplicationBaseData.SetDirty("APRVDTTM");
					propertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("APRVDTTM");
					// Set explicit NULL-value.
					_planningApplicationBaseData.APRVDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("APRVDTTM");
					_planningApplicationBaseData.APRVDTTM = value;
				}

				if (propertyChanged)
				{
					// Notify delegate of the property change.
					this.InternalOnPropertyChanged("APRVDTTM", _planningApplicationBaseData.APRVDTTM);
				}
			}
		}

		/// <summary>
		/// Gets or sets the associated UnitOfMeasure objects.
		/// <para>
		/// The property may be null if there is no UnitOfMeasure associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association 
		/// for the associated component is also removed. The setter contains 
		/// code to determine if there was an association previously and function 
		/// accordingly.</remarks>
		public virtual IUnitOfMeasure AreaSizeUnitOfMeasure
		{
			get
			{
				if(this.CanAutoLoad("AREAUM")) 
					this.LoadByKey();

				Result result = null;
				IComponent component = null;
				if (this._planningApplicationBaseData.AREAUM == NullDefault.StringDefault)
				{
					this._planningApplicationBaseData.AREAUM = " ";
					this._planningApplicationBaseData.SetNotNull("AREAUM");
				}

				result = this.GetChild("Welririx.CDR.Planning.UnitOfMeasure", "AreaSizeUnitOfMeasure", ref component, true);
				if (result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((Welririx.Core.Business.IComponentCode)component).Code = _planningApplicationBaseData.AREAUM;
				}
				else
				{
					if (component != null)
					{
						this._planningApplicationBaseData.AREAUM = ((Welririx.Core.Business.IComponentCode)component).Code;
						this.InternalOnPropertyChanged("AREAUM", this._planningApplicationBaseData.AREAUM);
					}
				}

				return (IUnitOfMeasure)component;
			}

			set
			{
				if(this.CanAutoLoad("AREAUM"))
					this.LoadByKey();

				bool propertyChanged = false;
				if((value == null && _planningApplicationBaseData.AREAUM != NullDefault.StringDefault) || (value != null && this._planningApplicationBaseData.AREAUM != value.Code))
				{
					this._planningApplicationBaseData.SetDirty("AREAUM");
					propertyChanged = true;
				}

				if(value == null || value.Code == "")
				{
					this.RemoveChild("Welririx.CDR.Planning.UnitOfMeasure", "AreaSizeUnitOfMeasure");

					//Set this property to not-null default value, eliminating NullReferenceException.
					this._planningApplicationBaseData.AREAUM = " ";
				}
				else
				{
					this.SetChild("Welririx.CDR.Planning.UnitOfMeasure", "AreaSizeUnitOfMeasure", value);
					this._planningApplicationBaseData.AREAUM = value.Code;
				}

				this._planningApplicationBaseData.SetNotNull("AREAUM");
				// Notify delegate of the property change.
				if (propertyChanged)
					this.InternalOnPropertyChanged("AREAUM", this._planningApplicationBaseData.AREAUM);
			}
		}

		/// <summary>
		/// Gets or sets the associated Asset objects.
		/// <para>
		/// The property may be null if there is no Asset associated.
		/// </para>
		/// </summary>
		/// <remarks>
		/// If the value of this property is set to null, the association 
		/// for the associated component is also removed. The setter contains 
		/// code to determine if there was an association previously and function 
		/// accordingly.</remarks>
		public virtual global::Welririx.AssetManagement.IAsset Asset
		{
			get
			{
				if(this.CanAutoLoad("COMPKEY")) 
					this.LoadByKey();

				Result result = null;
				IComponent component = null;
				if (this._planningApplicationBaseData.COMPKEY == NullDefault.IntDefault)
				{
					this._planningApplicationBaseData.COMPKEY = 1;
					this._planningApplicationBaseData.SetNotNull("COMPKEY");
				}

				result = this.GetChild("Welririx.AssetManagement.Asset", "Asset", ref component, true);
				if (result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((Welririx.AssetManagement.IAssetBase)component).AssetKey = _planningApplicationBaseData.COMPKEY;
				}
				else
				{
					if (component != null)
					{
						this._planningApplicationBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)component).AssetKey;
						this.InternalOnPropertyChanged("COMPKEY", this._planningApplicationBaseData.COMPKEY);
					}
				}

				return (Welririx.AssetManagement.IAsset)component;
			}

			set
			{
				if(this.CanAutoLoad("COMPKEY"))
					this.LoadByKey();

				bool propertyChanged = false;
				if((value == null && _planningApplicationBaseData.COMPKEY != NullDefault.IntDefault) || (value != null && this._planningApplicationBaseData.COMPKEY != value.AssetKey))
				{
					this._planningApplicationBaseData.SetDirty("COMPKEY");
					propertyChanged = true;
				}

				if(value == null || value.AssetKey == 0)
				{
					this.RemoveChild("Welririx.AssetManagement.Asset", "Asset");

					//Set this property to not-null default value, eliminating NullReferenceException.
					this._planningApplicationBaseData.COMPKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					this._planningApplicationBaseData.COMPKEY = value.AssetKey;
				}

				this._planningApplicationBaseData.SetNotNull("COMPKEY");
				// Notify delegate of the property change.
				if (propertyChanged)
					this.InternalOnPropertyChanged("COMPKEY", this._planningApplicationBaseData.COMPKEY);
			}
		}

		/// <summary>
		/// The collection of associated Building Planning Application components.
		/// </summary>
		public virtual Welririx.CDR.Building.IBuildingPlanningApplicationCollection AssociatedBuildingApplications
		{
			get
			{
				IComponent component;
				Result result = this.GetChild("Welririx.CDR.Building.BuildingPlanningApplicationCollection", "AssociatedBuildingApplications", out component);
				if(result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((Welririx.CDR.Building.IBuildingPlanningApplicationCollectionBase)component).PlanningApplication = _planningApplicationBaseData.APPLANKEY;
				}
				return (Welririx.CDR.Building.IBuildingPlanningApplicationCollection)component;
			}
		}

		/// <summary>
		/// The collection of associated Planning Project Application components.
		/// </summary>
		public virtual IPlanningProjectApplicationCollection AssociatedProjectApplications
		{
			get
			{
				IComponent component;
				Result result = this.GetChild("Welririx.CDR.Planning.PlanningProjectApplicationCollection", "AssociatedProjectApplications", out component);
				if(result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((IPlanningProjectApplicationCollectionBase)component).PlanningApplication = _planningApplicationBaseData.APPLANKEY;
				}
				return (IPlanningProjectApplicationCollection)component;
			}
		}

		/// <summary>
		/// The collection of associated Associated Property components.
		/// </summary>
		public virtual IAssociatedPropertyCollection AssociatedProperties
		{
			get
			{
				IComponent component;
				Result result = this.GetChild("Welririx.CDR.Planning.AssociatedPropertyCollection", "AssociatedProperties", out component);
				if(result[0].Code == 30)
				{ 
					// No record is fetched because SQL returns no record
					((IAssociatedPropertyCollectionBase)component).PlanningApplication = _planningApplicationBaseData.APPLANKEY;
				}
				return (IAssociatedPropertyCollection)component;
			}
		}

		/// <summary>
		/// Gets or sets the Auto Add Reviews.
		/// </summary>
		public virtual System.Boolean AutoAddReviews
		{
			get
			{
				if(this.CanAutoLoad("PLANREV")) 
					this.LoadByKey();

				return _planningApplicationBaseData.PLANREV == "Y";
			}

			set
			{
				if(this.CanAutoLoad("PLANREV"))
					this.LoadByKey();

				bool propertyChanged = false;

				// Check to see if value has changed.
				if(_planningApplicationBaseData.PLANREV != (value ? "Y" : "N"))
				{
					_planningApplicationBaseData.SetDirty("PLANREV");
					propertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("PLANREV");
					// Set explicit NULL-value.
					_planningApplicationBaseData.PLANREV = "N";
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("PLANREV");
					_planningApplicationBaseData.PLANREV = value ? "Y" : "N";
				}

				if (propertyChanged)
				{
					// Notify delegate of the property change.
					this.InternalOnPropertyChanged("PLANREV", _planningApplicationBaseData.PLANREV);
				}
			}
		}

		/// <summary>
		/// Gets or sets the Bill Group.
		/// </summary>
		public virtual System.String BillGroup
		{
			get
			{
				if(this.CanAutoLoad("BILLGRP")) 
					this.LoadByKey();

				return _planningApplicationBaseData.BILLGRP;
			}

			set
			{
				if(this.CanAutoLoad("BILLGRP"))
					this.LoadByKey();

				bool propertyChanged = false;

				// Check to see if value has changed.
				if(_planningApplicationBaseData.BILLGRP != value)
				{
					_planningApplicationBaseData.SetDirty("BILLGRP");
					propertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("BILLGRP");
					// Set explicit NULL-value.
					_planningApplicationBaseData.BILLGRP = NullDefault.StringDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("BILLGRP");
					_planningApplicationBaseData.BILLGRP = value;
				}

				if (propertyChanged)
				{
					// Notify delegate of the property change.
					this.InternalOnPropertyChanged("BILLGRP", _planningApplicationBaseData.BILLGRP);
				}
			}
		}

		/// <summary>
		/// Gets or sets the Building Area.
		/// </summary>
		public virtual System.Double BuildingArea
		{
			get
			{
				if(this.CanAutoLoad("BLDGAREA")) 
					this.LoadByKey();

				return _planningApplicationBaseData.BLDGAREA;
			}

			set
			{
				if(this.CanAutoLoad("BLDGAREA"))
					this.LoadByKey();

				bool propertyChanged = false;

				// Check to see if value has changed.
				if(_planningApplicationBaseData.BLDGAREA != value)
				{
					_planningApplicationBaseData.SetDirty("BLDGAREA");
					propertyChanged = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningApplicationBaseData.SetNull("BLDGAREA");
					// Set explicit NULL-value.
					_planningApplicationBaseData.BLDGAREA = NullDefault.DoubleDefault;
				}
				else
				{
					_planningApplicationBaseData.SetNotNull("BLDGAREA");
					_planningApplicationBaseData.BLDGAREA = value;
				}

				if (propertyChanged)
				{
					// Notify delegate of the property change.
					this.InternalOnPropertyChanged("BLDGAREA", _planningApplicationBaseData.BLDGAREA);
				}
			}
		}

		#endregion Public Properties

		#region Table Schema

		// Schema information.
		protected static new SchemaTable m_SchemaTable;
	
		#endregion Table Schema
	}
}

#pragma warning restore 1591
