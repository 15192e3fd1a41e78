using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	#region DepartmentBase class

	/// <summary>
	/// Component that defines the Department entity.
	/// </summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	abstract public partial class DepartmentBase : Welririx.Core.ComponentCode, IDepartmentBase
	{
		#region DepartmentBaseData

		/// <summary>
		/// ComponentData for DepartmentBase
		/// </summary>
		[Serializable]
		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class DepartmentBaseData : Welririx.Core.ComponentCode.ComponentCodeData<DepartmentBaseData>, IComponentCodeData
		{
			#region Constructors

			///<summary>
			/// Standard Constructor
			///</summary>
			public DepartmentBaseData() : base(8) 
			{
											
			}

			#endregion

			#region Methods

			/// <summary>
			/// Get the column index for the specified property.
			/// </summary>   
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				
				switch(name.ToUpper()) 
				{					
					case "ADDBY":
						nIndex = 0;
						break;
					case "ADDDTTM":
						nIndex = 1;
						break;
					case "CODE":
						nIndex = 2;
						break;
					case "DESCRIPT":
						nIndex = 3;
						break;
					case "EFFDATE":
						nIndex = 4;
						break;
					case "EXPDATE":
						nIndex = 5;
						break;
					case "MODBY":
						nIndex = 6;
						break;
					case "MODDTTM":
						nIndex = 7;
						break;
 				} 
				
				return nIndex;
			}

			/// <summary>
			/// Copies all the column values from one data store to another.
			/// </summary>
			protected override void Copy(DepartmentBaseData from, DepartmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			#endregion

			#region IComponentCodeData implementation
			/// <summary>
			/// Get/Set the ComponentCode.IComponentCodeData.ADDDTTM
			/// </summary>
			DateTime IComponentCodeData.ADDDTTM
			{
				get { return this.ADDDTTM; }
				set { this.ADDDTTM = value; }
			}
			/// <summary>
			/// Get/Set the ComponentCode.IComponentCodeData.ADDBY
			/// </summary>
			string IComponentCodeData.ADDBY
			{
				get { return this.ADDBY; }
				set { this.ADDBY = value; }
			}
			/// <summary>
			/// Get/Set the ComponentCode.IComponentCodeData.MODBY
			/// </summary>
			string IComponentCodeData.MODBY
			{
				get { return this.MODBY; }
				set { this.MODBY = value; }
			}
			/// <summary>
			/// Get/Set the ComponentCode.IComponentCodeData.MODDTTM
			/// </summary>
			DateTime IComponentCodeData.MODDTTM
			{
				get { return this.MODDTTM; }
				set { this.MODDTTM = value; }
			}
			/// <summary>
			/// Get/Set the ComponentCode.IComponentCodeData.EFFDATE
			/// </summary>
			DateTime IComponentCodeData.EFFDATE
			{
				get { return this.EFFDATE; }
				set { this.EFFDATE = value; }
			}
			/// <summary>
			/// Get/Set the ComponentCode.IComponentCodeData.EXPDATE
			/// </summary>
			DateTime IComponentCodeData.EXPDATE
			{
				get { return this.EXPDATE; }
				set { this.EXPDATE = value; }
			}
			/// <summary>
			/// Get/Set the ComponentCode.IComponentCodeData.CODE
			/// </summary>
			string IComponentCodeData.CODE
			{
				get { return this.CODE; }
				set { this.CODE = value; }
			}
			/// <summary>
			/// Get/Set the ComponentCode.IComponentCodeData.DESCRIPT
			/// </summary>
			string IComponentCodeData.DESCRIPT
			{
				get { return this.DESCRIPT; }
				set { this.DESCRIPT = value; }
			}
			#endregion
			
		}

		#endregion
		
		#region Class Member Declarations
		
		private DepartmentBaseData _departmentBaseData = new DepartmentBaseData();
		
		#endregion

		#region Constructors

		///<summary>
		///Default constructor
		///</summary>
		public DepartmentBase() : base()
		{		
			/* Component Initialization */
			Init("PLANDEPTCODE", "Department", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			this._componentCodeData = _departmentBaseData;	
			
			/* Set Default Values if needed */
			this.SetDefaultValues();
		}

		/// <summary>
		///Serialization constructor
		/// </summary>
		public DepartmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			/* Component Initialization */
			Init("PLANDEPTCODE", "Department", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			this._componentCodeData = _departmentBaseData;	
			
			/* Set Default Values if needed */
			this.SetDefaultValues();
		}
		#endregion

		#region Methods



		#region Abstract Methods Implementation

		/// <summary>
		/// Checks if the component is effective based on Effective and Expire Dates.
		/// Implementation for Department should override the method.
		/// </summary>
		#region IsEffective method

		public override bool IsEffective
		{
			get
			{
				/*
					The ExpireDate must be today or after today's date
						AND the EffectiveDate must be before or today

					The dates are normalised to the start of the day 
				           (i.e. by using the Date property on them) so that the time 
				           component of the date will not interfere with  
				           the declarative test.
 
				    Null dates are treated as empty and are not compared.
				*/
				if ((this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date) && (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date)) 
									return true;
				else
					return false;
			}
		}
		#endregion

		#endregion

		#region Interface Methods

		/// <summary>
		/// Gets the license code that is required to use this component. If this component can be used with no license, then an empty string should be returned
		/// </summary>
		#region SystemLicense Property
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		#endregion
		
		#endregion
		#region Properties

		/// <summary>
		/// UnderlyingDataStore (of type IComponentData)
		/// This is the data store which backs the business entity component.
		/// All properties, PropertyAdapers and Rules should be dealing with this.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.COMPONENT_ONLY)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _departmentBaseData;
			}
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// Checks if the required properties of the object are set prior to saving to database.
		/// </summary>
		#region CheckAllRequired Method

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			
			/* Call the base implementation of CheckAllRequired from ComponentCode */ 
			result = base.CheckAllRequired();
			return result;
		}		
		#endregion
		
		/// <summary>
		/// Checks if the child records of the object are in the database.
		/// </summary>
		#region CheckChildrenInDatabase Method

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			
			/* Call the base implementation of CheckChildrenInDatabase from ComponentCode */ 
			result = base.CheckChildrenInDatabase();
			return result;
		}		
		#endregion
		
		/// <summary>
		/// Returns the value of the specified property. 
		/// </summary>
		#region GetDataValue Method
		
		public override Object GetDataValue(string name)
		{		
			Object value = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					value = _departmentBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					value = _departmentBaseData.ADDDTTM;
					break;
				}
				case "CODE":
				{
					value = _departmentBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					value = _departmentBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					value = _departmentBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					value = _departmentBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					value = _departmentBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					value = _departmentBaseData.MODDTTM;
					break;
				}
				default:
				{
					value = base.GetDataValue(name);
					break;
				}
			}
			
			return value;
		}
		#endregion
		
		/// <summary>
		/// Retrieves all fk relationships the table of this compoent has to other tables.
		/// </summary>
		#region GetFKRelationships Method
		/// <param name="oFKRelationships">An empty relationship pool to be filled.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}
		#endregion

		/// <summary>
		/// Retrieves the static Schema Table of this component.
		/// </summary>
		#region GetSchemaTable Method
		/// <param name="oTable">The out parameter in which to place the schema table of this component.</param>
		/// <remarks>The baseclass of this component stores only the columns for this component.
		/// You may call GetSchemaTable for each of the componebts in an instance's hierarchy to get all the columns of it.
		/// The GetTheSchemaTable of ComponentCode class will do that for you. That method in this class calls the GetSchemaTable
		/// adding its schema table to the columns you get by calling your baseclass's GetTheSchemaTable. The result is an instance schema table
		/// containing all the data store columns you will be dealing with.</remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
			 			oTable = new SchemaTable();
			 			oTable.Name = "PLANDEPTCODE";
			 			oTable.Owner = "CDR_Planning";
			 			oTable.CommonID = "Department";			 			
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.Department";
						oTable.TableType = TableType.PseudoType;
			 			SchemaColumn  oSchemaColumn;
			
			//ADDBY						
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "ADDBY";
			oSchemaColumn.CommonID = "AddedBy";
			oSchemaColumn.DataType = "V"; 
			oSchemaColumn.ParentObject = oTable;
			oSchemaColumn.Length = (short)30;
			oSchemaColumn.UseSearchOrder = (short)0;
			oSchemaColumn.ShowSearchOrder = (short)0;
			oSchemaColumn.DefaultValue = @"";
			oSchemaColumn.HasCheckConstraint = false;
						
			oTable.Columns.Add("ADDBY", oSchemaColumn);
						
			//ADDDTTM						
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "ADDDTTM";
			oSchemaColumn.CommonID = "AddedDateTime";
			oSchemaColumn.DataType = "T"; 
			oSchemaColumn.ParentObject = oTable;
			oSchemaColumn.Length = (short)0;
			oSchemaColumn.UseSearchOrder = (short)0;
			oSchemaColumn.ShowSearchOrder = (short)0;
			oSchemaColumn.DefaultValue = @"GETDATE()";
			oSchemaColumn.HasCheckConstraint = false;
						
			oTable.Columns.Add("ADDDTTM", oSchemaColumn);
						
			//CODE						
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "CODE";
			oSchemaColumn.CommonID = "Code";
			oSchemaColumn.DataType = "V"; 
			oSchemaColumn.ParentObject = oTable;
			oSchemaColumn.Length = (short)10;
			oSchemaColumn.UseSearchOrder = (short)1;
			oSchemaColumn.ShowSearchOrder = (short)1;
			oSchemaColumn.DefaultValue = @"";
			oSchemaColumn.HasCheckConstraint = false;
			oSchemaColumn.Key = "PRIMARY";
			oTable.PrimaryKeyColl.Add("CODE");
			oTable.Columns.Add("CODE", oSchemaColumn);
						
			//DESCRIPT						
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "DESCRIPT";
			oSchemaColumn.CommonID = "Description";
			oSchemaColumn.DataType = "V"; 
			oSchemaColumn.ParentObject = oTable;
			oSchemaColumn.Length = (short)300;
			oSchemaColumn.UseSearchOrder = (short)2;
			oSchemaColumn.ShowSearchOrder = (short)2;
			oSchemaColumn.DefaultValue = @"";
			oSchemaColumn.HasCheckConstraint = false;
						
			oTable.Columns.Add("DESCRIPT", oSchemaColumn);
						
			//EFFDATE						
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "EFFDATE";
			oSchemaColumn.CommonID = "EffectiveDate";
			oSchemaColumn.DataType = "T"; 
			oSchemaColumn.ParentObject = oTable;
			oSchemaColumn.Length = (short)0;
			oSchemaColumn.UseSearchOrder = (short)0;
			oSchemaColumn.ShowSearchOrder = (short)3;
			oSchemaColumn.DefaultValue = @"";
			oSchemaColumn.HasCheckConstraint = false;
						
			oTable.Columns.Add("EFFDATE", oSchemaColumn);
						
			//EXPDATE						
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "EXPDATE";
			oSchemaColumn.CommonID = "ExpireDate";
			oSchemaColumn.DataType = "T"; 
			oSchemaColumn.ParentObject = oTable;
			oSchemaColumn.Length = (short)0;
			oSchemaColumn.UseSearchOrder = (short)0;
			oSchemaColumn.ShowSearchOrder = (short)4;
			oSchemaColumn.DefaultValue = @"";
			oSchemaColumn.HasCheckConstraint = false;
						
			oTable.Columns.Add("EXPDATE", oSchemaColumn);
						
			//MODBY						
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "MODBY";
			oSchemaColumn.CommonID = "LastModifiedBy";
			oSchemaColumn.DataType = "V"; 
			oSchemaColumn.ParentObject = oTable;
			oSchemaColumn.Length = (short)30;
			oSchemaColumn.UseSearchOrder = (short)0;
			oSchemaColumn.ShowSearchOrder = (short)0;
			oSchemaColumn.DefaultValue = @"";
			oSchemaColumn.HasCheckConstraint = false;
						
			oTable.Columns.Add("MODBY", oSchemaColumn);
						
			//MODDTTM						
			oSchemaColumn = new SchemaColumn();
			oSchemaColumn.Name = "MODDTTM";
			oSchemaColumn.CommonID = "LastModifiedDateTime";
			oSchemaColumn.DataType = "T"; 
			oSchemaColumn.ParentObject = oTable;
			oSchemaColumn.Length = (short)0;
			oSchemaColumn.UseSearchOrder = (short)0;
			oSchemaColumn.ShowSearchOrder = (short)0;
			oSchemaColumn.DefaultValue = @"";
			oSchemaColumn.HasCheckConstraint = false;
						
			oTable.Columns.Add("MODDTTM", oSchemaColumn);
					
			m_SchemaTable = oTable;
			   }
				}
			}
			
			oTable = m_SchemaTable;			
						
            return result;
		} 		
		#endregion

		/// <summary>
		/// Retrieves the table name of a child collection.
		/// </summary>
		#region GetTableNameOfChildCollection Method
		/// <param name="sFKCommonID">The table identifier that is required to get the table name of the child collection from.</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		} 		
		#endregion
        
		/// <summary>
		/// Retrieves the Schema Table of this component and its parent classes (all the properties/columns of this instance).
		/// </summary>
		#region GetTheSchemaTable Method
		/// <param name="oTable">The out parameter in which to place the schema table of this component.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			
			if (result.IsSuccess)
			    result = AppendParentClassColumnsToSchema(ref oTable);					
			return result;
		} 		
		#endregion
        
		/// <summary>
		/// Sets the value of the specified property. 
		/// </summary>
		#region SetDataValue Method
		/// <remarks>Use the native data type of the property.</remarks>
		public override Result SetDataValue(string name, Object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if (((string)value) != _departmentBaseData.ADDBY)
						{
							_departmentBaseData.SetDirty("ADDBY");
						    _departmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _departmentBaseData.ADDBY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_departmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if (((DateTime)value) != _departmentBaseData.ADDDTTM)
						{
							_departmentBaseData.SetDirty("ADDDTTM");
						    _departmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _departmentBaseData.ADDDTTM);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_departmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				}
				case "CODE":
				{
					if (value is String)
					{
						if (((string)value) != _departmentBaseData.CODE)
						{
							_departmentBaseData.SetDirty("CODE");
							IsValid = false;
							
							IsLoaded = false;
						    _departmentBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _departmentBaseData.CODE);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("CODE");
						}
						else
						{
							_departmentBaseData.SetNotNull("CODE");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if (((string)value) != _departmentBaseData.DESCRIPT)
						{
							_departmentBaseData.SetDirty("DESCRIPT");
						    _departmentBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _departmentBaseData.DESCRIPT);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_departmentBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if (((DateTime)value) != _departmentBaseData.EFFDATE)
						{
							_departmentBaseData.SetDirty("EFFDATE");
						    _departmentBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _departmentBaseData.EFFDATE);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("EFFDATE");
						}
						else
						{
							_departmentBaseData.SetNotNull("EFFDATE");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if (((DateTime)value) != _departmentBaseData.EXPDATE)
						{
							_departmentBaseData.SetDirty("EXPDATE");
						    _departmentBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _departmentBaseData.EXPDATE);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("EXPDATE");
						}
						else
						{
							_departmentBaseData.SetNotNull("EXPDATE");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is String)
					{
						if (((string)value) != _departmentBaseData.MODBY)
						{
							_departmentBaseData.SetDirty("MODBY");
						    _departmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _departmentBaseData.MODBY);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("MODBY");
						}
						else
						{
							_departmentBaseData.SetNotNull("MODBY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if (((DateTime)value) != _departmentBaseData.MODDTTM)
						{
							_departmentBaseData.SetDirty("MODDTTM");
						    _departmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _departmentBaseData.MODDTTM);
						}
						
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_departmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_departmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					
					break;
				}
			}

			return result;
		}
		#endregion
	
		/// <summary>
		/// Places sensible defaults in all properties and child collections.
		/// </summary>
		#region SetDefaultValues Method
		public override void SetDefaultValues()
		{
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
		#endregion
		#endregion
		#endregion

		#region Shared Declaration
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		#endregion
	}

	#endregion

}
