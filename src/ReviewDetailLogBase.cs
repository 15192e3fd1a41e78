//------------------------------------------------------------------------------
// This is generated code. Any changes made here will be overwritten the next
// time the code generator is run.
//------------------------------------------------------------------------------

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning
{
# region System.Database.Design

	#region Generated

		/// <summary>
		/// <para>Base class containing all the data and logic for the <c>ReviewDetailLog</c> component. It should not be edited directly, 
		/// but should be overridden by the <c>ReviewDetailLog</c> component.</para>
		/// <para><c>ReviewDetailLog</c> Database Table Name: <c>PLANREVIEWDETAILLOG</c></para>
		/// </summary>
		[GeneratedCode("Component Generator - Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public abstract class ReviewDetailLogBase: Component
	#endregion // Generated
	#region System.Database.Design
		, IReviewDetailLogBase
	#endregion // System.Database.Design
	  {
		#region Component Data
		protected static SchemaTable m_SchemaTable;


		// Storage of the properties in a structure to make it easier to copy values in clone and revert.
		private ReviewDetailLogBaseData _reviewDetailLogBaseData = new ReviewDetailLogBaseData();

		/// <summary>
		/// Constructor.
		/// </summary>
		public ReviewDetailLogBase()
			: base()
		{
			m_sTableName = "PLANREVIEWDETAILLOG";

			KeyColumns.Add(new DBRef(m_sTableName, "PLANREVIEWDETAILLOGKEY"));

			ParentLinkages.Add(new DBParentLinkage("APPLANREVDTLKEY", "APPLANREVDTLKEY", "PLANREVIEWDETAIL"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info"> Serialization information </param>
		/// <param name="context"> Serialization streaming context </param>
		public ReviewDetailLogBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PLANREVIEWDETAILLOG";

			KeyColumns.Add(new DBRef(m_sTableName, "PLANREVIEWDETAILLOGKEY"));

			ParentLinkages.Add(new DBParentLinkage("APPLANREVDTLKEY", "APPLANREVDTLKEY", "PLANREVIEWDETAIL"));
			SetDefaultValues();
		}

		/// <summary>
		/// Detail_Last_Modified_By
		/// </summary>
        /// <value>
        /// <para> <c>System.String</c></para> 
        /// <para><c>ReviewDetailLogBase.DetailLastModifiedBy</c> represents the field <c>DTLMODBY</c> in the database.</para>
        /// </value>
		public virtual string DetailLastModifiedBy
		{
			get
			{
			    //Autoload if required
			    if( CanAutoLoad("DTLMODBY") )
			    {
			        LoadByKey();
			    }

				return _reviewDetailLogBaseData.DTLMODBY;
			}
			set
			{
			    //Autoload if required
			    if( CanAutoLoad("DTLMODBY") )
			    {
			        LoadByKey();
			    }

				bool bDataChanged = false;
				
				if (_reviewDetailLogBaseData.DTLMODBY != value)
				{
				    _reviewDetailLogBaseData.SetDirty("DTLMODBY");
				    
				    bDataChanged = true;
				}

				if (IsEmptyValue(value))
				{
				    _reviewDetailLogBaseData.SetNull("DTLMODBY");
				    _reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
				}
				else
				{
				    _reviewDetailLogBaseData.SetNotNull("DTLMODBY");

					_reviewDetailLogBaseData.DTLMODBY = value;
				}
				
				if (bDataChanged)
				{
				    InternalOnPropertyChanged("DTLMODBY", _reviewDetailLogBaseData.DTLMODBY);
    			}
			}
		}

		/// <summary>
		/// Detail_Last_Modified_Date_Time
		/// </summary>
        /// <value>
        /// <para> <c>System.DateTime</c></para> 
        /// <para><c>ReviewDetailLogBase.DetailLastModifiedDateTime</c> represents the field <c>DTLMODDTTM</c> in the database.</para>
        /// </value>
		public virtual DateTime DetailLastModifiedDateTime
		{
			get
			{
			    //Autoload if required
			    if( CanAutoLoad("DTLMODDTTM") )
			    {
			        LoadByKey();
			    }

				return _reviewDetailLogBaseData.DTLMODDTTM;
			}
			set
			{
			    //Autoload if required
			    if( CanAutoLoad("DTLMODDTTM") )
			    {
			        LoadByKey();
			    }

				bool bDataChanged = false;
				
				if (_reviewDetailLogBaseData.DTLMODDTTM != value)
				{
				    _reviewDetailLogBaseData.SetDirty("DTLMODDTTM");
				    
				    bDataChanged = true;
				}

				if (IsEmptyValue(value))
				{
				    _reviewDetailLogBaseData.SetNull("DTLMODDTTM");
				    _reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
				    _reviewDetailLogBaseData.SetNotNull("DTLMODDTTM");

					_reviewDetailLogBaseData.DTLMODDTTM = value;
				}
				
				if (bDataChanged)
				{
				    InternalOnPropertyChanged("DTLMODDTTM", _reviewDetailLogBaseData.DTLMODDTTM);
    			}
			}
		}

		/// <summary>
		/// Property for the one to one relationship to <c>ReviewDetail</c>
		/// In order to check to see if there is a <c>ReviewDetail</c>:
		/// <para>(('ReviewDetail' in this).get('ReviewDetail') IS NULL)</para>
		/// In order to get the <c>ReviewDetail</c>, if one exists:
		/// <para>(('ReviewDetail' in this).get('ReviewDetail'))</para>
		/// </summary>
        /// <value>
        /// <para> <c>Welririx.CDR.Planning.IReviewDetail</c></para> 
        /// <para><c>ReviewDetailLogBase.ReviewDetail</c> represents the field <c>APPLANREVDTLKEY</c> in the database.</para>
        /// </value>
		public virtual IReviewDetail ReviewDetail
		{
			get
			{
				//Autoload if required
				if (CanAutoLoad("APPLANREVDTLKEY"))
				{
				    LoadByKey();
				}
				
				Result oResult = Result.Success;
	
				IComponent oTmp = null;

				if (_reviewDetailLogBaseData.APPLANREVDTLKEY == NullDefault.IntDefault)
				{
					_reviewDetailLogBaseData.APPLANREVDTLKEY = 1;
	
				    _reviewDetailLogBaseData.SetNotNull("APPLANREVDTLKEY");
				}

				oResult = GetChild("Welririx.CDR.Planning.ReviewDetail", "ReviewDetail", out oTmp, true );
						
				if (oResult.Code == ResultCode.RETURNNULL)
				{
					((IReviewDetailBase)(IReviewDetail) oTmp).ReviewDetailKey = _reviewDetailLogBaseData.APPLANREVDTLKEY;					
				}
				else if (oTmp != null )
				{
					_reviewDetailLogBaseData.APPLANREVDTLKEY = ((IReviewDetailBase)(IReviewDetail) oTmp).ReviewDetailKey;
					InternalOnPropertyChanged("APPLANREVDTLKEY", _reviewDetailLogBaseData.APPLANREVDTLKEY);
				}

				return (IReviewDetail) oTmp;			
			}
			set
			{
				//Autoload if required
				if (CanAutoLoad("APPLANREVDTLKEY"))
				{
					LoadByKey();
				}
				
				bool bDataChanged = false;
				
				if ((value == null && _reviewDetailLogBaseData.APPLANREVDTLKEY != NullDefault.IntDefault) ||
					(value != null && _reviewDetailLogBaseData.APPLANREVDTLKEY != ((IReviewDetailBase) value).ReviewDetailKey))
				{
					_reviewDetailLogBaseData.SetDirty("APPLANREVDTLKEY");
					
				    bDataChanged = true;
				}
				
				if (value == null || ((IReviewDetailBase) value).ReviewDetailKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ReviewDetail", "ReviewDetail");
					_reviewDetailLogBaseData.APPLANREVDTLKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ReviewDetail", "ReviewDetail", value);
				
					_reviewDetailLogBaseData.APPLANREVDTLKEY = ((IReviewDetailBase) value).ReviewDetailKey;
				}
				
			    _reviewDetailLogBaseData.SetNotNull("APPLANREVDTLKEY");
			    
				if (bDataChanged)
				{
					InternalOnPropertyChanged("APPLANREVDTLKEY", _reviewDetailLogBaseData.APPLANREVDTLKEY);
				}
			}
		}

		/// <summary>
		/// Review_Detail_Log_Key
        /// <para>--XSD Form Properties--</para>
        /// <para>IsPrimaryKey: Y</para><para>POUsed: Y</para><para>DataType: I</para><para>HasRefConstraint: N</para><para>IsDefaultFK: N</para><para>Generated Code: Full</para><para>Parent Linakge: N</para><para> </para>
		/// </summary>
        /// <value>
        /// <para> <c>System.Int32</c></para> 
        /// <para><c>ReviewDetailLogBase.ReviewDetailLogKey</c> represents the field <c>PLANREVIEWDETAILLOGKEY</c> in the database.</para>
        /// </value>
		public virtual int ReviewDetailLogKey
		{
			get
			{
				return _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY;
			}
				
			set
			{
				
				bool bPKChanged = false;
				bool bDataChanged = false;
				
				if (_reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY != value)
				{
				    _reviewDetailLogBaseData.SetDirty("PLANREVIEWDETAILLOGKEY");
				    
					bDataChanged = true;
					
					IsValid    = false;
					IsLoaded   = false;
				
					bPKChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
				    _reviewDetailLogBaseData.SetNull("PLANREVIEWDETAILLOGKEY");
				    
				    _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
				    _reviewDetailLogBaseData.SetNotNull("PLANREVIEWDETAILLOGKEY");

					_reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY = value;
				}
				
				if (bPKChanged)
				{
					NotifyParent();
				}

				if (bDataChanged)
				{
				    InternalOnPropertyChanged("PLANREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY);
    			}
    		}
		}
		    
		
		/// <summary>
		/// <para>Gets the System that the component belongs to.</para>
		/// </summary>
		/// <value>
		/// <para><c>Welririx.CDR.Planning.ReviewDetailLogBase.SystemLicense</c> is the name of the system the component belongs to.</para>
		/// </value>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}


		/// <summary>
		/// <para>Gets the data object so the dev can perform reflection when required.</para>
		/// </summary>
		/// <value>
		/// <para><c>Welririx.Core.Business.IComponentData</c> is the underlying data store and can be used by a developer to modify properties using reflection.</para>
		/// </value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return (IComponentData)_reviewDetailLogBaseData; }
		}

		#endregion // System.Database.Design
		
		#region System.Database.Design
		#region Generated
			#region Properties
		    #endregion // Properties

			#region Methods

		    /// <summary>
		    /// <para>Checks that all the required fields have been set.</para> 
			/// <para>This function returns if the checks are successful or not.</para>
			/// <para>It is called in the <c>Save</c> method of all components, but not components derived from <c>Domain</c>.</para>
		    /// </summary>
			/// <returns>
			/// <para><c>Welririx.Core.Result</c> is a class which spells out the success of a method.</para>
			/// </returns>
			protected override Result CheckAllRequired( )
			{			
				Result oResult = Result.Success;
				Result oTempRes = Result.Success;
			
				oResult = base.CheckAllRequired();

			    //Check all required for Pkgen
			    if (IsNull("PLANREVIEWDETAILLOGKEY") && ComponentStatus != ComponentProcessStatus.Delete)
			    {
			        oResult = oResult.Add(new Result(ResultCode.COMPONENT_ERROR_PKMUSTBESET, LoadLocalString("Component_ErrorRequired", "ReviewDetailLogKey", "ReviewDetailLog")));
			    }

				return oResult;
			}
				
		    /// <summary>
		    /// <para>Check all the children are in the database (not detached).</para>
			/// <para>This function returns if the checks are successful or not.</para>
			/// <para>It is called in the <c>Save</c> method of all non-domain components when there is a foreign key on the component.</para>
		    /// </summary>
			/// <returns>
			/// <para><c>Welririx.Core.Result</c> is a class which spells out the success of a method.</para>
			/// </returns>
            protected override Result CheckChildrenInDatabase()
    		{
				Result oResult = Result.Success;
				Result oTempRes = Result.Success;
				oResult = base.CheckChildrenInDatabase();

				//check if Child parent is loaded, and check child in database

				if( this.ReviewDetail != null)
				{
					oTempRes = this.ReviewDetail.CheckInDatabase();

					if( oTempRes.IsSuccess == false)
					{
						oResult = oResult.Add(new Result(ResultCode.COMPONENT_ERROR_CHILD_INVALIDRECORD, LoadLocalString("Component_ErrorInvalidRecord", "ReviewDetail")));

						// Add the errors returned from the underlying class
						oResult = oResult.Add(oTempRes);
					}
					else
					{
						if (IsDirty("APPLANREVDTLKEY") && ! this.ReviewDetail.IsEffective && ((IReadOnlyComponent) this.ReviewDetail).IsLoaded )
						{
							oResult = oResult.Add( new Result(ResultCode.COMPONENT_ERROR_NOT_EFFECTIVE, LoadLocalString("Component_ErrorNotEffective", "ReviewDetail")) ) ;
						}
						else
						{
						    this.ReviewDetail = (IReviewDetail) ReviewDetail;
					    }
                    }
                }


				return oResult;
			}
		#endregion // DataObject methods

		#region IComponent Methods
		    /// <summary>
		    /// <para>This method returns the data member name given the column name.</para>
             /// </summary>
             /// <param name="name">The column name of the data member being retrieved.</param>
             /// <returns>
             /// <para><c>System.Object</c></para>
             /// </returns>
			public override object GetDataValue(
			    string name)
			{
				object oRetValue = null;
				
    			switch (name.ToUpper())
				{
				    case "ADDBY": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    oRetValue = _reviewDetailLogBaseData.ADDBY;
                        break;
                    case "ADDDTTM": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    oRetValue = _reviewDetailLogBaseData.ADDDTTM;
                        break;
                    case "APPLANREVDTLKEY": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    oRetValue = _reviewDetailLogBaseData.APPLANREVDTLKEY;
                        break;
                    case "DTLMODBY": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    oRetValue = _reviewDetailLogBaseData.DTLMODBY;
                        break;
                    case "DTLMODDTTM": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    oRetValue = _reviewDetailLogBaseData.DTLMODDTTM;
                        break;
                    case "MODBY": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    oRetValue = _reviewDetailLogBaseData.MODBY;
                        break;
                    case "MODDTTM": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    oRetValue = _reviewDetailLogBaseData.MODDTTM;
                        break;
                    case "PLANREVIEWDETAILLOGKEY": 
					    oRetValue = _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY;
					    break;
				    default: 
				        oRetValue = base.GetDataValue(name);
					    break;
				}

				return oRetValue;
			}

		    /// <summary>
		    /// <para>This method returns the foreign key relationships for the table.</para>
			/// <para>It uses the <c>Relation</c> class to implement the CPN.FK ResourcePool object.</para>
		    /// </summary>
			/// <param name=" oFKRelationships">The Relation Pool reference to the foreign key relationships.</param>
			/// <returns>
			/// <para><c>Welririx.Core.Result</c> is a class which spells out the success of a method.</para>
			/// </returns>
			public static Result GetFKRelationships(
			    ref RelationPool oFKRelationships)
			{
				Result oResult = Result.Success;

				// Add Relation 1 for foreign key "FK_PLANREVIEWDETAILLOG_DTLKEY"
				if (!oFKRelationships.ContainsKey("FK_PLANREVIEWDETAILLOG_DTLKEY1") )
				{
					CRelation oRelation1 = new CRelation();
					oRelation1.Name = "FK_PLANREVIEWDETAILLOG_DTLKEY";
					oRelation1.FromProdFamAndTable = "CDR.Planning.PLANREVIEWDETAILLOG";
					oRelation1.FromKey = "APPLANREVDTLKEY";
					oRelation1.ToProdFamAndTable = "CDR.Planning.PLANREVIEWDETAIL";
					oRelation1.ToKey = "APPLANREVDTLKEY";
					oRelation1.CommonID = "ReviewDetail";

					oFKRelationships.Add("FK_PLANREVIEWDETAILLOG_DTLKEY1", oRelation1);
				}
				
				return oResult;
			}
		
		    /// <summary>
		    /// <para>This method returns the schema of the <c>ReviewDetailLogBase</c> table that can be stored in the MetaCache.</para>
			/// <para>The method has been modified to allow only one instance of the schema table to exist in memory.</para>
		    /// </summary>
			/// <param name=" oTable">The Schema Table reference to the table to be returned.</param>
			/// <returns>
			/// <para><c>Welririx.Core.Result</c> is a class which spells out the success of a method.</para>
			/// </returns>
			public  static Result GetSchemaTable(out SchemaTable oTable)
			{	
				Result oResult = Result.Success;

				if (m_SchemaTable == null)
				{
				    lock (m_SchemaTableSync)
				    {
					    if (m_SchemaTable == null)
					    {
					    oTable = new SchemaTable();
					    oTable.Name = "PLANREVIEWDETAILLOG";
					    oTable.Owner = "CDR_Planning";
					    oTable.CommonID = "ReviewDetailLog";
					    oTable.ProductFamily = "CDR.Planning";
					    oTable.HasNullRec = true;
					    oTable.Moniker = "Welririx.CDR.Planning.ReviewDetailLog";
					    oTable.TableType = TableType.Data;


						    {
						    SchemaColumn oColumn;
						    oColumn = new SchemaColumn();
						    oColumn.Name = "ADDBY";
						    oColumn.CommonID = "AddedBy";
						    oColumn.DataType = "V";
						    oColumn.ParentObject = oTable;
						    oColumn.Length = 30;
						    oColumn.UseSearchOrder = 0;
						    oColumn.ShowSearchOrder = 0;
						    oColumn.DefaultValue = "";
						    oColumn.HasCheckConstraint = false;
						    oTable.Columns.Add("ADDBY", oColumn);
						    }
						    {
						    SchemaColumn oColumn;
						    oColumn = new SchemaColumn();
						    oColumn.Name = "ADDDTTM";
						    oColumn.CommonID = "AddedDateTime";
						    oColumn.DataType = "T";
						    oColumn.ParentObject = oTable;
						    oColumn.Length = 0;
						    oColumn.UseSearchOrder = 0;
						    oColumn.ShowSearchOrder = 0;
						    oColumn.DefaultValue = "GETDATE()";
						    oColumn.HasCheckConstraint = false;
						    oTable.Columns.Add("ADDDTTM", oColumn);
						    }
						    {
						    SchemaColumn oColumn;
						    oColumn = new SchemaColumn();
						    oColumn.Name = "DTLMODBY";
						    oColumn.CommonID = "DetailLastModifiedBy";
						    oColumn.DataType = "V";
						    oColumn.ParentObject = oTable;
						    oColumn.Length = 30;
						    oColumn.UseSearchOrder = 0;
						    oColumn.ShowSearchOrder = 0;
						    oColumn.DefaultValue = "";
						    oColumn.HasCheckConstraint = false;
						    oTable.Columns.Add("DTLMODBY", oColumn);
						    }
						    {
						    SchemaColumn oColumn;
						    oColumn = new SchemaColumn();
						    oColumn.Name = "DTLMODDTTM";
						    oColumn.CommonID = "DetailLastModifiedDateTime";
						    oColumn.DataType = "T";
						    oColumn.ParentObject = oTable;
						    oColumn.Length = 0;
						    oColumn.UseSearchOrder = 0;
						    oColumn.ShowSearchOrder = 0;
						    oColumn.DefaultValue = "";
						    oColumn.HasCheckConstraint = false;
						    oTable.Columns.Add("DTLMODDTTM", oColumn);
						    }
						    {
						    SchemaColumn oColumn;
						    oColumn = new SchemaColumn();
						    oColumn.Name = "MODBY";
						    oColumn.CommonID = "LastModifiedBy";
						    oColumn.DataType = "V";
						    oColumn.ParentObject = oTable;
						    oColumn.Length = 30;
						    oColumn.UseSearchOrder = 0;
						    oColumn.ShowSearchOrder = 0;
						    oColumn.DefaultValue = "";
						    oColumn.HasCheckConstraint = false;
						    oTable.Columns.Add("MODBY", oColumn);
						    }
						    {
						    SchemaColumn oColumn;
						    oColumn = new SchemaColumn();
						    oColumn.Name = "MODDTTM";
						    oColumn.CommonID = "LastModifiedDateTime";
						    oColumn.DataType = "T";
						    oColumn.ParentObject = oTable;
						    oColumn.Length = 0;
						    oColumn.UseSearchOrder = 0;
						    oColumn.ShowSearchOrder = 0;
						    oColumn.DefaultValue = "";
						    oColumn.HasCheckConstraint = false;
						    oTable.Columns.Add("MODDTTM", oColumn);
						    }
						    {
						    SchemaColumn oColumn;
						    oColumn = new SchemaColumn();
						    oColumn.Name = "APPLANREVDTLKEY";
						    oColumn.CommonID = "ReviewDetail";
						    oColumn.DataType = "I";
						    oColumn.ParentObject = oTable;
						    oColumn.Length = 0;
						    oColumn.UseSearchOrder = 0;
						    oColumn.ShowSearchOrder = 0;
						    oColumn.DefaultValue = "1";
						    oColumn.HasCheckConstraint = false;
						    oColumn.FKey = "CDR.Planning.PLANREVIEWDETAIL";
						    oColumn.FKeyAsCommonID = "CDR.Planning.ReviewDetail";
						    oColumn.FKeyColName = "APPLANREVDTLKEY";
						    oTable.Columns.Add("APPLANREVDTLKEY", oColumn);
						    }
						    {
						    	SchemaColumn oColumn;
						    	oColumn = new SchemaColumn();
						    	oColumn.Name = "PLANREVIEWDETAILLOGKEY";
						    	oColumn.CommonID = "ReviewDetailLogKey";
							    oColumn.DataType = "I";
							    oColumn.ParentObject = oTable;
							    oColumn.Length = 0;
							    oColumn.UseSearchOrder = 0;
							    oColumn.ShowSearchOrder = 0;
							    oColumn.DefaultValue = "";
							    oColumn.HasCheckConstraint = false;
							    oColumn.Key = "PRIMARY";
							    oColumn.RefTable = "ZEQ_PLANREVIEWDETAILLOG";
								oTable.PrimaryKeyColl.Add("PLANREVIEWDETAILLOGKEY");

						    	oTable.Columns.Add("PLANREVIEWDETAILLOGKEY", oColumn);
							}

					m_SchemaTable = oTable;
					}
				    }
				}			
				oTable = m_SchemaTable;
				
				return oResult;
			}
	#endregion // MetaData
		#region Methods
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

        /// <summary>
        /// <para>Gets the schema table that can be stored in the CDR MetaCache.</para>
        /// </summary>
        /// <returns>
        /// <para><c>Welririx.Core.Data.SchemaTable</c> is the location of the volatile representation of the database table.</para>
        /// </returns>
		protected override Result GetTheSchemaTable(
		    out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			
			// Append class variables to the base table schema then append the base
			// table to this schema.
			oResult = GetSchemaTable(out oTable);
			
			if (oResult.IsSuccess)
			{
				// Now append our parent's schema columns to this schema table
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return oResult;
		}
		#endregion // Methods

			#region Setters
			/// <summary>
			/// Sets the column's data value in the underlying structure
			/// </summary>
		    /// <param name="name">The column name that will get modified.</param>
		    /// <param name="value">The incoming object that represents the correct class type that the underlying column expects.</param>
			/// <returns>
			/// <para><c>Welririx.Core.Result</c> is a class which spells out the success of a method.</para>
			/// </returns>
			public override Result SetDataValue(string name, object value)
			{
				Result oResult = Result.Success;

    			string sTempMemberName = name.ToUpper();

				switch (sTempMemberName)	
				{
				    case "ADDBY": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    if (value is string)
					    {
						    if( (string) value != _reviewDetailLogBaseData.ADDBY)
						    {
					            _reviewDetailLogBaseData.SetDirty("ADDBY");
								_reviewDetailLogBaseData.ADDBY = (string) value;
								InternalOnPropertyChanged("ADDBY", _reviewDetailLogBaseData.ADDBY);
							}

						    if (IsEmptyValue(value))
						    {
						        _reviewDetailLogBaseData.SetNull("ADDBY");
						    }
						    else
						    {
						        _reviewDetailLogBaseData.SetNotNull("ADDBY");
						    }
						}
					    else
					    {
						    oResult = new Result(ResultCode.INVALID_METHOD_ARGUMENT, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
					    }

                        break;
        			case "ADDDTTM": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    if (value is DateTime)
					    {
						    if( (System.DateTime) value != _reviewDetailLogBaseData.ADDDTTM)
						    {
					            _reviewDetailLogBaseData.SetDirty("ADDDTTM");
								_reviewDetailLogBaseData.ADDDTTM = (System.DateTime) value;
								InternalOnPropertyChanged("ADDDTTM", _reviewDetailLogBaseData.ADDDTTM);
							}

						    if (IsEmptyValue(value))
						    {
						        _reviewDetailLogBaseData.SetNull("ADDDTTM");
						    }
						    else
						    {
						        _reviewDetailLogBaseData.SetNotNull("ADDDTTM");
						    }
						}
					    else
					    {
						    oResult = new Result(ResultCode.INVALID_METHOD_ARGUMENT, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); 
					    }

                        break;
        			case "APPLANREVDTLKEY": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    if (value is int)
					    {
						    if( (int) value != _reviewDetailLogBaseData.APPLANREVDTLKEY)
						    {
					            _reviewDetailLogBaseData.SetDirty("APPLANREVDTLKEY");
								_reviewDetailLogBaseData.APPLANREVDTLKEY = (int) value;
								InternalOnPropertyChanged("APPLANREVDTLKEY", _reviewDetailLogBaseData.APPLANREVDTLKEY);
							}

						    if (IsEmptyValue(value))
						    {
						        _reviewDetailLogBaseData.SetNull("APPLANREVDTLKEY");
						    }
						    else
						    {
						        _reviewDetailLogBaseData.SetNotNull("APPLANREVDTLKEY");
						    }
						}
					    else
					    {
						    oResult = new Result(ResultCode.INVALID_METHOD_ARGUMENT, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value))); 
					    }

                        break;
        			case "DTLMODBY": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    if (value is string)
					    {
						    if( (string) value != _reviewDetailLogBaseData.DTLMODBY)
						    {
					            _reviewDetailLogBaseData.SetDirty("DTLMODBY");
								_reviewDetailLogBaseData.DTLMODBY = (string) value;
								InternalOnPropertyChanged("DTLMODBY", _reviewDetailLogBaseData.DTLMODBY);
							}

						    if (IsEmptyValue(value))
						    {
						        _reviewDetailLogBaseData.SetNull("DTLMODBY");
						    }
						    else
						    {
						        _reviewDetailLogBaseData.SetNotNull("DTLMODBY");
						    }
						}
					    else
					    {
						    oResult = new Result(ResultCode.INVALID_METHOD_ARGUMENT, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
					    }

                        break;
        			case "DTLMODDTTM": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    if (value is DateTime)
					    {
						    if( (System.DateTime) value != _reviewDetailLogBaseData.DTLMODDTTM)
						    {
					            _reviewDetailLogBaseData.SetDirty("DTLMODDTTM");
								_reviewDetailLogBaseData.DTLMODDTTM = (System.DateTime) value;
								InternalOnPropertyChanged("DTLMODDTTM", _reviewDetailLogBaseData.DTLMODDTTM);
							}

						    if (IsEmptyValue(value))
						    {
						        _reviewDetailLogBaseData.SetNull("DTLMODDTTM");
						    }
						    else
						    {
						        _reviewDetailLogBaseData.SetNotNull("DTLMODDTTM");
						    }
						}
					    else
					    {
						    oResult = new Result(ResultCode.INVALID_METHOD_ARGUMENT, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); 
					    }

                        break;
        			case "MODBY": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    if (value is string)
					    {
						    if( (string) value != _reviewDetailLogBaseData.MODBY)
						    {
					            _reviewDetailLogBaseData.SetDirty("MODBY");
								_reviewDetailLogBaseData.MODBY = (string) value;
								InternalOnPropertyChanged("MODBY", _reviewDetailLogBaseData.MODBY);
							}

						    if (IsEmptyValue(value))
						    {
						        _reviewDetailLogBaseData.SetNull("MODBY");
						    }
						    else
						    {
						        _reviewDetailLogBaseData.SetNotNull("MODBY");
						    }
						}
					    else
					    {
						    oResult = new Result(ResultCode.INVALID_METHOD_ARGUMENT, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
					    }

                        break;
        			case "MODDTTM": 
					    if (CanAutoLoad(name))
					    {
						    LoadByKey();
					    }

					    if (value is DateTime)
					    {
						    if( (System.DateTime) value != _reviewDetailLogBaseData.MODDTTM)
						    {
					            _reviewDetailLogBaseData.SetDirty("MODDTTM");
								_reviewDetailLogBaseData.MODDTTM = (System.DateTime) value;
								InternalOnPropertyChanged("MODDTTM", _reviewDetailLogBaseData.MODDTTM);
							}

						    if (IsEmptyValue(value))
						    {
						        _reviewDetailLogBaseData.SetNull("MODDTTM");
						    }
						    else
						    {
						        _reviewDetailLogBaseData.SetNotNull("MODDTTM");
						    }
						}
					    else
					    {
						    oResult = new Result(ResultCode.INVALID_METHOD_ARGUMENT, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); 
					    }

                        break;
    			    case "PLANREVIEWDETAILLOGKEY": 
					    if (value is int)
					    {
						    if( (int) value != _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY)
						    {
					            _reviewDetailLogBaseData.SetDirty("PLANREVIEWDETAILLOGKEY");
								
                                IsValid    = false;
                                IsLoaded   = false;
                            
					            _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY = (int) value;

                                NotifyParent();

								InternalOnPropertyChanged("PLANREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY);
							}

						    if (IsEmptyValue(value))
						    {
						        _reviewDetailLogBaseData.SetNull("PLANREVIEWDETAILLOGKEY");
						    }
						    else
						    {
						        _reviewDetailLogBaseData.SetNotNull("PLANREVIEWDETAILLOGKEY");
						    }
						}
					    else
					    {
						    oResult = new Result(ResultCode.INVALID_METHOD_ARGUMENT, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value))); 
					    }

    				    break;
                    default: 
    					oResult = base.SetDataValue(name, value);
		                break;	
				}

				return oResult;
			}
			#endregion // Setters
		#endregion // Methods
	#endregion // Generated
	#endregion // System.Database.Design
		#region Setters And SetDefaultValues
		/// <summary>
		/// Sets all the members to the correct default value (within the confines of the underlying data store).
		/// </summary>
		public override void SetDefaultValues()
		{
		    _reviewDetailLogBaseData.ADDBY = NullDefault.StringDefault;
		    _reviewDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		    _reviewDetailLogBaseData.APPLANREVDTLKEY = NullDefault.IntDefault;
		    _reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
		    _reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
		    _reviewDetailLogBaseData.MODBY = NullDefault.StringDefault;
		    _reviewDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
		    _reviewDetailLogBaseData.PLANREVIEWDETAILLOGKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
		}
		#endregion // Setters And SetDefaultValues 
		
		#region Data Holding Structure
		/// <summary>
		/// Structure containing the data members for this component.
		/// </summary>
		[GeneratedCode("Component Generator - Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewDetailLogBaseData : ComponentData<ReviewDetailLogBaseData> 
		{
			/// <summary>
			/// Constructor
			/// </summary>
			public ReviewDetailLogBaseData() : base(8)
			{
			}
			
			public string ADDBY;			

			public DateTime ADDDTTM;			

			public int APPLANREVDTLKEY;			

			public string DTLMODBY;			

			public DateTime DTLMODDTTM;			

			public string MODBY;			

			public DateTime MODDTTM;			

			public int PLANREVIEWDETAILLOGKEY;			

		    /// <summary>
		    /// Method that returns the column index of the property in the Data structure.
		    /// </summary>
		    /// <param name=" name">The name of the column to look up.</param>
			/// <returns>
			/// <para><c>System.Int32</c> is the index of the column in the Data holding structure.</para>
			/// </returns>
		    public override int GetColumnIndex( 
    			string name)
			{
				int iOut = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iOut = 0;
						break;
					case "ADDDTTM":
						iOut = 1;
						break;
					case "APPLANREVDTLKEY":
						iOut = 2;
						break;
					case "DTLMODBY":
						iOut = 3;
						break;
					case "DTLMODDTTM":
						iOut = 4;
						break;
					case "MODBY":
						iOut = 5;
						break;
					case "MODDTTM":
						iOut = 6;
						break;
					case "PLANREVIEWDETAILLOGKEY":
						iOut = 7;
						break;
				}
				return iOut;
			}

			/// <summary>
			/// <para>Copies values from 'from' to 'to'.</para> 
			/// <para>This is what enables copying to be independent from the specific structure, allowing descendants to copy additional values.</para>
			/// </summary>
			/// <param name="from">Data holding structure copying from.</param>
			/// <param name="to">Data holding structure copying to.</param>
            protected override void Copy(ReviewDetailLogBase.ReviewDetailLogBaseData from, ReviewDetailLogBase.ReviewDetailLogBaseData to )
			{
			    to.ADDBY = from.ADDBY;
			    to.ADDDTTM = from.ADDDTTM;
			    to.APPLANREVDTLKEY = from.APPLANREVDTLKEY;
			    to.DTLMODBY = from.DTLMODBY;
			    to.DTLMODDTTM = from.DTLMODDTTM;
			    to.MODBY = from.MODBY;
			    to.MODDTTM = from.MODDTTM;
			    to.PLANREVIEWDETAILLOGKEY = from.PLANREVIEWDETAILLOGKEY;
			}
		}
		#endregion // Data Holding Structure


	#region Schema
		private static object m_SchemaTableSync = new object();
	#endregion // Schema
	}
}
