#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

#endregion Using Directives

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Component Collection Base object for Welririx.CDR.Planning.InspectionCodeViolation
	/// </summary>
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionCodeViolationCollectionBase : ComponentCollection , IInspectionCodeViolationCollectionBase
	{
		private InspectionCodeViolationBase.InspectionCodeViolationBaseData _inspectionCodeViolationBaseData = new InspectionCodeViolationBase.InspectionCodeViolationBaseData();

		#region Class Constructors

		/// <summary>
		/// InspectionCodeViolationCollectionBase object constructor.
		/// </summary>
		public InspectionCodeViolationCollectionBase()
			: base()
		{
			m_sTableName = "PLANFAILED";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANFAILKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP"));
            SetDefaultValues();
		}

		/// <summary>
		/// InspectionCodeViolationCollectionBase object constructor.
		/// </summary>
		public InspectionCodeViolationCollectionBase(  System.Runtime.Serialization.SerializationInfo info , System.Runtime.Serialization.StreamingContext context ) : base( info , context )
		{
			m_sTableName = "PLANFAILED";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANFAILKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP"));
            SetDefaultValues();
		}
		#endregion Class Constructors
		#region Class Properties
		/// <summary>
		/// Moniker of the child object to use while loading from the database.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.InspectionCodeViolation";
			}
		}
		/// <summary>
		/// CodeViolation property..
		/// </summary>
		public virtual string CodeViolation
		{
			get
			{
				if (CanAutoLoad("FAILED"))
				{
					LoadByKey();
				}
				return _inspectionCodeViolationBaseData.FAILED;
			}
			set
			{
				if (CanAutoLoad("FAILED"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_inspectionCodeViolationBaseData.FAILED != value)
				{
					_inspectionCodeViolationBaseData.SetDirty( "FAILED" );
					isPropertyChanged = true;
				}

				if( Component.IsEmptyValue( value ) )
				{
					_inspectionCodeViolationBaseData.SetNull( "FAILED" );
					_inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull( "FAILED" );
					_inspectionCodeViolationBaseData.FAILED = value;
				}
				if (isPropertyChanged)	InternalOnPropertyChanged( "FAILED" , _inspectionCodeViolationBaseData.FAILED);
			}
		}
		/// <summary>
		/// Inspection property..
		/// </summary>
		public virtual int Inspection
		{
			get
			{
				if (CanAutoLoad("APPLANINSPKEY"))
				{
					LoadByKey();
				}
				return _inspectionCodeViolationBaseData.APPLANINSPKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANINSPKEY"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_inspectionCodeViolationBaseData.APPLANINSPKEY != value)
				{
					_inspectionCodeViolationBaseData.SetDirty( "APPLANINSPKEY" );
					isPropertyChanged = true;
				}

				if( Component.IsEmptyValue( value ) )
				{
					_inspectionCodeViolationBaseData.SetNull( "APPLANINSPKEY" );
					_inspectionCodeViolationBaseData.APPLANINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull( "APPLANINSPKEY" );
					_inspectionCodeViolationBaseData.APPLANINSPKEY = value;
				}
				if (isPropertyChanged)	InternalOnPropertyChanged( "APPLANINSPKEY" , _inspectionCodeViolationBaseData.APPLANINSPKEY);
			}
		}
		/// <summary>
		/// InspectionCodeViolationKey property..
		/// </summary>
		public virtual int InspectionCodeViolationKey
		{
			get
			{
				return _inspectionCodeViolationBaseData.APPLANFAILKEY;
			}
			set
			{
				bool isParentChanged = false;
				bool isPropertyChanged = false;
				if (_inspectionCodeViolationBaseData.APPLANFAILKEY != value)
				{
					_inspectionCodeViolationBaseData.SetDirty( "APPLANFAILKEY" );
					isPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isParentChanged = true;
				}

				if( Component.IsEmptyValue( value ) )
				{
					_inspectionCodeViolationBaseData.SetNull( "APPLANFAILKEY" );
					_inspectionCodeViolationBaseData.APPLANFAILKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull( "APPLANFAILKEY" );
					_inspectionCodeViolationBaseData.APPLANFAILKEY = value;
				}
				if ( isParentChanged ) NotifyParent();
				if (isPropertyChanged)	InternalOnPropertyChanged( "APPLANFAILKEY" , _inspectionCodeViolationBaseData.APPLANFAILKEY);
			}
		}
		/// <summary>
		/// ViolationStatus property..
		/// </summary>
		public virtual string ViolationStatus
		{
			get
			{
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				return _inspectionCodeViolationBaseData.STATUS;
			}
			set
			{
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_inspectionCodeViolationBaseData.STATUS != value)
				{
					_inspectionCodeViolationBaseData.SetDirty( "STATUS" );
					isPropertyChanged = true;
				}

				if( Component.IsEmptyValue( value ) )
				{
					_inspectionCodeViolationBaseData.SetNull( "STATUS" );
					_inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull( "STATUS" );
					_inspectionCodeViolationBaseData.STATUS = value;
				}
				if (isPropertyChanged)	InternalOnPropertyChanged( "STATUS" , _inspectionCodeViolationBaseData.STATUS);
			}
		}
		/// <summary>
		/// SystemLicense property..
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		/// <summary>
		/// Reference this collection directly to its data store..
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.ClientIfRules )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (IComponentData)_inspectionCodeViolationBaseData;
			}
		}

		#endregion Class Properties
		#region Class Methods
		#region Data Methods
		/// <summary>
		/// Retrieves the value of the specified property.
		/// </summary>
		public override object GetDataValue( string name )
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "APPLANFAILKEY":
					value = _inspectionCodeViolationBaseData.APPLANFAILKEY;
					break;
				case "APPLANINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.APPLANINSPKEY;
					break;
				case "FAILED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.FAILED;
					break;
				case "STATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _inspectionCodeViolationBaseData.STATUS;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// Gets the SchemaTable information of the underlying data.
		/// </summary>
		public static new Result GetSchemaTable( out SchemaTable oTable )
		{
			return InspectionCodeViolationBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Gets the SchemaTable information of the underlying data.
		/// </summary>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;

			return InspectionCodeViolationBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Set the specified property to the specified value.
		/// </summary>
		public override Welririx.Core.Result SetDataValue( string name , object value )
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "APPLANFAILKEY":
					if ( value is int ) 
					{
						if ((int)value != _inspectionCodeViolationBaseData.APPLANFAILKEY)
						{
							_inspectionCodeViolationBaseData.SetDirty( "APPLANFAILKEY" );
							IsValid = false;
							IsLoaded = false;
							_inspectionCodeViolationBaseData.APPLANFAILKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged( "APPLANFAILKEY" , _inspectionCodeViolationBaseData.APPLANFAILKEY );
						}
						if( Component.IsEmptyValue( value ) )
						{
							_inspectionCodeViolationBaseData.SetNull( "APPLANFAILKEY" );
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull( "APPLANFAILKEY" ); 
						}
					}
					else
					{
						oResult = new Result( 28011 , ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue" , name, "System.Int32" , Convert.ToString( value ) ) );
					}
					break;
				case "APPLANINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is int ) 
					{
						if ((int)value != _inspectionCodeViolationBaseData.APPLANINSPKEY)
						{
							_inspectionCodeViolationBaseData.SetDirty( "APPLANINSPKEY" );
							_inspectionCodeViolationBaseData.APPLANINSPKEY = (int)value;
							InternalOnPropertyChanged( "APPLANINSPKEY" , _inspectionCodeViolationBaseData.APPLANINSPKEY );
						}
						if( Component.IsEmptyValue( value ) )
						{
							_inspectionCodeViolationBaseData.SetNull( "APPLANINSPKEY" );
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull( "APPLANINSPKEY" ); 
						}
					}
					else
					{
						oResult = new Result( 28011 , ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue" , name, "System.Int32" , Convert.ToString( value ) ) );
					}
					break;
				case "FAILED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is string ) 
					{
						if ((string)value != _inspectionCodeViolationBaseData.FAILED)
						{
							_inspectionCodeViolationBaseData.SetDirty( "FAILED" );
							_inspectionCodeViolationBaseData.FAILED = (string)value;
							InternalOnPropertyChanged( "FAILED" , _inspectionCodeViolationBaseData.FAILED );
						}
						if( Component.IsEmptyValue( value ) )
						{
							_inspectionCodeViolationBaseData.SetNull( "FAILED" );
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull( "FAILED" ); 
						}
					}
					else
					{
						oResult = new Result( 28011 , ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue" , name, "System.String" , Convert.ToString( value ) ) );
					}
					break;
				case "STATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is string ) 
					{
						if ((string)value != _inspectionCodeViolationBaseData.STATUS)
						{
							_inspectionCodeViolationBaseData.SetDirty( "STATUS" );
							_inspectionCodeViolationBaseData.STATUS = (string)value;
							InternalOnPropertyChanged( "STATUS" , _inspectionCodeViolationBaseData.STATUS );
						}
						if( Component.IsEmptyValue( value ) )
						{
							_inspectionCodeViolationBaseData.SetNull( "STATUS" );
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull( "STATUS" ); 
						}
					}
					else
					{
						oResult = new Result( 28011 , ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue" , name, "System.String" , Convert.ToString( value ) ) );
					}
					break;
				default:
					oResult = base.SetDataValue( name , value );
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Set all of the object's properties to their correct initial values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.APPLANFAILKEY = NullDefault.IntDefault;
			_inspectionCodeViolationBaseData.APPLANINSPKEY = NullDefault.IntDefault;
			_inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion Data Methods
		#endregion Class Methods
	}
}
