using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;


#pragma warning disable 1591

namespace Welririx.CDR.Planning
{
	#region OccupancyTypeGroupLinkBase 
	
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class OccupancyTypeGroupLinkBase : LinkComponent, IOccupancyTypeGroupLinkBase
	{
   #region Static OccupancyTypeGroupLinkBase Declarations

   protected static SchemaTable m_SchemaTable;
	private static object m_SchemaTableSync = new object();

	#endregion

	#region OccupancyTypeGroupLinkData Structure

	//--------------------------------------------------------------------------
	/// <summary>
	/// This data structure is for OccupancyTypeGroupLink
	/// </summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class OccupancyTypeGroupLinkBaseData : ComponentData<OccupancyTypeGroupLinkBase.OccupancyTypeGroupLinkBaseData>
	{ 
      public String ADDBY;
      public DateTime ADDDTTM;
      public Int32 FILTERGRP;
      public String MODBY;
      public DateTime MODDTTM;
      public String OCCTYPE;

      public OccupancyTypeGroupLinkBaseData()
      : base(6)
      {
      }

		public override int GetColumnIndex(string name)
		{
			int indx = -1;
			switch ( name.ToUpper() )
			{
            case "ADDBY":
				{
				  indx = 0;
				  break;
				}

            case "ADDDTTM":
				{
				  indx = 1;
				  break;
				}

            case "FILTERGRP":
				{
				  indx = 2;
				  break;
				}

            case "MODBY":
				{
				  indx = 3;
				  break;
				}

            case "MODDTTM":
				{
				  indx = 4;
				  break;
				}

            case "OCCTYPE":
				{
				  indx = 5;
				  break;
				}

		   }
		   return indx;
		}
		//--------------------------------------------------------------------------
		protected override void Copy(OccupancyTypeGroupLinkBaseData from, OccupancyTypeGroupLinkBaseData to )
	    {
          to.ADDBY = from.ADDBY;
          to.ADDDTTM = from.ADDDTTM;
          to.FILTERGRP = from.FILTERGRP;
          to.MODBY = from.MODBY;
          to.MODDTTM = from.MODDTTM;
          to.OCCTYPE = from.OCCTYPE;
	    }
	}
	//--------------------------------------------------------------------------
	#endregion OccupancyTypeGroupLinkData Structure

	#region OccupancyTypeGroupLink private members

	//--------------------------------------------------------------------------
	private OccupancyTypeGroupLinkBaseData _occupancyTypeGroupLinkBaseData	= new OccupancyTypeGroupLinkBaseData();
	//--------------------------------------------------------------------------
	#endregion OccupancyTypeGroupLink private members

	#region Public Constructors

	//--------------------------------------------------------------------------
	/// <summary>
	///  Default Constructor
	/// </summary>
	//--------------------------------------------------------------------------
	public OccupancyTypeGroupLinkBase() : base()
	{
		m_sTableName	= "PLANOCCTYPEGRPLINK";
	 	KeyColumns.Add( new DBRef( m_sTableName, "FILTERGRP" ) );
	 	KeyColumns.Add( new DBRef( m_sTableName, "OCCTYPE" ) );
	
		ParentLinkages.Add( new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
		ParentLinkages.Add( new DBParentLinkage("OCCTYPE", "CODE", "PLANOCCUPANCYTYPE"));
		SetDefaultValues();
	}
    //--------------------------------------------------------------------------
	/// <summary>
	///  Constructor used ocassionally, when a component must be deserialized remotely.
	///  Welririx's interneal systems use this constructor to serialize this component.
	/// </summary>
	/// <param name="info"> Serialized Object data </param>
	/// <param name="context"> Streaming Context data </param>
	//--------------------------------------------------------------------------
	public OccupancyTypeGroupLinkBase(
		   System.Runtime.Serialization.SerializationInfo info,
		   System.Runtime.Serialization.StreamingContext context )
		   :
		   base( info, context )
	{
		m_sTableName	= "PLANOCCTYPEGRPLINK";
	 	KeyColumns.Add( new DBRef( m_sTableName, "FILTERGRP" ) );
	 	KeyColumns.Add( new DBRef( m_sTableName, "OCCTYPE" ) );
	
		ParentLinkages.Add( new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
		ParentLinkages.Add( new DBParentLinkage("OCCTYPE", "CODE", "PLANOCCUPANCYTYPE"));
		SetDefaultValues();
	}
 	#endregion

	#region Public Properties

	//--------------------------------------------------------------------------
	/// <summary>
	/// FilterGroup Child Component
	/// </summary>
	//--------------------------------------------------------------------------
	public virtual IFilterGroup FilterGroup
	{
    	get
    	{
		   Result res = null;
		   IComponent comp = null;

           // In case we are passing NullDefault through
           if( _occupancyTypeGroupLinkBaseData.FILTERGRP == (Int32) NullDefault.IntDefault )
           {
               _occupancyTypeGroupLinkBaseData.FILTERGRP = 1;
               _occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
           }
           

           res = GetChild( "Welririx.CDR.Planning.FilterGroup", "FilterGroup", ref comp, true );

		   if( res[0].Code == 30 /* REQUEST_NOT_PROCESSED */  )
		   {
              ((IFilterGroupBase)((IFilterGroup)comp)).FilterGroupKey =
			    _occupancyTypeGroupLinkBaseData.FILTERGRP;
		   }
		   else
		   {
			  if ( comp != null )
			  {
			     _occupancyTypeGroupLinkBaseData.FILTERGRP =
                     ((IFilterGroupBase)((IFilterGroup)comp)).FilterGroupKey;
	             InternalOnPropertyChanged( "FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP );
	          }
		   }
	       return (IFilterGroup)comp;
    	}
        set
    	{
           Boolean bValueChanged = false;
           Boolean bIDChanged = false;

           if ( ( value == null && _occupancyTypeGroupLinkBaseData.FILTERGRP != (Int32) NullDefault.IntDefault ) ||
            	( value != null &&
                  _occupancyTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey
                  )
              )
		   {
	          _occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
	          bIDChanged = true;

			  IsValid = false;
			  IsLoaded = false;
              bValueChanged = true;
           }

		   if ( value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
		   {
		      RemoveChild( "Welririx.CDR.Planning.FilterGroup", "FilterGroup" );
			 _occupancyTypeGroupLinkBaseData.FILTERGRP = 1;
		   }
		   else
		   {
		      SetChild( "Welririx.CDR.Planning.FilterGroup", "FilterGroup", (IComponent)value);
			 _occupancyTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
		   }
           _occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
		   if ( bValueChanged )
		       NotifyParent();
	       if ( bIDChanged ) 
	           InternalOnPropertyChanged( "FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP );
    	}
    }

    //--------------------------------------------------------------------------
	/// <summary>
	/// OccupancyType Child Component
	/// </summary>
	//--------------------------------------------------------------------------
	public virtual IOccupancyType OccupancyType
	{
    	get
    	{
		   Result res = null;
		   IComponent comp = null;

           // In case we are passing NullDefault through
           if( _occupancyTypeGroupLinkBaseData.OCCTYPE == NullDefault.StringDefault )
           {
               _occupancyTypeGroupLinkBaseData.OCCTYPE = " ";
               _occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
           }
           

           res = GetChild( "Welririx.CDR.Planning.OccupancyType", "OccupancyType", ref comp, true );

		   if( res[0].Code == 30 /* REQUEST_NOT_PROCESSED */  )
		   {
              ((IComponentCode)((IOccupancyType)comp)).Code =
			    _occupancyTypeGroupLinkBaseData.OCCTYPE;
		   }
		   else
		   {
			  if ( comp != null )
			  {
			     _occupancyTypeGroupLinkBaseData.OCCTYPE =
                     ((IComponentCode)((IOccupancyType)comp)).Code;
	             InternalOnPropertyChanged( "OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE );
	          }
		   }
	       return (IOccupancyType)comp;
    	}
        set
    	{
           Boolean bValueChanged = false;
           Boolean bIDChanged = false;

           if ( ( value == null && _occupancyTypeGroupLinkBaseData.OCCTYPE != (string) NullDefault.StringDefault ) ||
            	( value != null &&
                  _occupancyTypeGroupLinkBaseData.OCCTYPE != ((IComponentCode)value).Code
                  )
              )
		   {
	          _occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
	          bIDChanged = true;

			  IsValid = false;
			  IsLoaded = false;
              bValueChanged = true;
           }

		   if ( value == null || ((IComponentCode)value).Code == "")
		   {
		      RemoveChild( "Welririx.CDR.Planning.OccupancyType", "OccupancyType" );
			 _occupancyTypeGroupLinkBaseData.OCCTYPE = " ";
		   }
		   else
		   {
		      SetChild( "Welririx.CDR.Planning.OccupancyType", "OccupancyType", (IComponent)value);
			 _occupancyTypeGroupLinkBaseData.OCCTYPE = ((IComponentCode)value).Code;
		   }
           _occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
		   if ( bValueChanged )
		       NotifyParent();
	       if ( bIDChanged ) 
	           InternalOnPropertyChanged( "OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE );
    	}
    }

	public override string SystemLicense 
	{
		get
		{		
			return "CDR Planning";
		}
	}

	/// <summary>
	/// Returns the data storage object that stores the actual data for this component.
    /// Normally, this method is only used internally by the component framework.
	/// <summary>
    /// <returns> Returns the data storage object that stores the actual data of this component</returns>
	[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
	public override IComponentData UnderlyingDataStore
    {
      get
      {
  	    return _occupancyTypeGroupLinkBaseData;
  	  }
    }

    #endregion 

    #region Validation Methods

    //--------------------------------------------------------------------------
	protected override Result CheckAllRequired()
	{
	   Result res = Result.Success;
       Result r = Result.Success;

	   // This will preform all checks for required db columns
	   res = base.CheckAllRequired();

       if ( FilterGroup != null )
       {
          r = ((IComponent)FilterGroup).CheckRequiredIDs();
       }
       if ( FilterGroup == null || ((IComponent)FilterGroup).IsNullRec || IsNull("FILTERGRP") || !r.IsSuccess)
	   {
	  	  res = res.Add( r );
	      res = res.Add( new Result( 4608000,
				  ResultSeverity.ValidationError,
				  LoadLocalString( "Component_ErrorRequired", new string[] {"FilterGroup", "OccupancyTypeGroupLink"} ) ) );
	   }
       if ( OccupancyType != null )
       {
          r = ((IComponent)OccupancyType).CheckRequiredIDs();
       }
       if ( OccupancyType == null || ((IComponent)OccupancyType).IsNullRec || IsNull("OCCTYPE") || !r.IsSuccess)
	   {
	  	  res = res.Add( r );
	      res = res.Add( new Result( 4608002,
				  ResultSeverity.ValidationError,
				  LoadLocalString( "Component_ErrorRequired", new string[] {"OccupancyType", "OccupancyTypeGroupLink"} ) ) );
	   }

	   return res;
    }

	//--------------------------------------------------------------------------
	protected override Result CheckChildrenInDatabase()
	{
	   Result res = Result.Success;
       Result r = Result.Success;

	   // This will check that the child records exist in the database
	   res = base.CheckChildrenInDatabase();

       if ( FilterGroup != null )
       {
          r = ((IComponent)FilterGroup).CheckInDatabase();
          if ( !r.IsSuccess )
          {
	  	    res = res.Add( new Result( 4608001,
				  ResultSeverity.ValidationError,
				  LoadLocalString( "Component_ErrorInvalidRecord", new string[] {"FilterGroup"} ) ) );
            res = res.Add(r);
          }
          else
          {
            //check if the record is effective only when the FILTERGRP is modified
            //and the record is loaded
            if ( IsDirty("FILTERGRP") &&
                 !((IComponent)this.FilterGroup).IsEffective &&
                 ((IReadOnlyComponent)this.FilterGroup).IsLoaded )
             {
                 res = res.Add( new Result( 2029,
				  ResultSeverity.ValidationError,
				  LoadLocalString( "Component_ErrorNotEffective", new string[] {"FilterGroup"} ) ) );
              }
              else
              {
                FilterGroup = FilterGroup;
              }
          }
       }

       if ( OccupancyType != null )
       {
          r = ((IComponent)OccupancyType).CheckInDatabase();
          if ( !r.IsSuccess )
          {
	  	    res = res.Add( new Result( 4608003,
				  ResultSeverity.ValidationError,
				  LoadLocalString( "Component_ErrorInvalidRecord", new string[] {"OccupancyType"} ) ) );
            res = res.Add(r);
          }
          else
          {
            //check if the record is effective only when the OCCTYPE is modified
            //and the record is loaded
            if ( IsDirty("OCCTYPE") &&
                 !((IComponent)this.OccupancyType).IsEffective &&
                 ((IReadOnlyComponent)this.OccupancyType).IsLoaded )
             {
                 res = res.Add( new Result( 2029,
				  ResultSeverity.ValidationError,
				  LoadLocalString( "Component_ErrorNotEffective", new string[] {"OccupancyType"} ) ) );
              }
              else
              {
                OccupancyType = OccupancyType;
              }
          }
       }

	   return res;
	}

	#endregion Validation Methods

	#region GetSchemaTable

	public override object GetDataValue(string name)
	{
	   Object retVal = null;
	   switch ( name.ToUpper() )
       {
       case "ADDBY":
       {
           if ( CanAutoLoad(name) )
           {
               LoadByKey();
           }
       	   retVal = _occupancyTypeGroupLinkBaseData.ADDBY;
           break;
       }
       case "ADDDTTM":
       {
           if ( CanAutoLoad(name) )
           {
               LoadByKey();
           }
       	   retVal = _occupancyTypeGroupLinkBaseData.ADDDTTM;
           break;
       }
       case "FILTERGRP":
       {
       	   retVal = _occupancyTypeGroupLinkBaseData.FILTERGRP;
           break;
       }
       case "MODBY":
       {
           if ( CanAutoLoad(name) )
           {
               LoadByKey();
           }
       	   retVal = _occupancyTypeGroupLinkBaseData.MODBY;
           break;
       }
       case "MODDTTM":
       {
           if ( CanAutoLoad(name) )
           {
               LoadByKey();
           }
       	   retVal = _occupancyTypeGroupLinkBaseData.MODDTTM;
           break;
       }
       case "OCCTYPE":
       {
       	   retVal = _occupancyTypeGroupLinkBaseData.OCCTYPE;
           break;
       }
	   default:
		  retVal = base.GetDataValue(name);
		  break;
       }
       return retVal;
	}
    /// <summary>
	/// Returns the foreign key relationships associated with the connection
	/// to the database table
	/// </summary>
	/// <param name="oFKRelationships"> All the foeign key relationships associated with the connection to the component </param>
	/// <returns> Result </returns>
    public static Result GetFKRelationships( ref Welririx.Core.Data.RelationPool oFKRelationships )
    {
       Result res = Welririx.Core.Result.Success;

		if( !oFKRelationships.ContainsKey( "FK_OCCTYPEGRP_FILTERGRP1" ) )
	    {
		   CRelation rel = new CRelation();
		   rel.Name = "FK_OCCTYPEGRP_FILTERGRP";
		   rel.FromProdFamAndTable = "CDR.Planning.PLANOCCTYPEGRPLINK";
		   rel.FromKey = "FILTERGRP";
		   rel.ToProdFamAndTable = "CDR.Planning.PLANFILTERGRP";
		   rel.ToKey = "PLANFILTERGRPKEY";
		   rel.CommonID = "OccupancyTypeLinks";
	       oFKRelationships.Add("FK_OCCTYPEGRP_FILTERGRP1", rel );
	    }

		if( !oFKRelationships.ContainsKey( "FK_OCCTYPEGRP_OCCTYPE1" ) )
	    {
		   CRelation rel = new CRelation();
		   rel.Name = "FK_OCCTYPEGRP_OCCTYPE";
		   rel.FromProdFamAndTable = "CDR.Planning.PLANOCCTYPEGRPLINK";
		   rel.FromKey = "OCCTYPE";
		   rel.ToProdFamAndTable = "CDR.Planning.PLANOCCUPANCYTYPE";
		   rel.ToKey = "CODE";
		   rel.CommonID = "FilterGroupLinks";
	       oFKRelationships.Add("FK_OCCTYPEGRP_OCCTYPE1", rel );
	    }

	   return res;
	}

	//-------------------------------------------------------------------
	public static Result GetSchemaTable( out SchemaTable oTable )
	{
	  Result res = Result.Success;

	  if (m_SchemaTable == null)
	  {
         lock(m_SchemaTableSync)
         {
	       if (m_SchemaTable == null)
	       {
	           oTable = new SchemaTable();
	           oTable.Name = "PLANOCCTYPEGRPLINK";
	           oTable.Owner = "CDR_Planning";
	           oTable.CommonID = "OccupancyTypeGroupLink";
	           oTable.ProductFamily = "CDR.Planning";
	           oTable.HasNullRec = true;
	          oTable.Moniker = "Welririx.CDR.Planning.OccupancyTypeGroupLink";
	          oTable.TableType = TableType.Component;
	           SchemaColumn scol;

			   scol = new SchemaColumn();
			   scol.Name = "ADDBY";
			   scol.CommonID = "AddedBy";
			   scol.DataType = "V";
			   scol.ParentObject = oTable;
			   scol.Length= 30;
			   scol.UseSearchOrder = 0;
			   scol.ShowSearchOrder = 0;
			   scol.DefaultValue = "";
			   scol.HasCheckConstraint = false;
	           oTable.Columns.Add("ADDBY", scol );

			   scol = new SchemaColumn();
			   scol.Name = "ADDDTTM";
			   scol.CommonID = "AddedDateTime";
			   scol.DataType = "T";
			   scol.ParentObject = oTable;
			   scol.Length= 0;
			   scol.UseSearchOrder = 0;
			   scol.ShowSearchOrder = 0;
			   scol.DefaultValue = "GETDATE()";
			   scol.HasCheckConstraint = false;
	           oTable.Columns.Add("ADDDTTM", scol );

			   scol = new SchemaColumn();
			   scol.Name = "FILTERGRP";
			   scol.CommonID = "FilterGroup";
			   scol.DataType = "I";
			   scol.ParentObject = oTable;
			   scol.Length= 0;
			   scol.UseSearchOrder = 0;
			   scol.ShowSearchOrder = 0;
			   scol.DefaultValue = "1";
			   scol.HasCheckConstraint = false;
			   scol.FKey = "CDR.Planning.PLANFILTERGRP";
			   scol.FKeyAsCommonID = "CDR.Planning.FilterGroup";
			   scol.FKeyColName = "PLANFILTERGRPKEY";
			   scol.Key = "PRIMARY";
			   oTable.PrimaryKeyColl.Add("FILTERGRP");
	           oTable.Columns.Add("FILTERGRP", scol );

			   scol = new SchemaColumn();
			   scol.Name = "MODBY";
			   scol.CommonID = "LastModifiedBy";
			   scol.DataType = "V";
			   scol.ParentObject = oTable;
			   scol.Length= 30;
			   scol.UseSearchOrder = 0;
			   scol.ShowSearchOrder = 0;
			   scol.DefaultValue = "";
			   scol.HasCheckConstraint = false;
	           oTable.Columns.Add("MODBY", scol );

			   scol = new SchemaColumn();
			   scol.Name = "MODDTTM";
			   scol.CommonID = "LastModifiedDateTime";
			   scol.DataType = "T";
			   scol.ParentObject = oTable;
			   scol.Length= 0;
			   scol.UseSearchOrder = 0;
			   scol.ShowSearchOrder = 0;
			   scol.DefaultValue = "";
			   scol.HasCheckConstraint = false;
	           oTable.Columns.Add("MODDTTM", scol );

			   scol = new SchemaColumn();
			   scol.Name = "OCCTYPE";
			   scol.CommonID = "OccupancyType";
			   scol.DataType = "V";
			   scol.ParentObject = oTable;
			   scol.Length= 10;
			   scol.UseSearchOrder = 0;
			   scol.ShowSearchOrder = 0;
			   scol.DefaultValue = " ";
			   scol.HasCheckConstraint = false;
			   scol.FKey = "CDR.Planning.PLANOCCUPANCYTYPE";
			   scol.FKeyAsCommonID = "CDR.Planning.OccupancyType";
			   scol.FKeyColName = "CODE";
			   scol.Key = "PRIMARY";
			   oTable.PrimaryKeyColl.Add("OCCTYPE");
	           oTable.Columns.Add("OCCTYPE", scol );

	          m_SchemaTable = oTable;
            }
          }
	   }
	   oTable = m_SchemaTable;
	   return res;
	}
    /// <summary>
    /// Finds a table name given a component name.
    /// Note: This is a dynamic method which is generated ONLY when child
    /// collection properties exsist on the Component.
    /// If child collections exsist, the returned name will be available
    /// in a Load statment to load the component.
    /// </summary>
    /// <param name="sChildCommonID">The Common ID of the child component</param>
    /// <returns>
    /// Returns the table name of the specified child collection.
    /// </returns>
	public static string GetTableNameOfChildCollection( string sFKCommonID )
    {
       return null;
    }

    /// <summary>
	/// Returns the Component Data static schema object.
    /// This overidden version is set when subclassed (such as an EventComponent or ListComponent)
    /// It returns the parent class, which can't know the new columns of the subclass.
    // This method will return the subclasses to include disjoint columns.
	/// <summary>
	/// <param name="oTable"> </param>
    /// <returns> Returns a success result for the Component's Data</returns>
	protected override Result GetTheSchemaTable( out SchemaTable oTable )
    {
      Result res = Result.Success;
	  oTable = null;

      res = GetSchemaTable( out oTable );

		// do we need to add disjoint parent Collaborator table into schemaTable ?
     if ( res.IsSuccess )
     {
		res = AppendParentClassColumnsToSchema(ref oTable);
     }
     
	  
      return res;
    }
    #endregion

	#region Public Properties Methods

  	public override Result SetDataValue(string name, object value)
	{
	   Result res = Result.Success;
	   switch ( name.ToUpper() )
       {
       case "ADDBY":
       {
           if ( CanAutoLoad(name) )
           {
               LoadByKey();
           }
           if ( value is String )
           {
               if( (String)value != _occupancyTypeGroupLinkBaseData.ADDBY )
               {
                    _occupancyTypeGroupLinkBaseData.SetDirty("ADDBY");
               		_occupancyTypeGroupLinkBaseData.ADDBY = (String)value;

	                InternalOnPropertyChanged( "ADDBY", _occupancyTypeGroupLinkBaseData.ADDBY );
                }
                if (IsEmptyValue(value))
                {
                   _occupancyTypeGroupLinkBaseData.SetNull("ADDBY");
                }
                else
                {
                  _occupancyTypeGroupLinkBaseData.SetNotNull("ADDBY");
                }
           }
           else
           {
             res = new Result(28011, ResultSeverity.Error,
                   LoadLocalString("Component_ErrorInvalidValue",
                      new string[] { name, "System.String", Convert.ToString(value) }));
           }
           break;
       }
       case "ADDDTTM":
       {
           if ( CanAutoLoad(name) )
           {
               LoadByKey();
           }
           if ( value is DateTime )
           {
               if( (DateTime)value != _occupancyTypeGroupLinkBaseData.ADDDTTM )
               {
                    _occupancyTypeGroupLinkBaseData.SetDirty("ADDDTTM");
               		_occupancyTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;

	                InternalOnPropertyChanged( "ADDDTTM", _occupancyTypeGroupLinkBaseData.ADDDTTM );
                }
                if (IsEmptyValue(value))
                {
                   _occupancyTypeGroupLinkBaseData.SetNull("ADDDTTM");
                }
                else
                {
                  _occupancyTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
                }
           }
           else
           {
             res = new Result(28011, ResultSeverity.Error,
                   LoadLocalString("Component_ErrorInvalidValue",
                      new string[] { name, "System.DateTime", Convert.ToString(value) }));
           }
           break;
       }
       case "FILTERGRP":
       {
           if ( value is Int32 )
           {
               if( (Int32)value != _occupancyTypeGroupLinkBaseData.FILTERGRP )
               {
                    _occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
              		IsValid = false;
				    IsLoaded = false;
               		_occupancyTypeGroupLinkBaseData.FILTERGRP = (Int32)value;
                    NotifyParent();

	                InternalOnPropertyChanged( "FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP );
                }
                if (IsEmptyValue(value))
                {
                   _occupancyTypeGroupLinkBaseData.SetNull("FILTERGRP");
                }
                else
                {
                  _occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                }
           }
           else
           {
             res = new Result(28011, ResultSeverity.Error,
                   LoadLocalString("Component_ErrorInvalidValue",
                      new string[] { name, "System.Int32", Convert.ToString(value) }));
           }
           break;
       }
       case "MODBY":
       {
           if ( CanAutoLoad(name) )
           {
               LoadByKey();
           }
           if ( value is String )
           {
               if( (String)value != _occupancyTypeGroupLinkBaseData.MODBY )
               {
                    _occupancyTypeGroupLinkBaseData.SetDirty("MODBY");
               		_occupancyTypeGroupLinkBaseData.MODBY = (String)value;

	                InternalOnPropertyChanged( "MODBY", _occupancyTypeGroupLinkBaseData.MODBY );
                }
                if (IsEmptyValue(value))
                {
                   _occupancyTypeGroupLinkBaseData.SetNull("MODBY");
                }
                else
                {
                  _occupancyTypeGroupLinkBaseData.SetNotNull("MODBY");
                }
           }
           else
           {
             res = new Result(28011, ResultSeverity.Error,
                   LoadLocalString("Component_ErrorInvalidValue",
                      new string[] { name, "System.String", Convert.ToString(value) }));
           }
           break;
       }
       case "MODDTTM":
       {
           if ( CanAutoLoad(name) )
           {
               LoadByKey();
           }
           if ( value is DateTime )
           {
               if( (DateTime)value != _occupancyTypeGroupLinkBaseData.MODDTTM )
               {
                    _occupancyTypeGroupLinkBaseData.SetDirty("MODDTTM");
               		_occupancyTypeGroupLinkBaseData.MODDTTM = (DateTime)value;

	                InternalOnPropertyChanged( "MODDTTM", _occupancyTypeGroupLinkBaseData.MODDTTM );
                }
                if (IsEmptyValue(value))
                {
                   _occupancyTypeGroupLinkBaseData.SetNull("MODDTTM");
                }
                else
                {
                  _occupancyTypeGroupLinkBaseData.SetNotNull("MODDTTM");
                }
           }
           else
           {
             res = new Result(28011, ResultSeverity.Error,
                   LoadLocalString("Component_ErrorInvalidValue",
                      new string[] { name, "System.DateTime", Convert.ToString(value) }));
           }
           break;
       }
       case "OCCTYPE":
       {
           if ( value is String )
           {
               if( (String)value != _occupancyTypeGroupLinkBaseData.OCCTYPE )
               {
                    _occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
              		IsValid = false;
				    IsLoaded = false;
               		_occupancyTypeGroupLinkBaseData.OCCTYPE = (String)value;
                    NotifyParent();

	                InternalOnPropertyChanged( "OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE );
                }
                if (IsEmptyValue(value))
                {
                   _occupancyTypeGroupLinkBaseData.SetNull("OCCTYPE");
                }
                else
                {
                  _occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
                }
           }
           else
           {
             res = new Result(28011, ResultSeverity.Error,
                   LoadLocalString("Component_ErrorInvalidValue",
                      new string[] { name, "System.String", Convert.ToString(value) }));
           }
           break;
       }
	   default:
		  res = base.SetDataValue(name, value);
		  break;
       }
	   return res;
	} // SetDataValue


	//--------------------------------------------------------------------------
	/// <summary>
	/// Set the defaults for new Component Data Table
	/// </summary>
	//--------------------------------------------------------------------------
	public override void SetDefaultValues()
	{
       _occupancyTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
       _occupancyTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
       _occupancyTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
       _occupancyTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
       _occupancyTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
       _occupancyTypeGroupLinkBaseData.OCCTYPE = NullDefault.StringDefault;

	
	   base.SetDefaultValues(); // better chain to base to complete setting defaults
	} //SetDefaultValues
	//--------------------------------------------------------------------------
	#endregion Public Properties Methods
    
  }
  #endregion OccupancyTypeGroupLink
}
#pragma warning restore 1591
