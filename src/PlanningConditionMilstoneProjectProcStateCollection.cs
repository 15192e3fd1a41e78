using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning 
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionMilstoneProjectProcStateCollectionBase : Core.Business.ComponentCollection, Welririx.CDR.Planning.IPlanningConditionMilstoneProjectProcStateCollectionBase
	{
  		public PlanningConditionMilstoneProjectProcStateCollectionBase() 
		{
			m_sTableName = "PLANPLCONDMILESTONEPROJPROCSTA";
			KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "PLANPLCNDMLSTNPROJPROKEY"));
			ParentLinkages.Add(new Core.Data.DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
			SetDefaultValues();
		}

  		public PlanningConditionMilstoneProjectProcStateCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "PLANPLCONDMILESTONEPROJPROCSTA";
			KeyColumns.Add(new Core.Data.DBRef(m_sTableName, "PLANPLCNDMLSTNPROJPROKEY"));
			ParentLinkages.Add(new Core.Data.DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
			SetDefaultValues();
		}

		#region Private Variables

		private PlanningConditionMilstoneProjectProcStateBase.PlanningConditionMilstoneProjectProcStateBaseData _planningConditionMilstoneProjectProcStateBaseData = new PlanningConditionMilstoneProjectProcStateBase.PlanningConditionMilstoneProjectProcStateBaseData();

		#endregion

		#region Public Properties
		
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}
		
		protected override String ChildMoniker
		{
			get { return "Welririx.CDR.Planning.PlanningConditionMilstoneProjectProcState"; }
		}
		

		public virtual int PlanningConditionMilestoneRule
		{
            get
            {
                if (CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
                    LoadByKey();

				return _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
			}
			set
			{
				if (CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
                    LoadByKey();
                
	            bool bChanged = false;

		        if (_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY != value)
				{
                    _planningConditionMilstoneProjectProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
                    bChanged = true;
				}

				if (Core.Business.Component.IsEmptyValue(value))
				{
					_planningConditionMilstoneProjectProcStateBaseData.SetNull("PLANPLCNDMLSTNRULEKEY");
					_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY = Core.Business.NullDefault.IntDefault;					
				}
				else
				{
                    _planningConditionMilstoneProjectProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");					
                    _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY = value;					
				}

                if (bChanged)
                    InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
			}
		}

		

		public virtual int PlanningConditionMilstoneProjectProcStateKey
		{
			get
			{
				return _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY;
			}
			set
			{
				bool bNotify = false;
				bool bChanged = false;
				if (_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY != value)
				{
					_planningConditionMilstoneProjectProcStateBaseData.SetDirty("PLANPLCNDMLSTNPROJPROKEY");
					bChanged = true;
					
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (Core.Business.Component.IsEmptyValue(value))
				{
					_planningConditionMilstoneProjectProcStateBaseData.SetNull("PLANPLCNDMLSTNPROJPROKEY");
					_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY = Core.Business.NullDefault.IntDefault;					
				}
				else
				{
                    _planningConditionMilstoneProjectProcStateBaseData.SetNotNull("PLANPLCNDMLSTNPROJPROKEY");					
                     _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY = value;					
				}
				
				if (bNotify)
					NotifyParent();

                if (bChanged)
                    InternalOnPropertyChanged("PLANPLCNDMLSTNPROJPROKEY", _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY);
			}
		}

		public virtual int ProcessState
		{
			get
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
                    LoadByKey();

				return _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("APPROJPROCESSSTATEKEY"))
                    LoadByKey();
                
	            bool bChanged = false;

		        if (_planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY != value)
				{
                    _planningConditionMilstoneProjectProcStateBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                    bChanged = true;
				}

				if (Core.Business.Component.IsEmptyValue(value))
				{
					_planningConditionMilstoneProjectProcStateBaseData.SetNull("APPROJPROCESSSTATEKEY");
					_planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY = Core.Business.NullDefault.IntDefault;					
				}
				else
				{
                    _planningConditionMilstoneProjectProcStateBaseData.SetNotNull("APPROJPROCESSSTATEKEY");					
                    _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY = value;					
				}

                if (bChanged)
                    InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY);
			}
		}
		
		
		#endregion

		#region Public Methods

		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case "APPROJPROCESSSTATEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY;
				break;
				case "PLANPLCNDMLSTNPROJPROKEY":
			    	returnValue = _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY;
				break;
				case "PLANPLCNDMLSTNRULEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					returnValue = _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
				break;
				default:
				returnValue = base.GetDataValue(name);
				break;
			}

			return returnValue;
		}

		public static Core.Result GetSchemaTable(out Core.Data.SchemaTable oTable)
		{
			return PlanningConditionMilstoneProjectProcStateBase.GetSchemaTable(out oTable);
		}

		protected override Core.Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return PlanningConditionMilstoneProjectProcStateBase.GetSchemaTable(out oTable);
		}

		public override Core.Result SetDataValue(string name, object value)
		{
			Core.Result returnValue = Core.Result.Success;

			switch (name.ToUpper())
			{
				case "APPROJPROCESSSTATEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if ((value is int)) 
					{
						if ((int)value != _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY)				
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetDirty("APPROJPROCESSSTATEKEY");
							_planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY);					
						}

						if (Core.Business.Component.IsEmptyValue(value))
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
						returnValue = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
                break;
				case "PLANPLCNDMLSTNPROJPROKEY":
					if ((value is int)) 
					{
						if ((int)value != _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY)				
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetDirty("PLANPLCNDMLSTNPROJPROKEY");
							
							IsValid = false;
							IsLoaded = false;

							_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY = (int)value;
							
							NotifyParent();

							InternalOnPropertyChanged("PLANPLCNDMLSTNPROJPROKEY", _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY);					
						}

						if (Core.Business.Component.IsEmptyValue(value))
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
						returnValue = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
                break;
				case "PLANPLCNDMLSTNRULEKEY":
					if (CanAutoLoad(name))
						LoadByKey();
					if ((value is int)) 
					{
						if ((int)value != _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY)				
						{
							_planningConditionMilstoneProjectProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
							_planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY = (int)value;
							InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY);					
						}

						if (Core.Business.Component.IsEmptyValue(value))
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
						returnValue = new Core.Result(28011, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
                break;
				default:
				returnValue = base.SetDataValue(name, value);
				break;
			}
            
			return returnValue;
		}

		public override void SetDefaultValues()
		{
            _planningConditionMilstoneProjectProcStateBaseData.ADDBY = Core.Business.NullDefault.StringDefault;
            _planningConditionMilstoneProjectProcStateBaseData.ADDDTTM = Core.Business.NullDefault.DateTimeDefault;
            _planningConditionMilstoneProjectProcStateBaseData.APPROJPROCESSSTATEKEY = Core.Business.NullDefault.IntDefault;
            _planningConditionMilstoneProjectProcStateBaseData.MODBY = Core.Business.NullDefault.StringDefault;
            _planningConditionMilstoneProjectProcStateBaseData.MODDTTM = Core.Business.NullDefault.DateTimeDefault;
            _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNPROJPROKEY = Core.Business.NullDefault.IntDefault;
            _planningConditionMilstoneProjectProcStateBaseData.PLANPLCNDMLSTNRULEKEY = Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #endregion

        #region Properties

        [Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.AvailableToClientCode)]
		public override Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningConditionMilstoneProjectProcStateBaseData;
			}
		}
		#endregion

	}

	[Serializable()]
	public class PlanningConditionMilstoneProjectProcStateCollection : PlanningConditionMilstoneProjectProcStateCollectionBase, Welririx.CDR.Planning.IPlanningConditionMilstoneProjectProcStateCollection
	{
		public PlanningConditionMilstoneProjectProcStateCollection()
		{
		}

		public PlanningConditionMilstoneProjectProcStateCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
