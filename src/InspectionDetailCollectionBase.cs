using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
  /// <summary>Collection Class for the InspectionDetail business component.</summary>
  /// <seealso cref="InspectionDetailBase"/>
  [GeneratedCode("Component Code Generator Rev 8.4.0.0","8.4.0.0")]
  public class InspectionDetailCollectionBase : ComponentCollection, IInspectionDetailCollectionBase
	{
    #region "Private variables and properties..."

		private InspectionDetailBase.InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBase.InspectionDetailBaseData();
    /// <summary>Builds the base collection and sets all the internal properties.</summary>
		public InspectionDetailCollectionBase() : base() 
		{
			m_sTableName = "PLANINSPDETAIL";
			// define the entities keys
			KeyColumns.Add( new DBRef(m_sTableName, "APPLANINSPDTLKEY" ) );
			// define the parent linkages
			ParentLinkages.Add( new DBParentLinkage( "APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP" ) );
			ParentLinkages.Add( new DBParentLinkage( "APPLANINSPDTLTYPEKEY", "APPLANINSPDTLTYPEKEY", "PLANINSPDETAILTYPE" ) );            
			SetDefaultValues();
		}		

    /// <summary>Constructor, create an empty instance of the component type which loads itself from the given SerializationInfo and StreamingContext values.</summary>
    /// <param name="info">The serialization info for this component.</param>
    /// <param name="context">The streaming context for this component.</param>
    /// <exception cref="SerializationException">Thrown for any error when reading from the info structure.</exception>
    public InspectionDetailCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context ) 
    {
			m_sTableName = "PLANINSPDETAIL";
			// define the entities keys
			KeyColumns.Add( new DBRef(m_sTableName, "APPLANINSPDTLKEY" ) );
			// define the parent linkages
			ParentLinkages.Add( new DBParentLinkage( "APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP" ) );
			ParentLinkages.Add( new DBParentLinkage( "APPLANINSPDTLTYPEKEY", "APPLANINSPDTLTYPEKEY", "PLANINSPDETAILTYPE" ) );            
			SetDefaultValues();
    }

    /// <summary>Gets the name of the underlying business component, used for constructing collections.</summary>
    /// <value>The name of the underlying business component.</value>
    protected override string ChildMoniker { get { return "Welririx.CDR.Planning.InspectionDetail"; } }

    /// <summary>Attribute Inspection</summary>
    /// <value>System.Int32</value>
    public virtual int Inspection
    {
      get
      {
        if ( CanAutoLoad( "APPLANINSPKEY" ) ) LoadByKey();
        return _inspectionDetailBaseData.APPLANINSPKEY;
      }
      set
      {
        if ( CanAutoLoad( "APPLANINSPKEY" ) ) LoadByKey();
        bool changed = false;
        if (_inspectionDetailBaseData.APPLANINSPKEY != value)
        {
          _inspectionDetailBaseData.SetDirty("APPLANINSPKEY");
          changed = true;
        }
        if ( Component.IsEmptyValue( value ) )
        {
          _inspectionDetailBaseData.SetNull("APPLANINSPKEY");
          _inspectionDetailBaseData.APPLANINSPKEY = NullDefault.IntDefault;
        }
        else
        {
          _inspectionDetailBaseData.SetNotNull("APPLANINSPKEY");
          _inspectionDetailBaseData.APPLANINSPKEY = value;
        }
        if ( changed ) InternalOnPropertyChanged( "APPLANINSPKEY", _inspectionDetailBaseData.APPLANINSPKEY );
      }
    }

    /// <summary>Attribute InspectionDetail</summary>
    /// <value>System.Int32</value>
    public virtual int InspectionDetailKey
    {
      get 
      {
        return _inspectionDetailBaseData.APPLANINSPDTLKEY;
      }
      set
      {
        bool changed = false;
        bool primaryKeyChanged = false;
        if (_inspectionDetailBaseData.APPLANINSPDTLKEY != value)
        {
          _inspectionDetailBaseData.SetDirty("APPLANINSPDTLKEY");
          primaryKeyChanged = true;
          IsValid = false;
          IsLoaded = false;
          changed = true;
        }
        if ( Component.IsEmptyValue( value ) )
        {
          _inspectionDetailBaseData.SetNull("APPLANINSPDTLKEY");
          _inspectionDetailBaseData.APPLANINSPDTLKEY = NullDefault.IntDefault;
        }
        else
        {
          _inspectionDetailBaseData.SetNotNull("APPLANINSPDTLKEY");
          _inspectionDetailBaseData.APPLANINSPDTLKEY = value;
        }
        if ( changed ) NotifyParent();
        if ( primaryKeyChanged ) InternalOnPropertyChanged( "APPLANINSPDTLKEY", _inspectionDetailBaseData.APPLANINSPDTLKEY );
      }
    }

    /// <summary>Attribute InspectionDetailType</summary>
    /// <value>System.Int32</value>
    public virtual int InspectionDetailType
    {
      get
      {
        if ( CanAutoLoad( "APPLANINSPDTLTYPEKEY" ) ) LoadByKey();
        return _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY;
      }
      set
      {
        if ( CanAutoLoad( "APPLANINSPDTLTYPEKEY" ) ) LoadByKey();
        bool changed = false;
        if (_inspectionDetailBaseData.APPLANINSPDTLTYPEKEY != value)
        {
          _inspectionDetailBaseData.SetDirty("APPLANINSPDTLTYPEKEY");
          changed = true;
        }
        if ( Component.IsEmptyValue( value ) )
        {
          _inspectionDetailBaseData.SetNull("APPLANINSPDTLTYPEKEY");
          _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _inspectionDetailBaseData.SetNotNull("APPLANINSPDTLTYPEKEY");
          _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY = value;
        }
        if ( changed ) InternalOnPropertyChanged( "APPLANINSPDTLTYPEKEY", _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY );
      }
    }

    /// <summary>Needed by the design-time licensing mechanism, to specify what license you want to work against.</summary>
    /// <value>A string specifying the license name.</value>
    public override string SystemLicense 
    {
      get
      {
        return "CDR Planning";
      }
    }

    /// <summary>A IComponentData reference</summary>
    /// <value>A IComponentData reference.</value>
    [ClientVisibility( ClientVisibility.VisibilityLevel.CommunicationsOnly )]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _inspectionDetailBaseData;
      }
    }

    /// <summary>Implement the way to get back a typed value.</summary>
		public override object GetDataValue( string name )
		{
			object result = null;
			switch (name.ToUpper())
			{
        case "APPLANINSPDTLKEY":
          result = _inspectionDetailBaseData.APPLANINSPDTLKEY;
          break;
        case "APPLANINSPDTLTYPEKEY":
          if ( CanAutoLoad( name ) ) LoadByKey();
          result = _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY;
          break;
        case "APPLANINSPKEY":
          if ( CanAutoLoad( name ) ) LoadByKey();
          result = _inspectionDetailBaseData.APPLANINSPKEY;
          break;
			  default:
				  result = base.GetDataValue( name );
				  break;
			}
			return result;
		}
   
    /// <summary>Retrieves a SchemaTable with the structure for the component.</summary>
    /// <param name="oTable">The SchemaTable that has been loaded with the component structure.</param>
    /// <returns>Sucess or detailed failure information.</returns>
    public static Result GetSchemaTable( out SchemaTable oTable )
    {
      return InspectionDetailBase.GetSchemaTable( out oTable );
    }

    /// <summary>Retrieves a SchemaTable with the structure for the component.</summary>
    /// <param name="oTable">The SchemaTable that has been loaded with the component structure.</param>
    /// <returns>Sucess or detailed failure information.</returns>
    protected override Result GetTheSchemaTable( out SchemaTable oTable )
    {
      oTable = null;
		  return InspectionDetailBase.GetSchemaTable( out oTable );
    }

    /// <summary>Implement the way to set a typed value.</summary>
		public override Result SetDataValue( string name, object value )
		{
      Result result = Result.Success;
			switch ( name.ToUpper() )
			{
				case "APPLANINSPDTLKEY":
          if ( value is System.Int32 )
          {
            if ( (int)value != _inspectionDetailBaseData.APPLANINSPDTLKEY )
            {
              _inspectionDetailBaseData.SetDirty( "APPLANINSPDTLKEY" );
              IsValid = false;
              IsLoaded = false;
              _inspectionDetailBaseData.APPLANINSPDTLKEY = ( int )value;
              NotifyParent();
              InternalOnPropertyChanged( "APPLANINSPDTLKEY" , _inspectionDetailBaseData.APPLANINSPDTLKEY );
            }
            if ( IsEmptyValue( value ) )
            {
              _inspectionDetailBaseData.SetNull("APPLANINSPDTLKEY");
            }
            else
            {
              _inspectionDetailBaseData.SetNotNull("APPLANINSPDTLKEY");
            }
          }
          else
            result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          break;
        case "APPLANINSPDTLTYPEKEY":
          if ( CanAutoLoad( name ) ) LoadByKey();
          if ( value is System.Int32 )
          {
            if ( (int)value != _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY )
            {
              _inspectionDetailBaseData.SetDirty( "APPLANINSPDTLTYPEKEY" );
              _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY = ( int )value;
              InternalOnPropertyChanged( "APPLANINSPDTLTYPEKEY" , _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY );
            }
            if ( IsEmptyValue( value ) )
            {
              _inspectionDetailBaseData.SetNull("APPLANINSPDTLTYPEKEY");
            }
            else
            {
              _inspectionDetailBaseData.SetNotNull("APPLANINSPDTLTYPEKEY");
            }
          }
          else
            result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          break;
        case "APPLANINSPKEY":
          if ( CanAutoLoad( name ) ) LoadByKey();
          if ( value is System.Int32 )
          {
            if ( (int)value != _inspectionDetailBaseData.APPLANINSPKEY )
            {
              _inspectionDetailBaseData.SetDirty( "APPLANINSPKEY" );
              _inspectionDetailBaseData.APPLANINSPKEY = ( int )value;
              InternalOnPropertyChanged( "APPLANINSPKEY" , _inspectionDetailBaseData.APPLANINSPKEY );
            }
            if ( IsEmptyValue( value ) )
            {
              _inspectionDetailBaseData.SetNull("APPLANINSPKEY");
            }
            else
            {
              _inspectionDetailBaseData.SetNotNull("APPLANINSPKEY");
            }
          }
          else
            result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
          break;
        default:
          result = base.SetDataValue( name, value );
				  break; 
      }
      return result;
    }

    /// <summary>Reset all of the instance variables to their database recognized null or default values.</summary>
		public override void SetDefaultValues()
		{
			_inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailBaseData.APPLANINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APPLANINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APPLANINSPKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
    #endregion
  } //end of class InspectionDetailCollectionBase
} //end of namespace Welririx.CDR.Planning
