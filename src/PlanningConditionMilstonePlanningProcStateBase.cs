using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{

	/// <summary>
	/// Auto-generated object PlanningConditionMilstonePlanningProcStateBase used to access the PLANPLCONDMILESTONEPLANPROCSTA table.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class PlanningConditionMilstonePlanningProcStateBase : Welririx.Core.Business.Component, IPlanningConditionMilstonePlanningProcStateBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{

		private PlanningConditionMilstonePlanningProcStateBaseData _planningConditionMilstonePlanningProcStateBaseData = new PlanningConditionMilstonePlanningProcStateBaseData();

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class PlanningConditionMilstonePlanningProcStateBaseData : Welririx.Core.Business.ComponentData<PlanningConditionMilstonePlanningProcStateBaseData>
		{
			public PlanningConditionMilstonePlanningProcStateBaseData() : base(7) { }

			// Type V : System.String
			public string ADDBY;
			
			// Type T : System.DateTime
			public System.DateTime ADDDTTM;
			
			// Type I : System.Int32
			public int APPLANPROCESSSTATEKEY;
			
			// Type V : System.String
			public string MODBY;
			
			// Type T : System.DateTime
			public System.DateTime MODDTTM;
			
			// Type I : System.Int32
			public int PLANPLCNDMLSTNPLANPROKEY;
			
			// Type I : System.Int32
			public int PLANPLCNDMLSTNRULEKEY;
			
			/// <summary>
			/// Gets the data index from the name of the variable for a field. Overwrite this to improve performance.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int iColIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iColIndex = 0;
						break;
					case "ADDDTTM":
						iColIndex = 1;
						break;
					case "APPLANPROCESSSTATEKEY":
						iColIndex = 2;
						break;
					case "MODBY":
						iColIndex = 3;
						break;
					case "MODDTTM":
						iColIndex = 4;
						break;
					case "PLANPLCNDMLSTNPLANPROKEY":
						iColIndex = 5;
						break;
					case "PLANPLCNDMLSTNRULEKEY":
						iColIndex = 6;
						break;
				}
				return iColIndex;
			}
			
			/// <summary>
			/// Copies all the data in this instance to another PlanningConditionMilstonePlanningProcStateBaseData instance.
			/// </summary>
			protected override void Copy(PlanningConditionMilstonePlanningProcStateBaseData from, PlanningConditionMilstonePlanningProcStateBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANPROCESSSTATEKEY = from.APPLANPROCESSSTATEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANPLCNDMLSTNPLANPROKEY = from.PLANPLCNDMLSTNPLANPROKEY;
				to.PLANPLCNDMLSTNRULEKEY = from.PLANPLCNDMLSTNRULEKEY;
			}	
			
		}
		
		/// <summary>
		/// Internal define of the System License needed to load this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		
		[Welririx.Core.Attributes.ClientVisibilityAttribute(Welririx.Core.Attributes.ClientVisibilityAttribute.VisibilityLevel.ClientAssemblyOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _planningConditionMilstonePlanningProcStateBaseData; }
		}
		
		public PlanningConditionMilstonePlanningProcStateBase() : base()
		{
			
			m_sTableName = "PLANPLCONDMILESTONEPLANPROCSTA";
			
			#region Primary Key Columns
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANPLCNDMLSTNPLANPROKEY"));
			#endregion
			
			#region Parent Linkage
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
			#endregion
			
			SetDefaultValues();
		}
		
		public PlanningConditionMilstonePlanningProcStateBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
			m_sTableName = "PLANPLCONDMILESTONEPLANPROCSTA";
			
			#region Primary Key Columns
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANPLCNDMLSTNPLANPROKEY"));
			#endregion
			
			#region Parent Linkage
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
			#endregion
			
			SetDefaultValues();
		}
		
		public virtual int PlanningConditionMilstonePlanningProcStateKey
		{
			get
			{
				
				return _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY;
				
			}
			
			set
			{
				
				bool bKeyChanged = false;
				bool bNotify = false;
					
				if(_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY != value)
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetDirty("PLANPLCNDMLSTNPLANPROKEY");
					bNotify = true;
					
					IsValid = false;
					IsLoaded = false;
					bKeyChanged = true;
				}
					
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetNull("PLANPLCNDMLSTNPLANPROKEY");
					_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("PLANPLCNDMLSTNPLANPROKEY");
					_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY = value;
				}
				
				if(bNotify)
				{
					NotifyParent();
				}

				if(bKeyChanged)
				{
					InternalOnPropertyChanged("PLANPLCNDMLSTNPLANPROKEY", _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY);
				}
			}
		}
		
		public virtual IPlanningConditionMilestoneRule PlanningConditionMilestoneRule
		{
			get
			{
				
				if(CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChildComponent = null;
				
				if(_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY = 1;
					_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
				}
				
				oResult = GetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "PlanningConditionMilestoneRule", ref oChildComponent, true);
				
				if(oResult[0].Code == 30)
				{
					// This means that the returned object was just created because it did not exist.
					// We need to make sure the object is valid
					((IPlanningConditionMilestoneRuleBase)oChildComponent).PlanningConditionMilestoneRuleKey = _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
				}
				else if(oChildComponent != null)
				{
					_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY = ((IPlanningConditionMilestoneRuleBase)oChildComponent).PlanningConditionMilestoneRuleKey;
					InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
				}
				
				return (IPlanningConditionMilestoneRule)oChildComponent;
			}
			
			set
			{
				
				if(CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				
				if(value == null && _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY != Welririx.Core.Business.NullDefault.IntDefault ||
					value != null && _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY != ((IPlanningConditionMilestoneRuleBase)value).PlanningConditionMilestoneRuleKey)
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
					bNotify = true;
				}
				
				if(value == null || ((IPlanningConditionMilestoneRuleBase)value).PlanningConditionMilestoneRuleKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "PlanningConditionMilestoneRule");
					_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "PlanningConditionMilestoneRule", (Welririx.Core.Business.IComponent)value);
					_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY = ((IPlanningConditionMilestoneRuleBase)value).PlanningConditionMilestoneRuleKey;
				}
				
				_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
				if(bNotify)
				{
					InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
				}
			}
		}
		
		public virtual IApplicationProcessState ProcessState
		{
			get
			{
				
				if(CanAutoLoad("APPLANPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				
				Welririx.Core.Result oResult = null;
				Welririx.Core.Business.IComponent oChildComponent = null;
				
				if(_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY = 1;
					_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
				}
				
				oResult = GetChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState", ref oChildComponent, true);
				
				if(oResult[0].Code == 30)
				{
					// This means that the returned object was just created because it did not exist.
					// We need to make sure the object is valid
					((IApplicationProcessStateBase)oChildComponent).ProcessStateKey = _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY;
				}
				else if(oChildComponent != null)
				{
					_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY = ((IApplicationProcessStateBase)oChildComponent).ProcessStateKey;
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY);
				}
				
				return (IApplicationProcessState)oChildComponent;
			}
			
			set
			{
				
				if(CanAutoLoad("APPLANPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				
				bool bNotify = false;
				
				if(value == null && _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY != Welririx.Core.Business.NullDefault.IntDefault ||
					value != null && _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey)
				{
					_planningConditionMilstonePlanningProcStateBaseData.SetDirty("APPLANPROCESSSTATEKEY");
					bNotify = true;
				}
				
				if(value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState");
					_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationProcessState", "ProcessState", (Welririx.Core.Business.IComponent)value);
					_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
				}
				
				_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
				if(bNotify)
				{
					InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY);
				}
			}
		}
		
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		
		private static object m_SchemaTableSync = new object();
		
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = @"PLANPLCONDMILESTONEPLANPROCSTA";
						oTable.Owner = @"CDR_Planning";
						oTable.CommonID = @"PlanningConditionMilstonePlanningProcState";
						oTable.ProductFamily = @"CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.CDR.Planning.PlanningConditionMilstonePlanningProcState";
						oTable.TableType = Welririx.Core.Data.TableType.Table;
						
						Welririx.Core.Data.SchemaColumn oADDBY = new Welririx.Core.Data.SchemaColumn();
						oADDBY.Name = @"ADDBY";
						oADDBY.CommonID = @"AddedBy";
						oADDBY.DataType = @"V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = "";
						oADDBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", oADDBY);
						
						Welririx.Core.Data.SchemaColumn oADDDTTM = new Welririx.Core.Data.SchemaColumn();
						oADDDTTM.Name = @"ADDDTTM";
						oADDDTTM.CommonID = @"AddedDateTime";
						oADDDTTM.DataType = @"T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = "GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", oADDDTTM);
						
						Welririx.Core.Data.SchemaColumn oMODBY = new Welririx.Core.Data.SchemaColumn();
						oMODBY.Name = @"MODBY";
						oMODBY.CommonID = @"LastModifiedBy";
						oMODBY.DataType = @"V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = "";
						oMODBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", oMODBY);
						
						Welririx.Core.Data.SchemaColumn oMODDTTM = new Welririx.Core.Data.SchemaColumn();
						oMODDTTM.Name = @"MODDTTM";
						oMODDTTM.CommonID = @"LastModifiedDateTime";
						oMODDTTM.DataType = @"T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = "";
						oMODDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", oMODDTTM);
						
						Welririx.Core.Data.SchemaColumn oPLANPLCNDMLSTNRULEKEY = new Welririx.Core.Data.SchemaColumn();
						oPLANPLCNDMLSTNRULEKEY.Name = @"PLANPLCNDMLSTNRULEKEY";
						oPLANPLCNDMLSTNRULEKEY.CommonID = @"PlanningConditionMilestoneRule";
						oPLANPLCNDMLSTNRULEKEY.DataType = @"I";
						oPLANPLCNDMLSTNRULEKEY.ParentObject = oTable;
						oPLANPLCNDMLSTNRULEKEY.Length = 0;
						oPLANPLCNDMLSTNRULEKEY.UseSearchOrder = 0;
						oPLANPLCNDMLSTNRULEKEY.ShowSearchOrder = 0;
						oPLANPLCNDMLSTNRULEKEY.DefaultValue = "1";
						oPLANPLCNDMLSTNRULEKEY.HasCheckConstraint = false;
						oPLANPLCNDMLSTNRULEKEY.FKey = @"CDR.Planning.PLANPLCONDMILESTONERULE";
						oPLANPLCNDMLSTNRULEKEY.FKeyAsCommonID = @"CDR.Planning.PlanningConditionMilestoneRule";
						oPLANPLCNDMLSTNRULEKEY.FKeyColName = @"PLANCONDMILESTONERULEKEY";
						
						oTable.Columns.Add("PLANPLCNDMLSTNRULEKEY", oPLANPLCNDMLSTNRULEKEY);
						
						Welririx.Core.Data.SchemaColumn oPLANPLCNDMLSTNPLANPROKEY = new Welririx.Core.Data.SchemaColumn();
						oPLANPLCNDMLSTNPLANPROKEY.Name = @"PLANPLCNDMLSTNPLANPROKEY";
						oPLANPLCNDMLSTNPLANPROKEY.CommonID = @"PlanningConditionMilstonePlanningProcStateKey";
						oPLANPLCNDMLSTNPLANPROKEY.DataType = @"I";
						oPLANPLCNDMLSTNPLANPROKEY.ParentObject = oTable;
						oPLANPLCNDMLSTNPLANPROKEY.Length = 0;
						oPLANPLCNDMLSTNPLANPROKEY.UseSearchOrder = 0;
						oPLANPLCNDMLSTNPLANPROKEY.ShowSearchOrder = 0;
						oPLANPLCNDMLSTNPLANPROKEY.DefaultValue = "";
						oPLANPLCNDMLSTNPLANPROKEY.HasCheckConstraint = false;
						oPLANPLCNDMLSTNPLANPROKEY.Key = @"PRIMARY";
						oPLANPLCNDMLSTNPLANPROKEY.RefTable = @"ZEQ_PLANPLCONDMILESTONEPLANPRO";
						oTable.PrimaryKeyColl.Add("PLANPLCNDMLSTNPLANPROKEY");
						
						oTable.Columns.Add("PLANPLCNDMLSTNPLANPROKEY", oPLANPLCNDMLSTNPLANPROKEY);
						
						Welririx.Core.Data.SchemaColumn oAPPLANPROCESSSTATEKEY = new Welririx.Core.Data.SchemaColumn();
						oAPPLANPROCESSSTATEKEY.Name = @"APPLANPROCESSSTATEKEY";
						oAPPLANPROCESSSTATEKEY.CommonID = @"ProcessState";
						oAPPLANPROCESSSTATEKEY.DataType = @"I";
						oAPPLANPROCESSSTATEKEY.ParentObject = oTable;
						oAPPLANPROCESSSTATEKEY.Length = 0;
						oAPPLANPROCESSSTATEKEY.UseSearchOrder = 0;
						oAPPLANPROCESSSTATEKEY.ShowSearchOrder = 0;
						oAPPLANPROCESSSTATEKEY.DefaultValue = "1";
						oAPPLANPROCESSSTATEKEY.HasCheckConstraint = false;
						oAPPLANPROCESSSTATEKEY.FKey = @"CDR.Planning.PLANPROCESSSTATE";
						oAPPLANPROCESSSTATEKEY.FKeyAsCommonID = @"CDR.Planning.ApplicationProcessState";
						oAPPLANPROCESSSTATEKEY.FKeyColName = @"APPLANPROCESSSTATEKEY";
						
						oTable.Columns.Add("APPLANPROCESSSTATEKEY", oAPPLANPROCESSSTATEKEY);
						
					    m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			return oResult;
		}
		
		/// <summary>
		/// Get this object's Table Name for given Child FK object CommonID
		/// </summary>
		/// <param name="sFKCommonID">Given related object CommonID</param>
		/// <returns>The Table Name of given FK Child CommonID</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}
		
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			
			if(!((ResourcePool)oFKRelationships).ContainsKey("FK_PLANPLCONDMILEPLAN_RULE1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PLANPLCONDMILEPLAN_RULE";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONEPLANPROCSTA";
				oRelation.FromKey = "PLANPLCNDMLSTNRULEKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oRelation.ToKey = "PLANCONDMILESTONERULEKEY";
				oRelation.CommonID = "PlanningProcessStates";
				((ResourcePool)oFKRelationships).Add("FK_PLANPLCONDMILEPLAN_RULE1", oRelation);
			}
			
			if(!((ResourcePool)oFKRelationships).ContainsKey("FK_PLANPLCONDMILEPLAN_PROC1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_PLANPLCONDMILEPLAN_PROC";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONEPLANPROCSTA";
				oRelation.FromKey = "APPLANPROCESSSTATEKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPROCESSSTATE";
				oRelation.ToKey = "APPLANPROCESSSTATEKEY";
				oRelation.CommonID = "PlanningConditionMilstonePlanningProcState";
				((ResourcePool)oFKRelationships).Add("FK_PLANPLCONDMILEPLAN_PROC1", oRelation);
			}
			
			return oResult;
		}
		
		public override object GetDataValue(string name)
		{
			object oValue = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstonePlanningProcStateBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstonePlanningProcStateBaseData.ADDDTTM;
					break;
				}
				case "APPLANPROCESSSTATEKEY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY;
					break;
				}
				case "MODBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstonePlanningProcStateBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstonePlanningProcStateBaseData.MODDTTM;
					break;
				}
				case "PLANPLCNDMLSTNPLANPROKEY":
				{
					oValue = _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY;
					break;
				}
				case "PLANPLCNDMLSTNRULEKEY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
					break;
				}
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			
			return oValue;
		}
		
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _planningConditionMilstonePlanningProcStateBaseData.ADDBY)
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetDirty("ADDBY");
							_planningConditionMilstonePlanningProcStateBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _planningConditionMilstonePlanningProcStateBaseData.ADDBY);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNull("ADDBY");
						}
						else
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _planningConditionMilstonePlanningProcStateBaseData.ADDDTTM)
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetDirty("ADDDTTM");
							_planningConditionMilstonePlanningProcStateBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _planningConditionMilstonePlanningProcStateBaseData.ADDDTTM);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "APPLANPROCESSSTATEKEY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY)
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetDirty("APPLANPROCESSSTATEKEY");
							_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APPLANPROCESSSTATEKEY", _planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNull("APPLANPROCESSSTATEKEY");
						}
						else
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("APPLANPROCESSSTATEKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _planningConditionMilstonePlanningProcStateBaseData.MODBY)
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetDirty("MODBY");
							_planningConditionMilstonePlanningProcStateBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _planningConditionMilstonePlanningProcStateBaseData.MODBY);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNull("MODBY");
						}
						else
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _planningConditionMilstonePlanningProcStateBaseData.MODDTTM)
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetDirty("MODDTTM");
							_planningConditionMilstonePlanningProcStateBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _planningConditionMilstonePlanningProcStateBaseData.MODDTTM);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "PLANPLCNDMLSTNPLANPROKEY":
				{
					if(value is int)
					{
						if((int)value != _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY)
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetDirty("PLANPLCNDMLSTNPLANPROKEY");
			
							IsValid = false;
							IsLoaded = false;
						
							_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY = (int)value;
							NotifyParent();
			
							InternalOnPropertyChanged("PLANPLCNDMLSTNPLANPROKEY", _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNull("PLANPLCNDMLSTNPLANPROKEY");
						}
						else
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("PLANPLCNDMLSTNPLANPROKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PLANPLCNDMLSTNRULEKEY":
				{
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY)
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
							_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY = (int)value;
							InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNull("PLANPLCNDMLSTNRULEKEY");
						}
						else
						{
							_planningConditionMilstonePlanningProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}
		
		public override void SetDefaultValues()
		{
			_planningConditionMilstonePlanningProcStateBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_planningConditionMilstonePlanningProcStateBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_planningConditionMilstonePlanningProcStateBaseData.APPLANPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_planningConditionMilstonePlanningProcStateBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_planningConditionMilstonePlanningProcStateBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNPLANPROKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_planningConditionMilstonePlanningProcStateBaseData.PLANPLCNDMLSTNRULEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			
			base.SetDefaultValues();
			
		}
		
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oNested = Welririx.Core.Result.Success;
			oResult = base.CheckAllRequired();
			return oResult;
		}
		
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oNested = Welririx.Core.Result.Success;
			
			oResult = base.CheckChildrenInDatabase();

			if(PlanningConditionMilestoneRule != null)
			{
				// Only validate if the child is registered
				oNested = ((Welririx.Core.Business.IComponent)PlanningConditionMilestoneRule).CheckInDatabase();
				if(!oNested.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(4403000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanningConditionMilestoneRule")));
					oResult = oResult.Add(oNested);
				}
				else
				{
					if(IsDirty("PLANPLCNDMLSTNRULEKEY") && !((Welririx.Core.Business.IComponent)PlanningConditionMilestoneRule).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)PlanningConditionMilestoneRule).IsLoaded)
					{
					    oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanningConditionMilestoneRule")));
					}
					else
					{
						// We can do this because of the component cache.
						PlanningConditionMilestoneRule = PlanningConditionMilestoneRule;
					}
				}
			}

			if(ProcessState != null)
			{
				// Only validate if the child is registered
				oNested = ((Welririx.Core.Business.IComponent)ProcessState).CheckInDatabase();
				if(!oNested.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(4403001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProcessState")));
					oResult = oResult.Add(oNested);
				}
				else
				{
					if(IsDirty("APPLANPROCESSSTATEKEY") && !((Welririx.Core.Business.IComponent)ProcessState).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ProcessState).IsLoaded)
					{
					    oResult = oResult.Add(new Welririx.Core.Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProcessState")));
					}
					else
					{
						// We can do this because of the component cache.
						ProcessState = ProcessState;
					}
				}
			}
			
			return oResult;
		}

	}
}
