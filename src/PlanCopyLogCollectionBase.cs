using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Code generated class for PlanCopyLog table.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public class PlanCopyLogCollectionBase : ComponentCollection, IPlanCopyLogCollectionBase
	{
		private PlanCopyLogBase.PlanCopyLogBaseData _planCopyLogBaseData = new PlanCopyLogBase.PlanCopyLogBaseData();

        /// <summary>
        /// Constructor for PlanCopyLogCollectionBase.
        /// </summary>
		public PlanCopyLogCollectionBase()
		{
			// Must be set before other initializations
			m_sTableName = "PLANNINGPLANCOPYLOG";
    	
			// Specific to component key.  A key is defined for each item/element in the component table.
			KeyColumns.Add( new DBRef( m_sTableName, "PLANNINGPLANCOPYLOGKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "PLANNINGPLANCOPYKEY", "PLANNINGPLANCOPYKEY", "PLANNINGPLANCOPY" ) );
			SetDefaultValues();
		}

        /// <summary>
        /// Constructor for PlanCopyLogCollectionBase, for serialization purposes.
        /// </summary>
        public PlanCopyLogCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
			// Must be set before other initializations
			m_sTableName = "PLANNINGPLANCOPYLOG";
			KeyColumns.Add( new DBRef( m_sTableName, "PLANNINGPLANCOPYLOGKEY" ) );
			ParentLinkages.Add( new DBParentLinkage( "PLANNINGPLANCOPYKEY", "PLANNINGPLANCOPYKEY", "PLANNINGPLANCOPY" ) );
			SetDefaultValues();
        }

		protected override string ChildMoniker
		{
			get
			{
            	return "Welririx.CDR.Planning.PlanCopyLog";
			}
		}

		/// <summary>
		/// Property for virtual key PlanCopy.
		/// </summary>
		public virtual System.Int32 PlanCopy
		{
				get
				{
					if ( CanAutoLoad("PLANNINGPLANCOPYKEY") )
					{
						LoadByKey();
					}
					return _planCopyLogBaseData.PLANNINGPLANCOPYKEY;
				}
				set
				{
					if ( CanAutoLoad("PLANNINGPLANCOPYKEY") )
					{
						LoadByKey();
					}
    				
					bool bFireOnPropertyChanged = false;
					if ( _planCopyLogBaseData.PLANNINGPLANCOPYKEY != value )
					{
						_planCopyLogBaseData.SetDirty( "PLANNINGPLANCOPYKEY" );
						bFireOnPropertyChanged = true;
					}
               
					if ( Component.IsEmptyValue( value ) )
					{
						_planCopyLogBaseData.SetNull( "PLANNINGPLANCOPYKEY" );
						_planCopyLogBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault;
					}
					else
					{
						_planCopyLogBaseData.SetNotNull( "PLANNINGPLANCOPYKEY" );
						_planCopyLogBaseData.PLANNINGPLANCOPYKEY = value;
					}
					if ( bFireOnPropertyChanged )
					{
						InternalOnPropertyChanged( "PLANNINGPLANCOPYKEY", _planCopyLogBaseData.PLANNINGPLANCOPYKEY );
					}
				}
		}

		/// <summary>
		/// Property for key PlanCopyLogKey.
		/// </summary>
		public virtual System.Int32 PlanCopyLogKey
		{
				get
				{
					return _planCopyLogBaseData.PLANNINGPLANCOPYLOGKEY;
				}
				set
				{
					bool bNotifyParent = false;
					bool bFireOnPropertyChanged = false;
					if ( _planCopyLogBaseData.PLANNINGPLANCOPYLOGKEY != value )
					{
						_planCopyLogBaseData.SetDirty( "PLANNINGPLANCOPYLOGKEY" );
						bFireOnPropertyChanged = true;
						IsValid = false;
						IsLoaded = false;
						bNotifyParent = true;
					}
               
					if ( Component.IsEmptyValue( value ) )
					{
						_planCopyLogBaseData.SetNull( "PLANNINGPLANCOPYLOGKEY" );
						_planCopyLogBaseData.PLANNINGPLANCOPYLOGKEY = NullDefault.IntDefault;
					}
					else
					{
						_planCopyLogBaseData.SetNotNull( "PLANNINGPLANCOPYLOGKEY" );
						_planCopyLogBaseData.PLANNINGPLANCOPYLOGKEY = value;
					}
					if ( bNotifyParent )
					{
						NotifyParent();
					}
					if ( bFireOnPropertyChanged )
					{
						InternalOnPropertyChanged( "PLANNINGPLANCOPYLOGKEY", _planCopyLogBaseData.PLANNINGPLANCOPYLOGKEY );
					}
				}
		}

		/// <summary>
		/// Property for non-key PlanningApplication.
		/// </summary>
		public virtual System.Int32 PlanningApplication
		{
				get
				{
					if ( CanAutoLoad("APPLANKEY") )
					{
						LoadByKey();
					}
					return _planCopyLogBaseData.APPLANKEY;
				}
				set
				{
					if ( CanAutoLoad("APPLANKEY") )
					{
						LoadByKey();
					}
    				
					bool bFireOnPropertyChanged = false;
					if ( _planCopyLogBaseData.APPLANKEY != value )
					{
						_planCopyLogBaseData.SetDirty( "APPLANKEY" );
						bFireOnPropertyChanged = true;
					}
               
					if ( Component.IsEmptyValue( value ) )
					{
						_planCopyLogBaseData.SetNull( "APPLANKEY" );
						_planCopyLogBaseData.APPLANKEY = NullDefault.IntDefault;
					}
					else
					{
						_planCopyLogBaseData.SetNotNull( "APPLANKEY" );
						_planCopyLogBaseData.APPLANKEY = value;
					}
					if ( bFireOnPropertyChanged )
					{
						InternalOnPropertyChanged( "APPLANKEY", _planCopyLogBaseData.APPLANKEY );
					}
				}
		}

		/// <summary>
		/// Property for non-key Reviewer.
		/// </summary>
		public virtual System.String Reviewer
		{
				get
				{
					if ( CanAutoLoad("REVIEWER") )
					{
						LoadByKey();
					}
					return _planCopyLogBaseData.REVIEWER;
				}
				set
				{
					if ( CanAutoLoad("REVIEWER") )
					{
						LoadByKey();
					}
    				
					bool bFireOnPropertyChanged = false;
					if ( _planCopyLogBaseData.REVIEWER != value )
					{
						_planCopyLogBaseData.SetDirty( "REVIEWER" );
						bFireOnPropertyChanged = true;
					}
               
					if ( Component.IsEmptyValue( value ) )
					{
						_planCopyLogBaseData.SetNull( "REVIEWER" );
						_planCopyLogBaseData.REVIEWER = NullDefault.StringDefault;
					}
					else
					{
						_planCopyLogBaseData.SetNotNull( "REVIEWER" );
						_planCopyLogBaseData.REVIEWER = value;
					}
					if ( bFireOnPropertyChanged )
					{
						InternalOnPropertyChanged( "REVIEWER", _planCopyLogBaseData.REVIEWER );
					}
				}
		}

		public override System.String SystemLicense
		{
            get{ return "CDR Planning"; }
		}

		[ClientVisibility( ClientVisibility.VisibilityLevel.VisibleOnClient )]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planCopyLogBaseData; }
		}

		public override object GetDataValue( string name )
		{
			object oValue = null;

    		switch( name.ToUpper()  )
			{
				case "PLANNINGPLANCOPYKEY":
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.PLANNINGPLANCOPYKEY; 
   					break;
				}
				case "PLANNINGPLANCOPYLOGKEY":
				{
					oValue = _planCopyLogBaseData.PLANNINGPLANCOPYLOGKEY; 
   					break;
				}
				case "APPLANKEY":
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.APPLANKEY; 
   					break;
				}
				case "REVIEWER":
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					oValue = _planCopyLogBaseData.REVIEWER; 
   					break;
				}

				default:
				{
					oValue = base.GetDataValue( name );
					break;
				}
			}
    		return oValue;
		}

		/// <summary>
		/// Get the schema table with data type information.
		/// </summary>
		public new static Result GetSchemaTable( out SchemaTable oTable )
		{
			return PlanCopyLogBase.GetSchemaTable( out oTable );
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return GetSchemaTable( out oTable );
		}


		public override Result SetDataValue( string name, object value )
		{
			Result oResult = Result.Success;

			switch( name.ToUpper() )
			{
				case "PLANNINGPLANCOPYKEY":
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is System.Int32  )
					{   
                        if ( (System.Int32)value != _planCopyLogBaseData.PLANNINGPLANCOPYKEY )
                        {
        					
							_planCopyLogBaseData.SetDirty("PLANNINGPLANCOPYKEY");
							_planCopyLogBaseData.PLANNINGPLANCOPYKEY = (System.Int32)value;
							InternalOnPropertyChanged( "PLANNINGPLANCOPYKEY", _planCopyLogBaseData.PLANNINGPLANCOPYKEY );

						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_planCopyLogBaseData.SetNull("PLANNINGPLANCOPYKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
						}
					}
					else
					{
						oResult += new Result( ( int ) ErrorCodes.ErrorInvalidValue, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32" , Convert.ToString( value ) ));
					}
					break;
				}
				case "PLANNINGPLANCOPYLOGKEY":
				{
					if ( value is System.Int32  )
					{   
                        if ( (System.Int32)value != _planCopyLogBaseData.PLANNINGPLANCOPYLOGKEY )
                        {
        					
							_planCopyLogBaseData.SetDirty("PLANNINGPLANCOPYLOGKEY");
							IsValid = false;
							IsLoaded = false;
							_planCopyLogBaseData.PLANNINGPLANCOPYLOGKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged( "PLANNINGPLANCOPYLOGKEY", _planCopyLogBaseData.PLANNINGPLANCOPYLOGKEY );

						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_planCopyLogBaseData.SetNull("PLANNINGPLANCOPYLOGKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("PLANNINGPLANCOPYLOGKEY");
						}
					}
					else
					{
						oResult += new Result( ( int ) ErrorCodes.ErrorInvalidValue, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32" , Convert.ToString( value ) ));
					}
					break;
				}
				case "APPLANKEY":
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is System.Int32  )
					{   
                        if ( (System.Int32)value != _planCopyLogBaseData.APPLANKEY )
                        {
        					
							_planCopyLogBaseData.SetDirty("APPLANKEY");
							_planCopyLogBaseData.APPLANKEY = (System.Int32)value;
							InternalOnPropertyChanged( "APPLANKEY", _planCopyLogBaseData.APPLANKEY );

						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_planCopyLogBaseData.SetNull("APPLANKEY");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("APPLANKEY");
						}
					}
					else
					{
						oResult += new Result( ( int ) ErrorCodes.ErrorInvalidValue, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name,  "System.Int32" , Convert.ToString( value ) ));
					}
					break;
				}
				case "REVIEWER":
				{
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is System.String  )
					{   
                        if ( (System.String)value != _planCopyLogBaseData.REVIEWER )
                        {
        					
							_planCopyLogBaseData.SetDirty("REVIEWER");
							_planCopyLogBaseData.REVIEWER = (System.String)value;
							InternalOnPropertyChanged( "REVIEWER", _planCopyLogBaseData.REVIEWER );

						}
						if ( Welririx.Core.Business.Component.IsEmptyValue( value ) )
						{
							_planCopyLogBaseData.SetNull("REVIEWER");
						}
						else
						{
							_planCopyLogBaseData.SetNotNull("REVIEWER");
						}
					}
					else
					{
						oResult += new Result( ( int ) ErrorCodes.ErrorInvalidValue, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name,  "System.String" , Convert.ToString( value ) ));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue( name, value );
					break;
				}
			}
			return oResult;
		}   

		/// <summary>
		/// Set all columns to their null default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_planCopyLogBaseData.ADDBY = NullDefault.StringDefault; 
			_planCopyLogBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_planCopyLogBaseData.APPLANKEY = NullDefault.IntDefault; 
			_planCopyLogBaseData.BYTYPE = NullDefault.StringDefault; 
			_planCopyLogBaseData.CHKDTTM = NullDefault.DateTimeDefault; 
			_planCopyLogBaseData.COMMENTS = NullDefault.StringDefault; 
			_planCopyLogBaseData.INSTATUS = NullDefault.StringDefault; 
			_planCopyLogBaseData.MODBY = NullDefault.StringDefault; 
			_planCopyLogBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			_planCopyLogBaseData.PLANLOCATION = NullDefault.StringDefault; 
			_planCopyLogBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault; 
			_planCopyLogBaseData.PLANNINGPLANCOPYLOGKEY = NullDefault.IntDefault; 
			_planCopyLogBaseData.REVIEWER = NullDefault.StringDefault; 
			base.SetDefaultValues();
		}
	}
}
