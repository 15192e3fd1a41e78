#region Using Directives
using System;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
#endregion

namespace Welririx.CDR.Planning
	{
	#region InspectionTypeCollectionBase class

	/// <summary>
	/// A collection of InspectionType entities.
	/// </summary>
	[GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeCollectionBase : ComponentCollection, IInspectionTypeCollectionBase
		{
		/// <summary>
		/// A strongly-typed data store object used by the component
		/// </summary>
		private InspectionTypeBase.InspectionTypeBaseData _inspectionTypeBaseData = new InspectionTypeBase.InspectionTypeBaseData();
		/// <summary>
		/// This is a parameterless constructor for InspectionTypeCollectionBase.
		/// It will create an instance of InspectionTypeCollectionBase, setup default values for needed fields, 
		/// and prepare any object lists defined in this object.
		/// </summary>
		public InspectionTypeCollectionBase(): base()
			{
			m_sTableName = "PLANINSPTYPE"; // This table name is used internally by the Business Object Framework for database access, and cannot be changed.
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPTYPEKEY")); // This primary key is used internally by the Business Object Framework for database access, and cannot be changed.
			this.IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY")); // This column ref defines a column which is part of an alternate key into the component, but is not NULLABLE in the database, and requires a default value.
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE")); // This column ref defines a column which is part of an alternate key into the component, but is not NULLABLE in the database, and requires a default value.
			this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT")); // This column ref defines a column which is part of an alternate key into the component, but is not NULLABLE in the database, and requires a default value.
			this.ParentLinkages.Add(new DBParentLinkage("APPLANPROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE")); // This parent linkage indicates that this object has a linkage to a parent table in the database, which can be used to prevent orphaned child records.
			this.ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE")); // This parent linkage indicates that this object has a linkage to a parent table in the database, which can be used to prevent orphaned child records.
			SetDefaultValues();
			}

		/// <summary>
		/// This is a the deserialization constructor for InspectionTypeCollectionBase.
		/// It will create an instance of InspectionTypeCollectionBase
		/// </summary>
		public InspectionTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			m_sTableName = "PLANINSPTYPE"; // This table name is used internally by the Business Object Framework for database access, and cannot be changed.
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPTYPEKEY")); // This primary key is used internally by the Business Object Framework for database access, and cannot be changed.
			this.IDColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY")); // This column ref defines a column which is part of an alternate key into the component, but is not NULLABLE in the database, and requires a default value.
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE")); // This column ref defines a column which is part of an alternate key into the component, but is not NULLABLE in the database, and requires a default value.
			this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT")); // This column ref defines a column which is part of an alternate key into the component, but is not NULLABLE in the database, and requires a default value.
			this.ParentLinkages.Add(new DBParentLinkage("APPLANPROCESSSTATEKEY", "APPLANPROCESSSTATEKEY", "PLANPROCESSSTATE")); // This parent linkage indicates that this object has a linkage to a parent table in the database, which can be used to prevent orphaned child records.
			this.ParentLinkages.Add(new DBParentLinkage("APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE")); // This parent linkage indicates that this object has a linkage to a parent table in the database, which can be used to prevent orphaned child records.
			SetDefaultValues();
			}

		/// <summary>
		/// The canonical moniker for the objects we bring back is returned as the ChildMoniker
		/// </summary>
		protected override string ChildMoniker
			{get{return "Welririx.CDR.Planning.InspectionType";}}

		/// <summary>
		/// Gets or sets the add-on condition formula (ADDCONDFRMLA).
		/// </summary>
		public virtual int AddOnConditionFormula
			{	
			get
				{
				if (CanAutoLoad("ADDCONDFRMLA"))
					{
					LoadByKey();
					}
				return (0 + this._inspectionTypeBaseData.ADDCONDFRMLA);
				}	
			set
				{
				if (CanAutoLoad("ADDCONDFRMLA"))
					{
					LoadByKey();
					}

				bool hasChanged = false;
				if (this._inspectionTypeBaseData.ADDCONDFRMLA != value)
					{
					_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
					hasChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
					this._inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
					}
				else
					{
					_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
					this._inspectionTypeBaseData.ADDCONDFRMLA = value;
					}
				if (hasChanged)
					InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
				}
			}

		/// <summary>
		/// Gets or sets the process state key (APPLANPROCESSSTATEKEY).
		/// </summary>
		public virtual int AddOnProcessState
			{	
			get
				{
				if (CanAutoLoad("APPLANPROCESSSTATEKEY"))
					{
					LoadByKey();
					}
				return (0 + this._inspectionTypeBaseData.APPLANPROCESSSTATEKEY);
				}	
			set
				{
				if (CanAutoLoad("APPLANPROCESSSTATEKEY"))
					{
					LoadByKey();
					}

				bool hasChanged = false;
				if (this._inspectionTypeBaseData.APPLANPROCESSSTATEKEY != value)
					{
					_inspectionTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					hasChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
					this._inspectionTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
					}
				else
					{
					_inspectionTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
					this._inspectionTypeBaseData.APPLANPROCESSSTATEKEY = value;
					}
				if (hasChanged)
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _inspectionTypeBaseData.APPLANPROCESSSTATEKEY);
				}
			}

		/// <summary>
		/// Gets or sets the application type key (APPLANDEFNKEY).
		/// </summary>
		public virtual int ApplicationType
			{	
			get
				{
				if (CanAutoLoad("APPLANDEFNKEY"))
					{
					LoadByKey();
					}
				return (0 + this._inspectionTypeBaseData.APPLANDEFNKEY);
				}	
			set
				{
				if (CanAutoLoad("APPLANDEFNKEY"))
					{
					LoadByKey();
					}

				bool hasChanged = false;
				if (this._inspectionTypeBaseData.APPLANDEFNKEY != value)
					{
					_inspectionTypeBaseData.SetDirty("APPLANDEFNKEY");
					hasChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						{
						this.InspectionTypeKey = NullDefault.IntDefault;
						}
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionTypeBaseData.SetNull("APPLANDEFNKEY");
					this._inspectionTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
					}
				else
					{
					_inspectionTypeBaseData.SetNotNull("APPLANDEFNKEY");
					this._inspectionTypeBaseData.APPLANDEFNKEY = value;
					}
				if (hasChanged)
					InternalOnPropertyChanged("APPLANDEFNKEY", _inspectionTypeBaseData.APPLANDEFNKEY);
				}
			}

		/// <summary>
		/// Gets or sets the assignment group formula (ASSGNGRPFRMLA).
		/// </summary>
		public virtual int AssignmentGroupFormula
			{	
			get
				{
				if (CanAutoLoad("ASSGNGRPFRMLA"))
					{
					LoadByKey();
					}
				return (0 + this._inspectionTypeBaseData.ASSGNGRPFRMLA);
				}	
			set
				{
				if (CanAutoLoad("ASSGNGRPFRMLA"))
					{
					LoadByKey();
					}

				bool hasChanged = false;
				if (this._inspectionTypeBaseData.ASSGNGRPFRMLA != value)
					{
					_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
					hasChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
					this._inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
					}
				else
					{
					_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
					this._inspectionTypeBaseData.ASSGNGRPFRMLA = value;
					}
				if (hasChanged)
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
				}
			}

		/// <summary>
		/// Gets or sets the primary key of the inspection type (APPLANINSPTYPEKEY).
		/// </summary>
		public virtual int InspectionTypeKey
			{	
			get
				{
				return (0 + this._inspectionTypeBaseData.APPLANINSPTYPEKEY);
				}	
			set
				{
				bool shouldBroadcast = false;
				bool hasChanged = false;
				if (this._inspectionTypeBaseData.APPLANINSPTYPEKEY != value)
					{
					_inspectionTypeBaseData.SetDirty("APPLANINSPTYPEKEY");
					hasChanged = true;
					IsValid = false;
					IsLoaded = false;
					shouldBroadcast = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionTypeBaseData.SetNull("APPLANINSPTYPEKEY");
					this._inspectionTypeBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
					}
				else
					{
					_inspectionTypeBaseData.SetNotNull("APPLANINSPTYPEKEY");
					this._inspectionTypeBaseData.APPLANINSPTYPEKEY = value;
					}
				if (shouldBroadcast)
					{
					NotifyParent();
					}
				if (hasChanged)
					InternalOnPropertyChanged("APPLANINSPTYPEKEY", _inspectionTypeBaseData.APPLANINSPTYPEKEY);
				}
			}

		/// <summary>
		/// Gets or sets the maximum inspection fee type key (MAXINSPFEETYPEKEY).
		/// </summary>
		public virtual int MaximumInspectionFee
			{	
			get
				{
				if (CanAutoLoad("MAXINSPFEETYPEKEY"))
					{
					LoadByKey();
					}
				return (0 + this._inspectionTypeBaseData.MAXINSPFEETYPEKEY);
				}	
			set
				{
				if (CanAutoLoad("MAXINSPFEETYPEKEY"))
					{
					LoadByKey();
					}

				bool hasChanged = false;
				if (this._inspectionTypeBaseData.MAXINSPFEETYPEKEY != value)
					{
					_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
					hasChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
					this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
					}
				else
					{
					_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
					this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = value;
					}
				if (hasChanged)
					InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
				}
			}

		/// <summary>
		/// Gets or sets the maximum inspection formula (MAXINSPFRMLA).
		/// </summary>
		public virtual int MaximumInspectionFormula
			{	
			get
				{
				if (CanAutoLoad("MAXINSPFRMLA"))
					{
					LoadByKey();
					}
				return (0 + this._inspectionTypeBaseData.MAXINSPFRMLA);
				}	
			set
				{
				if (CanAutoLoad("MAXINSPFRMLA"))
					{
					LoadByKey();
					}

				bool hasChanged = false;
				if (this._inspectionTypeBaseData.MAXINSPFRMLA != value)
					{
					_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
					hasChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
					this._inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
					}
				else
					{
					_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
					this._inspectionTypeBaseData.MAXINSPFRMLA = value;
					}
				if (hasChanged)
					InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
				}
			}

		/// <summary>
		/// Gets or sets the schedule condition formula (INSPSCHEDCONDFRMLA).
		/// </summary>
		public virtual int ScheduleConditionFormula
			{	
			get
				{
				if (CanAutoLoad("INSPSCHEDCONDFRMLA"))
					{
					LoadByKey();
					}
				return (0 + this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
				}	
			set
				{
				if (CanAutoLoad("INSPSCHEDCONDFRMLA"))
					{
					LoadByKey();
					}

				bool hasChanged = false;
				if (this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA != value)
					{
					_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
					hasChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
					this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
					}
				else
					{
					_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
					this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = value;
					}
				if (hasChanged)
					InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
				}
			}


		/// <summary>
		/// Returns the system license info for the component.
		/// </summary>
		/// <value>The value is returned as a string.</value>
		public override string SystemLicense
			{ get
				{
				return "CDR Planning";
				}
			}

		/// <summary>
		/// This property allows strongly-typed access to the internal data store of the component, and is provided for use by subclass developers only.
		/// </summary>
		/// <remarks>The developer using the object should never have the need to directly manipulate the data store contained by the object.
		/// Direct access to the data store by the developer would result in improper behavior, and possible errors.  Subclass developers
		/// are granted access to this property in order to provide functionality not provided by the base component.</remarks>
		/// <value>An object containing all the data necessary to completely operate the component.</value>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.SubclassDevelopersOnly)]
		override public IComponentData UnderlyingDataStore
			{
			get
				{
				return this._inspectionTypeBaseData;
				}
			}

		/// <summary>
		/// Gets a value from the component, non-strongly typed.
		/// </summary>
		/// <param name="name">A valid property name from the MetaData.Columns collection of the component.</param>
		/// <returns>The corresponding value cast to a generic <code>object</code>.</returns>
		override public object GetDataValue(string name)
			{
			object toReturn = null;
			switch (name.ToUpper())
				{
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					toReturn = this._inspectionTypeBaseData.ADDCONDFRMLA;
					break;
				case "APPLANDEFNKEY":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					toReturn = this._inspectionTypeBaseData.APPLANDEFNKEY;
					break;
				case "APPLANINSPTYPEKEY":
					toReturn = this._inspectionTypeBaseData.APPLANINSPTYPEKEY;
					break;
				case "APPLANPROCESSSTATEKEY":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					toReturn = this._inspectionTypeBaseData.APPLANPROCESSSTATEKEY;
					break;
				case "ASSGNGRPFRMLA":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					toReturn = this._inspectionTypeBaseData.ASSGNGRPFRMLA;
					break;
				case "INSPSCHEDCONDFRMLA":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					toReturn = this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
					break;
				case "MAXINSPFEETYPEKEY":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					toReturn = this._inspectionTypeBaseData.MAXINSPFEETYPEKEY;
					break;
				case "MAXINSPFRMLA":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					toReturn = this._inspectionTypeBaseData.MAXINSPFRMLA;
					break;
				default:
					toReturn = base.GetDataValue(name);				// By default, let the base class deal with this...    
					break;
				}
			return toReturn;
			}

		/// <summary>
		/// Gets the SchemaTable of this object.
		/// </summary>
		/// <param name="oTable">The SchemaTable, passed by out parameter.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
			{
			return InspectionTypeBase.GetSchemaTable( out oTable);
			}

		/// <summary>
		/// Gets the SchemaTable of this object.
		/// </summary>
		/// <param name="oTable">The SchemaTable, passed by out parameter.</param>
		/// <returns>An indication of whether the operation succeeded or failed.</returns>
		protected override Result GetTheSchemaTable ( out SchemaTable oTable)
			{
			oTable = null;
			return GetSchemaTable( out oTable);
			}

		/// <summary>
		/// Sets the value of a named data value in the controlled object.
		/// </summary>
		/// <param name="name">A valid property name for the object.</param>
		/// <param name="value">The value to set on the controlled object.</param>
		/// <returns>An indication of whether the operation succeeded or failed.</returns>
		override public Result SetDataValue(string name, object value)
			{
			Result r = Result.Success;
			switch (name.ToUpper())
				{
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					if (value is int)
						{
						if (((int) value) != this._inspectionTypeBaseData.ADDCONDFRMLA)
							{
							_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
							this._inspectionTypeBaseData.ADDCONDFRMLA = (int) value;
							InternalOnPropertyChanged("ADDCONDFRMLA", this._inspectionTypeBaseData.ADDCONDFRMLA);
							}
						if (Component.IsEmptyValue(value))
							_inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
						else
							_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					else
						{
						r = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",name,typeof(int).FullName,Convert.ToString(value)));
						}
					break;
				case "APPLANDEFNKEY":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					if (value is int)
						{
						if (((int) value) != this._inspectionTypeBaseData.APPLANDEFNKEY)
							{
							_inspectionTypeBaseData.SetDirty("APPLANDEFNKEY");
							IsValid = false;
							this._inspectionTypeBaseData.APPLANDEFNKEY = (int) value;
							InternalOnPropertyChanged("APPLANDEFNKEY", this._inspectionTypeBaseData.APPLANDEFNKEY);
							if (Component.IsEmptyValue(value))
								{
								SetDataValue("APPLANINSPTYPEKEY", NullDefault.IntDefault);
								}
							}
						if (Component.IsEmptyValue(value))
							_inspectionTypeBaseData.SetNull("APPLANDEFNKEY");
						else
							_inspectionTypeBaseData.SetNotNull("APPLANDEFNKEY");
						}
					else
						{
						r = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",name,typeof(int).FullName,Convert.ToString(value)));
						}
					break;
				case "APPLANINSPTYPEKEY":
					if (value is int)
						{
						if (((int) value) != this._inspectionTypeBaseData.APPLANINSPTYPEKEY)
							{
							_inspectionTypeBaseData.SetDirty("APPLANINSPTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							this._inspectionTypeBaseData.APPLANINSPTYPEKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANINSPTYPEKEY", this._inspectionTypeBaseData.APPLANINSPTYPEKEY);
							}
						if (Component.IsEmptyValue(value))
							_inspectionTypeBaseData.SetNull("APPLANINSPTYPEKEY");
						else
							_inspectionTypeBaseData.SetNotNull("APPLANINSPTYPEKEY");
						}
					else
						{
						r = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",name,typeof(int).FullName,Convert.ToString(value)));
						}
					break;
				case "APPLANPROCESSSTATEKEY":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					if (value is int)
						{
						if (((int) value) != this._inspectionTypeBaseData.APPLANPROCESSSTATEKEY)
							{
							_inspectionTypeBaseData.SetDirty("APPLANPROCESSSTATEKEY");
							this._inspectionTypeBaseData.APPLANPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", this._inspectionTypeBaseData.APPLANPROCESSSTATEKEY);
							}
						if (Component.IsEmptyValue(value))
							_inspectionTypeBaseData.SetNull("APPLANPROCESSSTATEKEY");
						else
							_inspectionTypeBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
						}
					else
						{
						r = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",name,typeof(int).FullName,Convert.ToString(value)));
						}
					break;
				case "ASSGNGRPFRMLA":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					if (value is int)
						{
						if (((int) value) != this._inspectionTypeBaseData.ASSGNGRPFRMLA)
							{
							_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
							this._inspectionTypeBaseData.ASSGNGRPFRMLA = (int) value;
							InternalOnPropertyChanged("ASSGNGRPFRMLA", this._inspectionTypeBaseData.ASSGNGRPFRMLA);
							}
						if (Component.IsEmptyValue(value))
							_inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
						else
							_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
						}
					else
						{
						r = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",name,typeof(int).FullName,Convert.ToString(value)));
						}
					break;
				case "INSPSCHEDCONDFRMLA":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					if (value is int)
						{
						if (((int) value) != this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA)
							{
							_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
							this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = (int) value;
							InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
							}
						if (Component.IsEmptyValue(value))
							_inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
						else
							_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
						}
					else
						{
						r = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",name,typeof(int).FullName,Convert.ToString(value)));
						}
					break;
				case "MAXINSPFEETYPEKEY":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					if (value is int)
						{
						if (((int) value) != this._inspectionTypeBaseData.MAXINSPFEETYPEKEY)
							{
							_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
							this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = (int) value;
							InternalOnPropertyChanged("MAXINSPFEETYPEKEY", this._inspectionTypeBaseData.MAXINSPFEETYPEKEY);
							}
						if (Component.IsEmptyValue(value))
							_inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
						else
							_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
						}
					else
						{
						r = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",name,typeof(int).FullName,Convert.ToString(value)));
						}
					break;
				case "MAXINSPFRMLA":
					if (CanAutoLoad(name))	{ LoadByKey(); }
					if (value is int)
						{
						if (((int) value) != this._inspectionTypeBaseData.MAXINSPFRMLA)
							{
							_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
							this._inspectionTypeBaseData.MAXINSPFRMLA = (int) value;
							InternalOnPropertyChanged("MAXINSPFRMLA", this._inspectionTypeBaseData.MAXINSPFRMLA);
							}
						if (Component.IsEmptyValue(value))
							_inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
						else
							_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
						}
					else
						{
						r = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue",name,typeof(int).FullName,Convert.ToString(value)));
						}
					break;
				default:
					r = base.SetDataValue(name, value);
					break;
				}
			return r;
			}



		/// <summary>
		/// Resets all the fields of the object back to their default values.
		/// </summary>
		public override void SetDefaultValues()
			{
			this._inspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			this._inspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._inspectionTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			this._inspectionTypeBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
			this._inspectionTypeBaseData.APPLANPROCESSSTATEKEY = NullDefault.IntDefault;
			this._inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
			this._inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
			this._inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
			this._inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
			this._inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
			this._inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
			this._inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
			this._inspectionTypeBaseData.MODBY = NullDefault.StringDefault;
			this._inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
			base.SetDefaultValues();
			}

		}
		#endregion

	#region InspectionTypeCollection class

	/// <summary>
	/// This is the System.Serializable collection class for the InspectionType entity.
	/// This entity inherits from InspectionTypeCollectionBase.
	/// </summary>
	[Serializable]
	public class InspectionTypeCollection : InspectionTypeCollectionBase, IInspectionTypeCollection
		{
		/// <summary>
		/// This is a the deserialization constructor for InspectionTypeCollection.
		/// It will create an instance of InspectionTypeCollection
		/// </summary>
		public InspectionTypeCollection(SerializationInfo info, StreamingContext context) : base(info,context)
			{
			}
		/// <summary>
		/// This is a parameterless constructor for InspectionTypeCollection.
		/// It will create an instance of InspectionTypeCollection, setup default values for needed fields, 
		/// and prepare any object lists defined in this object.
		/// </summary>
		public InspectionTypeCollection():base()
			{
			}

		}
		#endregion
	}
