namespace Welririx.CDR.Planning
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Schema;

	using Core;
	using Core.Attributes;
	using Core.Data;
    using Core.Business;

	[System.CodeDom.Compiler.GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0" )]
	public abstract class InspectionCodeViolationBase : Component, IInspectionCodeViolationBase
	{
		protected static SchemaTable m_SchemaTable = null;
		private InspectionCodeViolationBaseData m_InspectionCodeViolationBaseData = new InspectionCodeViolationBaseData();
		private static object m_SchemaTableSync = new object();
		#region Constructors
		/// <summary> Constructor for the InspectionCodeViolationBase class </summary>
		public InspectionCodeViolationBase( ) : base( )
		{
			// Set up this table's name before SetDefaultValues
			m_sTableName = "PLANFAILED";
			
			// Set up primary keys
			KeyColumns.Add( new DBRef ( m_sTableName, "APPLANFAILKEY" ) );	
			
			// Child to Parent Linkages
			ParentLinkages.Add( new DBParentLinkage( "APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP" ) );
			
			// Set up default values
			SetDefaultValues();
		} 
		#endregion

		#region Serialization
		/// <summary> Deserialization constructor for this class </summary>
		public InspectionCodeViolationBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set up this table's name before SetDefaultValues
			m_sTableName = "PLANFAILED";
			
			// Set up primary keys
			KeyColumns.Add( new DBRef ( m_sTableName, "APPLANFAILKEY" ) );	
			
			// Child to Parent Linkages
			ParentLinkages.Add( new DBParentLinkage( "APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP" ) );
			
			// Set up default values
			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary> This property supplies access to the CodeViolation object </summary>
		public virtual ICodeViolation CodeViolation
		{
			get
			{
				if( CanAutoLoad("FAILED") )
					LoadByKey();
			
				Result theResult = null;
				IComponent theValue = null;
				if( m_InspectionCodeViolationBaseData.FAILED == NullDefault.StringDefault )
				{
					// if column value is null create empty object.
					m_InspectionCodeViolationBaseData.FAILED = " ";  // Assign empty value used to return specified result.
					m_InspectionCodeViolationBaseData.SetNotNull("FAILED"); // Required for empty/unset object.
				}

				theResult = GetChild( "Welririx.CDR.Planning.CodeViolation", "CodeViolation",
					ref theValue, true ); // first item in result collection indicates if value was empty.
				if( theResult[0].Code == 30 )
				{
					((IComponentCode)((ICodeViolation)theValue)).Code = m_InspectionCodeViolationBaseData.FAILED; // Set code if value was empty.
				}
				else if( theValue != null )
				{
					m_InspectionCodeViolationBaseData.FAILED = ((IComponentCode)((ICodeViolation)theValue)).Code;
					InternalOnPropertyChanged("FAILED", m_InspectionCodeViolationBaseData.FAILED);
				}
				return (ICodeViolation)theValue;
			} // get
			set
			{
				if( CanAutoLoad("FAILED") )
					LoadByKey();
			
				bool fireEvents = false;
				if( ( (value == null) && (m_InspectionCodeViolationBaseData.FAILED != NullDefault.StringDefault) ) ||
					( ! (value == null) && (m_InspectionCodeViolationBaseData.FAILED != ((IComponentCode)value).Code) ) )
				{
					m_InspectionCodeViolationBaseData.SetDirty("FAILED");
					fireEvents = true;
				}
				
				if( ( value == null ) || ( ((IComponentCode)value).Code == "" ) )
				{
					// remove the linkage if value is null.
					RemoveChild( "Welririx.CDR.Planning.CodeViolation", "CodeViolation");
					m_InspectionCodeViolationBaseData.FAILED = " ";
				}
				else
				{
					// re-parent the linkage if value is not null and changed.
					SetChild( "Welririx.CDR.Planning.CodeViolation", "CodeViolation", (IComponent)value );
					m_InspectionCodeViolationBaseData.FAILED = ((IComponentCode)value).Code;
				}
				m_InspectionCodeViolationBaseData.SetNotNull("FAILED");
				if( fireEvents ) InternalOnPropertyChanged("FAILED", m_InspectionCodeViolationBaseData.FAILED);
			} // set
		} // CodeViolation

		/// <summary> This property provides access to the COMMENTS database column </summary>
		public virtual string Comments
		{
			get
			{
				if( CanAutoLoad("COMMENTS") )
					LoadByKey();

				return m_InspectionCodeViolationBaseData.COMMENTS;
			} // get
			set 
			{
				if( CanAutoLoad("COMMENTS") )
					LoadByKey();
				
				bool fireEvents = false;
				if (m_InspectionCodeViolationBaseData.COMMENTS != value)
				{
					m_InspectionCodeViolationBaseData.SetDirty("COMMENTS");
					fireEvents = true;
				}
				if( Component.IsEmptyValue(value) )
				{
					m_InspectionCodeViolationBaseData.SetNull("COMMENTS");
					m_InspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;	
				}
				else
				{
					m_InspectionCodeViolationBaseData.SetNotNull("COMMENTS");
					m_InspectionCodeViolationBaseData.COMMENTS = value;
				}
				if (fireEvents) InternalOnPropertyChanged("COMMENTS", m_InspectionCodeViolationBaseData.COMMENTS);
			} // set
		} // Comments

		/// <summary> This property supplies access to the Inspection object </summary>
		public virtual IInspection Inspection
		{
			get
			{
				if( CanAutoLoad("APPLANINSPKEY") )
					LoadByKey();
			
				Result theResult = null;
				IComponent theValue = null;
				if( m_InspectionCodeViolationBaseData.APPLANINSPKEY == NullDefault.IntDefault )
				{
					// if column value is null create empty object.
					m_InspectionCodeViolationBaseData.APPLANINSPKEY = 1;  // Assign empty value used to return specified result.
					m_InspectionCodeViolationBaseData.SetNotNull("APPLANINSPKEY"); // Required for empty/unset object.
				}

				theResult = GetChild( "Welririx.CDR.Planning.Inspection", "Inspection",
					ref theValue, true ); // first item in result collection indicates if value was empty.
				if( theResult[0].Code == 30 )
				{
					((IInspectionBase)theValue).InspectionKey = m_InspectionCodeViolationBaseData.APPLANINSPKEY; // Set code if value was empty.
				}
				else if( theValue != null )
				{
					m_InspectionCodeViolationBaseData.APPLANINSPKEY = ((IInspectionBase)theValue).InspectionKey;
					InternalOnPropertyChanged("APPLANINSPKEY", m_InspectionCodeViolationBaseData.APPLANINSPKEY);
				}
				return (IInspection)theValue;
			} // get
			set
			{
				if( CanAutoLoad("APPLANINSPKEY") )
					LoadByKey();
			
				bool fireEvents = false;
				if( ( (value == null) && (m_InspectionCodeViolationBaseData.APPLANINSPKEY != NullDefault.IntDefault) ) ||
					( ! (value == null) && (m_InspectionCodeViolationBaseData.APPLANINSPKEY != ((IInspectionBase)value).InspectionKey) ) )
				{
					m_InspectionCodeViolationBaseData.SetDirty("APPLANINSPKEY");
					fireEvents = true;
				}
				
				if( ( value == null ) || ( ((IInspectionBase)value).InspectionKey == 0 ) )
				{
					// remove the linkage if value is null.
					RemoveChild( "Welririx.CDR.Planning.Inspection", "Inspection");
					m_InspectionCodeViolationBaseData.APPLANINSPKEY = 1;
				}
				else
				{
					// re-parent the linkage if value is not null and changed.
					SetChild( "Welririx.CDR.Planning.Inspection", "Inspection", (IComponent)value );
					m_InspectionCodeViolationBaseData.APPLANINSPKEY = ((IInspectionBase)value).InspectionKey;
				}
				m_InspectionCodeViolationBaseData.SetNotNull("APPLANINSPKEY");
				if( fireEvents ) InternalOnPropertyChanged("APPLANINSPKEY", m_InspectionCodeViolationBaseData.APPLANINSPKEY);
			} // set
		} // Inspection

		/// <summary> This property provides access to the InspectionCodeViolationKey database column </summary>
		public virtual int InspectionCodeViolationKey
		{
			get
			{
				return m_InspectionCodeViolationBaseData.APPLANFAILKEY ;
			} // get
			set 
			{
				bool fireParentEvents = false; // Fire Parents' PropertyChanged event if key changes
				bool fireThisEvents = false; // Fire this component's PropertyChanged event if key changes
           
				if (m_InspectionCodeViolationBaseData.APPLANFAILKEY != value)
				{
					m_InspectionCodeViolationBaseData.SetDirty("APPLANFAILKEY");
					fireThisEvents = true;
					IsValid = false;
					IsLoaded = false;
					fireParentEvents = true;
				}
				if( Component.IsEmptyValue(value) )
				{
					m_InspectionCodeViolationBaseData.SetNull("APPLANFAILKEY");
					m_InspectionCodeViolationBaseData.APPLANFAILKEY = NullDefault.IntDefault;	
				}
				else
				{
					m_InspectionCodeViolationBaseData.SetNotNull("APPLANFAILKEY");
					m_InspectionCodeViolationBaseData.APPLANFAILKEY = value;
				}
				if (fireParentEvents) NotifyParent();
				if (fireThisEvents) InternalOnPropertyChanged("APPLANFAILKEY", m_InspectionCodeViolationBaseData.APPLANFAILKEY);
			} // set
		} // InspectionCodeViolationKey

		/// <summary> This property provides access to the LOC database column </summary>
		public virtual string Location
		{
			get
			{
				if( CanAutoLoad("LOC") )
					LoadByKey();

				return m_InspectionCodeViolationBaseData.LOC;
			} // get
			set 
			{
				if( CanAutoLoad("LOC") )
					LoadByKey();
				
				bool fireEvents = false;
				if (m_InspectionCodeViolationBaseData.LOC != value)
				{
					m_InspectionCodeViolationBaseData.SetDirty("LOC");
					fireEvents = true;
				}
				if( Component.IsEmptyValue(value) )
				{
					m_InspectionCodeViolationBaseData.SetNull("LOC");
					m_InspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;	
				}
				else
				{
					m_InspectionCodeViolationBaseData.SetNotNull("LOC");
					m_InspectionCodeViolationBaseData.LOC = value;
				}
				if (fireEvents) InternalOnPropertyChanged("LOC", m_InspectionCodeViolationBaseData.LOC);
			} // set
		} // Location

		/// <summary> This property provides access to the CMPLDTTM database column </summary>
		public virtual DateTime StatusDateTime
		{
			get
			{
				if( CanAutoLoad("CMPLDTTM") )
					LoadByKey();

				return m_InspectionCodeViolationBaseData.CMPLDTTM;
			} // get
			set 
			{
				if( CanAutoLoad("CMPLDTTM") )
					LoadByKey();
				
				bool fireEvents = false;
				if (m_InspectionCodeViolationBaseData.CMPLDTTM != value)
				{
					m_InspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
					fireEvents = true;
				}
				if( Component.IsEmptyValue(value) )
				{
					m_InspectionCodeViolationBaseData.SetNull("CMPLDTTM");
					m_InspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;	
				}
				else
				{
					m_InspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
					m_InspectionCodeViolationBaseData.CMPLDTTM = value;
				}
				if (fireEvents) InternalOnPropertyChanged("CMPLDTTM", m_InspectionCodeViolationBaseData.CMPLDTTM);
			} // set
		} // StatusDateTime

		/// <summary> This property provides access to the VIOLDTTM database column </summary>
		public virtual DateTime ViolationDateTime
		{
			get
			{
				if( CanAutoLoad("VIOLDTTM") )
					LoadByKey();

				return m_InspectionCodeViolationBaseData.VIOLDTTM;
			} // get
			set 
			{
				if( CanAutoLoad("VIOLDTTM") )
					LoadByKey();
				
				bool fireEvents = false;
				if (m_InspectionCodeViolationBaseData.VIOLDTTM != value)
				{
					m_InspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
					fireEvents = true;
				}
				if( Component.IsEmptyValue(value) )
				{
					m_InspectionCodeViolationBaseData.SetNull("VIOLDTTM");
					m_InspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;	
				}
				else
				{
					m_InspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
					m_InspectionCodeViolationBaseData.VIOLDTTM = value;
				}
				if (fireEvents) InternalOnPropertyChanged("VIOLDTTM", m_InspectionCodeViolationBaseData.VIOLDTTM);
			} // set
		} // ViolationDateTime

		/// <summary> This property supplies access to the CodeViolationStatus object </summary>
		public virtual ICodeViolationStatus ViolationStatus
		{
			get
			{
				if( CanAutoLoad("STATUS") )
					LoadByKey();
			
				Result theResult = null;
				IComponent theValue = null;
				if( m_InspectionCodeViolationBaseData.STATUS == NullDefault.StringDefault )
				{
					// if column value is null create empty object.
					m_InspectionCodeViolationBaseData.STATUS = " ";  // Assign empty value used to return specified result.
					m_InspectionCodeViolationBaseData.SetNotNull("STATUS"); // Required for empty/unset object.
				}

				theResult = GetChild( "Welririx.CDR.Planning.CodeViolationStatus", "ViolationStatus",
					ref theValue, true ); // first item in result collection indicates if value was empty.
				if( theResult[0].Code == 30 )
				{
					((IComponentCode)((ICodeViolationStatus)theValue)).Code = m_InspectionCodeViolationBaseData.STATUS; // Set code if value was empty.
				}
				else if( theValue != null )
				{
					m_InspectionCodeViolationBaseData.STATUS = ((IComponentCode)((ICodeViolationStatus)theValue)).Code;
					InternalOnPropertyChanged("STATUS", m_InspectionCodeViolationBaseData.STATUS);
				}
				return (ICodeViolationStatus)theValue;
			} // get
			set
			{
				if( CanAutoLoad("STATUS") )
					LoadByKey();
			
				bool fireEvents = false;
				if( ( (value == null) && (m_InspectionCodeViolationBaseData.STATUS != NullDefault.StringDefault) ) ||
					( ! (value == null) && (m_InspectionCodeViolationBaseData.STATUS != ((IComponentCode)value).Code) ) )
				{
					m_InspectionCodeViolationBaseData.SetDirty("STATUS");
					fireEvents = true;
				}
				
				if( ( value == null ) || ( ((IComponentCode)value).Code == "" ) )
				{
					// remove the linkage if value is null.
					RemoveChild( "Welririx.CDR.Planning.CodeViolationStatus", "ViolationStatus");
					m_InspectionCodeViolationBaseData.STATUS = " ";
				}
				else
				{
					// re-parent the linkage if value is not null and changed.
					SetChild( "Welririx.CDR.Planning.CodeViolationStatus", "ViolationStatus", (IComponent)value );
					m_InspectionCodeViolationBaseData.STATUS = ((IComponentCode)value).Code;
				}
				m_InspectionCodeViolationBaseData.SetNotNull("STATUS");
				if( fireEvents ) InternalOnPropertyChanged("STATUS", m_InspectionCodeViolationBaseData.STATUS);
			} // set
		} // ViolationStatus

		/// <summary>
		/// Override for Component.SystemLicense.  This property provides the
		/// valid license string for the type of object this is extending.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			} // get
		} // SystemLicense

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_InspectionCodeViolationBaseData;
			}
		} // UnderlyingDataStore
		#endregion
		
		#region Methods

		#region IsValid/IsComplete
		/// <summary> CheckAllRequired implements into the Component.IsComplete method </summary>
		/// <returns> A Result object that is a CollectionResult</returns>
		protected override Result CheckAllRequired()
		{
			Result theIsCompleteResult = Result.Success;

			Result theResult = Result.Success;

			theIsCompleteResult = base.CheckAllRequired();

			if( CodeViolation != null )
				theResult = CodeViolation.CheckRequiredIDs();

			if( CodeViolation == null || (CodeViolation).IsNullRec || this.IsNull("FAILED") || ! theResult.IsSuccess )
			{
				theIsCompleteResult = theIsCompleteResult.Add( theResult );
				theIsCompleteResult = theIsCompleteResult.Add( new Result( 4732003, ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", "CodeViolation", "InspectionCodeViolation") ) );
			}

			if( Inspection != null )
				theResult = Inspection.CheckRequiredIDs();

			if( Inspection == null || (Inspection).IsNullRec || this.IsNull("APPLANINSPKEY") || ! theResult.IsSuccess )
			{
				theIsCompleteResult = theIsCompleteResult.Add( theResult );
				theIsCompleteResult = theIsCompleteResult.Add( new Result( 4732001, ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", "Inspection", "InspectionCodeViolation") ) );
			}

			if( this.IsNull("APPLANFAILKEY") && ComponentStatus != Core.Data.ComponentProcessStatus.Insert )
				theIsCompleteResult = theIsCompleteResult.Add( new Result( 4732000, ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", "InspectionCodeViolationKey", "InspectionCodeViolation") ) );

			return theIsCompleteResult;
		} // CheckAllRequired

		/// <summary>Override this method and add your checks for children in CheckChildrenInDatabase in the generated class</summary>
		/// <returns>Result object</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result theResult = Result.Success;

			Result theCheckInDatabaseResult = Result.Success;

			theResult = base.CheckChildrenInDatabase();

			if( CodeViolation != null )
			{
				theCheckInDatabaseResult = CodeViolation.CheckInDatabase();
				
				if( !theCheckInDatabaseResult.IsSuccess )
				{
					theResult = theResult.Add( new Result( 4732004, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "CodeViolation" )));
					theResult = theResult.Add( theCheckInDatabaseResult );
				}
				else if( IsDirty("FAILED") && ! CodeViolation.IsEffective && CodeViolation.IsLoaded )
				{
					theResult = theResult.Add( new Result( 2029, ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "CodeViolation")));
				}
				else
				{
					// invokes setter method to force re-parenting.
					CodeViolation = CodeViolation;
				}
			}

			if( Inspection != null )
			{
				theCheckInDatabaseResult = Inspection.CheckInDatabase();
				
				if( !theCheckInDatabaseResult.IsSuccess )
				{
					theResult = theResult.Add( new Result( 4732002, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "Inspection" )));
					theResult = theResult.Add( theCheckInDatabaseResult );
				}
				else if( IsDirty("APPLANINSPKEY") && ! Inspection.IsEffective && Inspection.IsLoaded )
				{
					theResult = theResult.Add( new Result( 2029, ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "Inspection")));
				}
				else
				{
					// invokes setter method to force re-parenting.
					Inspection = Inspection;
				}
			}

			if( ViolationStatus != null )
			{
				theCheckInDatabaseResult = ViolationStatus.CheckInDatabase();
				
				if( !theCheckInDatabaseResult.IsSuccess )
				{
					theResult = theResult.Add( new Result( 4732005, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorInvalidRecord", "ViolationStatus" )));
					theResult = theResult.Add( theCheckInDatabaseResult );
				}
				else if( IsDirty("STATUS") && ! ViolationStatus.IsEffective && ViolationStatus.IsLoaded )
				{
					theResult = theResult.Add( new Result( 2029, ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "ViolationStatus")));
				}
				else
				{
					// invokes setter method to force re-parenting.
					ViolationStatus = ViolationStatus;
				}
			}
			return theResult;
		} // CheckChildrenInDatabase
		#endregion


		#region Loading

        /// <summary> Method for loading value from data store </summary>
        /// <param name="name"> Property name </param>
        /// <returns> Property value </returns>
        public override object GetDataValue( string name )
        {
			object theValue = null;
			switch( name.ToUpper() )
			{
                case "ADDBY":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.ADDBY;
					break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.ADDDTTM;
					break;
                 
                case "APPLANFAILKEY":
                    theValue = m_InspectionCodeViolationBaseData.APPLANFAILKEY;
					break;
                case "APPLANINSPKEY":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.APPLANINSPKEY;
					break;
                case "CMPLDTTM":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.CMPLDTTM;
					break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.COMMENTS;
					break;
                case "FAILED":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.FAILED;
					break;
                case "LOC":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.LOC;
					break;
                case "MODBY":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.MODBY;
					break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.MODDTTM;
					break;
                case "STATUS":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.STATUS;
					break;
                case "VIOLDTTM":
                    if (CanAutoLoad(name))
                       LoadByKey();
                 
                    theValue = m_InspectionCodeViolationBaseData.VIOLDTTM;
					break;
                default:
                    theValue = base.GetDataValue( name );
                    break;
            }
            return theValue;
        }
		#endregion
		
		#region Exposing Relations
		/// <summary> Registers the foreign key relationships of this table. </summary>
		/// <param name="oFKRelationships"> An in/out Relations object that collects the existing Relation
		/// objects for Relation existance checking and later registration of the new relations.
		/// </param>
		/// <returns> Result object </returns>
		public new static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result theResult = Result.Success;

			if( !oFKRelationships.ContainsKey("FK_PLANFAILED_FAILED1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_PLANFAILED_FAILED";
				rel.FromProdFamAndTable = "CDR.Planning.PLANFAILED";
				rel.FromKey = "FAILED";
				rel.ToProdFamAndTable = "CDR.Planning.PLANCODEVIOL";
				rel.ToKey = "CODE";
				rel.CommonID = "InspectionCodeViolations";
				oFKRelationships.Add("FK_PLANFAILED_FAILED1", rel);
			}

			if( !oFKRelationships.ContainsKey("FK_PLANFAILED_APPLANINSPKEY1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_PLANFAILED_APPLANINSPKEY";
				rel.FromProdFamAndTable = "CDR.Planning.PLANFAILED";
				rel.FromKey = "APPLANINSPKEY";
				rel.ToProdFamAndTable = "CDR.Planning.PLANINSP";
				rel.ToKey = "APPLANINSPKEY";
				rel.CommonID = "InspectionCodeViolations";
				oFKRelationships.Add("FK_PLANFAILED_APPLANINSPKEY1", rel);
			}

			if( !oFKRelationships.ContainsKey("FK_PLANFAILED_STATUS1"))
			{
				CRelation rel = new CRelation();
				rel.Name = "FK_PLANFAILED_STATUS";
				rel.FromProdFamAndTable = "CDR.Planning.PLANFAILED";
				rel.FromKey = "STATUS";
				rel.ToProdFamAndTable = "CDR.Planning.PLANCODEVIOLSTATUS";
				rel.ToKey = "CODE";
				rel.CommonID = "InspectionCodeViolations";
				oFKRelationships.Add("FK_PLANFAILED_STATUS1", rel);
			}

			return theResult;
		} // GetFKRelationships
		#endregion

		#region Table Schema
		/// <summary> Static method for return data table schema. </summary>
		/// <param name="oTable"> Returned schema table </param>
		/// <returns> Result object </returns>
		public new static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result theResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANFAILED";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "InspectionCodeViolation";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.InspectionCodeViolation";
						oTable.TableType = TableType.Transaction;

					
						SchemaColumn addBy = new SchemaColumn();
						addBy.Name = "ADDBY";
						addBy.CommonID = "AddedBy";
						addBy.DataType = "V";
						addBy.ParentObject = oTable;
						addBy.Length = 30;
						addBy.UseSearchOrder = 0;
						addBy.ShowSearchOrder = 0;
						addBy.DefaultValue = "";
						addBy.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", addBy);
				
						SchemaColumn addDTTM = new SchemaColumn();
						addDTTM.Name = "ADDDTTM";
						addDTTM.CommonID = "AddedDateTime";
						addDTTM.DataType = "T";
						addDTTM.ParentObject = oTable;
						addDTTM.Length = 0;
						addDTTM.UseSearchOrder = 0;
						addDTTM.ShowSearchOrder = 0;
						addDTTM.DefaultValue = "GETDATE()";
						addDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", addDTTM);
				
						SchemaColumn failed = new SchemaColumn();
						failed.Name = "FAILED";
						failed.CommonID = "CodeViolation";
						failed.DataType = "V";
						failed.ParentObject = oTable;
						failed.Length = 30;
						failed.UseSearchOrder = 0;
						failed.ShowSearchOrder = 0;
						failed.DefaultValue = " ";
						failed.HasCheckConstraint = false;
						failed.FKey = "CDR.Planning.PLANCODEVIOL";
						failed.FKeyAsCommonID = "CDR.Planning.CodeViolation";
						failed.FKeyColName = "CODE";
						oTable.Columns.Add("FAILED", failed);
				
						SchemaColumn comments = new SchemaColumn();
						comments.Name = "COMMENTS";
						comments.CommonID = "Comments";
						comments.DataType = "V";
						comments.ParentObject = oTable;
						comments.Length = 300;
						comments.UseSearchOrder = 0;
						comments.ShowSearchOrder = 0;
						comments.DefaultValue = "";
						comments.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", comments);
				
						SchemaColumn APPLANINSPKEY = new SchemaColumn();
						APPLANINSPKEY.Name = "APPLANINSPKEY";
						APPLANINSPKEY.CommonID = "Inspection";
						APPLANINSPKEY.DataType = "I";
						APPLANINSPKEY.ParentObject = oTable;
						APPLANINSPKEY.Length = 0;
						APPLANINSPKEY.UseSearchOrder = 0;
						APPLANINSPKEY.ShowSearchOrder = 0;
						APPLANINSPKEY.DefaultValue = "1";
						APPLANINSPKEY.HasCheckConstraint = false;
						APPLANINSPKEY.FKey = "CDR.Planning.PLANINSP";
						APPLANINSPKEY.FKeyAsCommonID = "CDR.Planning.Inspection";
						APPLANINSPKEY.FKeyColName = "APPLANINSPKEY";
						oTable.Columns.Add("APPLANINSPKEY", APPLANINSPKEY);
				
						SchemaColumn applanFailKey = new SchemaColumn();
						applanFailKey.Name = "APPLANFAILKEY";
						applanFailKey.CommonID = "InspectionCodeViolationKey";
						applanFailKey.DataType = "I";
						applanFailKey.ParentObject = oTable;
						applanFailKey.Length = 0;
						applanFailKey.UseSearchOrder = 0;
						applanFailKey.ShowSearchOrder = 0;
						applanFailKey.DefaultValue = "";
						applanFailKey.HasCheckConstraint = false;
						applanFailKey.Key = "PRIMARY";
						applanFailKey.RefTable = "ZEQ_PLANFAILED";
						oTable.PrimaryKeyColl.Add("APPLANFAILKEY");
						oTable.Columns.Add("APPLANFAILKEY", applanFailKey);
				
						SchemaColumn modBy = new SchemaColumn();
						modBy.Name = "MODBY";
						modBy.CommonID = "LastModifiedBy";
						modBy.DataType = "V";
						modBy.ParentObject = oTable;
						modBy.Length = 30;
						modBy.UseSearchOrder = 0;
						modBy.ShowSearchOrder = 0;
						modBy.DefaultValue = "";
						modBy.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", modBy);
				
						SchemaColumn modDTTM = new SchemaColumn();
						modDTTM.Name = "MODDTTM";
						modDTTM.CommonID = "LastModifiedDateTime";
						modDTTM.DataType = "T";
						modDTTM.ParentObject = oTable;
						modDTTM.Length = 0;
						modDTTM.UseSearchOrder = 0;
						modDTTM.ShowSearchOrder = 0;
						modDTTM.DefaultValue = "";
						modDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", modDTTM);
				
						SchemaColumn loc = new SchemaColumn();
						loc.Name = "LOC";
						loc.CommonID = "Location";
						loc.DataType = "V";
						loc.ParentObject = oTable;
						loc.Length = 300;
						loc.UseSearchOrder = 0;
						loc.ShowSearchOrder = 0;
						loc.DefaultValue = "";
						loc.HasCheckConstraint = false;
						oTable.Columns.Add("LOC", loc);
				
						SchemaColumn cmplDTTM = new SchemaColumn();
						cmplDTTM.Name = "CMPLDTTM";
						cmplDTTM.CommonID = "StatusDateTime";
						cmplDTTM.DataType = "T";
						cmplDTTM.ParentObject = oTable;
						cmplDTTM.Length = 0;
						cmplDTTM.UseSearchOrder = 0;
						cmplDTTM.ShowSearchOrder = 0;
						cmplDTTM.DefaultValue = "";
						cmplDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("CMPLDTTM", cmplDTTM);
				
						SchemaColumn violDTTM = new SchemaColumn();
						violDTTM.Name = "VIOLDTTM";
						violDTTM.CommonID = "ViolationDateTime";
						violDTTM.DataType = "T";
						violDTTM.ParentObject = oTable;
						violDTTM.Length = 0;
						violDTTM.UseSearchOrder = 0;
						violDTTM.ShowSearchOrder = 0;
						violDTTM.DefaultValue = "";
						violDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("VIOLDTTM", violDTTM);
				
						SchemaColumn status = new SchemaColumn();
						status.Name = "STATUS";
						status.CommonID = "ViolationStatus";
						status.DataType = "V";
						status.ParentObject = oTable;
						status.Length = 10;
						status.UseSearchOrder = 0;
						status.ShowSearchOrder = 0;
						status.DefaultValue = " ";
						status.HasCheckConstraint = false;
						status.FKey = "CDR.Planning.PLANCODEVIOLSTATUS";
						status.FKeyAsCommonID = "CDR.Planning.CodeViolationStatus";
						status.FKeyColName = "CODE";
						oTable.Columns.Add("STATUS", status);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return theResult;
		}

        /// <summary> Returns the table name of a child collection; this table has none </summary>
        /// <param name="sFKCommonID"> String of the CommonID for the child collection </param>
        /// <returns> Always null </returns>
        public new static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /// <summary> Virtual method for returning component's current schema table </summary>
        /// <param name="oTable"> the returned SchemaTable </param>
        /// <returns> Result object </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result theResult = Result.Success;
            oTable = null;

            theResult = GetSchemaTable(out oTable);

            if (theResult.IsSuccess)
            {
                theResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return theResult;
        }
		#endregion

		#region Write Method
        /// <summary> Method for setting value to data store </summary>
        /// <param name="name"> Property name </param>
        /// <param name="value"> Property value </param>
        /// <returns> Result object </returns>
        public override Result SetDataValue( string name, object value )
        {
			Result theResult = Result.Success;
		
			switch( name.ToUpper() )
			{
                case "ADDBY":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is string )
                    {
                        if( (string)value != m_InspectionCodeViolationBaseData.ADDBY )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("ADDBY");
                            m_InspectionCodeViolationBaseData.ADDBY = (string) value;
                            InternalOnPropertyChanged("ADDBY", m_InspectionCodeViolationBaseData.ADDBY);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "ADDBY");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
                    }
                    break;
                case "ADDDTTM":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is DateTime )
                    {
                        if( (DateTime)value != m_InspectionCodeViolationBaseData.ADDDTTM )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("ADDDTTM");
                            m_InspectionCodeViolationBaseData.ADDDTTM = (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", m_InspectionCodeViolationBaseData.ADDDTTM);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "ADDDTTM");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
                    }
                    break;
                case "APPLANFAILKEY":
                    if ( value is int )
                    {
                        if( (int)value != m_InspectionCodeViolationBaseData.APPLANFAILKEY )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("APPLANFAILKEY");
                            IsValid = false;
                            IsLoaded = false;
                            m_InspectionCodeViolationBaseData.APPLANFAILKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANFAILKEY", m_InspectionCodeViolationBaseData.APPLANFAILKEY);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "APPLANFAILKEY");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("APPLANFAILKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
                    }
                    break;
                case "APPLANINSPKEY":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is int )
                    {
                        if( (int)value != m_InspectionCodeViolationBaseData.APPLANINSPKEY )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("APPLANINSPKEY");
                            m_InspectionCodeViolationBaseData.APPLANINSPKEY = (int) value;
                            InternalOnPropertyChanged("APPLANINSPKEY", m_InspectionCodeViolationBaseData.APPLANINSPKEY);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "APPLANINSPKEY");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("APPLANINSPKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
                    }
                    break;
                case "CMPLDTTM":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is DateTime )
                    {
                        if( (DateTime)value != m_InspectionCodeViolationBaseData.CMPLDTTM )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
                            m_InspectionCodeViolationBaseData.CMPLDTTM = (DateTime) value;
                            InternalOnPropertyChanged("CMPLDTTM", m_InspectionCodeViolationBaseData.CMPLDTTM);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "CMPLDTTM");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
                    }
                    break;
                 
                case "COMMENTS":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is string )
                    {
                        if( (string)value != m_InspectionCodeViolationBaseData.COMMENTS )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("COMMENTS");
                            m_InspectionCodeViolationBaseData.COMMENTS = (string) value;
                            InternalOnPropertyChanged("COMMENTS", m_InspectionCodeViolationBaseData.COMMENTS);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "COMMENTS");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
                    }
                    break;
                case "FAILED":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is string )
                    {
                        if( (string)value != m_InspectionCodeViolationBaseData.FAILED )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("FAILED");
                            m_InspectionCodeViolationBaseData.FAILED = (string) value;
                            InternalOnPropertyChanged("FAILED", m_InspectionCodeViolationBaseData.FAILED);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "FAILED");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("FAILED");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
                    }
                    break;
                case "LOC":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is string )
                    {
                        if( (string)value != m_InspectionCodeViolationBaseData.LOC )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("LOC");
                            m_InspectionCodeViolationBaseData.LOC = (string) value;
                            InternalOnPropertyChanged("LOC", m_InspectionCodeViolationBaseData.LOC);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "LOC");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("LOC");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
                    }
                    break;
                case "MODBY":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is string )
                    {
                        if( (string)value != m_InspectionCodeViolationBaseData.MODBY )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("MODBY");
                            m_InspectionCodeViolationBaseData.MODBY = (string) value;
                            InternalOnPropertyChanged("MODBY", m_InspectionCodeViolationBaseData.MODBY);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "MODBY");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
                    }
                    break;
                case "MODDTTM":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is DateTime )
                    {
                        if( (DateTime)value != m_InspectionCodeViolationBaseData.MODDTTM )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("MODDTTM");
                            m_InspectionCodeViolationBaseData.MODDTTM = (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", m_InspectionCodeViolationBaseData.MODDTTM);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "MODDTTM");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
                    }
                    break;
                case "STATUS":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is string )
                    {
                        if( (string)value != m_InspectionCodeViolationBaseData.STATUS )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("STATUS");
                            m_InspectionCodeViolationBaseData.STATUS = (string) value;
                            InternalOnPropertyChanged("STATUS", m_InspectionCodeViolationBaseData.STATUS);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "STATUS");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("STATUS");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
                    }
                    break;
                case "VIOLDTTM":
                    if( CanAutoLoad(name))
                        LoadByKey();
                 
                    if ( value is DateTime )
                    {
                        if( (DateTime)value != m_InspectionCodeViolationBaseData.VIOLDTTM )
                        {
                            m_InspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
                            m_InspectionCodeViolationBaseData.VIOLDTTM = (DateTime) value;
                            InternalOnPropertyChanged("VIOLDTTM", m_InspectionCodeViolationBaseData.VIOLDTTM);
                        }
                        if( Component.IsEmptyValue(value))
                        {
                            m_InspectionCodeViolationBaseData.SetNull ( "VIOLDTTM");
                        }
                        else
                        {
                            m_InspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
                        }
                    }
                    else
                    {
                        theResult = new Result( 28011, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value) ) );
                    }
                    break;
                default:
                    theResult = base.SetDataValue( name, value );
                    break;
			}
			return theResult;
		} // SetDataValue
		#endregion

		#region Miscellaneous
        /// <summary>
        /// 	Irrespective of the data store, set the default values.
        /// </summary>
		public override void SetDefaultValues()
		{  
            m_InspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
            m_InspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            m_InspectionCodeViolationBaseData.APPLANFAILKEY = NullDefault.IntDefault;
            m_InspectionCodeViolationBaseData.APPLANINSPKEY = NullDefault.IntDefault;
            m_InspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
            m_InspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
            m_InspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
            m_InspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
            m_InspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
            m_InspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            m_InspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
            m_InspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
		#endregion
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0" )]
        public class InspectionCodeViolationBaseData : ComponentData<InspectionCodeViolationBaseData>
        {   
            #region Constructors
            public InspectionCodeViolationBaseData()
               :
                base( 12 ) // Number of columns
            {
            }   
            #endregion
            #region Class Attributes
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APPLANFAILKEY;
            public int APPLANINSPKEY;
            public DateTime CMPLDTTM;
            public string COMMENTS;
            public string FAILED;
            public string LOC;
            public string MODBY;
            public DateTime MODDTTM;
            public string STATUS;
            public DateTime VIOLDTTM;
            #endregion

            #region Methods

            public override int GetColumnIndex(string name)
            {
                int theIndex = -1;
                switch( name.ToUpper() )
                {
                    case "ADDBY":
                        theIndex = 0;
                        break;
                    case "ADDDTTM":
                        theIndex = 1;
                        break;
                    case "APPLANFAILKEY":
                        theIndex = 2;
                        break;
                    case "APPLANINSPKEY":
                        theIndex = 3;
                        break;
                    case "CMPLDTTM":
                        theIndex = 4;
                        break;
                    case "COMMENTS":
                        theIndex = 5;
                        break;
                    case "FAILED":
                        theIndex = 6;
                        break;
                    case "LOC":
                        theIndex = 7;
                        break;
                    case "MODBY":
                        theIndex = 8;
                        break;
                    case "MODDTTM":
                        theIndex = 9;
                        break;
                    case "STATUS":
                        theIndex = 10;
                        break;
                    case "VIOLDTTM":
                        theIndex = 11;
                        break;
                }
                return theIndex;
            }
        
            protected override void Copy( InspectionCodeViolationBaseData from, InspectionCodeViolationBaseData to )
            {  
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLANFAILKEY = from.APPLANFAILKEY;
                to.APPLANINSPKEY = from.APPLANINSPKEY;
                to.CMPLDTTM = from.CMPLDTTM;
                to.COMMENTS = from.COMMENTS;
                to.FAILED = from.FAILED;
                to.LOC = from.LOC;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STATUS = from.STATUS;
                to.VIOLDTTM = from.VIOLDTTM;
            }
            #endregion
        }
	}
}
