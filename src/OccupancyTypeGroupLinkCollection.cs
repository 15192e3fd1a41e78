/*
 * Holds a set of PLANOCCTYPEGRPLINK rows, each pairing a filter group with an occupancy type,
 * narrowed by two filter values kept in one private data record. FilterGroup and OccupancyType
 * store those values, and SetDataValue and GetDataValue reach the same record by column name,
 * passing any other name to the base collection. Changing either filter marks the collection
 * invalid and unloaded and notifies its parent, so rows are fetched again under the new filter.
 * The schema comes from the link component's own table definition.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>The links between filter groups and occupancy types (PLANOCCTYPEGRPLINK).</summary>
    [Serializable]
    public class OccupancyTypeGroupLinkCollection : LinkComponentCollection, IOccupancyTypeGroupLinkCollection {
        
        /// <summary>
        /// Holds the filter values and audit defaults; UnderlyingDataStore hands this record to the
        /// base collection.
        /// </summary>
        private OccupancyTypeGroupLinkBase.OccupancyTypeGroupLinkBaseData _data = new OccupancyTypeGroupLinkBase.OccupancyTypeGroupLinkBaseData();
        
        public OccupancyTypeGroupLinkCollection() {
            m_sTableName = "PLANOCCTYPEGRPLINK";
            // FILTERGRP and OCCTYPE together form the key of a link row.
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));
            // Each key column points at its parent: FILTERGRP at PLANFILTERGRPKEY of
            // PLANFILTERGRP, OCCTYPE at CODE of PLANOCCUPANCYTYPE.
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "PLANOCCUPANCYTYPE"));
            // Called last, so both filters start at their NullDefault values.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Names the component type built for each member row.
        /// </summary>
        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Planning.OccupancyTypeGroupLink";
            }
        }
        
        /// <summary>Restricts the collection to the rows whose FILTERGRP is this value.</summary>
        public virtual int FilterGroup {
            get {
                return _data.FILTERGRP;
            }
            set {
                // Only a real change invalidates the collection; assigning the group it already
                // has keeps the loaded rows.
                if ((_data.FILTERGRP != value)) {
                    _data.SetDirty("FILTERGRP");
                    IsValid = false;
                    IsLoaded = false;
                    _data.FILTERGRP = value;
                    NotifyParent();
                    InternalOnPropertyChanged("FILTERGRP", _data.FILTERGRP);
                };
                // The null flag is refreshed on every set, even when the value did not change, so
                // an empty value always reaches the data record as null.
                if (Component.IsEmptyValue(value)) {
                    _data.SetNull("FILTERGRP");
                }
                else {
                    _data.SetNotNull("FILTERGRP");
                };
            }
        }
        
        /// <summary>Restricts the collection to the rows whose OCCTYPE is this value.</summary>
        public virtual string OccupancyType {
            get {
                return _data.OCCTYPE;
            }
            set {
                if ((_data.OCCTYPE != value)) {
                    _data.SetDirty("OCCTYPE");
                    IsValid = false;
                    IsLoaded = false;
                    _data.OCCTYPE = value;
                    NotifyParent();
                    InternalOnPropertyChanged("OCCTYPE", _data.OCCTYPE);
                };
                if (Component.IsEmptyValue(value)) {
                    _data.SetNull("OCCTYPE");
                }
                else {
                    _data.SetNotNull("OCCTYPE");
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
        
        /// <summary>
        /// Filter values are returned as stored; no load is triggered here.
        /// </summary>
        public override object GetDataValue(string name) {
            switch (name.ToUpper()) {
                case "FILTERGRP":
                    return _data.FILTERGRP;
                case "OCCTYPE":
                    return _data.OCCTYPE;
                default:
                    return base.GetDataValue(name);
            }
        }
        
        public override Result SetDataValue(string name, object value) {
            switch (name.ToUpper()) {
                case "FILTERGRP":
                    // Goes through the property so that invalidation and parent notification
                    // happen. Only a boxed int passes: a long 5 or the string "5" gets error 28011
                    // and is not converted.
                    if (value is int) {
                        FilterGroup = (int)value;
                        return Result.Success;
                    };
                    return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, "System.Int32", System.Convert.ToString(value)}));
                case "OCCTYPE":
                    if (value is string) {
                        OccupancyType = (string)value;
                        return Result.Success;
                    };
                    return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, "System.String", System.Convert.ToString(value)}));
                default:
                    return base.SetDataValue(name, value);
            }
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return OccupancyTypeGroupLinkBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Returns the link table schema as is, with no parent-class columns appended as the code
        /// classes do.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Resets the filters and audit fields before the base collection applies its own defaults.
        /// </summary>
        public override void SetDefaultValues() {
            _data.ADDBY = NullDefault.StringDefault;
            _data.ADDDTTM = NullDefault.DateTimeDefault;
            _data.MODBY = NullDefault.StringDefault;
            _data.MODDTTM = NullDefault.DateTimeDefault;
            _data.FILTERGRP = NullDefault.IntDefault;
            _data.OCCTYPE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
