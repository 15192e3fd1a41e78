using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// Planning Condition Inheritance Rule Collection base component
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PlanningConditionInheritanceRuleCollectionBase : ComponentCollection, IPlanningConditionInheritanceRuleCollectionBase
    {
        #region Data Fields
        private PlanningConditionInheritanceRuleBase.PlanningConditionInheritanceRuleBaseData _planningConditionInheritanceRuleBaseData = new PlanningConditionInheritanceRuleBase.PlanningConditionInheritanceRuleBaseData();
        #endregion

        #region Constructors
        public PlanningConditionInheritanceRuleCollectionBase() : base()
        {
            m_sTableName = "PLANPLCONDINHERITRULE";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDINHERITRULEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "INHERITTITLE"));

            SetDefaultValues();
        }

        public PlanningConditionInheritanceRuleCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "PLANPLCONDINHERITRULE";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDINHERITRULEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "INHERITTITLE"));

            SetDefaultValues();
        }
        #endregion

        #region Constants

        #endregion

        #region Framework Specific
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Planning.PlanningConditionInheritanceRule";}
        }
        #endregion

        #region Properties
        #region BuildingInheritanceRuleFormula

        public virtual int BuildingInheritanceRuleFormula
        {
            get
            {
                if(CanAutoLoad("BLDGINHERITFRMLAKEY")) LoadByKey();
                return _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY;
            }
            set
            {
                if(CanAutoLoad("BLDGINHERITFRMLAKEY")) LoadByKey();
                bool lbNotify = false;
                if (_planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY != value)
                {
                    _planningConditionInheritanceRuleBaseData.SetDirty("BLDGINHERITFRMLAKEY");
                    lbNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionInheritanceRuleBaseData.SetNull("BLDGINHERITFRMLAKEY");
                    _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionInheritanceRuleBaseData.SetNotNull("BLDGINHERITFRMLAKEY");
                    _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY = value;
                }
                if(lbNotify) InternalOnPropertyChanged("BLDGINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY);
            }
        }

        #endregion

        #region InheritanceRuleFormula

        public virtual int InheritanceRuleFormula
        {
            get
            {
                if(CanAutoLoad("INHERITFRMLA")) LoadByKey();
                return _planningConditionInheritanceRuleBaseData.INHERITFRMLA;
            }
            set
            {
                if(CanAutoLoad("INHERITFRMLA")) LoadByKey();
                bool lbNotify = false;
                if (_planningConditionInheritanceRuleBaseData.INHERITFRMLA != value)
                {
                    _planningConditionInheritanceRuleBaseData.SetDirty("INHERITFRMLA");
                    lbNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionInheritanceRuleBaseData.SetNull("INHERITFRMLA");
                    _planningConditionInheritanceRuleBaseData.INHERITFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionInheritanceRuleBaseData.SetNotNull("INHERITFRMLA");
                    _planningConditionInheritanceRuleBaseData.INHERITFRMLA = value;
                }
                if(lbNotify) InternalOnPropertyChanged("INHERITFRMLA", _planningConditionInheritanceRuleBaseData.INHERITFRMLA);
            }
        }

        #endregion

        #region PlanningConditionInheritanceRuleKey

        public virtual int PlanningConditionInheritanceRuleKey
        {
            get
            {
                return _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY;
            }
            set
            {
                bool lbNotify = false, lbNotifyRelations = false;
                if (_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY != value)
                {
                    _planningConditionInheritanceRuleBaseData.SetDirty("APPLANPLCONDINHERITRULEKEY");
                    lbNotifyRelations = true;
                    IsValid = false;
                    IsLoaded = false;
                    lbNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionInheritanceRuleBaseData.SetNull("APPLANPLCONDINHERITRULEKEY");
                    _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionInheritanceRuleBaseData.SetNotNull("APPLANPLCONDINHERITRULEKEY");
                    _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY = value;
                }
                if(lbNotify) NotifyParent();
                if (lbNotifyRelations) InternalOnPropertyChanged("APPLANPLCONDINHERITRULEKEY", _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY);
            }
        }

        #endregion

        #region PlanningInheritanceRuleFormula

        public virtual int PlanningInheritanceRuleFormula
        {
            get
            {
                if(CanAutoLoad("PLANINHERITFRMLAKEY")) LoadByKey();
                return _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY;
            }
            set
            {
                if(CanAutoLoad("PLANINHERITFRMLAKEY")) LoadByKey();
                bool lbNotify = false;
                if (_planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY != value)
                {
                    _planningConditionInheritanceRuleBaseData.SetDirty("PLANINHERITFRMLAKEY");
                    lbNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionInheritanceRuleBaseData.SetNull("PLANINHERITFRMLAKEY");
                    _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionInheritanceRuleBaseData.SetNotNull("PLANINHERITFRMLAKEY");
                    _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY = value;
                }
                if(lbNotify) InternalOnPropertyChanged("PLANINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY);
            }
        }

        #endregion

        #region ProjectInheritanceRuleFormula

        public virtual int ProjectInheritanceRuleFormula
        {
            get
            {
                if(CanAutoLoad("PROJINHERITFRMLAKEY")) LoadByKey();
                return _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY;
            }
            set
            {
                if(CanAutoLoad("PROJINHERITFRMLAKEY")) LoadByKey();
                bool lbNotify = false;
                if (_planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY != value)
                {
                    _planningConditionInheritanceRuleBaseData.SetDirty("PROJINHERITFRMLAKEY");
                    lbNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _planningConditionInheritanceRuleBaseData.SetNull("PROJINHERITFRMLAKEY");
                    _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionInheritanceRuleBaseData.SetNotNull("PROJINHERITFRMLAKEY");
                    _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY = value;
                }
                if(lbNotify) InternalOnPropertyChanged("PROJINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY);
            }
        }

        #endregion
        #endregion

        #region Methods
        public override string SystemLicense
        {
            get   { return "CDR Planning"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _planningConditionInheritanceRuleBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object lReturnValue = null;

            switch (name.ToUpper())
            {
                case "APPLANPLCONDINHERITRULEKEY":
                    lReturnValue = _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY;
                    break;
                case "BLDGINHERITFRMLAKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    lReturnValue = _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY;
                    break;
                case "INHERITFRMLA":
                    if(CanAutoLoad(name)) LoadByKey();
                    lReturnValue = _planningConditionInheritanceRuleBaseData.INHERITFRMLA;
                    break;
                case "PLANINHERITFRMLAKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    lReturnValue = _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY;
                    break;
                case "PROJINHERITFRMLAKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    lReturnValue = _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY;
                    break;
                default:
                    lReturnValue = base.GetDataValue(name);
                    break;
            }
            return lReturnValue;
        }

        /// <summary>
        /// Gets the table schema definition for this component.
        /// </summary>
        /// <param name="oTable">the SchemaTable object</param>
        /// <returns>result of the operation: <see cref="Result"/></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PlanningConditionInheritanceRuleBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the table schema definition for this component.
        /// </summary>
        /// <param name="oTable">the SchemaTable object</param>
        /// <returns>result of the operation: <see cref="Result"/></returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PlanningConditionInheritanceRuleBase.GetSchemaTable(out oTable);        //Call static method in the Component
        }


        public override Result SetDataValue(string name, object value)
        {
            Result lrRslt = Result.Success;

            switch (name.ToUpper())
            {
                case "APPLANPLCONDINHERITRULEKEY":
                    if (value is Int32)
                    {
                        if ((int) value != _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY)
                        {
                            _planningConditionInheritanceRuleBaseData.SetDirty("APPLANPLCONDINHERITRULEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("APPLANPLCONDINHERITRULEKEY", _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritanceRuleBaseData.SetNull("APPLANPLCONDINHERITRULEKEY");
                        }
                        else
                        {
                            _planningConditionInheritanceRuleBaseData.SetNotNull("APPLANPLCONDINHERITRULEKEY");
                        }
                    }
                    else
                    {
                        lrRslt = new Result((int)ResultCode.ComponentErrorInvalidDatatype,ResultSeverity.Severe, LoadLocalString(LocalizationCommon.Id.ComponentErrorInvalidValue,
                                                                        new string[]{ name, "System.Int32", Convert.ToString(value)}));                       
                    }
                    break;
                case "BLDGINHERITFRMLAKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is Int32)
                    {
                        if ((int) value != _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY)
                        {
                            _planningConditionInheritanceRuleBaseData.SetDirty("BLDGINHERITFRMLAKEY");
                            _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY = (int) value;
                            InternalOnPropertyChanged("BLDGINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritanceRuleBaseData.SetNull("BLDGINHERITFRMLAKEY");
                        }
                        else
                        {
                            _planningConditionInheritanceRuleBaseData.SetNotNull("BLDGINHERITFRMLAKEY");
                        }
                    }
                    else
                    {
                        lrRslt = new Result((int)ResultCode.ComponentErrorInvalidDatatype,ResultSeverity.Severe, LoadLocalString(LocalizationCommon.Id.ComponentErrorInvalidValue,
                                                                        new string[]{ name, "System.Int32", Convert.ToString(value)}));                       
                    }
                    break;
                case "INHERITFRMLA":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is Int32)
                    {
                        if ((int) value != _planningConditionInheritanceRuleBaseData.INHERITFRMLA)
                        {
                            _planningConditionInheritanceRuleBaseData.SetDirty("INHERITFRMLA");
                            _planningConditionInheritanceRuleBaseData.INHERITFRMLA = (int) value;
                            InternalOnPropertyChanged("INHERITFRMLA", _planningConditionInheritanceRuleBaseData.INHERITFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritanceRuleBaseData.SetNull("INHERITFRMLA");
                        }
                        else
                        {
                            _planningConditionInheritanceRuleBaseData.SetNotNull("INHERITFRMLA");
                        }
                    }
                    else
                    {
                        lrRslt = new Result((int)ResultCode.ComponentErrorInvalidDatatype,ResultSeverity.Severe, LoadLocalString(LocalizationCommon.Id.ComponentErrorInvalidValue,
                                                                        new string[]{ name, "System.Int32", Convert.ToString(value)}));                       
                    }
                    break;
                case "PLANINHERITFRMLAKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is Int32)
                    {
                        if ((int) value != _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY)
                        {
                            _planningConditionInheritanceRuleBaseData.SetDirty("PLANINHERITFRMLAKEY");
                            _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY = (int) value;
                            InternalOnPropertyChanged("PLANINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritanceRuleBaseData.SetNull("PLANINHERITFRMLAKEY");
                        }
                        else
                        {
                            _planningConditionInheritanceRuleBaseData.SetNotNull("PLANINHERITFRMLAKEY");
                        }
                    }
                    else
                    {
                        lrRslt = new Result((int)ResultCode.ComponentErrorInvalidDatatype,ResultSeverity.Severe, LoadLocalString(LocalizationCommon.Id.ComponentErrorInvalidValue,
                                                                        new string[]{ name, "System.Int32", Convert.ToString(value)}));                       
                    }
                    break;
                case "PROJINHERITFRMLAKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    if(value is Int32)
                    {
                        if ((int) value != _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY)
                        {
                            _planningConditionInheritanceRuleBaseData.SetDirty("PROJINHERITFRMLAKEY");
                            _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY = (int) value;
                            InternalOnPropertyChanged("PROJINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planningConditionInheritanceRuleBaseData.SetNull("PROJINHERITFRMLAKEY");
                        }
                        else
                        {
                            _planningConditionInheritanceRuleBaseData.SetNotNull("PROJINHERITFRMLAKEY");
                        }
                    }
                    else
                    {
                        lrRslt = new Result((int)ResultCode.ComponentErrorInvalidDatatype,ResultSeverity.Severe, LoadLocalString(LocalizationCommon.Id.ComponentErrorInvalidValue,
                                                                        new string[]{ name, "System.Int32", Convert.ToString(value)}));                       
                    }
                    break;
                default:
                    lrRslt = base.SetDataValue(name, value);
                    break;
            }

            return lrRslt;
        }


        //==============================================================================
        //
        // DO NOT MODIFY ANY CODE BELOW THIS POINT -  OR DIRECTLY RELATED TO THIS CLASS
        //
        //==============================================================================
        public override void SetDefaultValues()
        {
            _planningConditionInheritanceRuleBaseData.ADDBY = NullDefault.StringDefault;
            _planningConditionInheritanceRuleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY = NullDefault.IntDefault;
            _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY = NullDefault.IntDefault;
            _planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE = NullDefault.IntDefault;
            _planningConditionInheritanceRuleBaseData.INHERITFRMLA = NullDefault.IntDefault;
            _planningConditionInheritanceRuleBaseData.INHERITRULETYPE = 1;
            _planningConditionInheritanceRuleBaseData.INHERITTITLE = NullDefault.StringDefault;
            _planningConditionInheritanceRuleBaseData.MODBY = NullDefault.StringDefault;
            _planningConditionInheritanceRuleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY = NullDefault.IntDefault;
            _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion

    }
}
