#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

#endregion

namespace Welririx.CDR.Planning{
	/// <summary>
	/// This object represents the properties and methods of a PlanningConditionMilstoneBuildingRule.
	/// The PlanningConditionMilstoneBuildingRule object represents additional Bulding Process State requierments
	/// before marking a Condition Milestone.
	/// </summary>	
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanningConditionMilstoneBuildingProcStateBase : LinkComponent, IPlanningConditionMilstoneBuildingProcStateBase
	{
		#region Constructors

		public PlanningConditionMilstoneBuildingProcStateBase()
		{
			m_sTableName = "PLANPLCONDMILESTONEBLDGPROCSTA";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANPLCNDMLSTNBLDGKEY"));
			#region children
			#endregion
			#region event child table foreign key key map
			#endregion
			#region lookup/parent
			ParentLinkages.Add(new DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
			#endregion
			SetDefaultValues();
		}

		public PlanningConditionMilstoneBuildingProcStateBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PLANPLCONDMILESTONEBLDGPROCSTA";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANPLCNDMLSTNBLDGKEY"));
			#region children
			#endregion
			#region event child table foreign key key map
			#endregion
			#region lookup/parent
			ParentLinkages.Add(new DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
			#endregion
			SetDefaultValues();
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets or sets the underlying IPlanningConditionMilestoneRule for this PlanningConditionMilstoneBuildingProcState.
		/// </summary>
		public virtual IPlanningConditionMilestoneRule PlanningConditionMilestoneRule
		{		
			get
			{
				if (CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				Welririx.Core.Business.IComponent oComponent = null;
				if (_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY == NullDefault.IntDefault)
				{
					_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY=1;
					_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
				}
				oResult = GetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "PlanningConditionMilestoneRule", ref oComponent, true);
				if (oResult[0].Code == ResultCode.ComponentNotFoundInXML)
				{
					//The null record.
					((IPlanningConditionMilestoneRuleBase) ((IPlanningConditionMilestoneRule) oComponent)).PlanningConditionMilestoneRuleKey = _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
				}
				else if (oComponent != null)
				{
					_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY = ((IPlanningConditionMilestoneRuleBase) ((IPlanningConditionMilestoneRule) oComponent)).PlanningConditionMilestoneRuleKey;
						InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
				}
				return (IPlanningConditionMilestoneRule) oComponent;
			}
			set
			{
				if (CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (value == null)
				{
					if(_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY != NullDefault.IntDefault)
					{
						_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
						isChanged = true;
					}
				}
				else
				{
					if(_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY != ((IPlanningConditionMilestoneRuleBase) value).PlanningConditionMilestoneRuleKey)
					{
						_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
						isChanged = true;
					}
				}

				if (value==null || ((IPlanningConditionMilestoneRuleBase)value).PlanningConditionMilestoneRuleKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "PlanningConditionMilestoneRule");
					_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY=1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "PlanningConditionMilestoneRule", (IComponent) value);
					_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY = ((IPlanningConditionMilestoneRuleBase) value).PlanningConditionMilestoneRuleKey;
				}
				_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
				if (isChanged)
				{
					InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the PlanningConditionMilstoneBuildingProcStateKey for this PlanningConditionMilstoneBuildingProcState.
		/// </summary>
		public virtual System.Int32 PlanningConditionMilstoneBuildingProcStateKey
		{
			get
			{
								return _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY;
			}
			set
			{
				bool nonKeyPropertyChanged = false;
				bool keyPropertyChanged = false;
				if (_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY != value)
				{
					_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("PLANPLCNDMLSTNBLDGKEY");
					keyPropertyChanged=true;
					IsValid=false;
					IsLoaded = false;
										nonKeyPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionMilstoneBuildingProcStateBaseData.SetNull("PLANPLCNDMLSTNBLDGKEY");
					_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY=NullDefault.IntDefault;
				}
				else
				{
					_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("PLANPLCNDMLSTNBLDGKEY");
					_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY=value;
				}
				if (nonKeyPropertyChanged)
				{
					NotifyParent();
				}
				if (keyPropertyChanged)
				{
					InternalOnPropertyChanged("PLANPLCNDMLSTNBLDGKEY", _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the underlying IApplicationProcessState for this PlanningConditionMilstoneBuildingProcState.
		/// From Building Product.
		/// </summary>
		public virtual Welririx.CDR.Building.IApplicationProcessState ProcessState
		{		
			get
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				Welririx.Core.Business.IComponent oComponent = null;
				if (_planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY=1;
					_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
				}
				oResult = GetChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState", ref oComponent, true);
				if (oResult[0].Code == ResultCode.ComponentNotFoundInXML)
				{
					//The null record.
					((Welririx.CDR.Building.IApplicationProcessStateBase) ((Welririx.CDR.Building.IApplicationProcessState) oComponent)).ProcessStateKey = _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY;
				}
				else if (oComponent != null)
				{
					_planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY = ((Welririx.CDR.Building.IApplicationProcessStateBase) ((Welririx.CDR.Building.IApplicationProcessState) oComponent)).ProcessStateKey;
						InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY);
				}
				return (Welririx.CDR.Building.IApplicationProcessState) oComponent;
			}
			set
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (value == null)
				{
					if(_planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY != NullDefault.IntDefault)
					{
						_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
						isChanged = true;
					}
				}
				else
				{
					if(_planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY != ((Welririx.CDR.Building.IApplicationProcessStateBase) value).ProcessStateKey)
					{
						_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
						isChanged = true;
					}
				}

				if (value==null || ((Welririx.CDR.Building.IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState");
					_planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY=1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState", (IComponent) value);
					_planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY = ((Welririx.CDR.Building.IApplicationProcessStateBase) value).ProcessStateKey;
				}
				_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
				if (isChanged)
				{
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY);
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

		/// <summary>
		/// Gets or sets the underlying PlanningConditionMilstoneBuildingProcStateData for this PlanningConditionMilstoneBuildingProcState.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningConditionMilstoneBuildingProcStateBaseData;
			}
		}
		#endregion

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckAllRequired();
			return oResult;
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();
			if (PlanningConditionMilestoneRule != null)
			{
				oChildResult = PlanningConditionMilestoneRule.CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4401001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanningConditionMilestoneRule")));
					oResult = oResult.Add(oChildResult);
				}
				else if (this.IsDirty("PLANPLCNDMLSTNRULEKEY") && !PlanningConditionMilestoneRule.IsEffective && ((IReadOnlyComponent) PlanningConditionMilestoneRule).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanningConditionMilestoneRule")));
				}
				else
				{
					PlanningConditionMilestoneRule = PlanningConditionMilestoneRule;
				}
			}
			if (ProcessState != null)
			{
				oChildResult = ProcessState.CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4401000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProcessState")));
					oResult = oResult.Add(oChildResult);
				}
				else if (this.IsDirty("APBLDGPROCESSSTATEKEY") && !ProcessState.IsEffective && ((IReadOnlyComponent) ProcessState).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProcessState")));
				}
				else
				{
					ProcessState = ProcessState;
				}
			}
			return oResult;
		}
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstoneBuildingProcStateBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstoneBuildingProcStateBaseData.ADDDTTM;
					break;
				case "APBLDGPROCESSSTATEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstoneBuildingProcStateBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstoneBuildingProcStateBaseData.MODDTTM;
					break;
				case "PLANPLCNDMLSTNBLDGKEY":
										oValue = _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY;
					break;
				case "PLANPLCNDMLSTNRULEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
					break;
				default:
					oValue=base.GetDataValue(name);
					break;
			}
			return oValue;
		}
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDMILEBLDG_RULE1"))
			{
				CRelation oFKRelationship;
				oFKRelationship = new CRelation();
				oFKRelationship.Name = "FK_PLANPLCONDMILEBLDG_RULE";
				oFKRelationship.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONEBLDGPROCSTA";
				oFKRelationship.FromKey = "PLANPLCNDMLSTNRULEKEY";
				oFKRelationship.ToProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oFKRelationship.ToKey = "PLANCONDMILESTONERULEKEY";
				oFKRelationship.CommonID = "BuildingProcessStates";
				oFKRelationships.Add("FK_PLANPLCONDMILEBLDG_RULE1", oFKRelationship);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDMILEBLDG_PROC1"))
			{
				CRelation oFKRelationship;
				oFKRelationship = new CRelation();
				oFKRelationship.Name = "FK_PLANPLCONDMILEBLDG_PROC";
				oFKRelationship.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONEBLDGPROCSTA";
				oFKRelationship.FromKey = "APBLDGPROCESSSTATEKEY";
				oFKRelationship.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
				oFKRelationship.ToKey = "APBLDGPROCESSSTATEKEY";
				oFKRelationship.CommonID = "PlanningConditionMilstoneBuildingProcState??";
				oFKRelationships.Add("FK_PLANPLCONDMILEBLDG_PROC1", oFKRelationship);
			}
			return oResult;
		}
		private static object m_SchemaTableSync = new object();
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANPLCONDMILESTONEBLDGPROCSTA";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanningConditionMilstoneBuildingProcState";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.PlanningConditionMilstoneBuildingProcState";
						oTable.TableType = TableType.ChildTable;

						SchemaColumn oChildColumn;
						oChildColumn = new SchemaColumn();
						oChildColumn.Name = "ADDBY";
						oChildColumn.CommonID = "AddedBy";
						oChildColumn.DataType = "V";
						oChildColumn.ParentObject = oTable;
						oChildColumn.Length = 30;
						oChildColumn.UseSearchOrder = 0;
						oChildColumn.ShowSearchOrder = 0;
						oChildColumn.DefaultValue = "";
						oChildColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oChildColumn);
						oChildColumn = new SchemaColumn();
						oChildColumn.Name = "ADDDTTM";
						oChildColumn.CommonID = "AddedDateTime";
						oChildColumn.DataType = "T";
						oChildColumn.ParentObject = oTable;
												oChildColumn.Length = 0;
						oChildColumn.UseSearchOrder = 0;
						oChildColumn.ShowSearchOrder = 0;
						oChildColumn.DefaultValue = "GETDATE()";
						oChildColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oChildColumn);
						oChildColumn = new SchemaColumn();
						oChildColumn.Name = "MODBY";
						oChildColumn.CommonID = "LastModifiedBy";
						oChildColumn.DataType = "V";
						oChildColumn.ParentObject = oTable;
						oChildColumn.Length = 30;
						oChildColumn.UseSearchOrder = 0;
						oChildColumn.ShowSearchOrder = 0;
						oChildColumn.DefaultValue = "";
						oChildColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oChildColumn);
						oChildColumn = new SchemaColumn();
						oChildColumn.Name = "MODDTTM";
						oChildColumn.CommonID = "LastModifiedDateTime";
						oChildColumn.DataType = "T";
						oChildColumn.ParentObject = oTable;
												oChildColumn.Length = 0;
						oChildColumn.UseSearchOrder = 0;
						oChildColumn.ShowSearchOrder = 0;
						oChildColumn.DefaultValue = "";
						oChildColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oChildColumn);
						oChildColumn = new SchemaColumn();
						oChildColumn.Name = "PLANPLCNDMLSTNRULEKEY";
						oChildColumn.CommonID = "PlanningConditionMilestoneRule";
						oChildColumn.DataType = "I";
						oChildColumn.ParentObject = oTable;
												oChildColumn.Length = 0;
						oChildColumn.UseSearchOrder = 0;
						oChildColumn.ShowSearchOrder = 0;
						oChildColumn.DefaultValue = "1";
						oChildColumn.HasCheckConstraint = false;
						oChildColumn.FKey = "CDR.Planning.PLANPLCONDMILESTONERULE";
						oChildColumn.FKeyAsCommonID = "CDR.Planning.PlanningConditionMilestoneRule";
						oChildColumn.FKeyColName = "PLANCONDMILESTONERULEKEY";
						oTable.Columns.Add("PLANPLCNDMLSTNRULEKEY", oChildColumn);
						SchemaColumn oPrimaryKeyColumn;
						oPrimaryKeyColumn = new SchemaColumn();
						oPrimaryKeyColumn.Name = "PLANPLCNDMLSTNBLDGKEY";
						oPrimaryKeyColumn.CommonID = "PlanningConditionMilstoneBuildingProcStateKey";
						oPrimaryKeyColumn.DataType = "I";
						oPrimaryKeyColumn.ParentObject = oTable;
												oPrimaryKeyColumn.Length = 0;
						oPrimaryKeyColumn.UseSearchOrder = 0;
						oPrimaryKeyColumn.ShowSearchOrder = 0;
						oPrimaryKeyColumn.DefaultValue = "";
						oPrimaryKeyColumn.HasCheckConstraint = false;
						oPrimaryKeyColumn.Key = "PRIMARY";
						oPrimaryKeyColumn.RefTable = "ZEQ_PLANPLCONDMILESTONEBLDGPRO";
						oTable.PrimaryKeyColl.Add("PLANPLCNDMLSTNBLDGKEY");
						oTable.Columns.Add("PLANPLCNDMLSTNBLDGKEY", oPrimaryKeyColumn);
						oChildColumn = new SchemaColumn();
						oChildColumn.Name = "APBLDGPROCESSSTATEKEY";
						oChildColumn.CommonID = "ProcessState";
						oChildColumn.DataType = "I";
						oChildColumn.ParentObject = oTable;
												oChildColumn.Length = 0;
						oChildColumn.UseSearchOrder = 0;
						oChildColumn.ShowSearchOrder = 0;
						oChildColumn.DefaultValue = "1";
						oChildColumn.HasCheckConstraint = false;
						oChildColumn.FKey = "CDR.Building.BLDGPROCESSSTATE";
						oChildColumn.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
						oChildColumn.FKeyColName = "APBLDGPROCESSSTATEKEY";
						oTable.Columns.Add("APBLDGPROCESSSTATEKEY", oChildColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = PlanningConditionMilstoneBuildingProcState.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string) value != _planningConditionMilstoneBuildingProcStateBaseData.ADDBY)
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("ADDBY");
							_planningConditionMilstoneBuildingProcStateBaseData.ADDBY = (string) value;
												InternalOnPropertyChanged("ADDBY", _planningConditionMilstoneBuildingProcStateBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNull("ADDBY");
						}
						else
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if((System.DateTime) value != _planningConditionMilstoneBuildingProcStateBaseData.ADDDTTM)
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("ADDDTTM");
							_planningConditionMilstoneBuildingProcStateBaseData.ADDDTTM = (System.DateTime) value;
												InternalOnPropertyChanged("ADDDTTM", _planningConditionMilstoneBuildingProcStateBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APBLDGPROCESSSTATEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if((int) value != _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY)
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
							_planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY = (int) value;
												InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNull("APBLDGPROCESSSTATEKEY");
						}
						else
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string) value != _planningConditionMilstoneBuildingProcStateBaseData.MODBY)
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("MODBY");
							_planningConditionMilstoneBuildingProcStateBaseData.MODBY = (string) value;
												InternalOnPropertyChanged("MODBY", _planningConditionMilstoneBuildingProcStateBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNull("MODBY");
						}
						else
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if((System.DateTime) value != _planningConditionMilstoneBuildingProcStateBaseData.MODDTTM)
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("MODDTTM");
							_planningConditionMilstoneBuildingProcStateBaseData.MODDTTM = (System.DateTime) value;
												InternalOnPropertyChanged("MODDTTM", _planningConditionMilstoneBuildingProcStateBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PLANPLCNDMLSTNBLDGKEY":
					if (value is int)
					{
						if ((int)value != _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY)
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("PLANPLCNDMLSTNBLDGKEY");
							IsValid = false;
							IsLoaded = false;
							_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANPLCNDMLSTNBLDGKEY", _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNull("PLANPLCNDMLSTNBLDGKEY");
						}
						else
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("PLANPLCNDMLSTNBLDGKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PLANPLCNDMLSTNRULEKEY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if((int) value != _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY)
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
							_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY = (int) value;
												InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNull("PLANPLCNDMLSTNRULEKEY");
						}
						else
						{
							_planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		public override void SetDefaultValues()
		{
			_planningConditionMilstoneBuildingProcStateBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionMilstoneBuildingProcStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
			_planningConditionMilstoneBuildingProcStateBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionMilstoneBuildingProcStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY = NullDefault.IntDefault;
			_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#region Data and data access code
		private PlanningConditionMilstoneBuildingProcStateBaseData _planningConditionMilstoneBuildingProcStateBaseData = new PlanningConditionMilstoneBuildingProcStateBaseData();
		protected static SchemaTable m_SchemaTable;

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanningConditionMilstoneBuildingProcStateBaseData : ComponentData<PlanningConditionMilstoneBuildingProcStateBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APBLDGPROCESSSTATEKEY;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 PLANPLCNDMLSTNBLDGKEY;
			public System.Int32 PLANPLCNDMLSTNRULEKEY;
			public PlanningConditionMilstoneBuildingProcStateBaseData() : base(7) {}
			public override int GetColumnIndex(string name)
			{
				int oOrdinal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY" :
						oOrdinal = 0;
						break;
					case "ADDDTTM" :
						oOrdinal = 1;
						break;
					case "APBLDGPROCESSSTATEKEY" :
						oOrdinal = 2;
						break;
					case "MODBY" :
						oOrdinal = 3;
						break;
					case "MODDTTM" :
						oOrdinal = 4;
						break;
					case "PLANPLCNDMLSTNBLDGKEY" :
						oOrdinal = 5;
						break;
					case "PLANPLCNDMLSTNRULEKEY" :
						oOrdinal = 6;
						break;
				}
				return oOrdinal;
			}
			protected override void Copy(PlanningConditionMilstoneBuildingProcStateBaseData from, PlanningConditionMilstoneBuildingProcStateBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGPROCESSSTATEKEY = from.APBLDGPROCESSSTATEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANPLCNDMLSTNBLDGKEY = from.PLANPLCNDMLSTNBLDGKEY;
				to.PLANPLCNDMLSTNRULEKEY = from.PLANPLCNDMLSTNRULEKEY;
			}
		}
		#endregion
		#region XmlConversion
		#endregion
	}
}
