using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Auto Generated Collection of PlanningConditionInheritanceProjectApplTypeBase objects.
	/// </summary>
	[GeneratedCode( "Example Code Generator Rev 8.4.0.0", "8.4.0.0" )]
	public class PlanningConditionInheritanceProjectApplTypeCollectionBase : LinkComponentCollection , IPlanningConditionInheritanceProjectApplTypeCollectionBase
	{
		/// <summary>
		/// The data context for this collection.
		/// </summary>
		PlanningConditionInheritanceProjectApplTypeBase.PlanningConditionInheritanceProjectApplTypeBaseData _planningConditionInheritanceProjectApplTypeBaseData = new PlanningConditionInheritanceProjectApplTypeBase.PlanningConditionInheritanceProjectApplTypeBaseData();

		#region Constructors

		
		/// <summary>
		/// Initializes a new instance of collection of PlanningConditionInheritanceProjectApplTypeBase records.
		/// </summary>
		public PlanningConditionInheritanceProjectApplTypeCollectionBase() : base()
		{
			m_sTableName = "PLANPLCONDINHERITPROJAPPLTYPE";
			 
			// Primary Key / Foreign Keys 
			KeyColumns.Add( new DBRef( m_sTableName, "PLANPLCNDINHRTPROJAPPLKEY" ));

			 //build the parent linkages
			ParentLinkages.Add( new DBParentLinkage("APPLANPLCONDINHERITKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE") );
			 
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Serialization Context</param>
		public PlanningConditionInheritanceProjectApplTypeCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "PLANPLCONDINHERITPROJAPPLTYPE";
			
			// Primary Key / Foreign Keys 
			KeyColumns.Add( new DBRef( m_sTableName, "PLANPLCNDINHRTPROJAPPLKEY" ));

			 //build the parent linkages
			ParentLinkages.Add( new DBParentLinkage("APPLANPLCONDINHERITKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE") );
			
			SetDefaultValues();
		}

		#endregion Constructors
		
		#region Properties

		#region Generated Code
        /// <summary>
        /// The ChildMoniker of the underlying component type of this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.PlanningConditionInheritanceProjectApplType";
			}
		}

		#region APPROJDEFNKEY Property ApplicationType
		/// <summary>
		///  Access to the APPROJDEFNKEY property
		/// </summary>
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APPROJDEFNKEY"))
					LoadByKey();
				return _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APPROJDEFNKEY"))
					LoadByKey();
				bool changed = false;
				if (_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY != value)
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("APPROJDEFNKEY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetNull("APPROJDEFNKEY");
					_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("APPROJDEFNKEY");
					_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY = value;
				}
				if (changed)

					InternalOnPropertyChanged("APPROJDEFNKEY", _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY);
			}
		}
		#endregion

		#region APPLANPLCONDINHERITKEY Property PlanningConditionInheritance
		/// <summary>
		///  Access to the APPLANPLCONDINHERITKEY property
		/// </summary>
		public virtual int PlanningConditionInheritance
		{
			get
			{
				if (CanAutoLoad("APPLANPLCONDINHERITKEY"))
					LoadByKey();
				return _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANPLCONDINHERITKEY"))
					LoadByKey();
				bool changed = false;
				if (_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY != value)
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("APPLANPLCONDINHERITKEY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetNull("APPLANPLCONDINHERITKEY");
					_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
					_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY = value;
				}
				if (changed)

					InternalOnPropertyChanged("APPLANPLCONDINHERITKEY", _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY);
			}
		}
		#endregion

		#region PLANPLCNDINHRTPROJAPPLKEY Property
		/// <summary>
		/// Key property PlanningConditionInheritanceProjectApplicationKey
		/// </summary>
		public virtual int PlanningConditionInheritanceProjectApplicationKey
		{
			get
			{
				return _planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY;
			}
			set
			{
				bool keyPropertyChangedEventRequired = false;
				bool parentKeyPropertyChanged = false;
				if (_planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY != value)
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("PLANPLCNDINHRTPROJAPPLKEY");
					parentKeyPropertyChanged = true;

					//data matching is lost.
					IsValid = false;
					IsLoaded = false;
					keyPropertyChangedEventRequired = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetNull("PLANPLCNDINHRTPROJAPPLKEY");
					_planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("PLANPLCNDINHRTPROJAPPLKEY");
					_planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY = value;
				}
				if (keyPropertyChangedEventRequired)
				{
					//fire the notify parent for the destination key
					NotifyParent();
				}
				if (parentKeyPropertyChanged)
					InternalOnPropertyChanged("PLANPLCNDINHRTPROJAPPLKEY", _planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY);
			}
		}
		#endregion

		/// <summary>
		/// The CDR license that this package represents. eg Land Management.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}

		/// <summary>
		/// Direct access to the underlying component data
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Hidden )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningConditionInheritanceProjectApplTypeBaseData;
			}
		}
		#endregion

		#region Database constraints

		#endregion Generated Code
		#endregion Properties

		#region Public Methods

		#region Generated Code

		/// <summary>
		/// Returns the value of a specified property
		/// </summary>
		/// <param name="name"></param>
		/// <remarks>The name parameter is NOT case sensitive</remarks>
		/// <returns>The value of a specified property</returns>
		public override object GetDataValue( string name )
		{
			object value = null;

			switch ( name.ToUpper() )
			{
			#region Generated Code
				case "APPLANPLCONDINHERITKEY":

					if (CanAutoLoad( name ))
						LoadByKey();
					value = _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY;
					break;

				case "APPROJDEFNKEY":

					if (CanAutoLoad( name ))
						LoadByKey();
					value = _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY;
					break;

				case "PLANPLCNDINHRTPROJAPPLKEY":
					value = _planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY;
					break;

				#endregion Generated Code
				default:
					value = base.GetDataValue( name );
					break;
			}
			
			return value;
		}

		/// <summary>
		/// Returns the schema for this component.
		/// </summary>
		/// <param name="oTable">out param to contain schema info</param>
		/// <returns>Result</returns>
		public static new Result GetSchemaTable( out SchemaTable oTable )
		{
			return PlanningConditionInheritanceProjectApplTypeBase.GetSchemaTable( out oTable );
		}
		
		/// <summary>
		/// Returns the schema for this component.
		/// </summary>
		/// <param name="oTable">out param to contain schema info</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return PlanningConditionInheritanceProjectApplTypeBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Sets the value of a specified property
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <remarks>The name parameter is NOT case sensitive</remarks>
		/// <returns></returns>
		public override Result SetDataValue( string name, Object value )
		{
			Result result = Result.Success;

			switch ( name.ToUpper() )
			{
			#region Generated Code
				case "APPLANPLCONDINHERITKEY":

					if (CanAutoLoad( name ))
						LoadByKey();
					if (value is int)
					{
						if ( Convert.ToInt32( value ) != _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY)
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("APPLANPLCONDINHERITKEY");
							_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY = Convert.ToInt32( value );
							InternalOnPropertyChanged("APPLANPLCONDINHERITKEY", _planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY);
						}
						if (IsEmptyValue( value ))
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNull("APPLANPLCONDINHERITKEY");
						}
						else
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) ); 

					break;

				case "APPROJDEFNKEY":

					if (CanAutoLoad( name ))
						LoadByKey();
					if (value is int)
					{
						if ( Convert.ToInt32( value ) != _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY)
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("APPROJDEFNKEY");
							_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY = Convert.ToInt32( value );
							InternalOnPropertyChanged("APPROJDEFNKEY", _planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY);
						}
						if (IsEmptyValue( value ))
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNull("APPROJDEFNKEY");
						}
						else
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("APPROJDEFNKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) ); 

					break;

				case "PLANPLCNDINHRTPROJAPPLKEY":
					if (value is int)
					{
						if ( Convert.ToInt32( value ) != _planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY) 
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetDirty("PLANPLCNDINHRTPROJAPPLKEY");

							//data matching is lost.
							IsValid = false;
							IsLoaded = false;

							_planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY = Convert.ToInt32( value );
							//notify parent about this key value change
							NotifyParent();

							//notify all child components about key value change
							InternalOnPropertyChanged("PLANPLCNDINHRTPROJAPPLKEY", _planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY);
						}
						if (IsEmptyValue( value ))
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNull("PLANPLCNDINHRTPROJAPPLKEY");
						}
						else
						{
							_planningConditionInheritanceProjectApplTypeBaseData.SetNotNull("PLANPLCNDINHRTPROJAPPLKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)) ); 

					break;

				#endregion Generated Code
				default:
					result = base.SetDataValue( name, value );
					break;
			}
			return result;
		}
		/// <summary>
		/// Set the default values
		/// </summary>
		public override void SetDefaultValues()
		{
			//get/set belonging to a component
			_planningConditionInheritanceProjectApplTypeBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.APPLANPLCONDINHERITKEY = NullDefault.IntDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionInheritanceProjectApplTypeBaseData.PLANPLCNDINHRTPROJAPPLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion Generated Code
		#endregion Public Methods
	}
}
