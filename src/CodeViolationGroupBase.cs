using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Threading;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
  /// ----------------------------------------------------------------------- 
  /// <summary>
  ///   <para>The CodeViolationGroup component is used for classifying related code violations.  For example, vacant property would be a code violation group.             </para>                  
  /// </summary>
  /// ----------------------------------------------------------------------- 
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class CodeViolationGroupBase : ComponentCode, ICodeViolationGroupBase
  {

		/// <summary>
	  /// Construct the object and provide basic info like metadata and default values
	  /// </summary>
    public CodeViolationGroupBase() : base()
    {
      
      Init ( "PLANCODEVIOLGROUP", "CodeViolationGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
      
      _componentCodeData = _codeViolationGroupBaseData;

      SetDefaultValues();
    }

		/// <summary>
	  /// Construct the object from a serialized state
	  /// </summary>
		/// <param name="info">The serialization info used to deserialize the object</param>
		/// <param name="context">The streaming context used to deserialize the object</param>
    public CodeViolationGroupBase (SerializationInfo info, StreamingContext context) : base (info, context)
    {
      
      Init ( "PLANCODEVIOLGROUP", "CodeViolationGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE" );
      
      _componentCodeData = _codeViolationGroupBaseData;

      SetDefaultValues();
    }


		/// <summary>
		/// Indicates if this object is currently effective
		/// </summary>
		public override bool IsEffective
		{
			get
			{
			    if (this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date < DateTime.Now.Date) 
			    {
			        return false;
			    }
			    if (this.EffectiveDate != NullDefault.DateTimeDefault) 
			    {
			        return this.EffectiveDate.Date <= DateTime.Now.Date;
			    }
			    return true;
			}
		}

		/// <summary>
		/// Returns whether this component is licensed to execute or not
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}
#region Data Source Access

    /// <summary>
    /// The data object representing non-static data for this component, which may or may not be set based on how the component was
    /// initialized or loaded. 
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnly )]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _codeViolationGroupBaseData;
      }
    }

#endregion /* Data Source Access */

#region Implement Interface ICodeViolationGroupBase

#region Validation

    /// <summary>
    /// Validate required properties have been set prior to add, update, delete.  This check is
    /// required to support mulitple sources of component creation interacitng with one 
    /// centralized database.
    /// </summary>
    /// <returns>Success if all required properties are valid, specific result(s) of all required fields with missing data otherwise.</returns>
    protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
         
			result = base.CheckAllRequired(); 
		  return result;
		}
#endregion /* Validation */

#region Child Collections

#region Collection In Database

    /// <summary>
    /// Verify key relationships have been established between the parent and all child lists.  This check is
    /// required to support mulitple sources of component creation interacitng with one 
    /// centralized database.
    /// </summary>
    /// <returns>Success if all key relationships are established, specific result(s) of missing relationships if not.</returns>

    protected override Result CheckChildrenInDatabase()
		{

			Result result = Result.Success;
		  
      result = base.CheckChildrenInDatabase();

		  return result;
		}
#endregion /* Collection In Database  */

#endregion /* Child Collections */

#region Data Management

    /// <summary>
    /// Get the value for a specific property, this is the static class interface for Get. 
    /// </summary>
    /// <param name="name">The case insensitive name of the property. </param>
    /// <returns>The value, if the value is null the static null representation for the type is returned, never null</returns>
	  public override object GetDataValue(string name )
    {
			object result = null;
			switch ( name.ToUpper() )
			{
				case "ADDBY" :
				{
					  if ( CanAutoLoad( name ) )
					  {
						  LoadByKey();
					  }
					  result = _codeViolationGroupBaseData.ADDBY;
					  break;
				}
				case "ADDDTTM" :
				{
					  if ( CanAutoLoad( name ) )
					  {
						  LoadByKey();
					  }
					  result = _codeViolationGroupBaseData.ADDDTTM;
					  break;
				}
				case "CODE" :
				{
					result = _codeViolationGroupBaseData.CODE;
					break;
				}
				case "DESCRIPT" :
				{
					  if ( CanAutoLoad( name ) )
					  {
						  LoadByKey();
					  }
					  result = _codeViolationGroupBaseData.DESCRIPT;
					  break;
				}
				case "EFFDATE" :
				{
					  if ( CanAutoLoad( name ) )
					  {
						  LoadByKey();
					  }
					  result = _codeViolationGroupBaseData.EFFDATE;
					  break;
				}
				case "EXPDATE" :
				{
					  if ( CanAutoLoad( name ) )
					  {
						  LoadByKey();
					  }
					  result = _codeViolationGroupBaseData.EXPDATE;
					  break;
				}
				case "MODBY" :
				{
					  if ( CanAutoLoad( name ) )
					  {
						  LoadByKey();
					  }
					  result = _codeViolationGroupBaseData.MODBY;
					  break;
				}
				case "MODDTTM" :
				{
					  if ( CanAutoLoad( name ) )
					  {
						  LoadByKey();
					  }
					  result = _codeViolationGroupBaseData.MODDTTM;
					  break;
				}
				default :
				{
					// Note: this calls the base class which knows how to handle some properties that we could not otherwise know about
					// in particular: the parent class interface properties and the foreign key object reference properties
					result = base.GetDataValue(name); 
					break;
				}
			}
		  return result;
    }
#endregion /* Data Management */

#region Children Loading 

		/// <summary>
		/// Collection of foreign key relationships used by the code behind for load child / FK collections.  This 
		/// list is contained in a single place, marked static, to reduce the load impact of a complete list of 
		/// all possible relationships and in turn improve on code maintanence.
		/// </summary>
		/// <param name="oFKRelationships">The relationship container to fill</param>
		/// <returns>Returns a result indicating success / fail and if fail why</returns>
    public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			return Result.Success;
		}

#endregion /* Children Loading */

#region Metadata

    /// <summary>
    /// Get the schema table for this component which contains columns, keys, relationships, and all related / required metadata.
    /// </summary>
    /// <param name="oTable">The schema table for this component type</param>
    /// <returns>Returns a result indicating success / fail and if fail why</returns>
    public static Result GetSchemaTable( out SchemaTable oTable )
		{
      Result result = Result.Success;
      SchemaColumn oColumn;
      object syncHandle = m_SchemaTableSync;

      if ( m_SchemaTable == null )
      {
        bool lockTaken = false;
        try
        {
          Monitor.Enter( syncHandle, ref lockTaken );

          if ( m_SchemaTable == null )
          {

    		    oTable = new SchemaTable();
          
    		    oTable.Name = "PLANCODEVIOLGROUP";
    		    oTable.Owner = "CDR_Planning";
    		    oTable.CommonID = "CodeViolationGroup";
    		    oTable.ProductFamily = "CDR.Planning"; 
    		    oTable.HasNullRec = true;
    		    oTable.Moniker = "Welririx.CDR.Planning.CodeViolationGroup"; 
    		    oTable.TableType = TableType.BaseCode | TableType.Const; 
    	    
          
            // Add the columns
            oColumn = new SchemaColumn();
            oColumn.Name = "ADDBY";
            oColumn.CommonID = "AddedBy";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 30;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            
            oTable.Columns.Add( "ADDBY", oColumn );
            oColumn = new SchemaColumn();
            oColumn.Name = "ADDDTTM";
            oColumn.CommonID = "AddedDateTime";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"GETDATE()";
            oColumn.HasCheckConstraint = false;
            
            oTable.Columns.Add( "ADDDTTM", oColumn );
            oColumn = new SchemaColumn();
            oColumn.Name = "CODE";
            oColumn.CommonID = "Code";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 30;
            oColumn.UseSearchOrder = 1;
            oColumn.ShowSearchOrder = 1;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            oColumn.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add( "CODE" );
            oTable.Columns.Add( "CODE", oColumn );
            oColumn = new SchemaColumn();
            oColumn.Name = "DESCRIPT";
            oColumn.CommonID = "Description";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 300;
            oColumn.UseSearchOrder = 2;
            oColumn.ShowSearchOrder = 2;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            
            oTable.Columns.Add( "DESCRIPT", oColumn );
            oColumn = new SchemaColumn();
            oColumn.Name = "EFFDATE";
            oColumn.CommonID = "EffectiveDate";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 3;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            
            oTable.Columns.Add( "EFFDATE", oColumn );
            oColumn = new SchemaColumn();
            oColumn.Name = "EXPDATE";
            oColumn.CommonID = "ExpireDate";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 4;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            
            oTable.Columns.Add( "EXPDATE", oColumn );
            oColumn = new SchemaColumn();
            oColumn.Name = "MODBY";
            oColumn.CommonID = "LastModifiedBy";
            oColumn.DataType = "V";
            oColumn.ParentObject = oTable;
            oColumn.Length = 30;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            
            oTable.Columns.Add( "MODBY", oColumn );
            oColumn = new SchemaColumn();
            oColumn.Name = "MODDTTM";
            oColumn.CommonID = "LastModifiedDateTime";
            oColumn.DataType = "T";
            oColumn.ParentObject = oTable;
            oColumn.Length = 0;
            oColumn.UseSearchOrder = 0;
            oColumn.ShowSearchOrder = 0;
            oColumn.DefaultValue = @"";
            oColumn.HasCheckConstraint = false;
            
            oTable.Columns.Add( "MODDTTM", oColumn );
            
            m_SchemaTable = oTable;

          }
        }
        finally
        {
          if (lockTaken)
          {
            Monitor.Exit( syncHandle );
          }
        }
      }
      
      oTable = m_SchemaTable;

      return result;
		}

    public new static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}

    /// <summary>
    /// Get the schema table for this component plus add parent class columns.
    /// </summary>
    /// <param name="oTable">The schema table for this component type</param>
    /// <returns>Returns a result indicating success / fail and if fail why</returns>
    protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;

		  oTable = null;
			//NOTE: Get this component's schema table
			result = GetSchemaTable( out oTable );

			if ( result.IsSuccess )
			{
				//Add the columns from the parent class
				result = this.AppendParentClassColumnsToSchema( ref oTable );
			}
			return result;
		}
#endregion /* Metadata */

    /// <summary>
    /// Set the value of the given parameter by name.  This is the static implementation of the SetProperty code associated with a component.
    /// </summary>
    /// <param name="name">The case insensitive name of the property. </param>
    /// <param name="value">The value assigned for the specified property, note the type must be exactly correct</param>
    /// <returns>SUCCESS if the value is successfully updated, specific result(s) of what was not updated and why</returns>
    public override Result SetDataValue(string name, object value )
		{
     Result result = Result.Success;
     
		 switch ( name.ToUpper() )
		 {
			 case "ADDBY" :
			 {
				  if ( CanAutoLoad( name ) )
				  {
					  LoadByKey();
				  }
				  
				  if ( value is string )
					{
            if ( (string) value != _codeViolationGroupBaseData.ADDBY )
            {
          	  _codeViolationGroupBaseData.SetDirty( "ADDBY" );
              _codeViolationGroupBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged( "ADDBY", _codeViolationGroupBaseData.ADDBY );
            }
            if ( Component.IsEmptyValue( value ) )
            {
              _codeViolationGroupBaseData.SetNull( "ADDBY" );
            }
            else
            {
          	  _codeViolationGroupBaseData.SetNotNull( "ADDBY" );
            }
		      }
			    else
			    {
			      result = new Result( 28011, ResultSeverity.Error, LoadLocalString(  "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
			    }
			  
				  break;
			}
			 case "ADDDTTM" :
			 {
				  if ( CanAutoLoad( name ) )
				  {
					  LoadByKey();
				  }
				  
				  if ( value is DateTime )
					{
            if ( (DateTime) value != _codeViolationGroupBaseData.ADDDTTM )
            {
          	  _codeViolationGroupBaseData.SetDirty( "ADDDTTM" );
              _codeViolationGroupBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged( "ADDDTTM", _codeViolationGroupBaseData.ADDDTTM );
            }
            if ( Component.IsEmptyValue( value ) )
            {
              _codeViolationGroupBaseData.SetNull( "ADDDTTM" );
            }
            else
            {
          	  _codeViolationGroupBaseData.SetNotNull( "ADDDTTM" );
            }
		      }
			    else
			    {
			      result = new Result( 28011, ResultSeverity.Error, LoadLocalString(  "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
			    }
			  
				  break;
			}
			 case "CODE" :
			 {
			  if ( value is string )
				{
          if ( (string) value != _codeViolationGroupBaseData.CODE )
          {
        	  _codeViolationGroupBaseData.SetDirty( "CODE" );
            IsValid = false;
            IsLoaded = false;
            _codeViolationGroupBaseData.CODE = (string)value;
            NotifyParent();
                     InternalOnPropertyChanged( "CODE", _codeViolationGroupBaseData.CODE );
          }
          if ( Component.IsEmptyValue( value ) )
          {
            _codeViolationGroupBaseData.SetNull( "CODE" );
          }
          else
          {
        	  _codeViolationGroupBaseData.SetNotNull( "CODE" );
          }
		    }
			  else
			  {
			    result = new Result( 28011, ResultSeverity.Error, LoadLocalString(  "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
			  }
			  
				break;
			}
			 case "DESCRIPT" :
			 {
				  if ( CanAutoLoad( name ) )
				  {
					  LoadByKey();
				  }
				  
				  if ( value is string )
					{
            if ( (string) value != _codeViolationGroupBaseData.DESCRIPT )
            {
          	  _codeViolationGroupBaseData.SetDirty( "DESCRIPT" );
              _codeViolationGroupBaseData.DESCRIPT = (string)value;
              InternalOnPropertyChanged( "DESCRIPT", _codeViolationGroupBaseData.DESCRIPT );
            }
            if ( Component.IsEmptyValue( value ) )
            {
              _codeViolationGroupBaseData.SetNull( "DESCRIPT" );
            }
            else
            {
          	  _codeViolationGroupBaseData.SetNotNull( "DESCRIPT" );
            }
		      }
			    else
			    {
			      result = new Result( 28011, ResultSeverity.Error, LoadLocalString(  "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
			    }
			  
				  break;
			}
			 case "EFFDATE" :
			 {
				  if ( CanAutoLoad( name ) )
				  {
					  LoadByKey();
				  }
				  
				  if ( value is DateTime )
					{
            if ( (DateTime) value != _codeViolationGroupBaseData.EFFDATE )
            {
          	  _codeViolationGroupBaseData.SetDirty( "EFFDATE" );
              _codeViolationGroupBaseData.EFFDATE = (DateTime)value;
              InternalOnPropertyChanged( "EFFDATE", _codeViolationGroupBaseData.EFFDATE );
            }
            if ( Component.IsEmptyValue( value ) )
            {
              _codeViolationGroupBaseData.SetNull( "EFFDATE" );
            }
            else
            {
          	  _codeViolationGroupBaseData.SetNotNull( "EFFDATE" );
            }
		      }
			    else
			    {
			      result = new Result( 28011, ResultSeverity.Error, LoadLocalString(  "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
			    }
			  
				  break;
			}
			 case "EXPDATE" :
			 {
				  if ( CanAutoLoad( name ) )
				  {
					  LoadByKey();
				  }
				  
				  if ( value is DateTime )
					{
            if ( (DateTime) value != _codeViolationGroupBaseData.EXPDATE )
            {
          	  _codeViolationGroupBaseData.SetDirty( "EXPDATE" );
              _codeViolationGroupBaseData.EXPDATE = (DateTime)value;
              InternalOnPropertyChanged( "EXPDATE", _codeViolationGroupBaseData.EXPDATE );
            }
            if ( Component.IsEmptyValue( value ) )
            {
              _codeViolationGroupBaseData.SetNull( "EXPDATE" );
            }
            else
            {
          	  _codeViolationGroupBaseData.SetNotNull( "EXPDATE" );
            }
		      }
			    else
			    {
			      result = new Result( 28011, ResultSeverity.Error, LoadLocalString(  "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
			    }
			  
				  break;
			}
			 case "MODBY" :
			 {
				  if ( CanAutoLoad( name ) )
				  {
					  LoadByKey();
				  }
				  
				  if ( value is string )
					{
            if ( (string) value != _codeViolationGroupBaseData.MODBY )
            {
          	  _codeViolationGroupBaseData.SetDirty( "MODBY" );
              _codeViolationGroupBaseData.MODBY = (string)value;
              InternalOnPropertyChanged( "MODBY", _codeViolationGroupBaseData.MODBY );
            }
            if ( Component.IsEmptyValue( value ) )
            {
              _codeViolationGroupBaseData.SetNull( "MODBY" );
            }
            else
            {
          	  _codeViolationGroupBaseData.SetNotNull( "MODBY" );
            }
		      }
			    else
			    {
			      result = new Result( 28011, ResultSeverity.Error, LoadLocalString(  "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
			    }
			  
				  break;
			}
			 case "MODDTTM" :
			 {
				  if ( CanAutoLoad( name ) )
				  {
					  LoadByKey();
				  }
				  
				  if ( value is DateTime )
					{
            if ( (DateTime) value != _codeViolationGroupBaseData.MODDTTM )
            {
          	  _codeViolationGroupBaseData.SetDirty( "MODDTTM" );
              _codeViolationGroupBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged( "MODDTTM", _codeViolationGroupBaseData.MODDTTM );
            }
            if ( Component.IsEmptyValue( value ) )
            {
              _codeViolationGroupBaseData.SetNull( "MODDTTM" );
            }
            else
            {
          	  _codeViolationGroupBaseData.SetNotNull( "MODDTTM" );
            }
		      }
			    else
			    {
			      result = new Result( 28011, ResultSeverity.Error, LoadLocalString(  "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString( value ) ) );
			    }
			  
				  break;
			}
			 default :
			 {
				// Note: this calls the base class which knows how to handle some properties that we could not otherwise know about
				// in particular: the parent class interface properties and the foreign key object reference properties
        result = base.SetDataValue( name, value );
        break;
      }
     }
		  return result;
    }

#endregion /* Implement Interface ICodeViolationGroupBase */

		/// <summary>
		///  Set this component equal to all of the default values
		///  </summary>
    public override void SetDefaultValues()
    {
			
        _codeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
        _codeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _codeViolationGroupBaseData.CODE = NullDefault.StringDefault;
        _codeViolationGroupBaseData.DESCRIPT = NullDefault.StringDefault;
        _codeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
        _codeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
        _codeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
        _codeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
      
      base.SetDefaultValues();
    }

    #region meta data

    /// <summary>
    /// Meta data for the Code Violation Group component/table.
    /// </summary>
    [Serializable]
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class CodeViolationGroupBaseData : ComponentCodeData<CodeViolationGroupBaseData>, IComponentCodeData
    {
      public CodeViolationGroupBaseData () : base(8)
      {
      }
      /// <summary>
      /// The case insensitive name of the property, to column index map.
      /// </summary>
      public override int GetColumnIndex(string name)
      {
        int result = -1;
        switch (name.ToUpper())
        {
          case "ADDBY": 
          {
            result = 0;
            break;
          }
          case "ADDDTTM": 
          {
            result = 1;
            break;
          }
          case "CODE": 
          {
            result = 2;
            break;
          }
          case "DESCRIPT": 
          {
            result = 3;
            break;
          }
          case "EFFDATE": 
          {
            result = 4;
            break;
          }
          case "EXPDATE": 
          {
            result = 5;
            break;
          }
          case "MODBY": 
          {
            result = 6;
            break;
          }
          case "MODDTTM": 
          {
            result = 7;
            break;
          }
        }
        return result;
      }

      /// <summary>
      /// Copy the data from one instance to another.
      /// </summary>
      override protected void Copy(CodeViolationGroupBaseData from, CodeViolationGroupBaseData to)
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
      
      System.DateTime IComponentCodeData.ADDDTTM
      {
        get { return ADDDTTM; }
        set { ADDDTTM = value; }
      }
      System.String IComponentCodeData.ADDBY
      {
        get { return ADDBY; }
        set { ADDBY = value; }
      }
      System.String IComponentCodeData.MODBY
      {
        get { return MODBY; }
        set { MODBY = value; }
      }
      System.DateTime IComponentCodeData.MODDTTM
      {
        get { return MODDTTM; }
        set { MODDTTM = value; }
      }
      System.DateTime IComponentCodeData.EFFDATE
      {
        get { return EFFDATE; }
        set { EFFDATE = value; }
      }
      System.DateTime IComponentCodeData.EXPDATE
      {
        get { return EXPDATE; }
        set { EXPDATE = value; }
      }
      System.String IComponentCodeData.CODE
      {
        get { return CODE; }
        set { CODE = value; }
      }
      System.String IComponentCodeData.DESCRIPT
      {
        get { return DESCRIPT; }
        set { DESCRIPT = value; }
      }
    }
    #endregion
      
      private CodeViolationGroupBaseData _codeViolationGroupBaseData = new CodeViolationGroupBaseData();

  #region schema table

    /// <summary>
    /// The <see cref="Welririx.Core.Data.SchemaTable" /> associated with this component.
    /// </summary>
    protected static SchemaTable m_SchemaTable = null;
    private static object m_SchemaTableSync = new object();

  #endregion /* schema table */
  }
}
