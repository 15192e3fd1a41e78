using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;


using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;






namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Business base class to represent composite of CDR.Planning.PlanningConditionMilstoneProjectProcState
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0" , "8.4.0.0" )]
	public abstract class PlanningConditionMilstoneProjectProcStateBase : Welririx.Core.Business.Component, Welririx.CDR.Planning.IPlanningConditionMilstoneProjectProcStateBase
	{
		private static object m_SchemaTableSync = new object();


		private PlanningConditionMilstoneProjectProcStateBaseData _planningConditionMilstoneProjectProcStateBaseData = new PlanningConditionMilstoneProjectProcStateBaseData();

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;


		public PlanningConditionMilstoneProjectProcStateBase() 
		{
			m_sTableName = "PLANPLCONDMILESTONEPROJPROCSTA";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANPLCNDMLSTNPROJPROKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));


			SetDefaultValues();
		}

		public PlanningConditionMilstoneProjectProcStateBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANPLCONDMILESTONEPROJPROCSTA";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANPLCNDMLSTNPROJPROKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));

			SetDefaultValues();



		}
	


		/// <summary>
		/// Property accessor for PlanningConditionMilestoneRule object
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
				IComponent oChild = null;
				if (_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY == NullDefault.IntDefault)
				{
					_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY = 1;
					_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
				}

				oResult = GetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "PlanningConditionMilestoneRule", ref oChild, true);
				if (oResult[0].Code == Welririx.Core.NotPersistedException.ERRORCODE)
				{
					// Bind new child to parent key if parent key null
					((IPlanningConditionMilestoneRuleBase)(IPlanningConditionMilestoneRule)oChild).PlanningConditionMilestoneRuleKey = _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
				}
				else
				{
					if (oChild != null)
					{
						_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY = ((IPlanningConditionMilestoneRuleBase)(IPlanningConditionMilestoneRule)oChild).PlanningConditionMilestoneRuleKey;
						InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
					}
				}

				return (IPlanningConditionMilestoneRule)oChild;
			}


			set
			{
				if (CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
				{
					LoadByKey();
				}


				bool bAllowNotify = false;
				if ((value == null && _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY != NullDefault.IntDefault) || (value != null && _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY != ((IPlanningConditionMilestoneRuleBase)value).PlanningConditionMilestoneRuleKey))
				{
					_planningConditionMilstoneProjectProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
					bAllowNotify = true;
				}
				//set to a new child
				if (value == null || ((IPlanningConditionMilestoneRuleBase)value).PlanningConditionMilestoneRuleKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "PlanningConditionMilestoneRule");
					_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "PlanningConditionMilestoneRule", (IComponent)value);
					_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY = ((IPlanningConditionMilestoneRuleBase)value).PlanningConditionMilestoneRuleKey;
				}
				_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");

				if (bAllowNotify)
				{
					InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
				}
			}
		}


		/// <summary>
		/// Property accessor for PlanningConditionMilstoneProjectProcStateKey
		/// </summary>
		public virtual int PlanningConditionMilstoneProjectProcStateKey
		{
			get
			{
				return this._planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY;
			}
			set
			{
				bool bAllowNotifyParent = false;
				bool bAllowNotifyPropertyChanged = false;
				if (_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY != value)
				{
					_planningConditionMilstoneProjectProcStateBaseData.SetDirty("PLANPLCNDMLSTNPROJPROKEY");
					bAllowNotifyPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bAllowNotifyParent = true;
				}
				
				//		 Data value being assigned is empty
				if (IsEmptyValue(value))
				{
					_planningConditionMilstoneProjectProcStateBaseData.SetNull("PLANPLCNDMLSTNPROJPROKEY");
					_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("PLANPLCNDMLSTNPROJPROKEY");
					_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY = value;
				}

				if (bAllowNotifyParent)
				{
					NotifyParent();
				}

				if (bAllowNotifyPropertyChanged)
				{
					this.InternalOnPropertyChanged("PLANPLCNDMLSTNPROJPROKEY", _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY);
				}
			}
		}


		/// <summary>
		/// Property accessor for ProcessState object
		/// </summary>
		public virtual Welririx.CDR.Project.IApplicationProcessState ProcessState
		{
			get
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
				{
					LoadByKey();
				}


				Result oResult = null;
				IComponent oChild = null;
				if (_planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY = 1;
					_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
				}

				oResult = GetChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", ref oChild, true);
				if (oResult[0].Code == Welririx.Core.NotPersistedException.ERRORCODE)
				{
					// Bind new child to parent key if parent key null
					((Welririx.CDR.Project.IApplicationProcessStateBase)(Welririx.CDR.Project.IApplicationProcessState)oChild).ProcessStateKey = _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY;
				}
				else
				{
					if (oChild != null)
					{
						_planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY = ((Welririx.CDR.Project.IApplicationProcessStateBase)(Welririx.CDR.Project.IApplicationProcessState)oChild).ProcessStateKey;
						InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY);
					}
				}

				return (Welririx.CDR.Project.IApplicationProcessState)oChild;
			}


			set
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
				{
					LoadByKey();
				}


				bool bAllowNotify = false;
				if ((value == null && _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY != ((Welririx.CDR.Project.IApplicationProcessStateBase)value).ProcessStateKey))
				{
					_planningConditionMilstoneProjectProcStateBaseData.SetDirty("APPROJPROCESSSTATEKEY");
					bAllowNotify = true;
				}
				//set to a new child
				if (value == null || ((Welririx.CDR.Project.IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState");
					_planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", (IComponent)value);
					_planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY = ((Welririx.CDR.Project.IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("APPROJPROCESSSTATEKEY");

				if (bAllowNotify)
				{
					InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY);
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

		[ClientVisibility(ClientVisibility.VisibilityLevel.Publish)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningConditionMilstoneProjectProcStateBaseData;
			}
		}

			
		/// <summary>
		/// This method is called before the record is added/updated/deleted to ensure that all required
		/// fields have been specified.  Override this method to perform additional checks, but call the 
		/// base method first.  If the call to the base method returns any failures, you should stop the 
		/// processing of your override method and return the failure(s).
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			// define result and child result
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckAllRequired();
			if (!oResult.IsSuccess)
			{
				// indicate prior failure
				return oResult;
			}

			return oResult;
		}

			
		/// <summary>
		/// Used to check that the records this item is relies on exist
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			// define result and child result
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();


			if (PlanningConditionMilestoneRule != null)
			{
				oChildResult = PlanningConditionMilestoneRule.CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(Welririx.CDR.CDRExceptions.InvalidRecord, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanningConditionMilestoneRule")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("PLANPLCNDMLSTNRULEKEY") && !PlanningConditionMilestoneRule.IsEffective && PlanningConditionMilestoneRule.IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanningConditionMilestoneRule")));
				}
				else
				{
					// re-assign ourselves to update NotNull flags
					this.PlanningConditionMilestoneRule = this.PlanningConditionMilestoneRule;
				}
			}
			if (ProcessState != null)
			{
				oChildResult = ProcessState.CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Welririx.Core.Result(Welririx.CDR.CDRExceptions.InvalidRecord, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProcessState")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("APPROJPROCESSSTATEKEY") && !ProcessState.IsEffective && ProcessState.IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProcessState")));
				}
				else
				{
					// re-assign ourselves to update NotNull flags
					this.ProcessState = this.ProcessState;
				}
			}
		return oResult;
		}

			
		/// <summary>
		/// General GetDataValue method
		/// </summary>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			
			switch (name.ToUpper())
			{
				case "ADDBY":					
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oReturnValue = this._planningConditionMilstoneProjectProcStateBaseData.ADDBY;


					break;

				case "ADDDTTM":					
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oReturnValue = this._planningConditionMilstoneProjectProcStateBaseData.ADDDTTM;


					break;

				case "APPROJPROCESSSTATEKEY":					
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oReturnValue = this._planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY;


					break;

				case "MODBY":					
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oReturnValue = this._planningConditionMilstoneProjectProcStateBaseData.MODBY;


					break;

				case "MODDTTM":					
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oReturnValue = this._planningConditionMilstoneProjectProcStateBaseData.MODDTTM;


					break;

				case "PLANPLCNDMLSTNPROJPROKEY":					
					oReturnValue = this._planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY;


					break;

				case "PLANPLCNDMLSTNRULEKEY":					
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oReturnValue = this._planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY;


					break;

				default:					
					oReturnValue = base.GetDataValue(name);

					break;
			}
			// return the object value
			return oReturnValue;
		}

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oReturnValue = Welririx.Core.Result.Success;

			// FK_PLANPLCONDMILEPROJ_RULE1
			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDMILEPROJ_RULE1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PLANPLCONDMILEPROJ_RULE";
				oFKRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONEPROJPROCSTA";
				oFKRelation.FromKey = "PLANPLCNDMLSTNRULEKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONERULE";
				oFKRelation.ToKey = "PLANCONDMILESTONERULEKEY";
				oFKRelation.CommonID = "ProjectProcessStates";
				oFKRelationships.Add("FK_PLANPLCONDMILEPROJ_RULE1", oFKRelation);
			}
			// FK_PLANPLCONDMILEPROJ_PROC1
			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDMILEPROJ_PROC1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_PLANPLCONDMILEPROJ_PROC";
				oFKRelation.FromProdFamAndTable = "CDR.Planning.PLANPLCONDMILESTONEPROJPROCSTA";
				oFKRelation.FromKey = "APPROJPROCESSSTATEKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
				oFKRelation.ToKey = "APPROJPROCESSSTATEKEY";
				oFKRelation.CommonID = "PlanningConditionMilstoneProjectProcState";
				oFKRelationships.Add("FK_PLANPLCONDMILEPROJ_PROC1", oFKRelation);
			}
			return oReturnValue;
		}


		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oReturnValue = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						Welririx.Core.Data.SchemaTable oObjSchemaTable = new Welririx.Core.Data.SchemaTable();
						oObjSchemaTable.Name = "PLANPLCONDMILESTONEPROJPROCSTA";
						oObjSchemaTable.Owner = "CDR_Planning";
						oObjSchemaTable.CommonID = "PlanningConditionMilstoneProjectProcState";
						oObjSchemaTable.ProductFamily = "CDR.Planning";
						oObjSchemaTable.HasNullRec = false;
						oObjSchemaTable.Moniker = "Welririx.CDR.Planning.PlanningConditionMilstoneProjectProcState";
						oObjSchemaTable.TableType = Welririx.Core.Data.TableType.Actual;
						// Adding columns: ADDBY
						Welririx.Core.Data.SchemaColumn oSchemaColumnADDBY = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumnADDBY.Name = "ADDBY";
						oSchemaColumnADDBY.CommonID = "AddedBy";
						oSchemaColumnADDBY.DataType = "V";
						oSchemaColumnADDBY.ParentObject = oObjSchemaTable;
						oSchemaColumnADDBY.Length = (short) 30;
						oSchemaColumnADDBY.UseSearchOrder = 0;
						oSchemaColumnADDBY.ShowSearchOrder = 0;
						oSchemaColumnADDBY.DefaultValue = "";
						oSchemaColumnADDBY.HasCheckConstraint = false;
						oObjSchemaTable.Columns.Add("ADDBY", oSchemaColumnADDBY);
						// Adding columns: ADDDTTM
						Welririx.Core.Data.SchemaColumn oSchemaColumnADDDTTM = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumnADDDTTM.Name = "ADDDTTM";
						oSchemaColumnADDDTTM.CommonID = "AddedDateTime";
						oSchemaColumnADDDTTM.DataType = "T";
						oSchemaColumnADDDTTM.ParentObject = oObjSchemaTable;
						oSchemaColumnADDDTTM.Length = (short) 0;
						oSchemaColumnADDDTTM.UseSearchOrder = 0;
						oSchemaColumnADDDTTM.ShowSearchOrder = 0;
						oSchemaColumnADDDTTM.DefaultValue = "GETDATE()";
						oSchemaColumnADDDTTM.HasCheckConstraint = false;
						oObjSchemaTable.Columns.Add("ADDDTTM", oSchemaColumnADDDTTM);
						// Adding columns: MODBY
						Welririx.Core.Data.SchemaColumn oSchemaColumnMODBY = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumnMODBY.Name = "MODBY";
						oSchemaColumnMODBY.CommonID = "LastModifiedBy";
						oSchemaColumnMODBY.DataType = "V";
						oSchemaColumnMODBY.ParentObject = oObjSchemaTable;
						oSchemaColumnMODBY.Length = (short) 30;
						oSchemaColumnMODBY.UseSearchOrder = 0;
						oSchemaColumnMODBY.ShowSearchOrder = 0;
						oSchemaColumnMODBY.DefaultValue = "";
						oSchemaColumnMODBY.HasCheckConstraint = false;
						oObjSchemaTable.Columns.Add("MODBY", oSchemaColumnMODBY);
						// Adding columns: MODDTTM
						Welririx.Core.Data.SchemaColumn oSchemaColumnMODDTTM = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumnMODDTTM.Name = "MODDTTM";
						oSchemaColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oSchemaColumnMODDTTM.DataType = "T";
						oSchemaColumnMODDTTM.ParentObject = oObjSchemaTable;
						oSchemaColumnMODDTTM.Length = (short) 0;
						oSchemaColumnMODDTTM.UseSearchOrder = 0;
						oSchemaColumnMODDTTM.ShowSearchOrder = 0;
						oSchemaColumnMODDTTM.DefaultValue = "";
						oSchemaColumnMODDTTM.HasCheckConstraint = false;
						oObjSchemaTable.Columns.Add("MODDTTM", oSchemaColumnMODDTTM);
						// Adding columns: PLANPLCNDMLSTNRULEKEY
						Welririx.Core.Data.SchemaColumn oSchemaColumnPLANPLCNDMLSTNRULEKEY = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.Name = "PLANPLCNDMLSTNRULEKEY";
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.CommonID = "PlanningConditionMilestoneRule";
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.DataType = "I";
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.ParentObject = oObjSchemaTable;
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.Length = (short) 0;
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.UseSearchOrder = 0;
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.ShowSearchOrder = 0;
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.DefaultValue = "1";
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.HasCheckConstraint = false;
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.FKey = "CDR.Planning.PLANPLCONDMILESTONERULE";
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.FKeyAsCommonID = "CDR.Planning.PlanningConditionMilestoneRule";
						oSchemaColumnPLANPLCNDMLSTNRULEKEY.FKeyColName = "PLANCONDMILESTONERULEKEY";
						oObjSchemaTable.Columns.Add("PLANPLCNDMLSTNRULEKEY", oSchemaColumnPLANPLCNDMLSTNRULEKEY);
						// Adding columns: PLANPLCNDMLSTNPROJPROKEY
						Welririx.Core.Data.SchemaColumn oSchemaColumnPLANPLCNDMLSTNPROJPROKEY = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.Name = "PLANPLCNDMLSTNPROJPROKEY";
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.CommonID = "PlanningConditionMilstoneProjectProcStateKey";
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.DataType = "I";
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.ParentObject = oObjSchemaTable;
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.Length = (short) 0;
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.UseSearchOrder = 0;
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.ShowSearchOrder = 0;
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.DefaultValue = "";
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.HasCheckConstraint = false;
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.Key = "PRIMARY";
						oSchemaColumnPLANPLCNDMLSTNPROJPROKEY.RefTable = "ZEQ_PLANPLCONDMILESTONEPROJPRO";
						oObjSchemaTable.PrimaryKeyColl.Add("PLANPLCNDMLSTNPROJPROKEY");
						oObjSchemaTable.Columns.Add("PLANPLCNDMLSTNPROJPROKEY", oSchemaColumnPLANPLCNDMLSTNPROJPROKEY);
						// Adding columns: APPROJPROCESSSTATEKEY
						Welririx.Core.Data.SchemaColumn oSchemaColumnAPPROJPROCESSSTATEKEY = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumnAPPROJPROCESSSTATEKEY.Name = "APPROJPROCESSSTATEKEY";
						oSchemaColumnAPPROJPROCESSSTATEKEY.CommonID = "ProcessState";
						oSchemaColumnAPPROJPROCESSSTATEKEY.DataType = "I";
						oSchemaColumnAPPROJPROCESSSTATEKEY.ParentObject = oObjSchemaTable;
						oSchemaColumnAPPROJPROCESSSTATEKEY.Length = (short) 0;
						oSchemaColumnAPPROJPROCESSSTATEKEY.UseSearchOrder = 0;
						oSchemaColumnAPPROJPROCESSSTATEKEY.ShowSearchOrder = 0;
						oSchemaColumnAPPROJPROCESSSTATEKEY.DefaultValue = "1";
						oSchemaColumnAPPROJPROCESSSTATEKEY.HasCheckConstraint = false;
						oSchemaColumnAPPROJPROCESSSTATEKEY.FKey = "CDR.Project.PROJPROCESSSTATE";
						oSchemaColumnAPPROJPROCESSSTATEKEY.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
						oSchemaColumnAPPROJPROCESSSTATEKEY.FKeyColName = "APPROJPROCESSSTATEKEY";
						oObjSchemaTable.Columns.Add("APPROJPROCESSSTATEKEY", oSchemaColumnAPPROJPROCESSSTATEKEY);
						m_SchemaTable = oObjSchemaTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oReturnValue;
		}
	
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oReturnValue = Result.Success;
			oTable = null;

			oReturnValue = GetSchemaTable(out oTable);

			if (oReturnValue.IsSuccess)
			{
				oReturnValue = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oReturnValue;
		}

			
		/// <summary>
		/// General SetDataValue method
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":			
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}


					if (value is string)
					{
						//		Set value and call InternalOnPropertyChanged if changed
						if ((string) value != this._planningConditionMilstoneProjectProcStateBaseData.ADDBY)
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetDirty("ADDBY");
							this._planningConditionMilstoneProjectProcStateBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _planningConditionMilstoneProjectProcStateBaseData.ADDBY);
						}
						
						//		Data value being assigned is empty
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNull("ADDBY");
						}
						else
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						// Error in Data type
						oResult = new Result(Welririx.Core.Exceptions.ComponentException.ERRORCODE_COMP_INVALID_VALUE_DATATYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}


					break;

				case "ADDDTTM":			
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}


					if (value is System.DateTime)
					{
						//		Set value and call InternalOnPropertyChanged if changed
						if ((System.DateTime) value != this._planningConditionMilstoneProjectProcStateBaseData.ADDDTTM)
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetDirty("ADDDTTM");
							this._planningConditionMilstoneProjectProcStateBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _planningConditionMilstoneProjectProcStateBaseData.ADDDTTM);
						}
						
						//		Data value being assigned is empty
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						// Error in Data type
						oResult = new Result(Welririx.Core.Exceptions.ComponentException.ERRORCODE_COMP_INVALID_VALUE_DATATYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}


					break;

				case "APPROJPROCESSSTATEKEY":			
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}


					if (value is int)
					{
						//		Set value and call InternalOnPropertyChanged if changed
						if ((int) value != this._planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY)
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetDirty("APPROJPROCESSSTATEKEY");
							this._planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY);
						}
						
						//		Data value being assigned is empty
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNull("APPROJPROCESSSTATEKEY");
						}
						else
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
						}
					}
					else
					{
						// Error in Data type
						oResult = new Result(Welririx.Core.Exceptions.ComponentException.ERRORCODE_COMP_INVALID_VALUE_DATATYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}


					break;

				case "MODBY":			
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}


					if (value is string)
					{
						//		Set value and call InternalOnPropertyChanged if changed
						if ((string) value != this._planningConditionMilstoneProjectProcStateBaseData.MODBY)
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetDirty("MODBY");
							this._planningConditionMilstoneProjectProcStateBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _planningConditionMilstoneProjectProcStateBaseData.MODBY);
						}
						
						//		Data value being assigned is empty
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNull("MODBY");
						}
						else
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						// Error in Data type
						oResult = new Result(Welririx.Core.Exceptions.ComponentException.ERRORCODE_COMP_INVALID_VALUE_DATATYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}


					break;

				case "MODDTTM":			
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}


					if (value is System.DateTime)
					{
						//		Set value and call InternalOnPropertyChanged if changed
						if ((System.DateTime) value != this._planningConditionMilstoneProjectProcStateBaseData.MODDTTM)
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetDirty("MODDTTM");
							this._planningConditionMilstoneProjectProcStateBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _planningConditionMilstoneProjectProcStateBaseData.MODDTTM);
						}
						
						//		Data value being assigned is empty
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						// Error in Data type
						oResult = new Result(Welririx.Core.Exceptions.ComponentException.ERRORCODE_COMP_INVALID_VALUE_DATATYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}


					break;

				case "PLANPLCNDMLSTNPROJPROKEY":						
					if (value is int)
					{
						if ((int) value != this._planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY)
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetDirty("PLANPLCNDMLSTNPROJPROKEY");
							IsValid = false;
							IsLoaded = false;

							this._planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY = (int) value;
							
							NotifyParent();
							this.InternalOnPropertyChanged("PLANPLCNDMLSTNPROJPROKEY", _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY);
						}
						
						//		Data value being assigned is empty
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNull("PLANPLCNDMLSTNPROJPROKEY");
						}
						else
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("PLANPLCNDMLSTNPROJPROKEY");
						}
					}
					else
					{
						// Error in Data type
						oResult = new Result(Welririx.Core.Exceptions.ComponentException.ERRORCODE_COMP_INVALID_VALUE_DATATYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}


					break;

				case "PLANPLCNDMLSTNRULEKEY":			
					// If need to load the object, do it here
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}


					if (value is int)
					{
						//		Set value and call InternalOnPropertyChanged if changed
						if ((int) value != this._planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY)
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
							this._planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY = (int) value;
							InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
						}
						
						//		Data value being assigned is empty
						if (IsEmptyValue(value))
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNull("PLANPLCNDMLSTNRULEKEY");
						}
						else
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
						}
					}
					else
					{
						// Error in Data type
						oResult = new Result(Welririx.Core.Exceptions.ComponentException.ERRORCODE_COMP_INVALID_VALUE_DATATYPE, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				default:

					oResult = base.SetDataValue(name, value);

					break;
			}

			return oResult;
		}


		/// <summary>
		/// Set all default values
		/// </summary>
		public override void SetDefaultValues()
		{
			this._planningConditionMilstoneProjectProcStateBaseData.ADDBY = NullDefault.StringDefault;
			this._planningConditionMilstoneProjectProcStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
			this._planningConditionMilstoneProjectProcStateBaseData.MODBY = NullDefault.StringDefault;
			this._planningConditionMilstoneProjectProcStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY = NullDefault.IntDefault;
			this._planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();

		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0" , "8.4.0.0" )]
		public class PlanningConditionMilstoneProjectProcStateBaseData : ComponentData<PlanningConditionMilstoneProjectProcStateBaseData>

		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APPROJPROCESSSTATEKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int PLANPLCNDMLSTNPROJPROKEY;
			public int PLANPLCNDMLSTNRULEKEY;

			public PlanningConditionMilstoneProjectProcStateBaseData() : base(7)
			{
			}


			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						nIndex = 0;
						break;

					case "ADDDTTM":
						nIndex = 1;
						break;

					case "APPROJPROCESSSTATEKEY":
						nIndex = 2;
						break;

					case "MODBY":
						nIndex = 3;
						break;

					case "MODDTTM":
						nIndex = 4;
						break;

					case "PLANPLCNDMLSTNPROJPROKEY":
						nIndex = 5;
						break;

					case "PLANPLCNDMLSTNRULEKEY":
						nIndex = 6;
						break;

					default:
						break;
				}

				return nIndex;
			}


			protected override void Copy(PlanningConditionMilstoneProjectProcStateBase.PlanningConditionMilstoneProjectProcStateBaseData from, PlanningConditionMilstoneProjectProcStateBase.PlanningConditionMilstoneProjectProcStateBaseData to)
			{

				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPROJPROCESSSTATEKEY = from.APPROJPROCESSSTATEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANPLCNDMLSTNPROJPROKEY = from.PLANPLCNDMLSTNPROJPROKEY;
				to.PLANPLCNDMLSTNRULEKEY = from.PLANPLCNDMLSTNRULEKEY;
			}
		}
	}
}
