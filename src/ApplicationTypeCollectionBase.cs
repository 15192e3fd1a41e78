#pragma warning disable 1591

namespace Welririx.CDR.Planning
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	/// <summary>
	/// The base class for strongly typed collections and their members.
	/// </summary>
	/// <remarks>
	/// A <see cref="ApplicationTypeCollection"/> represents a collection of <see cref="Welririx.CDR.Planning.ApplicationType" /> objects associated
	/// with the database.  This component represents an association with records in the <c>PLANAPPLTYPE</c> database table.
	/// Use the methods of this collection class to select collections of components matching a specified
	/// set of selection criteria.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationTypeCollectionBase : ComponentCollection, IApplicationTypeCollectionBase
	{
		private ApplicationTypeBase.ApplicationTypeBaseData _applicationTypeBaseData = new ApplicationTypeBase.ApplicationTypeBaseData();
		/// <summary>
		/// Constructs the base object and initializes all values
		/// </summary>
		public ApplicationTypeCollectionBase()
		{
			m_sTableName = "PLANAPPLTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// Constructs the base object from values in the <see cref="SerializationInfo" /> and <see cref="StreamingContext" />.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo" /> instance containing all of the information required to rehydrate or unmarshal the object.</param>
		/// <param name="context">The <see cref="StreamingContext" /> for deserialization.</param>>
		public ApplicationTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANAPPLTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));
			
			SetDefaultValues();
		}

		/// <summary>
		/// Gets the moniker of this collection's members.  
		/// </summary>
		/// <value>
		/// In this implementation, returns the <see cref="string" /> <c>Welririx.CDR.Planning.ApplicationType</c>
		/// </value>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.ApplicationType";
			}
		}

		/// <summary>
		/// Gets the value of or sets the value of the underlying database field
		///	APPLICATIONTYPE<c>.</c>PLANAPPLTYPECATKEY
		/// </summary>
		/// <value>
		/// This property returns an <see langword="int" /> value located in the
		/// <c>PLANAPPLTYPECATKEY</c> database table column
		/// <para>
		/// This property also accepts <see langword="int" /> values as parameters.
		/// </para>
		/// </value>
		public virtual int ApplicationTypeCategory
		{
			get
			{
				if (this.CanAutoLoad("PLANAPPLTYPECATKEY"))
					base.LoadByKey();
				
				return _applicationTypeBaseData.PLANAPPLTYPECATKEY;
			}
			set
			{
				if (this.CanAutoLoad("PLANAPPLTYPECATKEY"))
					base.LoadByKey();

				bool wasModified = false;

				if (_applicationTypeBaseData.PLANAPPLTYPECATKEY != value)
				{
					_applicationTypeBaseData.SetDirty("PLANAPPLTYPECATKEY");
					
					wasModified = true;
					
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("PLANAPPLTYPECATKEY");
					_applicationTypeBaseData.PLANAPPLTYPECATKEY = NullDefault.IntDefault; 
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("PLANAPPLTYPECATKEY");
					_applicationTypeBaseData.PLANAPPLTYPECATKEY = value;
				}				
				if (wasModified)
					InternalOnPropertyChanged("PLANAPPLTYPECATKEY", _applicationTypeBaseData.PLANAPPLTYPECATKEY);
			}
		}

		/// <summary>
		/// Gets the value of or sets the value of the underlying database field
		///	APPLICATIONTYPE<c>.</c>APPLANDEFNKEY
		/// </summary>
		/// <value>
		/// This property returns an <see langword="int" /> value located in the
		/// <c>APPLANDEFNKEY</c> database table column
		/// <para>
		/// This property also accepts <see langword="int" /> values as parameters.
		/// </para>
		/// </value>
		public virtual int ApplicationTypeKey
		{
			get
			{
				return _applicationTypeBaseData.APPLANDEFNKEY;
			}
			set
			{
				bool notifyParent = false;
				bool wasModified = false;

				if (_applicationTypeBaseData.APPLANDEFNKEY != value)
				{
					_applicationTypeBaseData.SetDirty("APPLANDEFNKEY");
					
					wasModified = true;
					
					IsValid = false;
					IsLoaded = false;
					
					notifyParent = true;
					
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("APPLANDEFNKEY");
					_applicationTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault; 
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APPLANDEFNKEY");
					_applicationTypeBaseData.APPLANDEFNKEY = value;
				}				
				if (notifyParent)
					this.NotifyParent();
				
				if (wasModified)
					InternalOnPropertyChanged("APPLANDEFNKEY", _applicationTypeBaseData.APPLANDEFNKEY);
			}
		}

		/// <summary>
		/// Gets the value of or sets the value of the underlying database field
		///	APPLICATIONTYPE<c>.</c>EXPDATEFRMLA
		/// </summary>
		/// <value>
		/// This property returns an <see langword="int" /> value located in the
		/// <c>EXPDATEFRMLA</c> database table column
		/// <para>
		/// This property also accepts <see langword="int" /> values as parameters.
		/// </para>
		/// </value>
		public virtual int ExpirationDateFormula
		{
			get
			{
				if (this.CanAutoLoad("EXPDATEFRMLA"))
					base.LoadByKey();
				
				return _applicationTypeBaseData.EXPDATEFRMLA;
			}
			set
			{
				if (this.CanAutoLoad("EXPDATEFRMLA"))
					base.LoadByKey();

				bool wasModified = false;

				if (_applicationTypeBaseData.EXPDATEFRMLA != value)
				{
					_applicationTypeBaseData.SetDirty("EXPDATEFRMLA");
					
					wasModified = true;
					
				}
				
				if (IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("EXPDATEFRMLA");
					_applicationTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault; 
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");
					_applicationTypeBaseData.EXPDATEFRMLA = value;
				}				
				if (wasModified)
					InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
			}
		}

		/// <summary>
		/// Gets the system license with which this component is associated
		/// </summary>
		/// <returns>The <see cref="string" />System.String specifying this object's system license or <see cref="String.Empty" />.</returns>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		/// <summary>
		/// Gets component data for the class.
		/// </summary>
		/// <returns>The <see cref="IComponentData" />IComponentData associated with the class.</returns>
	
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationTypeBaseData;
			}
		}

		/// <summary>
		/// Gets the value of the property with the given name.
		/// </summary>
		/// <param name="name">A <see cref="string" />System.String specifying the name of the property to retrieve.</param>
		/// <returns>An <see cref="object" />Object containing the value for the given property.</returns>
		/// <exception cref="Welririx.Core.Data.DataGenericException">If the name given is not a valid property for the class.</exception>
		public override object GetDataValue (string name) 
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "APPLANDEFNKEY": 
					oValue = _applicationTypeBaseData.APPLANDEFNKEY;
					break;
			
				case "EXPDATEFRMLA": 
					if (this.CanAutoLoad(name))
						base.LoadByKey();
					
					oValue = _applicationTypeBaseData.EXPDATEFRMLA;
					break;
			
				case "PLANAPPLTYPECATKEY": 
					if (this.CanAutoLoad(name))
						base.LoadByKey();
					
					oValue = _applicationTypeBaseData.PLANAPPLTYPECATKEY;
					break;
			
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		#region Public Static Methods
		/// <summary>
		/// This method outputs the schema table.
		/// </summary>
		/// <param name="oTable">A <see cref="Welririx.Core.Data.SchemaTable" />SchemaTable containing schema information for the class.</param>
		/// <returns>The <see cref="Welririx.Core.Result" />Result object indicating success, warning or failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			return ApplicationTypeBase.GetSchemaTable(out oTable);
		}
		#endregion
		
		#region Protected Methods
		/// <summary>
		/// This method outputs the schema table.
		/// </summary>
		/// <param name="oTable">A <see cref="Welririx.Core.Data.SchemaTable" />SchemaTable containing schema information for the class.</param>
		/// <returns>The <see cref="Welririx.Core.Result" />Result object indicating success, warning or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;
			return ApplicationTypeBase.GetSchemaTable(out oTable);
		}
		#endregion

		/// <summary>
		/// Sets the value of the property with the name given.
		/// </summary>
		/// <param name="name">The <see cref="string" />System.String name of the property to set.</param>
		/// <param name="value">The <see cref="object" />System.Object value for the named property.</param>
		/// <returns>An <see cref="Result" /> value indicating success, warning, or failure.</returns>
		public override Result SetDataValue (string name, object value) 
		{
			Result oResult = Result.Success;
	
			switch (name.ToUpper())
			{
				case "APPLANDEFNKEY": 
					if (value is System.Int32)
					{
						if ((System.Int32)value != _applicationTypeBaseData.APPLANDEFNKEY)
						{
							_applicationTypeBaseData.SetDirty("APPLANDEFNKEY");

							this.IsValid = false;
							this.IsLoaded = false;

							_applicationTypeBaseData.APPLANDEFNKEY = (System.Int32)value;
							this.NotifyParent();
							InternalOnPropertyChanged("APPLANDEFNKEY", _applicationTypeBaseData.APPLANDEFNKEY);
						}

						if (IsEmptyValue(value))						
							_applicationTypeBaseData.SetNull("APPLANDEFNKEY");			
						else
							_applicationTypeBaseData.SetNotNull("APPLANDEFNKEY");
					}
					else
						oResult = new Result(GeneralMessages.BUSINESSRULEVIOLATION, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, 
							"System.Int32", Convert.ToString(value)}));
	
						break;
			
				case "EXPDATEFRMLA": 
					if (this.CanAutoLoad(name))
						base.LoadByKey();
					
					if (value is System.Int32)
					{
						if ((System.Int32)value != _applicationTypeBaseData.EXPDATEFRMLA)
						{
							_applicationTypeBaseData.SetDirty("EXPDATEFRMLA");

							_applicationTypeBaseData.EXPDATEFRMLA = (System.Int32)value;
							InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
						}

						if (IsEmptyValue(value))						
							_applicationTypeBaseData.SetNull("EXPDATEFRMLA");			
						else
							_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");
					}
					else
						oResult = new Result(GeneralMessages.BUSINESSRULEVIOLATION, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, 
							"System.Int32", Convert.ToString(value)}));
	
						break;
			
				case "PLANAPPLTYPECATKEY": 
					if (this.CanAutoLoad(name))
						base.LoadByKey();
					
					if (value is System.Int32)
					{
						if ((System.Int32)value != _applicationTypeBaseData.PLANAPPLTYPECATKEY)
						{
							_applicationTypeBaseData.SetDirty("PLANAPPLTYPECATKEY");

							_applicationTypeBaseData.PLANAPPLTYPECATKEY = (System.Int32)value;
							InternalOnPropertyChanged("PLANAPPLTYPECATKEY", _applicationTypeBaseData.PLANAPPLTYPECATKEY);
						}

						if (IsEmptyValue(value))						
							_applicationTypeBaseData.SetNull("PLANAPPLTYPECATKEY");			
						else
							_applicationTypeBaseData.SetNotNull("PLANAPPLTYPECATKEY");
					}
					else
						oResult = new Result(GeneralMessages.BUSINESSRULEVIOLATION, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, 
							"System.Int32", Convert.ToString(value)}));
	
						break;
			
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Sets the default values for the object
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicationTypeBaseData.ACCID = NullDefault.IntDefault;
			_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = 1;
			_applicationTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.APDESC = NullDefault.StringDefault;
			_applicationTypeBaseData.APNOPREFIX = NullDefault.StringDefault;
			_applicationTypeBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
			_applicationTypeBaseData.APTYPE = NullDefault.StringDefault;
			_applicationTypeBaseData.BILLTYPEKEY = 1;
			_applicationTypeBaseData.DPDESC = NullDefault.StringDefault;
			_applicationTypeBaseData.DPLEVEL = NullDefault.IntDefault;
			_applicationTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
			_applicationTypeBaseData.GISICON = NullDefault.StringDefault;
			_applicationTypeBaseData.HASSUPROVR = NullDefault.StringDefault;
			_applicationTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_applicationTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicationTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationTypeBaseData.PLANAPPLTYPECATKEY = NullDefault.IntDefault;
			_applicationTypeBaseData.RESPACCOUNTHOLDER = 1;
			_applicationTypeBaseData.STDOPPROC = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
#pragma warning restore 1591
