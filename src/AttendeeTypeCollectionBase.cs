namespace Welririx.CDR.Planning
{
	using System;
    using System.CodeDom.Compiler;
    using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Runtime.Serialization;
	
	#region Class:AttendeeTypeCollectionBase
	/// <summary>
	/// A collection of AttendeeTypeCollectionBase
	/// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AttendeeTypeCollectionBase : ComponentCodeCollection, IAttendeeTypeCollectionBase
	{
		#region Class Data
		private AttendeeTypeBase.AttendeeTypeBaseData _attendeeTypeBaseData = new AttendeeTypeBase.AttendeeTypeBaseData(); 
		#endregion
	
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public AttendeeTypeCollectionBase() : base()
		{
			this.m_sTableName = "PLANATTNDTYPE"; 			
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
			this.SetDefaultValues(); 
		}

		/// <summary>
		/// Serialization constructor required by this implementation of Seriablizable.
		/// </summary>
		/// <remarks>
		/// Copy constructors are not part of the infrastructure standards since they only work on the current version of an 
		/// object and will produce flaky behavior when dealing with release upgrades.  Please use the latest option on the 
		/// DataFactory methods to obtain upgrade data with this release.
		/// </remarks>
		public AttendeeTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "PLANATTNDTYPE"; 			
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
			this.SetDefaultValues(); 
		}
		#endregion
		
		#region ChildMoniker
		/// <summary>
		/// For internal use only.  A string representation of this type used for type safe serialization across the wire.
		/// </summary>
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.AttendeeType" ;}}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// This is the unique identifier of the entity which is assigned by the system.
		/// </summary>
		public virtual string Code
		{
			get { return _attendeeTypeBaseData.CODE; }
			set
			{
				bool isValid = false;
				bool isPropertyChanged = false;
				if (_attendeeTypeBaseData.CODE != value)
				{
					this._attendeeTypeBaseData.SetDirty("CODE"); 
					isPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isValid = true;
				} 
				if(Component.IsEmptyValue(value))
				{
					_attendeeTypeBaseData.SetNull("CODE");
					_attendeeTypeBaseData.CODE = NullDefault.StringDefault;
				} 
				else
				{
					_attendeeTypeBaseData.SetNotNull("CODE");
					_attendeeTypeBaseData.CODE = value;
				}
				if (isValid)
					this.NotifyParent();
				if (isPropertyChanged)
					InternalOnPropertyChanged("CODE", _attendeeTypeBaseData.CODE);
			}
		}

       // L10N: Do not localize
       /// <summary>For internal use only. Returns the license name for this product</summary>
		 public override string SystemLicense
		 {
			 get { return "CDR Planning";}
		 }
		#endregion
		
		#region IDataSource interface implementation (not public)
		/// <summary>
		/// The database data source for this AttendeeTypeCollectionBase.
		/// </summary>
		/// <remarks>
		/// This property is for internal use only; it is not public and should not be used to get its data.
		/// </remarks>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore { get { return _attendeeTypeBaseData; } }
		/// <summary>
		/// For internal use only.
		/// Gets the value contained in the property referenced by its schema moniker name. 
		/// </summary> 
		/// <param name="name">The data name of the property</param> 
		/// <returns>An object that represents the contents of the requested property.</returns> 
		/// <remarks>
		/// The requested property value might not be of the type expected by the caller if the value needed to be formatted for use with the component.
		/// </remarks>        
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{  		
				case("CODE"):
				{
					oValue = _attendeeTypeBaseData.CODE;
					break;
				}
				default:
				{
					oValue =  base.GetDataValue(name);							
					break;
				}
			}
			return oValue;
		}
		/// <summary>
		/// For internal use only.  Get the schema table that corresponds to this component.
		/// </summary>
		/// <param name="oTable">The returned SchemaTable.</param>
		/// <returns>The result of the operation.</returns>
		/// <remarks>
		/// The GetSchemaTable method is a static method that returns the mapping between a component and a DB table along
		/// with various schema constructs defining the database mapping for the fields. This is how the component knows
		/// where to retrieve data within the database without having to litter code with SQL references. If you need to
		/// reference the database directly in code, always use the named constants (i.e., COLUMN_ADDDTTM) instead of
		/// using a hard coded string which would be prone to spelling mistakes which may not be caught by the compiler).
		/// </remarks>	
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return AttendeeTypeBase.GetSchemaTable(out oTable);
		}		
		/// <summary>
		/// For internal use only.  Notice the different signature.  This is necessary since the Get/SetSchemaTable depend on the Static (Shared) GetSchemaTable
		/// and most of our components are one level removed from the base... that is to say 3 level components like Parcel, Address, etc...
		/// </summary>
		/// <param name="oTable">The returned SchemaTable..</param>
		/// <returns>A result indicating the status of the operation.  Contains details if it is a failure.</returns>
		/// <remarks>
		/// See the static call this method overrides for more details.
		/// </remarks>	
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return AttendeeTypeBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// For internal use only. 
		/// Sets the value contained in the property reference by its name.
		/// </summary> 
		/// <param name="name">The name of the property</param> 
		/// <param name="value">The value to be set in the property</param> 
		/// <returns>A result indicating if the set operation succeeded</returns> 
		/// <remarks>
		/// The value specified should be of the proper type.  No reformatting will take place within the set. If the value is the incorrect type, an error will be returned.
		/// </remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case("CODE"):
				{
    				if (value is String)
    				{
    					if ((string) value != _attendeeTypeBaseData.CODE) 
    					{
    						_attendeeTypeBaseData.SetDirty("CODE"); 
    						IsValid = false;
			    			IsLoaded = false;
							_attendeeTypeBaseData.CODE = (String) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _attendeeTypeBaseData.CODE);					
    					}
			        	if (Component.IsEmptyValue(value)) 
    					{
    						_attendeeTypeBaseData.SetNull("CODE"); 
    					}
    					else
    					{
    						_attendeeTypeBaseData.SetNotNull("CODE"); 
    					}
    				}
    				else
    				{
    					oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
    				}
					break; 
				}
				default:
				{
					oResult = base.SetDataValue(name, value);							
					break;
				}
			}
			return oResult;
		}
		#endregion

		#region Defaults		
		/// <summary>
		/// Method to set default values for this Component.
		/// </summary>
		/// <remarks>
		/// Similar to using Component();
		/// </remarks>
		public override void SetDefaultValues()
		{			
			_attendeeTypeBaseData.ADDBY = NullDefault.StringDefault;
			_attendeeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_attendeeTypeBaseData.CODE = NullDefault.StringDefault;
			_attendeeTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_attendeeTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_attendeeTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_attendeeTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_attendeeTypeBaseData.MODBY = NullDefault.StringDefault;
			_attendeeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion Methods
	}
	#endregion - class AttendeeTypeCollectionBase
	/// <summary>
	/// A collection of AttendeeType components.
	/// </summary>
	[Serializable]
	public class AttendeeTypeCollection : AttendeeTypeCollectionBase, IAttendeeTypeCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public AttendeeTypeCollection() : base()
		{
		}

		/// <summary>
		/// Serialization constructor required by this implementation of Seriablizable.
		/// </summary>
		/// <remarks>
		/// Copy constructors are not part of the infrastructure standards since they only work on the current version of an 
		/// object and will produce flaky behavior when dealing with release upgrades.  Please use the latest option on the 
		/// DataFactory methods to obtain upgrade data with this release.
		/// </remarks>
		public AttendeeTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
