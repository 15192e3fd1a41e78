/*
 * Maps PLANLOG rows onto a component collection whose children are Log objects, keeping the
 * columns in one LogBase.LogBaseData instance that is also exposed as UnderlyingDataStore. The
 * typed properties and the name-based GetDataValue and SetDataValue read and write that same
 * instance. A change made through either path marks the column dirty in the shared store and
 * raises InternalOnPropertyChanged. Most columns call LoadByKey first when CanAutoLoad allows it,
 * so a value is loaded before it is compared or replaced. The APPLANLOGKEY key column is never
 * auto-loaded, and changing it clears IsValid and IsLoaded and notifies the parent.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	[ GeneratedCode( "Contoso Codegen Rev 8.4.0.0", "8.4.0.0" ) ]
	public class LogCollectionBase : ComponentCollection, ILogCollectionBase
	{
		#region constructors
		/// <summary>
		/// Both constructors set up the same table, key column and parent linkages and then reset
		/// the data to defaults, so a change to one has to be copied to the other.
		/// </summary>
		public LogCollectionBase() : base()
		{
			m_sTableName = "PLANLOG";
			// APPLANLOGKEY is the only key column registered, and it is the column that LogKey and
			// the APPLANLOGKEY cases handle without auto-loading.
			this.KeyColumns.Add( new DBRef( m_sTableName, "APPLANLOGKEY" ) );
            
			//( childField, parentField, parentTableName ) 
			this.ParentLinkages.Add( new DBParentLinkage ("APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP") ); 
			// Each linkage joins a PLANLOG column to the column of the same name in PLANINSP,
			// PLANAPPL or PLANREVIEW, and these columns back Inspection, PlanningApplication and
			// Review.
			this.ParentLinkages.Add( new DBParentLinkage ("APPLANKEY", "APPLANKEY", "PLANAPPL") ); 
			this.ParentLinkages.Add( new DBParentLinkage ("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW") ); 
			// _logBaseData already exists here, because field initializers run before any
			// constructor body, including the base constructor's.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor. After base(info, context) has run, it repeats the setup and
		/// calls SetDefaultValues, which overwrites every column of _logBaseData with its null
		/// default.
		/// </summary>
		public LogCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = "PLANLOG";
			this.KeyColumns.Add( new DBRef( m_sTableName, "APPLANLOGKEY" ) );
            
			//( childField, parentField, parentTableName ) 
			this.ParentLinkages.Add( new DBParentLinkage ("APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP") ); 
			this.ParentLinkages.Add( new DBParentLinkage ("APPLANKEY", "APPLANKEY", "PLANAPPL") ); 
			this.ParentLinkages.Add( new DBParentLinkage ("APPLANREVIEWKEY", "APPLANREVIEWKEY", "PLANREVIEW") ); 
			this.SetDefaultValues();
		}
#endregion constructors
		#region properties
		/// <summary>
		/// Single backing record for all column values. It is initialized at declaration, so it is
		/// non-null even while the base constructor runs.
		/// </summary>
		private LogBase.LogBaseData _logBaseData = new LogBase.LogBaseData();

		#region virtual
		protected override string ChildMoniker
		{
			get
			{
				// Full type name of the Log class, given as the moniker of this collection's
				// children.
				return (@"Welririx.CDR.Planning.Log");
			}

		}

		/// <summary>
		/// Backed by APPLANINSPKEY. Both get and set auto-load first, so the setter compares value
		/// against the loaded column rather than against a default.
		/// </summary>
		public virtual int Inspection
		{
			get
			{
				if( CanAutoLoad( "APPLANINSPKEY" ) )
				{
					this.LoadByKey();
				}
				return _logBaseData.APPLANINSPKEY;
				
			}
			set
			{
                if( CanAutoLoad( "APPLANINSPKEY" ) )
                {
	                this.LoadByKey();
                }
				// Order matters: the column is marked dirty before the value is stored, and the
				// change event fires last with the stored value, not the argument.
				bool isOnPropertyChangedFired = false;

				if( _logBaseData.APPLANINSPKEY != value )
				{
					this.UnderlyingDataStore.SetDirty( "APPLANINSPKEY" );
					isOnPropertyChangedFired = true;
				}

				// An empty value is stored as NullDefault.IntDefault with the column flagged null.
				// For example, going from 5 to an empty value marks the column dirty, flags it
				// null and raises the event with IntDefault.
				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("APPLANINSPKEY");
					_logBaseData.APPLANINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_logBaseData.SetNotNull("APPLANINSPKEY");
					_logBaseData.APPLANINSPKEY = value;
				}

				if( isOnPropertyChangedFired )
				{
					InternalOnPropertyChanged("APPLANINSPKEY", _logBaseData.APPLANINSPKEY);
				}
			}
		}

		/// <summary>
		/// Unlike the other columns, LogKey auto-loads on neither get nor set.
		/// </summary>
		public virtual int LogKey
		{
			get
			{
				return _logBaseData.APPLANLOGKEY;
			    
			}
			set
			{
				bool isOnPropertyChangedFired = false;
				bool allowNotifyParent = false;

				// Assigning the current key again does nothing: there is no dirty flag, no reset
				// of IsValid or IsLoaded, no parent notification and no event.
				if( _logBaseData.APPLANLOGKEY != value )
				{
					this.UnderlyingDataStore.SetDirty( "APPLANLOGKEY" );
					allowNotifyParent = true;
					IsValid = false;
					this.IsLoaded = false;
					isOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("APPLANLOGKEY");
					_logBaseData.APPLANLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_logBaseData.SetNotNull("APPLANLOGKEY");
					_logBaseData.APPLANLOGKEY = value;
				}

				// The parent is notified only after the new key is stored, and before the
				// property-changed event.
				if( allowNotifyParent )
				{
					this.NotifyParent();
				}
                
				if( isOnPropertyChangedFired )
				{
					InternalOnPropertyChanged("APPLANLOGKEY", _logBaseData.APPLANLOGKEY);
				}
			}
		}

		/// <summary>
		/// LOGTYPE column, handled in the same way as Inspection, except that empty values are
		/// stored as NullDefault.StringDefault.
		/// </summary>
		public virtual string LogType
		{
			get
			{
				if( CanAutoLoad( "LOGTYPE" ) )
				{
					this.LoadByKey();
				}
				return _logBaseData.LOGTYPE;
				
			}
			set
			{
                if( CanAutoLoad( "LOGTYPE" ) )
                {
	                this.LoadByKey();
                }
				bool isOnPropertyChangedFired = false;

				// String != compares contents, so assigning an equal string held in another
				// instance does not mark the column dirty.
				if( _logBaseData.LOGTYPE != value )
				{
					this.UnderlyingDataStore.SetDirty( "LOGTYPE" );
					isOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("LOGTYPE");
					_logBaseData.LOGTYPE = NullDefault.StringDefault;
				}
				else
				{
					_logBaseData.SetNotNull("LOGTYPE");
					_logBaseData.LOGTYPE = value;
				}

				if( isOnPropertyChangedFired )
				{
					InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
				}
			}
		}

		/// <summary>
		/// APPLANKEY column, with the same auto-load, dirty, null and event order as Inspection.
		/// </summary>
		public virtual int PlanningApplication
		{
			get
			{
				if( CanAutoLoad( "APPLANKEY" ) )
				{
					this.LoadByKey();
				}
				return _logBaseData.APPLANKEY;
				
			}
			set
			{
                if( CanAutoLoad( "APPLANKEY" ) )
                {
	                this.LoadByKey();
                }
				bool isOnPropertyChangedFired = false;

				if( _logBaseData.APPLANKEY != value )
				{
					this.UnderlyingDataStore.SetDirty( "APPLANKEY" );
					isOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("APPLANKEY");
					_logBaseData.APPLANKEY = NullDefault.IntDefault;
				}
				else
				{
					_logBaseData.SetNotNull("APPLANKEY");
					_logBaseData.APPLANKEY = value;
				}

				if( isOnPropertyChangedFired )
				{
					InternalOnPropertyChanged("APPLANKEY", _logBaseData.APPLANKEY);
				}
			}
		}

		/// <summary>
		/// APPLANREVIEWKEY column, with the same handling as Inspection.
		/// </summary>
		public virtual int Review
		{
			get
			{
				if( CanAutoLoad( "APPLANREVIEWKEY" ) )
				{
					this.LoadByKey();
				}
				return _logBaseData.APPLANREVIEWKEY;
				
			}
			set
			{
                if( CanAutoLoad( "APPLANREVIEWKEY" ) )
                {
	                this.LoadByKey();
                }
				bool isOnPropertyChangedFired = false;

				if( _logBaseData.APPLANREVIEWKEY != value )
				{
					this.UnderlyingDataStore.SetDirty( "APPLANREVIEWKEY" );
					isOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("APPLANREVIEWKEY");
					_logBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_logBaseData.SetNotNull("APPLANREVIEWKEY");
					_logBaseData.APPLANREVIEWKEY = value;
				}

				if( isOnPropertyChangedFired )
				{
					InternalOnPropertyChanged("APPLANREVIEWKEY", _logBaseData.APPLANREVIEWKEY);
				}
			}
		}

		/// <summary>
		/// STARTBY string column, handled like LogType.
		/// </summary>
		public virtual string StartedBy
		{
			get
			{
				if( CanAutoLoad( "STARTBY" ) )
				{
					this.LoadByKey();
				}
				return _logBaseData.STARTBY;
				
			}
			set
			{
                if( CanAutoLoad( "STARTBY" ) )
                {
	                this.LoadByKey();
                }
				bool isOnPropertyChangedFired = false;

				if( _logBaseData.STARTBY != value )
				{
					this.UnderlyingDataStore.SetDirty( "STARTBY" );
					isOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("STARTBY");
					_logBaseData.STARTBY = NullDefault.StringDefault;
				}
				else
				{
					_logBaseData.SetNotNull("STARTBY");
					_logBaseData.STARTBY = value;
				}

				if( isOnPropertyChangedFired )
				{
					InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
				}
			}
		}

		/// <summary>
		/// STOPBY string column, handled like LogType.
		/// </summary>
		public virtual string StoppedBy
		{
			get
			{
				if( CanAutoLoad( "STOPBY" ) )
				{
					this.LoadByKey();
				}
				return _logBaseData.STOPBY;
				
			}
			set
			{
                if( CanAutoLoad( "STOPBY" ) )
                {
	                this.LoadByKey();
                }
				bool isOnPropertyChangedFired = false;

				if( _logBaseData.STOPBY != value )
				{
					this.UnderlyingDataStore.SetDirty( "STOPBY" );
					isOnPropertyChangedFired = true;
				}

				if (IsEmptyValue(value))
				{
					_logBaseData.SetNull("STOPBY");
					_logBaseData.STOPBY = NullDefault.StringDefault;
				}
				else
				{
					_logBaseData.SetNotNull("STOPBY");
					_logBaseData.STOPBY = value;
				}

				if( isOnPropertyChangedFired )
				{
					InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
				}
			}
		}

		/// <summary>
		/// Constant license name; it reads no column data.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

		[ ClientVisibility( ClientVisibility.VisibilityLevel.Normal ) ]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Returns the same object the properties write to, so SetDirty and SetNull calls
				// made through it act on _logBaseData.
				return _logBaseData;
			}
		}
		#endregion virtual
		#endregion properties
		#region GetData Methods
		public override object GetDataValue(string name)
		{
			object dataValue= null;
			// The name is matched case-insensitively through ToUpper, so a null name throws
			// NullReferenceException. Names not listed, such as COMMENTS or TOTALTIME, go to the
			// base implementation.
			switch ( name.ToUpper() )
			{
				case ( "APPLANINSPKEY" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					dataValue = _logBaseData.APPLANINSPKEY;
					break;
				}
				case ( "APPLANKEY" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					dataValue = _logBaseData.APPLANKEY;
					break;
				}
				case ( "APPLANLOGKEY" ):
				{
					// The key column is read without auto-load, as in the LogKey getter.
					dataValue = _logBaseData.APPLANLOGKEY;
					break;
				}
				case ( "APPLANREVIEWKEY" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					dataValue = _logBaseData.APPLANREVIEWKEY;
					break;
				}
				case ( "LOGTYPE" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					dataValue = _logBaseData.LOGTYPE;
					break;
				}
				case ( "STARTBY" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					dataValue = _logBaseData.STARTBY;
					break;
				}
				case ( "STOPBY" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					dataValue = _logBaseData.STOPBY;
					break;
				}
				default :
				{
					dataValue = base.GetDataValue(name);
					break;
				}
			}
			return dataValue;
		}
		#endregion GetDataValue Methods
		#region SchemaTable Methods



		/// <summary>
		/// Static entry point; both this method and GetTheSchemaTable return whatever
		/// LogBase.GetSchemaTable supplies.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LogBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LogBase.GetSchemaTable(out oTable);
		}
		#endregion SchemaTable Methods
		#region SetData Methods
		/// <summary>
		/// Name-based setter. The value must already be boxed as exactly Int32 or String. For
		/// example, 5L for APPLANKEY, or null, fails the is test and returns error 28011 with the
		/// column unchanged.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;

			switch ( name.ToUpper() )
			{
				case ( "APPLANINSPKEY" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					// Unlike the property setter, the raw value is stored even when it is empty,
					// and the null flag is set afterwards, so the change event fires before that
					// flag is updated.
					if( value is System.Int32 )
					{
						if( (int)value != _logBaseData.APPLANINSPKEY )
						{
     						this.UnderlyingDataStore.SetDirty( "APPLANINSPKEY" );
							_logBaseData.APPLANINSPKEY = (int)value;
							InternalOnPropertyChanged("APPLANINSPKEY", _logBaseData.APPLANINSPKEY);
						}
						if (IsEmptyValue(value))
						{
							_logBaseData.SetNull("APPLANINSPKEY");
						}
						else
						{
							_logBaseData.SetNotNull("APPLANINSPKEY");
						}
					}
					else
					{
						theResult = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
					}
					break;
				}
				case ( "APPLANKEY" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					if( value is System.Int32 )
					{
						if( (int)value != _logBaseData.APPLANKEY )
						{
     						this.UnderlyingDataStore.SetDirty( "APPLANKEY" );
							_logBaseData.APPLANKEY = (int)value;
							InternalOnPropertyChanged("APPLANKEY", _logBaseData.APPLANKEY);
						}
						if (IsEmptyValue(value))
						{
							_logBaseData.SetNull("APPLANKEY");
						}
						else
						{
							_logBaseData.SetNotNull("APPLANKEY");
						}
					}
					else
					{
						theResult = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
					}
					break;
				}
				case ( "APPLANLOGKEY" ):
				{
					if( value is System.Int32 )
					{
						if( (int)value != _logBaseData.APPLANLOGKEY )
						{
							// The order of steps for a changed key is: mark dirty, clear IsValid
							// and IsLoaded, store the key, notify the parent, then raise the
							// event.
							bool allowNotifyParent = true;
	 						this.UnderlyingDataStore.SetDirty( "APPLANLOGKEY" );
							IsValid = false;
							base.IsLoaded = false;
							_logBaseData.APPLANLOGKEY = (int)value;
							if(allowNotifyParent)
							{
								this.NotifyParent();
							}
							InternalOnPropertyChanged("APPLANLOGKEY", _logBaseData.APPLANLOGKEY);
						}
						// The null flag is updated even when the key is unchanged, so calling
						// again with the same empty value still flags the column null.
						if (IsEmptyValue(value))
						{
							_logBaseData.SetNull("APPLANLOGKEY");
						}
						else
						{
							_logBaseData.SetNotNull("APPLANLOGKEY");
						}
					}
					else
					{
						theResult = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
					}
					break;
				}
				case ( "APPLANREVIEWKEY" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					if( value is System.Int32 )
					{
						if( (int)value != _logBaseData.APPLANREVIEWKEY )
						{
     						this.UnderlyingDataStore.SetDirty( "APPLANREVIEWKEY" );
							_logBaseData.APPLANREVIEWKEY = (int)value;
							InternalOnPropertyChanged("APPLANREVIEWKEY", _logBaseData.APPLANREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_logBaseData.SetNull("APPLANREVIEWKEY");
						}
						else
						{
							_logBaseData.SetNotNull("APPLANREVIEWKEY");
						}
					}
					else
					{
						theResult = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
					}
					break;
				}
				case ( "LOGTYPE" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					if( value is System.String )
					{
						// Compares string contents as the property setter does; an equal string
						// leaves the column clean and raises no event.
						if( (string)value != _logBaseData.LOGTYPE )
						{
     						this.UnderlyingDataStore.SetDirty( "LOGTYPE" );
							_logBaseData.LOGTYPE = (string)value;
							InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
						}
						if (IsEmptyValue(value))
						{
							_logBaseData.SetNull("LOGTYPE");
						}
						else
						{
							_logBaseData.SetNotNull("LOGTYPE");
						}
					}
					else
					{
						theResult = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ) );
					}
					break;
				}
				case ( "STARTBY" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					if( value is System.String )
					{
						if( (string)value != _logBaseData.STARTBY )
						{
     						this.UnderlyingDataStore.SetDirty( "STARTBY" );
							_logBaseData.STARTBY = (string)value;
							InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
						}
						if (IsEmptyValue(value))
						{
							_logBaseData.SetNull("STARTBY");
						}
						else
						{
							_logBaseData.SetNotNull("STARTBY");
						}
					}
					else
					{
						theResult = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ) );
					}
					break;
				}
				case ( "STOPBY" ):
				{
					if( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					if( value is System.String )
					{
						if( (string)value != _logBaseData.STOPBY )
						{
     						this.UnderlyingDataStore.SetDirty( "STOPBY" );
							_logBaseData.STOPBY = (string)value;
							InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
						}
						if (IsEmptyValue(value))
						{
							_logBaseData.SetNull("STOPBY");
						}
						else
						{
							_logBaseData.SetNotNull("STOPBY");
						}
					}
					else
					{
						theResult = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ) );
					}
					break;
				}
				default :
				{
					// The base result is returned as is, so an unknown name reports whatever the
					// base class decides.
					theResult = base.SetDataValue(name, value);
					break;
				}
			}
			return theResult;
		}
		#endregion SetData Methods
		#region Other
		/// <summary>
		/// Resets all fifteen columns of _logBaseData to their type's NullDefault before the base
		/// reset runs. That includes columns with no property here, such as ADDBY, COMMENTS,
		/// MODDTTM and TOTALTIME. It calls no SetNull, so no null flags are changed by this method
		/// itself.
		/// </summary>
		public override void SetDefaultValues()
		{
			_logBaseData.ADDBY = NullDefault.StringDefault;
			_logBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_logBaseData.APPLANINSPKEY = NullDefault.IntDefault;
			_logBaseData.APPLANKEY = NullDefault.IntDefault;
			_logBaseData.APPLANLOGKEY = NullDefault.IntDefault;
			_logBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
			_logBaseData.COMMENTS = NullDefault.StringDefault;
			_logBaseData.LOGTYPE = NullDefault.StringDefault;
			_logBaseData.MODBY = NullDefault.StringDefault;
			_logBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_logBaseData.STARTBY = NullDefault.StringDefault;
			_logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_logBaseData.STOPBY = NullDefault.StringDefault;
			_logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
			_logBaseData.TOTALTIME = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}

		#endregion Other
	}
}
