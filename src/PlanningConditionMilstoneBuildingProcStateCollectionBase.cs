using System;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
    /// <summary>
    ///  Base class for PlanningConditionMilstoneBuildingProcStateCollection
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionMilstoneBuildingProcStateCollectionBase : LinkComponentCollection, IPlanningConditionMilstoneBuildingProcStateCollectionBase
	{

        /// <summary>
        /// For serialization
        /// </summary>
        public PlanningConditionMilstoneBuildingProcStateCollectionBase() : base()
        {
            m_sTableName = "PLANPLCONDMILESTONEBLDGPROCSTA";
            KeyColumns.Add(new DBRef(m_sTableName, "PLANPLCNDMLSTNBLDGKEY"));
            ParentLinkages.Add(new DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
            SetDefaultValues();
        }

        /// <summary>
        /// For serialization
        /// </summary>
        public PlanningConditionMilstoneBuildingProcStateCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANPLCONDMILESTONEBLDGPROCSTA";
            KeyColumns.Add(new DBRef(m_sTableName, "PLANPLCNDMLSTNBLDGKEY"));
            ParentLinkages.Add(new DBParentLinkage("PLANPLCNDMLSTNRULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE"));
            SetDefaultValues();
        }

        /// <summary>
        ///  Name of the child moniker
        /// </summary>
        protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Planning.PlanningConditionMilstoneBuildingProcState"; }
		}

        private PlanningConditionMilstoneBuildingProcStateBase.PlanningConditionMilstoneBuildingProcStateBaseData _planningConditionMilstoneBuildingProcStateBaseData = new PlanningConditionMilstoneBuildingProcStateBase.PlanningConditionMilstoneBuildingProcStateBaseData();
        #region Properties
        
		/// <summary>
        /// Property for PLANPLCNDMLSTNRULEKEY
        /// </summary>
        public virtual int PlanningConditionMilestoneRule
        {
            get
            {
                if (CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
                    LoadByKey();
                return _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
            }
            set
            {
                if (CanAutoLoad("PLANPLCNDMLSTNRULEKEY"))
                    LoadByKey();
                bool bHasChanged = false;
                if (_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY != value)
                {
                    _planningConditionMilstoneBuildingProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
                    bHasChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionMilstoneBuildingProcStateBaseData.SetNull("PLANPLCNDMLSTNRULEKEY");
                    _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
                    _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY = value;
                }

                if (bHasChanged)
                    InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
            }
        }
        
		/// <summary>
        /// Property for PLANPLCNDMLSTNBLDGKEY
        /// </summary>
        public virtual int PlanningConditionMilstoneBuildingProcStateKey
        {
            get
            {
                return _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY;
            }
            set
            {
                bool bParentHasChanged = false;
                bool bHasChanged = false;
                if (_planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY != value)
                {
                    _planningConditionMilstoneBuildingProcStateBaseData.SetDirty("PLANPLCNDMLSTNBLDGKEY");
                    bHasChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    bParentHasChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionMilstoneBuildingProcStateBaseData.SetNull("PLANPLCNDMLSTNBLDGKEY");
                    _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY = NullDefault.IntDefault;
                }
                else
                { 
                    _planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("PLANPLCNDMLSTNBLDGKEY");
                    _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY = value;
                }
                if(bParentHasChanged)
                    NotifyParent();
                if (bHasChanged)
                    InternalOnPropertyChanged("PLANPLCNDMLSTNBLDGKEY", _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY);
            }
        }
        
		/// <summary>
        /// Property for APBLDGPROCESSSTATEKEY
        /// </summary>
        public virtual int ProcessState
        {
            get
            {
                if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
                    LoadByKey();
                return _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
                    LoadByKey();
                bool bHasChanged = false;
                if (_planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY != value)
                {
                    _planningConditionMilstoneBuildingProcStateBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                    bHasChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionMilstoneBuildingProcStateBaseData.SetNull("APBLDGPROCESSSTATEKEY");
                    _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                    _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY = value;
                }

                if (bHasChanged)
                    InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY);
            }
        }
        #endregion Properties
        
        #region Public Methods
        /// <summary>
        /// System License
        /// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}

        /// <summary>
        /// Returns object data container
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _planningConditionMilstoneBuildingProcStateBaseData;
            }
        }

        /// <summary>
        /// Used to get data from the object based on the name/DB column name
        /// </summary>
        /// <param name="name">name of the field/DB column for the property</param>
        /// <returns></returns>
        public override object GetDataValue(string name)
		{
      		object oReturn = null;
			switch (name.ToUpper())
			{
                case "APBLDGPROCESSSTATEKEY":    
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oReturn = _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY;
                    break;
                case "PLANPLCNDMLSTNBLDGKEY":    
                    oReturn = _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNBLDGKEY;
                    break;
                case "PLANPLCNDMLSTNRULEKEY":    
                    if (CanAutoLoad(name))
                        LoadByKey();
                    oReturn = _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY;
                    break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
      }

        /// <summary>
        /// Retrieves the schema table
        /// </summary>
        /// <param name="oTable">output table</param>
        /// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PlanningConditionMilstoneBuildingProcStateBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Retrieves the schema table
        /// </summary>
        /// <param name="oTable">output table</param>
        /// <returns></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PlanningConditionMilstoneBuildingProcStateBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Used to set data in the object based on the name/DB column name
        /// </summary>
        /// <param name="name">name of the field/DB column for the property</param>
        /// <param name="value">value to set this property to</param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;
			switch(name.ToUpper())
			{
                case "APBLDGPROCESSSTATEKEY":    
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY)
                        {
                            _planningConditionMilstoneBuildingProcStateBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                            _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _planningConditionMilstoneBuildingProcStateBaseData.APBLDGPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _planningConditionMilstoneBuildingProcStateBaseData.SetNull("APBLDGPROCESSSTATEKEY");
                        else
                            _planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                    }
                    else
                        oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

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
                        if (Component.IsEmptyValue(value))
                            _planningConditionMilstoneBuildingProcStateBaseData.SetNull("PLANPLCNDMLSTNBLDGKEY");
                        else
                            _planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("PLANPLCNDMLSTNBLDGKEY");
                    }
                    else
                        oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
                case "PLANPLCNDMLSTNRULEKEY":    
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY)
                        {
                            _planningConditionMilstoneBuildingProcStateBaseData.SetDirty("PLANPLCNDMLSTNRULEKEY");
                            _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY = (int)value;
                            InternalOnPropertyChanged("PLANPLCNDMLSTNRULEKEY", _planningConditionMilstoneBuildingProcStateBaseData.PLANPLCNDMLSTNRULEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _planningConditionMilstoneBuildingProcStateBaseData.SetNull("PLANPLCNDMLSTNRULEKEY");
                        else
                            _planningConditionMilstoneBuildingProcStateBaseData.SetNotNull("PLANPLCNDMLSTNRULEKEY");
                    }
                    else
                        oRes = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

                    break;
				default:
					oRes = base.SetDataValue(name, value);
					break;
			}
			return oRes;
		}

        /// <summary>
        /// Sets the default values
        /// </summary>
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
        #endregion Public Methods
	}
}
