namespace Welririx.CDR.Planning
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    #endregion

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionDetailLogCollectionBase : Welririx.Core.Business.ComponentCollection, IInspectionDetailLogCollectionBase
    {
        private InspectionDetailLogBase.InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBase.InspectionDetailLogBaseData();

        #region Constructors

        public InspectionDetailLogCollectionBase()
        {
            m_sTableName = "PLANINSPDETAILLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "PLANINSPDETAILLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANINSPDTLKEY", "APPLANINSPDTLKEY", "PLANINSPDETAIL"));

            SetDefaultValues();
        }

        public InspectionDetailLogCollectionBase(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
            m_sTableName = "PLANINSPDETAILLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "PLANINSPDETAILLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPLANINSPDTLKEY", "APPLANINSPDTLKEY", "PLANINSPDETAIL"));

            SetDefaultValues();
        }

        #endregion

        #region Properties

        protected override string ChildMoniker { get { return "Welririx.CDR.Planning.InspectionDetailLog"; } }

        public virtual int InspectionDetail
        {
            get
            {
                if (CanAutoLoad("APPLANINSPDTLKEY"))
                {
                    LoadByKey();
                }

                return _inspectionDetailLogBaseData.APPLANINSPDTLKEY;
            }

            set
            {
                if (CanAutoLoad("APPLANINSPDTLKEY"))
                {
                    LoadByKey();
                }

                bool modified = false;

                if (_inspectionDetailLogBaseData.APPLANINSPDTLKEY != value)
                {
                    _inspectionDetailLogBaseData.SetDirty("APPLANINSPDTLKEY");
                    modified = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionDetailLogBaseData.SetNull("APPLANINSPDTLKEY");
                    _inspectionDetailLogBaseData.APPLANINSPDTLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailLogBaseData.SetNotNull("APPLANINSPDTLKEY");
                    _inspectionDetailLogBaseData.APPLANINSPDTLKEY = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("APPLANINSPDTLKEY", _inspectionDetailLogBaseData.APPLANINSPDTLKEY);
                }
            }
        }

        public virtual int InspectionDetailLogKey
        {
            get
            {
                return _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY;
            }

            set
            {
                bool modified = false;
                bool notifyParent = false;

                if (_inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY != value)
                {
                    _inspectionDetailLogBaseData.SetDirty("PLANINSPDETAILLOGKEY");
                    notifyParent = true;

                    IsValid = false;
                    IsLoaded = false;
                    modified = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _inspectionDetailLogBaseData.SetNull("PLANINSPDETAILLOGKEY");
                    _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailLogBaseData.SetNotNull("PLANINSPDETAILLOGKEY");
                    _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY = value;
                }
                if (modified)
                {
                    NotifyParent();
                }

                if (notifyParent)
                {
                    InternalOnPropertyChanged("PLANINSPDETAILLOGKEY", _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY);
                }
            }
        }

        public override string SystemLicense { get { return "CDR Planning"; } }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Mobile)]
        public override IComponentData UnderlyingDataStore { get { return _inspectionDetailLogBaseData; } }

        #endregion

        #region Methods

        public override object GetDataValue(string name)
        {
            object rVal = null;
            switch (name.ToUpper())
            {
                case "APPLANINSPDTLKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }

                        rVal = _inspectionDetailLogBaseData.APPLANINSPDTLKEY;
                    }
                    break;
                case "PLANINSPDETAILLOGKEY":
                    rVal = _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY;
                    break;
                default:
                    rVal = base.GetDataValue(name);
                    break;
            }
            return rVal;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return InspectionDetailLogBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            // Use static method
            return InspectionDetailLogBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success;
            switch (name.ToUpper())
            {
                case "APPLANINSPDTLKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is Int32)
                        {
                            if ((int)value != _inspectionDetailLogBaseData.APPLANINSPDTLKEY)
                            {
                                _inspectionDetailLogBaseData.SetDirty("APPLANINSPDTLKEY");

                                _inspectionDetailLogBaseData.APPLANINSPDTLKEY = (int)value;

                                InternalOnPropertyChanged("APPLANINSPDTLKEY", _inspectionDetailLogBaseData.APPLANINSPDTLKEY);

                            }
                            if (IsEmptyValue(value))
                            {
                                _inspectionDetailLogBaseData.SetNull("APPLANINSPDTLKEY");
                            }
                            else
                            {
                                _inspectionDetailLogBaseData.SetNotNull("APPLANINSPDTLKEY");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                    }
                    break;
                case "PLANINSPDETAILLOGKEY":
                    {
                        if (value is Int32)
                        {
                            if ((int)value != _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY)
                            {
                                _inspectionDetailLogBaseData.SetDirty("PLANINSPDETAILLOGKEY");

                                IsValid = false;
                                IsLoaded = false;

                                _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY = (int)value;

                                NotifyParent();
                                InternalOnPropertyChanged("PLANINSPDETAILLOGKEY", _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY);

                            }
                            if (IsEmptyValue(value))
                            {
                                _inspectionDetailLogBaseData.SetNull("PLANINSPDETAILLOGKEY");
                            }
                            else
                            {
                                _inspectionDetailLogBaseData.SetNotNull("PLANINSPDETAILLOGKEY");
                            }
                        }
                        else
                        {
                            res = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                        }
                    }
                    break;
                default:
                    res = base.SetDataValue(name, value);
                    break;
            }
            return res;
        }

        public override void SetDefaultValues()
        {
            _inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailLogBaseData.APPLANINSPDTLKEY = NullDefault.IntDefault;
            _inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
            _inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
            _inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailLogBaseData.PLANINSPDETAILLOGKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #endregion
    }
}
