namespace Welririx.CDR.Planning {
   using System;
   using System.Collections.ObjectModel;
   using System.Xml.Schema;
   using System.Xml.Serialization;
   
   using System.Runtime.Serialization;
   
   using Welririx.Core;
      
   using Welririx.Core.Data;
   
    /// <summary>
    ///  Collection class to hold n number of <see cref="InspectionResultGroupLink"/> objects.<br/><br/>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
   public class InspectionResultGroupLinkCollectionBase : Welririx.Core.Business.LinkComponentCollection, IInspectionResultGroupLinkCollectionBase {
      
      private InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData _inspectionResultGroupLinkBaseData = new InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData();
      
      /// <summary>
      /// <para><b>Generated Component: - </b> Default Constructor for <see cref="InspectionResultGroupLinkCollectionBase"/> that can
      ///  be called by inherited components<br/></para><br/>
      /// </summary>
      public InspectionResultGroupLinkCollectionBase() :
            base() {
         m_sTableName = "PLANINSPRESGRPLINK";
         this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "FILTERGRP"));
         this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INSPRES"));
         this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("FILTERGRP","PLANFILTERGRPKEY","PLANFILTERGRP"));
         this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("INSPRES","CODE","PLANINSPRESULT"));
         SetDefaultValues();
      }
      
      /// <summary>
      /// <para><b>Generated Component: - </b> Default deserialization constructor for <see cref="InspectionResultGroupLinkCollectionBase"/> ///  that can be called by inherited components <br/></para><br/>
      /// </summary>
      /// <param name="info">Deserialization information</param>
      /// <param name="context">Serialization stream container details</param>
      public InspectionResultGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : 
            base(info, context) {
         m_sTableName = "PLANINSPRESGRPLINK";
         this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "FILTERGRP"));
         this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INSPRES"));
         this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("FILTERGRP","PLANFILTERGRPKEY","PLANFILTERGRP"));
         this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("INSPRES","CODE","PLANINSPRESULT"));
         SetDefaultValues();
      }
      
      protected override string ChildMoniker {
         get { return "Welririx.CDR.Planning.InspectionResultGroupLink"; }
      }
      
      /// <summary>
      /// <para><b>Generated Property: - </b> Filter Group Identifier will be set to DBNull if IntDefault value is passed<br/></para><br/>
      /// </summary>
      public virtual int FilterGroup {
         get {
            return _inspectionResultGroupLinkBaseData.FILTERGRP;
         }
         set {
            bool r = false;
            bool s = false;
            if (_inspectionResultGroupLinkBaseData.FILTERGRP != value) {
               _inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
               s = true;
               IsValid = false;
               IsLoaded = false;
               r = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
               _inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
               _inspectionResultGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else {    
               _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
               _inspectionResultGroupLinkBaseData.FILTERGRP = value;
            }
            if (r) {
               NotifyParent();
            }
            if (s) {
               InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
            }
         }
      }
      
      /// <summary>
      /// <para><b>Generated Property: - </b> Inspection Result Identifier<br/></para><br/>
      /// </summary>
      public virtual string InspectionResult {
         get {
            return _inspectionResultGroupLinkBaseData.INSPRES;
         }
         set {
            bool r = false;
            bool s = false;
            if (_inspectionResultGroupLinkBaseData.INSPRES != value) {
               _inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
               s = true;
               IsValid = false;
               IsLoaded = false;
               r = true;
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
               _inspectionResultGroupLinkBaseData.SetNull("INSPRES");
               _inspectionResultGroupLinkBaseData.INSPRES = Welririx.Core.Business.NullDefault.StringDefault;
            }
            else {    
               _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
               _inspectionResultGroupLinkBaseData.INSPRES = value;
            }
            if (r) {
               NotifyParent();
            }
            if (s) {
               InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
            }
         }
      }
      
      public override string SystemLicense { get { return "CDR Planning"; } }
      
      /// <summary>
      /// <para><b>Generated Property: - </b> Gets the collection's underlying data<br/></para><br/>
      /// </summary>
      [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublicVisibility)]
      public override Welririx.Core.Business.IComponentData UnderlyingDataStore { get { return _inspectionResultGroupLinkBaseData; } }
      
      /// <summary>
      /// <para><b>Generated Method: - </b> Gets data values stored on the object by their logical name<br/></para><br/>
      /// </summary>
      /// <param name="name">Name of the data value to retrieve</param>
      /// <returns>Underlying data held in component</returns>
      public override object GetDataValue(string name) {
         object oData = null;
         switch (name.ToUpper()) {
            case "FILTERGRP":
               oData = _inspectionResultGroupLinkBaseData.FILTERGRP;
               break;
            case "INSPRES":
               oData = _inspectionResultGroupLinkBaseData.INSPRES;
               break;
            default:
               oData = base.GetDataValue(name);
               break;
         };
         return oData;
      }
      
      /// <summary>
      /// <para><b>Generated Method: - </b>Returns a schema table for the given <see cref="InspectionResultGroupLinkCollection"/><br/></para><br/>
      /// </summary>
      /// <param name="oTable">
      /// Output variable to hold the <see cref="SchemaTable"/> created
      /// </param>
      public static Result GetSchemaTable(out SchemaTable oTable) {
         return InspectionResultGroupLinkBase.GetSchemaTable(out oTable);
      }
      
      protected override Result GetTheSchemaTable(out SchemaTable oTable) {
         oTable = null;
         return GetSchemaTable(out oTable);
      }
      
      /// <summary>
      /// <para><b>Generated Method: - </b> Sets data values stored on the object by their logical name<br/></para><br/>
      /// </summary>
      /// <param name="name">The name of the value to set</param>
      /// <param name="value">The value to set</param>
      /// <returns>Any error that may have occured</returns>
      public override Result SetDataValue(string name, object value) {
         Result oResult = Result.Success;
         switch (name.ToUpper()) {
            case "FILTERGRP":
               if (value is int) {
                  if ((int)value != _inspectionResultGroupLinkBaseData.FILTERGRP) {
					_inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
					IsValid = false;
					IsLoaded = false;
					_inspectionResultGroupLinkBaseData.FILTERGRP = (int)value;
					NotifyParent();
					InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                     _inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
                  }
                  else {
                     _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                  }
               } 
               else {
                  oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
               }
               break;
            case "INSPRES":
               if (value is string) {
                  if ((string)value != _inspectionResultGroupLinkBaseData.INSPRES) {
					_inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
					IsValid = false;
					IsLoaded = false;
					_inspectionResultGroupLinkBaseData.INSPRES = (string)value;
					NotifyParent();
					InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
                  }
                  if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                     _inspectionResultGroupLinkBaseData.SetNull("INSPRES");
                  }
                  else {
                     _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
                  }
               } 
               else {
                  oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
               }
               break;
            default:
               oResult = base.SetDataValue(name, value);
               break;
         };
         return oResult;
      }
      
      /// <summary>
      /// <para><b>Generated Method: - </b> Sets default values for the object<br/></para><br/>
      /// </summary>
      public override void SetDefaultValues() {
         _inspectionResultGroupLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
         _inspectionResultGroupLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         _inspectionResultGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
         _inspectionResultGroupLinkBaseData.INSPRES = Welririx.Core.Business.NullDefault.StringDefault;
         _inspectionResultGroupLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
         _inspectionResultGroupLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         base.SetDefaultValues();
      }
   }
}
