namespace Welririx.CDR.Planning
{
   using System;
   using System.Runtime.Serialization;
   using Welririx.Core;
   using Welririx.Core.Business;

   /// <summary>
   /// The HearingDetailLogCollectionBase component has a collection of HearingDetailLog components.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
   public class HearingDetailLogCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.CDR.Planning.IHearingDetailLogCollectionBase
   {
      private HearingDetailLogBase.HearingDetailLogBaseData _hearingDetailLogBaseData = new HearingDetailLogBase.HearingDetailLogBaseData();
      #region Public Constructors

      /// <summary>
      /// The HearingDetailLogCollectionBase component constructor 
      /// </summary>
      public HearingDetailLogCollectionBase() : base()
      {
         m_sTableName = "PLANHEARDETAILLOG";
         KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANHEARDETAILLOGKEY"));
         SetDefaultValues();
      }


      /// <summary>
      /// Constructor needed for serialization or .NET Remoting
      /// </summary>
      /// <param name="info">A serialization information object.</param>
      /// <param name="context">A streaming context object.</param>
      public HearingDetailLogCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
      {
         m_sTableName = "PLANHEARDETAILLOG";
         KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANHEARDETAILLOGKEY"));
         SetDefaultValues();
      }
      #endregion

      #region Public Properties


      /// <summary>
      /// Returns the moniker name for child objects in the collection.  
      /// </summary>
      /// <remarks>
      /// This is a constant that can be overridden by a derived component to change the moniker 
      /// name so that it can be globally changed pertaining to any derived components
      /// </remarks>
      protected override string ChildMoniker
      {
         get
         {
            return "Welririx.CDR.Planning.HearingDetailLog";
         }
      }

      /// <summary>
      /// This property is Internal Only....  <summary>Indicates the primary key value for this record.</summary>
      /// </summary>
      public virtual int HearDetailLogKey 
      {
         get
         {
            return _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY;
         }
         set
         {
            bool notifyParent = false;
            bool notifyUser = false;

            if (_hearingDetailLogBaseData.PLANHEARDETAILLOGKEY != value)
            {
               _hearingDetailLogBaseData.SetDirty("PLANHEARDETAILLOGKEY");
               notifyUser = true;
               IsValid = false;
               IsLoaded = false;
               notifyParent = true;
            }
            if (IsEmptyValue(value))
            {
               _hearingDetailLogBaseData.SetNull("PLANHEARDETAILLOGKEY");
               _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY = NullDefault.IntDefault;
            }
            else
            {
               _hearingDetailLogBaseData.SetNotNull("PLANHEARDETAILLOGKEY");
               _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY = value;
            }

            if (notifyParent)
            {
               NotifyParent();
            }
            if (notifyUser)
            {
               InternalOnPropertyChanged("PLANHEARDETAILLOGKEY", _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY);
            }
         }
      }

      #region public HearingDetail

      /// <summary>
      /// This property contains the foreign key value for the parent reference.  The primary key is HearingDetail.    <summary>Indicates the value for PLANHEARDTLKEY.</summary> 
      /// </summary>
      public virtual int HearingDetail 
      {
         get
         {
            if (CanAutoLoad("PLANHEARDTLKEY"))
            {
               LoadByKey();
            }

            return _hearingDetailLogBaseData.PLANHEARDTLKEY;
         }
         set
         {
            if (CanAutoLoad("PLANHEARDTLKEY"))
            {
               LoadByKey();
            }

            bool changed = false;
            if (_hearingDetailLogBaseData.PLANHEARDTLKEY != value)
            {
               _hearingDetailLogBaseData.SetDirty("PLANHEARDTLKEY");
               changed = true;
            }

            if (IsEmptyValue(value))
            {
               _hearingDetailLogBaseData.SetNull("PLANHEARDTLKEY");
               _hearingDetailLogBaseData.PLANHEARDTLKEY = NullDefault.IntDefault;
            }
            else
            {
               _hearingDetailLogBaseData.SetNotNull("PLANHEARDTLKEY");
               _hearingDetailLogBaseData.PLANHEARDTLKEY = value;
            }

            if (changed)
            {
               InternalOnPropertyChanged("PLANHEARDTLKEY", _hearingDetailLogBaseData.PLANHEARDTLKEY);
            }
         }
      }
      #endregion


      /// <summary>
      /// This property returns the value of the system license, if the loaded component is license controlled.
      /// It is the parent's management license for child records.
      /// </summary>
      public override string SystemLicense
      {
         get
         {
            return "CDR Planning";
         }
      }


      /// <summary>
      /// This property returns the underlying IComponentData object for use to unit test the data store
      /// </summary>
      /// <remarks>
      /// This method is only accessible by unit testing
      /// </remarks>
      [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
      public override Welririx.Core.Business.IComponentData UnderlyingDataStore
      {
         get
         {
            return _hearingDetailLogBaseData;
         }
      }

      /// <summary>
      /// This method returns the value of the data element requested by its string name in a case-insensitive manner.
      /// </summary>
      /// <remarks>
      /// This method returns the internal data value for the data element requested.
      /// </remarks>
      /// <param name="name">The name of the data element in a case-insensitive manner.</param>
      /// <returns>The value for the data element requested.</returns>
      public override object GetDataValue(string name)
      {
         object ret = null;

         switch (name.ToUpper())
         {
            case "PLANHEARDETAILLOGKEY": 
               ret = _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY;
               break;
            case "PLANHEARDTLKEY": 

               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }

               ret = _hearingDetailLogBaseData.PLANHEARDTLKEY;
               break;
            default:
               ret = base.GetDataValue(name);
               break;
         }

         return ret;
      }

      /// <summary>
      /// GetSchemaTable is used by the Component infrastructure to retrieve schema information.
      /// </summary>
      /// <param name="oTable">The SchemaTable that the schema information is returned in.</param>
      /// <returns>A Result type indicating success or failure.</returns>
      public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
      {
         return HearingDetailLogBase.GetSchemaTable(out oTable);
      }

      /// <summary>
      /// GetTheSchemaTable is used internally to retrieve table-specific schema information.
      /// </summary>
      /// <param name="oTable">The SchemaTable that the schema information is returned in.</param>
      /// <returns>A Result type indicating success or failure.</returns>
      protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
      {
         oTable = null;

         return HearingDetailLogBase.GetSchemaTable(out oTable);
      }


      /// <summary>
      /// This method sets the value of the data element requested by its string name in a case-insensitive manner.
      /// </summary>
      /// <remarks>
      /// This method sets the internal data value for the data element requested.
      /// </remarks>
      /// <param name="name">The name of the data element in a case-insensitive manner.</param>
      /// <param name="value">The new value to apply to the data element.</param>
      /// <returns>A Result object.</returns>
      public override Result SetDataValue(string name, object value)
      {
         Result result = Result.Success;

         switch (name.ToUpper())
         {
            case "PLANHEARDETAILLOGKEY":

               if (value is System.Int32)
               {
                  if ((int)value != _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY)
                  {
                     _hearingDetailLogBaseData.SetDirty("PLANHEARDETAILLOGKEY");
                     IsValid = false;
                     IsLoaded = false;
                     _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY = (int)value;
                     NotifyParent();
                     InternalOnPropertyChanged("PLANHEARDETAILLOGKEY", _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _hearingDetailLogBaseData.SetNull("PLANHEARDETAILLOGKEY");
                  }
                  else
                  {
                     _hearingDetailLogBaseData.SetNotNull("PLANHEARDETAILLOGKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
               }
               break;
            case "PLANHEARDTLKEY":

               if (CanAutoLoad(name))
               {
                  LoadByKey();
               }

               if (value is System.Int32)
               {
                  if ((int)value != _hearingDetailLogBaseData.PLANHEARDTLKEY)
                  {
                     _hearingDetailLogBaseData.SetDirty("PLANHEARDTLKEY");
                     _hearingDetailLogBaseData.PLANHEARDTLKEY = (int)value;
                     InternalOnPropertyChanged("PLANHEARDTLKEY", _hearingDetailLogBaseData.PLANHEARDTLKEY);
                  }
                  if (IsEmptyValue(value))
                  {
                     _hearingDetailLogBaseData.SetNull("PLANHEARDTLKEY");
                  }
                  else
                  {
                     _hearingDetailLogBaseData.SetNotNull("PLANHEARDTLKEY");
                  }
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
               }
               break;
            default:
               result = base.SetDataValue(name, value);
               break;
         }

         return result;
      }

      #region public SetDefaultValues
      /// <summary>
      /// This method is called to reset the component to its initial state.
      /// </summary>
      /// <remarks>
      /// This method is only intended to be called by the framework or within the component itself.
      /// </remarks>
      public override void SetDefaultValues() 
      {
         _hearingDetailLogBaseData.ADDBY = NullDefault.StringDefault;
         _hearingDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _hearingDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
         _hearingDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
         _hearingDetailLogBaseData.MODBY = NullDefault.StringDefault;
         _hearingDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
         _hearingDetailLogBaseData.PLANHEARDETAILLOGKEY = NullDefault.IntDefault;
         _hearingDetailLogBaseData.PLANHEARDTLKEY = NullDefault.IntDefault;

         base.SetDefaultValues();
      }
      #endregion
      #endregion
   }
}
