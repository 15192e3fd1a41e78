using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	///	<para>
    /// Base class for <see cref="Welririx.CDR.Planning.WorkType"/>.
	///	</para>
	///
	///	<para>
	///	<b>Full Class Name:</b> Welririx.CDR.Planning.WorkTypeBase
	///	</para>
	///
	///	<para>
	///	<b>Product Family:</b> CDR.Planning
	///	</para>
	///
	///	<para>
	///	<b>Common ID:</b> WorkType
	///	</para>
	///
	///	</summary>
	
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class WorkTypeBase : ComponentCode, IWorkTypeBase
	{
		#region Internal Data Store Class
		[Serializable]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class WorkTypeBaseData : ComponentCodeData<WorkTypeBaseData>, IComponentCodeData
		{
			public WorkTypeBaseData() : base( 8 )
			{
			}

			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				
				switch ( name.ToUpper() )
				{
					case "ADDBY" :
						nIndex = 0;
						break;
					
					case "ADDDTTM" :
						nIndex = 1;
						break;
					
					case "CODE" :
						nIndex = 2;
						break;
					
					case "DESCRIPT" :
						nIndex = 3;
						break;
					
					case "EFFDATE" :
						nIndex = 4;
						break;
					
					case "EXPDATE" :
						nIndex = 5;
						break;
					
					case "MODBY" :
						nIndex = 6;
						break;
					
					case "MODDTTM" :
						nIndex = 7;
						break;
				}

				return nIndex;
			}

			protected override void Copy(WorkTypeBaseData from, WorkTypeBaseData to)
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

            #region IComponentCodeData Members

            DateTime IComponentCodeData.ADDDTTM
			{
				get { return ADDDTTM; }
				set { ADDDTTM = value; }
			}
			string IComponentCodeData.ADDBY
			{
				get { return ADDBY; }
				set { ADDBY = value; }
			}
			string IComponentCodeData.MODBY
			{
				get { return MODBY; }
				set { MODBY = value; }
			}
			DateTime IComponentCodeData.MODDTTM
			{
				get { return MODDTTM; }
				set { MODDTTM = value; }
			}
			DateTime IComponentCodeData.EFFDATE
			{
				get { return EFFDATE; }
				set { EFFDATE = value; }
			}
			DateTime IComponentCodeData.EXPDATE
			{
				get { return EXPDATE; }
				set { EXPDATE = value; }
			}
			string IComponentCodeData.CODE
			{
				get { return CODE; }
				set { CODE = value; }
			}
			string IComponentCodeData.DESCRIPT
			{
				get { return DESCRIPT; }
				set { DESCRIPT = value; }
			}	
			#endregion
		}
		#endregion

        #region Attributes
        private WorkTypeBaseData _workTypeBaseData = new WorkTypeBaseData();
        
        protected static SchemaTable m_SchemaTable;
        private static Object m_SchemaTableSync = new Object();
        #endregion
		#region Constructors

		///	<summary>
        ///	Default constructor for <see cref="WorkTypeBase"/>.
		///	</summary>
        public WorkTypeBase() 
		{
			
            Init("PLANWORKTYPE", "WorkType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

            _componentCodeData = _workTypeBaseData;

			SetDefaultValues();
		}

        /// <summary>
        /// Deserialization Constructor. Only exposed by components of type <see cref="Welririx.CDR.Planning.WorkType"/>
        /// </summary>
        /// <remarks>Should not be called from user code</remarks>
        public WorkTypeBase(SerializationInfo info, StreamingContext context) : base( info, context )
		{
            Init("PLANWORKTYPE", "WorkType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
	
			_componentCodeData = _workTypeBaseData;

			SetDefaultValues();
		}

		#endregion

        public override bool IsEffective		
        {
			get 
			{  
				if( ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date )
				{
					return ( EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date );
				}
							
				return false;
			}
		}

        public override string SystemLicense
		{
			get	
			{ 
				return "CDR Planning";
			}
		}

        #region EDT Methods
        #region EDT Default Methods
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
		{
			get 
			{	
				return _workTypeBaseData;
			}
		}

        protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}

		/// <summary>
		/// A virtual method that can be overridden by component developers to validate referential integrity of reference properties 
		/// for project specific relationships/child collections.
		/// </summary>		
		/// <returns></returns>
        protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}

		/// <summary>
		/// Retrieves the value of the property identified by the specified string.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object o = null;

			switch ( name.ToUpper() )
			{
				case "ADDBY":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}	

					o = _workTypeBaseData.ADDBY;
					break;
				}

				case "ADDDTTM":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}	

					o = _workTypeBaseData.ADDDTTM;
					break;
				}

				case "CODE":
				{
					o = _workTypeBaseData.CODE;
					break;
				}

				case "DESCRIPT":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}	

					o = _workTypeBaseData.DESCRIPT;
					break;
				}

				case "EFFDATE":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}	

					o = _workTypeBaseData.EFFDATE;
					break;
				}

				case "EXPDATE":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}	

					o = _workTypeBaseData.EXPDATE;
					break;
				}

				case "MODBY":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}	

					o = _workTypeBaseData.MODBY;
					break;
				}

				case "MODDTTM":
				{
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}	

					o = _workTypeBaseData.MODDTTM;
					break;
				}

                default:
				{
					o = base.GetDataValue( name );
					break;
				}
			}
			return o;
		}
        #endregion
        #region FKRelationship

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			
			
			return result;
		}
        #endregion
        #region GetSchemaTable
        /// <summary>
        /// Get the <see cref="SchemaTable"/> with all the meta data about the underlying database table.
        /// </summary>
        /// <param name="oTable">Returns the SchemaTable definition for the underlying database table.</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if ( m_SchemaTable == null )
			{
				lock(m_SchemaTableSync)
                {
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();


						oTable.Name = "PLANWORKTYPE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "WorkType";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.CDR.Planning.WorkType";
						oTable.TableType = TableType.TABLE|TableType.REFERENCE;
		
						// Add all the columns on this table.
						SchemaColumn col =null;
				
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						
						oTable.Columns.Add( "ADDBY", col );
				
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						
						oTable.Columns.Add( "ADDDTTM", col );
				
						col = new SchemaColumn();
						col.Name = "CODE";
						col.CommonID = "Code";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 1;
						col.ShowSearchOrder = 1;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add( "CODE", col );
				
						col = new SchemaColumn();
						col.Name = "DESCRIPT";
						col.CommonID = "Description";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 2;
						col.ShowSearchOrder = 2;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						
						oTable.Columns.Add( "DESCRIPT", col );
				
						col = new SchemaColumn();
						col.Name = "EFFDATE";
						col.CommonID = "EffectiveDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 3;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						
						oTable.Columns.Add( "EFFDATE", col );
				
						col = new SchemaColumn();
						col.Name = "EXPDATE";
						col.CommonID = "ExpireDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 4;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						
						oTable.Columns.Add( "EXPDATE", col );
				
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						
						oTable.Columns.Add( "MODBY", col );
				
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						
						oTable.Columns.Add( "MODDTTM", col );
						
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
						
			return result;
		}
        #endregion	
		#region GetTableNameOfChildCollection
		/// <summary>
		/// Returns the name of the child table.
		/// </summary>
		/// <returns>
		/// Returns the name of the child table for the given child collection's common ID. Returns null if the common ID is not found.
		/// </returns>
        public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			

			return null;
		}
		#endregion

		#region GetDynamicSchemaTable
		/// <summary>
		/// Get the <see cref="SchemaTable"/> with all the meta data about the underlying database table.
		/// </summary>
		/// <param name="oTable">Returns the SchemaTable definition for the underlying database table.</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = WorkTypeBase.GetSchemaTable( out oTable );

			if ( result.IsSuccess )
			{
				result = AppendParentClassColumnsToSchema( ref oTable );
			}

			return result;
		}
		#endregion

		#region SetDataValue
		/// <summary>
		/// Sets the value of the property named by the specified string to the supplied value.
		/// </summary>
        public override Result SetDataValue(string name,object value)
		{
			Result localResult = Result.Success;
			
			switch ( name.ToUpper() )
			{
				case "ADDBY":
				{	
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					
					if ( value is String )
					{
						if ( (string)value != _workTypeBaseData.ADDBY )
						{
							_workTypeBaseData.SetDirty( "ADDBY" );
							_workTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _workTypeBaseData.ADDBY);
						}

						if ( IsEmptyValue( value ) )
						{
							_workTypeBaseData.SetNull( "ADDBY" );
						}
						else
						{
							_workTypeBaseData.SetNotNull( "ADDBY" );
						}
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue",
							new string[] { name, "System.String", Convert.ToString( value ) } ) );
					}
					
					break;
				}

				case "ADDDTTM":
				{	
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					
					if ( value is DateTime )
					{
						if ( (DateTime)value != _workTypeBaseData.ADDDTTM )
						{
							_workTypeBaseData.SetDirty( "ADDDTTM" );
							_workTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _workTypeBaseData.ADDDTTM);
						}

						if ( IsEmptyValue( value ) )
						{
							_workTypeBaseData.SetNull( "ADDDTTM" );
						}
						else
						{
							_workTypeBaseData.SetNotNull( "ADDDTTM" );
						}
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue",
							new string[] { name, "System.DateTime", Convert.ToString( value ) } ) );
					}
					
					break;
				}

				case "CODE":
				{
					if ( value is String )
					{
						if ( (string)value != _workTypeBaseData.CODE )
						{
							_workTypeBaseData.SetDirty( "CODE" );
							IsValid = false;
							IsLoaded = false;
							_workTypeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _workTypeBaseData.CODE);
						}

						if ( IsEmptyValue( value ) )
						{
							_workTypeBaseData.SetNull( "CODE" );
						}
						else
						{
							_workTypeBaseData.SetNotNull( "CODE" );
						}
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue",
							new string[] { name, "System.String", Convert.ToString( value ) } ) );
					}
					break;
				}

				case "DESCRIPT":
				{	
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					
					if ( value is String )
					{
						if ( (string)value != _workTypeBaseData.DESCRIPT )
						{
							_workTypeBaseData.SetDirty( "DESCRIPT" );
							_workTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _workTypeBaseData.DESCRIPT);
						}

						if ( IsEmptyValue( value ) )
						{
							_workTypeBaseData.SetNull( "DESCRIPT" );
						}
						else
						{
							_workTypeBaseData.SetNotNull( "DESCRIPT" );
						}
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue",
							new string[] { name, "System.String", Convert.ToString( value ) } ) );
					}
					
					break;
				}

				case "EFFDATE":
				{	
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					
					if ( value is DateTime )
					{
						if ( (DateTime)value != _workTypeBaseData.EFFDATE )
						{
							_workTypeBaseData.SetDirty( "EFFDATE" );
							_workTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _workTypeBaseData.EFFDATE);
						}

						if ( IsEmptyValue( value ) )
						{
							_workTypeBaseData.SetNull( "EFFDATE" );
						}
						else
						{
							_workTypeBaseData.SetNotNull( "EFFDATE" );
						}
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue",
							new string[] { name, "System.DateTime", Convert.ToString( value ) } ) );
					}
					
					break;
				}

				case "EXPDATE":
				{	
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					
					if ( value is DateTime )
					{
						if ( (DateTime)value != _workTypeBaseData.EXPDATE )
						{
							_workTypeBaseData.SetDirty( "EXPDATE" );
							_workTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _workTypeBaseData.EXPDATE);
						}

						if ( IsEmptyValue( value ) )
						{
							_workTypeBaseData.SetNull( "EXPDATE" );
						}
						else
						{
							_workTypeBaseData.SetNotNull( "EXPDATE" );
						}
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue",
							new string[] { name, "System.DateTime", Convert.ToString( value ) } ) );
					}
					
					break;
				}

				case "MODBY":
				{	
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					
					if ( value is String )
					{
						if ( (string)value != _workTypeBaseData.MODBY )
						{
							_workTypeBaseData.SetDirty( "MODBY" );
							_workTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _workTypeBaseData.MODBY);
						}

						if ( IsEmptyValue( value ) )
						{
							_workTypeBaseData.SetNull( "MODBY" );
						}
						else
						{
							_workTypeBaseData.SetNotNull( "MODBY" );
						}
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue",
							new string[] { name, "System.String", Convert.ToString( value ) } ) );
					}
					
					break;
				}

				case "MODDTTM":
				{	
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					
					if ( value is DateTime )
					{
						if ( (DateTime)value != _workTypeBaseData.MODDTTM )
						{
							_workTypeBaseData.SetDirty( "MODDTTM" );
							_workTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _workTypeBaseData.MODDTTM);
						}

						if ( IsEmptyValue( value ) )
						{
							_workTypeBaseData.SetNull( "MODDTTM" );
						}
						else
						{
							_workTypeBaseData.SetNotNull( "MODDTTM" );
						}
					}
					else
					{
						localResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue",
							new string[] { name, "System.DateTime", Convert.ToString( value ) } ) );
					}
					
					break;
				}

                default:
				{
					//call base class
					localResult = base.SetDataValue(name,value);
					break;
				}
			}
			return localResult;
		}
        #endregion
        #endregion
		
		#region Attachments
		#endregion
		
		#region Linkages
		#endregion
		
        #region Defaults
        /// <summary>
        /// Sets the default values of object's properties to what is specified in the metadata
        /// </summary>
        public override void SetDefaultValues()
		{
			_workTypeBaseData.ADDBY = NullDefault.StringDefault;
			_workTypeBaseData.ADDDTTM =  NullDefault.DateTimeDefault;
			_workTypeBaseData.CODE = NullDefault.StringDefault;
			_workTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_workTypeBaseData.EFFDATE =  NullDefault.DateTimeDefault;
			_workTypeBaseData.EXPDATE =  NullDefault.DateTimeDefault;
			_workTypeBaseData.MODBY = NullDefault.StringDefault;
			_workTypeBaseData.MODDTTM =  NullDefault.DateTimeDefault;
			base.SetDefaultValues();
        }
        #endregion
	}
}
