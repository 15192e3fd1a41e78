using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Base class implementing the generic functionality for the
	/// ProblemResolution component available in the Planning solution.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProblemResolutionBase : ComponentCode, IProblemResolutionBase
   {
      #region Private member variables
	
		protected new static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		private ProblemResolutionBaseData _problemResolutionBaseData = new ProblemResolutionBaseData();
		#endregion

		#region Constructors and Disposer
		public ProblemResolutionBase() :
		  base()
		{
			Init( "PLANPROBRES", "ProblemResolution", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
			 _componentCodeData = _problemResolutionBaseData;
			SetDefaultValues();
		}

		public ProblemResolutionBase(SerializationInfo info, StreamingContext context) :
		  base(info, context)
		{
			Init("PLANPROBRES", "ProblemResolution", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
		   _componentCodeData = _problemResolutionBaseData;
			SetDefaultValues();
		}

      #endregion

		#region Public Properties

		/// <summary>
		/// Overriden to check the effective status of the ComponentCode
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				bool _bIsEffective = true;

				if ( ExpireDate != NullDefault.DateTimeDefault )
				{
					if ( ExpireDate.Date < System.DateTime.Now.Date )
						_bIsEffective = false;
				}

				if ( _bIsEffective && ( EffectiveDate != NullDefault.DateTimeDefault ) )
				{					
						_bIsEffective = EffectiveDate.Date <= DateTime.Now.Date;
				}

				return _bIsEffective;
			}
		}
			/// <summary>
			/// Gets the SystemLicense value of the component
			/// </summary>
			public override string SystemLicense
			{
				get { return "CDR Planning"; }
			}

			/// <summary>
			/// Access a reference to the underlying data Container class
			/// </summary>
			[ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnly)]
			public override Welririx.Core.Business.IComponentData UnderlyingDataStore
			{
				get
				{
					return _problemResolutionBaseData;
				}
			}
		#endregion

		#region Component overrides
		/// <summary>
		/// CheckAllRequired should be overriden to call the CheckRequired method
		/// for each of the required fields in this active component
		/// This method exists in all generated component inherited from Component.
		/// It will be overridden in the generated component to check all the requried fields
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result _oResult = Result.Success;

			_oResult = base.CheckAllRequired();

			return _oResult;
		}
		   /// <summary>
		   /// Checks to see if the key fields of any required components that
		   /// contain this component in their foreign key collection exist in
		   /// the database.  This method can potentially throw a
		   /// KeyFieldNotAssigned exception.
		   /// </summary>
		   /// <returns>Result</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result _oResult = Result.Success;

			_oResult = base.CheckChildrenInDatabase();

			return _oResult;
		}
			/// <summary>
			/// Returns the data value for the desired property
			/// </summary>
			public override object GetDataValue( String name )
			{
				object oValue=null;

			switch( name.ToUpper() )
			{
					case "ADDBY":
						if (CanAutoLoad(name)) { LoadByKey(); }
						oValue = _problemResolutionBaseData.ADDBY;
						break;
					case "ADDDTTM":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						oValue = _problemResolutionBaseData.ADDDTTM;
						break;
					case "CODE":
						{
						oValue = _problemResolutionBaseData.CODE;
						break;
					}
					case "DESCRIPT":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						oValue = _problemResolutionBaseData.DESCRIPT;
						break;
					case "EFFDATE":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						oValue = _problemResolutionBaseData.EFFDATE;
						break;
					case "EXPDATE":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						oValue = _problemResolutionBaseData.EXPDATE;
						break;
					case "MODBY":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						oValue = _problemResolutionBaseData.MODBY;
						break;
					case "MODDTTM":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						oValue = _problemResolutionBaseData.MODDTTM;
						break;
				default:
						oValue = base.GetDataValue( name );
						break;
				}

				return oValue;
			}
		/// <summary>
		/// Get the Foreign key relationship objects for this object.  This data
		/// will be contained in a RelationPool object.  The method is static and
		/// public so that you can get the required RelationPool without having
		/// to create an instance first.  This is useful if you need to
		/// create or obtain additional SchemaTable objects from the Database object.
		/// Example:
		/// Database.GetSchemaTables(your SQl string or Criteria,
		/// 	     YourClass.GetSchemaTable() + YourClass.GetRelationPool() );
		/// </summary>
		/// <param name="oFKRelationships">The RelationPool to append the 
		///  relationship objects to</param>
		/// <returns>Result indicating success or failure</returns>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			return Result.Success;
		}	
		   /// <summary>
		   /// Gets a SchemaTable object that represents this class.  This data
		   /// will be contained in a SchemaTable object.  The method is static and
		   /// public so that you can get the required RelationPool without having
		   /// to create an instance first.  This is useful if you need to
		   /// create or obtain additional SchemaTable objects from the Database object.
		   /// </summary>
		   /// <returns>Result indicating success or failure</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if ( m_SchemaTable == null )
			{
				lock (m_SchemaTableSync)
				{
  					if ( m_SchemaTable == null )
						{
						oTable = new SchemaTable();
  						//Name the table based on the attributes defined and its intrinsic properties
  						oTable.Name = "PLANPROBRES";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "ProblemResolution";
						oTable.ProductFamily = @"CDR.Planning";
						oTable.HasNullRec=true;
						oTable.Moniker = @"Welririx.CDR.Planning.ProblemResolution";
						oTable.TableType = TableType.ComponentCodeTable;
						
						// Generate column collection for this table
						// add column ADDBY
						SchemaColumn ta_ADDBY = new SchemaColumn();
						ta_ADDBY.Name = "ADDBY";
						ta_ADDBY.CommonID = "AddedBy";
						ta_ADDBY.DataType = "V";
						ta_ADDBY.ParentObject = oTable;
						ta_ADDBY.Length = 30; 
						ta_ADDBY.UseSearchOrder=0;
						ta_ADDBY.ShowSearchOrder=0;
						ta_ADDBY.DefaultValue = "";
						ta_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",ta_ADDBY);

						// add column ADDDTTM
						SchemaColumn ta_ADDDTTM = new SchemaColumn();
						ta_ADDDTTM.Name = "ADDDTTM";
						ta_ADDDTTM.CommonID = "AddedDateTime";
						ta_ADDDTTM.DataType = "T";
						ta_ADDDTTM.ParentObject = oTable;
						ta_ADDDTTM.Length = 0; 
						ta_ADDDTTM.UseSearchOrder=0;
						ta_ADDDTTM.ShowSearchOrder=0;
						ta_ADDDTTM.DefaultValue = "GETDATE()";
						ta_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",ta_ADDDTTM);

						// add column CODE
						SchemaColumn ta_CODE = new SchemaColumn();
						ta_CODE.Name = "CODE";
						ta_CODE.CommonID = "Code";
						ta_CODE.DataType = "V";
						ta_CODE.ParentObject = oTable;
						ta_CODE.Length = 10; 
						ta_CODE.UseSearchOrder = 1;
						ta_CODE.ShowSearchOrder=1;
						ta_CODE.DefaultValue = "";
						ta_CODE.HasCheckConstraint = false;
							ta_CODE.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE",ta_CODE);

						// add column DESCRIPT
						SchemaColumn ta_DESCRIPT = new SchemaColumn();
						ta_DESCRIPT.Name = "DESCRIPT";
						ta_DESCRIPT.CommonID = "Description";
						ta_DESCRIPT.DataType = "V";
						ta_DESCRIPT.ParentObject = oTable;
						ta_DESCRIPT.Length = 300; 
						ta_DESCRIPT.UseSearchOrder=2;
						ta_DESCRIPT.ShowSearchOrder=2;
						ta_DESCRIPT.DefaultValue = "";
						ta_DESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT",ta_DESCRIPT);

						// add column EFFDATE
						SchemaColumn ta_EFFDATE = new SchemaColumn();
						ta_EFFDATE.Name = "EFFDATE";
						ta_EFFDATE.CommonID = "EffectiveDate";
						ta_EFFDATE.DataType = "T";
						ta_EFFDATE.ParentObject = oTable;
						ta_EFFDATE.Length = 0; 
						ta_EFFDATE.UseSearchOrder=0;
						ta_EFFDATE.ShowSearchOrder=3;
						ta_EFFDATE.DefaultValue = "";
						ta_EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE",ta_EFFDATE);

						// add column EXPDATE
						SchemaColumn ta_EXPDATE = new SchemaColumn();
						ta_EXPDATE.Name = "EXPDATE";
						ta_EXPDATE.CommonID = "ExpireDate";
						ta_EXPDATE.DataType = "T";
						ta_EXPDATE.ParentObject = oTable;
						ta_EXPDATE.Length = 0; 
						ta_EXPDATE.UseSearchOrder=0;
						ta_EXPDATE.ShowSearchOrder=4;
						ta_EXPDATE.DefaultValue = "";
						ta_EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE",ta_EXPDATE);

						// add column MODBY
						SchemaColumn ta_MODBY = new SchemaColumn();
						ta_MODBY.Name = "MODBY";
						ta_MODBY.CommonID = "LastModifiedBy";
						ta_MODBY.DataType = "V";
						ta_MODBY.ParentObject = oTable;
						ta_MODBY.Length = 30; 
						ta_MODBY.UseSearchOrder=0;
						ta_MODBY.ShowSearchOrder=0;
						ta_MODBY.DefaultValue = "";
						ta_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",ta_MODBY);

						// add column MODDTTM
						SchemaColumn ta_MODDTTM = new SchemaColumn();
						ta_MODDTTM.Name = "MODDTTM";
						ta_MODDTTM.CommonID = "LastModifiedDateTime";
						ta_MODDTTM.DataType = "T";
						ta_MODDTTM.ParentObject = oTable;
						ta_MODDTTM.Length = 0; 
						ta_MODDTTM.UseSearchOrder=0;
						ta_MODDTTM.ShowSearchOrder=0;
						ta_MODDTTM.DefaultValue = "";
						ta_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",ta_MODDTTM);

                        m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return oResult;
		}	
		public static	string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;
			
			return sTableName;
		}	
		/// <summary>
		/// Gets a SchemaTable object that represents this class, which may be further derived
		/// from a base compenent (like a ComponentCode).   THe intention is to be able to
		/// retreive the SchemaColumns for this class, and the SchemaColumn(s) attached to it's base class
		/// if it is a derived class.  This data
		/// will be contained in a SchemaTable object.  THe method is implemented so that
		/// it can be overriden by a derived class - thereby ensuring that
		/// all parent column information is included.
		/// </summary>
		/// <returns>Result indicating success or failure</returns>
		protected override  Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			
			oTable = null;
			
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

		    
		    return oResult;
		}	
			/// <summary>
			/// Set the Data value to the given value.
			/// </summary>
			public override Result SetDataValue(String name, object value)
			{
				Result oResult = Result.Success;
				

			switch( name.ToUpper() )
			{
					case "ADDBY":
						if (CanAutoLoad(name)) { LoadByKey(); }
						if (value is string)
						{
							if ((string)value != _problemResolutionBaseData.ADDBY)
							{
								_problemResolutionBaseData.SetDirty("ADDBY");
								_problemResolutionBaseData.ADDBY = (string)value;
								InternalOnPropertyChanged("ADDBY", _problemResolutionBaseData.ADDBY);
							}
							if (IsEmptyValue(value))
							{
							   _problemResolutionBaseData.SetNull("ADDBY");
							}
							else
							{
							   _problemResolutionBaseData.SetNotNull("ADDBY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}

						break;
					case "ADDDTTM":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _problemResolutionBaseData.ADDDTTM)
							{
								_problemResolutionBaseData.SetDirty("ADDDTTM");
								_problemResolutionBaseData.ADDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _problemResolutionBaseData.ADDDTTM);
							}
							if (IsEmptyValue(value))
							{
							   _problemResolutionBaseData.SetNull("ADDDTTM");
							}
							else
							{
							   _problemResolutionBaseData.SetNotNull("ADDDTTM");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}

						break;
					case "CODE":
					{
						if (value is System.String)
						{
							if ((string)value != _problemResolutionBaseData.CODE)
							{
								_problemResolutionBaseData.SetDirty("CODE");
								IsValid=false;
								IsLoaded=false;
								_problemResolutionBaseData.CODE = (string)value;
								NotifyParent();
								InternalOnPropertyChanged("CODE", _problemResolutionBaseData.CODE);
							}
							if (IsEmptyValue(value))
						    {
						       _problemResolutionBaseData.SetNull("CODE");
						    }
						    else
						    {
						       _problemResolutionBaseData.SetNotNull("CODE");
						    }
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}

						break;
					}
					case "DESCRIPT":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						if (value is System.String)
						{
							if ((string)value != _problemResolutionBaseData.DESCRIPT)
							{
								_problemResolutionBaseData.SetDirty("DESCRIPT");
								_problemResolutionBaseData.DESCRIPT = (string)value;
								InternalOnPropertyChanged("DESCRIPT", _problemResolutionBaseData.DESCRIPT);
							}
							if (IsEmptyValue(value))
							{
							   _problemResolutionBaseData.SetNull("DESCRIPT");
							}
							else
							{
							   _problemResolutionBaseData.SetNotNull("DESCRIPT");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}

						break;
					case "EFFDATE":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _problemResolutionBaseData.EFFDATE)
							{
								_problemResolutionBaseData.SetDirty("EFFDATE");
								_problemResolutionBaseData.EFFDATE = (System.DateTime)value;
								InternalOnPropertyChanged("EFFDATE", _problemResolutionBaseData.EFFDATE);
							}
							if (IsEmptyValue(value))
							{
							   _problemResolutionBaseData.SetNull("EFFDATE");
							}
							else
							{
							   _problemResolutionBaseData.SetNotNull("EFFDATE");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}

						break;
					case "EXPDATE":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _problemResolutionBaseData.EXPDATE)
							{
								_problemResolutionBaseData.SetDirty("EXPDATE");
								_problemResolutionBaseData.EXPDATE = (System.DateTime)value;
								InternalOnPropertyChanged("EXPDATE", _problemResolutionBaseData.EXPDATE);
							}
							if (IsEmptyValue(value))
							{
							   _problemResolutionBaseData.SetNull("EXPDATE");
							}
							else
							{
							   _problemResolutionBaseData.SetNotNull("EXPDATE");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}

						break;
					case "MODBY":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						if (value is System.String)
						{
							if ((string)value != _problemResolutionBaseData.MODBY)
							{
								_problemResolutionBaseData.SetDirty("MODBY");
								_problemResolutionBaseData.MODBY = (string)value;
								InternalOnPropertyChanged("MODBY", _problemResolutionBaseData.MODBY);
							}
							if (IsEmptyValue(value))
							{
							   _problemResolutionBaseData.SetNull("MODBY");
							}
							else
							{
							   _problemResolutionBaseData.SetNotNull("MODBY");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}

						break;
					case "MODDTTM":
						if (CanAutoLoad(name)) { LoadByKey(); }  
						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _problemResolutionBaseData.MODDTTM)
							{
								_problemResolutionBaseData.SetDirty("MODDTTM");
								_problemResolutionBaseData.MODDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _problemResolutionBaseData.MODDTTM);
							}
							if (IsEmptyValue(value))
							{
							   _problemResolutionBaseData.SetNull("MODDTTM");
							}
							else
							{
							   _problemResolutionBaseData.SetNotNull("MODDTTM");
							}
						}
						else
						{
							oResult = new Result( 28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}

						break;
				default:
						oResult = base.SetDataValue( name, value );
						break;
				}

				return oResult;
			}
			/// <summary>
			/// Sets the component placeholders to default values
			/// </summary>
			public override void SetDefaultValues()
			{
				_problemResolutionBaseData.ADDBY = NullDefault.StringDefault;
				_problemResolutionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_problemResolutionBaseData.CODE = NullDefault.StringDefault;
				_problemResolutionBaseData.DESCRIPT = NullDefault.StringDefault;
				_problemResolutionBaseData.EFFDATE = NullDefault.DateTimeDefault;
				_problemResolutionBaseData.EXPDATE = NullDefault.DateTimeDefault;
				_problemResolutionBaseData.MODBY = NullDefault.StringDefault;
				_problemResolutionBaseData.MODDTTM = NullDefault.DateTimeDefault;
				base.SetDefaultValues();
			}
   #endregion
		

	   /// <summary>
	   /// The Plain Old Data (POD) class for this component.  Contains copies of all fields so no database access is required
	   /// </summary>
	   [Serializable()]
	   [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	   public class ProblemResolutionBaseData : ComponentCodeData < ProblemResolutionBase.ProblemResolutionBaseData > , IComponentCodeData
	   {
	      public ProblemResolutionBaseData()
            : base( 8 )
	      {
	      }

	      /// <summary>
	      /// Get the index of the desired column based on its name
	      /// </summary>
	      /// <param name="name">Name of the column to be indexed</param>
	      /// <returns></returns>
	      public override int GetColumnIndex( string name )
	      {
	         int iReturnValue = -1;
	         switch(name.ToUpper())
	         {
	         case "ADDBY":
	            iReturnValue = 0;
	            break;
	         case "ADDDTTM":
	            iReturnValue = 1;
	            break;
	         case "CODE":
	            iReturnValue = 2;
	            break;
	         case "DESCRIPT":
	            iReturnValue = 3;
	            break;
	         case "EFFDATE":
	            iReturnValue = 4;
	            break;
	         case "EXPDATE":
	            iReturnValue = 5;
	            break;
	         case "MODBY":
	            iReturnValue = 6;
	            break;
	         case "MODDTTM":
	            iReturnValue = 7;
	            break;
	         }
	         return iReturnValue;
	      }


         protected override void Copy(ProblemResolutionBaseData from, ProblemResolutionBaseData to)
         {
			to.ADDBY    = from.ADDBY;
			to.ADDDTTM    = from.ADDDTTM;
			to.CODE    = from.CODE;
			to.DESCRIPT    = from.DESCRIPT;
			to.EFFDATE    = from.EFFDATE;
			to.EXPDATE    = from.EXPDATE;
			to.MODBY    = from.MODBY;
			to.MODDTTM    = from.MODDTTM;
         }

         #region IComponentCodeData Implementation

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
	}
}
