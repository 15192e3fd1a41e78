using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
   /// <summary>
   /// Represents the <see cref="PlanHearingAttendeeBase"/> record from the <c>PLANHEARATTND</c> table in the database.
   /// </summary>
   [GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
   public abstract class PlanHearingAttendeeBase : Component, IPlanHearingAttendeeBase
   {
      #region Class IPlanHearingAttendeeBase Member Variables

      protected static SchemaTable m_SchemaTable;
   
      #endregion
      #region Class IPlanHearingAttendeeBase Data Members

      [GeneratedCode("Example Solutions - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
      public class PlanHearingAttendeeBaseData : ComponentData<PlanHearingAttendeeBaseData>
       {
         
         
         public string ADDBY;
         public DateTime ADDDTTM;
         public string COMMENTS;
         public string COMMENTS_SEARCH;
         public DateTime EFFDATE;
         public DateTime EXPDATE;
         public string MODBY;
         public DateTime MODDTTM;
         public string NAME;
         public int PLANHEARKEY;
         public int PLANHRATTKEY;
         public string TITLE;
         public PlanHearingAttendeeBaseData() : base(12)
         {
         }
         public override int GetColumnIndex( string name )
         {
            int index = -1;
            switch ( name.ToUpper() )
            {
               case "ADDBY":
                  index = 0;
                  break;
               case "ADDDTTM":
                  index = 1;
                  break;
               case "COMMENTS":
                  index = 2;
                  break;
               case "COMMENTS_SEARCH":
                  index = 3;
                  break;
               case "EFFDATE":
                  index = 4;
                  break;
               case "EXPDATE":
                  index = 5;
                  break;
               case "MODBY":
                  index = 6;
                  break;
               case "MODDTTM":
                  index = 7;
                  break;
               case "NAME":
                  index = 8;
                  break;
               case "PLANHEARKEY":
                  index = 9;
                  break;
               case "PLANHRATTKEY":
                  index = 10;
                  break;
               case "TITLE":
                  index = 11;
                  break;
            }
            return index;
         }
      
         protected override void Copy( PlanHearingAttendeeBase.PlanHearingAttendeeBaseData from, PlanHearingAttendeeBase.PlanHearingAttendeeBaseData to )
         {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.COMMENTS = from.COMMENTS;
            to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
            to.EFFDATE = from.EFFDATE;
            to.EXPDATE = from.EXPDATE;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.NAME = from.NAME;
            to.PLANHEARKEY = from.PLANHEARKEY;
            to.PLANHRATTKEY = from.PLANHRATTKEY;
            to.TITLE = from.TITLE;
         }
      }
      private PlanHearingAttendeeBaseData _planHearingAttendeeBaseData = new PlanHearingAttendeeBaseData();
   
      #endregion
      #region Class IPlanHearingAttendeeBase Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="PlanHearingAttendeeBase"/> class.
      /// </summary>
      public PlanHearingAttendeeBase() : base()
      {
         m_sTableName = "PLANHEARATTND";
         KeyColumns.Add(new DBRef( m_sTableName, "PLANHRATTKEY" ));
         ParentLinkages.Add(new DBParentLinkage( "PLANHEARKEY", "PLANHEARKEY", "PLANHEARING" ));
         SetDefaultValues();
      }
      /// <summary>
      /// Initializes a new instance of the <see cref="PlanHearingAttendeeBase"/> class.
      /// </summary>
      /// <param name="info">Serialization information.</param>
      /// <param name="context">Streaming context.</param>
      public PlanHearingAttendeeBase( SerializationInfo info, StreamingContext context ) : base( info, context )
      {
         m_sTableName = "PLANHEARATTND";
         KeyColumns.Add(new DBRef( m_sTableName, "PLANHRATTKEY" ));
         ParentLinkages.Add(new DBParentLinkage( "PLANHEARKEY", "PLANHEARKEY", "PLANHEARING" ));
         SetDefaultValues();
      }
      
      #endregion

      #region Class IPlanHearingAttendeeBase Properties

      /// <summary>
      /// Gets or sets the property representing the value of the <c>COMMENTS</c> column.
      /// </summary>
      /// <value>A <see cref="string"/> value for the column, or null.</value>
      public virtual string Comments
      {
         get
         {
            if ( CanAutoLoad( "COMMENTS" ) ) LoadByKey();
            return _planHearingAttendeeBaseData.COMMENTS;
         }
         set
         {
            if ( CanAutoLoad( "COMMENTS" ) ) LoadByKey();
            bool doEvent = false;
            if ( _planHearingAttendeeBaseData.COMMENTS != value )
            {
               _planHearingAttendeeBaseData.SetDirty( "COMMENTS" );
               doEvent = true;
            }
            if ( Component.IsEmptyValue( value ) )
            {
               _planHearingAttendeeBaseData.SetNull( "COMMENTS" );
               _planHearingAttendeeBaseData.COMMENTS = NullDefault.StringDefault;
            }
            else
            {
               _planHearingAttendeeBaseData.SetNotNull( "COMMENTS" );
               _planHearingAttendeeBaseData.COMMENTS = value;
            }
            if ( doEvent ) InternalOnPropertyChanged("COMMENTS", _planHearingAttendeeBaseData.COMMENTS );
         }
      }

      /// <summary>
      /// Gets or sets the property representing the value of the <c>EFFDATE</c> column.
      /// </summary>
      /// <value>A <see cref="DateTime"/> value for the column, or null.</value>
      public virtual DateTime EffectiveDate
      {
         get
         {
            if ( CanAutoLoad( "EFFDATE" ) ) LoadByKey();
            return _planHearingAttendeeBaseData.EFFDATE;
         }
         set
         {
            if ( CanAutoLoad( "EFFDATE" ) ) LoadByKey();
            bool doEvent = false;
            if ( _planHearingAttendeeBaseData.EFFDATE != value )
            {
               _planHearingAttendeeBaseData.SetDirty( "EFFDATE" );
               doEvent = true;
            }
            if ( Component.IsEmptyValue( value ) )
            {
               _planHearingAttendeeBaseData.SetNull( "EFFDATE" );
               _planHearingAttendeeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            }
            else
            {
               _planHearingAttendeeBaseData.SetNotNull( "EFFDATE" );
               _planHearingAttendeeBaseData.EFFDATE = value;
            }
            if ( doEvent ) InternalOnPropertyChanged("EFFDATE", _planHearingAttendeeBaseData.EFFDATE );
         }
      }

      /// <summary>
      /// Gets or sets the property representing the value of the <c>EXPDATE</c> column.
      /// </summary>
      /// <value>A <see cref="DateTime"/> value for the column, or null.</value>
      public virtual DateTime ExpireDate
      {
         get
         {
            if ( CanAutoLoad( "EXPDATE" ) ) LoadByKey();
            return _planHearingAttendeeBaseData.EXPDATE;
         }
         set
         {
            if ( CanAutoLoad( "EXPDATE" ) ) LoadByKey();
            bool doEvent = false;
            if ( _planHearingAttendeeBaseData.EXPDATE != value )
            {
               _planHearingAttendeeBaseData.SetDirty( "EXPDATE" );
               doEvent = true;
            }
            if ( Component.IsEmptyValue( value ) )
            {
               _planHearingAttendeeBaseData.SetNull( "EXPDATE" );
               _planHearingAttendeeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            }
            else
            {
               _planHearingAttendeeBaseData.SetNotNull( "EXPDATE" );
               _planHearingAttendeeBaseData.EXPDATE = value;
            }
            if ( doEvent ) InternalOnPropertyChanged("EXPDATE", _planHearingAttendeeBaseData.EXPDATE );
         }
      }

      /// <summary>
      /// Gets or sets the property representing the value of the <c>PLANHRATTKEY</c> column.
      /// </summary>
      /// <value>An <see cref="int"/> value for the column, or 0.</value>
      public virtual int HearingAttendeeKey
      {
         get
         {
            return _planHearingAttendeeBaseData.PLANHRATTKEY;
         }
         set
         {
            bool doEvent = false, doNotifyParent = false;
            if ( _planHearingAttendeeBaseData.PLANHRATTKEY != value )
            {
               _planHearingAttendeeBaseData.SetDirty( "PLANHRATTKEY" );
               doNotifyParent = true;
               IsValid = false;
               IsLoaded = false;
               doEvent = true;
            }
            if ( Component.IsEmptyValue( value ) )
            {
               _planHearingAttendeeBaseData.SetNull( "PLANHRATTKEY" );
               _planHearingAttendeeBaseData.PLANHRATTKEY = NullDefault.IntDefault;
            }
            else
            {
               _planHearingAttendeeBaseData.SetNotNull( "PLANHRATTKEY" );
               _planHearingAttendeeBaseData.PLANHRATTKEY = value;
            }
            if ( doNotifyParent ) NotifyParent();
            if ( doEvent ) InternalOnPropertyChanged("PLANHRATTKEY", _planHearingAttendeeBaseData.PLANHRATTKEY );
         }
      }

      /// <summary>
      /// Gets or sets the property representing the value of the <c>NAME</c> column.
      /// </summary>
      /// <value>A <see cref="string"/> value for the column, or null.</value>
      public virtual string Name
      {
         get
         {
            if ( CanAutoLoad( "NAME" ) ) LoadByKey();
            return _planHearingAttendeeBaseData.NAME;
         }
         set
         {
            if ( CanAutoLoad( "NAME" ) ) LoadByKey();
            bool doEvent = false;
            if ( _planHearingAttendeeBaseData.NAME != value )
            {
               _planHearingAttendeeBaseData.SetDirty( "NAME" );
               doEvent = true;
            }
            if ( Component.IsEmptyValue( value ) )
            {
               _planHearingAttendeeBaseData.SetNull( "NAME" );
               _planHearingAttendeeBaseData.NAME = NullDefault.StringDefault;
            }
            else
            {
               _planHearingAttendeeBaseData.SetNotNull( "NAME" );
               _planHearingAttendeeBaseData.NAME = value;
            }
            if ( doEvent ) InternalOnPropertyChanged("NAME", _planHearingAttendeeBaseData.NAME );
         }
      }

      /// <summary>
      /// Gets or sets the property, representing a <see cref="IPlanHearing"/> to which this record is related.
      /// </summary>
      /// <value>An <see cref="IPlanHearing"/>.</value>
      public virtual IPlanHearing PlanHearing
      {
         get
         {
            if ( CanAutoLoad( "PLANHEARKEY" ) ) LoadByKey();
            Result result = null;
            IComponent value = null;
            if ( _planHearingAttendeeBaseData.PLANHEARKEY == NullDefault.IntDefault )
            {
               _planHearingAttendeeBaseData.PLANHEARKEY = 1;
               _planHearingAttendeeBaseData.SetNotNull( "PLANHEARKEY" );
            }  
            
            result = GetChild( "Welririx.CDR.Planning.PlanHearing", "PlanHearing", ref value, true );
            if ( result[0].Code == 30 )
            {
               ((IPlanHearing)value).PlanHearingKey = _planHearingAttendeeBaseData.PLANHEARKEY;
            }
            else if (value != null )
            {
               _planHearingAttendeeBaseData.PLANHEARKEY = ((IPlanHearing)value).PlanHearingKey;
               InternalOnPropertyChanged("PLANHEARKEY", _planHearingAttendeeBaseData.PLANHEARKEY );
            }

            
            return (IPlanHearing)value;
         }
         set
         {
            if ( CanAutoLoad( "PLANHEARKEY" ) ) LoadByKey();
            bool doEvent = false;
            if ( ( value == null && _planHearingAttendeeBaseData.PLANHEARKEY != NullDefault.IntDefault ) ||
                  ( value != null && _planHearingAttendeeBaseData.PLANHEARKEY != value.PlanHearingKey) )
            {
               _planHearingAttendeeBaseData.SetDirty( "PLANHEARKEY" );
               doEvent = true;
            }
            
            if ( value == null || value.PlanHearingKey == 0)
            {
               RemoveChild( "Welririx.CDR.Planning.PlanHearing", "PlanHearing");
               _planHearingAttendeeBaseData.PLANHEARKEY = 1;
            }  
            else
            {
               SetChild( "Welririx.CDR.Planning.PlanHearing", "PlanHearing", (IComponent)value );
               _planHearingAttendeeBaseData.PLANHEARKEY = value.PlanHearingKey;
            }  

            _planHearingAttendeeBaseData.SetNotNull( "PLANHEARKEY" );
            if ( doEvent ) InternalOnPropertyChanged("PLANHEARKEY", _planHearingAttendeeBaseData.PLANHEARKEY );
         }
      }


      /// <summary>
      /// Gets or sets the property representing the value of the <c>TITLE</c> column.
      /// </summary>
      /// <value>A <see cref="string"/> value for the column, or null.</value>
      public virtual string Title
      {
         get
         {
            if ( CanAutoLoad( "TITLE" ) ) LoadByKey();
            return _planHearingAttendeeBaseData.TITLE;
         }
         set
         {
            if ( CanAutoLoad( "TITLE" ) ) LoadByKey();
            bool doEvent = false;
            if ( _planHearingAttendeeBaseData.TITLE != value )
            {
               _planHearingAttendeeBaseData.SetDirty( "TITLE" );
               doEvent = true;
            }
            if ( Component.IsEmptyValue( value ) )
            {
               _planHearingAttendeeBaseData.SetNull( "TITLE" );
               _planHearingAttendeeBaseData.TITLE = NullDefault.StringDefault;
            }
            else
            {
               _planHearingAttendeeBaseData.SetNotNull( "TITLE" );
               _planHearingAttendeeBaseData.TITLE = value;
            }
            if ( doEvent ) InternalOnPropertyChanged("TITLE", _planHearingAttendeeBaseData.TITLE );
         }
      }
      
      /// <summary>
      /// Gets the flag property, determining whether this component is effective or not.
      /// This property requires that <c>EFFDATE</c> and <c>EXPDATE</c> columns should be present in the schema.
      /// </summary>
      /// <value>True or false.</value>
      public override bool IsEffective
      {
         get
         {
            if ( ExpireDate != NullDefault.DateTimeDefault  && ExpireDate.Date < DateTime.Now.Date )
            {
               return false;
            }

            if ( EffectiveDate != NullDefault.DateTimeDefault )
            {
               return EffectiveDate.Date <= DateTime.Now.Date;
            }

            return true;
         }
      }

      /// <summary>
      /// Gets the flag property representing the license for this component.
      /// </summary>
      /// <value>A string for the license.</value>
      public override string SystemLicense
      {
         get
         {
            return "CDR Planning";
         }
      }
      #endregion

      #region Class IPlanHearingAttendeeBase Methods

      /// <summary>
      /// Gets the <see cref="IComponentData"/> that this component holds in the cache.
      /// </summary>
      [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
      public override IComponentData UnderlyingDataStore
      {
         get
         {
            return _planHearingAttendeeBaseData;
         }
      }

      /// <summary>
      /// Checks all 'required' properties in the component to ensure that they contain a valid value.
      /// </summary>
      /// <returns>A <see cref="Result"/> object containing the list of all values that fail validation.</returns>
      protected override Result CheckAllRequired()
      {
         Result result = Result.Success;
         Result resultFromPlanHearing = Result.Success;

         result = base.CheckAllRequired();
         //local member or foreign key columns validations
         if ( IsNull( "PLANHRATTKEY" ) && ( ComponentStatus != ComponentProcessStatus.InsertPending ) )
         {
            result = result.Add( new Result( 4069003L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[]{"HearingAttendeeKey", "PlanHearingAttendee"}) ) );
         }
         if ( IsNull( "NAME" ) )
         {
            result = result.Add( new Result( 4069000L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[]{"Name", "PlanHearingAttendee"}) ) );
         }
         if ( this.PlanHearing != null)
         {
            resultFromPlanHearing = ((IComponent)this.PlanHearing).CheckRequiredIDs();
         }
         if ( (this.PlanHearing == null || ((IComponent)this.PlanHearing).IsNullRec || IsNull( "PLANHEARKEY" ) || ( !resultFromPlanHearing.IsSuccess ) ) )
         {
             result = result.Add( resultFromPlanHearing );
             result = result.Add( new Result( 4069001L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[]{"PlanHearing", "PlanHearingAttendee"}) ) );

         }
         return result;
      }


      /// <summary>
      /// Finds invalid records in the component, so that they can be corrected.  The AutoValidate method on the Verification welririxComponent class 
      /// checks Main, Related Tables (Child, Parent, Child InCollection, Parent InCollection) through Welririx Component Custom Methods.
      /// </summary>
      /// <returns>A <see cref="Result"/> object containing the methods  that can try to correct this component.</returns>
      protected override Result CheckChildrenInDatabase()
      {
         Result result = Result.Success;
         Result resultFromPlanHearing = Result.Success;
         result = base.CheckChildrenInDatabase();
         if ( this.PlanHearing != null)
         {
            resultFromPlanHearing = ((IComponent)this.PlanHearing).CheckInDatabase();
            if ( !resultFromPlanHearing.IsSuccess )
            {
               result = result.Add( new Result( 4069002L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"PlanHearing"}) ) );
               result = result.Add( resultFromPlanHearing );
            }
            else if ( IsDirty( "PLANHEARKEY" ) && !((IComponent)this.PlanHearing).IsEffective && ((
              (IReadOnlyComponent)this.PlanHearing).IsLoaded ))
            {
               result = result.Add( new Result( 2029L, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[]{"PlanHearing"}) ) );
            }
            else
            {
               this.PlanHearing = this.PlanHearing;
            }
         }
         return result;
      }
      
      /// <summary>
      /// This method returns an object from the DataStore based on the key column name provided.
      /// </summary>
      /// <param name="name">The column name whose value is to be returned.  This is NOT case-sensitive.</param>
      /// <returns>An <see cref="Object"/> that relates to the column name requested.</returns>
      public override object GetDataValue( string name )
      {
         object obj = null;
         switch (name.ToUpper())
         {
            case "ADDBY":
               if ( CanAutoLoad( name ) ) LoadByKey();
               obj = _planHearingAttendeeBaseData.ADDBY;
               break;
            case "ADDDTTM":
               if ( CanAutoLoad( name ) ) LoadByKey();
               obj = _planHearingAttendeeBaseData.ADDDTTM;
               break;
            case "COMMENTS":
               if ( CanAutoLoad( name ) ) LoadByKey();
               obj = _planHearingAttendeeBaseData.COMMENTS;
               break;
            case "COMMENTS_SEARCH":
               obj = _planHearingAttendeeBaseData.COMMENTS_SEARCH;
               break;
            case "EFFDATE":
               if ( CanAutoLoad( name ) ) LoadByKey();
               obj = _planHearingAttendeeBaseData.EFFDATE;
               break;
            case "EXPDATE":
               if ( CanAutoLoad( name ) ) LoadByKey();
               obj = _planHearingAttendeeBaseData.EXPDATE;
               break;
            case "MODBY":
               if ( CanAutoLoad( name ) ) LoadByKey();
               obj = _planHearingAttendeeBaseData.MODBY;
               break;
            case "MODDTTM":
               if ( CanAutoLoad( name ) ) LoadByKey();
               obj = _planHearingAttendeeBaseData.MODDTTM;
               break;
            case "NAME":
               if ( CanAutoLoad( name ) ) LoadByKey();
               obj = _planHearingAttendeeBaseData.NAME;
               break;
            case "PLANHEARKEY":
               if ( CanAutoLoad( name ) ) LoadByKey();
               obj = _planHearingAttendeeBaseData.PLANHEARKEY;
               break;
            case "PLANHRATTKEY":
               obj = _planHearingAttendeeBaseData.PLANHRATTKEY;
               break;
            case "TITLE":
               if ( CanAutoLoad( name ) ) LoadByKey();
               obj = _planHearingAttendeeBaseData.TITLE;
               break;
            default:
               obj = base.GetDataValue( name );
               break;
         }
         return obj;
      }
      /// <summary>
      /// This static method gets all the foreign keys of the <c>PlanHearingAttendee</c> class with their corresponding key names in the form of a <c>RelationPool</c>
     /// </summary>
      /// <param name="oFKRelationships">out parameter. which contains <c>FK_PLANHEARATTND_HEARATTND</c> relationship</param>
     public static Result GetFKRelationships(ref RelationPool oFKRelationships)
     {
        Result oResult = Result.Success;

         if ( !oFKRelationships.ContainsKey( "FK_PLANHEARATTND_HEARATTND1" ) )
         {
            Welririx.Core.Data.CRelation _FK_PLANHEARATTND_HEARATTND1 = new Welririx.Core.Data.CRelation();
            _FK_PLANHEARATTND_HEARATTND1.Name = "FK_PLANHEARATTND_HEARATTND";
            _FK_PLANHEARATTND_HEARATTND1.FromProdFamAndTable = "CDR.Planning.PLANHEARATTND";
            _FK_PLANHEARATTND_HEARATTND1.FromKey = "PLANHEARKEY";
            _FK_PLANHEARATTND_HEARATTND1.ToProdFamAndTable = "CDR.Planning.PLANHEARING";
            _FK_PLANHEARATTND_HEARATTND1.ToKey = "PLANHEARKEY";
            _FK_PLANHEARATTND_HEARATTND1.CommonID = "HearingAttendees";
            oFKRelationships.Add("FK_PLANHEARATTND_HEARATTND1", _FK_PLANHEARATTND_HEARATTND1 );
        }
        return oResult;

     }

     /// <summary>
     ///  This static method gets all the information about the <c>PlanHearingAttendee</c> class including all columns  in the form of a <c>SchemaTable</c>
     /// </summary>
     /// <param name="oTable">out parameter which is a <c>SchemaTable</c></param>
     public static Result GetSchemaTable( out SchemaTable oTable )
      {
         Result result = Result.Success;
         if ( m_SchemaTable == null )
         {
            lock(m_SchemaTableSync)
            {
               if ( m_SchemaTable == null )
               {
                  oTable = new SchemaTable();
                  oTable.Name = "PLANHEARATTND";
                  oTable.Owner = "CDR_Planning";
                  oTable.CommonID = "PlanHearingAttendee";
                  oTable.ProductFamily = "CDR.Planning";
                  oTable.HasNullRec = true;
                  oTable.Moniker = "Welririx.CDR.Planning.PlanHearingAttendee";
                  oTable.TableType = TableType.Primary;
                  

                  
                  SchemaColumn column;


                  column = new SchemaColumn();
                  column.Name = "ADDBY";
                  column.CommonID = "AddedBy";
                  column.DataType = "V";
                  column.ParentObject = oTable;
                  column.Length = 30;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDBY", column);
                  column = new SchemaColumn();
                  column.Name = "ADDDTTM";
                  column.CommonID = "AddedDateTime";
                  column.DataType = "T";
                  column.ParentObject = oTable;
                  column.Length = 0;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "GETDATE()";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDDTTM", column);
                  column = new SchemaColumn();
                  column.Name = "COMMENTS";
                  column.CommonID = "Comments";
                  column.DataType = "L";
                  column.ParentObject = oTable;
                  column.Length = 0;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("COMMENTS", column);
                  column = new SchemaColumn();
                  column.Name = "COMMENTS_SEARCH";
                  column.CommonID = "";
                  column.DataType = "V";
                  column.ParentObject = oTable;
                  column.Length = 2000;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("COMMENTS_SEARCH", column);
                  column = new SchemaColumn();
                  column.Name = "EFFDATE";
                  column.CommonID = "EffectiveDate";
                  column.DataType = "T";
                  column.ParentObject = oTable;
                  column.Length = 0;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("EFFDATE", column);
                  column = new SchemaColumn();
                  column.Name = "EXPDATE";
                  column.CommonID = "ExpireDate";
                  column.DataType = "T";
                  column.ParentObject = oTable;
                  column.Length = 0;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("EXPDATE", column);
                  column = new SchemaColumn();
                  column.Name = "PLANHRATTKEY";
                  column.CommonID = "HearingAttendeeKey";
                  column.DataType = "I";
                  column.ParentObject = oTable;
                  column.Length = 0;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "";
                  column.HasCheckConstraint = false;
                  column.Key = "PRIMARY";
                  column.RefTable = "ZEQ_PLANHEARATTND";
                  oTable.PrimaryKeyColl.Add("PLANHRATTKEY");
                  oTable.Columns.Add("PLANHRATTKEY", column);
                  column = new SchemaColumn();
                  column.Name = "MODBY";
                  column.CommonID = "LastModifiedBy";
                  column.DataType = "V";
                  column.ParentObject = oTable;
                  column.Length = 30;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("MODBY", column);
                  column = new SchemaColumn();
                  column.Name = "MODDTTM";
                  column.CommonID = "LastModifiedDateTime";
                  column.DataType = "T";
                  column.ParentObject = oTable;
                  column.Length = 0;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("MODDTTM", column);
                  column = new SchemaColumn();
                  column.Name = "NAME";
                  column.CommonID = "Name";
                  column.DataType = "V";
                  column.ParentObject = oTable;
                  column.Length = 50;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("NAME", column);
                  column = new SchemaColumn();
                  column.Name = "PLANHEARKEY";
                  column.CommonID = "PlanHearing";
                  column.DataType = "I";
                  column.ParentObject = oTable;
                  column.Length = 0;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "1";
                  column.HasCheckConstraint = false;
                  column.FKey = "CDR.Planning.PLANHEARING";
                  column.FKeyAsCommonID = "CDR.Planning.PlanHearing";
                  column.FKeyColName = "PLANHEARKEY";
                  oTable.Columns.Add("PLANHEARKEY", column);
                  column = new SchemaColumn();
                  column.Name = "TITLE";
                  column.CommonID = "Title";
                  column.DataType = "V";
                  column.ParentObject = oTable;
                  column.Length = 30;
                  column.UseSearchOrder = 0;
                  column.ShowSearchOrder = 0;
                  column.DefaultValue = "";
                  column.HasCheckConstraint = false;
                  oTable.Columns.Add("TITLE", column);
                  m_SchemaTable = oTable;
               }
            }
         }
         oTable = m_SchemaTable;
         return result;
      }
      private static object m_SchemaTableSync = new object();

      /// <summary>
      /// This method will return table name of the child collection based on the child collection common id name
      /// </summary>
      /// <param name="sFKCommonID">Common ID of FK as string</param>
      public static string GetTableNameOfChildCollection( string sFKCommonID )
      {
         return null;
      }
      /// <summary>
      /// This method retrieves the schema information about this component.
      /// </summary>
      /// <param name="oTable">Out parameter containing the schema information about this component.</param>
      protected override Result GetTheSchemaTable( out SchemaTable oTable )
      {
         Result result = Result.Success;
         oTable = null;
         result = GetSchemaTable( out oTable );
         if ( result.IsSuccess )
         {
            result = AppendParentClassColumnsToSchema( ref oTable );
         }
         return result;
      }
      
      /// <summary>
      /// This method sets the object into the _dataStore based on the tableName, columnName, and value.
      /// It is recommended to only use business properties, rather than setting values directly!
      /// </summary>
      /// <param name="name">The column name whose value is to be set.  This is NOT case-sensitive.</param>
      /// <param name="value">The value to set to.</param>
      /// <returns>A result object containing the result of the operation performed.</returns>
      public override Result SetDataValue( string name, object value )
      {
         Result result = Result.Success;
         switch ( name.ToUpper() )
         {
            case "ADDBY":
               if ( CanAutoLoad( name ) ) LoadByKey();
               if ( value is string )
               {
                  if ( (string)value != _planHearingAttendeeBaseData.ADDBY )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "ADDBY" );
                     _planHearingAttendeeBaseData.ADDBY = (string)value;
                     InternalOnPropertyChanged("ADDBY", _planHearingAttendeeBaseData.ADDBY );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "ADDBY" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "ADDBY" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))  );
               break;
            case "ADDDTTM":
               if ( CanAutoLoad( name ) ) LoadByKey();
               if ( value is DateTime )
               {
                  if ( (DateTime)value != _planHearingAttendeeBaseData.ADDDTTM )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "ADDDTTM" );
                     _planHearingAttendeeBaseData.ADDDTTM = (DateTime)value;
                     InternalOnPropertyChanged("ADDDTTM", _planHearingAttendeeBaseData.ADDDTTM );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "ADDDTTM" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "ADDDTTM" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))  );
               break;
            case "COMMENTS":
               {
               if ( CanAutoLoad( name ) ) LoadByKey();
               if ( value is string )
               {
                  if ( (string)value != _planHearingAttendeeBaseData.COMMENTS )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "COMMENTS" );
                     _planHearingAttendeeBaseData.COMMENTS = (string)value;
                     InternalOnPropertyChanged("COMMENTS", _planHearingAttendeeBaseData.COMMENTS );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "COMMENTS" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "COMMENTS" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))  );
               break;
               }
            case "COMMENTS_SEARCH":
               if ( value is string )
               {
                  if ( (string)value != _planHearingAttendeeBaseData.COMMENTS_SEARCH )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "COMMENTS_SEARCH" );
                     _planHearingAttendeeBaseData.COMMENTS_SEARCH = (string)value;
                     InternalOnPropertyChanged("COMMENTS", _planHearingAttendeeBaseData.COMMENTS );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "COMMENTS_SEARCH" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "COMMENTS_SEARCH" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))  );
               break;
            case "EFFDATE":
               if ( CanAutoLoad( name ) ) LoadByKey();
               if ( value is DateTime )
               {
                  if ( (DateTime)value != _planHearingAttendeeBaseData.EFFDATE )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "EFFDATE" );
                     _planHearingAttendeeBaseData.EFFDATE = (DateTime)value;
                     InternalOnPropertyChanged("EFFDATE", _planHearingAttendeeBaseData.EFFDATE );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "EFFDATE" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "EFFDATE" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))  );
               break;
            case "EXPDATE":
               if ( CanAutoLoad( name ) ) LoadByKey();
               if ( value is DateTime )
               {
                  if ( (DateTime)value != _planHearingAttendeeBaseData.EXPDATE )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "EXPDATE" );
                     _planHearingAttendeeBaseData.EXPDATE = (DateTime)value;
                     InternalOnPropertyChanged("EXPDATE", _planHearingAttendeeBaseData.EXPDATE );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "EXPDATE" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "EXPDATE" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))  );
               break;
            case "MODBY":
               if ( CanAutoLoad( name ) ) LoadByKey();
               if ( value is string )
               {
                  if ( (string)value != _planHearingAttendeeBaseData.MODBY )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "MODBY" );
                     _planHearingAttendeeBaseData.MODBY = (string)value;
                     InternalOnPropertyChanged("MODBY", _planHearingAttendeeBaseData.MODBY );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "MODBY" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "MODBY" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))  );
               break;
            case "MODDTTM":
               if ( CanAutoLoad( name ) ) LoadByKey();
               if ( value is DateTime )
               {
                  if ( (DateTime)value != _planHearingAttendeeBaseData.MODDTTM )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "MODDTTM" );
                     _planHearingAttendeeBaseData.MODDTTM = (DateTime)value;
                     InternalOnPropertyChanged("MODDTTM", _planHearingAttendeeBaseData.MODDTTM );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "MODDTTM" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "MODDTTM" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))  );
               break;
            case "NAME":
               if ( CanAutoLoad( name ) ) LoadByKey();
               if ( value is string )
               {
                  if ( (string)value != _planHearingAttendeeBaseData.NAME )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "NAME" );
                     _planHearingAttendeeBaseData.NAME = (string)value;
                     InternalOnPropertyChanged("NAME", _planHearingAttendeeBaseData.NAME );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "NAME" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "NAME" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))  );
               break;
            case "PLANHEARKEY":
               if ( CanAutoLoad( name ) ) LoadByKey();
               if ( value is int )
               {
                  if ( (int)value != _planHearingAttendeeBaseData.PLANHEARKEY )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "PLANHEARKEY" );
                     _planHearingAttendeeBaseData.PLANHEARKEY = (int)value;
                     InternalOnPropertyChanged("PLANHEARKEY", _planHearingAttendeeBaseData.PLANHEARKEY );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "PLANHEARKEY" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "PLANHEARKEY" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))  );
               break;
            case "PLANHRATTKEY":
               if ( value is int )
               {
                  if ( (int)value != _planHearingAttendeeBaseData.PLANHRATTKEY )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "PLANHRATTKEY" );
                     IsValid = false;
                     IsLoaded = false;
                     _planHearingAttendeeBaseData.PLANHRATTKEY = (int)value;
                     NotifyParent();
                     InternalOnPropertyChanged("PLANHRATTKEY", _planHearingAttendeeBaseData.PLANHRATTKEY );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "PLANHRATTKEY" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "PLANHRATTKEY" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))  );
               break;
            case "TITLE":
               if ( CanAutoLoad( name ) ) LoadByKey();
               if ( value is string )
               {
                  if ( (string)value != _planHearingAttendeeBaseData.TITLE )
                  {
                     _planHearingAttendeeBaseData.SetDirty( "TITLE" );
                     _planHearingAttendeeBaseData.TITLE = (string)value;
                     InternalOnPropertyChanged("TITLE", _planHearingAttendeeBaseData.TITLE );
                  }
                  if ( Component.IsEmptyValue( value ) )
                  {
                     _planHearingAttendeeBaseData.SetNull( "TITLE" );
                  }
                  else
                  {
                     _planHearingAttendeeBaseData.SetNotNull( "TITLE" );
                  }
               }
               else result = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))  );
               break;
            default:
               result = base.SetDataValue( name, value );
               break;
         }
         return result;
      }

      /// <summary>
      /// This method sets all local columns to the default defined value
      /// </summary>
      public override void SetDefaultValues()
      {
         _planHearingAttendeeBaseData.ADDBY = NullDefault.StringDefault;
         _planHearingAttendeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _planHearingAttendeeBaseData.COMMENTS = NullDefault.StringDefault;
         _planHearingAttendeeBaseData.EFFDATE = NullDefault.DateTimeDefault;
         _planHearingAttendeeBaseData.EXPDATE = NullDefault.DateTimeDefault;
         _planHearingAttendeeBaseData.MODBY = NullDefault.StringDefault;
         _planHearingAttendeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
         _planHearingAttendeeBaseData.NAME = NullDefault.StringDefault;
         _planHearingAttendeeBaseData.PLANHEARKEY = NullDefault.IntDefault;
         _planHearingAttendeeBaseData.PLANHRATTKEY = NullDefault.IntDefault;
         _planHearingAttendeeBaseData.TITLE = NullDefault.StringDefault;
         base.SetDefaultValues();

      }
      #endregion


   }
}
