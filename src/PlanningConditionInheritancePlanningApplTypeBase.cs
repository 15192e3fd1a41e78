using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler; //Allow source code to be generated programmatically
using System.Runtime.Serialization; //Allows properties to be serialized

using Welririx.Core;
using Welririx.Core.Data; //Allow database access
using Welririx.Core.Business;

/* Caution
 * 
 ***********************************
 ** DO NOT UPDATE THIS FILE      ***
 ***********************************
 * !!File Automatically Generated!!   
 * 
 * Any modifications in this file WILL be overwritten 
 * on the next automatic generation. 
 */


namespace Welririx.CDR.Planning
{
    public interface IPlanningConditionInheritancePlanningApplTypeBase : ILinkComponent
    {


        IApplicationType ApplicationType { get; set; }


        IPlanningConditionInheritanceRule PlanningConditionInheritance { get; set; }


        int PlanningConditionInheritancePlanningApplicationKey { get; set; }




    }



    [System.CodeDom.Compiler.GeneratedCode("Example Software - Public Sector Rev 8.4.0.0", "8.4.0.0")]
    abstract public class PlanningConditionInheritancePlanningApplTypeBase :
        LinkComponent, Welririx.CDR.Planning.IPlanningConditionInheritancePlanningApplTypeBase
    {

        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new Object();

        private PlanningConditionInheritancePlanningApplTypeBaseData _planningConditionInheritancePlanningApplTypeBaseData =
            new PlanningConditionInheritancePlanningApplTypeBaseData();

        public PlanningConditionInheritancePlanningApplTypeBase() : base()
        {
            m_sTableName = "PLANPLCONDINHERITPLANAPPLTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "PLANPLCNDINHRTPLANAPPLKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDINHERITKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE"));
            SetDefaultValues();
        }

        public PlanningConditionInheritancePlanningApplTypeBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        { 
            m_sTableName = "PLANPLCONDINHERITPLANAPPLTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "PLANPLCNDINHRTPLANAPPLKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDINHERITKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE"));
            SetDefaultValues();
        }




        virtual public IApplicationType ApplicationType
        {
            get 
            {
                if (CanAutoLoad("APPLANDEFNKEY")) LoadByKey();
                Result result = null;
                IComponent myReturn = null;
                if (_planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY == NullDefault.IntDefault)
                {
                    _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY = 1;
                    _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("APPLANDEFNKEY");
                }
                result = GetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", ref myReturn, true);
                if (result[0].Code == 30)
                {
                    ((IApplicationType)myReturn).ApplicationTypeKey = _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY;
                }
                else if (myReturn != null)                {
                    _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY = ((IApplicationType)myReturn).ApplicationTypeKey;
                    InternalOnPropertyChanged("APPLANDEFNKEY", _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY);
                }
                return (IApplicationType)myReturn;
            }
            set
            {
                if (CanAutoLoad("APPLANDEFNKEY")) LoadByKey();
                bool changed = false;
                if ((value == null && _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY != NullDefault.IntDefault) ||
                    (value != null && _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY != value.ApplicationTypeKey))
                {
                    _planningConditionInheritancePlanningApplTypeBaseData.SetDirty("APPLANDEFNKEY");
                    changed = true;
                }
                if (value == null || value.ApplicationTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType");
                    _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.ApplicationType", "ApplicationType", value);
                    _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY = value.ApplicationTypeKey;
                }
                _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("APPLANDEFNKEY");
                if(changed) InternalOnPropertyChanged("APPLANDEFNKEY", _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY);
            }
        }




        virtual public IPlanningConditionInheritanceRule PlanningConditionInheritance
        {
            get 
            {
                if (CanAutoLoad("APPLANPLCONDINHERITKEY")) LoadByKey();
                Result result = null;
                IComponent myReturn = null;
                if (_planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY == NullDefault.IntDefault)
                {
                    _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY = 1;
                    _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
                }
                result = GetChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "PlanningConditionInheritance", ref myReturn, true);
                if (result[0].Code == 30)
                {
                    ((IPlanningConditionInheritanceRule)myReturn).PlanningConditionInheritanceRuleKey = _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY;
                }
                else if (myReturn != null)                {
                    _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY = ((IPlanningConditionInheritanceRule)myReturn).PlanningConditionInheritanceRuleKey;
                    InternalOnPropertyChanged("APPLANPLCONDINHERITKEY", _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY);
                }
                return (IPlanningConditionInheritanceRule)myReturn;
            }
            set
            {
                if (CanAutoLoad("APPLANPLCONDINHERITKEY")) LoadByKey();
                bool changed = false;
                if ((value == null && _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY != NullDefault.IntDefault) ||
                    (value != null && _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY != value.PlanningConditionInheritanceRuleKey))
                {
                    _planningConditionInheritancePlanningApplTypeBaseData.SetDirty("APPLANPLCONDINHERITKEY");
                    changed = true;
                }
                if (value == null || value.PlanningConditionInheritanceRuleKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "PlanningConditionInheritance");
                    _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "PlanningConditionInheritance", value);
                    _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY = value.PlanningConditionInheritanceRuleKey;
                }
                _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
                if(changed) InternalOnPropertyChanged("APPLANPLCONDINHERITKEY", _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY);
            }
        }




        virtual public int PlanningConditionInheritancePlanningApplicationKey
        {
            get { return _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY; }
            set
            {
                bool changed = false;
                bool keyChanged = false;
                if (_planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY != value)
                {
                    _planningConditionInheritancePlanningApplTypeBaseData.SetDirty("PLANPLCNDINHRTPLANAPPLKEY");
                    keyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionInheritancePlanningApplTypeBaseData.SetNull("PLANPLCNDINHRTPLANAPPLKEY");
                    _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("PLANPLCNDINHRTPLANAPPLKEY");
                    _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY = value;
                }
                if (keyChanged) NotifyParent();
                if(changed) InternalOnPropertyChanged("PLANPLCNDINHRTPLANAPPLKEY", _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY);
            }
        }




		public override string SystemLicense 
        {  
            get { return "CDR Planning"; }
        }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {get {return _planningConditionInheritancePlanningApplTypeBaseData;}}

        protected override Result CheckAllRequired()
        {
            Result localResult = Result.Success;
            Result compResult = Result.Success;            
            localResult = base.CheckAllRequired();
            return localResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result localResult = Result.Success;
            Result compResult = Result.Success;
            localResult = base.CheckChildrenInDatabase();
            if (ApplicationType != null)
            {
                compResult = ApplicationType.CheckInDatabase();
                if (!compResult.IsSuccess)
                {
                    localResult = localResult.Add(new Result(3787000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ApplicationType"})));
                    localResult = localResult.Add(compResult);
                }
                else if (this.IsDirty("APPLANDEFNKEY") && !ApplicationType.IsEffective && ((IReadOnlyComponent)ApplicationType).IsLoaded)
                {
                    localResult = localResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ApplicationType"})));
                }
                else
                {
                    this.ApplicationType = this.ApplicationType;
                }
            }
            if (PlanningConditionInheritance != null)
            {
                compResult = PlanningConditionInheritance.CheckInDatabase();
                if (!compResult.IsSuccess)
                {
                    localResult = localResult.Add(new Result(3787001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"PlanningConditionInheritance"})));
                    localResult = localResult.Add(compResult);
                }
                else if (this.IsDirty("APPLANPLCONDINHERITKEY") && !PlanningConditionInheritance.IsEffective && ((IReadOnlyComponent)PlanningConditionInheritance).IsLoaded)
                {
                    localResult = localResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"PlanningConditionInheritance"})));
                }
                else
                {
                    this.PlanningConditionInheritance = this.PlanningConditionInheritance;
                }
            }
            return localResult;
        }

        public override object GetDataValue(string name)
        {
            object myReturn = null;
            switch (name.ToUpper())
            {

                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    myReturn = _planningConditionInheritancePlanningApplTypeBaseData.ADDBY;
                    break;


                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    myReturn = _planningConditionInheritancePlanningApplTypeBaseData.ADDDTTM;
                    break;


                case "APPLANDEFNKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    myReturn = _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY;
                    break;


                case "APPLANPLCONDINHERITKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    myReturn = _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY;
                    break;


                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    myReturn = _planningConditionInheritancePlanningApplTypeBaseData.MODBY;
                    break;


                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    myReturn = _planningConditionInheritancePlanningApplTypeBaseData.MODDTTM;
                    break;


                case "PLANPLCNDINHRTPLANAPPLKEY":
                    myReturn = _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY;
                    break;


                default:
                    myReturn = base.GetDataValue(name);
                    break;
            }

            return myReturn;
        }

        

		public static Result GetFKRelationships(ref RelationPool oFKRelationships )
		{
			Result localResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDINHERIT_APPLTYPE1"))
			{
			CRelation poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPlanningAppl = new CRelation();
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPlanningAppl.Name = "FK_PLANPLCONDINHERIT_APPLTYPE"; 
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPlanningAppl.FromProdFamAndTable = "CDR.Planning.PLANPLCONDINHERITPLANAPPLTYPE"; 
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPlanningAppl.FromKey = "APPLANDEFNKEY"; 
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPlanningAppl.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE"; 
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPlanningAppl.ToKey = "APPLANDEFNKEY"; 
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPlanningAppl.CommonID = "PlanningConditionInheritanceApplicationType"; 
			oFKRelationships.Add("FK_PLANPLCONDINHERIT_APPLTYPE1",poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPlanningAppl);
			}

			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDINHERITPLANAPPLTY1"))
			{
			CRelation poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPLANNI = new CRelation();
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPLANNI.Name = "FK_PLANPLCONDINHERITPLANAPPLTY"; 
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPLANNI.FromProdFamAndTable = "CDR.Planning.PLANPLCONDINHERITPLANAPPLTYPE"; 
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPLANNI.FromKey = "APPLANPLCONDINHERITKEY"; 
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPLANNI.ToProdFamAndTable = "CDR.Planning.PLANPLCONDINHERITRULE"; 
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPLANNI.ToKey = "APPLANPLCONDINHERITRULEKEY"; 
			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPLANNI.CommonID = "PlanningApplicationTypes"; 
			oFKRelationships.Add("FK_PLANPLCONDINHERITPLANAPPLTY1",poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPEPLANNI);
			}

			return localResult;
		}

 		public static Result GetSchemaTable(out SchemaTable oTable )
 		{
			Result localResult = Result.Success;
 			if (m_SchemaTable == null)
 			{
 			lock (m_SchemaTableSync) 
 			{
 				if (m_SchemaTable == null) 
 				{
 					// Create the table.
 					SchemaTable poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE;
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE = new SchemaTable();
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.Name = "PLANPLCONDINHERITPLANAPPLTYPE"; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.Owner = "CDR_Planning"; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.CommonID = "PlanningConditionInheritancePlanningApplType"; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.ProductFamily = "CDR.Planning"; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.HasNullRec = true; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.Moniker = "Welririx.CDR.Planning.PlanningConditionInheritancePlanningApplType"; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.TableType = TableType.UseObjectLogging | TableType.UseArchiving | TableType.Synonym; 
 					// Declare and Create each column.
 	
 					SchemaColumn poADDBY;
 					poADDBY = new SchemaColumn();
 					poADDBY.Name = "ADDBY"; 
 					poADDBY.CommonID = "AddedBy"; 
 					poADDBY.DataType = "V"; 
 					poADDBY.ParentObject = poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE; 
 					poADDBY.Length = 30; 
 					poADDBY.UseSearchOrder = 0; 
 					poADDBY.ShowSearchOrder = 0; 
 					poADDBY.DefaultValue = ""; 
 					poADDBY.HasCheckConstraint = false; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.Columns.Add("ADDBY", poADDBY);
 	
 					SchemaColumn poADDDTTM;
 					poADDDTTM = new SchemaColumn();
 					poADDDTTM.Name = "ADDDTTM"; 
 					poADDDTTM.CommonID = "AddedDateTime"; 
 					poADDDTTM.DataType = "T"; 
 					poADDDTTM.ParentObject = poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE; 
 					poADDDTTM.Length = 0; 
 					poADDDTTM.UseSearchOrder = 0; 
 					poADDDTTM.ShowSearchOrder = 0; 
 					poADDDTTM.DefaultValue = "GETDATE()"; 
 					poADDDTTM.HasCheckConstraint = false; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.Columns.Add("ADDDTTM", poADDDTTM);
 	
 					SchemaColumn poAPPLANDEFNKEY;
 					poAPPLANDEFNKEY = new SchemaColumn();
 					poAPPLANDEFNKEY.Name = "APPLANDEFNKEY"; 
 					poAPPLANDEFNKEY.CommonID = "ApplicationType"; 
 					poAPPLANDEFNKEY.DataType = "I"; 
 					poAPPLANDEFNKEY.ParentObject = poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE; 
 					poAPPLANDEFNKEY.Length = 0; 
 					poAPPLANDEFNKEY.UseSearchOrder = 0; 
 					poAPPLANDEFNKEY.ShowSearchOrder = 0; 
 					poAPPLANDEFNKEY.DefaultValue = "1"; 
 					poAPPLANDEFNKEY.HasCheckConstraint = false; 
 					poAPPLANDEFNKEY.FKey = "CDR.Planning.PLANAPPLTYPE"; 
 					poAPPLANDEFNKEY.FKeyAsCommonID = "CDR.Planning.ApplicationType"; 
 					poAPPLANDEFNKEY.FKeyColName = "APPLANDEFNKEY"; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.Columns.Add("APPLANDEFNKEY", poAPPLANDEFNKEY);
 	
 					SchemaColumn poMODBY;
 					poMODBY = new SchemaColumn();
 					poMODBY.Name = "MODBY"; 
 					poMODBY.CommonID = "LastModifiedBy"; 
 					poMODBY.DataType = "V"; 
 					poMODBY.ParentObject = poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE; 
 					poMODBY.Length = 30; 
 					poMODBY.UseSearchOrder = 0; 
 					poMODBY.ShowSearchOrder = 0; 
 					poMODBY.DefaultValue = ""; 
 					poMODBY.HasCheckConstraint = false; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.Columns.Add("MODBY", poMODBY);
 	
 					SchemaColumn poMODDTTM;
 					poMODDTTM = new SchemaColumn();
 					poMODDTTM.Name = "MODDTTM"; 
 					poMODDTTM.CommonID = "LastModifiedDateTime"; 
 					poMODDTTM.DataType = "T"; 
 					poMODDTTM.ParentObject = poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE; 
 					poMODDTTM.Length = 0; 
 					poMODDTTM.UseSearchOrder = 0; 
 					poMODDTTM.ShowSearchOrder = 0; 
 					poMODDTTM.DefaultValue = ""; 
 					poMODDTTM.HasCheckConstraint = false; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.Columns.Add("MODDTTM", poMODDTTM);
 	
 					SchemaColumn poAPPLANPLCONDINHERITKEY;
 					poAPPLANPLCONDINHERITKEY = new SchemaColumn();
 					poAPPLANPLCONDINHERITKEY.Name = "APPLANPLCONDINHERITKEY"; 
 					poAPPLANPLCONDINHERITKEY.CommonID = "PlanningConditionInheritance"; 
 					poAPPLANPLCONDINHERITKEY.DataType = "I"; 
 					poAPPLANPLCONDINHERITKEY.ParentObject = poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE; 
 					poAPPLANPLCONDINHERITKEY.Length = 0; 
 					poAPPLANPLCONDINHERITKEY.UseSearchOrder = 0; 
 					poAPPLANPLCONDINHERITKEY.ShowSearchOrder = 0; 
 					poAPPLANPLCONDINHERITKEY.DefaultValue = "1"; 
 					poAPPLANPLCONDINHERITKEY.HasCheckConstraint = false; 
 					poAPPLANPLCONDINHERITKEY.FKey = "CDR.Planning.PLANPLCONDINHERITRULE"; 
 					poAPPLANPLCONDINHERITKEY.FKeyAsCommonID = "CDR.Planning.PlanningConditionInheritanceRule"; 
 					poAPPLANPLCONDINHERITKEY.FKeyColName = "APPLANPLCONDINHERITRULEKEY"; 
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.Columns.Add("APPLANPLCONDINHERITKEY", poAPPLANPLCONDINHERITKEY);
 	
 					SchemaColumn poPLANPLCNDINHRTPLANAPPLKEY;
 					poPLANPLCNDINHRTPLANAPPLKEY = new SchemaColumn();
 					poPLANPLCNDINHRTPLANAPPLKEY.Name = "PLANPLCNDINHRTPLANAPPLKEY"; 
 					poPLANPLCNDINHRTPLANAPPLKEY.CommonID = "PlanningConditionInheritancePlanningApplicationKey"; 
 					poPLANPLCNDINHRTPLANAPPLKEY.DataType = "I"; 
 					poPLANPLCNDINHRTPLANAPPLKEY.ParentObject = poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE; 
 					poPLANPLCNDINHRTPLANAPPLKEY.Length = 0; 
 					poPLANPLCNDINHRTPLANAPPLKEY.UseSearchOrder = 0; 
 					poPLANPLCNDINHRTPLANAPPLKEY.ShowSearchOrder = 0; 
 					poPLANPLCNDINHRTPLANAPPLKEY.DefaultValue = ""; 
 					poPLANPLCNDINHRTPLANAPPLKEY.HasCheckConstraint = false; 
 					poPLANPLCNDINHRTPLANAPPLKEY.Key = "PRIMARY"; 
 					poPLANPLCNDINHRTPLANAPPLKEY.RefTable = "ZEQ_PLANPLCONDINHERITPLANAPPLT"; 
		 			poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.PrimaryKeyColl.Add("PLANPLCNDINHRTPLANAPPLKEY");
 					poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE.Columns.Add("PLANPLCNDINHRTPLANAPPLKEY", poPLANPLCNDINHRTPLANAPPLKEY);
 					m_SchemaTable = poPLANNING_CONDITION_INHERITANCE_PLANNING_APPLICATION_TYPE;
				}
			}
 			}
 		
 			oTable = m_SchemaTable;
			return localResult;
 		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID) 
			{
				default: 
					return null;
			}
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable)
		{
			Result localResult = Result.Success;
			oTable = null;
			localResult = PlanningConditionInheritancePlanningApplTypeBase.GetSchemaTable(out oTable);
			if (localResult.IsSuccess)
				localResult = AppendParentClassColumnsToSchema(ref oTable);
			return localResult;
		}	
 
        public override Result SetDataValue(string name, Object value)
        {
            Result myResult = Result.Success;
            string lName = name.ToUpper();
            switch (lName)
            {


                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _planningConditionInheritancePlanningApplTypeBaseData.ADDBY)
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetDirty("ADDBY");
                            _planningConditionInheritancePlanningApplTypeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _planningConditionInheritancePlanningApplTypeBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;


                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _planningConditionInheritancePlanningApplTypeBaseData.ADDDTTM)
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetDirty("ADDDTTM");
                            _planningConditionInheritancePlanningApplTypeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _planningConditionInheritancePlanningApplTypeBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;


                case "APPLANDEFNKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY)
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetDirty("APPLANDEFNKEY");
                            _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APPLANDEFNKEY", _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNull("APPLANDEFNKEY");
                        }
                        else
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("APPLANDEFNKEY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;


                case "APPLANPLCONDINHERITKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY)
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetDirty("APPLANPLCONDINHERITKEY");
                            _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY = (int)value;
                            InternalOnPropertyChanged("APPLANPLCONDINHERITKEY", _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNull("APPLANPLCONDINHERITKEY");
                        }
                        else
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("APPLANPLCONDINHERITKEY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;


                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _planningConditionInheritancePlanningApplTypeBaseData.MODBY)
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetDirty("MODBY");
                            _planningConditionInheritancePlanningApplTypeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _planningConditionInheritancePlanningApplTypeBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.String",Convert.ToString(value)}));
                    }
                    break;


                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _planningConditionInheritancePlanningApplTypeBaseData.MODDTTM)
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetDirty("MODDTTM");
                            _planningConditionInheritancePlanningApplTypeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _planningConditionInheritancePlanningApplTypeBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.DateTime",Convert.ToString(value)}));
                    }
                    break;


                case "PLANPLCNDINHRTPLANAPPLKEY":
                    if (value is int)
                    {
                        if ((int)value != _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY)
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetDirty("PLANPLCNDINHRTPLANAPPLKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PLANPLCNDINHRTPLANAPPLKEY", _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNull("PLANPLCNDINHRTPLANAPPLKEY");
                        }
                        else
                        {
                            _planningConditionInheritancePlanningApplTypeBaseData.SetNotNull("PLANPLCNDINHRTPLANAPPLKEY");
                        }
                    }
                    else
                    {
                        myResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name,"System.Int32",Convert.ToString(value)}));
                    }
                    break;


                default:
                    myResult = base.SetDataValue(name, value );
                    break;
            }
            return myResult;
        }

        public override void SetDefaultValues()
        {

            _planningConditionInheritancePlanningApplTypeBaseData.ADDBY =
                NullDefault.StringDefault;

            _planningConditionInheritancePlanningApplTypeBaseData.ADDDTTM =
                NullDefault.DateTimeDefault;

            _planningConditionInheritancePlanningApplTypeBaseData.APPLANDEFNKEY =
                NullDefault.IntDefault;

            _planningConditionInheritancePlanningApplTypeBaseData.APPLANPLCONDINHERITKEY =
                NullDefault.IntDefault;

            _planningConditionInheritancePlanningApplTypeBaseData.MODBY =
                NullDefault.StringDefault;

            _planningConditionInheritancePlanningApplTypeBaseData.MODDTTM =
                NullDefault.DateTimeDefault;

            _planningConditionInheritancePlanningApplTypeBaseData.PLANPLCNDINHRTPLANAPPLKEY =
                NullDefault.IntDefault;

            base.SetDefaultValues();
        }
        

        /// <summary>
        /// Provides the underlying data store.
        /// </summary>
        [GeneratedCode("Example Software - Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanningConditionInheritancePlanningApplTypeBaseData : ComponentData<PlanningConditionInheritancePlanningApplTypeBaseData>
        {
            public string ADDBY;



            public DateTime ADDDTTM;



            public int APPLANDEFNKEY;



            public int APPLANPLCONDINHERITKEY;



            public string MODBY;



            public DateTime MODDTTM;



            public int PLANPLCNDINHRTPLANAPPLKEY;

            
            public PlanningConditionInheritancePlanningApplTypeBaseData() : base(7) { }


            public override int GetColumnIndex(string name)
            {
                int retVal = -1;
                switch (name.ToUpper())
                {

                    case "ADDBY":
                        retVal = 0;
                        break;


                    case "ADDDTTM":
                        retVal = 1;
                        break;


                    case "APPLANDEFNKEY":
                        retVal = 2;
                        break;


                    case "APPLANPLCONDINHERITKEY":
                        retVal = 3;
                        break;


                    case "MODBY":
                        retVal = 4;
                        break;


                    case "MODDTTM":
                        retVal = 5;
                        break;


                    case "PLANPLCNDINHRTPLANAPPLKEY":
                        retVal = 6;
                        break;


                }

                return retVal;
            }

			protected override void Copy(PlanningConditionInheritancePlanningApplTypeBase.PlanningConditionInheritancePlanningApplTypeBaseData from, PlanningConditionInheritancePlanningApplTypeBase.PlanningConditionInheritancePlanningApplTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANDEFNKEY = from.APPLANDEFNKEY;
				to.APPLANPLCONDINHERITKEY = from.APPLANPLCONDINHERITKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANPLCNDINHRTPLANAPPLKEY = from.PLANPLCNDINHRTPLANAPPLKEY;
			}        
        }
    }
}
