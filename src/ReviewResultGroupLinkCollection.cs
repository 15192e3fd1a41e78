/*
 * Keeps the filter values for a set of links between filter groups and review results, stored in a
 * record of the single-link data class. The FilterGroup and ReviewResult setters are the one write
 * path for those values. SetDataValue checks the runtime type and then forwards to them. A real
 * change marks the column dirty, clears IsValid and IsLoaded, and raises NotifyParent and
 * InternalOnPropertyChanged. Schema lookups go to ReviewResultGroupLink's cached table.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning {
    
    /// <summary>The links between filter groups and review results (PLANREVRESGRPLINK).</summary>
    [Serializable]
    public class ReviewResultGroupLinkCollection : LinkComponentCollection, IReviewResultGroupLinkCollection {
        
        /// <summary>
        /// Only FILTERGRP and REVRES are read or changed here after SetDefaultValues; the audit
        /// fields just hold their null defaults.
        /// </summary>
        private ReviewResultGroupLink.ReviewResultGroupLinkData _data = new ReviewResultGroupLink.ReviewResultGroupLinkData();
        
        /// <summary>
        /// Table name, key columns and parent linkages match ReviewResultGroupLink, so both classes
        /// describe the same table and joins.
        /// </summary>
        public ReviewResultGroupLinkCollection() {
            m_sTableName = "PLANREVRESGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));
            ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "PLANFILTERGRPKEY", "PLANFILTERGRP"));
            ParentLinkages.Add(new DBParentLinkage("REVRES", "CODE", "PLANREVIEWRESULT"));
            // Runs last, so both filter fields start at their NullDefault values.
            SetDefaultValues();
        }
        
        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Planning.ReviewResultGroupLink";
            }
        }
        
        /// <summary>Restricts the collection to the rows whose FILTERGRP is this value.</summary>
        public virtual int FilterGroup {
            get {
                return _data.FILTERGRP;
            }
            set {
                // A change is only recorded when the value differs. Setting 7 twice marks dirty
                // and raises events once.
                if ((_data.FILTERGRP != value)) {
                    _data.SetDirty("FILTERGRP");
                    IsValid = false;
                    IsLoaded = false;
                    _data.FILTERGRP = value;
                    NotifyParent();
                    InternalOnPropertyChanged("FILTERGRP", _data.FILTERGRP);
                };
                // The null flag is re-evaluated on every set, even when the value is unchanged, so
                // it always follows the latest value.
                if (Component.IsEmptyValue(value)) {
                    _data.SetNull("FILTERGRP");
                }
                else {
                    _data.SetNotNull("FILTERGRP");
                };
            }
        }
        
        /// <summary>Restricts the collection to the rows whose REVRES is this value.</summary>
        public virtual string ReviewResult {
            get {
                return _data.REVRES;
            }
            set {
                // C# string != compares contents, so assigning an equal string built elsewhere is
                // not treated as a change.
                if ((_data.REVRES != value)) {
                    _data.SetDirty("REVRES");
                    IsValid = false;
                    IsLoaded = false;
                    _data.REVRES = value;
                    NotifyParent();
                    InternalOnPropertyChanged("REVRES", _data.REVRES);
                };
                if (Component.IsEmptyValue(value)) {
                    _data.SetNull("REVRES");
                }
                else {
                    _data.SetNotNull("REVRES");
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
        /// Unlike ReviewResultGroupLink, reading these two columns never calls LoadByKey; the
        /// stored filter values come back as they are.
        /// </summary>
        public override object GetDataValue(string name) {
            switch (name.ToUpper()) {
                case "FILTERGRP":
                    return _data.FILTERGRP;
                case "REVRES":
                    return _data.REVRES;
                default:
                    return base.GetDataValue(name);
            }
        }
        
        /// <summary>
        /// The type test is exact. A boxed long 5 for FILTERGRP fails "value is int" and returns
        /// error 28011 instead of converting.
        /// </summary>
        public override Result SetDataValue(string name, object value) {
            switch (name.ToUpper()) {
                case "FILTERGRP":
                    if (value is int) {
                        FilterGroup = (int)value;
                        return Result.Success;
                    };
                    return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, "System.Int32", System.Convert.ToString(value)}));
                case "REVRES":
                    if (value is string) {
                        ReviewResult = (string)value;
                        return Result.Success;
                    };
                    return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, "System.String", System.Convert.ToString(value)}));
                default:
                    return base.SetDataValue(name, value);
            }
        }
        
        /// <summary>
        /// Shares the lazily built, locked singleton schema with ReviewResultGroupLink, so both see
        /// the same SchemaTable instance.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return ReviewResultGroupLink.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Returns the table directly and does not call AppendParentClassColumnsToSchema, unlike
        /// the component's override.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// The base call comes after the fields are reset, so base defaults are applied on top of
        /// these values.
        /// </summary>
        public override void SetDefaultValues() {
            _data.ADDBY = NullDefault.StringDefault;
            _data.ADDDTTM = NullDefault.DateTimeDefault;
            _data.MODBY = NullDefault.StringDefault;
            _data.MODDTTM = NullDefault.DateTimeDefault;
            _data.FILTERGRP = NullDefault.IntDefault;
            _data.REVRES = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
}
