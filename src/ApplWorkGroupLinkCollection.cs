/*
 * Holds the set of links between pairs of filter groups, narrowed by two filter values. The
 * constructor registers both link columns as keys and as parent linkages to PLANFILTERGRP. The two
 * filter properties and GetDataValue/SetDataValue all read and write one shared data record.
 * Changing either filter marks the collection invalid and unloaded and notifies the parent, so the
 * next load uses the new value. The schema comes from the single-link ApplWorkGroupLink type.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>The links between application-type filter groups and work/occupancy filter groups (PLANAPPLWORKGRPLINK).</summary>
    [Serializable]
    public class ApplWorkGroupLinkCollection : LinkComponentCollection, IApplWorkGroupLinkCollection {
        
        /// <summary>
        /// Holds the current filter values in the same record shape a single link uses, and is
        /// exposed through UnderlyingDataStore so the base class can treat the filters as column
        /// values.
        /// </summary>
        private ApplWorkGroupLink.ApplWorkGroupLinkData _data = new ApplWorkGroupLink.ApplWorkGroupLinkData();
        
        public ApplWorkGroupLinkCollection() {
            m_sTableName = "PLANAPPLWORKGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "APPLWORKGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "WORKOCCGRP"));
            // Both key columns point at PLANFILTERGRPKEY in PLANFILTERGRP, so each end of a link
            // refers to a filter-group row.
            ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("WORKOCCGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            // Runs after the keys are registered, so both filters start at the null default before
            // any caller sets them.
            SetDefaultValues();
        }
        
        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Planning.ApplWorkGroupLink";
            }
        }
        
        /// <summary>Restricts the collection to the rows whose APPLWORKGRP is this value.</summary>
        public virtual int ApplWorkGroup {
            get {
                return _data.APPLWORKGRP;
            }
            set {
                // Only a real change resets IsValid and IsLoaded and raises notifications;
                // assigning the same value skips that, but the null flag below is still refreshed.
                if ((_data.APPLWORKGRP != value)) {
                    _data.SetDirty("APPLWORKGRP");
                    IsValid = false;
                    IsLoaded = false;
                    _data.APPLWORKGRP = value;
                    NotifyParent();
                    InternalOnPropertyChanged("APPLWORKGRP", _data.APPLWORKGRP);
                };
                // Runs on every set, so a value Component.IsEmptyValue treats as empty marks the
                // column null even when it did not change.
                if (Component.IsEmptyValue(value)) {
                    _data.SetNull("APPLWORKGRP");
                }
                else {
                    _data.SetNotNull("APPLWORKGRP");
                };
            }
        }
        
        /// <summary>Restricts the collection to the rows whose WORKOCCGRP is this value.</summary>
        public virtual int WorkOccGroup {
            get {
                return _data.WORKOCCGRP;
            }
            set {
                // Follows the same change and null rules as ApplWorkGroup.
                if ((_data.WORKOCCGRP != value)) {
                    _data.SetDirty("WORKOCCGRP");
                    IsValid = false;
                    IsLoaded = false;
                    _data.WORKOCCGRP = value;
                    NotifyParent();
                    InternalOnPropertyChanged("WORKOCCGRP", _data.WORKOCCGRP);
                };
                if (Component.IsEmptyValue(value)) {
                    _data.SetNull("WORKOCCGRP");
                }
                else {
                    _data.SetNotNull("WORKOCCGRP");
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
            // Names are matched case-insensitively through ToUpper, and unknown names go to the
            // base class.
            switch (name.ToUpper()) {
                case "APPLWORKGRP":
                    return _data.APPLWORKGRP;
                case "WORKOCCGRP":
                    return _data.WORKOCCGRP;
                default:
                    return base.GetDataValue(name);
            }
        }
        
        public override Result SetDataValue(string name, object value) {
            switch (name.ToUpper()) {
                case "APPLWORKGRP":
                    // Only a boxed int is accepted, and it goes through the property so the change
                    // rules apply. A long or the string "5" instead returns error 28011 carrying
                    // the name, the expected System.Int32 and the given value, and the filter is
                    // left unchanged.
                    if (value is int) {
                        ApplWorkGroup = (int)value;
                        return Result.Success;
                    };
                    return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, "System.Int32", System.Convert.ToString(value)}));
                case "WORKOCCGRP":
                    if (value is int) {
                        WorkOccGroup = (int)value;
                        return Result.Success;
                    };
                    return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, "System.Int32", System.Convert.ToString(value)}));
                default:
                    return base.SetDataValue(name, value);
            }
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            // Reuses the single-link schema, so changes to that table definition apply to the
            // collection as well.
            return ApplWorkGroupLink.GetSchemaTable(out oTable);
        }
        
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return GetSchemaTable(out oTable);
        }
        
        public override void SetDefaultValues() {
            _data.ADDBY = NullDefault.StringDefault;
            _data.ADDDTTM = NullDefault.DateTimeDefault;
            _data.MODBY = NullDefault.StringDefault;
            _data.MODDTTM = NullDefault.DateTimeDefault;
            _data.APPLWORKGRP = NullDefault.IntDefault;
            _data.WORKOCCGRP = NullDefault.IntDefault;
            // The audit and filter columns are reset first, and the base defaults run last.
            base.SetDefaultValues();
        }
    }
}
