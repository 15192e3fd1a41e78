using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
    /// <summary>
    /// PlanHearingAttendeeCollectionBase class implementation.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Northwind Software - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
    public class PlanHearingAttendeeCollectionBase : ComponentCollection, IPlanHearingAttendeeCollectionBase
    {
        #region Constructors / Finalizer
        public PlanHearingAttendeeCollectionBase()
            : base()
        {
            m_sTableName = "PLANHEARATTND";
            KeyColumns.Add(new DBRef(m_sTableName, "PLANHRATTKEY"));
            ParentLinkages.Add(new DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING"));
            SetDefaultValues();
            return;
        }

        public PlanHearingAttendeeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "PLANHEARATTND";
            KeyColumns.Add(new DBRef(m_sTableName, "PLANHRATTKEY"));
            ParentLinkages.Add(new DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING"));
            SetDefaultValues();
            return;
        }
        #endregion

        #region Private Members
        private PlanHearingAttendeeBase.PlanHearingAttendeeBaseData _planHearingAttendeeBaseData = new PlanHearingAttendeeBase.PlanHearingAttendeeBaseData();
        #endregion

        #region Public Override Methods

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Planning.PlanHearingAttendee";
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The key value of the hear attendee.
        /// </summary>
        /// <value>Primary Key, Range(-2147483648..2147483647), Nullable</value>
        public virtual int HearingAttendeeKey
        {
            get
            {
                return _planHearingAttendeeBaseData.PLANHRATTKEY;
            }
            set
            {
                #region Setter
                bool blnChanged = false;
                bool blnKeysChanged = false;
                if (_planHearingAttendeeBaseData.PLANHRATTKEY != value)
                {
                    _planHearingAttendeeBaseData.SetDirty("PLANHRATTKEY");
                    blnKeysChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    blnChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planHearingAttendeeBaseData.SetNull("PLANHRATTKEY");
                    _planHearingAttendeeBaseData.PLANHRATTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planHearingAttendeeBaseData.SetNotNull("PLANHRATTKEY");
                    _planHearingAttendeeBaseData.PLANHRATTKEY = value;
                }
                if (blnChanged)
                {
                    NotifyParent();
                }
                if (blnKeysChanged)
                {
                    InternalOnPropertyChanged("PLANHRATTKEY", _planHearingAttendeeBaseData.PLANHRATTKEY);
                }
                #endregion
            }
        }
        /// <summary>
        /// The key value of the parent Plan Hearing.
        /// </summary>
        /// <value>Parent Key, Range(-2147483648..2147483647), Nullable</value>
        public virtual int PlanHearing
        {
            get
            {
                #region Getter
                if (CanAutoLoad("PLANHEARKEY"))
                {
                    LoadByKey();
                }
                return _planHearingAttendeeBaseData.PLANHEARKEY;
                #endregion
            }
            set
            {
                #region Setter
                if (CanAutoLoad("PLANHEARKEY"))
                {
                    LoadByKey();
                }
                bool blnChanged = false;
                if (_planHearingAttendeeBaseData.PLANHEARKEY != value)
                {
                    _planHearingAttendeeBaseData.SetDirty("PLANHEARKEY");
                    blnChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _planHearingAttendeeBaseData.SetNull("PLANHEARKEY");
                    _planHearingAttendeeBaseData.PLANHEARKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planHearingAttendeeBaseData.SetNotNull("PLANHEARKEY");
                    _planHearingAttendeeBaseData.PLANHEARKEY = value;
                }
                if (blnChanged)
                {
                    InternalOnPropertyChanged("PLANHEARKEY", _planHearingAttendeeBaseData.PLANHEARKEY);
                }
                #endregion
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Planning";
            }
        }

        [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.PrivateProtected)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _planHearingAttendeeBaseData;
            }
        }
        #endregion

        #region Public Overide Methods

        public override object GetDataValue(string name)
        {
            object resultgdv = null;
            switch (name.ToUpper())
            {
                #region Getter
                case "PLANHEARKEY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    resultgdv = _planHearingAttendeeBaseData.PLANHEARKEY;
                    break;
                }
                case "PLANHRATTKEY":
                {
                    resultgdv = _planHearingAttendeeBaseData.PLANHRATTKEY;
                    break;
                }
                #endregion
                default:
                {
                    resultgdv = base.GetDataValue(name);
                    break;
                }
            }
            return resultgdv;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PlanHearingAttendeeBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PlanHearingAttendeeBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result resultsdv = Result.Success;
            switch (name.ToUpper())
            {
                #region Setter
                case "PLANHEARKEY":
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _planHearingAttendeeBaseData.PLANHEARKEY)
                        {
                            _planHearingAttendeeBaseData.SetDirty("PLANHEARKEY");
                            _planHearingAttendeeBaseData.PLANHEARKEY = (int)value;
                            InternalOnPropertyChanged("PLANHEARKEY", _planHearingAttendeeBaseData.PLANHEARKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planHearingAttendeeBaseData.SetNull("PLANHEARKEY");
                        }
                        else
                        {
                            _planHearingAttendeeBaseData.SetNotNull("PLANHEARKEY");
                        }
                    }
                    else
                    {
                        resultsdv = new Result(ResultStatus.INVALIDARGUMENT, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }
                case "PLANHRATTKEY":
                {
                    if (value is Int32)
                    {
                        if ((int)value != _planHearingAttendeeBaseData.PLANHRATTKEY)
                        {
                            _planHearingAttendeeBaseData.SetDirty("PLANHRATTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _planHearingAttendeeBaseData.PLANHRATTKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("PLANHRATTKEY", _planHearingAttendeeBaseData.PLANHRATTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _planHearingAttendeeBaseData.SetNull("PLANHRATTKEY");
                        }
                        else
                        {
                            _planHearingAttendeeBaseData.SetNotNull("PLANHRATTKEY");
                        }
                    }
                    else
                    {
                        resultsdv = new Result(ResultStatus.INVALIDARGUMENT, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }
                #endregion
                default:
                {
                    resultsdv = base.SetDataValue(name, value);
                    break;
                }
            }
            return resultsdv;
        }

        public override void SetDefaultValues()
        {
            _planHearingAttendeeBaseData.ADDBY = NullDefault.StringDefault;
            _planHearingAttendeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planHearingAttendeeBaseData.COMMENTS = NullDefault.StringDefault;
            _planHearingAttendeeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _planHearingAttendeeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _planHearingAttendeeBaseData.MODBY = NullDefault.StringDefault;
            _planHearingAttendeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planHearingAttendeeBaseData.NAME = NullDefault.StringDefault;
            _planHearingAttendeeBaseData.PLANHEARKEY = NullDefault.IntDefault;
            _planHearingAttendeeBaseData.PLANHRATTKEY = NullDefault.IntDefault;
            _planHearingAttendeeBaseData.TITLE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
