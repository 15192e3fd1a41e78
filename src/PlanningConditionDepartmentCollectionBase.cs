using System;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
   /// <summary> 
   /// Collection class for PlanningConditionDepartment.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
   public class PlanningConditionDepartmentCollectionBase : ComponentCodeCollection, IPlanningConditionDepartmentCollectionBase
   {
      
      PlanningConditionDepartmentBase.PlanningConditionDepartmentBaseData _planningConditionDepartmentBaseData = new PlanningConditionDepartmentBase.PlanningConditionDepartmentBaseData();
      
      public PlanningConditionDepartmentCollectionBase() : 
            base()
      {
         this.m_sTableName = "PLANPLCONDDEPT";
         KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
         this.SetDefaultValues();
      }
      
      public PlanningConditionDepartmentCollectionBase(SerializationInfo info, StreamingContext context) : 
            base(info, context)
      {
         this.m_sTableName = "PLANPLCONDDEPT";
         KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
         this.SetDefaultValues();
      }
      
      protected override string ChildMoniker
      {
         get
         {
            return "Welririx.CDR.Planning.PlanningConditionDepartment";
         }
      }
      
      public virtual string Code
      {
         get
         {
            return _planningConditionDepartmentBaseData.CODE;
         }
         set
         {
            bool callOnParent = false;
            bool callOnChanged = false;

            if (_planningConditionDepartmentBaseData.CODE != value)
            {
               _planningConditionDepartmentBaseData.SetDirty("CODE");
               callOnChanged = true;
               this.IsValid = false;
               this.IsLoaded = false;
               callOnParent = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
               _planningConditionDepartmentBaseData.SetNull("CODE");
               _planningConditionDepartmentBaseData.CODE = NullDefault.StringDefault;
            }
            else
            {
               _planningConditionDepartmentBaseData.SetNotNull("CODE");
               _planningConditionDepartmentBaseData.CODE = value;
            }
            if (callOnParent)
            {
               this.NotifyParent();
            }

            if (callOnChanged)
            {
               InternalOnPropertyChanged("CODE", _planningConditionDepartmentBaseData.CODE);
            }
         }
      }
      
      public override string SystemLicense
      {
         get
         {
            return "CDR Planning";
         }
      }
      
      [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Unrestricted)]
      public override IComponentData UnderlyingDataStore
      {
         get
         {
            return _planningConditionDepartmentBaseData;
         }
      }
      
      public override object GetDataValue(string name)
      {
         object retVal = null;
         switch (name.ToUpper())
         {
            case "CODE":
            {
               retVal = _planningConditionDepartmentBaseData.CODE;
               break;
            }
            default:
            {
               retVal = base.GetDataValue(name);
               break;
            }
         }

         return retVal;
      }
      
      public new static Result GetSchemaTable(out SchemaTable oTable)
      {
         return PlanningConditionDepartmentBase.GetSchemaTable(out oTable);
      }
      
      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
         oTable = null;
         return PlanningConditionDepartmentBase.GetSchemaTable(out oTable);
      }
      
      public override Result SetDataValue(string name, object value)
      {
         Result retVal = Result.Success;
         switch (name.ToUpper())
         {
            case "CODE":
            {
               if (value is string)
               {
                  if ((string) value != _planningConditionDepartmentBaseData.CODE)
                  {
                     _planningConditionDepartmentBaseData.SetDirty("CODE");
                     this.IsValid = false;
                     this.IsLoaded = false;
                     _planningConditionDepartmentBaseData.CODE = (string) value;
                     NotifyParent();
                     InternalOnPropertyChanged("CODE", _planningConditionDepartmentBaseData.CODE);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value))
                  {
                     _planningConditionDepartmentBaseData.SetNull("CODE");
                  }
                  else
                  {
                     _planningConditionDepartmentBaseData.SetNotNull("CODE");
                  }
               }
               else
               {
                  retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                                    name,
                                                    "System.String",
                                                    System.Convert.ToString(value)}));
               }
               break;
            }
            default:
            {
               retVal = base.SetDataValue(name, value);
               break;
            }
         }

         return retVal;
      }
      
      public override void SetDefaultValues()
      {
         _planningConditionDepartmentBaseData.ADDBY = NullDefault.StringDefault;
         _planningConditionDepartmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _planningConditionDepartmentBaseData.CODE = NullDefault.StringDefault;
         _planningConditionDepartmentBaseData.DESCRIPT = NullDefault.StringDefault;
         _planningConditionDepartmentBaseData.EFFDATE = NullDefault.DateTimeDefault;
         _planningConditionDepartmentBaseData.EXPDATE = NullDefault.DateTimeDefault;
         _planningConditionDepartmentBaseData.MODBY = NullDefault.StringDefault;
         _planningConditionDepartmentBaseData.MODDTTM = NullDefault.DateTimeDefault;

         base.SetDefaultValues();
      }
   }

   /// <summary> 
   /// Collection class for PlanningConditionDepartment.
   /// </summary>
   [Serializable()]
   public class PlanningConditionDepartmentCollection : PlanningConditionDepartmentCollectionBase, IPlanningConditionDepartmentCollection
   {
      
      public PlanningConditionDepartmentCollection(SerializationInfo info, StreamingContext context) : 
            base(info, context)
      {
      }
      
      public PlanningConditionDepartmentCollection()
      {
      }
   }
}
