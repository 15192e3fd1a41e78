namespace Welririx.CDR.Planning {
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FilterGroupBase : Welririx.Core.Business.Component, Welririx.CDR.Planning.IFilterGroupBase {
        private static object m_SchemaTableSync = new object();
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        private FilterGroupBaseData _filterGroupBaseData = new FilterGroupBaseData();
        
        public FilterGroupBase() {
            this.m_sTableName = "PLANFILTERGRP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PLANFILTERGRPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "NAME"));
            this.SetDefaultValues();
        }
        
        public FilterGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "PLANFILTERGRP";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PLANFILTERGRPKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "NAME"));
            this.SetDefaultValues();
        }
        
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NeverShow)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._filterGroupBaseData;
            }
        }
        
        public virtual IApplTypeGroupLinkCollection ApplicationTypeLinks {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.ApplTypeGroupLinkCollection", "ApplicationTypeLinks", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IApplTypeGroupLinkCollection)(Item)).FilterGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IApplTypeGroupLinkCollection)(Item));
            }
        }
        
        public virtual IApplWorkGroupLinkCollection ApplWorkRelationships {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.ApplWorkGroupLinkCollection", "ApplWorkRelationships", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IApplWorkGroupLinkCollection)(Item)).WorkOccGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IApplWorkGroupLinkCollection)(Item));
            }
        }
        
        public virtual int FilterGroupKey {
            get {
                return this._filterGroupBaseData.PLANFILTERGRPKEY;
            }
            set {
                bool bRaiseEvent = false;
                bool bRaiseParentNotify = false;
                if ((this._filterGroupBaseData.PLANFILTERGRPKEY != value)) {
                    this._filterGroupBaseData.SetDirty("PLANFILTERGRPKEY");
                    bRaiseParentNotify = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bRaiseEvent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._filterGroupBaseData.SetNull("PLANFILTERGRPKEY");
                    this._filterGroupBaseData.PLANFILTERGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._filterGroupBaseData.SetNotNull("PLANFILTERGRPKEY");
                    this._filterGroupBaseData.PLANFILTERGRPKEY = ((int)(value));
                }
                if (bRaiseEvent) {
                    this.NotifyParent();
                }
                if (bRaiseParentNotify) {
                    this.InternalOnPropertyChanged("PLANFILTERGRPKEY", this._filterGroupBaseData.PLANFILTERGRPKEY);
                }
            }
        }
        
        public virtual Welririx.CDR.CDRFilterCodeGroupType GroupType {
            get {
                if ((this.CanAutoLoad("GRPTYPE") == true)) {
                    this.LoadByKey();
                }
                return ((Welririx.CDR.CDRFilterCodeGroupType)(this._filterGroupBaseData.GRPTYPE));
            }
            set {
                bool bRaiseEvent = false;
                if ((this.CanAutoLoad("GRPTYPE") == true)) {
                    this.LoadByKey();
                }
                if ((this._filterGroupBaseData.GRPTYPE != ((int)(value)))) {
                    this._filterGroupBaseData.SetDirty("GRPTYPE");
                    bRaiseEvent = true;
                }
                if ((value == Welririx.CDR.CDRFilterCodeGroupType.Not_Defined)) {
                    this._filterGroupBaseData.SetNull("GRPTYPE");
                    this._filterGroupBaseData.GRPTYPE = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._filterGroupBaseData.SetNotNull("GRPTYPE");
                    this._filterGroupBaseData.GRPTYPE = ((int)(value));
                }
                if (bRaiseEvent) {
                    this.InternalOnPropertyChanged("GRPTYPE", this._filterGroupBaseData.GRPTYPE);
                }
            }
        }
        
        public virtual IHearingResultGroupLinkCollection HearingResultLinks {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.HearingResultGroupLinkCollection", "HearingResultLinks", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IHearingResultGroupLinkCollection)(Item)).FilterGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IHearingResultGroupLinkCollection)(Item));
            }
        }
        
        public virtual IHearingTypeGroupLinkCollection HearingTypeLinks {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.HearingTypeGroupLinkCollection", "HearingTypeLinks", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IHearingTypeGroupLinkCollection)(Item)).FilterGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IHearingTypeGroupLinkCollection)(Item));
            }
        }
        
        public virtual IInspectionResultGroupLinkCollection InspectionResultLinks {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.InspectionResultGroupLinkCollection", "InspectionResultLinks", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IInspectionResultGroupLinkCollection)(Item)).FilterGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IInspectionResultGroupLinkCollection)(Item));
            }
        }
        
        public virtual IInspectionTypeGroupLinkCollection InspectionTypeLinks {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.InspectionTypeGroupLinkCollection", "InspectionTypeLinks", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IInspectionTypeGroupLinkCollection)(Item)).FilterGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IInspectionTypeGroupLinkCollection)(Item));
            }
        }
        
        public virtual string Name {
            get {
                if ((this.CanAutoLoad("NAME") == true)) {
                    this.LoadByKey();
                }
                return this._filterGroupBaseData.NAME;
            }
            set {
                if ((this.CanAutoLoad("NAME") == true)) {
                    this.LoadByKey();
                }
                bool bRaiseEvent = false;
                if ((this._filterGroupBaseData.NAME != value)) {
                    this._filterGroupBaseData.SetDirty("NAME");
                    bRaiseEvent = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        this.FilterGroupKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._filterGroupBaseData.SetNull("NAME");
                    this._filterGroupBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._filterGroupBaseData.SetNotNull("NAME");
                    this._filterGroupBaseData.NAME = ((string)(value));
                }
                if (bRaiseEvent) {
                    this.InternalOnPropertyChanged("NAME", this._filterGroupBaseData.NAME);
                }
            }
        }
        
        public virtual IOccupancyTypeGroupLinkCollection OccupancyTypeLinks {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.OccupancyTypeGroupLinkCollection", "OccupancyTypeLinks", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IOccupancyTypeGroupLinkCollection)(Item)).FilterGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IOccupancyTypeGroupLinkCollection)(Item));
            }
        }
        
        public virtual IReviewResultGroupLinkCollection ReviewResultLinks {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.ReviewResultGroupLinkCollection", "ReviewResultLinks", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IReviewResultGroupLinkCollection)(Item)).FilterGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IReviewResultGroupLinkCollection)(Item));
            }
        }
        
        public virtual IReviewTypeGroupLinkCollection ReviewTypeLinks {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.ReviewTypeGroupLinkCollection", "ReviewTypeLinks", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IReviewTypeGroupLinkCollection)(Item)).FilterGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IReviewTypeGroupLinkCollection)(Item));
            }
        }
        
        public override string SystemLicense {
            get {
                return "CDR Planning";
            }
        }
        
        public virtual bool ShowAllCode {
            get {
                if ((this.CanAutoLoad("SHOWALLCODE") == true)) {
                    this.LoadByKey();
                }
                return (this._filterGroupBaseData.SHOWALLCODE == "Y");
            }
            set {
                if ((this.CanAutoLoad("SHOWALLCODE") == true)) {
                    this.LoadByKey();
                }
                bool bRaiseEvent = false;
                if ((this._filterGroupBaseData.SHOWALLCODE != ((bool)(value) ? "Y" : "N"))) {
                    this._filterGroupBaseData.SetDirty("SHOWALLCODE");
                    bRaiseEvent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._filterGroupBaseData.SetNull("SHOWALLCODE");
                    this._filterGroupBaseData.SHOWALLCODE = "N";
                }
                else {
                    this._filterGroupBaseData.SetNotNull("SHOWALLCODE");
                    this._filterGroupBaseData.SHOWALLCODE = ((bool)(value) ? "Y" : "N");
                }
                if (bRaiseEvent) {
                    this.InternalOnPropertyChanged("SHOWALLCODE", this._filterGroupBaseData.SHOWALLCODE);
                }
            }
        }
        
        public virtual IApplWorkGroupLinkCollection WorkOccRelationships {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.ApplWorkGroupLinkCollection", "WorkOccRelationships", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IApplWorkGroupLinkCollection)(Item)).ApplWorkGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IApplWorkGroupLinkCollection)(Item));
            }
        }
        
        public virtual IWorkTypeGroupLinkCollection WorkTypeLinks {
            get {
                Welririx.Core.Business.IComponent Item;
                Welririx.Core.Result oResult;
                oResult = this.GetChild("Welririx.CDR.Planning.WorkTypeGroupLinkCollection", "WorkTypeLinks", out Item);
                if ((oResult[0].Code == 30)) {
                    ((IWorkTypeGroupLinkCollection)(Item)).FilterGroup = this._filterGroupBaseData.PLANFILTERGRPKEY;
                }
                return ((IWorkTypeGroupLinkCollection)(Item));
            }
        }
        
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oResult = base.CheckAllRequired();
            if ((this.IsNull("PLANFILTERGRPKEY") && (this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Inserting))) {
                oResult = oResult.Add(new Welririx.Core.Result(4605001, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "FilterGroupKey",
                                "FilterGroup"})));
            }
            if (this.IsNull("NAME")) {
                oResult = oResult.Add(new Welririx.Core.Result(4605000, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {
                                "Name",
                                "FilterGroup"})));
            }
            return oResult;
        }
        
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oResult = base.CheckChildrenInDatabase();
            return oResult;
        }
        
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            if ((FilterGroupBase.m_SchemaTable == null)) {
                bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(FilterGroupBase.m_SchemaTableSync, ref lockTaken);
                    if ((FilterGroupBase.m_SchemaTable == null)) {
                        Welririx.Core.Data.SchemaTable Table = new Welririx.Core.Data.SchemaTable();
                        Table.Name = "PLANFILTERGRP";
                        Table.Owner = "CDR_Planning";
                        Table.CommonID = "FilterGroup";
                        Table.ProductFamily = "CDR.Planning";
                        Table.HasNullRec = true;
                        Table.Moniker = "Welririx.CDR.Planning.FilterGroup";
                        Table.TableType =Welririx.Core.Data.TableType.MasterTableType;
                        Welririx.Core.Data.SchemaColumn ColumnADDBY = new Welririx.Core.Data.SchemaColumn();
                        ColumnADDBY.Name = "ADDBY";
                        ColumnADDBY.CommonID = "AddedBy";
                        ColumnADDBY.DataType = "V";
                        ColumnADDBY.ParentObject = Table;
                        ColumnADDBY.Length = ((short)(30));
                        ColumnADDBY.UseSearchOrder = 0;
                        ColumnADDBY.ShowSearchOrder = 0;
                        ColumnADDBY.DefaultValue = "";
                        ColumnADDBY.HasCheckConstraint = false;
                        Table.Columns.Add(ColumnADDBY.Name, ColumnADDBY);
                        Welririx.Core.Data.SchemaColumn ColumnADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        ColumnADDDTTM.Name = "ADDDTTM";
                        ColumnADDDTTM.CommonID = "AddedDateTime";
                        ColumnADDDTTM.DataType = "T";
                        ColumnADDDTTM.ParentObject = Table;
                        ColumnADDDTTM.Length = ((short)(0));
                        ColumnADDDTTM.UseSearchOrder = 0;
                        ColumnADDDTTM.ShowSearchOrder = 0;
                        ColumnADDDTTM.DefaultValue = "GETDATE()";
                        ColumnADDDTTM.HasCheckConstraint = false;
                        Table.Columns.Add(ColumnADDDTTM.Name, ColumnADDDTTM);
                        Welririx.Core.Data.SchemaColumn ColumnPLANFILTERGRPKEY = new Welririx.Core.Data.SchemaColumn();
                        ColumnPLANFILTERGRPKEY.Name = "PLANFILTERGRPKEY";
                        ColumnPLANFILTERGRPKEY.CommonID = "FilterGroupKey";
                        ColumnPLANFILTERGRPKEY.DataType = "I";
                        ColumnPLANFILTERGRPKEY.ParentObject = Table;
                        ColumnPLANFILTERGRPKEY.Length = ((short)(0));
                        ColumnPLANFILTERGRPKEY.UseSearchOrder = 0;
                        ColumnPLANFILTERGRPKEY.ShowSearchOrder = 0;
                        ColumnPLANFILTERGRPKEY.DefaultValue = "";
                        ColumnPLANFILTERGRPKEY.HasCheckConstraint = false;
                        ColumnPLANFILTERGRPKEY.Key = "PRIMARY";
                        ColumnPLANFILTERGRPKEY.RefTable = "ZEQ_PLANFILTERGRP";
                        Table.PrimaryKeyColl.Add("PLANFILTERGRPKEY");
                        Table.Columns.Add(ColumnPLANFILTERGRPKEY.Name, ColumnPLANFILTERGRPKEY);
                        Welririx.Core.Data.SchemaColumn ColumnGRPTYPE = new Welririx.Core.Data.SchemaColumn();
                        ColumnGRPTYPE.Name = "GRPTYPE";
                        ColumnGRPTYPE.CommonID = "GroupType";
                        ColumnGRPTYPE.DataType = "I";
                        ColumnGRPTYPE.ParentObject = Table;
                        ColumnGRPTYPE.Length = ((short)(0));
                        ColumnGRPTYPE.UseSearchOrder = 0;
                        ColumnGRPTYPE.ShowSearchOrder = 0;
                        ColumnGRPTYPE.DefaultValue = "0";
                        ColumnGRPTYPE.HasCheckConstraint = true;
                        Table.Columns.Add(ColumnGRPTYPE.Name, ColumnGRPTYPE);
                        Welririx.Core.Data.SchemaColumn ColumnMODBY = new Welririx.Core.Data.SchemaColumn();
                        ColumnMODBY.Name = "MODBY";
                        ColumnMODBY.CommonID = "LastModifiedBy";
                        ColumnMODBY.DataType = "V";
                        ColumnMODBY.ParentObject = Table;
                        ColumnMODBY.Length = ((short)(30));
                        ColumnMODBY.UseSearchOrder = 0;
                        ColumnMODBY.ShowSearchOrder = 0;
                        ColumnMODBY.DefaultValue = "";
                        ColumnMODBY.HasCheckConstraint = false;
                        Table.Columns.Add(ColumnMODBY.Name, ColumnMODBY);
                        Welririx.Core.Data.SchemaColumn ColumnMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        ColumnMODDTTM.Name = "MODDTTM";
                        ColumnMODDTTM.CommonID = "LastModifiedDateTime";
                        ColumnMODDTTM.DataType = "T";
                        ColumnMODDTTM.ParentObject = Table;
                        ColumnMODDTTM.Length = ((short)(0));
                        ColumnMODDTTM.UseSearchOrder = 0;
                        ColumnMODDTTM.ShowSearchOrder = 0;
                        ColumnMODDTTM.DefaultValue = "";
                        ColumnMODDTTM.HasCheckConstraint = false;
                        Table.Columns.Add(ColumnMODDTTM.Name, ColumnMODDTTM);
                        Welririx.Core.Data.SchemaColumn ColumnNAME = new Welririx.Core.Data.SchemaColumn();
                        ColumnNAME.Name = "NAME";
                        ColumnNAME.CommonID = "Name";
                        ColumnNAME.DataType = "V";
                        ColumnNAME.ParentObject = Table;
                        ColumnNAME.Length = ((short)(30));
                        ColumnNAME.UseSearchOrder = 1;
                        ColumnNAME.ShowSearchOrder = 1;
                        ColumnNAME.DefaultValue = "";
                        ColumnNAME.HasCheckConstraint = false;
                        ColumnNAME.Key = "UNIQUE";
                        Table.UniqueConstraintColl.Add("Name");
                        Table.Columns.Add(ColumnNAME.Name, ColumnNAME);
                        Welririx.Core.Data.SchemaColumn ColumnSHOWALLCODE = new Welririx.Core.Data.SchemaColumn();
                        ColumnSHOWALLCODE.Name = "SHOWALLCODE";
                        ColumnSHOWALLCODE.CommonID = "ShowAllCode";
                        ColumnSHOWALLCODE.DataType = "V";
                        ColumnSHOWALLCODE.ParentObject = Table;
                        ColumnSHOWALLCODE.Length = ((short)(1));
                        ColumnSHOWALLCODE.UseSearchOrder = 0;
                        ColumnSHOWALLCODE.ShowSearchOrder = 0;
                        ColumnSHOWALLCODE.DefaultValue = "";
                        ColumnSHOWALLCODE.HasCheckConstraint = true;
                        Table.Columns.Add(ColumnSHOWALLCODE.Name, ColumnSHOWALLCODE);
                        FilterGroupBase.m_SchemaTable = Table;
                    }
                }
                finally {
                    if (lockTaken) System.Threading.Monitor.Exit(FilterGroupBase.m_SchemaTableSync);
                }
            }
            oTable = FilterGroupBase.m_SchemaTable;
            return oResult;
        }
        
        // returns the box table that this collection is for if possible
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if ((sFKCommonID.CompareTo("ApplicationTypeLinks") == 0)) {
                return "CDR.Planning.ApplTypeGroupLink";
            }
            else if (((sFKCommonID.CompareTo("WorkOccRelationships") == 0) 
                        || (sFKCommonID.CompareTo("ApplWorkRelationships") == 0))) {
                return "CDR.Planning.ApplWorkGroupLink";
            }
            else if ((sFKCommonID.CompareTo("HearingResultLinks") == 0)) {
                return "CDR.Planning.HearingResultGroupLink";
            }
            else if ((sFKCommonID.CompareTo("HearingTypeLinks") == 0)) {
                return "CDR.Planning.HearingTypeGroupLink";
            }
            else if ((sFKCommonID.CompareTo("InspectionResultLinks") == 0)) {
                return "CDR.Planning.InspectionResultGroupLink";
            }
            else if ((sFKCommonID.CompareTo("InspectionTypeLinks") == 0)) {
                return "CDR.Planning.InspectionTypeGroupLink";
            }
            else if ((sFKCommonID.CompareTo("OccupancyTypeLinks") == 0)) {
                return "CDR.Planning.OccupancyTypeGroupLink";
            }
            else if ((sFKCommonID.CompareTo("ReviewResultLinks") == 0)) {
                return "CDR.Planning.ReviewResultGroupLink";
            }
            else if ((sFKCommonID.CompareTo("ReviewTypeLinks") == 0)) {
                return "CDR.Planning.ReviewTypeGroupLink";
            }
            else if ((sFKCommonID.CompareTo("WorkTypeLinks") == 0)) {
                return "CDR.Planning.WorkTypeGroupLink";
            }
            return null;
        }
        
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            return Welririx.Core.Result.Success;
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
            oResult = FilterGroupBase.GetSchemaTable(out oTable);
            if (oResult.IsSuccess) {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        
        public override object GetDataValue(string name) {
            object dataItem = ((object)(null));
            switch (name.ToUpper()) {
                case "ADDBY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    dataItem = this._filterGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    dataItem = this._filterGroupBaseData.ADDDTTM;
                    break;
                case "GRPTYPE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    dataItem = this._filterGroupBaseData.GRPTYPE;
                    break;
                case "MODBY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    dataItem = this._filterGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    dataItem = this._filterGroupBaseData.MODDTTM;
                    break;
                case "NAME":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    dataItem = this._filterGroupBaseData.NAME;
                    break;
                case "PLANFILTERGRPKEY":
                    dataItem = this._filterGroupBaseData.PLANFILTERGRPKEY;
                    break;
                case "SHOWALLCODE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    dataItem = this._filterGroupBaseData.SHOWALLCODE;
                    break;
                default:
                    dataItem = base.GetDataValue(name);
                    break;
            }
            return dataItem;
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != this._filterGroupBaseData.ADDBY)) {
                            this._filterGroupBaseData.SetDirty("ADDBY");
                            this._filterGroupBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._filterGroupBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._filterGroupBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._filterGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != this._filterGroupBaseData.ADDDTTM)) {
                            this._filterGroupBaseData.SetDirty("ADDDTTM");
                            this._filterGroupBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._filterGroupBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._filterGroupBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._filterGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "GRPTYPE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is Welririx.CDR.CDRFilterCodeGroupType)) {
                        this.SetProperty("GroupType", value);
                        break;
                    }
                    else {
                        if ((value is int)) {
                            if ((((int)(value)) != this._filterGroupBaseData.GRPTYPE)) {
                                this._filterGroupBaseData.SetDirty("GRPTYPE");
                                this._filterGroupBaseData.GRPTYPE = ((int)(value));
                                this.InternalOnPropertyChanged("GRPTYPE", this._filterGroupBaseData.GRPTYPE);
                            }
                            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                                this._filterGroupBaseData.SetNull("GRPTYPE");
                            }
                            else {
                                this._filterGroupBaseData.SetNotNull("GRPTYPE");
                            }
                        }
                        else {
                            oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)}));
                        }
                        break;
                    }
                case "MODBY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != this._filterGroupBaseData.MODBY)) {
                            this._filterGroupBaseData.SetDirty("MODBY");
                            this._filterGroupBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._filterGroupBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._filterGroupBaseData.SetNull("MODBY");
                        }
                        else {
                            this._filterGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != this._filterGroupBaseData.MODDTTM)) {
                            this._filterGroupBaseData.SetDirty("MODDTTM");
                            this._filterGroupBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._filterGroupBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._filterGroupBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._filterGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "NAME":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != this._filterGroupBaseData.NAME)) {
                            this._filterGroupBaseData.SetDirty("NAME");
                            this.IsValid = false;
                            this._filterGroupBaseData.NAME = ((string)(value));
                            this.InternalOnPropertyChanged("NAME", this._filterGroupBaseData.NAME);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                                this.SetDataValue("PLANFILTERGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._filterGroupBaseData.SetNull("NAME");
                        }
                        else {
                            this._filterGroupBaseData.SetNotNull("NAME");
                        }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "PLANFILTERGRPKEY":
                    if ((value is int)) {
                        if ((((int)(value)) != this._filterGroupBaseData.PLANFILTERGRPKEY)) {
                            this._filterGroupBaseData.SetDirty("PLANFILTERGRPKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._filterGroupBaseData.PLANFILTERGRPKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("PLANFILTERGRPKEY", this._filterGroupBaseData.PLANFILTERGRPKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._filterGroupBaseData.SetNull("PLANFILTERGRPKEY");
                        }
                        else {
                            this._filterGroupBaseData.SetNotNull("PLANFILTERGRPKEY");
                        }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "SHOWALLCODE":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != this._filterGroupBaseData.SHOWALLCODE)) {
                            this._filterGroupBaseData.SetDirty("SHOWALLCODE");
                            this._filterGroupBaseData.SHOWALLCODE = ((string)(value));
                            this.InternalOnPropertyChanged("SHOWALLCODE", this._filterGroupBaseData.SHOWALLCODE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._filterGroupBaseData.SetNull("SHOWALLCODE");
                        }
                        else {
                            this._filterGroupBaseData.SetNotNull("SHOWALLCODE");
                        }
                    }
                    else {
                        oResult = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        
        public override void SetDefaultValues() {
            this._filterGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._filterGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._filterGroupBaseData.GRPTYPE = 0;
            this._filterGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._filterGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._filterGroupBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault;
            this._filterGroupBaseData.PLANFILTERGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._filterGroupBaseData.SHOWALLCODE = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        
        [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class FilterGroupBaseData : Welririx.Core.Business.ComponentData<FilterGroupBase.FilterGroupBaseData> {
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public int GRPTYPE;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public string NAME;
            
            public int PLANFILTERGRPKEY;
            
            public string SHOWALLCODE;
            
            public FilterGroupBaseData() : 
                    base(8) {
            }
            
            public override int GetColumnIndex(string name) {
                int Ordinal = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        Ordinal = 0;
                        break;
                    case "ADDDTTM":
                        Ordinal = 1;
                        break;
                    case "GRPTYPE":
                        Ordinal = 2;
                        break;
                    case "MODBY":
                        Ordinal = 3;
                        break;
                    case "MODDTTM":
                        Ordinal = 4;
                        break;
                    case "NAME":
                        Ordinal = 5;
                        break;
                    case "PLANFILTERGRPKEY":
                        Ordinal = 6;
                        break;
                    case "SHOWALLCODE":
                        Ordinal = 7;
                        break;
                    default: break;
                }
                return Ordinal;
            }
            
            protected override void Copy(FilterGroupBase.FilterGroupBaseData from, FilterGroupBase.FilterGroupBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.GRPTYPE = from.GRPTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NAME = from.NAME;
                to.PLANFILTERGRPKEY = from.PLANFILTERGRPKEY;
                to.SHOWALLCODE = from.SHOWALLCODE;
            }
        }
    }
}
