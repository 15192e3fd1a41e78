#region Warning Banner

// ***********************************************************************
// Warning:   This file is generated code.   Do *not* edit it!
// ***********************************************************************

#endregion

using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
   [GeneratedCode( "Example Code Generator Rev 8.4.0.0", "8.4.0.0" )]
   public class StatusCodeLinkCollectionBase : LinkComponentCollection, IStatusCodeLinkCollectionBase
   {
      private StatusCodeLinkBase.StatusCodeLinkBaseData _statusCodeLinkBaseData = new StatusCodeLinkBase.StatusCodeLinkBaseData();

      public StatusCodeLinkCollectionBase()
      {
         m_sTableName = "PLANSTATUSLINK";
        
         KeyColumns.Add(new DBRef( m_sTableName, "APPLANDEFNKEY" ));
         KeyColumns.Add(new DBRef( m_sTableName, "STATUSCODE" ));
        
         ParentLinkages.Add(new DBParentLinkage( "APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE" ));
        
         SetDefaultValues();
      }

      public StatusCodeLinkCollectionBase( SerializationInfo info, StreamingContext context )
         : base( info, context )
      {
         m_sTableName = "PLANSTATUSLINK";
        
         KeyColumns.Add(new DBRef( m_sTableName, "APPLANDEFNKEY" ));
         KeyColumns.Add(new DBRef( m_sTableName, "STATUSCODE" ));
        
         ParentLinkages.Add(new DBParentLinkage( "APPLANDEFNKEY", "APPLANDEFNKEY", "PLANAPPLTYPE" ));
        
         SetDefaultValues();
      }

      protected override string ChildMoniker { get { return("Welririx.CDR.Planning.StatusCodeLink"); } }

      public virtual Int32 PlanTypeKey
      { 
         get 
         {
            return(_statusCodeLinkBaseData.APPLANDEFNKEY);
         }
         set 
         {
            bool bHasChanged = false;
            bool bHasPropertyChanged = false;
      
            if (_statusCodeLinkBaseData.APPLANDEFNKEY != value)
            {
               _statusCodeLinkBaseData.SetDirty("APPLANDEFNKEY");
               bHasPropertyChanged = true;
      
               IsValid = false;
               IsLoaded = false;
               bHasChanged = true;
            }
      
            if (Component.IsEmptyValue(value))
            {
               _statusCodeLinkBaseData.SetNull("APPLANDEFNKEY");
               _statusCodeLinkBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
            }
            else
            {
               _statusCodeLinkBaseData.SetNotNull("APPLANDEFNKEY");
               _statusCodeLinkBaseData.APPLANDEFNKEY = value;
            }
      
            if (bHasChanged)
               NotifyParent();
      
            if (bHasPropertyChanged)
               InternalOnPropertyChanged("APPLANDEFNKEY", _statusCodeLinkBaseData.APPLANDEFNKEY);
            }
         }

      public virtual String StatusCode
      { 
         get 
         {
            return(_statusCodeLinkBaseData.STATUSCODE);
         }
         set 
         {
            bool bHasChanged = false;
            bool bHasPropertyChanged = false;
      
            if (_statusCodeLinkBaseData.STATUSCODE != value)
            {
               _statusCodeLinkBaseData.SetDirty("STATUSCODE");
               bHasPropertyChanged = true;
      
               IsValid = false;
               IsLoaded = false;
               bHasChanged = true;
            }
      
            if (Component.IsEmptyValue(value))
            {
               _statusCodeLinkBaseData.SetNull("STATUSCODE");
               _statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;
            }
            else
            {
               _statusCodeLinkBaseData.SetNotNull("STATUSCODE");
               _statusCodeLinkBaseData.STATUSCODE = value;
            }
      
            if (bHasChanged)
               NotifyParent();
      
            if (bHasPropertyChanged)
               InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
            }
         }

      public override string SystemLicense { get { return("CDR Planning"); } }

      [ClientVisibility( ClientVisibility.VisibilityLevel.Public )]
      public override IComponentData UnderlyingDataStore { get { return(_statusCodeLinkBaseData); } }

      public override object GetDataValue( string name )
      {
         object value = null;
      
         switch(name.ToUpper())
         {
            case "APPLANDEFNKEY":
               value = _statusCodeLinkBaseData.APPLANDEFNKEY;
               break;
            case "STATUSCODE":
               value = _statusCodeLinkBaseData.STATUSCODE;
               break;
            default:
               value = base.GetDataValue( name );
               break;
         }
      
         return(value);
      }

      public static Result GetSchemaTable( out SchemaTable oTable )
      { 
         return StatusCodeLinkBase.GetSchemaTable(out oTable);
      }

      protected override Result GetTheSchemaTable( out SchemaTable oTable )
      {
         oTable = null;
      
         return StatusCodeLinkBase.GetSchemaTable(out oTable);
      }

      public override Result SetDataValue( string name, object value )
      {
         Result result = Result.Success;
      
         switch(name.ToUpper())
         {
            case "APPLANDEFNKEY":
            {
               if (value is Int32)
               {
                  if ((Int32) value != _statusCodeLinkBaseData.APPLANDEFNKEY)
                  {
                     _statusCodeLinkBaseData.SetDirty("APPLANDEFNKEY");
      
                     IsValid = false;
                     IsLoaded = false;
      
                     _statusCodeLinkBaseData.APPLANDEFNKEY = (Int32) value;
      
                     NotifyParent();
      
                     InternalOnPropertyChanged("APPLANDEFNKEY", _statusCodeLinkBaseData.APPLANDEFNKEY);
                  }
      
                  if (Component.IsEmptyValue(value))
                     _statusCodeLinkBaseData.SetNull("APPLANDEFNKEY");
                  else
                     _statusCodeLinkBaseData.SetNotNull("APPLANDEFNKEY");
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
               }
               break;
            }
            case "STATUSCODE":
            {
               if (value is String)
               {
                  if ((String) value != _statusCodeLinkBaseData.STATUSCODE)
                  {
                     _statusCodeLinkBaseData.SetDirty("STATUSCODE");
      
                     IsValid = false;
                     IsLoaded = false;
      
                     _statusCodeLinkBaseData.STATUSCODE = (String) value;
      
                     NotifyParent();
      
                     InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
                  }
      
                  if (Component.IsEmptyValue(value))
                     _statusCodeLinkBaseData.SetNull("STATUSCODE");
                  else
                     _statusCodeLinkBaseData.SetNotNull("STATUSCODE");
               }
               else
               {
                  result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
               }
               break;
            }
            default:
               result = base.SetDataValue( name, value );
               break;
         }
      
         return(result);
      }

      public override void SetDefaultValues()
      {
      
         _statusCodeLinkBaseData.ADDBY = NullDefault.StringDefault;
         _statusCodeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _statusCodeLinkBaseData.APPLANDEFNKEY = NullDefault.IntDefault;
         _statusCodeLinkBaseData.MODBY = NullDefault.StringDefault;
         _statusCodeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
         _statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;

         base.SetDefaultValues();
      }
   }
}
