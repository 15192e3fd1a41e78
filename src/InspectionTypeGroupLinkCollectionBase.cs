#region " System imports "

using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

#endregion " System imports "

namespace Welririx.CDR.Planning
{
   #region " InspectionTypeGroupLinkCollection collection class "

   
    /// <summary>
	/// This type implements the <see cref="Welririx.Core.Business.LinkComponentCollection" /> class,
	/// which is a base hierarchical component for the "InspectionTypeGroupLink" business object on the server.
	/// </summary>
	[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeGroupLinkCollectionBase : LinkComponentCollection, IInspectionTypeGroupLinkCollectionBase
	{
	
	    /// <summary>
	    /// This data structure is used for storing the underlying data values of each <see cref="Welririx.Core.Data.DBField" /> property of this component. 
        /// It is passed into this component via its constructor.
	    /// </summary>        
	    InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData(); 		

		/// <summary>
		///		This constructor creates a default instance of the component. 
		/// </summary>
		/// <remarks>
		/// Compliant with Framework requirements for a default constructor
		/// </remarks>
		public InspectionTypeGroupLinkCollectionBase()
		{			
	       	m_sTableName = "PLANINSPTYPEGRPLINK";
	        
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP")); 
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE")); 
			
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY","PLANFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APPLANINSPTYPEKEY","PLANINSPTYPE"));

			SetDefaultValues();
		}	
		
		/// <summary>
		///		This constructor is used for deserializing/unmarshalling this object.
		/// </summary>
		/// <param name="info">
		///		The info class contains all of the data that was sent over the wire.
		/// </param>
		/// <param name="context">
		///		The context info defines what serialization type was used to transport this object.
		///		In this case copy, because the data is transported within the same AppDomain.
		/// </param>
		public InspectionTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
	       	m_sTableName = "PLANINSPTYPEGRPLINK";
	        
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP")); 
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE")); 
			
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY","PLANFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APPLANINSPTYPEKEY","PLANINSPTYPE"));

			SetDefaultValues();
		}
		
		#region "MINOR METHODS / PROPERTIES"

		/// <summary>
		/// The moniker is intended to be the specific component portion of a license and is displayed in logging and performance 
		/// monitoring.
		/// </summary>
		/// <value>
		/// The moniker. 
		/// </value>
		protected override string ChildMoniker
        {
			get
			{
				return "Welririx.CDR.Planning.InspectionTypeGroupLink";
			}
		}	
		
		
		#region "FilterGroup"
		
		/// <summary>
		/// This property gets and sets the "FilterGroup" value of this component. 
		/// While setting this property the event handling state of this component will be preserved. 		
		/// As well, the <see cref="OnPropertyChanged" /> event gets raised. 
		/// </summary>
		/// <remarks>
		/// 	This property is mapped to the FILTERGRP database column, but to which database table this 
		/// 	database column belongs to is not apparent here.
		/// </remarks>
		/// <value>
		/// The " FilterGroup " value of this component's underlying data.	
		/// </value>
		public virtual System.Int32 FilterGroup
		{		
			get 
			{
				return _inspectionTypeGroupLinkBaseData.FILTERGRP; 
			}	
			set
			{				
				bool old_IsValid_value = false;
				bool bPropertyChanged = false; 
				
				if (_inspectionTypeGroupLinkBaseData.FILTERGRP != value)
				{
			        _inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");                
					bPropertyChanged = true;					
				    IsValid = false;
				    IsLoaded = false; 
				    old_IsValid_value = true;
				}
			
				if (Welririx.Core.Business.Component.IsEmptyValue(value))			
				{
					_inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_inspectionTypeGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_inspectionTypeGroupLinkBaseData.FILTERGRP = value;				
				}
				
				// Raise the OnPropertyChanged event if the actual data was changed.
				if (old_IsValid_value)
					NotifyParent();				
				
				if (bPropertyChanged)
					InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);				
			}
		}
		
		#endregion "FilterGroup"

		#region "InspectionType"
		
		/// <summary>
		/// This property gets and sets the "InspectionType" value of this component. 
		/// While setting this property the event handling state of this component will be preserved. 		
		/// As well, the <see cref="OnPropertyChanged" /> event gets raised. 
		/// </summary>
		/// <remarks>
		/// 	This property is mapped to the INSPTYPE database column, but to which database table this 
		/// 	database column belongs to is not apparent here.
		/// </remarks>
		/// <value>
		/// The " InspectionType " value of this component's underlying data.	
		/// </value>
		public virtual System.Int32 InspectionType
		{		
			get 
			{
				return _inspectionTypeGroupLinkBaseData.INSPTYPE; 
			}	
			set
			{				
				bool old_IsValid_value = false;
				bool bPropertyChanged = false; 
				
				if (_inspectionTypeGroupLinkBaseData.INSPTYPE != value)
				{
			        _inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");                
					bPropertyChanged = true;					
				    IsValid = false;
				    IsLoaded = false; 
				    old_IsValid_value = true;
				}
			
				if (Welririx.Core.Business.Component.IsEmptyValue(value))			
				{
					_inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
					_inspectionTypeGroupLinkBaseData.INSPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
					_inspectionTypeGroupLinkBaseData.INSPTYPE = value;				
				}
				
				// Raise the OnPropertyChanged event if the actual data was changed.
				if (old_IsValid_value)
					NotifyParent();				
				
				if (bPropertyChanged)
					InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);				
			}
		}
		
		#endregion "InspectionType"

		/// <summary>
		/// Identifies the licensed product of which this type is a part.
		/// </summary>
		/// <remarks>Compliant with CDR Framework requirements </remarks>
		/// <value>A <see cref="String" /> representing the product licence.</value>
		public override string SystemLicense
		{
			get	
			{ 
				return "CDR Planning";
			}
		}
		
		#endregion "MINOR METHODS / PROPERTIES"

        /// <summary>
        /// This property is used internally to gain access to the underlying data of this component.
        /// It should not be used elsewhere.
        /// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ReadOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get 
			{
				return (Welririx.Core.Business.IComponentData)_inspectionTypeGroupLinkBaseData;
			}					
		}
		
		#region "SET/GET FIELD VALUES (BY DB FIELD NAME)"
		/// <summary>
		/// This method takes a DataBase Field name as the parameter and
		/// return value for that field.
		/// The name that is given is case-insensitive.
		/// </summary>
		/// <param name="name">The database file name</param>
		/// <returns>a System.Object value for the value associated</returns>
		public override object GetDataValue(string name)
		{
			object objValue = null;
			switch (name.ToUpper())
		    {
				
				case "FILTERGRP":					
					objValue = _inspectionTypeGroupLinkBaseData.FILTERGRP;
				break;
				case "INSPTYPE":					
					objValue = _inspectionTypeGroupLinkBaseData.INSPTYPE;
				break;
				
				default:
					objValue = base.GetDataValue(name);
				break;			
		    }
		    return objValue;
		}
		#endregion "SET/GET FIELD VALUES (BY DB FIELD NAME)"

		#region "SCHEMA TABLE METHODS"
		/// <summary>
		/// Gets the Schema for this component. A schema table contains column information
		/// about the columns of the database or source of the component. It is meta data
		/// about this component's underlying data, in a database, such as field names,
		/// primary key, data types, etc.
		/// </summary>
		/// <param name="oTable">Returns the schema table for this component.</param>
		/// <returns>
		/// A result indicating success or failure. An in-depth history of the
		/// work (or lack of work) the method did.
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
			return InspectionTypeGroupLinkBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// This method returns the schema output for this component.
		/// </summary>
		/// <param name="oTable">out - the schema table of this component</param>
		/// <returns>A result indicating success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
			oTable = null;
			return InspectionTypeGroupLinkBase.GetSchemaTable(out oTable);

		}

		#endregion "SCHEMA TABLE METHODS"

		#region "SET FIELD VALUE (BY DB FIELD NAME)"

		/// <summary>
		/// This method takes a DataBase Field name as the parameter and
		/// sets the associated value.
		/// The name that is given is case-insensitive.
		/// </summary>
		/// <param name="name">a DataBase Field name</param>
		/// <param name="value">a System.Object</param>
		/// <returns>A result indicating success or failure. An in-depth history of the work (or lack of work) the method did.</returns>
		public override Result SetDataValue(string name, object value)
		{			        
		    Result workResult = Result.Success; 
			switch (name.ToUpper())
		    {
				
				case "FILTERGRP":					
					if (value is System.Int32) 
					{
						if((int)value != _inspectionTypeGroupLinkBaseData.FILTERGRP)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");							
							IsValid = false;
							IsLoaded = false; 
							_inspectionTypeGroupLinkBaseData.FILTERGRP = (System.Int32)value;
							NotifyParent();					

							InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
							
						}
  						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}						
					}
					else
					{
						workResult = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) }));						
					}
					break;
				case "INSPTYPE":					
					if (value is System.Int32) 
					{
						if((int)value != _inspectionTypeGroupLinkBaseData.INSPTYPE)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");							
							IsValid = false;
							IsLoaded = false; 
							_inspectionTypeGroupLinkBaseData.INSPTYPE = (System.Int32)value;
							NotifyParent();					

							InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
							
						}
  						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
						}						
					}
					else
					{
						workResult = new Result((long)28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] { name, "System.Int32", Convert.ToString(value) }));						
					}
					break;
				
				default:					
				    workResult = base.SetDataValue(name, value);
				break;				
		    }
		    
		    return workResult;		    
		}
		#endregion "SET FIELD VALUE (BY DB FIELD NAME)"

		
		/// <summary>
		/// This method sets the defaults of all the undelying data store.		
		/// </summary>
		public override void SetDefaultValues()
        {
		
			_inspectionTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;			
			base.SetDefaultValues();
		}		

	}
	#endregion " InspectionTypeGroupLinkCollection collection class "
}
