using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This is a generated class that provides the base functionality of the 
	///	DepartmentCollectionBase class which is a collection of Department objects
	/// that has the functionality to add, delete, and browse a collection of objects.
	/// </summary>
	/// <remarks>
	/// <para><font color="red">WARNING: DO NOT MODIFY this class file.
	/// This file has been generated and may be overwritten at any time.
	/// To make changes to this collection, modify
	/// the DepartmentCollection class.</font></para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class DepartmentCollectionBase : ComponentCodeCollection, IDepartmentCollectionBase
	{
		#region Constructors/Destructors

		/// <summary>
		/// DepartmentCollectionBase constructor.
		/// </summary>
		public DepartmentCollectionBase() : base()
		{
			m_sTableName = "PLANDEPTCODE";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}

		/// <summary>
		/// DepartmentCollectionBase constructor to initiate deserialization.
		/// </summary>
		public DepartmentCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANDEPTCODE";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}
		#endregion // Constructors/Destructors

		#region Properties

		/// <summary>
		/// Gets the Moniker
		/// </summary>
		/// <value>
		/// A String containing value of Moniker
		/// </value>
		protected override string ChildMoniker 
		{
			get
			{
				return ("Welririx.CDR.Planning.Department");
			}
		}
	
	
		/// <summary>
		/// Gets or Sets the value of CODE
		/// </summary>
		/// <remarks>
		/// Code is an identifier for a Department. Code is
		/// the primary key for this table.
		/// 
		/// Property comments for Code_data:
		/// Code is an identifier for a Department. Code is
		/// the primary key for this table.
		/// </remarks>
		public virtual String Code 
		{
			get
			{
				return _departmentBaseData.CODE;
			}			
			set 
			{
				bool bSetDirtyAndNotify = false;
				bool bRaisePropertyChanged = false;
				if (_departmentBaseData.CODE != value)
				{
					_departmentBaseData.SetDirty("CODE");
					bRaisePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;

					bSetDirtyAndNotify = true;
				}
			
				if (IsEmptyValue(value))
				{
					_departmentBaseData.SetNull("CODE");
					_departmentBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_departmentBaseData.SetNotNull("CODE");
					_departmentBaseData.CODE = value;
				}

				if (bSetDirtyAndNotify)
				{
					base.NotifyParent();	// reflect the new value in the parent object
				}
		
				if (bRaisePropertyChanged) 
				{
					InternalOnPropertyChanged("CODE", _departmentBaseData.CODE);
				}
			}
		}
		
		#endregion // Properties

		#region Overridden Methods
	

		/// <summary>
		/// Gets the System License of this component.
		/// </summary>
		/// <remarks>
		/// The returned value is used to determine if the user has sufficient privileges
		/// to utilize this component.
		/// </remarks>
		/// <value>The system license.</value>
		public override string SystemLicense
		{
			get
			{
				return ("CDR Planning");
			}
		}


		/// <summary>
		/// Gets the underlying DataStore object used to contain all data values and to handle all persistence operations
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Developer)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _departmentBaseData;
			}
		}
	

		/// <summary>
		/// Gets the value of a particular data item from the underlying data store
		/// </summary>
		/// <param name="name">The case-insensitive name of the property</param>
		/// <returns>The value</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
			
				case "CODE":						
					value = _departmentBaseData.CODE;
					break;
				
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}
	
		/// <summary>
		/// Gets the schema defining the fields for this collection.
		/// </summary>
		/// <param name="oTable">Table of fields.</param>
		/// <remarks>This function provides static access to the schema so that other classes 
		/// can work with the schema without instantiating the collection.
		/// </remarks>
		/// <returns><see cref="Result"/></returns>
		new public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return DepartmentBase.GetSchemaTable(out oTable);
		}

                /// <summary>
                /// Gets the schema defining the fields for this component.
                /// </summary>
                /// <param name="table">Table of fields.</param>
                /// <remarks>This function was introduced to provide the mechanism to update the schema from a 
                /// <see cref="Source"/>. 
                /// </remarks>
                /// <returns><see cref="Result"/></returns>
		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			table = null;
			return GetSchemaTable(out table);
		}


		/// <summary>
		/// Sets the value for a particular data item in the underlying data store dynamically.
		/// </summary>
		/// <param name="name">The case-insensitive name of the property</param>
		/// <param name="value">The value to set the property to</param>
		/// <remarks>Unless you really need to use this function it is recommended that you instead use
		/// the "setter" on the individual properties themselves.  They may require that a particular 
		/// type be sent in whereas if using this function you can send in a string (or even a null value
		/// based on the individual component).  There is no implied type when utilizing this function.</remarks>
		/// <returns><see cref="Result">Result with value of Fail if field is read only</see></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
			
				case "CODE":						
					if (value is System.String || value == null)
					{			
						if ((String)value != _departmentBaseData.CODE)
						{

							_departmentBaseData.SetDirty(DepartmentBase.Property.CODE);
							IsValid = false;
							IsLoaded = false;

							_departmentBaseData.CODE = (String)value;
							NotifyParent();	// reflect the new value in the parent object
							InternalOnPropertyChanged("CODE", _departmentBaseData.CODE);
						}

						if (value == null)
						{
							_departmentBaseData.SetNull(DepartmentBase.Property.CODE);
						}
						else
						{
							_departmentBaseData.SetNotNull(DepartmentBase.Property.CODE);
						}
					}
					else
					{
						result = new Result(
							(int)DesignMessages.Component_ErrorInvalidValue,
							ResultSeverity.Error,
							LoadLocalString(
								"Component_ErrorInvalidValue",
								new string[] {name, "System.String", Convert.ToString(value)}
							)
						);
					}
					break;
				
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
	
		/// <summary>
		/// Sets the default values for this component.
		/// </summary>
		public override void SetDefaultValues()
		{
			//Initialize the UnderlyingData values to the System NullDefaults.
			_departmentBaseData.ADDBY = NullDefault.StringDefault;
			_departmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_departmentBaseData.CODE = NullDefault.StringDefault;
			_departmentBaseData.DESCRIPT = NullDefault.StringDefault;
			_departmentBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_departmentBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_departmentBaseData.MODBY = NullDefault.StringDefault;
			_departmentBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion // Methods

		private DepartmentBase.DepartmentBaseData _departmentBaseData = new DepartmentBase.DepartmentBaseData();	
	}
}
