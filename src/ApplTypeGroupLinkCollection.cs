/*
 * Represents the rows of PLANAPPLTYPEGRPLINK, narrowed by an application type key, a filter group
 * key or both. The two filter values sit in a data record of the link table's own type, so they
 * keep the link row's column names. Changing either filter marks that column dirty, clears IsValid
 * and IsLoaded, and notifies the parent. Name-based reads and writes route through the two
 * properties, and the schema is taken from ApplTypeGroupLinkBase.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>The links between application types and filter groups (PLANAPPLTYPEGRPLINK), of one application type or one filter group.</summary>
    [Serializable]
    public class ApplTypeGroupLinkCollection : LinkComponentCollection, IApplTypeGroupLinkCollection {
        
        /// <summary>
        /// Holds the filter values and the audit columns; UnderlyingDataStore exposes this same
        /// instance.
        /// </summary>
        private ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData _data = new ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData();
        
        public ApplTypeGroupLinkCollection() {
            m_sTableName = "PLANAPPLTYPEGRPLINK";
            // The two key columns match the link's composite key; each parent linkage ties one of
            // them to the key column of its parent table.
            KeyColumns.Add(new DBRef(m_sTableName, "APPLTYPEKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APPLANDEFNKEY", "PLANAPPLTYPE"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            // Runs after the table name and linkages are set, so the collection starts with both
            // filters at their null defaults.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Names the component type built for each row of the collection.
        /// </summary>
        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Planning.ApplTypeGroupLink";
            }
        }
        
        /// <summary>Restricts the collection to the rows whose APPLTYPEKEY is this value.</summary>
        public virtual int ApplicationType {
            get {
                return _data.APPLTYPEKEY;
            }
            set {
                // Only a changed value marks the column dirty and clears IsValid and IsLoaded;
                // assigning the current value again leaves that state alone.
                if ((_data.APPLTYPEKEY != value)) {
                    _data.SetDirty("APPLTYPEKEY");
                    IsValid = false;
                    IsLoaded = false;
                    _data.APPLTYPEKEY = value;
                    NotifyParent();
                    InternalOnPropertyChanged("APPLTYPEKEY", _data.APPLTYPEKEY);
                };
                // The null flag is refreshed on every assignment, even when the value is
                // unchanged.
                if (Component.IsEmptyValue(value)) {
                    _data.SetNull("APPLTYPEKEY");
                }
                else {
                    _data.SetNotNull("APPLTYPEKEY");
                };
            }
        }
        
        /// <summary>Restricts the collection to the rows whose FILTERGRP is this value.</summary>
        public virtual int FilterGroup {
            get {
                return _data.FILTERGRP;
            }
            set {
                // Same rule as ApplicationType: only a real change marks the column dirty and
                // resets the loaded state.
                if ((_data.FILTERGRP != value)) {
                    _data.SetDirty("FILTERGRP");
                    IsValid = false;
                    IsLoaded = false;
                    _data.FILTERGRP = value;
                    NotifyParent();
                    InternalOnPropertyChanged("FILTERGRP", _data.FILTERGRP);
                };
                if (Component.IsEmptyValue(value)) {
                    _data.SetNull("FILTERGRP");
                }
                else {
                    _data.SetNotNull("FILTERGRP");
                };
            }
        }
        
        public override string SystemLicense {
            get {
                return "CDR Planning";
            }
        }
        
        public override IComponentData UnderlyingDataStore {
            get {
                return _data;
            }
        }
        
        public override object GetDataValue(string name) {
            // Names are matched case-insensitively, so "appltypekey" reads the same field; any
            // other name is passed to the base.
            switch (name.ToUpper()) {
                case "APPLTYPEKEY":
                    return _data.APPLTYPEKEY;
                case "FILTERGRP":
                    return _data.FILTERGRP;
                default:
                    return base.GetDataValue(name);
            }
        }
        
        public override Result SetDataValue(string name, object value) {
            switch (name.ToUpper()) {
                case "APPLTYPEKEY":
                    // Only a boxed int is accepted: SetDataValue("APPLTYPEKEY", 7) sets the filter
                    // to 7, while 7L or "7" returns error 28011 and leaves the filter as it was.
                    if (value is int) {
                        ApplicationType = (int)value;
                        return Result.Success;
                    };
                    return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, "System.Int32", System.Convert.ToString(value)}));
                case "FILTERGRP":
                    if (value is int) {
                        FilterGroup = (int)value;
                        return Result.Success;
                    };
                    return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, "System.Int32", System.Convert.ToString(value)}));
                default:
                    return base.SetDataValue(name, value);
            }
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            // The collection and its rows share one table, so the schema comes from
            // ApplTypeGroupLinkBase.
            return ApplTypeGroupLinkBase.GetSchemaTable(out oTable);
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return GetSchemaTable(out oTable);
        }
        
        public override void SetDefaultValues() {
            // The audit columns are reset as well as both filters, and the base defaults are
            // applied last.
            _data.ADDBY = NullDefault.StringDefault;
            _data.ADDDTTM = NullDefault.DateTimeDefault;
            _data.MODBY = NullDefault.StringDefault;
            _data.MODDTTM = NullDefault.DateTimeDefault;
            _data.APPLTYPEKEY = NullDefault.IntDefault;
            _data.FILTERGRP = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
