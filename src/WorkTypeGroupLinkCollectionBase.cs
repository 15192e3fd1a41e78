using System;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using System.Runtime.Serialization;



namespace Welririx.CDR.Planning {
    /// <summary>
    /// Base Collection for WorkTypeGroupLinkCollection.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class WorkTypeGroupLinkCollectionBase : LinkComponentCollection, IWorkTypeGroupLinkCollectionBase {
        
        #region Private Data Members
        private WorkTypeGroupLinkBase.WorkTypeGroupLinkBaseData _workTypeGroupLinkBaseData = new WorkTypeGroupLinkBase.WorkTypeGroupLinkBaseData();
        #endregion
        
        #region Constructors
        public WorkTypeGroupLinkCollectionBase() {
            m_sTableName = "PLANWORKTYPEGRPLINK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "PLANWORKTYPE"));
            SetDefaultValues();
        }

        public WorkTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) 
            : base(info, context) {
            m_sTableName = "PLANWORKTYPEGRPLINK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "PLANWORKTYPE"));
            SetDefaultValues();
        }
        #endregion
        
        #region Protected Properties
        protected override string ChildMoniker {
            get { return "Welririx.CDR.Planning.WorkTypeGroupLink"; }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Property relating to database column PLANWORKTYPEGRPLINK.FILTERGRP.
        /// </summary>
        public virtual int FilterGroup {
            get {
                return _workTypeGroupLinkBaseData.FILTERGRP;
            }
            set {
                bool propertyChanged = false;
                bool changeTracked = false;

                if (_workTypeGroupLinkBaseData.FILTERGRP != value) {
                    _workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    changeTracked = true;

                    IsValid = false;
                    IsLoaded = false;
                    propertyChanged = true;
                }

                if (Component.IsEmptyValue(value)) {
                    _workTypeGroupLinkBaseData.SetNull("FILTERGRP");
                    _workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                } else {
                    _workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                    _workTypeGroupLinkBaseData.FILTERGRP = value;
                }

                // Notify the parent about the change in state
                if (propertyChanged) NotifyParent();

                if (changeTracked) InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
            }
        }
        
        /// <summary>
        /// Property relating to database column PLANWORKTYPEGRPLINK.WORKTYPE.
        /// </summary>
        public virtual string WorkType {
            get {
                return _workTypeGroupLinkBaseData.WORKTYPE;
            }
            set {
                bool propertyChanged = false;
                bool changeTracked = false;

                if (_workTypeGroupLinkBaseData.WORKTYPE != value) {
                    _workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
                    changeTracked = true;

                    IsValid = false;
                    IsLoaded = false;
                    propertyChanged = true;
                }

                if (Component.IsEmptyValue(value)) {
                    _workTypeGroupLinkBaseData.SetNull("WORKTYPE");
                    _workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;
                } else {
                    _workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
                    _workTypeGroupLinkBaseData.WORKTYPE = value;
                }

                // Notify the parent about the change in state
                if (propertyChanged) NotifyParent();

                if (changeTracked) InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
            }
        }

        public override string SystemLicense {
            get { return "CDR Planning"; }
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
        public override IComponentData UnderlyingDataStore {
            get { return _workTypeGroupLinkBaseData; }
        }

        #endregion

        #region Public Functions
        public override object GetDataValue(string name) {
            object ret = null;
            switch (name.ToUpper()) {
                case "FILTERGRP":
                    ret = _workTypeGroupLinkBaseData.FILTERGRP;
                    break;
                case "WORKTYPE":
                    ret = _workTypeGroupLinkBaseData.WORKTYPE;
                    break;
                default:
                    ret = base.GetDataValue(name);
                    break ;
            }
                
            return ret;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return WorkTypeGroupLinkBase.GetSchemaTable(out oTable);
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return WorkTypeGroupLinkBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Set the data of an object.
        /// </summary>
        /// <param name="name">The name used to look up the object.</param>
        /// <param name="value">The value of the object to put.</param>
        /// <returns>Success or failure.</returns>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "FILTERGRP":
                    if (value is Int32) {
                        if ((int)value != _workTypeGroupLinkBaseData.FILTERGRP) {
                            _workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _workTypeGroupLinkBaseData.FILTERGRP = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
                        }

                        if (Component.IsEmptyValue(value))
                            _workTypeGroupLinkBaseData.SetNull("FILTERGRP");
                        else
                            _workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "WORKTYPE":
                    if (value is String) {
                        if ((string)value != _workTypeGroupLinkBaseData.WORKTYPE) {
                            _workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
                            IsValid = false;
                            IsLoaded = false;
                            _workTypeGroupLinkBaseData.WORKTYPE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
                        }

                        if (Component.IsEmptyValue(value))
                            _workTypeGroupLinkBaseData.SetNull("WORKTYPE");
                        else
                            _workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            
            return result;
        }
        
        public override void SetDefaultValues() {
            _workTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            _workTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            _workTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            _workTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
